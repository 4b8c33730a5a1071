using System;
using System.Linq;

namespace Ixmezo.Negocio.Produccion
{
    /// <summary>
    /// A production order as the inventory documents tied to it see it: when an issue of materials
    /// is linked to the order, its costs are worked out again.
    /// </summary>
    public class OrdenProduccion : Entidades.OrdenProduccion
    {
        public OrdenProduccion()
        {
        }

        public OrdenProduccion(int ordenProduccionId)
        {
            try
            {
                Entidades.OrdenProduccion orden = Ixmezo.Datos.Produccion.OrdenesProduccion.Get().Consultar(ordenProduccionId).FirstOrDefault();
                if (orden == null)
                    throw new NegocioException("Orden de producción no existe.");

                foreach (var propiedad in typeof(Entidades.OrdenProduccion).GetProperties())
                {
                    if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                        propiedad.SetValue(this, propiedad.GetValue(orden));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The direct materials are the issues linked to the order that are not annulled; with the
        /// labour and indirect costs it holds they make its total, shared by the units produced.
        /// </summary>
        public void ProcesarCostos()
        {
            try
            {
                TotalMaterialesDirectos = Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(OrdenProduccionId)
                    .Where(e => e.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO).Sum(e => e.Total);
                Total = TotalMaterialesDirectos + TotalManoObraDirecta + TotalCostosIndirectos;
                CostoUnitario = CantidadProducidas > 0 ? Math.Round(Total / CantidadProducidas, 8, MidpointRounding.AwayFromZero) : 0;
                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarCostos(OrdenProduccionId, TotalMaterialesDirectos, TotalManoObraDirecta, TotalCostosIndirectos,
                    Cantidad, CantidadProducidas, CostoUnitario, Total);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The problems that would stop the order from being saved, one message each: the product
        /// it makes, the warehouse and the quantity to produce.
        /// </summary>
        public System.Collections.Generic.List<string> Verificar()
        {
            System.Collections.Generic.List<string> errores = new System.Collections.Generic.List<string>();
            if (ProductoId <= 0) errores.Add("Seleccione el producto a producir.");
            if (BodegaId <= 0) errores.Add("Seleccione una bodega.");
            if (Cantidad <= 0) errores.Add("Ingrese la cantidad a producir.");
            return errores;
        }
    }
}
