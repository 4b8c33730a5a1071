/*
 * Business-layer queries on cash-book lines. Each method passes its arguments unchanged to the
 * data-layer class of the same name. Any failure is rethrown as NegocioException carrying only the
 * original message, so callers handle a single exception type.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Contabilidad
{
    public class DetalleLibroCaja
    {
        private DetalleLibroCaja()
        {
        }

        public static DetalleLibroCaja Get()
        {
            return Singleton<DetalleLibroCaja>.Instancia;
        }

        /// <summary>
        /// Consultar returns working line objects from Ixmezo.Clases. ConsultarId and the offset
        /// query return storage entities from Ixmezo.Entidades instead.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroCaja> Consultar(int libroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Consultar(libroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.DetalleLibroCaja> ConsultarId(int detalleLibroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().ConsultarId(detalleLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The lines of other vouchers that offset this one.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleLibroCaja> ConsultarDetalleLibroCajaCruce(int detalleLibroCajaCruceId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().ConsultarDetalleLibroCajaCruce(detalleLibroCajaCruceId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The advances of a third party in vouchers of a document up to a date that still have an amount
        /// not offset.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroCaja> ConsultarAnticiposDisponiblesPorTercero(int documentoId, int terceroId, System.DateTime fecha)
        {
            try
            {
                // The three arguments go to the data layer's ConsultarPorTercero in the same
                // order, documentoId, terceroId, fecha, and its list is returned as it comes.
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().ConsultarPorTercero(documentoId, terceroId, fecha);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
