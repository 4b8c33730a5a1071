/*
 * Business layer for provinces over the data-layer Provincias class. The read methods pass
 * straight through to the data layer. Agregar, Modificar and Eliminar each open a transaction
 * through BaseDatos using a transaction type and a permission key, check code uniqueness through
 * this class's own Consultar, call the data layer, and then confirm with the flag returned when
 * the transaction was opened. Each public method except Get rethrows any exception as a
 * NegocioException that carries only the original message. The private constructor means instances
 * come only from Singleton<Provincias>.Instancia.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    public class Provincias
    {
        /// <summary>
        /// Being private, the constructor leaves Get as the only way to reach an instance.
        /// </summary>
        private Provincias() { }

        public static Provincias Get()
        {
            return Singleton<Provincias>.Instancia;
        }

        public string CodigoSugerido()
        {
            try
            {
                // The suggested numeric code is left-padded with zeros to two characters, so 7
                // becomes "07", while 123 stays "123".
                return(Ixmezo.Datos.Async.Sistema.Provincias.Get().CodigoSugerido()).ToString().PadLeft(2,'0');
            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers lose the original exception type, inner
                // exception and stack trace.
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Provincia> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Provincias.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Provincia> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Provincias.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Provincia> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Provincias.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Provincia> Consultar(int ProvinciaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Provincias.Get().Consultar(ProvinciaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(string codigo, string nombre)
        {
            try
            {
                Constantes.TRANSACCIONES transaccion = Constantes.TRANSACCIONES.PROVINCIAS_CREATE;
                Constantes.PERMISOS llaveDatos = Constantes.PERMISOS.CREATE_SISTEMA_PROVINCIAS;

                // The flag returned here is handed back unchanged to ConfirmarTransaccion once the
                // insert succeeds.
                bool isTrans = BaseDatos.Get().IniciarTransaccion(transaccion, llaveDatos);

                Ixmezo.Entidades.Provincia provinciaNuevo = new Ixmezo.Entidades.Provincia();

                List<Ixmezo.Entidades.Provincia> provinciasGuardadas;
                #region Validacion

                // The uniqueness check runs before the insert. The NegocioException thrown for a
                // duplicate code is caught by this method's own catch and rewrapped with the same
                // message.
                provinciasGuardadas = Get().Consultar(codigo);
                if (provinciasGuardadas.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                #endregion

                provinciaNuevo.Codigo = codigo;
                provinciaNuevo.Nombre = nombre;


                // The value returned by the data-layer insert is passed back to the caller as the
                // new record's id.
                int cargoId = Ixmezo.Datos.Async.Sistema.Provincias.Get().Agregar(provinciaNuevo);

                BaseDatos.Get().ConfirmarTransaccion(isTrans);

                return cargoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int idProvincia, string codigo, string nombre)
        {
            try
            {
                Constantes.TRANSACCIONES transaccion = Constantes.TRANSACCIONES.PROVINCIAS_UPDATE;
                Constantes.PERMISOS llaveDatos = Constantes.PERMISOS.CREATE_SISTEMA_PROVINCIAS;

                bool isTrans = BaseDatos.Get().IniciarTransaccion(transaccion, llaveDatos);

                List<Ixmezo.Entidades.Provincia> provinciasGuardadas;
                List<Ixmezo.Entidades.Provincia> provinciaActual;
                #region Validacion

                provinciasGuardadas = Get().Consultar(codigo);
                provinciaActual = Get().Consultar(idProvincia);

                // More than one stored row for a single code is treated as inconsistent data and
                // stops the update.
                if (provinciasGuardadas.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + 
                            provinciasGuardadas.Count.ToString() + 
                            " o más registros");
                }

                if (provinciasGuardadas.Count == 1)
                { 
                    // A single match is accepted only when it is the province being edited, so a
                    // province can keep its own code. For example, editing id 5 with code "03"
                    // passes if id 5 already owns "03" and throws if id 8 owns it.
                    if (provinciasGuardadas[0].ProvinciaId != provinciaActual[0].ProvinciaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                #endregion

                // The loaded entity is changed in place and passed to the data layer, so any
                // fields other than Codigo and Nombre go back with their stored values.
                provinciaActual[0].Codigo = codigo;
                provinciaActual[0].Nombre = nombre;
                Ixmezo.Datos.Async.Sistema.Provincias.Get().Modificar(provinciaActual[0]);

                BaseDatos.Get().ConfirmarTransaccion(isTrans);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Constantes.TRANSACCIONES transaccion = Constantes.TRANSACCIONES.PROVINCIAS_DELETE;
                Constantes.PERMISOS llaveDatos = Constantes.PERMISOS.CREATE_SISTEMA_PROVINCIAS;

                bool isTrans = BaseDatos.Get().IniciarTransaccion(transaccion, llaveDatos);

                // The delete goes straight to the data layer inside the transaction, without a
                // lookup or validation step first.
                Ixmezo.Datos.Async.Sistema.Provincias.Get().Eliminar(provinciaId);

                BaseDatos.Get().ConfirmarTransaccion(isTrans);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }

    }
}
