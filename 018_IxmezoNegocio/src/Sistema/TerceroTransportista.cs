/*
 * Looks up transport-related third-party records for the business layer. Each query passes its id
 * straight to the data-layer singleton of the same name and returns that list unchanged. Any
 * failure is rethrown as a NegocioException.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TerceroTransportista
    {
        private TerceroTransportista()
        {
        }

        public static TerceroTransportista Get()
        {
            return Singleton<TerceroTransportista>.Instancia;
        }

        public List<Ixmezo.Entidades.TerceroTransportista> Consultar(int idTerceroTransportista)
        {
            try
            {
                return Datos.Async.Sistema.TerceroTransportista.Get().Consultar(idTerceroTransportista);
            }
            catch (Exception ex)
            {
                // Only the message survives the rewrap. The original exception type, inner
                // exception and stack trace are not kept, so callers deal with a single
                // NegocioException type.
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.TerceroTransportista> ConsultarIdTercero(int idTercero)
        {
            try
            {
                return Datos.Async.Sistema.TerceroTransportista.Get().ConsultarIdTercero(idTercero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
