using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    /// <summary>
    /// A payable while a screen works with it: found by its document, series and number in the
    /// establishment, with the withholding voucher that may pay it.
    /// </summary>
    public class CuentaPorPagar : Ixmezo.Entidades.CuentaPorPagar
    {
        public Ixmezo.Negocio.Compras.Retencion Retencion = new Ixmezo.Negocio.Compras.Retencion(0);

        /// <summary>
        /// Loads the payable of the document with the series and number given; false when there is
        /// none, or it is annulled.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> cuentas = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (cuentas.Count <= 0 || cuentas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    return false;
                }
                foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.CuentaPorPagar).GetProperties())
                {
                    if (propiedad.CanWrite)
                    {
                        propiedad.SetValue(this, propiedad.GetValue(cuentas[0]));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The withholding voucher of the purchase that left the payable, worked out as the purchase
        /// entry does: the income tax lines by the invoice concepts of its products on their net
        /// subtotals, the VAT withheld by the supplier's type, and the purchase as its reference.
        /// </summary>
        public void ProcesarRetencion(int cuentaPorPagarId)
        {
            try
            {
                List<Ixmezo.Entidades.Compra> compras = CuentasPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId);
                if (compras.Count <= 0)
                {
                    throw new NegocioException("Compra no existe...!");
                }
                Ixmezo.Negocio.Compras.Compra compra = new Ixmezo.Negocio.Compras.Compra(compras[0].DocumentoId, compras[0].CompraId);
                compra.TerceroId = compras[0].TerceroId;
                compra.PuntoEmisionId = compras[0].PuntoEmisionId;
                compra.IVABienes = compras[0].IVABienes;
                compra.IVAServicios = compras[0].IVAServicios;
                compra.FormaPago = Ixmezo.Datos.Sistema.FormasPago.Get().Consultar(compras[0].FormaPagoId)[0];
                List<Ixmezo.Clases.DetalleCompraEdicion> detalle = new List<Ixmezo.Clases.DetalleCompraEdicion>();
                foreach (Ixmezo.Clases.DetalleCompra linea in Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compras[0].CompraId))
                {
                    int conceptoId = Ixmezo.Datos.Sistema.Productos.Get().Consultar(linea.ProductoId)[0].ConceptoRetencionImpuestoRentaFacturaId;
                    detalle.Add(new Ixmezo.Clases.DetalleCompraEdicion { Seleccionado = true, ProductoId = linea.ProductoId, ConceptoRetencionImpuestoRentaId = conceptoId, SubtotalNeto = linea.SubtotalNeto });
                }
                compra.Retencion.CalcularDetalleCompra(detalle);
                compra.CalcularRetencion();
                Retencion = compra.Retencion;
                Retencion.PuntoEmisionId = compras[0].PuntoEmisionId;
                Retencion.FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                Retencion.SerieReferencia = compras[0].SerieReferencia;
                Retencion.NumeroReferencia = compras[0].NumeroReferencia;
                Retencion.AutorizacionReferencia = compras[0].AutorizacionReferencia;
                Retencion.FechaEmisionReferencia = compras[0].FechaEmision;
                Retencion.FechaCaducidadReferencia = compras[0].FechaCaducidadReferencia;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
