/*
 * Looks up seller third-party records by code, by their own id or by third-party id. Each call
 * goes straight to the data-layer singleton of the same name. Any failure comes back as a
 * NegocioException carrying only the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TerceroVendedor
    {
        private TerceroVendedor()
        {
        }

        /// <summary>
        /// Callers get the one shared instance here. The private constructor keeps other code from
        /// creating a second one.
        /// </summary>
        public static TerceroVendedor Get()
        {
            return Singleton<TerceroVendedor>.Instancia;
        }

        public List<Ixmezo.Entidades.TerceroVendedor> ConsultarPorCodigo(string codigo)
        {
            try
            {
                // Whatever list the data layer returns, empty included, is passed through as it
                // is, with no filtering or null check at this level.
                return Datos.Async.Sistema.TerceroVendedor.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.TerceroVendedor> Consultar(int idTerceroVendedor)
        {
            try
            {
                return Datos.Async.Sistema.TerceroVendedor.Get().Consultar(idTerceroVendedor);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.TerceroVendedor> ConsultarIdTercero(int idTercero)
        {
            try
            {
                return Datos.Async.Sistema.TerceroVendedor.Get().ConsultarIdTercero(idTercero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
