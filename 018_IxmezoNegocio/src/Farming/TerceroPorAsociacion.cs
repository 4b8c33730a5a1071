/*
 * Links terceros to asociaciones. Agregar calls EliminarPorTercero for the tercero and then
 * inserts one Tercero_Asociacion row, both inside one transaction. Eliminar removes only the rows
 * the caller marked as Seleccionado. The reads forward to the asynchronous data class, and every
 * failure becomes a NegocioException with just the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using ClaseTerceroPorAsociacion = Ixmezo.Clases.Farming.TerceroPorAsociacion;

namespace Ixmezo.Negocio.Farming
{
    public class TerceroPorAsociacion
    {
        TerceroPorAsociacion () { }
        public static TerceroPorAsociacion Get()
        {
            return Singleton<TerceroPorAsociacion>.Instancia;
        }

        /// <summary>
        /// Returns Clases view rows linked to the given asociacion id.
        /// </summary>
        public List<ClaseTerceroPorAsociacion> ConsultarPorAsociacion(int asociacionId)
        {
            try
            {
                return Datos.Async.Farming.TerceroPorAsociacion.Get().ConsultarPorAsociacion(asociacionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ClaseTerceroPorAsociacion> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Datos.Async.Farming.TerceroPorAsociacion.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Agregar(int terceroId, int asociacionId)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Called before the insert and inside the same transaction. If the insert then
                // fails, ConfirmarTransaccion is not reached.
                Datos.Async.Farming.TerceroPorAsociacion.Get().EliminarPorTercero(terceroId);

                Ixmezo.Entidades.Farming.Tercero_Asociacion terceroAsociacion = new Ixmezo.Entidades.Farming.Tercero_Asociacion();

                terceroAsociacion.TerceroId = terceroId;
                terceroAsociacion.AsociacionId = asociacionId;

                Datos.Async.Farming.TerceroPorAsociacion.Get().Agregar(terceroAsociacion);
                
                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(List<ClaseTerceroPorAsociacion> terceroPorAsociacion)
        {
            try
            {
                // Each selected row gets its own transaction. If a later deletion fails, the
                // earlier ones are already confirmed and the remaining rows are not visited.
                // Unselected rows and an empty list cause no writes.
                foreach (ClaseTerceroPorAsociacion terceroAsociacion in terceroPorAsociacion)
                {
                    if (terceroAsociacion.Seleccionado)
                    {
                        bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                        // Deletes by the link's own Tercero_AsociacionId, not by tercero or
                        // asociacion.
                        Datos.Async.Farming.TerceroPorAsociacion.Get().Eliminar(terceroAsociacion.Tercero_AsociacionId);

                        BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
