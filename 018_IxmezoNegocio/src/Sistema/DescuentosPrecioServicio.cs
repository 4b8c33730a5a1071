/*
 * Passes a lookup of service-price discounts through to the data layer and turns any failure into
 * a NegocioException built from the message alone.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class DescuentosPrecioServicio
    {
        //PATRON SINGLETON
        private DescuentosPrecioServicio()
        { }
        public static DescuentosPrecioServicio Get()
        {
            return Singleton<DescuentosPrecioServicio>.Instancia;
        }

        /// <summary>
        /// Forwards the id unchanged to the data layer's Consultar.
        /// </summary>
        public List<DescuentoPrecioServicio> Consultar(Int32 precioBodegaId)
        {
            try
            {
                return Datos.DescuentosPrecioServicio.Get().Consultar(precioBodegaId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
