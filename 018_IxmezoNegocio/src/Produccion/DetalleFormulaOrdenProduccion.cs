/*
 * Business-layer reads of the detail lines of a production order formula, served through one
 * shared instance from Get. Both queries call the same data-layer Consultar with the formula id.
 * ConsultarEdicion then copies each returned row into an edit row. A failure in either query
 * reaches callers as NegocioException carrying the original message.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Clases;

namespace Ixmezo.Negocio.Produccion
{
    public class DetalleFormulaOrdenProduccion
    {
        private DetalleFormulaOrdenProduccion()
        {
        }

        public static DetalleFormulaOrdenProduccion Get()
        {
            return Singleton<DetalleFormulaOrdenProduccion>.Instancia;
        }

        public List<Clases.DetalleFormulaOrdenProduccion> Consultar(int formulaOrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<DetalleFormulaOrdenProduccionEdicion> ConsultarEdicion(int formulaOrdenProduccionId)
        {
            try
            {
                // Starts empty, so a formula with no detail rows yields an empty list rather than
                // null.
                List<DetalleFormulaOrdenProduccionEdicion> lista = new List<DetalleFormulaOrdenProduccionEdicion>();
                List<Clases.DetalleFormulaOrdenProduccion> ldatos = Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formulaOrdenProduccionId);

                // Rows keep the data layer's order, one edit row per source row: three source rows
                // give three edit rows at positions 0, 1 and 2.
                foreach (Clases.DetalleFormulaOrdenProduccion det in ldatos)
                {
                    DetalleFormulaOrdenProduccionEdicion dato = new DetalleFormulaOrdenProduccionEdicion();
                    dato.DetalleFormulaOrdenProduccionId = det.DetalleFormulaOrdenProduccionId;
                    dato.FormulaOrdenProduccionId        = det.FormulaOrdenProduccionId;
                    dato.ProductoId                      = det.ProductoId;
                    dato.CodigoProducto                  = det.CodigoProducto;
                    dato.NombreProducto                  = det.NombreProducto;
                    dato.NombreUnidadMedida              = det.NombreUnidadMedida;
                    dato.NombreClaseProducto             = det.NombreClaseProducto;
                    dato.Cantidad                        = det.Cantidad;
                    dato.CantidadAcumulada               = det.CantidadAcumulada;
                    dato.Porcentaje                      = det.Porcentaje;
                    dato.Indice                          = det.Indice;
                    // Not copied from the source: every row returned here starts selected.
                    dato.Seleccionado                    = true;
                    lista.Add(dato);
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }

        }
    }
}
