/*
 * Links one serial number to one line of an other-exits document and returns the id of the new
 * link.
 */
using System;

namespace Ixmezo.Negocio.Inventario
{
    public class DetalleSerieProductoOtrosEgresos
    {
        private DetalleSerieProductoOtrosEgresos()
        {
        }

        public static DetalleSerieProductoOtrosEgresos Get()
        {
            return Singleton<DetalleSerieProductoOtrosEgresos>.Instancia;
        }

        public int Agregar(int detalleOtrosEgresosId, int serieProductoId)
        {
            try
            {
                // The entity is built here from the two ids; the insert goes through
                // Datos.Inventario rather than Datos.Async, and its returned id goes back to the
                // caller. Failures become NegocioException with the message only.
                Entidades.DetalleSerieProductoOtrosEgresos detalle = new Entidades.DetalleSerieProductoOtrosEgresos();
                detalle.DetalleOtrosEgresosId = detalleOtrosEgresosId;
                detalle.SerieProductoId = serieProductoId;
                return Datos.Inventario.DetalleSerieProductoOtrosEgresos.Get().Agregar(detalle);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
