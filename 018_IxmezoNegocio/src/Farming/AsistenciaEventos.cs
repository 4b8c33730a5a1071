/*
 * Business-layer wrapper for event attendance. Queries by participant or by event go straight to
 * the Async data class, and Guardar writes a batch of attendance values inside one transaction.
 * Every method rethrows any failure as a NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases.Farming;
using Ixmezo.Datos.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class AsistenciaEventos
    {
        private AsistenciaEventos()
        { 

        }

        /// <summary>
        /// Returns the shared instance held by Singleton; the private constructor keeps callers
        /// from creating their own.
        /// </summary>
        public static Ixmezo.Negocio.Farming.AsistenciaEventos Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.AsistenciaEventos>.Instancia;
        }

        public List<Ixmezo.Clases.Farming.AsistenciaEvento> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.AsistenciaEventos.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Farming.AsistenciaEvento> ConsultarPorEvento(int eventoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.AsistenciaEventos.Get().ConsultarPorEvento(eventoId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Guardar(List<AsistenciaEvento> asistenciaEventos)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion. Any exception in
                // the loop skips that call, so updates already made for earlier items are left
                // unconfirmed.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                foreach (var item in asistenciaEventos)
                {
                    // Only AsistenciaEventoId and the converted Asistencia value are sent. An
                    // empty list opens and confirms a transaction with no updates.
                    Ixmezo.Datos.Async.Farming.AsistenciaEventos.Get().ModificarAsistencia
                        (item.AsistenciaEventoId, Convert.ToInt32(item.Asistencia));
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}
