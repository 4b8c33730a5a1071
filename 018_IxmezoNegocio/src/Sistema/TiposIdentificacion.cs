/*
 * Holds the business rules for identification types, which carry separate ATS codes for purchases
 * and sales besides their own code and name. Queries forward to the data layer. Agregar, Modificar
 * and Eliminar open a transaction with a TIPOS_IDENTIFICACION operation and permission constant,
 * enforce unique codes through this class's own Consultar(string), and confirm only when nothing
 * has thrown. Every failure reaches the caller as a NegocioException carrying just the original
 * message.
 */
using Ixmezo.Datos;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using TiposIdentificacionModel = Ixmezo.Entidades.TipoIdentificacion;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposIdentificacion
    {
        private TiposIdentificacion()
        {
        }

        public static TiposIdentificacion Get()
        {
            return Singleton<TiposIdentificacion>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.Async.Sistema.TiposIdentificacion.Get().CodigoSugerido();
                // Left-pads with zeros to two characters, so 4 becomes "04" and 15 stays "15".
                // Longer numbers are not cut.
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposIdentificacionModel> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposIdentificacion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposIdentificacionModel> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposIdentificacion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Agregar and Modificar use this list's Count for their duplicate-code checks, so an empty
        /// list is what lets a new code through.
        /// </summary>
        public List<TiposIdentificacionModel> Consultar(string codigo)
        {
            try
            {
                return Datos.Async.Sistema.TiposIdentificacion.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposIdentificacionModel> Consultar(Int32 TipoIdentificacionId)
        {
            try
            {
                return Datos.Async.Sistema.TiposIdentificacion.Get().Consultar(TipoIdentificacionId); 
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Int32 Agregar(string codigo, string nombre, string codigoComprasATS, string codigoVentasATS)
        {
            try
            {
                // The returned flag is given back to ConfirmarTransaccion at the end. Any
                // exception in between skips that call.
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_IDENTIFICACION_AGREGAR,
                    Constantes.PERMISOS.TIPOS_IDENTIFICACION);

                TiposIdentificacionModel model = new TiposIdentificacionModel();

                List<TiposIdentificacionModel> conCodigo = Negocio.Sistema.TiposIdentificacion.Get().Consultar(codigo);

                // A single existing row with this code is enough to reject the insert before the
                // model is filled or saved.
                if (conCodigo.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                 
                model.Codigo = codigo;
                model.Nombre = nombre;
                // The purchase and sale ATS codes are stored exactly as given. No format or
                // uniqueness check is applied to them here.
                model.CodigoCompraATS = codigoComprasATS;
                model.CodigoVentaATS = codigoVentasATS;

                // al final para que no cuente cuando hay error en alguna de las inserciones
                Int32 id = Datos.Async.Sistema.TiposIdentificacion.Get().Agregar(model);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idTipoIdentificacion, string codigo, string nombre, string codigoComprasATS, string codigoVentasATS)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_IDENTIFICACION_MODIFICAR,
                    Constantes.PERMISOS.TIPOS_IDENTIFICACION);

                List<TiposIdentificacionModel> conCodigo = Negocio.Sistema.TiposIdentificacion.Get().Consultar(codigo);
                // Indexing [0] makes an unknown id fail here with ArgumentOutOfRangeException,
                // which the catch turns into a NegocioException.
                TiposIdentificacionModel registro = Negocio.Sistema.TiposIdentificacion.Get().Consultar(idTipoIdentificacion)[0];

                // Two or more rows with one code means uniqueness is already broken in storage, so
                // the edit is refused.
                if (conCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + conCodigo.Count.ToString()+" o más registros");
                }

                // A single match passes only if it is the record being edited. For example, record
                // 3 keeping its own code "02" passes, but record 3 taking the "02" of record 7
                // throws.
                if (conCodigo.Count == 1)
                {
                    if (!(conCodigo[0].TipoIdentificacionId == registro.TipoIdentificacionId))
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                registro.Codigo = codigo;
                registro.Nombre = nombre;
                // The loaded entity is updated in place and saved whole, so any field not assigned
                // here keeps the value just read.
                registro.CodigoCompraATS = codigoComprasATS;
                registro.CodigoVentaATS = codigoVentasATS;

                Datos.Async.Sistema.TiposIdentificacion.Get().Modificar(registro);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(Int32 tipoProveedorId)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_IDENTIFICACION_ELIMINAR,
                    Constantes.PERMISOS.TIPOS_IDENTIFICACION);

                // tipoProveedorId is passed as the id of the identification type to delete. No
                // existence or usage check is made here.
                Datos.Async.Sistema.TiposIdentificacion.Get().Eliminar(tipoProveedorId);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
