/*
 * Holds the business rules for retention-agent types. Queries pass straight through to the data
 * layer. Agregar, Modificar and Eliminar each open a transaction tagged with an operation constant
 * and the TIPOS_AGENTE_RETENCION permission, run their checks and writes, and then confirm. Code
 * uniqueness is enforced here by querying through this class's own Consultar(string) before
 * writing. Any exception, including the business ones raised inside, leaves the try before
 * ConfirmarTransaccion and is rethrown as a NegocioException holding only its message.
 */
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using TiposAgenteRetencionModel = Ixmezo.Entidades.TipoAgenteRetencion;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposAgenteRetencion
    {
        private TiposAgenteRetencion()
        {
        }

        public static TiposAgenteRetencion Get()
        {
            return Singleton<TiposAgenteRetencion>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.Async.Sistema.TiposAgenteRetencion.Get().CodigoSugerido();
                // The data layer's number is left-padded with zeros to two characters: 7 becomes
                // "07" and 12 stays "12". 123 stays "123" because PadLeft never truncates.
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposAgenteRetencionModel> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposAgenteRetencion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposAgenteRetencionModel> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposAgenteRetencion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposAgenteRetencionModel> Consultar(string codigo)
        {
            try
            {
                // Agregar and Modificar decide code clashes from this list's Count, so it must
                // return every row stored with that code.
                return Datos.Async.Sistema.TiposAgenteRetencion.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<TiposAgenteRetencionModel> Consultar(Int32 TipoAgenteRetencionId)
        {
            try
            {
                return Datos.Async.Sistema.TiposAgenteRetencion.Get().Consultar(TipoAgenteRetencionId);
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
                // principio is handed back unchanged to ConfirmarTransaccion below. If anything
                // throws first, the confirmation call is never reached.
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_AGENTE_RETENCION_AGREGAR,
                    Constantes.PERMISOS.TIPOS_AGENTE_RETENCION);

                TiposAgenteRetencionModel model = new TiposAgenteRetencionModel();

                // The lookup goes through the business-layer Consultar, so a data-layer failure
                // here is already a NegocioException before the outer catch wraps it again with
                // the same message.
                List<TiposAgenteRetencionModel> conCodigo = Negocio.Sistema.TiposAgenteRetencion.Get().Consultar(codigo);

                // Any existing row with the same code blocks the insert. For example, adding code
                // "05" while one "05" row exists throws before anything is written.
                if (conCodigo.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                 
                model.Codigo = codigo;
                model.Nombre = nombre;

                // al final para que no cuente cuando hay error en alguna de las inserciones
                Int32 id = Datos.Async.Sistema.TiposAgenteRetencion.Get().Agregar(model);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idTipoAgenteRetencion, string codigo, string nombre)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_AGENTE_RETENCION_MODIFICAR,
                    Constantes.PERMISOS.TIPOS_AGENTE_RETENCION);

                // Both lookups run inside the transaction and before any change, so a code clash
                // is detected before the data-layer Modificar is called.
                List<TiposAgenteRetencionModel> conCodigo = Negocio.Sistema.TiposAgenteRetencion.Get().Consultar(codigo);
                // registros is indexed with [0] below, so an id with no matching row fails there and
                // comes back as a NegocioException.
                List<TiposAgenteRetencionModel> registros = Negocio.Sistema.TiposAgenteRetencion.Get().Consultar(idTipoAgenteRetencion);

                // More than one row sharing a code means the stored data already breaks
                // uniqueness, so the update stops instead of picking one.
                if (conCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + conCodigo.Count.ToString()+" o más registros");
                }

                // Zero matches means the code is free. One match is accepted only when it is the
                // row being edited, which lets a record keep its own code. For example, id 4
                // resending its own code passes, while id 4 taking the code held by id 9 throws.
                if (conCodigo.Count == 1)
                {
                    if (!(conCodigo[0].TipoAgenteRetencionId == registros[0].TipoAgenteRetencionId))
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The fetched entity is changed in place and sent back whole, so fields other than
                // Codigo and Nombre keep the values just read.
                registros[0].Codigo = codigo;
                registros[0].Nombre = nombre;
                 
                Datos.Async.Sistema.TiposAgenteRetencion.Get().Modificar(registros[0]);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(Int32 provinciaId)
        {
            try
            {
                bool principio = Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.TIPOS_AGENTE_RETENCION_ELIMINAR,
                    Constantes.PERMISOS.TIPOS_AGENTE_RETENCION);

                // provinciaId is passed to the data layer's Eliminar as the id to delete. No
                // existence or usage check is made at this level.
                Datos.Async.Sistema.TiposAgenteRetencion.Get().Eliminar(provinciaId);

                Datos.BaseDatos.Get().ConfirmarTransaccion(principio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
