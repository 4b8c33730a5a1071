/*
 * Validates create, read, update and delete requests for associations and forwards them to the
 * Async data class, wrapping writes in a transaction opened through BaseDatos. Before writing,
 * Agregar and Modificar check that no other record holds the code by calling this class's own
 * ConsultarPorCodigo and Consultar. Each write opens the transaction before validating and
 * confirms it only after the data call succeeds, so any thrown error skips the confirm. Every
 * failure, including this class's own validation messages, reaches the caller as a
 * NegocioException with just the message text.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Farming
{
    public class Asociaciones
    {
        private Asociaciones()
        { 

        }

        public static Ixmezo.Negocio.Farming.Asociaciones Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.Asociaciones>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Farming.Asociaciones.Get().CodigoSugerido();
                // PadLeft only widens: a suggested 7 becomes "07", while 123 stays "123" because
                // it is never truncated.
                return codigo.ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Asociacion> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Asociaciones.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Asociacion> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Asociaciones.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Asociacion> ConsultarPorCodigo(String codigo)
        {
            try
            {
                // Null and empty codes are rejected before any query. The NegocioException thrown
                // here is caught below and wrapped again with the same message.
                if (String.IsNullOrEmpty(codigo))
                {
                    throw new Ixmezo.Negocio.NegocioException("Ingrese el código.");
                }
                return Ixmezo.Datos.Async.Farming.Asociaciones.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Farming.Asociacion> Consultar(int AsociacionId)
        {
            try
            {
                // Ids of zero or less are rejected without a query.
                if (AsociacionId <= 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Seleccione un banco.");
                }
                return Ixmezo.Datos.Async.Farming.Asociaciones.Get().Consultar(AsociacionId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public int Agregar(String codigo, String nombre, String notas)
        {
            try
            {
                // The transaction is opened first, so the validation throws below also leave it
                // without a confirm.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                if (String.IsNullOrEmpty(codigo))
                {
                    throw new Ixmezo.Negocio.NegocioException("Ingrese el código.");
                }
                if (String.IsNullOrEmpty(nombre))
                {
                    throw new Ixmezo.Negocio.NegocioException("Ingrese el nombre.");
                }

                Ixmezo.Entidades.Farming.Asociacion Asociacion = new Ixmezo.Entidades.Farming.Asociacion();

                //Consulta de una lista por codigo
                List<Ixmezo.Entidades.Farming.Asociacion> oAsociacion;
                // This goes through the business method, so an empty code would already be refused
                // there. Any existing match, even a single one, blocks the insert.
                oAsociacion = Ixmezo.Negocio.Farming.Asociaciones.Get().ConsultarPorCodigo(codigo);
                if (oAsociacion.Count > 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                Asociacion.Codigo = codigo;
                Asociacion.Nombre = nombre;
                Asociacion.Notas = notas;
                // The id comes from the data layer's Agregar and is returned to the caller after
                // the confirm.
                int bancoId = Ixmezo.Datos.Async.Farming.Asociaciones.Get().Agregar(Asociacion);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return bancoId;
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Modificar(int bancoId, String codigo, String nombre, String notas)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                if (bancoId <= 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Seleccione un banco.");
                }
                if (String.IsNullOrEmpty(codigo))
                {
                    throw new Ixmezo.Negocio.NegocioException("Ingrese el código.");
                }
                if (String.IsNullOrEmpty(nombre))
                {
                    throw new Ixmezo.Negocio.NegocioException("Ingrese el nombre.");
                }

                // Both lookups use the business methods, so an id of zero or less or an empty code
                // fails here with the matching validation message.
                List<Ixmezo.Entidades.Farming.Asociacion> oAsociacionCodigo = Ixmezo.Negocio.Farming.Asociaciones.Get().ConsultarPorCodigo(codigo);
                List<Ixmezo.Entidades.Farming.Asociacion> oAsociacion = Ixmezo.Negocio.Farming.Asociaciones.Get().Consultar(bancoId);

                // More than one record with the same code means the stored data is already
                // inconsistent, and the update is refused.
                if (oAsociacionCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + oAsociacionCodigo.Count + " o más registros");
                }
                else if (oAsociacionCodigo.Count == 1)
                {
                    // A single match passes only when it is the record being edited. For example,
                    // saving record 4 with its own code passes, but taking a code held by record 9
                    // fails. If no record has bancoId, oAsociacion[0] throws, and that message is
                    // what the caller sees.
                    if (oAsociacionCodigo[0].AsociacionId != oAsociacion[0].AsociacionId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                // The loaded record is edited in place, so any field not set here is sent to
                // Modificar with its loaded value.
                oAsociacion[0].Codigo = codigo;
                oAsociacion[0].Nombre = nombre;
                oAsociacion[0].Notas = notas;

                Ixmezo.Datos.Async.Farming.Asociaciones.Get().Modificar(oAsociacion[0]);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Eliminar(int bancoId)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                if (bancoId <= 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Seleccione un banco.");
                }

                // Only the id range is checked; whether the record exists is left to the data
                // call.
                Ixmezo.Datos.Async.Farming.Asociaciones.Get().Eliminar(bancoId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}
