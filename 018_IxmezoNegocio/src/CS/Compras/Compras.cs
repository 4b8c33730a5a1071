using System;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.CS.Compras
{
    public class Compras
    {
        /// <summary>
        /// The constructor is private, so the single instance is obtained through Get().
        /// </summary>
        private Compras() { }

        /// <summary>
        /// Obtener instancia unica de la clase
        /// </summary>
        public static Compras Get()
        {
            return Singleton<Compras>.Instancia;
        }

        public void ModificarSustentoTributario(int compraId, int sustentoTributarioId)
        {
            try
            {
                // The flag returned when the transaction opens must be passed back on commit.
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Compras.Compras.Get().ModificarSustentoTributario(compraId, sustentoTributarioId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarSustentoTributario(string tipoCompra, int anio, int mes, int documentoId, int sustentoTributarioId, int iva)
        {
            try
            {
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Compras.Compras.Get().ModificarSustentoTributario(
                    tipoCompra,
                    anio,
                    mes,
                    documentoId,
                    sustentoTributarioId,
                    iva);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesCompraContabilizar> ConsultarComprobantesContabilizarPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesContabilizarPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int ObtenerBodegaId(int compraId)
        {
            try
            {
                int bodegaId = 0;

                List<Ixmezo.Entidades.Inventario> inventario = Ixmezo.Datos.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(compraId);
                // A purchase with no stock rows returns warehouse 0.
                if (inventario.Count > 0)
                {
                    bodegaId = inventario[0].BodegaId;
                }

                return bodegaId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        public string ConsultarDocumentosRelacionados(int CompraId)
        {
            try
            {
                System.Collections.ArrayList documentos = new System.Collections.ArrayList();
                // Returns null, not an empty string, when nothing is related. Only the first
                // record of each kind is listed.
                string relacionados = null;

                List<CuentaPorPagar> CPP = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(CompraId);
                if (CPP.Count > 0)
                {
                    documentos.Add("Cuentas Por Pagar (Factura) [ Número: " + CPP[0].Serie + "-" + CPP[0].Numero + "] ");
                }

                List<LibroDiario> LD = Ixmezo.Datos.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(CompraId);
                if (LD.Count > 0)
                {
                    documentos.Add("Comprobantes de Diario [ Número: " + LD[0].Serie + "-" + LD[0].Numero + "] ");
                }
                List<RetencionImpuesto> RI = Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(CompraId);
                if (RI.Count > 0)
                {
                    documentos.Add("Retención de Impuesto [ Número: " + RI[0].Serie + "-" + RI[0].Numero + "] ");
                }


                if (documentos.Count > 0)
                {
                    relacionados = "Este documento tiene movimientos relacionados: " + System.Environment.NewLine + System.Environment.NewLine;
                    foreach (var documento in documentos)
                    {
                        relacionados = relacionados + documento + System.Environment.NewLine;
                    }
                }

                return relacionados;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// Consultar
        /// </summary>
        public List<Ixmezo.Entidades.Compra> Consultar(int idCompra)
        {
            try
            {
                return Ixmezo.Datos.Compras.Compras.Get().Consultar(idCompra);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por numero
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {
                // The lookup is always limited to the establishment currently in Variables.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por numero para modificar estado
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaModificarEstado(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                // More than one match is an error, so callers receive either an empty list or
                // exactly one purchase.
                if (listaCompras.Count > 1)
                {
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar por numero para anular
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaAnular(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (listaCompras.Count > 1)
                {
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }
                if (listaCompras.Count == 1)
                {
                    // State 3 is the state the message treats as annulled, so annulled documents
                    // cannot be selected here.
                    if (listaCompras[0].EstadoDocumentoId == 3)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar por numero para restaurar
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaRestaurar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (listaCompras.Count > 1)
                {
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }
                if (listaCompras.Count == 1)
                {
                    // Only documents in state 3 can be restored. An empty result passes through
                    // unchanged.
                    if (listaCompras[0].EstadoDocumentoId != 3)
                    {
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Guardar
        /// </summary>
        public int Guardar(Modo modo, Compra compra)
        {
            try
            {
                int compraId = 0;
                switch (modo)
                {
                    case Modo.Agregar:
                        // Purchases flagged as expense ("S") write nothing and return 0.
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                        }
                        else
                        {
                            compraId = AgregarCompraInventario(compra);
                        }
                        break;
                    case Modo.Modificar:
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                        }
                        else
                        {
                            compraId = ModificarCompraInventario(compra);
                        }
                        break;
                }

                return compraId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Escribe detalle
        /// </summary>
        private static void WriteDetalleXml(string tag, string valor)
        {
            try
            {
                // An empty value is written as a single space, so the element is still emitted
                // with content.
                if (string.IsNullOrEmpty(valor))
                {
                    valor = " ";
                }
                _XmlWriter.WriteElementString(tag, valor);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex);
            }
        }

        private static XmlWriter _XmlWriter;
        /// <summary>
        /// Validar
        /// </summary>
        private void Validar(Compra compra)
        {
            decimal gravados = 0.0M;
            decimal noGravados = 0.0M;
            decimal excentos = 0.0M;
            decimal descuentoGravados = 0.0M;
            decimal descuentoNoGravados = 0.0M;
            decimal descuentoExcentos = 0.0M;
            decimal descuento = 0.0M;
            decimal subtotalGravados = 0.0M;
            decimal subtotalNoGravados = 0.0M;
            decimal subtotalExcentos = 0.0M;
            decimal subtotal = 0.0M;
            decimal iva = 0.0M;
            decimal total = 0.0M;

            decimal bienes = 0.0M;
            decimal servicios = 0.0M;
            decimal descuentoBienes = 0.0M;
            decimal descuentoServicios = 0.0M;
            decimal subtotalBienes = 0.0M;
            decimal subtotalServicios = 0.0M;
            decimal ivaBienes = 0.0M;
            decimal ivaServicios = 0.0M;

            int i = 0;

            Parametro parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            // This check repeats the one in AgregarCompraInventario, so the liquidation rule on
            // DocumentoId 9 also applies when Validar is called from modify.
            if (parametros.Validar_Proveedor_Compra.ToUpper().Equals("S"))
            {                

                if (compra.DocumentoId == 9)
                {
                    if (compra.Tercero.TipoIdentificacionId != 2)
                    {
                        throw new NegocioException("[COMPRA] Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.");
                    }
                }
            }
            
            foreach(DetalleCompraEdicion det in compra.Detalle)
            {
                if (det.Seleccionado)
                {
                    if ((string.IsNullOrEmpty(det.ProductoId.ToString()) || (det.ProductoId <= 0)))
                    {
                        throw new NegocioException("[COMPRA] Seleccione un producto en el registro No: " + (i + 1));
                    }

                    if ((string.IsNullOrEmpty(det.UnidadMedidaId.ToString()) || (det.UnidadMedidaId <= 0)))
                    {
                        throw new NegocioException("[COMPRA] Seleccione una unidad de medida en el registro No: " + (i + 1));
                    }

                    if ((string.IsNullOrEmpty(det.ConceptoRetencionImpuestoRentaId.ToString()) || (det.ConceptoRetencionImpuestoRentaId <= 0)))
                    {
                        throw new NegocioException("[COMPRA] Seleccione un concepto de retención de impuesto a la renta." + (i + 1));
                    }

                    if ((string.IsNullOrEmpty(det.Cantidad.ToString()) || (det.Cantidad <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                    }

                    if ((string.IsNullOrEmpty(det.CostoUnitario.ToString()) || (det.CostoUnitario <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Ingrese el costo unitario.");
                    }

                    if ((string.IsNullOrEmpty(det.Total.ToString()) || (det.Total <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Calcular total para este producto.");
                    }

                    if ((string.IsNullOrEmpty(det.Total.ToString()) || (det.Total <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Calcular total para este producto.");
                    }

                    if (det.CostoUnitario != (det.PrecioUnitario - det.DescuentoUnitario))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de descuento.");
                    }

                    if ((det.ImpuestoValorAgregadoId.Equals(2)) || (det.ImpuestoValorAgregadoId.Equals(3)))
                    {
                        if (det.PorcentajeIVA <= 0.0M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Porcentaje de IVA debe ser mayor a 0.");
                        }

                        // The unit VAT is rounded to the configured cost decimals, not to cents.
                        // For example, a cost of 10.00 at 12% gives 1.20. The value is computed
                        // here but the checks below do not use it.
                        decimal iVAUnitario = decimal.Round(det.CostoUnitario.Value * det.PorcentajeIVA / 100.0M, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);

                        decimal subtotalTemp = 0.0M;
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (det.UnidadesBulto > 0.0M)
                            {
                                // With additional product codes enabled, the unit price is
                                // recalculated from the bulk cost and written back onto the line
                                // before the subtotal check. For example, CostoBulto 25.00 /
                                // UnidadesBulto 12 = 2.08333333 (8 decimals). Lines from the
                                // caller must therefore have been built with the same formula.
                                det.PrecioUnitario = decimal.Round(det.CostoBulto.Value / det.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                det.PrecioUnitario = det.CostoBulto.Value;
                            }
                        }

                        // This recomputes the line subtotal from the possibly rewritten unit
                        // price, rounded half away from zero to cents. For example, 2.08333333 ×
                        // 12 = 24.99999996, which becomes 25.00.
                        subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        decimal subtotalDescuento = decimal.Round(det.DescuentoUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // The net subtotal is taken from the stored line values, not from the
                        // recomputed ones. The checks below only prove that the stored figures
                        // agree with each other.
                        decimal subtotalNeto = det.Subtotal.Value - det.SubtotalDescuento.Value;
                        // VAT is computed from the stored net subtotal, rounded to cents. For
                        // example, a net of 24.50 at 12% gives 2.94.
                        decimal subtotalIVA = decimal.Round(det.SubtotalNeto.Value * det.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
                        // The line total must equal net plus VAT exactly, with no tolerance. 24.50
                        // + 2.94 must be stored as 26.44.
                        decimal totalTemp = det.SubtotalNeto.Value + det.SubtotalIVA.Value;

                        if (det.Subtotal != subtotalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal.");
                        }

                        if (det.SubtotalDescuento != subtotalDescuento)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo Subtotal Descuento.");
                        }

                        if (det.SubtotalNeto != subtotalNeto)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal Neto.");
                        }

                        if (det.SubtotalIVA != subtotalIVA)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal IVA.");
                        }

                        if (det.Total != totalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Total.");
                        }
                    }
                    else
                    {
                        // This branch covers lines whose VAT id is not 2 or 3. Such lines must
                        // carry no unit VAT and no VAT subtotal, and their total must equal their
                        // net subtotal.
                        decimal subtotalTemp = decimal.Round(0.0M, 2, MidpointRounding.AwayFromZero);
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (det.UnidadesBulto > 0.0M)
                            {
                                // When bulk units are known, the bulk price is divided first and
                                // rounded to 8 decimals, then multiplied by the quantity and
                                // rounded to cents. The order of the two roundings matters for
                                // matching the stored subtotal.
                                subtotalTemp = decimal.Round(det.CostoBulto.Value / det.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                                subtotalTemp = decimal.Round(subtotalTemp * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        decimal descuentoUnitario = decimal.Round(det.DescuentoUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        decimal subtotalNeto = det.Subtotal.Value - det.SubtotalDescuento.Value;
                        decimal subtotalIva = det.SubtotalNeto.Value;

                        if (det.IVAUnitario > 0.00M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de IVA unitario.");
                        }

                        if (det.Subtotal != subtotalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal.");
                        }

                        if (det.SubtotalDescuento != descuentoUnitario)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo Subtotal Descuento.");
                        }

                        if (det.SubtotalNeto != subtotalNeto)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal Neto.");
                        }

                        if (det.SubtotalIVA > 0.00M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal IVA.");
                        }

                        // For lines without VAT the total must be exactly the net subtotal.
                        if (det.Total != subtotalIva)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Total.");
                        }
                    }

                    i = i + 1;

                    // Only selected lines reach this point, and each one has passed its per-line
                    // checks. VAT ids 2 and 3 add to the taxed totals, 1 to the untaxed totals and
                    // 5 to the exempt totals. Any other id adds only to the overall subtotal.
                    if ((det.ImpuestoValorAgregadoId == 2)
                            || (det.ImpuestoValorAgregadoId == 3))
                    {
                        gravados = gravados + det.Subtotal.Value;
                        descuentoGravados = descuentoGravados + det.SubtotalDescuento.Value;
                        subtotalGravados = subtotalGravados + det.SubtotalNeto.Value;
                        iva = iva + det.SubtotalIVA.Value;
                        // The split into goods and services depends on the text of Genero. A taxed
                        // line whose Genero is neither text counts as taxed but goes into neither
                        // bucket.
                        if (det.Genero.ToUpper().ToString().Equals("FISICO"))
                        {
                            bienes = bienes + det.Subtotal.Value;
                            descuentoBienes = descuentoBienes + det.SubtotalDescuento.Value;
                            subtotalBienes = subtotalBienes + det.SubtotalNeto.Value;
                        }
                        if (det.Genero.ToUpper().ToString().Equals("SERVICIO"))
                        {
                            servicios = servicios + det.Subtotal.Value;
                            descuentoServicios = descuentoServicios + det.SubtotalDescuento.Value;
                            subtotalServicios = subtotalServicios + det.SubtotalNeto.Value;
                        }
                    }

                    if (det.ImpuestoValorAgregadoId == 1)
                    {
                        noGravados = noGravados + det.Subtotal.Value;
                        descuentoNoGravados = descuentoNoGravados + det.SubtotalDescuento.Value;
                        subtotalNoGravados = subtotalNoGravados + det.SubtotalNeto.Value;
                    }

                    if (det.ImpuestoValorAgregadoId == 5)
                    {
                        excentos = excentos + det.Subtotal.Value;
                        descuentoExcentos = descuentoExcentos + det.SubtotalDescuento.Value;
                        subtotalExcentos = subtotalExcentos + det.SubtotalNeto.Value;
                    }

                    subtotal = subtotal + det.SubtotalNeto.Value;

                }

            }


            // When weight detail is required, each selected line's weight rows must add up exactly
            // to the line total. Their grand total must also equal the document total, which
            // includes VAT and miscellaneous charges.
            if (compra.ValidarDetallePeso)
            {
                decimal sumaDetalleTotal = 0.00M;
                decimal sumaDetalleTotalImporte = 0.00M;

                foreach (var det in compra.Detalle)
                {
                    if (det.Seleccionado)
                    {
                        // The per-line sum is reset for each selected line. A line with no weight
                        // rows adds up to zero and fails against any positive total.
                        sumaDetalleTotal = 0.00M;
                        foreach (Ixmezo.Entidades.DetallePesoCompra detPeso in det.DetallePesoCompra)
                        {
                            sumaDetalleTotal += detPeso.Total;
                        }
                        sumaDetalleTotalImporte += sumaDetalleTotal;

                        if (sumaDetalleTotal != det.Total)
                        {
                            throw new NegocioException("[COMPRA] " + det.Producto.Codigo + "-" + det.Producto.Nombre + Environment.NewLine + "Total de detalle de peso no coincide con total de detalle de la compra.");
                        }
                    }
                }

                if (sumaDetalleTotalImporte != compra.Total)
                {
                    throw new NegocioException("[COMPRA] Total de detalle de peso no coincide con total de la compra.");
                }
            }

            // i counts only the selected lines that passed validation. Zero selected lines is an
            // error only when the purchase carries products.
            if ((i == 0) && compra.Productos)
            {
                throw new NegocioException("[COMPRA] Ingrese un producto en el detalle.");
            }
            // When the purchase is entered without products, the header's own taxed, untaxed and
            // exempt bases are used. This makes the equality checks for those three values hold by
            // construction.
            if (!compra.Productos)
            {
                gravados = compra.Gravados;
                noGravados = compra.NoGravados;
                excentos = compra.Excentos;
            }
            // Header discounts always come from the document, even when lines were summed.
            // Discounts set on the lines must therefore be mirrored in the header to pass the
            // checks below.
            descuentoGravados = compra.DescuentoGravados;
            descuentoNoGravados = compra.DescuentoNoGravados;
            descuentoExcentos = compra.DescuentoExcentos;
            descuento = descuentoGravados + descuentoNoGravados + descuentoExcentos;
            subtotalGravados = gravados - descuentoGravados;
            subtotalNoGravados = noGravados - descuentoNoGravados;
            subtotalNoGravados = excentos - descuentoExcentos;

            subtotalBienes = bienes - descuentoBienes;
            subtotalServicios = servicios - descuentoServicios;

            // The subtotal is all bases less total discount. For example, taxed 100, untaxed 20,
            // exempt 0, with discounts of 10 and 0, gives 110.
            subtotal = gravados + noGravados + excentos - descuento;
            // Goods and services VAT are each rounded to cents on their own. Their sum can
            // therefore differ by a cent from the overall VAT rounded once.
            ivaBienes = decimal.Round(subtotalBienes * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            ivaServicios = decimal.Round(subtotalServicios * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            // VAT is recomputed on the taxed base after discount, using the header percentage. For
            // example, (100 − 10) × 12% = 10.80. The total then adds miscellaneous charges, for
            // example 110 + 10.80 + 5 = 125.80.
            iva = decimal.Round(subtotalGravados * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            total = subtotal + iva + compra.Miscelaneos;

            // The two checks reject a header percentage that is set while VAT comes out at zero,
            // and a zero percentage while VAT is positive. Both apply only when a taxed base
            // exists.
            if ((compra.PorcentajeIVA > 0.0M) && (iva <= 0.0M) && (gravados > 0.0M))
            {
                throw new NegocioException("[COMPRA] Error, porcentaje de IVA asignado pero no calculado.");
            }
            if ((compra.PorcentajeIVA <= 0.0M) && (iva > 0.0M) && (gravados > 0.0M))
            {
                throw new NegocioException("[COMPRA] Error en asignación de Porcentaje IVA.");
            }
            // Every comparison in this section is an exact decimal equality, so the client must
            // round in the same way, half away from zero, to cents.
            if (compra.Gravados != gravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Gravados.");
            }
            if (compra.NoGravados != noGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de No Gravados.");
            }
            if (compra.Excentos != excentos)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Excentos.");
            }
            if (compra.Descuento != descuento)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Descuento.");
            }
            if (compra.SubtotalGravados != subtotalGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Gravados.");
            }
            if (compra.SubtotalNoGravados != subtotalNoGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal No Gravados.");
            }
            if (compra.SubtotalExcentos != subtotalExcentos)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Excentos.");
            }
            if (compra.Subtotal != subtotal)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal.");
            }

            if (compra.SubtotalBienes != subtotalBienes)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Bienes.");
            }
            if (compra.SubtotalServicios != subtotalServicios)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Servicios.");
            }


            if (compra.IVA != iva)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA.");
            }

            if (compra.IVABienes != ivaBienes)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA Bienes.");
            }
            if (compra.IVAServicios != ivaServicios)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA Servicios.");
            }


            if (compra.Total != total)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Total.");
            }

            // An authorization number for the reference is required only when a withholding is
            // saved with a positive total. Series and number are always required.
            if (compra.Retencion.Guardar && compra.TotalRetenciones > 0.0M)
            {
                if (string.IsNullOrEmpty(compra.AutorizacionReferencia))
                {
                    throw new NegocioException("[COMPRA] Ingrese el número de autorización del documento de referencia.");
                }
            }
            if (string.IsNullOrEmpty(compra.SerieReferencia))
            {
                throw new NegocioException("[COMPRA] Ingrese la serie del número del documento de referencia.");
            }
            if (string.IsNullOrEmpty(compra.NumeroReferencia))
            {
                throw new NegocioException("[COMPRA] Ingrese el número del documento de referencia.");
            }
        }

        /// <summary>
        /// Agregar compra inventario
        /// </summary>
        private int AgregarCompraInventario(Compra compra)
        {
            // The thread culture is replaced before anything else and is not restored when the
            // method returns. The dd/MM/yyyy patterns drive Convert.ToDateTime and the decimal
            // formats in later messages on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo dtfi = new CultureInfo("es-PE");
            dtfi.DateTimeFormat.DateSeparator = "/";
            dtfi.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            dtfi.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = dtfi;
            Thread.CurrentThread.CurrentUICulture = dtfi;

            // This is built outside the try block. A failure looking up the document here reaches
            // the caller unwrapped and without the reference prefix.
            string infoReferencia = "Documento: " + Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;

            try
            {
                // The parameters are reloaded into the shared Variables, so every later check in
                // this save reads fresh settings.
                Variables.Parametros = Parametros.Get().Consultar();

                Ixmezo.Entidades.Tercero tercero = Terceros.Get().Consultar(compra.TerceroId)[0];
                Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                if (!tercero.EstadoContribuyente.ToUpper().Equals("ACTIVO"))
                {
                    throw new NegocioException("[COMPRA] El tercero tiene estado: " + tercero.EstadoContribuyente + ".");
                }

                #region Proveedor Consumidor Final

                // Suppliers with identification type 4 are refused before any other supplier rule
                // runs.
                if (tercero.TipoIdentificacionId == 4)
                {
                    throw new NegocioException("[COMPRA] No esta permitido ingresar compras a proveedores con tipo de identificación 'CONSUMIDOR FINAL'.");
                }

                #endregion

                #region Validar Proveedores

                if (Variables.Parametros.Validar_Proveedor_Compra.ToUpper().Equals("S"))
                {
                    if (compra.DocumentoId == 1)
                    {
                        if (tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                        {
                            throw new NegocioException("[COMPRA] Este contribuyente es de clase RISE, por favor seleccione el documento de Nota de Venta de Compra.");
                        }
                        if (tercero.TipoIdentificacionId == 2)
                        {
                            throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                        }

                    }

                    if (compra.DocumentoId == 59)
                    {
                        if (!tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                        {
                            throw new NegocioException("[COMPRA] Este contribuyente NO es de clase RISE, por favor seleccione el documento de Factura de Compra.");
                        }
                        if (tercero.TipoIdentificacionId == 2)
                        {
                            throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                        }
                    }

                    if (compra.DocumentoId == 9)
                    {
                        if (!(tercero.TipoIdentificacionId == 2))
                        {
                            throw new NegocioException("[COMPRA] Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.");
                        }
                    }
                    
                    
                }

                #endregion


                #region Validar Documento Referencia

                if ((compra.DocumentoId == 1) || (compra.DocumentoId == 59))
                {

                    // For documents 1 and 59, duplicates are searched per supplier. For other
                    // documents the reference series and number must be unique for the document
                    // regardless of supplier.
                    List<Ixmezo.Entidades.Compra> nvc = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(compra.TerceroId, compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                    if (nvc.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] Este proveedor ya tiene una factura de compra con la serie y número de referencia ingresados.");
                    }
                }
                else
                {
                    List<Ixmezo.Entidades.Compra> rise = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia(compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                    if (rise.Count > 0)
                    {
                        string strMensaje = "[COMPRA] El número de referencia ingresado ya esta registrado en la liquidación de compra No. " + rise[0].Serie + "-" + rise[0].Numero.ToString();
                        throw new  NegocioException(strMensaje);
                    }
                }

                #endregion

                #region Validar Retenciones de Fuente

                // The existing-withholding checks run before the transaction starts. The same
                // lookups are repeated after the payable is created, because the data can change
                // between the two points.
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M))
                {
                    List<RetencionImpuesto> retenciones = Ixmezo.Datos.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                    if (retenciones.Count > 0)
                    {
                        List<Ixmezo.Entidades.Compra> comprasRI =  Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                        if (comprasRI.Count > 0)
                        {
                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero +  ".");
                        }
                        // compra.CompraId is not yet assigned when adding, so this lookup uses
                        // whatever id the caller placed on the entity.
                        List<CuentaPorPagar> cpps = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                        if (cpps.Count > 0)
                        {
                            detallecpps = Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                        }
                        if (detallecpps.Count > 0)
                        {
                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                        }
                        
                        // The user is asked directly from this layer, and the dialog blocks the
                        // thread. The default button is No, so pressing Enter cancels.
                        string respuesta = MessageBox.Show("[COMPRA] Existe una retención con la numeración ingresada y no se encuentra relacionada a ninguna compra. " + System.Environment.NewLine +
                                "Esta retención se modificará y se enlazará a la presente compra. " + Environment.NewLine +
                                "¿Desea Continuar?", Variables.TituloAplicacion,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2).ToString();
                        // The dialog result is compared through its enum name. "No" is the text
                        // produced by DialogResult.No.ToString().
                        if (respuesta == "No")
                        {
                            throw new NegocioException("Operación cancelada por el usuario.");
                        }
                        if (compra.DocumentoId != retenciones[0].DocumentoId)
                        {
                            throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                        }
                        if (compra.TerceroId != retenciones[0].TerceroId)
                        {
                            throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                        }
                        if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                            (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                            (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                        {
                            throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                        }
                    }
                }

                #endregion
                                
                #region Validar Información de Compra

                #region Validar
                // Only documents 1, 9 and 59 open a transaction, each with its own audit and
                // permission constants. Any other document leaves bandera false, and that value is
                // what gets passed to ConfirmarTransaccion.
                bool bandera = false;
                if (compra.DocumentoId == 1)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_INGRESO_NOTAVENTACOMPRA,
                                 Constantes.PERMISOS.NVC_INGRESO);
                }
                else if (compra.DocumentoId == 9)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_INGRESO_LIQUIDACION_COMPRAS_BIENES_SERVICIOS,
                                 Constantes.PERMISOS.LCBS_INGRESO);
                }
                else if (compra.DocumentoId == 59)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_INGRESO_FACTURACOMPRA,
                                 Constantes.PERMISOS.FAC_INGRESO);
                }

                // A DateTime always formats to a non-empty short date, so the real date checks are
                // the validator calls below.
                if (string.IsNullOrEmpty(compra.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("[COMPRA] Ingrese la fecha de emisión.");
                }
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaEmision), "[COMPRA] Error en el formato de fecha de emisión.");
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaVencimiento), "[COMPRA] Error en el formato de fecha de vencimiento.");
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaCaducidadReferencia), "[COMPRA] Error en el formato de fecha de caducidad.");

                // The withholding dates are copied from the purchase just before they are
                // compared. This means the date checks below cannot fail through these fields.
                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;
                compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;

                Validaciones.Autorizacion.Get().Validar(compra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                Validaciones.Serie.Get().Validar(compra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
                Validaciones.Numero.Get().Validar(compra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
                {
                    Validaciones.Serie.Get().Validar(compra.Retencion.Serie, "[COMPRA] Error en el formato de número de serie de la retención.");
                    Validaciones.Numero.Get().Validar(compra.Retencion.Numero, "[COMPRA] Error en el número de la retención.");
                    if (compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("N"))
                    {
                        Validaciones.Autorizacion.Get().Validar(compra.Retencion.Autorizacion, "[COMPRA] Error en el formato de número de autorización de la retención");
                    }
                }
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
                {
                    if (compra.Retencion.FechaEmision < compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                    }
                    if (compra.Retencion.FechaEmision < compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                    }
                    if (compra.Retencion.FechaEmisionReferencia != compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la referencia de la retención de impuestos debe ser igual a la fecha de emisión de la compra.");
                    }
                    // The withholding's reference fields are overwritten with the purchase's own
                    // reference. Later matches against an existing withholding compare these same
                    // values.
                    compra.Retencion.AutorizacionReferencia = compra.AutorizacionReferencia;
                    compra.Retencion.SerieReferencia = compra.SerieReferencia;
                    compra.Retencion.NumeroReferencia = compra.NumeroReferencia;
                }

                if (compra.Productos)
                {
                    // The warehouse is required only when the purchase has products and ProcesoId
                    // is 59.
                    if ((string.IsNullOrEmpty(compra.BodegaId.ToString()) || (compra.BodegaId <= 0)) && compra.ProcesoId == 59)
                    {
                        throw new NegocioException("[COMPRA] Seleccione una bodega.");
                    }
                }

                if ((string.IsNullOrEmpty(compra.DocumentoId.ToString()) || (compra.DocumentoId <= 0)))
                {
                    throw new NegocioException("[COMPRA] Seleccione un documento.");
                }

                if ((string.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || (compra.PuntoEmisionId <= 0)))
                {
                    throw new NegocioException("[COMPRA] Seleccione un punto de emision.");
                }

                if ((string.IsNullOrEmpty(compra.TerceroId.ToString()) || (compra.TerceroId <= 0)))
                {
                    throw new NegocioException("[COMPRA] Seleccione un tercero.");
                }

                if ((string.IsNullOrEmpty(compra.FormaPagoId.ToString()) || (compra.FormaPagoId <= 0)))
                {
                    throw new NegocioException("[COMPRA] Seleccione una forma de pago.");
                }

                if (compra.SustentoTributarioId <= 0)
                {
                    throw new NegocioException("[COMPRA] Seleccione un sustento tributario.");
                }

                // The payment term and the balance must agree. With no credit days the balance
                // must be zero, and with credit days it must be positive.
                if (compra.FormaPago.Dias <= 0)
                {
                    if (compra.Saldo > 0.00M)
                    {
                        throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
                    }
                }

                if (compra.FormaPago.Dias > 0)
                {
                    if (compra.Saldo <= 0.00M)
                    {
                        throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
                    }
                }
                
                if (compra.Total <= 0.0M)
                {
                    throw new NegocioException("[COMPRA] No existe total del documento.");
                }

                // This compares the caller's accounting date. Two lines below, that date is
                // replaced by compra.Fecha, so the stored value is never checked against the issue
                // date.
                if (compra.FechaContabilizacion < compra.FechaEmision)
                {
                    throw new NegocioException("[COMPRA] La fecha de contabilizacion debe ser mayor o igual a la fecha de emisión.");
                }

                // The total checks in Validar run only after the header checks have passed. A
                // header error is therefore reported before any arithmetic error.
                Validar(compra);

                compra.EstadoDocumentoId = 1;
                compra.FechaContabilizacion = compra.Fecha;

                if (compra.NumeracionManual)
                {
                    // With manual numbering, the typed series and number are kept and only the
                    // authorization is read, through the lookup that does not update the sequence.
                    // Otherwise series, number and authorization all come from the sequence
                    // lookup.
                    Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(compra.DocumentoId, compra.PuntoEmisionId)[0];
                    compra.Autorizacion = numeracion.Autorizacion;
                }
                else
                {
                    Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Sistema.Documentos.Get().ConsultarNumeracion(compra.DocumentoId, compra.PuntoEmisionId)[0];
                    compra.Numero = numeracion.Numero;
                    compra.Serie = numeracion.Serie;
                    compra.Autorizacion = numeracion.Autorizacion;
                }

                if (string.IsNullOrEmpty(compra.Serie))
                {
                    throw new NegocioException("[COMPRA] Error, la serie de documento es nula.");
                }
                if (string.IsNullOrEmpty(compra.Numero.ToString()))
                {
                    throw new NegocioException("[COMPRA] Error, el número de documento es nulo.");
                }

                Validaciones.Autorizacion.Get().Validar(compra.Autorizacion, "[COMPRA] Error en el número de autorización del número del sistema de la compra.");
                Validaciones.Serie.Get().Validar(compra.Serie, "[COMPRA] Error en el número de serie del número del sistema de la compra.");

                // The system number must be unique within the current establishment for this
                // document. The lookup goes through this class, so it is scoped by
                // Variables.Establecimiento.
                List<Ixmezo.Entidades.Compra> todas = Get().ConsultarPorNumero(compra.DocumentoId, compra.Serie, compra.Numero);
                if (todas.Count != 0)
                {
                    throw new NegocioException("[COMPRA] El número de la compra que intenta guardar ya existe. " + compra.Numero.ToString() + Environment.NewLine + "Modifique el numero en la ventana numeracion de documentos");
                }

                if (compra.CompraSujetaRetencion)
                {
                    compra.SujetaRetencion = "S";
                }
                else
                {
                    compra.SujetaRetencion = "N";
                }

                // Subject-to-withholding and withholding data must go together: either both are
                // present or neither is.
                if (compra.CompraSujetaRetencion)
                {
                    if (!compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] Ingrese los datos de la retención.");
                    }
                }

                if (!compra.CompraSujetaRetencion)
                {
                    if (compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] La compra no debe tener retención.");
                    }
                }

                #endregion

                #endregion

                #region Agregar Compra

                // The header insert returns the new id. Every child row below is keyed on it.
                compra.CompraId = Ixmezo.Datos.Compras.Compras.Get().Agregar(compra);

                // Existing detail rows for the new id are cleared before the lines are inserted,
                // so only the rows written below remain.
                Ixmezo.Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);

                // The id is checked only after the header insert and the detail delete have run
                // with it. A value of zero or less stops the save before any detail, stock or
                // payable rows are written.
                if (string.IsNullOrEmpty(compra.CompraId.ToString()) || (compra.CompraId <= 0))
                {
                    throw new NegocioException("[COMPRA] Error en id de documento.");
                }

                AuditoriaDocumentos.Get().Ingresado(compra.DocumentoId, compra.CompraId);

                #endregion

                #region Agregar Detalle Compra

                decimal nc = decimal.Round(0.0M, 2, MidpointRounding.AwayFromZero);
                foreach (DetalleCompraEdicion det in compra.Detalle)
                {
                    // A selected line with quantity zero or less is skipped silently, and it adds
                    // nothing to nc.
                    if (det.Seleccionado && (det.Cantidad > 0))
                    {
                        Ixmezo.Entidades.DetalleCompra detcom = new Ixmezo.Entidades.DetalleCompra();
                        detcom.CompraId = compra.CompraId;
                        detcom.ProductoId = det.ProductoId;
                        detcom.ConceptoRetencionImpuestoRentaId = det.ConceptoRetencionImpuestoRentaId;
                        detcom.UnidadMedidaId = det.UnidadMedidaId;
                        detcom.ImpuestoValorAgregadoId = det.ImpuestoValorAgregadoId;
                        detcom.Cantidad = det.Cantidad.Value;
                        detcom.Total = det.Total.Value;
                        detcom.CostoUnitario = det.CostoUnitario.Value;
                        detcom.PrecioUnitario = det.PrecioUnitario.Value;
                        detcom.IVAUnitario = det.IVAUnitario;
                        detcom.PorcentajeIVA = det.PorcentajeIVA;
                        detcom.PorcentajeDescuento = det.PorcentajeDescuento.Value;
                        detcom.DescuentoUnitario = det.DescuentoUnitario.Value;
                        detcom.SubtotalIVA = det.SubtotalIVA.Value;
                        detcom.SubtotalDescuento = det.SubtotalDescuento.Value;
                        detcom.Subtotal = det.Subtotal.Value;
                        detcom.SubtotalNeto = det.SubtotalNeto.Value;
                        detcom.Genero = det.Genero;
                        detcom.GestionarSeries = det.GestionarSeries;
                        detcom.CostoBulto = det.CostoBulto.Value;
                        detcom.CantidadBultos = det.CantidadBultos.Value;
                        detcom.UnidadesBulto = det.UnidadesBulto;
                        detcom.UnidadesAdicionalesBulto = det.UnidadesAdicionalesBulto.Value;
                        
                        // A unit discount without a discount percentage is rejected per line, so
                        // the two fields must be set together.
                        if ((detcom.DescuentoUnitario > 0.00M) && (detcom.PorcentajeDescuento == 0.00M))
                        {
                            throw new Exception("Existe un error entre Descuento Unitario y Porcentaje de Descuento [" + detcom.DescuentoUnitario + "/" + detcom.PorcentajeDescuento + "]");
                        }

                        try
                        {
                            // Any value that Convert.ToDateTime cannot parse under the culture set
                            // above aborts the whole save and names the product.
                            detcom.FechaCaducidad = Convert.ToDateTime(det.FechaCaducidad);
                        }
                        catch
                        {
                            throw new Exception("Error en fecha de caducidad de producto " + det.NombreProducto);
                        }

                        // nc adds up quantities, not amounts. Three lines with quantities 2, 1.5
                        // and 10 give nc = 13.50, and that figure is taken off the supplier's
                        // available balance below.
                        nc = decimal.Round(nc + det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // The new detail id is stored back on the editing line, because the serial
                        // and weight rows below reference it.
                        det.DetalleCompraId = Ixmezo.Datos.Compras.DetalleCompra.Get().Agregar(detcom);
                        detcom.DetalleCompraId = det.DetalleCompraId;
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarDatosBultos(detcom);

                        // Last-purchase cost is updated only for products flagged with "S". With
                        // additional codes enabled, the bulk-aware update and the code price
                        // refresh are used. Otherwise the plain price and quantity update is used.
                        if (det.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                            {
                                if (det.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                                {
                                    Ixmezo.Negocio.CS.Sistema.Productos.Get().Modificar(det.Producto, compra.BodegaId, compra.FechaEmision, det.Cantidad.Value, det.PrecioUnitario.Value, det.CostoBulto.Value);
                                    Ixmezo.Negocio.CS.Sistema.Productos.Get().ModificarPrecioCodigoProducto(det.ProductoId);
                                }
                            }
                            else
                            {
                                Ixmezo.Negocio.Sistema.Productos.Get().Modificar(det.ProductoId, det.PrecioUnitario.Value, det.Cantidad.Value);
                                
                            }
                        }

                        compra.DetalleCompra.Add(detcom);

                        // A serial is created and linked only when it is selected. Serials of
                        // unselected or skipped lines are not stored.
                        foreach (DetalleSeriesProductos detser in det.DetalleSeriesProductos)
                        {
                            if (detser.Seleccionado)
                            {
                                detser.SerieProductoId = Ixmezo.Negocio.Inventario.SeriesProductos.Get().Agregar(det.ProductoId, detser.Serie);
                                Ixmezo.Negocio.Compras.DetalleSerieProductoCompra.Get().Agregar(det.DetalleCompraId, detser.SerieProductoId);
                            }
                        }

                        // Weight rows are stored only for lines whose Genero is "FISICO". Lines of
                        // any other type drop them, even though Validar summed them.
                        if (detcom.Genero.ToUpper().Equals("FISICO"))
                        {
                            foreach (Ixmezo.Entidades.DetallePesoCompra detpeso in det.DetallePesoCompra)
                            {
                                detpeso.DetalleCompraId = det.DetalleCompraId;
                                Ixmezo.Datos.Compras.DetallePesoCompra.Get().Agregar(detpeso);
                            }
                        }
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(det.DetalleCompraId, detcom.FechaCaducidad);
                    }
                }

                #endregion

                #region Modificar Cupos

                if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                {
                    decimal cupoMaximo = 0.00M;
                    decimal cupoActual = 0.00M;

                    List<Ixmezo.Entidades.TerceroProveedor> terceroProveedor = null;
                    terceroProveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);

                    if (terceroProveedor.Count > 0)
                    {
                        cupoMaximo = terceroProveedor[0].CupoMaximoCompra;
                        // The new balance is the stored CupoDisponible less nc. For example, 100
                        // available and nc 30 leaves 70, which is written back further down. A
                        // result below zero stops the save.
                        cupoActual = terceroProveedor[0].CupoDisponible - nc;
                    }
                    else
                    {
                        // With no supplier record the balance starts at zero, so any selected
                        // quantity makes it negative and the check below throws.
                        cupoActual = cupoActual - nc;
                    }

                    if (cupoActual < 0.00M)
                    {
                        throw new NegocioException("[COMPRA] El cupo disponible [" + terceroProveedor[0].CupoDisponible + "] " +
                                         " de un cupo máximo de compra de [" + terceroProveedor[0].CupoMaximoCompra + "], " +
                                         " ya se ha superado [" + nc + "].");
                    }

                    // The supplier record is read again here to get the id for the update. The
                    // first read only supplied the amounts.
                    List<Ixmezo.Entidades.TerceroProveedor> terceroProveedorUpdate = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                    Ixmezo.Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(terceroProveedorUpdate[0].TerceroProveedorId, cupoActual);
                }

                #endregion

                #region Agregar Movimientos de Inventario

                // Stock movements and the warehouse link are written only when products are
                // received and ProcesoId is 59. The old link is removed first so that only one
                // link remains.
                if ((compra.RecibirProductos) && (compra.ProcesoId == 59))
                {
                    Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(compra);
                    Ixmezo.Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    Ixmezo.Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId, compra.CompraId);
                }

                #endregion

                #region Agregar Cuenta Por Pagar por Compra

                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = new CuentaPorPagar();

                bool existeCuentaPorPagar = false;

                // In INDIVIDUAL mode a payable is always created. In other modes one is created
                // only for credit terms or when the outflow has a positive value for
                // ObtenerValor(2).
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    existeCuentaPorPagar = true;
                }          
                else
                {
                    if (compra.FormaPago.Dias > 0)
                    {
                        existeCuentaPorPagar = true;
                    }
                    else
                    { 
                        if (compra.Egreso.ObtenerValor(2) > 0)
                        {
                            existeCuentaPorPagar = true;
                        }
                    }
                }

                if (existeCuentaPorPagar)
                {
                    cuentaPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }

                #endregion

                #region Agregar Retenciones de Impuestos

                int retencionImpuestoId = 0;
                bool agregarRetencion = false;
                bool modificarRetencion = false;

                // The withholding is looked up again by series and number within the transaction.
                // A match is reused and relinked only if it belongs to no other purchase or
                // payable and matches document, supplier and reference.
                if (compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M) && compra.CompraSujetaRetencion)
                {
                    compra.Retencion.DocumentoId = compra.DocumentoId;
                    compra.Retencion.FechaEmision = compra.FechaEmision;
                    compra.Retencion.Notas = "Comprobante generado automáticamente.";
                    List<RetencionImpuesto> retenciones = Ixmezo.Datos.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                    if (retenciones.Count > 0)
                    {

                        List<Ixmezo.Entidades.Compra> comprasRI =  Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                        if (comprasRI.Count > 0)
                        {
                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                        }
                        List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps =  Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                        if (detallecpps.Count > 0)
                        {
                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                        }
                        if (compra.DocumentoId != retenciones[0].DocumentoId)
                        {
                            throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                        }
                        if (compra.TerceroId != retenciones[0].TerceroId)
                        {
                            throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                        }
                        if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                            (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                            (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                        {
                            throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                        }

                        // Numbering for the reused withholding is switched off, so that it keeps
                        // the series and number it already has.
                        compra.Retencion.AsignarNumeracionManual(false);
                        modificarRetencion = true;
                        retencionImpuestoId = retenciones[0].RetencionImpuestoId;
                    }
                    else
                    {
                        agregarRetencion = true;
                    }
                }

                // A purchase not subject to withholding still stores one income-tax concept row,
                // carrying the header concept and the whole subtotal as the amount.
                if (!compra.CompraSujetaRetencion)
                {
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    ConceptoRetencionImpuestoRenta_Compra ConceptoRetencionImpuestoRentaPorCompra = new ConceptoRetencionImpuestoRenta_Compra();
                    ConceptoRetencionImpuestoRentaPorCompra.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                    ConceptoRetencionImpuestoRentaPorCompra.CompraId = compra.CompraId;
                    ConceptoRetencionImpuestoRentaPorCompra.Monto = compra.Subtotal;
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(ConceptoRetencionImpuestoRentaPorCompra);
                }

                // When a payable exists, the withholding is linked to it. Otherwise it is added
                // through the purchase alone.
                if (agregarRetencion)
                {
                    if (existeCuentaPorPagar)
                    {
                        retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                    }
                    else
                    {
                        retencionImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                    }
                }

                if (modificarRetencion)
                {
                    compra.Retencion.RetencionImpuestoId = retencionImpuestoId;
                    if (existeCuentaPorPagar)
                    {
                        Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                    }
                    else
                    {
                        Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Modificar(compra);
                    }
                }

                #endregion

                #region Modo Contabilización Compras = Individual

                // In INDIVIDUAL mode the journal entry is generated immediately for process 59 and
                // this purchase, and only when a payable was created.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    if (existeCuentaPorPagar)
                    {
                        Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(59, compra.CompraId);
                    }
                }

                #endregion

                #region Egreso
                // The outflow payment is recorded only with a positive amount and with
                // CalcularEgreso set, and it follows the same rule used for the payable. The
                // payable created above is passed in so that the payment can apply to it.
                if (compra.Egreso.Monto > 0.00M && compra.CalcularEgreso)
                {
                    bool existeEgreso = false;

                    if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                    {
                        existeEgreso = true;
                    }
                    else
                    {
                        if (compra.FormaPago.Dias > 0)
                        {
                            existeEgreso = true;
                        }
                        else
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0)
                            {
                                existeEgreso = true;
                            }
                        }
                    }

                    if (existeEgreso)
                    {
                        Ixmezo.Negocio.Contabilidad.LibroCaja.Get().PagarCompraAgregar(compra, cuentaPorPagar);
                    }
                }
                #endregion

                #region Agregar Finca
                // The farm link is replaced rather than added to, so each purchase keeps one farm.
                if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().EliminarPorCompra(compra.CompraId);
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().Agregar(compra.CompraId, compra.Finca.FincaId);
                }
                #endregion

                // The commit comes last. Any exception before it skips the commit and reaches the
                // caller as a NegocioException carrying only the message, prefixed with the
                // document reference.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);

                return compra.CompraId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException("[" + infoReferencia + "] " + ex.Message);
            }
        }

        /// <summary>
        /// Modificar compra inventario
        /// </summary>
        private int ModificarCompraInventario(Compra compra)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo dtfi = new CultureInfo("es-PE");
            dtfi.DateTimeFormat.DateSeparator = "/";
            dtfi.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            dtfi.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = dtfi;
            Thread.CurrentThread.CurrentUICulture = dtfi;

            string infoReferencia = "Documento: " + Documentos.Get().Consultar(compra.DocumentoId)[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;

            try
            {
                // Consultar Parámetros de sistema
                Ixmezo.Entidades.Parametro parametro = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                #region Consultar

                Ixmezo.Entidades.Tercero tercero = Terceros.Get().Consultar(compra.TerceroId)[0];
                Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                if (!tercero.EstadoContribuyente.ToUpper().Equals("ACTIVO"))
                {
                    throw new NegocioException("[COMPRA] El tercero tiene estado: " + tercero.EstadoContribuyente + ".");
                }

                // Cash-term edits may not carry the value read by ObtenerValor(2). Credit-term
                // edits may not carry an outflow payment at all.
                if (!(compra.FormaPago.Dias > 0))
                {
                    if (compra.Egreso.ObtenerValor(2) > 0)
                    {
                        throw new NegocioException("[COMPRA] Si a va incluir pagos con cheque debe guardar esta compra con forma de pago a crédito.");
                    }                    
                }
                else
                {
                    if (compra.Egreso.Monto > 0.00M && compra.CalcularEgreso)
                    {
                        throw new NegocioException("[COMPRA] En la modificación de la compra a crédito no deben existir pagos mediante comprobante de egreso.");
                    }
                }

                if (parametro.Validar_Proveedor_Compra.ToUpper().Equals("S"))
                {
                    if (compra.DocumentoId == 1)
                    {
                        if (tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                        {
                            throw new NegocioException("[COMPRA] Este contribuyente es de clase RISE, por favor seleccione el documento de Nota de Venta de Compra.");
                        }
                        if (tercero.TipoIdentificacionId == 2)
                        {
                            throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                        }
                    }

                    if (compra.DocumentoId == 59)
                    {
                        if (!tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                        {
                            throw new NegocioException("[COMPRA] Este contribuyente NO es de clase RISE, por favor seleccione el documento de Factura de Compra.");
                        }
                        if (tercero.TipoIdentificacionId == 2)
                        {
                            throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                        }
                    }

                    if (compra.DocumentoId == 9)
                    {
                        if (!(tercero.TipoIdentificacionId == 2))
                        {
                            throw new NegocioException("[COMPRA] Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.");
                        }
                    }
                }

                #region Validar Documento Referencia
                // In modify mode a duplicate reference is only a warning. The user may continue
                // unless the match is this same purchase.
                if ((compra.DocumentoId == 1) || (compra.DocumentoId == 59))
                {
                    List<Ixmezo.Entidades.Compra> nvc = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(compra.TerceroId, compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                    if (nvc.Count > 0)
                    {
                        if (nvc[0].CompraId != compra.CompraId)
                        {
                            string respuesta = "[COMPRA] Este proveedor ya tiene una compra con la serie y numero de referencia ingresados. ¿Desea continuar?";
                            Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(respuesta);
                            respuesta = MessageBox.Show(respuesta, Variables.TituloAplicacion,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2).ToString();

                            if (respuesta == "No")
                            {
                                throw new NegocioException("Operación cancelada por el usuario.");
                            }
                        }
                    }
                }
                else
                {
                    List<Ixmezo.Entidades.Compra> rise = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia(compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                    if (rise.Count > 0)
                    {
                        if (rise[0].CompraId != compra.CompraId)
                        {
                            string respuesta = "[COMPRA] El número de referencia ingresado ya esta registrado en la compra No. " + rise[0].Serie + "-" + rise[0].Numero.ToString() + " ¿Desea continuar?";
                            Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(respuesta);
                            respuesta = MessageBox.Show(respuesta, Variables.TituloAplicacion,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2).ToString();

                            if (respuesta == "No")
                            {
                                throw new NegocioException("Operación cancelada por el usuario.");
                            }
                        }
                    }
                }

                #endregion

                #region Consultar Documentos Relacionados
                // In Modificar mode an id is required before related documents are looked up.
                if (compra.Modo == Modo.Modificar)
                {
                    if(!(compra.CompraId>0))
                    {
                        throw new NegocioException("[COMPRA] Seleccione un documento. ");
                    }
                }

                // Payables, journal entries and withholdings already tied to the purchase are
                // listed, and the user must confirm before they are rewritten.
                string documentos = Ixmezo.Negocio.Compras.Compras.Get().ConsultarDocumentosRelacionados(compra.CompraId);
                if (!string.IsNullOrEmpty(documentos))
                {
                    string respuesta = MessageBox.Show("[COMPRA] " + documentos + System.Environment.NewLine +
                            "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine +
                            "¿Desea Continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button2).ToString();
                    if (respuesta == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }
                #endregion
                #region Validar Retenciones de Fuente

                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M))
                {
                    List<CuentaPorPagar> cuentasporpagar = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecppsCPP = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                    if (cuentasporpagar.Count > 0)
                    {
                         detallecppsCPP = Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasporpagar[0].CuentaPorPagarId);
                    }
                    if (detallecppsCPP.Count < 0)
                    {
                        List<RetencionImpuesto> retenciones = Ixmezo.Datos.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                        if (retenciones.Count > 0)
                        {
                            List<Ixmezo.Entidades.Compra> comprasRI = Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                            if (comprasRI.Count > 0)
                            {
                                throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                            }
                            List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecppsRI = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                            if (cuentasporpagar.Count > 0)
                            {
                                detallecppsRI = Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                            }
                            if (detallecppsRI.Count > 0)
                            {
                                throw new NegocioException("[COMPRA] La retención ingresada está relacionada a otra cuenta por pagar.");
                            }
                            string respuesta = MessageBox.Show("[COMPRA] Existe una retención con la numeración ingresada y no se encuentra relacionada a ninguna compra. " + System.Environment.NewLine +
                                "Esta retención se modificará y se enlazará a la presente compra. " + Environment.NewLine +
                                "¿Desea Continuar?", Variables.TituloAplicacion,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2).ToString();
                            if (respuesta == "No")
                            {
                                throw new NegocioException("Operación cancelada por el usuario.");
                            }
                            if (compra.DocumentoId != retenciones[0].DocumentoId)
                            {
                                throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                            }
                            if (compra.TerceroId != retenciones[0].TerceroId)
                            {
                                throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                            }
                            if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                                (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                                (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                            {
                                throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                            }
                        }
                    }
                }

                #endregion

                #endregion

                #region Validar
                bool bandera = false;
                if (compra.DocumentoId == 1)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_MODIFICACION_NOTAVENTACOMPRA,
                                 Constantes.PERMISOS.NVC_MODIFICACION);
                }
                else if (compra.DocumentoId == 9)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_MODIFICACION_LIQUIDACION_COMPRAS_BIENES_SERVICIOS,
                                 Constantes.PERMISOS.LCBS_MODIFICACION);
                }
                else if (compra.DocumentoId == 59)
                {
                    bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                                 Constantes.TRANSACCIONES.AUDITORIA_MODIFICACION_FACTURACOMPRA,
                                 Constantes.PERMISOS.FAC_MODIFICACION);
                }

                // The document state is checked inside the transaction, before any other
                // validation or write.
                AuditoriaDocumentos.Get().ValidarEstado(compra.DocumentoId, compra.CompraId, 2);

                if ((string.IsNullOrEmpty(compra.BodegaId.ToString()) || (compra.BodegaId <= 0)))
                {
                    throw new NegocioException("Seleccione una bodega.");
                }

                if ((string.IsNullOrEmpty(compra.DocumentoId.ToString()) || (compra.DocumentoId <= 0)))
                {
                    throw new NegocioException("Seleccione un documento.");
                }

                if ((string.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || (compra.PuntoEmisionId <= 0)))
                {
                    throw new NegocioException("Seleccione un punto de emisión.");
                }

                if ((string.IsNullOrEmpty(compra.TerceroId.ToString()) || (compra.TerceroId <= 0)))
                {
                    throw new NegocioException("Seleccione un tercero.");
                }

                if ((string.IsNullOrEmpty(compra.FormaPagoId.ToString()) || (compra.FormaPagoId <= 0)))
                {
                    throw new NegocioException("Seleccione una forma de pago.");
                }

                if ((string.IsNullOrEmpty(compra.FechaEmision.ToShortDateString())))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }

                if (compra.SustentoTributarioId <= 0)
                {
                    throw new NegocioException("Seleccione un sustento tributario.");
                }

                if (compra.Total <= 0.0M)
                {
                    throw new NegocioException("No existe total del documento.");
                }

                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaEmision), "[COMPRA] Error en el formato de fecha de emisión.");
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaVencimiento), "[COMPRA] Error en el formato de fecha de vencimiento.");
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaCaducidadReferencia), "[COMPRA] Error en el formato de fecha de caducidad.");

                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;
                compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;
                Validaciones.Autorizacion.Get().Validar(compra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                Validaciones.Serie.Get().Validar(compra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de la compra.");
                Validaciones.Numero.Get().Validar(compra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
                {
                    Validaciones.Serie.Get().Validar(compra.Retencion.Serie, "[COMPRA] Error en el formato de número de serie de la retención.");
                    Validaciones.Numero.Get().Validar(compra.Retencion.Numero, "[COMPRA] Error en el número de la retención.");
                    if (compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("N"))
                    {
                        Validaciones.Autorizacion.Get().Validar(compra.Retencion.Autorizacion, "[COMPRA] Error en el formato de número de autorización de la retención");
                    }
                }

                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
                {
                    if (compra.Retencion.FechaEmision < compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                    }
                    if (compra.Retencion.FechaEmision < compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                    }
                    if (compra.Retencion.FechaEmisionReferencia != compra.FechaEmision)
                    {
                        throw new NegocioException("[COMPRA] La fecha de emisión de la referencia de la retención de impuestos debe ser igual a la fecha de emisión de la compra.");
                    }
                    compra.Retencion.AutorizacionReferencia = compra.AutorizacionReferencia;
                    compra.Retencion.SerieReferencia = compra.SerieReferencia;
                    compra.Retencion.NumeroReferencia = compra.NumeroReferencia;
                }

                Validar(compra);

                List<Ixmezo.Entidades.Compra> compraTemp = Ixmezo.Datos.Compras.Compras.Get().Consultar(compra.CompraId);
                if (compraTemp.Count <= 0)
                {
                    throw new NegocioException("[COMPRA] El documento no existe...");
                }
                // This is the stored number, searched in the current establishment. Another
                // purchase holding it means the stored numbering is already ambiguous.
                List<Ixmezo.Entidades.Compra> todas = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compraTemp[0].DocumentoId, compraTemp[0].Serie, compraTemp[0].Numero);
                if (todas.Count != 0)
                {
                    if (compraTemp[0].CompraId != todas[0].CompraId)
                    {
                        throw new NegocioException("[COMPRA] El número del documento que intenta guardar ya existe. " + compra.Serie + "-" + compra.Numero + Environment.NewLine + "modifique el número en la ventana numeracion de documentos");
                    }

                }

                // The id and number come from the stored record. Without manual numbering, the
                // series, number and authorization sent by the caller are discarded.
                compra.CompraId = compraTemp[0].CompraId;
                compra.EstadoDocumentoId = 2;
                compra.FechaContabilizacion = compra.Fecha;

                if (compra.NumeracionManual)
                {
                    Ixmezo.Datos.Compras.Compras.Get().ModificarNumeracionDocumento(compra.CompraId, compra.PuntoEmisionId, compra.Autorizacion, compra.Serie, compra.Numero);
                }
                else
                {
                    compra.Numero = compraTemp[0].Numero;
                    compra.Serie = compraTemp[0].Serie;
                    compra.Autorizacion = compraTemp[0].Autorizacion;
                }

                // The number is checked again after a possible manual renumbering, so a new number
                // cannot collide with another purchase.
                List<Ixmezo.Entidades.Compra> todasTemp = Get().ConsultarPorNumero(compra.DocumentoId, compra.Serie, compra.Numero);
                if (todasTemp.Count > 0)
                {
                    if (compraTemp[0].CompraId != todasTemp[0].CompraId)
                    {
                        throw new NegocioException("[COMPRA] El número de la compra que intenta guardar ya existe. " + compra.Numero.ToString() + Environment.NewLine + "Modifique el numero en la ventana numeracion de documentos");
                    }

                }

                if (compra.CompraSujetaRetencion)
                {
                    compra.SujetaRetencion = "S";
                }
                else
                {
                    compra.SujetaRetencion = "N";
                }

                if (compra.CompraSujetaRetencion)
                {
                    if (!compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] Ingrese los datos de la retención.");
                    }
                }

                if (!compra.CompraSujetaRetencion)
                {
                    if (compra.Retencion.Guardar)
                    {
                        throw new NegocioException("[COMPRA] La compra no debe tener retención.");
                    }
                }

                #endregion

                #region Modificar Compra

                Ixmezo.Datos.Compras.Compras.Get().Modificar(compra);
                // The audit entry uses the stored document and id, not the values in the edit.
                AuditoriaDocumentos.Get().Editado(compraTemp[0].DocumentoId, compraTemp[0].CompraId);

                // All detail rows are deleted and inserted again, so detail ids change on every
                // modification. Serial and weight rows are attached to the new ids.
                Ixmezo.Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);
                foreach (DetalleCompraEdicion det in compra.Detalle)
                {
                    if (det.Seleccionado && (det.Cantidad > 0))
                    {
                        Ixmezo.Entidades.DetalleCompra detcom = new Ixmezo.Entidades.DetalleCompra();
                        detcom.CompraId = compra.CompraId;
                        detcom.ProductoId = det.ProductoId;
                        detcom.ConceptoRetencionImpuestoRentaId = det.ConceptoRetencionImpuestoRentaId;
                        detcom.UnidadMedidaId = det.UnidadMedidaId;
                        detcom.ImpuestoValorAgregadoId = det.ImpuestoValorAgregadoId;
                        detcom.Cantidad = det.Cantidad.Value;
                        detcom.CantidadBultos = det.CantidadBultos.Value;
                        detcom.UnidadesBulto = det.UnidadesBulto;
                        detcom.UnidadesAdicionalesBulto = det.UnidadesAdicionalesBulto.Value;
                        detcom.Total = det.Total.Value;
                        detcom.CostoBulto = det.CostoBulto.Value;
                        detcom.CostoUnitario = det.CostoUnitario.Value;
                        detcom.PrecioUnitario = det.PrecioUnitario.Value;
                        detcom.IVAUnitario = det.IVAUnitario;
                        detcom.PorcentajeIVA = det.PorcentajeIVA;
                        detcom.PorcentajeDescuento = det.PorcentajeDescuento.Value;
                        detcom.DescuentoUnitario = det.DescuentoUnitario.Value;
                        detcom.SubtotalIVA = det.SubtotalIVA.Value;
                        detcom.SubtotalDescuento = det.SubtotalDescuento.Value;
                        detcom.Subtotal = det.Subtotal.Value;
                        detcom.SubtotalNeto = det.SubtotalNeto.Value;
                        detcom.Genero = det.Genero;
                        detcom.GestionarSeries = det.GestionarSeries;

                        if ((detcom.DescuentoUnitario > 0.00M) && (detcom.PorcentajeDescuento == 0.00M))
                        {
                            throw new Exception("Existe un error entre Descuento Unitario y Porcentaje de Descuento [" + detcom.DescuentoUnitario + "/" + detcom.PorcentajeDescuento + "]");
                        }

                        try
                        {
                            detcom.FechaCaducidad = Convert.ToDateTime(det.FechaCaducidad);
                        }
                        catch
                        {
                            throw new Exception("Error en fecha de caducidad de producto " + det.NombreProducto);
                        }
                                                
                        int detalleCompraId = Ixmezo.Datos.Compras.DetalleCompra.Get().Agregar(detcom);
                        detcom.DetalleCompraId = detalleCompraId;                        
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarDatosBultos(detcom);

                        // In modify mode the last-purchase cost always uses the plain update, even
                        // when additional product codes are enabled.
                        if (det.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            Ixmezo.Negocio.Sistema.Productos.Get().Modificar(det.ProductoId, det.PrecioUnitario.Value, det.Cantidad.Value);
                        }

                        compra.DetalleCompra.Add(detcom);

                        foreach (DetalleSeriesProductos detser in det.DetalleSeriesProductos)
                        {
                            if (detser.Seleccionado)
                            {
                                detser.SerieProductoId = Ixmezo.Negocio.Inventario.SeriesProductos.Get().Agregar(det.ProductoId, detser.Serie);
                                Ixmezo.Negocio.Compras.DetalleSerieProductoCompra.Get().Agregar(detalleCompraId, detser.SerieProductoId);
                            }
                        }
                       

                        if (detcom.Genero.ToUpper().Equals("FISICO"))
                        {
                            foreach (Ixmezo.Entidades.DetallePesoCompra detpeso in det.DetallePesoCompra)
                            {
                                detpeso.DetalleCompraId = detalleCompraId;
                                Ixmezo.Datos.Compras.DetallePesoCompra.Get().Agregar(detpeso);
                            }
                        }
                        
                        Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(detalleCompraId, detcom.FechaCaducidad);
                        
                    }
                }  
                #endregion

                #region Restablecer Cupos

                decimal cupoMaximo = 0.00M;
                decimal cupoActual = 0.00M;
                List<Ixmezo.Entidades.TerceroProveedor> terceroProveedor = null;
                terceroProveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                if (terceroProveedor.Count > 0)
                {
                    cupoMaximo = terceroProveedor[0].CupoMaximoCompra;
                }
                
                // The supplier's purchased total is read back from the database inside the same
                // transaction. The detail rows were deleted and reinserted above, so the total
                // already includes this purchase's new lines, and the old lines are not double
                // counted.
                cupoActual = Ixmezo.Datos.Compras.Compras.Get().ConsultarTotalPorTerceroPorProductoPorPeriodo(Variables.Establecimiento.EstablecimientoId, compra.TerceroId, Variables.EjercicioContable.Ejercicio);

                if (parametro.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                {
                    // In modify mode the ceiling is compared against the accumulated total for the
                    // fiscal period, not against the available balance. For example, with
                    // CupoMaximoCompra 5000 and a recomputed total of 5200, the save is rejected.
                    if (cupoActual > cupoMaximo)
                    {
                        throw new NegocioException("[COMPRA] El cupo comprado [" + cupoActual + "] " +
                                         " ya se ha superado [" + cupoMaximo + "].");
                    }
                }
                
                #endregion

                // The warehouse link is always removed. It is added back only when products are
                // received and ProcesoId is 59, after the stock movements have been rewritten.
                Ixmezo.Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);

                Ixmezo.Negocio.Inventario.Inventario.Get().Modificar(compra);

                if ((compra.RecibirProductos) && (compra.ProcesoId == 59))
                {
                    Ixmezo.Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId, compra.CompraId);
                }

                // Existing cash and withholding payments on the payable are captured before their
                // links are deleted, so the balances can be rebuilt below.
                List<CuentaPorPagar> cuentasPorPagar = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compraTemp[0].CompraId);
                List<DetallePagosLibroCajaCuentaPorPagar> detallecpps = new List<DetallePagosLibroCajaCuentaPorPagar>();
                List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps2 = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                List<RetencionImpuesto> compraRI = Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                if (cuentasPorPagar.Count > 0)
                {
                    detallecpps = Ixmezo.Datos.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                    detallecpps2 = Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                }

                int retencionImpuestoId = 0;
                // A withholding may be tied to the purchase through the payable or directly, but
                // not both. Whichever link exists supplies the id that is reused.
                if (detallecpps2.Count > 0 && compraRI.Count > 0)
                {
                    throw new NegocioException("[COMPRA] La compra tiene varias relaciones con retención(es) de impuesto.");
                }
                if (detallecpps2.Count > 0)
                {
                    retencionImpuestoId = detallecpps2[0].RetencionImpuestoId;
                }
                if (compraRI.Count > 0)
                {
                    retencionImpuestoId = compraRI[0].RetencionImpuestoId;
                }

                // Direct withholding links and income-tax concept rows are cleared here and
                // rebuilt further down.
                Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);

                Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);

                if (detallecpps.Count > 0)
                {
                    Ixmezo.Datos.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().EliminarPorCuentaPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                    foreach (DetallePagosLibroCajaCuentaPorPagar item in detallecpps)
                    {
                        Ixmezo.Entidades.CuentaPorPagar temp = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().Consultar(item.CuentaPorPagarId)[0];
                        temp.PagosAcumulados = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(temp.CuentaPorPagarId);
                        // The balance is recomputed from the payment amount less the debits still
                        // recorded. For example, 500 less 200 remaining gives a balance of 300.
                        temp.Saldo = item.Monto - temp.PagosAcumulados;
                        temp.NumeroPagos = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(temp.CuentaPorPagarId);
                        Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(temp.CuentaPorPagarId, temp.FechaUltimoPago, temp.MontoUltimoPago, temp.PagosAcumulados, temp.Saldo, temp.Total, temp.NumeroPagos);
                        Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(temp.DocumentoId, temp.CuentaPorPagarId, "Eliminación de pago por modificación de compra.");
                        // Document 35 and the first cash payment are audited once for each payment
                        // in the loop.
                        Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(35, detallecpps[0].LibroCajaId, "Eliminación de pago por modificación de compra.");
                    }
                }

                if (detallecpps2.Count > 0)
                {
                    Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().EliminarPorCuentaPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                    foreach (DetallePagosRetencionImpuestoCuentaPorPagar item in detallecpps2)
                    {
                        Ixmezo.Entidades.CuentaPorPagar temp = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().Consultar(item.CuentaPorPagarId)[0];
                        temp.PagosAcumulados = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(temp.CuentaPorPagarId);
                        temp.Saldo = item.Monto - temp.PagosAcumulados;
                        temp.NumeroPagos = Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(temp.CuentaPorPagarId);
                        Ixmezo.Datos.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(temp.CuentaPorPagarId, temp.FechaUltimoPago, temp.MontoUltimoPago, temp.PagosAcumulados, temp.Saldo, temp.Total, temp.NumeroPagos);
                        Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(temp.DocumentoId, temp.CuentaPorPagarId, "Eliminación de pago por modificación de compra.");
                        // Document 48 and the first withholding payment are audited once for each
                        // payment in the loop.
                        Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(48, detallecpps2[0].RetencionImpuestoId, "Eliminación de pago por modificación de compra.");
                    }
                }

                bool agregarCuentaPorPagar = false;
                bool modificarCuentaPorPagar = false;
                bool eliminarCuentaPorPagar = false;

                // INDIVIDUAL mode keeps or creates a payable. Otherwise, credit terms keep or
                // create one, and cash terms keep it only when ObtenerValor(2) is positive. In any
                // other case the existing payable is annulled.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    if (cuentasPorPagar.Count > 0)
                    {
                        modificarCuentaPorPagar = true;
                    }
                    else
                    {
                        agregarCuentaPorPagar = true;
                    }
                }
                else
                {
                    if (compra.FormaPago.Dias > 0)
                    {
                        if (cuentasPorPagar.Count > 0)
                        {
                            modificarCuentaPorPagar = true;
                        }
                        else
                        {
                            agregarCuentaPorPagar = true;
                        }
                    }
                    else
                    {
                        if (cuentasPorPagar.Count > 0)
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0)
                            {
                                modificarCuentaPorPagar = true;
                            }
                            else
                            {
                                eliminarCuentaPorPagar = true;
                            }
                        }
                    }
                }

                if (agregarCuentaPorPagar)
                {
                    if (cuentasPorPagar.Count == 0)
                    {
                        // An empty slot is added so that index 0 can hold the new payable used by
                        // the withholding step below.
                        cuentasPorPagar.Add(new CuentaPorPagar());
                    }
                    cuentasPorPagar[0] = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }

                if (modificarCuentaPorPagar)
                {
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ModificarCompra(compra);
                }

                if (eliminarCuentaPorPagar)
                {
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(
                        cuentasPorPagar[0].CuentaPorPagarId, "Modificación de compra.", true);
                }

                int retencionImpuestoIdM = 0;

                // The withholding is reused when the purchase already had one, either through the
                // payable or directly. Otherwise a free withholding with the same number is
                // adopted under the same rules as when adding, or a new one is created.
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M))
                {
                    bool modificarRetencion = false;
                    bool agregarRetencion = false;
                    int cuentaPorPagarId=0 ;
                    if (cuentasPorPagar.Count > 0)
                    {
                        cuentaPorPagarId = cuentasPorPagar[0].CuentaPorPagarId;
                    }

                    if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                    {
                        if (detallecpps2.Count > 0)
                        {
                            modificarRetencion = true;
                        }
                        else
                        {
                            if (compraRI.Count > 0)
                            {
                                modificarRetencion = true;
                            }
                            else
                            {
                                List<RetencionImpuesto> retenciones = Ixmezo.Datos.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                                if (retenciones.Count > 0)
                                {
                                    List<Ixmezo.Entidades.Compra> comprasRI = Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                    if (comprasRI.Count > 0)
                                    {
                                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                                    }
                                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps3 =  Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                    if (detallecpps3.Count > 0)
                                    {
                                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                                    }
                                    if (compra.DocumentoId != retenciones[0].DocumentoId)
                                    {
                                        throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                                    }
                                    if (compra.TerceroId != retenciones[0].TerceroId)
                                    {
                                        throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                                    }
                                    if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                                        (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                                        (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                                    {
                                        throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                                    }
                                    compra.Retencion.AsignarNumeracionManual(false);
                                    modificarRetencion = true;
                                    retencionImpuestoId = retenciones[0].RetencionImpuestoId;
                                }
                                else
                                {
                                    agregarRetencion = true;
                                }
                            }
                        }
                    }
                    else
                    {

                        if (compra.FormaPago.Dias > 0)
                        {
                            if (detallecpps2.Count > 0)
                            {
                                modificarRetencion = true;
                            }
                            else
                            {
                                if (compraRI.Count > 0)
                                {
                                    modificarRetencion = true;
                                }
                                else
                                {
                                    List<RetencionImpuesto> retenciones = Ixmezo.Datos.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                                    if (retenciones.Count > 0)
                                    {
                                        List<Ixmezo.Entidades.Compra> comprasRI = Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                        if (comprasRI.Count > 0)
                                        {
                                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                                        }
                                        List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps3 = Ixmezo.Datos.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                        if (detallecpps3.Count > 0)
                                        {
                                            throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                                        }
                                        if (compra.DocumentoId != retenciones[0].DocumentoId)
                                        {
                                            throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                                        }
                                        if (compra.TerceroId != retenciones[0].TerceroId)
                                        {
                                            throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                                        }
                                        if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                                            (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                                            (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                                        {
                                            throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                                        }
                                        compra.Retencion.AsignarNumeracionManual(false);
                                        modificarRetencion = true;
                                        retencionImpuestoId = retenciones[0].RetencionImpuestoId;
                                    }
                                    else
                                    {
                                        agregarRetencion = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (compra.Egreso.ObtenerValor(2) > 0)
                            {
                                if (detallecpps2.Count > 0)
                                {
                                    modificarRetencion = true;
                                }
                                else
                                {
                                    if (compraRI.Count > 0)
                                    {
                                        modificarRetencion = true;
                                    }
                                    else
                                    {
                                        agregarRetencion = true;
                                    }
                                }
                            }
                            else
                            {

                                if (detallecpps2.Count > 0)
                                {
                                    modificarRetencion = true;
                                }
                                else
                                {
                                    if (compraRI.Count > 0)
                                    {
                                        modificarRetencion = true;
                                    }
                                    else
                                    {
                                        agregarRetencion = true;
                                    }
                                }
                            }
                        }
                    }

                    if (agregarRetencion)
                    {
                        if (cuentasPorPagar.Count > 0)
                        {
                            retencionImpuestoIdM = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentasPorPagar[0].CuentaPorPagarId, true);
                        }
                        else
                        {
                            retencionImpuestoIdM = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                        }
                    }

                    if (modificarRetencion)
                    {
                        compra.Retencion.RetencionImpuestoId = retencionImpuestoId;
                        // When the payable was annulled, the withholding is relinked straight to
                        // the purchase instead of to a payable.
                        if (eliminarCuentaPorPagar)
                        {
                            Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);
                            RetencionImpuesto_Compra RetencionImpuestoRetencionPorCompra = new RetencionImpuesto_Compra();
                            RetencionImpuestoRetencionPorCompra.RetencionImpuestoId = compra.Retencion.RetencionImpuestoId;
                            RetencionImpuestoRetencionPorCompra.CompraId = compra.CompraId;
                            Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().Agregar(RetencionImpuestoRetencionPorCompra);
                            Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion);                            
                        }
                        else
                        {
                            if (cuentasPorPagar.Count > 0)
                            {
                                Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion, cuentasPorPagar[0].CuentaPorPagarId, true);
                            }
                            else
                            {
                                Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().EliminarPorCompra(compra.CompraId);
                                RetencionImpuesto_Compra RetencionImpuestoRetencionPorCompra = new RetencionImpuesto_Compra();
                                RetencionImpuestoRetencionPorCompra.RetencionImpuestoId = compra.Retencion.RetencionImpuestoId;
                                RetencionImpuestoRetencionPorCompra.CompraId = compra.CompraId;
                                Ixmezo.Datos.Compras.RetencionImpuestoPorCompra.Get().Agregar(RetencionImpuestoRetencionPorCompra);
                                Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Modificar(compra.CompraId, compra.Retencion);
                            }
                        }
                    }
                }

                // Like the add path, a purchase not subject to withholding gets one concept row
                // for its whole subtotal. The old rows were deleted above.
                if (!compra.CompraSujetaRetencion)
                {
                    ConceptoRetencionImpuestoRenta_Compra ConceptoRetencionImpuestoRentaPorCompra = new ConceptoRetencionImpuestoRenta_Compra();
                    ConceptoRetencionImpuestoRentaPorCompra.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                    ConceptoRetencionImpuestoRentaPorCompra.CompraId = compra.CompraId;
                    ConceptoRetencionImpuestoRentaPorCompra.Monto = compra.Subtotal;
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(ConceptoRetencionImpuestoRentaPorCompra);
                }



                #region Modo Contabilización Compras = Individual

                // The journal entry is regenerated only when a payable was added or kept. It
                // updates the existing entry linked to the purchase, or creates one.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    if (agregarCuentaPorPagar || modificarCuentaPorPagar)
                    {
                        List<LibroDiario> libroDiarioPorCompraTemp = Ixmezo.Datos.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (libroDiarioPorCompraTemp.Count > 0)
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, libroDiarioPorCompraTemp[0].LibroDiarioId, null);
                        }
                        else
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(compra.ProcesoId, compra.CompraId, null);
                        }
                    }

                }

                #endregion

                #region Modo Contabilización Compras = Diaria

                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("DIARIA"))
                {
                    if (agregarCuentaPorPagar || modificarCuentaPorPagar)
                    {
                        // In DIARIA mode, more than one purchase journal for the issue point and
                        // date stops the save. The entry is left alone when the purchase is
                        // already linked to that day's journal.
                        List<LibroDiario> libroDiarios = Ixmezo.Datos.Contabilidad.ContabilizacionCompra.Get().ConsultarPorFechaEmision(compra.PuntoEmisionId, compra.FechaEmision);
                        if (libroDiarios.Count > 1)
                        {
                            throw new NegocioException("[COMPRA] Existen [" + libroDiarios.Count.ToString() + "] comprobantes de diario de compras de productos para contabilización diaria.");
                        }

                        List<LibroDiario> libroDiarioPorCompraTemp = Ixmezo.Datos.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);

                        bool generarComprobante = true;
                        if (libroDiarioPorCompraTemp.Count > 0)
                        {
                            if (libroDiarios.Count > 0)
                            {
                                if (libroDiarioPorCompraTemp[0].LibroDiarioId == libroDiarios[0].LibroDiarioId)
                                {
                                    generarComprobante = false;
                                }
                            }
                        }

                        if (generarComprobante)
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, libroDiarioPorCompraTemp[0].LibroDiarioId, null);
                        }
                    }
                }

                #endregion

                #region Modo Contabilización Compras = Lote

                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("LOTE"))
                {
                    if (agregarCuentaPorPagar || modificarCuentaPorPagar)
                    {                        
                        List<Ixmezo.Entidades.LibroDiario> libroDiarioPorCompraTemp = Ixmezo.Datos.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);

                        if (libroDiarioPorCompraTemp.Count > 0)
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(compra.ProcesoId, compra.CompraId, libroDiarioPorCompraTemp[0].LibroDiarioId, null);
                        }
                        else
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(compra.ProcesoId, compra.CompraId, null);
                        }
                    }
                }

                #endregion

                #region Egreso
                // These checks run after every write above. Throwing here leaves the commit below
                // unreached.
                if (compra.Egreso.Monto > 0.00M && compra.CalcularEgreso)
                {
                    if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                    {
                        throw new NegocioException("[COMPRA] En la modificación de la compra no deben existir pagos mediante comprobante de egreso."); 
                    }
                    else
                    {
                        if (compra.Egreso.ObtenerValor(2) > 0)
                        {
                            throw new NegocioException("[COMPRA] En la modificación de la compra no deben existir pagos mediante comprobante de egreso."); 
                        }
                    }
                }
                #endregion                

                #region Añadir Finca a la compra
                // The farm link is replaced the same way as when adding.
                if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                {
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().EliminarPorCompra(compra.CompraId);
                    Ixmezo.Datos.Compras.CompraPorFinca.Get().Agregar(compra.CompraId, compra.Finca.FincaId);
                }
                #endregion

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);

                return compra.CompraId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException("[" + infoReferencia + "] " + ex.Message);
            }
        }
    }
}
