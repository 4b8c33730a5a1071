/*
 * Business-layer wrapper for event grades. ConsultarPorEvento reads the grades for an event and a
 * topic, and Guardar writes a batch of grades in one transaction. Any failure is rethrown as a
 * NegocioException with only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases.Farming;
using Ixmezo.Datos.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class CalificacionEventos
    {
        private CalificacionEventos()
        { 

        }

        public static Ixmezo.Negocio.Farming.CalificacionEventos Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.CalificacionEventos>.Instancia;
        }

        public List<Ixmezo.Clases.Farming.CalificacionEvento> ConsultarPorEvento(int eventoId, int temaEventoId)
        {
            try
            {
                // Both ids are passed to the data layer without a range check.
                return Ixmezo.Datos.Async.Farming.CalificacionEventos.Get().ConsultarPorEvento(eventoId, temaEventoId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Guardar(List<CalificacionEvento> asistenciaEventos)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                foreach (var item in asistenciaEventos)
                {
                    // Each item's Calificacion goes through Convert.ToDecimal before the update. A
                    // failed conversion or update ends the loop and skips ConfirmarTransaccion.
                    Ixmezo.Datos.Async.Farming.CalificacionEventos.Get().ModificarCalificacion
                        (item.CalificacionEventoId, Convert.ToDecimal(item.Calificacion));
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
