/*
 * Forwards a production order id to the data layer and returns that order's sale-detail rows for
 * biological assets as Clases entities, through the shared instance returned by Get.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleVentaActivoBiologicoOrdenProduccion
    {
        private DetalleVentaActivoBiologicoOrdenProduccion() { }

        public static DetalleVentaActivoBiologicoOrdenProduccion Get()
        {
            return Singleton<DetalleVentaActivoBiologicoOrdenProduccion>.Instancia;
        }

        public List<Clases.DetalleVentaActivoBiologicoOrdenProduccion> Consultar(int ordenProduccionId)
        {
            try
            {
                // The id goes through unchecked, and any data-layer failure becomes a
                // NegocioException holding only its message.
                return Datos.Produccion.DetalleVentaActivoBiologicoOrdenProduccion.Get().Consultar(ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }// Fin Negocio.Produccion.DetalleVentaActivoBiologicoOrdenProduccion
}// Fin NameSpace Negocio.Produccion
