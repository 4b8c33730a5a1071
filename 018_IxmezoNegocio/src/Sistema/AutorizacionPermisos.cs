/*
 * Reads permission-authorization requests and marks them authorized. ConsultarPorFecha returns
 * every request in a date range from the Async data class. The three state-specific queries fetch
 * that same range and keep only the rows whose Estado equals one EstadoAutorizacionPermiso value:
 * Creado, Autorizado or Aplicado. Autorizar writes the Autorizado state through the synchronous
 * data class inside a transaction, but only for the two logins it accepts. Every method rethrows
 * failures as a NegocioException that carries the original message.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Clases;
    using Ixmezo.Datos;
    using Ixmezo.Datos.Async.Sistema;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Utilitarios;

    public class AutorizacionPermisos
    {
        AutorizacionPermisos() { }
        public static AutorizacionPermisos Get() { return Singleton<AutorizacionPermisos>.Instancia; }

        public List<Ixmezo.Clases.AutorizacionPermiso> ConsultarSolicitadosPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                var datosFiltrados = new List<Ixmezo.Clases.AutorizacionPermiso>();

                var datosConsultaFecha = Ixmezo.Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorFecha(fechaDesde, fechaHasta);

                // Filtering is done in memory after the query, so the whole range is loaded and
                // the rows keep the order the data layer gave. Estado is compared with the enum
                // value cast to int.
                foreach (var item in datosConsultaFecha)
                {
                    if (item.Estado == (int)Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso.Creado)
                    {
                        datosFiltrados.Add(item);
                    }
                }
                return datosFiltrados;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This uses the same in-memory filter as the method above, but keeps the rows in the
        /// Autorizado state.
        /// </summary>
        public List<Ixmezo.Clases.AutorizacionPermiso> ConsultarAutorizadosPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                var datosFiltrados = new List<Ixmezo.Clases.AutorizacionPermiso>();
                var datosConsultaFecha = Ixmezo.Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorFecha(fechaDesde, fechaHasta);

                foreach (var item in datosConsultaFecha)
                {
                    if (item.Estado == (int)Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso.Autorizado)
                    {
                        datosFiltrados.Add(item);
                    }
                }
                return datosFiltrados;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// This uses the same filter again, keeping the rows in the Aplicado state.
        /// </summary>
        public List<Ixmezo.Clases.AutorizacionPermiso> ConsultarAplicadosPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                var datosFiltrados = new List<Ixmezo.Clases.AutorizacionPermiso>();
                var datosConsultaFecha = Ixmezo.Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorFecha(fechaDesde, fechaHasta);

                foreach (var item in datosConsultaFecha)
                {
                    if (item.Estado == (int)Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso.Aplicado)
                    {
                        datosFiltrados.Add(item);
                    }
                }
                return datosFiltrados;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Clases.AutorizacionPermiso> ConsultarPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.AutorizacionPermiso.Get().ConsultarPorFecha(fechaDesde, fechaHasta);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Autorizar(int id)
        {
            try
            {
                // Login is lowered before the comparison, so any casing of the two accepted names
                // passes. A null Login would throw here and surface as a NegocioException.
                if (Ixmezo.Entorno.Variables.Login.ToLower().Equals("usuario02") || Ixmezo.Entorno.Variables.Login.ToLower().Equals("gerencia"))
                {
                    var transaccion = BaseDatos.Get().IniciarTransaccion();

                    // Only the Estado of the request with this id changes, and the transaction
                    // brackets this single write.
                    Ixmezo.Datos.Sistema.AutorizacionPermiso.Get().ModificarEstado(id, (int)Ixmezo.Clases.AutorizacionPermiso.EstadoAutorizacionPermiso.Autorizado);

                    BaseDatos.Get().ConfirmarTransaccion(transaccion);
                }
                else
                {
                    // This refusal is caught by the catch below and rethrown with the same
                    // message.
                    throw new NegocioException("Estimado usuario usted no está autorizado para realizar esta operación.");
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
