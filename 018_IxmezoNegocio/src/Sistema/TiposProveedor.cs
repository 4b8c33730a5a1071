/*
 * Holds the business rules for supplier types, plus an enum of supplier-type ids. Queries forward
 * to the data layer. Agregar, Modificar and Eliminar open a transaction with a TIPOS_PROVEEDOR
 * operation and permission constant, enforce unique codes through this class's own
 * Consultar(string), and confirm only when nothing throws. Inside this namespace the bare name
 * TipoProveedor resolves to the enum declared below, so the entity is referenced through the
 * TiposProveedorModel alias.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using TiposProveedorModel = Ixmezo.Entidades.TipoProveedor;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposProveedor
    {
        private TiposProveedor()
        {
        }

        public static TiposProveedor Get()
        {
            return Singleton<TiposProveedor>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.Async.Sistema.TiposProveedor.Get().CodigoSugerido();
                // Zero-pads to two characters: 6 gives "06" and 40 stays "40". PadLeft never
                // shortens longer values.
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposProveedorModel> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposProveedor.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposProveedorModel> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposProveedor.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposProveedorModel> Consultar(string codigo)
        {
            try
            {
                // Agregar and Modificar rely on this list's Count to detect clashing codes.
                return Datos.Async.Sistema.TiposProveedor.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposProveedorModel> Consultar(Int32 TipoProveedorId)
        {
            try
            {
                return Datos.Async.Sistema.TiposProveedor.Get().Consultar(TipoProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public Int32 Agregar(string codigo, string nombre)
        {
            try
            {
                // The flag returned here is passed back to ConfirmarTransaccion, which is skipped
                // if anything throws in between.
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_PROVEEDOR_AGREGAR,
                    Constantes.PERMISOS.TIPOS_PROVEEDOR);

                TiposProveedorModel model = new TiposProveedorModel();

                List<TiposProveedorModel> conCodigo = Negocio.Sistema.TiposProveedor.Get().Consultar(codigo);

                // Any existing row with this code rejects the insert before the model is filled or
                // saved.
                if (conCodigo.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                 
                // Only Codigo and Nombre are set. Other fields keep the entity's defaults.
                model.Codigo = codigo;
                model.Nombre = nombre;
                
                // al final para que no cuente cuando hay error en alguna de las inserciones
                Int32 id = Datos.Async.Sistema.TiposProveedor.Get().Agregar(model);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idTipoProveedor, string codigo, string nombre)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_PROVEEDOR_MODIFICAR,
                    Constantes.PERMISOS.TIPOS_PROVEEDOR);

                List<TiposProveedorModel> conCodigo = Negocio.Sistema.TiposProveedor.Get().Consultar(codigo);
                // Indexing [0] makes an id with no row throw, which the catch turns into a
                // NegocioException.
                TiposProveedorModel registro = Negocio.Sistema.TiposProveedor.Get().Consultar(idTipoProveedor)[0];

                // Two or more rows sharing a code means storage already breaks uniqueness, so the
                // edit is refused.
                if (conCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + conCodigo.Count.ToString()+" o más registros");
                }

                // Zero matches means the code is free. One match passes only when it is this
                // record, so id 2 keeping its own code works, while id 2 taking the code of id 5
                // throws.
                if (conCodigo.Count == 1)
                {
                    if (!(conCodigo[0].TipoProveedorId == registro.TipoProveedorId))
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The loaded entity is changed in place and saved whole, so unassigned fields keep
                // their stored values.
                registro.Codigo = codigo;
                registro.Nombre = nombre;

                Datos.Async.Sistema.TiposProveedor.Get().Modificar(registro);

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
                    Constantes.TRANSACCIONES.TIPOS_PROVEEDOR_ELIMINAR,
                    Constantes.PERMISOS.TIPOS_PROVEEDOR);

                // The id goes straight to the data layer's Eliminar, with no existence or usage
                // check here.
                Datos.Async.Sistema.TiposProveedor.Get().Eliminar(tipoProveedorId);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }

    /// <summary>
    /// The supplier types whose documents the purchase windows flag (ids of TipoProveedor: 96, 97
    /// and 99, the types the purchase windows compare by number).
    /// </summary>
    public enum TipoProveedor
    {
        /// <summary>
        /// Casting a member to int yields its id, so (int)TipoProveedor.Gasto is 99.
        /// </summary>
        ProveedorExternoContribuyenteRimpe = 96,
        LiquidacionCompraBienesYPrestacionDeServicios = 97,
        Gasto = 99
    }
}
