/*
 * Imports one purchase document into the system. It checks the purchase's reference number and any
 * reused tax retention against existing records, validates dates, numbering, payment terms, totals
 * and amounts, and then opens a database transaction for the document type. Inside that
 * transaction it writes the header, detail lines, product series, weight rows, production-order
 * link and supplier quota. It then adds inventory, the payable, the tax retention and the cash
 * payment, and commits at the end. All data moves through the single Compra object. Shared state
 * is read from Variables.Parametros and Variables.Establecimiento, and any exception leaves the
 * method as a NegocioException prefixed with the document label.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Datos.Compras;
using Ixmezo.Datos.Contabilidad;
using Ixmezo.Datos.Inventario;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Sistema;

using Tercero = Ixmezo.Entidades.Tercero;
using BaseDatos = Ixmezo.Datos.BaseDatos;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;
namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// Returns the new CompraId. The uniqueness and retention-reuse checks run before
        /// IniciarTransaccion, while every write happens after it. Every exception raised inside
        /// the try, including a cancellation by the user, reaches the caller reworded as a
        /// NegocioException.
        /// </summary>
        private int ImportarComprasInventario( Compra compra )
        {
            // Built before the try, so an exception here is not reworded by the catch; Consultar
            // must return at least one document or the [0] index throws. With a name N, serie S
            // and reference 45, the label is "Documento: N S-45".
            string sequenciadorError = "Documento: " + Ixmezo.Negocio.Sistema.Documentos.Get().Consultar( compra.DocumentoId )[0].Nombre + " " + compra.SerieReferencia + "-" + compra.NumeroReferencia;

            try
            {
                // Reloads the parameters into the shared Variables.Parametros. The later branches
                // on production orders, supplier quota, accounting mode and single-entry retention
                // read these values.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(compra.TerceroId)[0];

                ValidarTercero( compra );

                // CONSULTA NUMERACIÓN DE REFERENCIA
                if ( compra.DocumentoId == (int)Constantes.DOCUMENTOS.FACTURAS_COMPRAS || compra.DocumentoId == (int)Constantes.DOCUMENTOS.NOTAS_COMPRA )
                {
                    // For invoices and purchase notes, the reference serie and number must be
                    // unique for this supplier and document type. Every other document type takes
                    // the else branch, which checks uniqueness across all suppliers.
                    List<Entidades.Compra> comprasPorNumeracionRef = Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia( compra.TerceroId, compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia );

                    if (comprasPorNumeracionRef.Count > 0) { throw new NegocioException("[COMPRA] Este proveedor ya tiene una factura de compra con la serie y número de referencia ingresados."); }

                }
                else
                {
                    List<Entidades.Compra> otrasCompras = Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia( compra.DocumentoId , compra.SerieReferencia, compra.NumeroReferencia);
                    if (otrasCompras.Count > 0)
                    {
                        // Names the first matching purchase by its system serie and number, so the
                        // user can find the conflicting document.
                        string mensajeCompras = "[COMPRA] " + "El número de referencia ingresado ya esta registrado en la liquidación de compra No. " + otrasCompras[0].Serie + "-" + otrasCompras[0].Numero.ToString();                 
                        throw new NegocioException(mensajeCompras); 
                    }
                }

                // Existing-retention checks run only when the purchase is subject to retention,
                // the retention is flagged to be saved and its total is above zero. The same
                // three-part condition guards the retention validation and calculation regions
                // below.
                if ( compra.CompraSujetaRetencion && compra.Retencion.Guardar && compra.Retencion.Total > 0.00m)
                {
                    // The retention number is looked up within the session's current
                    // establishment, so the same serie and number in another establishment is not
                    // found here.
                    List<RetencionImpuesto> retImpuestos = Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);

                    if (retImpuestos.Count > 0)
                    {
                        // A retention already linked to a purchase blocks the import. Only an
                        // unlinked retention can be reused for this purchase.
                        List<Entidades.Compra> retImpuestoPorCompras = Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retImpuestos[0].RetencionImpuestoId);

                        if (retImpuestoPorCompras.Count > 0)
                        {
                            throw new NegocioException("[COMPRA] " + "La retención " + compra.Retencion.Serie + "-" + compra.Retencion.Numero + " ingresada está relacionada a la compra número de sistema " + retImpuestoPorCompras[0].Serie + "-" + retImpuestoPorCompras[0].Numero); }
                        else
                        {

                            // Validar si existe en pagos a proveedores
                            List<DetallePagosRetencionImpuestoCuentaPorPagar> listaPagos = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                            // A retention that is not linked to a purchase but is tied to a
                            // supplier payable payment also blocks the import.
                            listaPagos = Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retImpuestos[0].RetencionImpuestoId);

                            if (listaPagos.Count > 0)
                            {
                                throw new NegocioException("[COMPRA] " + "La retención " + compra.Retencion.Serie + "-" + compra.Retencion.Numero + " ingresada está relacionada a una cuenta por pagar.");
                            }
                            else
                            {
                                // Shows a modal Yes/No prompt from business code, with No as the
                                // default button. The DialogResult is turned into its enum name so
                                // it can be compared as text.
                                string respuesta = MessageBox.Show("[COMPRA] " + "Existe una retención con la numeración ingresada y no se encuentra relacionada a ninguna compra. " + Environment.NewLine + "Esta retención se modificará y se enlazará a la presente compra. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                                // Declining raises a NegocioException, and the catch rethrows it
                                // with the document label.
                                if (respuesta == "No") { throw new NegocioException("Operación cancelada por el usuario."); }

                                // A reused retention must match the purchase on document type, on
                                // supplier, and on reference authorization, serie and number. Any
                                // single mismatch stops the import.
                                if (!compra.DocumentoId.Equals(retImpuestos[0].DocumentoId)) { throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden."); }
                                if (!compra.TerceroId.Equals(retImpuestos[0].TerceroId)) { throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden."); }
                                
                                if (compra.AutorizacionReferencia != retImpuestos[0].AutorizacionReferencia || compra.SerieReferencia != retImpuestos[0].SerieReferencia || compra.NumeroReferencia != retImpuestos[0].NumeroReferencia) { throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");  }
                            }
                        }
                    }
                }


                // Holds the IniciarTransaccion result, which is passed to ConfirmarTransaccion at
                // the end. It stays false for any DocumentoId other than the three types handled
                // below.
                bool resultado = false;

                // VALIDACIONES EN COMUN
                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.FACTURAS_COMPRAS) { resultado = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.FACTURAS_COMPRAS, (Constantes.PERMISOS)41); }
                else if (compra.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.LIQUIDACIONES_COMPRAS) { resultado = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.LIQUIDACIONES_COMPRAS, (Constantes.PERMISOS)59); }
                else if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.NOTAS_COMPRA) { resultado = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.NOTAS_COMPRAS, (Constantes.PERMISOS)51); }

                bool requiereModificacionRetencion = false;

                if (string.IsNullOrEmpty(compra.FechaEmision.ToShortDateString())) { throw new NegocioException("[COMPRA] Ingrese la fecha de emisión."); }
                // Emission, due and reference expiry dates are all checked with the shared date
                // validator, each with its own error message.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaEmision), "[COMPRA] Error en el formato de fecha de emisión.");
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaVencimiento), "[COMPRA] Error en el formato de fecha de vencimiento.");
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaCaducidadReferencia), "[COMPRA] Error en el formato de fecha de caducidad.");

                // The retention inherits the purchase's emission date as both its own emission
                // date and its reference emission date, and inherits the purchase's reference
                // expiry date.
                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;                
                compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;

                #region Validar Autorizacion
                // Validates the supplier's authorization before the reference serie and number
                // below.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(compra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                #endregion

                #region Serie y Numero de Referencia
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar( compra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
                Ixmezo.Negocio.Sistema.Validaciones.Numero.Get().Validar( compra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
                #endregion

                #region Validar Serie y Numero de Retención
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && compra.Retencion.Total > 0.00m)
                {
                    // Retention serie and number are validated only for a retention that will be
                    // saved with a positive total.
                    Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(compra.Retencion.Serie, "[COMPRA] Error en el formato de número de serie de la retención.");
                    Ixmezo.Negocio.Sistema.Validaciones.Numero.Get().Validar(compra.Retencion.Numero, "[COMPRA] Error en el número de la retención.");

                    // The retention's authorization is checked only when the point of emission
                    // does not issue electronic vouchers, that is, when ComprobantesElectronicos
                    // is "N" in any case.
                    if (compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("N"))
                    {
                        Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(compra.Retencion.Autorizacion, "[COMPRA] Error en el formato de número de autorización de la retención");
                    }
                }
                #endregion Validar Serie y Numero de Retención

                #region Calculo de Retencion
                if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && compra.Retencion.Total > 0.00m)
                {
                    // The retention may not be dated before the purchase. Its reference date must
                    // equal the purchase emission date exactly.
                    if (compra.Retencion.FechaEmision < compra.FechaEmision) { throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra."); }
                    if (compra.Retencion.FechaEmision < compra.FechaEmision) { throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra."); }
                    if (compra.Retencion.FechaEmisionReferencia != compra.FechaEmision) { throw new NegocioException("[COMPRA] La fecha de emisión de la referencia de la retención de impuestos debe ser igual a la fecha de emisión de la compra."); }

                    // The retention's reference fields are overwritten with the purchase's
                    // authorization, serie and number, so the retention points to this supplier
                    // document.
                    compra.Retencion.AutorizacionReferencia = compra.AutorizacionReferencia;
                    compra.Retencion.SerieReferencia = compra.SerieReferencia;
                    compra.Retencion.NumeroReferencia = compra.NumeroReferencia;
                }
                #endregion

                // VALIDACIONES COMUNES
                if (compra.Productos) { if (String.IsNullOrEmpty(compra.BodegaId.ToString()) || (compra.BodegaId <= 0 && (compra.ProcesoId == 59)) ) { throw new NegocioException("[COMPRA] Seleccione una bodega."); } }
                // Document, point of emission, supplier and payment method ids must all be
                // positive; zero or a negative value is treated as "not selected".
                if (String.IsNullOrEmpty(compra.DocumentoId.ToString()) || !(compra.DocumentoId > 0)) { throw new NegocioException("[COMPRA] Seleccione un documento."); }
                if (String.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || !(compra.PuntoEmisionId > 0)) { throw new NegocioException("[COMPRA] Seleccione un punto de emision."); }
                if (String.IsNullOrEmpty(compra.TerceroId.ToString()) || !(compra.TerceroId > 0)) { throw new NegocioException("[COMPRA] Seleccione un tercero."); }
                if (String.IsNullOrEmpty(compra.FormaPagoId.ToString()) || !(compra.FormaPagoId > 0)) { throw new NegocioException("[COMPRA] Seleccione una forma de pago."); }
                if (!(compra.SustentoTributarioId > 0)) { throw new NegocioException("[COMPRA] Seleccione un sustento tributario."); }
                // Payment terms decide the balance. Zero credit days requires a balance of zero,
                // and any credit days require a positive balance. For example, 30 days with Saldo
                // 0.00 is rejected, and 0 days with Saldo 10.00 is rejected.
                if ( !(compra.FormaPago.Dias > 0) && (compra.Saldo > 0.00m) ) { throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0."); }
                if ( compra.FormaPago.Dias > 0 && (compra.Saldo <= 0.00m) ) { throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0."); }
                // A total of zero or less is rejected.
                if (compra.Total <= 0.00m) { throw new NegocioException("[COMPRA] No existe total del documento."); }

                ValidarCompraInventario(compra);

                // The purchase is stored as INGRESADO, and its accounting date is taken from Fecha
                // rather than from FechaEmision.
                compra.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                compra.FechaContabilizacion = compra.Fecha;

                // With automatic numbering, the serie, number and authorization come from the
                // document's numbering for this point of emission. With manual numbering, the
                // values already on compra are kept.
                if (!compra.NumeracionManual)
                {
                    NumeracionDocumento numeracionDocumento = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion(compra.DocumentoId, compra.PuntoEmisionId)[0];
                    compra.Numero = numeracionDocumento.Numero;
                    compra.Serie = numeracionDocumento.Serie;
                    compra.Autorizacion = numeracionDocumento.Autorizacion;
                }

                #region ClaveAcceso
                // LIQUIDACION DE COMPRA
                if ( compra.DocumentoId == (int)Constantes.DOCUMENTOS.LIQUIDACIONES_COMPRAS)
                {
                    // Only purchase settlements get an access key. It must be built after
                    // numbering, because it uses Serie, Numero and the emission date.
                    compra.ClaveAcceso = Ixmezo.Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso ( "03", compra.Serie , compra.Numero , compra.FechaEmision );
                }
                #endregion ClaveAcceso

                // These checks run after numbering, so they cover both manual and automatic
                // numbers.
                if (string.IsNullOrEmpty(compra.Serie)) { throw new NegocioException("[COMPRA] Error, la serie de documento es nula."); }
                if (string.IsNullOrEmpty(compra.Numero.ToString())) { throw new NegocioException("[COMPRA] Error, el número de documento es nulo."); }

                #region Validar Autorizacion
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(compra.Autorizacion, "[COMPRA] Error en el número de autorización del número del sistema de la compra.");
                #endregion

                #region Validar numero y serie del sistema de la compra
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar( compra.Serie , "[COMPRA] Error en el número de serie del número del sistema de la compra." );
                #endregion

                #region Validar que no exista la numeracion
                // The system number must be unique per document type, serie and number. The
                // message points the user to the numbering window to change it.
                List<Entidades.Compra> comprasPorNumeroSistema = Get().ConsultarPorNumero( compra.DocumentoId , compra.Serie , compra.Numero );
                if ( comprasPorNumeroSistema.Count != 0 ) { throw new NegocioException("[COMPRA] El numero de la compra que intenta guardar ya existe. " + compra.Numero.ToString() + Environment.NewLine + "Modifique el numero en la ventana numeracion de documentos"); }
                #endregion

                // The boolean flag is persisted as the text "S" or "N" in SujetaRetencion.
                if (compra.CompraSujetaRetencion) { compra.SujetaRetencion = "S"; } else { compra.SujetaRetencion = "N"; }

                // COMPROBACION OBLIGACION RETENCION IMPUESTO
                if (compra.CompraSujetaRetencion) { if (!compra.Retencion.Guardar) { throw new NegocioException("[COMPRA] Ingrese los datos de la retención."); } }
                if (!compra.CompraSujetaRetencion) { if (!compra.Retencion.Guardar) { throw new NegocioException("[COMPRA] Ingrese los datos de la retención."); } }

                // Maximum-amount validation is the last check before any row is written.
                ValidarMontoMaximo(compra);

                // Agregar returns the new id. Document type, access key and electronic flag are
                // then written through separate updates. Existing detail rows for that id are
                // deleted so the loop below inserts the complete set.
                compra.CompraId = Datos.Compras.Compras.Get().Agregar(compra);
                Datos.Compras.Compras.Get().ModificarTipoComprobante(compra.CompraId, compra.TipoComprobanteId);
                Datos.Compras.Compras.Get().ModificarClaveAcceso(compra.CompraId, compra.ClaveAcceso);
                Datos.Compras.Compras.Get().ModificarElectronica(compra.CompraId, compra.Electronica);
                Datos.Compras.DetalleCompra.Get().Eliminar(compra.CompraId);
                
                // The id is checked only after the writes above have used it.
                if ( string.IsNullOrEmpty(compra.CompraId.ToString()) || !(compra.CompraId > 0) ) { throw new NegocioException( "[COMPRA] Error en id de documento." ); }
                // Records the INGRESADO event for this document in the document audit trail.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(compra.DocumentoId, compra.CompraId);

                // This is 0.00 with two decimal places. It accumulates the quantities of stored
                // lines, rounding to two decimals, midpoint away from zero, after each addition.
                // For example, 1.005 becomes 1.01, and adding 2 gives 3.01.
                decimal sumaCantidades = new decimal( 0 , 0 , 0 , false , 2 );
                foreach ( DetalleCompraEdicion detalle in compra.Detalle ) 
                {
                    // Only selected lines with a quantity above zero are stored. A null Cantidad
                    // fails this comparison, but the other .Value accesses throw if their nullable
                    // fields are null.
                    if (detalle.Seleccionado && (detalle.Cantidad > 0.00m))
                    {
                        Ixmezo.Entidades.DetalleCompra detalleCompra = new Ixmezo.Entidades.DetalleCompra()
                        {
                            CompraId = compra.CompraId,
                            ProductoId = detalle.ProductoId,
                            ConceptoRetencionImpuestoRentaId = detalle.ConceptoRetencionImpuestoRentaId,
                            UnidadMedidaId = detalle.UnidadMedidaId,
                            ImpuestoValorAgregadoId = detalle.ImpuestoValorAgregadoId,
                            Cantidad = detalle.Cantidad.Value,
                            Total = detalle.Total.Value,
                            CostoUnitario = detalle.CostoUnitario.Value,
                            PrecioUnitario = detalle.PrecioUnitario.Value,
                            IVAUnitario = detalle.IVAUnitario,
                            PorcentajeIVA = detalle.PorcentajeIVA,
                            DescuentoUnitario = detalle.DescuentoUnitario.Value,
                            SubtotalIVA = detalle.SubtotalIVA.Value,
                            SubtotalDescuento = detalle.SubtotalDescuento.Value,
                            Subtotal = detalle.Subtotal.Value,
                            SubtotalNeto = detalle.SubtotalNeto.Value,
                            Genero = detalle.Genero,
                            GestionarSeries = detalle.GestionarSeries
                        };

                        sumaCantidades = Math.Round(( sumaCantidades + detalle.Cantidad.Value ), 2, MidpointRounding.AwayFromZero);
                        // The new detail id is written back onto the edit row, because the series
                        // links and weight rows below need it.
                        detalle.DetalleCompraId = Datos.Compras.DetalleCompra.Get().Agregar(detalleCompra);

                        // When the product's flag is "S", its last-purchase data is updated with
                        // this line's unit price and quantity.
                        if (detalle.Producto.ActualizarCostoUltimaCompra.ToUpper().Equals("S"))
                        {
                            Ixmezo.Negocio.Sistema.Productos.Get().Modificar(detalle.ProductoId, detalle.PrecioUnitario.Value, detalle.Cantidad.Value);
                        }

                        // Stored rows are collected on compra.DetalleCompra, and compra is passed
                        // to the inventory, payable and payment calls later on.
                        compra.DetalleCompra.Add(detalleCompra);

                        // Each selected serial number creates a product-series record and then a
                        // link from it to this detail line.
                        foreach (DetalleSeriesProductos Series in detalle.DetalleSeriesProductos)
                        {
                            if (Series.Seleccionado)
                            {
                                Series.SerieProductoId = Ixmezo.Negocio.Inventario.SeriesProductos.Get().Agregar(detalle.ProductoId, Series.Serie);
                                DetalleSerieProductoCompra.Get().Agregar(detalle.DetalleCompraId, Series.SerieProductoId);
                            }
                        }

                        // For lines whose Genero is "FISICO", each weight row gets the new detail
                        // id and is stored.
                        if (detalleCompra.Genero.ToUpper().Equals("FISICO"))
                        {
                            requiereModificacionRetencion = true;
                            foreach (Ixmezo.Entidades.DetallePesoCompra detallePesoCompra in detalle.DetallePesoCompra)
                            {
                                detallePesoCompra.DetalleCompraId = detalle.DetalleCompraId;
                                Datos.Async.Compras.DetallePesoCompra.Get().Agregar(detallePesoCompra);
                            }
                        }
                    }
                }

                // The production-order link is kept only when the parameter is "S" and the
                // purchase asks for it. Any previous link is deleted first, so the purchase ends
                // with a single link.
                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    if (compra.GestionarOrdenProduccion)
                    {
                        Datos.Compras.CompraPorOrdenProduccion.Get().EliminarPorCompra(compra.CompraId);
                        Datos.Compras.CompraPorOrdenProduccion.Get().Agregar(compra.CompraId, compra.OrdenProduccion.OrdenProduccionId);
                    }
                }
                // The supplier quota applies only to non-expense purchases, and only when the
                // parameter equals "S" exactly, since that comparison is case-sensitive.
                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        decimal cupoMaximoCompra = new decimal(0, 0, 0, false, 2);
                        decimal cupoDisponible = new decimal(0, 0, 0, false, 2);
                        // The quota is reduced by the summed line quantities. For example, an
                        // available quota of 100.00 and quantities of 30.50 leave 69.50. Without a
                        // supplier row, availability starts at 0.00, so any positive quantity
                        // makes it negative.
                        List<Ixmezo.Entidades.TerceroProveedor> tercerosProveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                        if (tercerosProveedor.Count > 0)
                        {
                            cupoMaximoCompra = tercerosProveedor[0].CupoMaximoCompra;
                            cupoDisponible = tercerosProveedor[0].CupoDisponible - sumaCantidades;
                        }
                        else
                        {
                            cupoDisponible = cupoDisponible - sumaCantidades;
                        }
                        // A negative result aborts the import. The message adds sumaCantidades
                        // back to show the availability before this purchase; for example, 20.00
                        // with 30.50 shows 20.00 available against 30.50.
                        if (cupoDisponible < 0)
                        {
                            throw new NegocioException("[COMPRA]  El cupo disponible [" + (cupoDisponible + sumaCantidades) + "] "
                                    + " de un cupo máximo de compra de [" + cupoMaximoCompra + "], "
                                    + " ya se ha superado [" + sumaCantidades + "].");
                        }
                        // Re-reads the supplier row to store the new available quota. Nothing is
                        // written when the supplier has no row.
                        List<Ixmezo.Entidades.TerceroProveedor> tercerosProveedorCupoDisponible = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(compra.TerceroId);
                        if (tercerosProveedorCupoDisponible.Count > 0) { Ixmezo.Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(tercerosProveedorCupoDisponible[0].TerceroProveedorId, cupoDisponible); }
                    }
                }

                #region Inventario
                // INVENTARIO RECIBIR PRODUCTOS
                if (compra.RecibirProductos && compra.ProcesoId == 59)
                {
                    Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(compra);
                    Datos.Compras.BodegaPorCompra.Get().EliminarPorCompra(compra.CompraId);
                    Datos.Compras.BodegaPorCompra.Get().Agregar(compra.BodegaId, compra.CompraId);
                }
                #endregion Inventario

                // COMPRAS
                CuentaPorPagar cuentaPorPagar = new CuentaPorPagar();

                // Expense purchases always create a payable, and so do non-expense purchases in
                // INDIVIDUAL accounting mode. Otherwise a payable needs credit days or a positive
                // value from Egreso.ObtenerValor(2).
                bool procederEgreso = false;

                if (compra.Gasto.ToUpper().Equals("N"))
                {
                    if ( Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL") ) { procederEgreso = true; } else
                    {                        
                        if (compra.FormaPago.Dias > 0) { procederEgreso = true; } else { if (compra.Egreso.ObtenerValor(2) > 0.00m) { procederEgreso = true; } }
                    }
                } else { procederEgreso = true; }

                if (procederEgreso)
                {
                    // When no payable is created, cuentaPorPagar stays a new, empty instance, and
                    // later code passes it on as it is.
                    cuentaPorPagar = CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                }

                #region RETENCION

                // This region handles RetencionRentaMontoCero "N", and the next region handles
                // "S". Any case of that letter selects the same branch.
                if (compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("N"))
                {
                    if (compra.Retencion.Guardar && compra.Retencion.Total > 0.00m && compra.CompraSujetaRetencion)
                    {
                        // The generated retention takes the purchase's document type and emission
                        // date, plus a fixed note.
                        compra.Retencion.DocumentoId = compra.DocumentoId;
                        compra.Retencion.FechaEmision = compra.FechaEmision;
                        compra.Retencion.Notas = "Comprobante generado automáticamente.";
                        int retImpuestoId = 0;

                        bool procederConRetencionRentaMontoCero = false;
                        bool contabilizarRetencionIVA = false;

                        // Each branch of this decision sets procederConRetencionRentaMontoCero to
                        // true, so the retention is added whenever this block runs.
                        if (compra.Gasto.ToUpper().Equals("S")) { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = false; } else
                        {
                            if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                            {
                                if (Variables.Parametros.Contabilizar_Compra_Retencion_Unico_Asiento.ToUpper().Equals("S")) { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = false; }
                                else { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = true; }
                            } else
                            {
                                contabilizarRetencionIVA = false;
                                if (compra.FormaPago.Dias > 0) { procederConRetencionRentaMontoCero = true; } else { if (compra.Egreso.ObtenerValor(2) > 0.00m) { procederConRetencionRentaMontoCero = true; } else { procederConRetencionRentaMontoCero = true; } }
                            }
                        }
                        
                        if (procederConRetencionRentaMontoCero)
                        {
                            // With a payable, the retention is added with the purchase id, the
                            // retention and the payable's id. Without one, the whole compra is
                            // passed instead.
                            if (procederEgreso)
                            {
                                retImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                            }
                            else
                            {
                                retImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                            }
                        }
                    }
                }

                #endregion RETENCION

                #region RET RENTA MONTO CERO
                
                if (compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S") ) {
                    // A zero-amount income retention is saved when the purchase is not subject to
                    // retention, or when it is subject with TipoSujetaRetencion "PARCIAL". The
                    // retention's total is not checked here.
                    if (compra.Retencion.Guardar && (!compra.CompraSujetaRetencion || (compra.CompraSujetaRetencion && compra.TipoSujetaRetencion.ToUpper().Equals("PARCIAL"))) )
                    {
                        compra.Retencion.DocumentoId = compra.DocumentoId;
                        compra.Retencion.FechaEmision = compra.FechaEmision;
                        compra.Retencion.Notas = "Comprobante generado automáticamente.";
                        int retImpuestoId = 0;

                        bool procederConRetencionRentaMontoCero = false;
                        bool contabilizarRetencionIVA = false;

                        if (compra.Gasto.ToUpper().Equals("S")) { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = false; } else
                        {
                            if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                            {
                                if (Variables.Parametros.Contabilizar_Compra_Retencion_Unico_Asiento.ToUpper().Equals("S")) { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = false; }
                                else { procederConRetencionRentaMontoCero = true; contabilizarRetencionIVA = true; }
                            } else
                            {
                                contabilizarRetencionIVA = false;
                                if (compra.FormaPago.Dias > 0) { procederConRetencionRentaMontoCero = true; } else { if (compra.Egreso.ObtenerValor(2) > 0.00m) { procederConRetencionRentaMontoCero = true; } else { procederConRetencionRentaMontoCero = true; } }
                            }
                        }

                        // For purchases that are not subject to retention, the concept link is
                        // replaced with one row. That row uses the purchase's concept and its full
                        // Subtotal as the amount.
                        if (!compra.CompraSujetaRetencion)
                        {
                            // Agregar la relacion entre Impuesto y Compra
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compra.CompraId);

                            ConceptoRetencionImpuestoRenta_Compra conRetImpRentaCompra = new ConceptoRetencionImpuestoRenta_Compra();
                            conRetImpRentaCompra.ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId;
                            conRetImpRentaCompra.CompraId = compra.CompraId;
                            conRetImpRentaCompra.Monto = compra.Subtotal;
                            Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(conRetImpRentaCompra);
                        }

                        if (procederConRetencionRentaMontoCero)
                        {
                            // The same choice as in the previous region decides between adding the
                            // retention against the payable or against the purchase alone.
                            if (procederEgreso)
                            {
                                retImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                            }
                            else
                            {
                                retImpuestoId = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Agregar(compra);
                            }
                        }
                    }
                }

                #endregion RET RENTA MONTO CERO
                
                // A cash payment is recorded only when the payment amount is positive and
                // CalcularEgreso is set. The same rule as procederEgreso is then applied again
                // before paying.
                if (compra.Egreso.Monto > 0.00m && compra.CalcularEgreso)
                {
                    bool procederEgreso2 = false;

                    if (compra.Gasto.ToUpper().Equals("N"))
                    {
                        if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL")) { procederEgreso2 = true; }
                        else
                        {
                            if (compra.FormaPago.Dias > 0) { procederEgreso2 = true; } else { if (compra.Egreso.ObtenerValor(2) > 0.00m) { procederEgreso2 = true; } }
                        }
                    }
                    else { procederEgreso2 = true; }

                    if (procederEgreso2)
                    {
                        // Receives the payable created above, or the empty instance when none was
                        // created.
                        Ixmezo.Negocio.Contabilidad.LibroCaja.Get().PagarCompraAgregarImportarCompras( compra, cuentaPorPagar);
                    }
                }

                // Commit is reached only if every step above ran without an exception.
                BaseDatos.Get().ConfirmarTransaccion(resultado);
                return compra.CompraId;
            }
            catch ( Exception ex ) 
            { 
                // Only the message is carried over, with the document label prefixed. The original
                // exception's type and stack trace are not attached as an inner exception.
                throw new NegocioException( "[" + sequenciadorError + "] " + ex.Message ); 
            }
        }

    }
}
