/*
 * Keeps one purchase in memory while a window edits it. The header comes from the inherited
 * purchase entity, beside a grid of detail rows (_Detalle), a withholding voucher (_Retencion) and
 * a payment voucher (_Egreso). Line setters such as AsignarCantidad, AsignarPrecioUnitario and
 * AsignarPorcentajeDescuento end in CalcularTotalDetalle, which calls CalcularDetalle; that works
 * out the row's amounts and then calls CalcularTotal, which rebuilds the header bases, VAT and
 * Total from the selected rows. Procesar and CalcularRetencion then fill the withholding voucher
 * from the rows and the supplier, set TotalRetenciones, and put the remaining cash into the
 * payment voucher, with CalcularSaldo checking the balance against the days of the payment form.
 * Buscar loads a stored purchase through ConfigurarPropiedades and ConsultarDetalle, and
 * ImportarXML fills one from an electronic invoice file; most public methods rethrow any failure
 * as a NegocioException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using Entidades = Ixmezo.Entidades;
using Ixmezo.Mensajes;
using System.IO;
using Finca = Ixmezo.Entidades.Finca;
using DateTime = System.DateTime;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Clases = Ixmezo.Clases;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Compras;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos.Contabilidad;
using Ixmezo.Datos.Compras;
using ImpuestoValorAgregado = Ixmezo.Entidades.ImpuestoValorAgregado;
using Tercero = Ixmezo.Entidades.Tercero;
using Ixmezo.Negocio.Inventario.Winforms;
using Ixmezo.Configuracion;
using System.Windows.Forms;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Extends the purchase entity, so the header values set here (Gravados, IVA, Total,
    /// TotalRetenciones and the rest) are the entity's own fields; every amount method below reads
    /// and writes them together with the grid and the two vouchers held in the fields that follow.
    /// </summary>
    public class Compra : Entidades.Compra
    {
        #region Variables

        /// <summary>
        /// Process of the purchase: 59 by default and for documents 1, 9 and 59, or the expense
        /// process when _Compra receives it as the purchase id; AsignarBodega demands a warehouse
        /// only while this is 59.
        /// </summary>
        public int ProcesoId = 59;
        /// <summary>
        /// Payment voucher of the purchase; _Compra sets its document to 35. Its Monto becomes
        /// TotalEgreso in CalcularSaldo, its cash part is rewritten by CalcularMontoEfectivo, and
        /// its first cancellation row carries the supplier's account set by AsignarTercero.
        /// </summary>
        private Ixmezo.Negocio.Contabilidad.ComprobanteEgreso _Egreso = new Ixmezo.Negocio.Contabilidad.ComprobanteEgreso(false);
        private List<Ixmezo.Clases.DetalleLibroDiarioEdicion> _DetalleLibroDiario = new List<Ixmezo.Clases.DetalleLibroDiarioEdicion>();    
        /// <summary>
        /// The editing grid: a list of rows that is prefilled with blank rows, where a row counts
        /// only while Seleccionado is true and every index a method takes is a position in this
        /// list. ConsultarDetalleCompra swaps in a new list, so a reference taken from Detalle
        /// before Limpiar or a change of emission date points at the old rows.
        /// </summary>
        private List<Ixmezo.Clases.DetalleCompraEdicion> _Detalle = new List<Ixmezo.Clases.DetalleCompraEdicion>();
        private List<Ixmezo.Clases.DetalleCreditosCuentaPorPagar> _Creditos = new List<Ixmezo.Clases.DetalleCreditosCuentaPorPagar>();
        private List<Ixmezo.Clases.DetalleRetencionImpuestoRenta> _DetalleRetencion = new List<Ixmezo.Clases.DetalleRetencionImpuestoRenta>();
        /// <summary>
        /// Withholding voucher; _Compra creates one and every constructor except the parameterless
        /// one creates it again afterwards. Its Guardar flag decides whether its Total counts in
        /// TotalRetenciones in most methods here.
        /// </summary>
        private Retencion _Retencion;
        public int BodegaId { get; set; }
        /// <summary>
        /// In Agregar mode AsignarTercero copies the supplier's reference defaults onto the
        /// purchase and CalcularEgresoCaja pays Total minus withholdings in cash; in any other mode
        /// neither happens and the cash is set to zero.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// AsignarRecibirProductos writes _RecibirProductos, not this field.
        /// </summary>
        public bool RecibirProductos = true;
        public int TipoProveedorId = 0;
        /// <summary>
        /// The base and VAT of a differentiated rate, shown beside the taxed amounts; no line of a purchase carries one.
        /// </summary>
        public decimal GravadosDiferenciado { get; set; }
        public decimal IVADiferenciado { get; set; }
        private int PagarCon = 0;
        public bool EmitirCheque = false;
        private int CuentaCorrienteId = 0;
        private int CategoriaChequeId = 0;
        public DateTime FechaCheque = new DateTime();
        private Ixmezo.Entidades.TerceroProveedor _TerceroProveedor = new Ixmezo.Entidades.TerceroProveedor();
        private int IntervaloDias = 0;
        private int NumeroCuotas = 1;
        private decimal ValorCuota = 0.00M;
        /// <summary>
        /// Set by CalcularSaldo: true when the payment form has days and a positive balance
        /// remains, false when the balance is negative or, under a form with days, zero.
        /// </summary>
        private Boolean DiferirPago = false;
        /// <summary>
        /// Cash to pay as worked out by CalcularEgresoBulto or CalcularEgresoCaja (Total minus
        /// TotalRetenciones), or the amount given to AsignarPago.
        /// </summary>
        public decimal Pago = 0.00M;
        /// <summary>
        /// Amounts already paid, counted against the total both in the cash (CalcularMontoEfectivo)
        /// and in the balance (CalcularSaldo); AsignarPagosPrevios refuses negatives.
        /// </summary>
        public decimal PagosPrevios = 0.00M;
        /// <summary>
        /// Balance left, Total minus TotalPago, for example 112.00 - (0.00 + 108.80 + 3.20) = 0.00
        /// when the payment voucher and the withholding cover the whole purchase.
        /// </summary>
        public decimal Saldo = 0.00M;
        /// <summary>
        /// Sum that CalcularSaldo counts against Total: previous payments plus withholdings, plus
        /// the payment voucher's amount while CalcularEgreso is true.
        /// </summary>
        public decimal TotalPago = 0.00M;
        /// <summary>
        /// Limit and remaining credit of the supplier, copied by AsignarTercero; the remaining
        /// credit drives its warnings when the credit parameter is S.
        /// </summary>
        public decimal CupoMaximoCompra = 0.00M;
        public decimal CupoDisponible = 0.00M;
        /// <summary>
        /// While true the payment voucher's amount counts in TotalPago; AsignarGravados,
        /// AsignarNoGravados and AsignarExcentos set it to false and no method of this class sets
        /// it back to true.
        /// </summary>
        public bool CalcularEgreso = true;
        public bool NumeracionManual = false;
        public bool CompraSujetaRetencion = false;
        public int ConceptoRetencionImpuestoRentaId = 0;
        /// <summary>
        /// Outcome of the last CalcularSaldo: CalculoSaldo is true when the balance fits the
        /// payment form, and MensajeCalculoSaldo holds the reason when it does not.
        /// </summary>
        public bool CalculoSaldo = false;
        public string MensajeCalculoSaldo = "";
        /// <summary>
        /// Gate of CalcularTotal, true at first. AsignarGravados, AsignarNoGravados and
        /// AsignarExcentos turn it on for one recalculation and then off, after which line edits no
        /// longer touch the header totals until ActivarCalculoTotal or one of the discount, ICE or
        /// IRBP setters turns it on again and leaves it on.
        /// </summary>
        private bool _CalcularTotal = true;
        private bool _CalcularEgresoCaja = false;
        public bool CompraElectronica = false;
        public bool ModificacionDetalleRetencion = false;
        public bool _ValidarDetallePeso = false;
        /// <summary>
        /// Rows the grid is meant to have: ConsultarDetalle appends blank rows after a loaded
        /// purchase only when this is above 1. The parameterless constructor keeps 10000 here while
        /// it builds 300 rows.
        /// </summary>
        private decimal NumeroFilasDetalle = 10000.00M;
        private bool _Contabilizar = false;
        /// <summary>
        /// True for a purchase of products, whose bases CalcularTotal sums from the rows; false for
        /// a purchase of cost or expense, whose bases and header discounts are typed and kept, and
        /// whose CalcularTotal ends by checking the balance.
        /// </summary>
        private bool _Productos = true;
        public decimal TotalEgreso = 0.00M;
        public decimal MontoNoRetenible = 0.00M;
        public bool _FincaSeleccionada = false;
        public Finca _Finca = new Finca();
        public bool Confirmada = false;
        /// <summary>
        /// Subtotal means the row's discount amount (SubtotalDescuento) is what was typed and
        /// CalcularDetalle derives the unit discount from it; any other origin takes the unit
        /// discount as typed and derives the amount.
        /// </summary>
        private Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra OrigenDescuentoDetalleCompra = Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra.Subtotal;
        public bool ExisteRetencion = false;
        //AGREGADO PARA GUARDAR UN NÚMERO DE CERTIFICACIÓN - LIQUIDACIÓN DE MAÍZ 06/02/2017
        public int CertificacionId = 0;
        /// <summary>
        /// Result of ValidarTercero for a liquidation document; set to false at its start and true
        /// only on the paths that accept the supplier.
        /// </summary>
        public bool TerceroValidado = false;
        public bool _RecibirProductos = false;
        public bool DetallePesoProducto = false;
        /// <summary>
        /// Confirmation kept by AsignarConfirmada and both AsignarCompraSujetaRetencion calls;
        /// CalcularEgresoCaja reads the public Confirmada instead.
        /// </summary>
        public bool _Confirmada = false;
        private string ReferenciaPago;
        public bool GestionarOrdenProduccion = false;
        public Ixmezo.Entidades.OrdenProduccion OrdenProduccion = new Ixmezo.Entidades.OrdenProduccion();
        public int GrupoTerceroId = 0;
        /// <summary>
        /// Never null: AsignarGrupoTercero falls back to the same group with no purchase surcharge
        /// ("N") when it is given 0 or less.
        /// </summary>
        public Ixmezo.Entidades.GrupoTercero GrupoTercero = new Ixmezo.Entidades.GrupoTercero { RecargoCompra = "N" };
        public bool Aprobar = false;

        #endregion

        #region Propiedades

        /// <summary>
        /// Current grid; read it again after Limpiar or an emission-date change, since those
        /// replace the list.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompraEdicion> Detalle
        {
            get { return _Detalle; }
        }

        public List<Ixmezo.Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario
        {
            get { return _DetalleLibroDiario; }
            set { _DetalleLibroDiario = value; }
        }

        public Ixmezo.Negocio.Contabilidad.ComprobanteEgreso Egreso
        {
            get { return _Egreso; }
            set { _Egreso = value; }
        }

        public Ixmezo.Negocio.Compras.Retencion Retencion
        {
            get { return _Retencion; }
            set { _Retencion = value; }
        }

        public bool FincaSeleccionada
        {
            get { return _FincaSeleccionada; }
            set { _FincaSeleccionada = value; }
        }

        public Finca Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        public bool Productos
        {
            get { return _Productos; }
            set { _Productos = value; }
        }

        public List<Ixmezo.Clases.DetalleCreditosCuentaPorPagar> Creditos
        {
            get { return _Creditos; }
        }

        public bool ValidarDetallePeso
        {
            get { return _ValidarDetallePeso; }
            set { _ValidarDetallePeso = value; }
        }

        public bool Contabilizar
        {
            get { return _Contabilizar; }
            set { _Contabilizar = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Builds a new purchase of document 1 with 300 blank rows and the default subtotal
        /// discount origin; the emission point comes from the session's point of emission.
        /// </summary>
        public Compra()
        {
            try
            {
                PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
                _Compra(1, 0, OrigenDescuentoDetalleCompra.Subtotal, 300);
            }
            catch (Exception Ex)
            {
                // Any failure, including a missing session point of emission, reaches the caller
                // as a NegocioException with the original message only.
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Purchase of the given document with 50 blank rows; a compraId equal to the expense
        /// process turns it into a purchase of cost or expense in _Compra.
        /// </summary>
        public Compra(int documentoId, int compraId)
        {
            try
            {
                // Set before _Compra so that a later ConsultarDetalle knows the grid is meant to
                // have rows (more than 1) and appends blank ones.
                NumeroFilasDetalle = 50;
                _Compra(documentoId, compraId, OrigenDescuentoDetalleCompra.Subtotal, 300);
                // Replaces the voucher _Compra built with a new one for the same document.
                _Retencion = new Retencion(documentoId);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// As above, with 300 rows and the discount origin chosen by the caller.
        /// </summary>
        public Compra(int documentoId, int compraId, Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra origenDescuentoDetalleCompra)
        {
            try
            {
                NumeroFilasDetalle = 300;
                _Compra(documentoId, compraId, origenDescuentoDetalleCompra, 300);
                _Retencion = new Retencion(documentoId);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// As above, with the row count chosen by the caller, which also becomes
        /// NumeroFilasDetalle.
        /// </summary>
        public Compra(int documentoId, int compraId, int numeroFilasDetalle)
        {
            try
            {
                NumeroFilasDetalle = numeroFilasDetalle;
                _Compra(documentoId, compraId, OrigenDescuentoDetalleCompra.Subtotal, numeroFilasDetalle);
                _Retencion = new Retencion(documentoId);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public Compra(int documentoId, int compraId, Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra origenDescuentoDetalleCompra, int numeroFilasDetalle)
        {
            try
            {	
                NumeroFilasDetalle = numeroFilasDetalle;
                _Compra(documentoId, compraId, origenDescuentoDetalleCompra, numeroFilasDetalle);
                _Retencion = new Retencion(documentoId);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Resets the instance to a fresh purchase of the document: flags, process, dates, VAT
        /// rate, payment form, electronic state, a new withholding voucher, withholding defaults
        /// and a grid of numeroFilasDetalle blank rows, built last so nothing before it reads the
        /// rows.
        /// </summary>
        public void _Compra(int documentoId, int compraId, Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra origenDescuentoDetalleCompra, int numeroFilasDetalle)
        {
            try
            {
                Productos = true;
                Gasto = "N";
                DocumentoId = documentoId;
                OrigenDescuentoDetalleCompra = origenDescuentoDetalleCompra;

                PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
                // Documents 1, 9 and 59 give the field's default; any other document keeps
                // whatever ProcesoId already held, unless the expense branch below applies.
                if (documentoId == 1) ProcesoId = 59;
                if (documentoId == 9) ProcesoId = 59;
                if (documentoId == 59) ProcesoId = 59;
                // The screens of purchases of cost or expense pass their process (58) in place of
                // the purchase id: such a purchase has no products, its bases are typed.
                if (compraId == (int)Constantes.PROCESOS.COMPRAS_GASTO)
                {
                    // The process becomes the expense process, Gasto is S and Productos false, so
                    // CalcularTotal keeps typed bases and Buscar only opens stored expense
                    // purchases.
                    ProcesoId = compraId;
                    Gasto = "S";
                    Productos = false;
                }
                // The payment voucher is always document 35 here, whatever the purchase's
                // document.
                _Egreso.DocumentoId = 35;
                
                // One date from the business-layer clock serves as emission, due, reference expiry
                // and accounting date, so a new purchase starts with all four equal.
                DateTime fecha = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                FechaEmision = fecha;
                FechaVencimiento = fecha;
                FechaCaducidadReferencia = fecha;
                FechaContabilizacion = fecha;
                // Parameter rate only as a start: CalcularTotalDetalle and CalcularTotal overwrite
                // PorcentajeIVA with the rate of the VAT record in force on FechaEmision.
                PorcentajeIVA = Variables.Parametros.Porcentaje_Impuesto_Producto;
                // Until the window assigns the payment form, the balance is worked out as cash, and
                // the supplier's document is not electronic.
                FormaPago = new Entidades.FormaPago();
                AsignarCompraElectronica(false);
                _Retencion = new Retencion(documentoId);
                _Retencion.Notas = "";
                _Retencion.Guardar = true;
                _Egreso.Notas = "";
                // A new purchase is subject to withholding on its total until
                // AsignarCompraSujetaRetencion or AsignarTipoSujetaRetencion say otherwise.
                CompraSujetaRetencion = true;
                TipoSujetaRetencion = "Total";
                SujetaRetencion = "S";
                ConsultarDetalleCompra(numeroFilasDetalle);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Numbers the payment voucher's first cancellation row with the supplier document's
        /// reference as SerieReferencia-NumeroReferencia, for example 001002-000123; set both
        /// before calling, since empty ones leave only the dash.
        /// </summary>
        public void AsignarNumeroDocumento()
        {
            try
            {
                _Egreso.AsignarNumeroDocumentoCancelacion(0, SerieReferencia + "-" + NumeroReferencia);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Keeps the confirmation the purchase already holds in _Confirmada.
        /// </summary>
        public void AsignarCompraSujetaRetencion(bool compraSujetaRetencion)
        {
            AsignarCompraSujetaRetencion(compraSujetaRetencion, _Confirmada);
        }

        /// <summary>
        /// Whether the purchase is subject to withholding; what it withholds is the voucher's total
        /// while the voucher is to be saved. The confirmation given is the one the purchase keeps.
        /// </summary>
        public void AsignarCompraSujetaRetencion(bool compraSujetaRetencion, bool confirmada)
        {
            try
            {
                CompraSujetaRetencion = compraSujetaRetencion;
                SujetaRetencion = compraSujetaRetencion ? "S" : "N";
                // Takes the voucher's current Total without working it out again; call
                // CalcularRetencion first if the lines or the supplier changed.
                TotalRetenciones = _Retencion.Guardar ? _Retencion.Total : 0.00M;
                _Confirmada = confirmada;
                // Rewrites the cash of the payment voucher and, through it, the balance.
                CalcularMontoEfectivo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Whether the supplier's document is electronic; a document with no access key keeps an
        /// empty one.
        /// </summary>
        public void AsignarCompraElectronica(bool compraElectronica)
        {
            CompraElectronica = compraElectronica;
            Electronica = compraElectronica ? "S" : "N";
            // Only a null key is replaced; a key already given, empty or not, stays as it is.
            if (ClaveAcceso == null)
            {
                ClaveAcceso = "";
            }
        }

        public void AsignarModo(Ixmezo.Negocio.Sistema.Modo modo)
        {
            Modo = modo;
        }

        public void AsignarDetallePesoProducto(bool detallePesoProducto)
        {
            DetallePesoProducto = detallePesoProducto;
        }

        public void AsignarValidarDetallePeso(bool validarDetallePeso)
        {
            ValidarDetallePeso = validarDetallePeso;
        }

        public void AsignarAprobar(bool aprobar)
        {
            Aprobar = aprobar;
        }

        /// <summary>
        /// The group of suppliers the purchase goes under (none with 0), with its surcharge.
        /// </summary>
        public void AsignarGrupoTercero(int grupoTerceroId)
        {
            try
            {
                GrupoTerceroId = grupoTerceroId;
                // Takes the first group the lookup answers; an id above 0 that matches no group
                // fails on the empty list and reaches the caller as a NegocioException.
                GrupoTercero = grupoTerceroId > 0 ? Ixmezo.Negocio.Sistema.GruposTercero.Get().Consultar(grupoTerceroId)[0] : new Ixmezo.Entidades.GrupoTercero { RecargoCompra = "N" };
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The surcharge typed for the product of the line, which the next weighing of the line takes.
        /// </summary>
        public void AsignarMontoRercargo(int indice, decimal montoRecargo)
        {
            // Nothing is recalculated here; the surcharge takes effect when the row's weighings or
            // price are worked out again.
            _Detalle[indice].Producto.MontoRecargoCompra = montoRecargo;
        }

        /// <summary>
        /// A weighing of the weighbridge puts its product on the line, unless the line already holds it
        /// (with its earlier weighings); a weighing without net weight or quintals is left out. The
        /// supplier of the weighing is the window's to assign.
        /// </summary>
        public void AgregarPesoBascula(int indice, DateTime fechaEmision, Ixmezo.Entidades.PesoBascula peso, bool asignarSujeto)
        {
            try
            {
                // A weighing lacking net weight or quintals leaves the row untouched without an
                // error.
                if (peso.PesoNeto <= 0 || peso.Quintales <= 0) return;
                List<Entidades.Producto> producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(peso.ProductoId);
                // The product is found by id and then again by its code in the purchase's
                // warehouse (BodegaId), so a product with no entry there fails as nonexistent.
                List<Clases.Productos> productos = producto.Count == 0 ? new List<Clases.Productos>() : Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(producto[0].Codigo, BodegaId);
                if (productos.Count == 0)
                    throw new NegocioException("Producto inexistente...");
                // Compares product ids; AsignarProducto can still refuse with "Producto ya existe"
                // when duplicates are not allowed and another row already holds the product.
                if (_Detalle[indice].ProductoId != productos[0].ProductoId)
                    AsignarProducto(indice, fechaEmision, productos[0]);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarNumero(string serie, int numero)
        {
            Serie = serie;
            Numero = numero;
        }

        public void AsignarNumeracionManual(bool numeracionManual)
        {
            NumeracionManual = numeracionManual;
        }

        public void AsignarConcepto(string concepto)
        {
            Concepto = concepto;
        }

        public void AsignarNotas(string notas)
        {
            Notas = notas;
        }

        /// <summary>
        /// The income tax concept of a purchase not subject to withholding (or of the part of it
        /// that is not): its withholding voucher carries this concept on the whole base.
        /// </summary>
        public void AsignarConceptoRetencionImpuestoRenta(int conceptoRetencionImpuestoRentaId)
        {
            ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
        }

        /// <summary>
        /// Total or Parcial: a partial one leaves MontoNoRetenible out of the withholding.
        /// </summary>
        public void AsignarTipoSujetaRetencion(string tipoSujetaRetencion)
        {
            TipoSujetaRetencion = tipoSujetaRetencion;
        }

        public void AsignarMontoNoRetenible(decimal montoNoRetenible)
        {
            MontoNoRetenible = montoNoRetenible;
        }

        /// <summary>
        /// A voucher whose income tax comes to zero is still issued when this is set.
        /// </summary>
        public void AsignarRetencionRentaMontoCero(bool retencionRentaMontoCero)
        {
            _Retencion.RetencionRentaMontoCero = retencionRentaMontoCero ? "S" : "N";
        }

        /// <summary>
        /// The lot of each line the supplier's lot left empty: the supplier's code and the issue date
        /// as ddMMyyyy; the save adds the purchase's id.
        /// </summary>
        public void AsignarLote()
        {
            // Reads FechaEmision at call time, so assign the final emission date before this; rows
            // not selected or whose lot was already given keep their lot.
            foreach (Ixmezo.Clases.DetalleCompraEdicion d in _Detalle)
            {
                if (d.Seleccionado && string.IsNullOrEmpty(d.Lote))
                    d.Lote = d.CodigoProveedor + "-" + FechaEmision.ToString("ddMMyyyy");
            }
        }

        /// <summary>
        /// Works the lines, the totals and the withholding voucher out again from what was entered,
        /// before the payment window: each selected line, the header totals, the income tax lines
        /// (a purchase not subject to withholding has its own concept on every line) and the VAT
        /// withheld, and the cash that pays what is left.
        /// </summary>
        public void Procesar()
        {
            // Order matters: rows first so their amounts are current, then the header totals (only
            // while _CalcularTotal is on), then the income tax lines built from the rows, the
            // concept override, and last the voucher totals and the cash, which need a supplier.
            try
            {
                for (int i = 0; i < _Detalle.Count; i++)
                {
                    // CalcularDetalle already runs CalcularTotal after each row; the call below is
                    // the one that sees every row done.
                    if (_Detalle[i].Seleccionado) CalcularDetalle(i);
                }
                CalcularTotal();
                CalcularDetalleRetencion();
                // The override reaches every income tax line of the voucher, replacing the
                // concepts the rows' products gave them.
                if (!CompraSujetaRetencion && ConceptoRetencionImpuestoRentaId > 0)
                {
                    for (int i = 0; i < _Retencion.DetalleRetencionRenta.Count; i++)
                        _Retencion.AsignarConceptoRetencionImpuestoRenta(i, ConceptoRetencionImpuestoRentaId);
                }
                // Throws "Seleccione un tercero." when no supplier has been assigned, after the
                // rows and totals above were already updated.
                CalcularRetencion();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The production order (lot) the weighed goods of the purchase go to; the save links them.
        /// </summary>
        public void AsignarOrdenProduccion(int ordenProduccionId)
        {
            try
            {
                // Takes the first order of the lookup; an unknown id fails before
                // GestionarOrdenProduccion is set, so the purchase keeps its previous order.
                OrdenProduccion = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().Consultar(ordenProduccionId)[0];
                GestionarOrdenProduccion = true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Fills the purchase from the supplier's electronic invoice (the XML of the tax authority,
        /// alone or inside its authorization): its own series and next number at its emission point,
        /// the supplier by its RUC with its payment form, the document's series, number,
        /// authorization (its access key when alone) and date, and one line per detail whose main
        /// code is a product's code, with its quantity, unit price and discount. A file whose supplier
        /// or a detail's code is not registered is refused before any of it is given, so the purchase
        /// stays as it was.
        /// </summary>
        public void ImportarXML(string archivo)
        {
            try
            {
                // The file is either the invoice XML itself or an authorization document wrapping
                // it.
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.Load(archivo);
                string autorizacion = null;
                // In the wrapped form, numeroAutorizacion becomes the reference authorisation and
                // the text of comprobante is parsed as the invoice itself.
                if (xml.DocumentElement.Name == "autorizacion")
                {
                    autorizacion = xml.DocumentElement["numeroAutorizacion"].InnerText;
                    string comprobante = xml.DocumentElement["comprobante"].InnerText;
                    xml = new System.Xml.XmlDocument();
                    xml.LoadXml(comprobante);
                }
                // A file missing infoTributaria, infoFactura or any element read below fails on a
                // null element and reaches the caller as a NegocioException.
                System.Xml.XmlElement tributaria = xml.DocumentElement["infoTributaria"];
                System.Xml.XmlElement factura = xml.DocumentElement["infoFactura"];
                // The RUC is matched as a prefix among third parties of supplier type; this check
                // and the product loop run before Limpiar, which is what keeps a refused file from
                // touching the purchase.
                if (PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(Clases.TipoTercero.Proveedor, tributaria["ruc"].InnerText + "%")) == null)
                    throw new NegocioException("El proveedor " + tributaria["ruc"].InnerText + " no está registrado.");
                // Products are collected in file order so the second loop can take them by the
                // same index.
                List<Clases.Productos> productos = new List<Clases.Productos>();
                foreach (System.Xml.XmlElement detalle in xml.DocumentElement["detalles"].ChildNodes)
                {
                    string codigo = detalle["codigoPrincipal"].InnerText;
                    List<Clases.Productos> encontrados = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(codigo, BodegaId);
                    if (encontrados.Count == 0)
                        throw new NegocioException("El producto " + codigo + " (" + detalle["descripcion"].InnerText + ") no está registrado.");
                    productos.Add(encontrados[0]);
                }
                // Limpiar leaves a grid of 50 blank rows, so the loop below can fill at most 50
                // details; a longer file fails at the first detail past the grid, after the
                // earlier ones were filled.
                Limpiar();
                // Series and number of the next purchase at this emission point, read without
                // moving the counter.
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(DocumentoId, PuntoEmisionId);
                AsignarNumero(numeracion.Serie, numeracion.Numero);
                // Searches the supplier by identification (orden 2), which assigns it and, in
                // Agregar mode, copies its reference defaults; the reference setters that follow
                // overwrite those defaults with the file's values.
                BuscarTercero(tributaria["ruc"].InnerText, 2);
                // TerceroProveedor was set by AsignarTercero inside BuscarTercero.
                AsignarFormaPago(TerceroProveedor.FormaPagoId);
                // The date is read as dd/MM/yyyy; it is given before any row is filled, so a reset
                // of the grid by AsignarFechaEmision loses nothing.
                AsignarFechaEmision(DateTime.ParseExact(factura["fechaEmision"].InnerText, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                // Establishment and emission point are joined with no separator, for example 001
                // and 002 give 001002.
                AsignarSerieReferencia(tributaria["estab"].InnerText + tributaria["ptoEmi"].InnerText);
                AsignarNumeroReferencia(tributaria["secuencial"].InnerText);
                // The authorization number of the wrapper when there was one, otherwise the
                // invoice's access key.
                AsignarAutorizacioReferencia(autorizacion ?? tributaria["claveAcceso"].InnerText);
                AsignarCompraElectronica(true);
                int indice = 0;
                foreach (System.Xml.XmlElement detalle in xml.DocumentElement["detalles"].ChildNodes)
                {
                    AsignarProducto(indice, FechaEmision, productos[indice]);
                    // Amounts in the file use a dot as decimal mark whatever the machine's
                    // culture, for example 12.50.
                    AsignarCantidad(indice, Convert.ToDecimal(detalle["cantidad"].InnerText, System.Globalization.CultureInfo.InvariantCulture));
                    AsignarPrecioUnitario(indice, Convert.ToDecimal(detalle["precioUnitario"].InnerText, System.Globalization.CultureInfo.InvariantCulture));
                    // The discount is given as the row's discount amount, not as a percentage.
                    AsignarSubtotalDescuento(indice, Convert.ToDecimal(detalle["descuento"].InnerText, System.Globalization.CultureInfo.InvariantCulture));
                    indice++;
                }
                // A last recalculation of the header totals once every row is in.
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarConfirmada(bool confirmada)
        {
            try
            {
                _Confirmada = confirmada;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarSerieReferencia(string serieReferencia)
        {
            try
            {
                SerieReferencia = serieReferencia;
                // The withholding voucher carries the same reference series, and the two setters
                // below do the same for number and authorisation.
                _Retencion.AsignarSerieReferencia(serieReferencia);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarSerie(string serie)
        {
            try
            {
                Serie = serie;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void ConsultarTotalRetenciones()
        {
            try
            {
                // Takes the voucher's Total whether or not the voucher is to be saved, unlike the
                // methods that check Guardar.
                TotalRetenciones = _Retencion.Total;
                CalcularMontoEfectivo();
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The dates and the tax support a purchase of cost or expense takes from its window, the
        /// differentiated base and VAT it shows, and the tourism VAT regime it may be filed under.
        /// </summary>
        public void AsignarFechaContabilizacion(DateTime fechaContabilizacion)
        {
            FechaContabilizacion = fechaContabilizacion;
        }

        public void AsignarFechaCaducidadReferencia(DateTime fechaCaducidadReferencia)
        {
            FechaCaducidadReferencia = fechaCaducidadReferencia;
            // The withholding voucher keeps the same expiry date as the purchase's reference.
            _Retencion.FechaCaducidadReferencia = fechaCaducidadReferencia;
        }

        public void AsignarFechaVencimiento(DateTime fechaVencimiento)
        {
            FechaVencimiento = fechaVencimiento;
        }

        public void AsignarSustentoTributario(int sustentoTributarioId)
        {
            SustentoTributarioId = sustentoTributarioId;
        }

        public void AsignarGravadosDiferenciado(decimal gravadosDiferenciado)
        {
            GravadosDiferenciado = gravadosDiferenciado;
        }

        public void AsignarIVADiferenciado(decimal ivaDiferenciado)
        {
            IVADiferenciado = ivaDiferenciado;
        }

        public void ConfigurarIVATurismo(bool turismo)
        {
            // An empty regime marks a purchase filed outside the tourism regime.
            RegimenIVA = turismo ? "TURISMO" : "";
        }

        public void AsignarNumeroReferencia(string numeroReferencia)
        {
            try
            {
                NumeroReferencia = numeroReferencia;
                _Retencion.AsignarNumeroReferencia(numeroReferencia);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarAutorizacioReferencia(string autorizacionReferencia)
        {
            try
            {
                AutorizacionReferencia = autorizacionReferencia;
                _Retencion.AsignarAutorizacionReferencia(autorizacionReferencia);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarRecibirProductos(bool recibirProductos)
        {
            try
            {
                _RecibirProductos = recibirProductos;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Adds a cheque to the payment voucher, then reworks the cash so the cheque, previous
        /// payments and withholdings cover the total, sets the first cancellation row to the
        /// voucher's whole amount and reworks the balance with it.
        /// </summary>
        public void AgregarDetalleCheque(int cuentaContableId, int cuentaCorrienteId, DateTime fechaVencimiento, string numeroDocumento, decimal monto)
        {
            try
            {
                _Egreso.AgregarDetalleCheque(cuentaContableId, cuentaCorrienteId, fechaVencimiento, numeroDocumento, monto, Concepto);
                CalcularMontoEfectivo();
                _Egreso.AsignarMontoCancelacion(0, _Egreso.Monto);
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Checks the supplier of a liquidation document against the tax cadastre and the civil
        /// registry, telling the user each finding in a message box; other documents leave
        /// TerceroValidado false. Errors are shown, not thrown, so callers must read
        /// TerceroValidado.
        /// </summary>
        public void ValidarTercero()
        {
            try
            {
                TerceroValidado = false;

                //MENSAJE DE ADVERTENCIA - CAMBIO DE ESTADO CONTRIBUYENTE - 2014-09-10
                  
                if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    // The cadastre is asked for the first ten digits plus 001, for example
                    // 0912345678 gives 0912345678001; an identification under ten characters fails
                    // here and lands in the outer catch.
                    string identificacion = Tercero.Identificacion.Substring(0, 10) + "001";
                    List<Tercero> listTercero = new List<Tercero>();
                    // A failed cadastre lookup leaves the list empty and is then treated as not
                    // found.
                    try
                    {
                        listTercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroTributario(identificacion);
                    }
                    catch
                    {
                        TerceroValidado = false;
                    }
                    if (listTercero.Count > 0)
                    {
                        //MENSAJE QUE ADVIERTE EL CAMBIO DE ESTADO EN EL SRI - 2014-09-11

                        if (!Tercero.EstadoContribuyente.Equals(listTercero[0].EstadoContribuyente.ToUpper()))
                        {
                            TerceroValidado = false;
                            MessageBox.Show("[DIFERENCIAS DE ESTADO DE CONTRIBUYENTE] La identificacion consultada en la base de datos del SRI tiene estado actual [" + listTercero[0].EstadoContribuyente + "] y en el sistema tiene estado [" + Tercero.EstadoContribuyente + "] El sistem validará con el estado [" + listTercero[0].EstadoContribuyente + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        //FIN MENSAJE QUE ADVIERTE EL CAMBIO DE ESTADO EN EL SRI - 2014-09-11

                        if (Variables.Parametros.Permitir_Tercero_Suspendido_Liquidacion_Compra.ToUpper().Equals("N"))
                        {
                            TerceroValidado = false;
                            MessageBox.Show("Para emitir una [Liquidación de Compra] el tercero NO debe tener RUC. Estado actual [" + listTercero[0].EstadoContribuyente + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Only a suspended state passes here, and the registry check below can
                        // still set the result back to false.
                        if (listTercero[0].EstadoContribuyente.ToUpper().Equals("SUSPENDIDO"))
                        {
                            TerceroValidado = true;
                        }
                        else
                        {
                            TerceroValidado = false;
                            MessageBox.Show("Para emitir una [Liquidación de Compra] el tercero debe tener el RUC en estado [SUSPENDIDO]. Estado actual [" + listTercero[0].EstadoContribuyente + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        TerceroValidado = false;                        
                        MessageBox.Show("El proveedor no se ha encontrado en la base de datos de los servidores de [Torrono ERP]. Por favor visite la página del SRI para que consulte el RUC del proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Back to the ten-digit identification for the civil registry.
                    if (identificacion.Length > 10)
                    {
                        identificacion = Tercero.Identificacion.Substring(0, 10);
                    }

                    try
                    {
                        // A failed registry lookup is handled as not found, which ends the check
                        // unvalidated.
                        listTercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastroRegistroCivil(identificacion);                        
                    }
                    catch 
                    {
                        TerceroValidado = false;
                        listTercero = new List<Tercero>();
                    }
                    if (listTercero.Count > 0)
                    {
                        if (Tercero.Nombre != listTercero[0].Nombre)
                        {
                            // The registry answers error_1, error_2 or error_3 in Identificacion
                            // for its own failures; those skip the name check and leave
                            // TerceroValidado as the cadastre step set it.
                            if (!listTercero[0].Identificacion.ToLower().Equals("error_1") && !listTercero[0].Identificacion.ToLower().Equals("error_2") && !listTercero[0].Identificacion.ToLower().Equals("error_3"))
                            {
                                if (string.IsNullOrEmpty(listTercero[0].Nombre))
                                {
                                    MessageBox.Show("El nombre del proveedor consultado está en blanco esto se debe a un error en el proveedor del servicio del Registro Civil.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    TerceroValidado = false;
                                    return;
                                }
                                string respuesta = MessageBox.Show("El nombre del tercero [" + Tercero.Nombre + "] no coincide con la base de datos del Registro Civil [" + listTercero[0].Nombre + "] ¿Desea que el sistema actualice el nombre en este momento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                                // The dialog result is compared through its name, Yes.
                                if (respuesta == "Yes")
                                {
                                    try
                                    {
                                        // The stored name is changed first; then the purchase's
                                        // Tercero becomes the registry's record as a whole, not
                                        // only its name.
                                        Ixmezo.Negocio.Sistema.Terceros.Get().ModificarNombre(Tercero.TerceroId, listTercero[0].Nombre);
                                        Tercero = listTercero[0];
                                        TerceroValidado = true;
                                        MessageBox.Show("El tercero ha sido modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    catch (Exception Ex)
                                    {
                                        TerceroValidado = false;
                                        MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    TerceroValidado = false;
                                }
                            }
                        }
                        else {
                            TerceroValidado = true;
                        }
                    }
                    else
                    {
                        TerceroValidado = false;
                        MessageBox.Show("El proveedor no se ha encontrado en la base de datos del Registro Civil. Por favor visite la página del Registro Civil para que consulte el número de cédula del proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any failure is shown and swallowed, leaving TerceroValidado as it was when it
                // failed.
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                  
            //FIN MENSAJE DE ADVERTENCIA - CAMBIO DE ESTADO CONTRIBUYENTE - 2014-09-10
        }

        /// <summary>
        /// Same steps as AgregarDetalleCheque for a debit note.
        /// </summary>
        public void AgregarDetalleNotaDebito(int cuentaContableId, int cuentaCorrienteId, DateTime fechaVencimiento, string numeroDocumento, decimal monto)
        {
            try
            {
                _Egreso.AgregarDetalleNotaDebito(cuentaContableId, cuentaCorrienteId, fechaVencimiento, numeroDocumento, monto, Concepto);
                CalcularMontoEfectivo();
                _Egreso.AsignarMontoCancelacion(0, _Egreso.Monto);
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// For electronic invoices (document 1), builds the reference authorisation as ddMMyyyy +
        /// "01" + supplier identification + "2" + reference series + number padded to 9 digits. For
        /// example, number 45 becomes "000000045". A whole access key that begins with these digits
        /// (an imported invoice's) is kept.
        /// </summary>
        public void GenerarNumeroAutorizacionReferencia()
        {
            try
            {
                // A non-electronic purchase never builds the reference authorisation; it only gets
                // a fixed string when it has none.
                if (CompraElectronica)
                {
                    if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    {
                        List<Tercero> listTercero;
                        DateTime fechaEmision;
                        try
                        {
                            fechaEmision = Convert.ToDateTime(FechaEmision);
                        }
                        catch (Exception)
                        {
                            throw new NegocioException("Error en formato de fecha");
                        }

                        // Without a record for TerceroId nothing changes and the earlier
                        // authorisation stays.
                        listTercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId);
                        if (listTercero.Count > 0)
                        {
                            string cadenaFecha = FechaEmision.Day.ToString().PadLeft(2, '0') + FechaEmision.Month.ToString().PadLeft(2, '0') +
                                FechaEmision.Year.ToString().PadLeft(4, '0');
                            string autorizacion = cadenaFecha + "01" + listTercero[0].Identificacion + "2"
                                + SerieReferencia + NumeroReferencia.PadLeft(9, '0');
                            // A key already holding this prefix, as an imported invoice's access
                            // key does, is kept whole.
                            if (AutorizacionReferencia == null || !AutorizacionReferencia.StartsWith(autorizacion))
                                AutorizacionReferencia = autorizacion;
                        }
                    }
                }
                else {
                    // An authorisation already given, even if not electronic, is kept.
                    if (String.IsNullOrEmpty(AutorizacionReferencia))
                    {
                        AutorizacionReferencia = "1234567890";
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarTipoComprobante(int tipoComprobanteId)
        {
            try
            {
                TipoComprobanteId = tipoComprobanteId;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Only a selected row takes the new rate, name and percentage; the recalculation still
        /// runs for any row and fails if no VAT is in force on the emission date. An id with no VAT
        /// record fails on the empty list.
        /// </summary>
        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    List<ImpuestoValorAgregado> impuestosValorAgregados = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(impuestoValorAgregadoId);
                    _Detalle[indice].ImpuestoValorAgregadoId = impuestoValorAgregadoId;
                    _Detalle[indice].NombreImpuestoValorAgregado = impuestosValorAgregados[0].Nombre;
                    _Detalle[indice].PorcentajeIVA = impuestosValorAgregados[0].Porcentaje;
                }
                CalcularTotalDetalle(indice);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Removes one weighing, makes the row's quantity the sum of the remaining net weights (for
        /// example 120.50 and 98.00, removing the first, gives 98.00) and recalculates the row and
        /// the header; a row without weighings only gets the header recalculated.
        /// </summary>
        public void EliminarDetallePeso(int indiceDetalleCompra, int indiceDetallePeso)
        {
            try
            {
                if (_Detalle[indiceDetalleCompra].DetallePesoCompra.Count > 0)
                {
                    _Detalle[indiceDetalleCompra].DetallePesoCompra.RemoveAt(indiceDetallePeso);

                    decimal cantidadNeta = 0.00M;
                    foreach (Ixmezo.Entidades.DetallePesoCompra dp in _Detalle[indiceDetalleCompra].DetallePesoCompra)
                    {
                        cantidadNeta += dp.CantidadNeta;
                    }
                    // AsignarCantidad also splits the quantity into bulks and works the row out
                    // again.
                    AsignarCantidad(indiceDetalleCompra, cantidadNeta);
                    CalcularTotalDetalle(indiceDetalleCompra);
                }
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Works every weighing of the row out again from the row's cost less its product's
        /// surcharge: PrecioUnitario is that gross price, and Total is net weight times gross price
        /// plus surcharge, rounded to 2 decimals.
        /// </summary>
        public void CalcularPrecioDetallePeso(int indice)
        {
            try
            {
                decimal precioBruto = Convert.ToDecimal(_Detalle[indice].CostoUnitario - _Detalle[indice].Producto.MontoRecargoCompra);
                foreach (Ixmezo.Entidades.DetallePesoCompra detallePeso in _Detalle[indice].DetallePesoCompra)
                {
                    detallePeso.PrecioUnitario = precioBruto;
                    List<Entidades.Producto> _Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(_Detalle[indice].ProductoId);
                    decimal recargo = 0.00M;
                    // A PORCENTAJE surcharge multiplies the gross price directly, without dividing
                    // by 100: price 0.48 and surcharge 0.05 give 0.024, rounded to 0.02, so 100
                    // net units total 50.00; any other type adds the weighing's surcharge as an
                    // amount.
                    if (_Producto[0].TipoRecargoCompra.ToUpper().Equals("PORCENTAJE"))
                    {
                        recargo = Math.Round(precioBruto * detallePeso.Recargo, 2, MidpointRounding.AwayFromZero);
                    }
                    else {
                        recargo = detallePeso.Recargo;
                    }

                    decimal total = Math.Round(detallePeso.CantidadNeta * (precioBruto + recargo), 2, MidpointRounding.AwayFromZero);
                    detallePeso.Total = total;
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Fills the withholding voucher for the assigned supplier: next number, series and
        /// authorisation of document 48 at this emission point, the VAT bases of goods and
        /// services, and the VAT withholding percentage, concept and account of each; it then
        /// totals the voucher and resets the payment to cash.
        /// </summary>
        public void CalcularRetencion()
        {
            try
            {
                if (TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }

                // The supplier record must exist; without it the error names the third party found
                // by TerceroId.
                List<Ixmezo.Entidades.TerceroProveedor> _TerceroProveedor = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(TerceroId);
                if (!(_TerceroProveedor.Count > 0))
                {
                    List<Ixmezo.Entidades.Tercero> _Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId);
                    throw new NegocioException("El tercero " + _Tercero[0].Nombre + " no está asignado como proveedor.");
                }

                Ixmezo.Entidades.TerceroProveedor tercero = _TerceroProveedor[0];
                // Read without moving the counter, so the voucher number is only a proposal until
                // saved.
                Ixmezo.Entidades.NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(48, PuntoEmisionId);
                _Retencion.TerceroId = TerceroId;
                _Retencion.Numero = numeracionDocumento.Numero;
                _Retencion.Serie = numeracionDocumento.Serie;
                _Retencion.Autorizacion = numeracionDocumento.Autorizacion;
                _Retencion.IVABienes = IVABienes;
                _Retencion.IVAServicios = IVAServicios;
                decimal porcIVABienes = 0.00M;
                decimal porcIVAServicios = 0.00M;
                int ConceptoIVABienesId = 0;
                int ConceptoIVAServiciosId = 0;

                int cuentaContableIvaBienes = 0;
                int cuentaContableIvaServicios = 0;

                // Concepts are chosen by the company's agent type and the supplier's type, one
                // list for goods and one for services; the first of each is used, and an empty
                // list leaves percentage, concept and account at 0.
                List<Ixmezo.Entidades.ConceptoRetencionIVA> conceptosIvaBienes = Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, tercero.TipoProveedorId, "Bienes");
                List<Ixmezo.Entidades.ConceptoRetencionIVA> conceptosIvaServicios = Ixmezo.Negocio.Sistema.ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor.Get().ConsultarPorGenero(Variables.Empresa.TipoAgenteRetencionId, tercero.TipoProveedorId, "Servicios");
                if (conceptosIvaBienes.Count > 0)
                {
                    porcIVABienes = conceptosIvaBienes[0].Porcentaje;
                    cuentaContableIvaBienes = conceptosIvaBienes[0].CuentaContableId;
                    ConceptoIVABienesId = conceptosIvaBienes[0].ConceptoRetencionIVAId;
                }
                if (conceptosIvaServicios.Count > 0)
                {
                    porcIVAServicios = conceptosIvaServicios[0].Porcentaje;
                    cuentaContableIvaServicios = conceptosIvaServicios[0].CuentaContableId;
                    ConceptoIVAServiciosId = conceptosIvaServicios[0].ConceptoRetencionIVAId;
                }

                _Retencion.PorcentajeRetencionIVABienes = porcIVABienes;
                _Retencion.PorcentajeRetencionIVAServicios = porcIVAServicios;
                _Retencion.ConceptoRetencionIVABienesId = ConceptoIVABienesId;
                _Retencion.ConceptoRetencionIVAServiciosId = ConceptoIVAServiciosId;
                _Retencion.CuentaContableIVABienesId = cuentaContableIvaBienes;
                _Retencion.CuentaContableIVAServiciosId = cuentaContableIvaServicios;

                // The voucher's own CalcularTotal adds up the VAT and income tax it now holds.
                _Retencion.CalcularTotal();

                TotalRetenciones = 0.00M;
                // A voucher not to be saved withholds nothing from the payment.
                if (_Retencion.Guardar)
                {
                    TotalRetenciones = _Retencion.Total;
                }

                CalcularMontoEfectivo();
                // Ends by putting all that is left into cash, dropping any cheque or debit note
                // added before; add those after this call.
                CalcularEgresoBulto();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void CalcularEgresoBulto()
        {
            try
            {
                // Previous payments are not subtracted here: Total 112.00 with 3.20 withheld gives
                // a cash payment of 108.80.
                Pago = Total - TotalRetenciones;

                // Clearing DetallePago removes every payment line before the single cash amount is
                // set, and the first cancellation row takes the same amount.
                _Egreso.DetallePago.Clear();
                _Egreso.AsignarMontoEfectivo(Pago);
                _Egreso.AsignarMontoCancelacion(0, Pago);

                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void CalcularTotalEgreso()
        {
            try
            {
                TotalEgreso = _Egreso.Monto;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Works out TotalPago and Saldo and decides whether the balance fits the payment form. A
        /// negative balance never fits; under a form with days the balance must be positive (and
        /// the payment is deferred); under a form without days it must be zero.
        /// </summary>
        public void CalcularSaldo()
        {
            try
            {
                CalculoSaldo = false;
                MensajeCalculoSaldo = String.Empty;
                CalcularTotalEgreso();
                if (CalcularEgreso)
                {
                    // With CalcularEgreso true: previous 0.00 + egreso 108.80 + withholdings 3.20
                    // = 112.00, so a Total of 112.00 leaves a balance of 0.00.
                    TotalPago = PagosPrevios + TotalEgreso + TotalRetenciones;
                }
                else
                {
                    TotalPago = PagosPrevios + TotalRetenciones;
                }
                Saldo = Total - TotalPago;
                if (Saldo < 0)
                {
                    MensajeCalculoSaldo = "El saldo no puede ser < 0.";
                    DiferirPago = false;
                    CalculoSaldo = false;
                }
                else if (FormaPago.Dias > 0)
                {
                    if (Saldo == 0)
                    {
                        MensajeCalculoSaldo = "Según la forma de pago el saldo debe ser > 0.";
                        CalculoSaldo = false;
                        DiferirPago = false;
                    }
                    else
                    {
                        CalculoSaldo = true;
                        DiferirPago = true;
                    }
                }
                else if (Saldo == 0)
                {
                    CalculoSaldo = true;
                }
                else
                {
                    MensajeCalculoSaldo = "Según la forma de pago el saldo debe ser = 0.";
                    CalculoSaldo = false;
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The concept of one income tax line; TotalRetenciones follows the voucher only when it is
        /// to be saved, otherwise it keeps its previous value.
        /// </summary>
        public void AsignarConceptoRetencionImpuestoRenta(int indice, int conceptoRetencionImpuestoRentaId)
        {
            try
            {
                _Retencion.AsignarConceptoRetencionImpuestoRenta(indice, conceptoRetencionImpuestoRentaId);
                if (_Retencion.Guardar)
                {
                    TotalRetenciones = _Retencion.Total;
                }
                CalcularMontoEfectivo();
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The percentage or the base of one income tax line, as the payment window of a
        /// non-deductible purchase edits them: the line's value, the total withheld and the cash follow.
        /// </summary>
        public void AsignarPorcentajeRetencionImpuestoRenta(int indice, decimal porcentaje)
        {
            _Retencion.DetalleRetencionRenta[indice].Porcentaje = porcentaje;
            CalcularLineaRetencionImpuestoRenta(indice);
        }

        public void AsignarMontoRetencionImpuestoRenta(int indice, decimal monto)
        {
            _Retencion.DetalleRetencionRenta[indice].Monto = monto;
            CalcularLineaRetencionImpuestoRenta(indice);
        }

        /// <summary>
        /// Value of one income tax line, base times percentage over 100 rounded half away from
        /// zero: 250.00 at 1.75 gives 4.375, so 4.38; the voucher total and the cash follow.
        /// </summary>
        private void CalcularLineaRetencionImpuestoRenta(int indice)
        {
            try
            {
                Ixmezo.Clases.DetalleRetencionImpuestoRenta linea = _Retencion.DetalleRetencionRenta[indice];
                linea.Valor = Math.Round(linea.Monto * linea.Porcentaje / 100.00M, 2, MidpointRounding.AwayFromZero);
                _Retencion.CalcularTotal();
                if (_Retencion.Guardar)
                {
                    TotalRetenciones = _Retencion.Total;
                }
                CalcularMontoEfectivo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Cash is what the total leaves after the voucher's value for code 2, previous payments
        /// and withholdings: 112.00 - (50.00 + 0.00 + 3.20) = 58.80. The balance is checked again
        /// at once.
        /// </summary>
        public void CalcularMontoEfectivo()
        {
            decimal montoEfectivo = (Total - (_Egreso.ObtenerValor(2) + PagosPrevios + TotalRetenciones));
            _Egreso.AsignarMontoEfectivo(montoEfectivo);
            CalcularSaldo();
        }

        public void AsignarBodega(int bodegaId)
        {
            try
            {
                // Only a purchase of process 59 needs a warehouse; the expense process accepts 0.
                if (bodegaId <= 0 && ProcesoId == 59)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                this.BodegaId = bodegaId;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Assigns the supplier and sets up the payment voucher to cancel its payable account,
        /// warning about its remaining credit when the parameter asks for it.
        /// </summary>
        public void AsignarTercero(int terceroId)
        {
            try
            {
                if (terceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }
                // TerceroId changes before the checks below, so an id that fails them still leaves
                // it changed.
                TerceroId = terceroId;
                List<Entidades.Tercero> _Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(terceroId);
                if (!(_Tercero.Count > 0))
                {
                    throw new NegocioException("[COMPRA] Tercero no existe.");
                }
                List<Entidades.TerceroProveedor> _TerceroProveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId);
                if (!(_TerceroProveedor.Count > 0))
                {
                    throw new NegocioException("[COMPRA] El tercero no está asignado como proveedor. [" + _Tercero[0].Identificacion + "]");
                }
                // Both the private copy (read by CalcularEgresoCaja) and the inherited
                // TerceroProveedor get the supplier record.
                this._TerceroProveedor = TerceroProveedor = _TerceroProveedor[0];
                if (_TerceroProveedor.Count > 0)
                {
                    if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    {
                        // Only a new purchase takes the supplier's tax support and reference
                        // authorisation, series and expiry, so editing a stored purchase keeps its
                        // own.
                        SustentoTributarioId = _TerceroProveedor[0].SustentoTributarioId;
                        AutorizacionReferencia = _TerceroProveedor[0].AutorizacionComprobanteCompra;
                        SerieReferencia = _TerceroProveedor[0].SerieComprobanteCompra;
                        FechaCaducidadReferencia = _TerceroProveedor[0].FechaCaducidadComprobanteCompra;
                    }
                    _Egreso.TerceroId = terceroId;
                    // Concepto is read here and in the cancellation row, so assign the concept
                    // before the supplier for it to appear on the voucher.
                    _Egreso.AsignarTipoCancelacion("CXP", Concepto);
                    List<Entidades.CuentaContable> _CuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_TerceroProveedor[0].CuentaContableId);
                    // The first cancellation row uses the supplier's payable account; an account
                    // id with no record fails on the empty list.
                    _Egreso.AsignarCuentaContableCancelacion(0, _CuentaContable[0], null, null);

                    CupoMaximoCompra = _TerceroProveedor[0].CupoMaximoCompra;
                    CupoDisponible = _TerceroProveedor[0].CupoDisponible;
                    
                    Entidades.Parametro parametro = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                    if (parametro.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (CupoDisponible <= 0.00M)
                        {
                            System.Windows.Forms.MessageBox.Show("El proveedor ya no tiene cupo disponible [" + CupoDisponible + "].", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // The warning threshold is 10% of the limit: a limit of 5000.00 gives
                            // 500.00, so 450.00 available warns and 600.00 does not.
                            decimal cupoLimite = CupoMaximoCompra * 10.00M / 100.00M;
                            if (CupoDisponible <= cupoLimite)
                            {
                                System.Windows.Forms.MessageBox.Show("El cupo disponible [" + CupoDisponible + "] " + " está por llegar a su límite.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
       
        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            try
            {
                if (puntoEmisionId <= 0)
                {
                    throw new NegocioException("Seleccione un punto d emisión.");
                }
                // An id that matches no point of emission fails on the empty list.
                AsignarPuntoEmision(Ixmezo.Negocio.Sistema.PuntosEmision.Get().Consultar(puntoEmisionId)[0]);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarPuntoEmision(Ixmezo.Entidades.PuntoEmision puntoEmision)
        {
            try
            {
                PuntoEmisionId = puntoEmision.PuntoEmisionId;
                PuntoEmision = puntoEmision;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarFormaPago(int formaPagoId)
        {
            try
            {
                if (formaPagoId <= 0)
                {
                    throw new NegocioException("Seleccione una forma de pago.");
                }
                FormaPagoId = formaPagoId;
                // The balance reads the days of the payment form, not its id.
                FormaPago = Ixmezo.Datos.Sistema.FormasPago.Get().Consultar(formaPagoId)[0];
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Crossing the fixed cut-over date in either direction, from the old emission date to the
        /// new one, discards every row, because VAT in force differs on each side; a change within
        /// one side keeps the rows.
        /// </summary>
        public void AsignarFechaEmision(DateTime fechaEmision)
        {
            try
            {
                DateTime limite = new DateTime(2016, 6, 1);
                bool ajustar = false;

                if (FechaEmision >= limite && fechaEmision < limite)
                {
                    ajustar = true;
                }
                if (FechaEmision < limite && fechaEmision >= limite)
                {
                    ajustar = true;
                }

                FechaEmision = fechaEmision;

                if (ajustar)
                {
                    Mensaje.EnviarAdvertencia("Se limpiará el detalle porque la fecha de emisión cambió con relación a la fecha de vigencia de IVA.");
                    // Replaces the grid with 100 blank rows whatever its size was, then
                    // recalculates rows and totals; the totals need a VAT record in force on the
                    // new date.
                    ConsultarDetalleCompra(100);
                    CalcularTotalDetalle();
                    CalcularTotal();
                }
                
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Takes the payment form as given, with its days, without a lookup.
        /// </summary>
        public void AsignarFormaPago(Entidades.FormaPago formaPago)
        {
            try
            {
                if (formaPago.FormaPagoId <= 0)
                {
                    throw new NegocioException("Seleccione una forma de pago.");
                }
                FormaPago = formaPago;
                FormaPagoId = formaPago.FormaPagoId;                
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Only negatives are refused, zero passes; the voucher's amount is set directly, without
        /// touching its cash or cancellation rows.
        /// </summary>
        public void AsignarPago(decimal pago)
        {
            try
            {
                if (pago < 0.00M)
                {
                    throw new NegocioException("El pago debe ser mayor a cero.");
                }
                Pago = pago;
                _Egreso.Monto = pago;
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The balance is not worked out here; the next CalcularSaldo or CalcularMontoEfectivo
        /// counts the new amount.
        /// </summary>
        public void AsignarPagosPrevios(decimal pagosPrevios)
        {
            try
            {
                if (pagosPrevios < 0.00M)
                {
                    throw new NegocioException("El pago previo debe ser mayor a cero.");
                }
                PagosPrevios = pagosPrevios;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Builds a new list of blank rows; 0 or a negative count gives an empty grid, on which any
        /// indexed setter fails.
        /// </summary>
        private void ConsultarDetalleCompra(int numeroFilas)
        {
            try
            {
                _Detalle = new List<Ixmezo.Clases.DetalleCompraEdicion>();
                for (int fila = 0; fila <= numeroFilas - 1; fila++)
                {
                    _Detalle.Add(new Ixmezo.Clases.DetalleCompraEdicion());
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Loads the stored rows of a purchase into the grid, rebuilding each from its product,
        /// unit and VAT records, its stored amounts, series and weighings, then works each row out
        /// again. The list is cleared in place before the rows are added.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompraEdicion> ConsultarDetalle(int compraId)
        {
            try
            {
                List<Ixmezo.Clases.DetalleCompra> detalles = Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compraId);
                _Detalle.Clear();

                int indice = 0;
                foreach (Ixmezo.Clases.DetalleCompra dc in detalles)
                {
                    Ixmezo.Clases.DetalleCompraEdicion det = new Ixmezo.Clases.DetalleCompraEdicion();

                    List<Ixmezo.Entidades.Producto> producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(dc.ProductoId);
                    if (producto.Count < 0) { throw new NegocioException("Producto inexistente..."); }

                    List<Ixmezo.Entidades.UnidadMedida> unidadMedida = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(dc.UnidadMedidaId);
                    if (unidadMedida.Count < 0) { throw new NegocioException("Unidad medida inexistente..."); }
                    
                    List<Ixmezo.Entidades.ImpuestoValorAgregado> impuestoValorAgregado = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(dc.ImpuestoValorAgregadoId);
                    if (impuestoValorAgregado.Count < 0) { throw new NegocioException("Impuesto al valor agregado no existe..."); }

                    det.Producto = producto[0];
                    det.ProductoId = dc.ProductoId;
                    // The income tax concept comes from the product's invoice concept, whatever
                    // document the purchase is.
                    det.ConceptoRetencionImpuestoRentaId = producto[0].ConceptoRetencionImpuestoRentaFacturaId;
                    det.ImpuestoValorAgregadoId = dc.ImpuestoValorAgregadoId;
                    det.NombreImpuestoValorAgregado = impuestoValorAgregado[0].Nombre;
                    det.CodigoProducto = producto[0].Codigo;
                    det.NombreProducto = producto[0].Nombre;
                    det.PermitirFraccionUnidad = producto[0].PermitirFraccionUnidad;
                    det.PermitirFraccionBulto = producto[0].PermitirFraccionBulto;
                    det.UnidadMedidaId = dc.UnidadMedidaId;
                    det.NombreUnidadMedida = unidadMedida[0].Nombre;
                    det.UnidadesBulto = producto[0].UnidadesBulto;
                    det.GestionarSeries = dc.GestionarSeries;
                    det.Genero = dc.Genero;
                    det.Cantidad = dc.Cantidad;
                    det.CostoBulto = dc.CostoBulto;
                    det.CantidadBultos = dc.CantidadBultos;
                    det.UnidadesAdicionalesBulto = dc.UnidadesAdicionalesBulto;
                    det.CostoUnitario = dc.CostoUnitario;
                    det.PrecioUnitario = dc.PrecioUnitario;
                    det.PorcentajeDescuento = dc.PorcentajeDescuento;
                    det.PorcentajeIVA = dc.PorcentajeIVA;
                    det.IVAUnitario = dc.IVAUnitario;
                    det.DescuentoUnitario = dc.DescuentoUnitario;
                    det.Total = dc.Total;
                    det.Subtotal = dc.Subtotal;
                    det.SubtotalNeto = dc.SubtotalNeto;
                    det.SubtotalIVA = dc.SubtotalIVA;
                    det.SubtotalDescuento = dc.SubtotalDescuento;
                    det.Seleccionado = true;
                    det.DetalleSeriesProductos = Ixmezo.Datos.Async.Compras.DetalleSerieProductoCompra.Get().Consultar(dc.DetalleCompraId);
                    det.DetallePesoCompra = Ixmezo.Datos.Async.Compras.DetallePesoCompra.Get().Consultar(dc.DetalleCompraId);

                    try
                    {
                        // An expiry that does not convert becomes a fixed fallback date.
                        det.FechaCaducidad = Convert.ToDateTime(dc.FechaCaducidad);
                    }
                    catch
                    {
                        det.FechaCaducidad = new DateTime(2000, 1, 1);
                    }

                    _Detalle.Add(det);
                    // The recalculation overwrites the stored amounts with ones worked out on the
                    // current FechaEmision and settings, so the purchase's emission date must be
                    // set before this call.
                    AsignarCantidad(indice, (decimal)det.Cantidad);
                    CalcularTotalDetalle(indice);
                    indice += 1;
                }

                if (NumeroFilasDetalle > 1.00M)
                {
                    // The loop runs from 0 to 300 inclusive, so 301 blank rows follow the loaded
                    // ones whatever NumeroFilasDetalle holds above 1.
                    for (int fila = 0; fila <= 300; fila++)
                    {
                        _Detalle.Add(new Ixmezo.Clases.DetalleCompraEdicion());
                    }
                }
                return _Detalle;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Copies a stored purchase into this instance when orden is 1 (any other value does
        /// nothing): header fields, payment form, withholding state, the stored voucher of an
        /// expense purchase, and then the rows.
        /// </summary>
        private void ConfigurarPropiedades(int orden, Entidades.Compra _Compra)
        {
            try
            {
                if (orden == 1)
                {
                    CompraId = _Compra.CompraId;
                    SustentoTributarioId = _Compra.SustentoTributarioId;
                    DocumentoId = _Compra.DocumentoId;
                    PuntoEmisionId = _Compra.PuntoEmisionId;
                    Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId)[0];
                    TerceroId = _Compra.TerceroId;
                    EstadoDocumentoId = _Compra.EstadoDocumentoId;
                    FormaPagoId = _Compra.FormaPagoId;
                    Gasto = _Compra.Gasto;                    
                    // Set before ConsultarDetalle below, whose recalculation uses it to find the
                    // VAT in force.
                    FechaEmision = _Compra.FechaEmision;
                    Serie = _Compra.Serie;
                    Numero = _Compra.Numero;
                    Autorizacion = _Compra.Autorizacion;
                    NumeroReferencia = _Compra.NumeroReferencia;
                    SerieReferencia = _Compra.SerieReferencia;
                    AutorizacionReferencia = _Compra.AutorizacionReferencia;
                    FechaCaducidadReferencia = _Compra.FechaCaducidadReferencia;
                    Concepto = _Compra.Concepto;
                    Notas = _Compra.Notas;
                    FechaVencimiento = _Compra.FechaVencimiento;
                    Gravados = _Compra.Gravados;
                    NoGravados = _Compra.NoGravados;
                    Excentos = _Compra.Excentos;
                    Subtotales = _Compra.Subtotales;
                    DescuentoGravados = _Compra.DescuentoGravados;
                    DescuentoNoGravados = _Compra.DescuentoNoGravados;
                    DescuentoExcentos = _Compra.DescuentoExcentos;
                    Descuento = _Compra.Descuento;
                    SubtotalNoGravados = _Compra.SubtotalNoGravados;
                    SubtotalGravados = _Compra.SubtotalGravados;
                    Subtotal = _Compra.Subtotal;
                    PorcentajeIVA = _Compra.PorcentajeIVA;
                    Miscelaneos = _Compra.Miscelaneos;
                    FechaContabilizacion = _Compra.FechaContabilizacion;
                    IVA = _Compra.IVA;
                    ICE = _Compra.ICE;
                    IRBP = _Compra.IRBP;
                    IVABienes = _Compra.IVABienes;
                    IVAServicios = _Compra.IVAServicios;
                    Bienes = _Compra.Bienes;
                    Servicios = _Compra.Servicios;
                    SubtotalBienes = _Compra.SubtotalBienes;
                    SubtotalServicios = _Compra.SubtotalServicios;
                    DescuentoBienes = _Compra.DescuentoBienes;
                    DescuentoServicios = _Compra.DescuentoServicios;
                    DescuentoExcentos = _Compra.DescuentoExcentos;
                    TotalRetenciones = _Compra.TotalRetenciones;
                    Total = _Compra.Total;
                    TipoSujetaRetencion = _Compra.TipoSujetaRetencion;
                    FormaPago = Ixmezo.Datos.Sistema.FormasPago.Get().Consultar(_Compra.FormaPagoId)[0];
                    if (Gasto.ToUpper().Equals("S"))
                    {
                        // An expense purchase drops its stored withholding total; the voucher
                        // reloaded below does not set it back.
                        TotalRetenciones = 0.00M;
                    }
                                        
                    // This flag is set again just below by whether an income tax concept row is
                    // stored for the purchase, so the stored flag does not decide the final value.
                    if (_Compra.SujetaRetencion.ToUpper().Equals("S"))
                    {
                        CompraSujetaRetencion = true;
                    }
                    else 
                    {
                        CompraSujetaRetencion = false;
                    }
                    List<Entidades.ConceptoRetencionImpuestoRenta_Compra> retenciones = Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                    if (retenciones.Count > 0)
                    {
                        ConceptoRetencionImpuestoRentaId = retenciones[0].ConceptoRetencionImpuestoRentaId;
                        // A stored concept row gives the concept and the amount left out of the
                        // withholding.
                        MontoNoRetenible = retenciones[0].Monto;
                        CompraSujetaRetencion = true;
                    }
                    else 
                    {
                        CompraSujetaRetencion = false;
                    }

                    if (Gasto.ToUpper().Equals("S"))
                    {
                        // For an expense purchase the voucher is found through its payable
                        // account, the first withholding paid on it and that withholding's
                        // voucher; any missing step leaves the voucher as it was.
                        List<Ixmezo.Entidades.CuentaPorPagar> _CuentasPorPagar = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                        if (_CuentasPorPagar.Count > 0)
                        {
                            List<Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar> _PagosRetenciones = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(_CuentasPorPagar[0].CuentaPorPagarId);
                            if (_PagosRetenciones.Count > 0)
                            { 
                                List<Ixmezo.Entidades.RetencionImpuesto> _RetencionesImpuesto = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(_PagosRetenciones[0].RetencionImpuestoId);
                                if (_RetencionesImpuesto.Count > 0)
                                {
                                    CompraSujetaRetencion = true;
                                    ConfigurarPropiedadesRetencion(_RetencionesImpuesto[0].RetencionImpuestoId);
                                }
                            }
                        }
                    }

                    ConsultarDetalle(_Compra.CompraId);
                    int indice = 0;
                    // Splits the loaded quantities of the selected rows into bulks again.
                    foreach (Ixmezo.Clases.DetalleCompraEdicion det in _Detalle)
                    {
                        if (det.Seleccionado)
                        { 
                            CalcularBultos(indice, (decimal) det.Cantidad);
                        }
                        indice++;
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Copies a stored withholding voucher, with its income tax lines, into _Retencion and
        /// marks it to be saved, so its Total counts wherever Guardar is checked; an id with no
        /// voucher fails on the empty list.
        /// </summary>
        public void ConfigurarPropiedadesRetencion(int retencionImpuestoId)
        {
            try
            {
                List<Entidades.RetencionImpuesto> retencionesImpuesto = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId);
                _Retencion.DetalleRetencionRenta = Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().Consultar(retencionImpuestoId);
                _Retencion.RetencionImpuestoId = retencionesImpuesto[0].RetencionImpuestoId;
                _Retencion.TerceroId = retencionesImpuesto[0].TerceroId;
                _Retencion.FechaEmision = retencionesImpuesto[0].FechaEmision;
                _Retencion.PuntoEmisionId = retencionesImpuesto[0].PuntoEmisionId;
                _Retencion.EstadoDocumentoId = retencionesImpuesto[0].EstadoDocumentoId;
                _Retencion.DocumentoId = retencionesImpuesto[0].DocumentoId;
                _Retencion.CuentaContableIVABienesId = retencionesImpuesto[0].CuentaContableIVABienesId;
                _Retencion.CuentaContableIVAServiciosId = retencionesImpuesto[0].CuentaContableIVAServiciosId;
                _Retencion.IVABienes = retencionesImpuesto[0].IVABienes;
                _Retencion.IVAServicios = retencionesImpuesto[0].IVAServicios;
                _Retencion.IVA = retencionesImpuesto[0].IVA;
                _Retencion.PorcentajeRetencionIVABienes = retencionesImpuesto[0].PorcentajeRetencionIVABienes;
                _Retencion.PorcentajeRetencionIVAServicios = retencionesImpuesto[0].PorcentajeRetencionIVAServicios;
                _Retencion.PorcentajeRetencionIVA = retencionesImpuesto[0].PorcentajeRetencionIVA;
                _Retencion.ValorRetencionIVABienes = retencionesImpuesto[0].ValorRetencionIVABienes;
                _Retencion.ValorRetencionIVAServicios = retencionesImpuesto[0].ValorRetencionIVAServicios;
                _Retencion.Autorizacion = retencionesImpuesto[0].Autorizacion;
                _Retencion.Serie = retencionesImpuesto[0].Serie;
                _Retencion.Numero = retencionesImpuesto[0].Numero;
                _Retencion.TotalRetencionIVA = retencionesImpuesto[0].TotalRetencionIVA;
                _Retencion.TotalRetencionImpuestoRenta = retencionesImpuesto[0].TotalRetencionImpuestoRenta;
                _Retencion.Total = retencionesImpuesto[0].Total;
                _Retencion.ConceptoRetencionIVABienesId = retencionesImpuesto[0].ConceptoRetencionIVABienesId;
                _Retencion.ConceptoRetencionIVAServiciosId = retencionesImpuesto[0].ConceptoRetencionIVAServiciosId;
                _Retencion.AutorizacionReferencia = retencionesImpuesto[0].AutorizacionReferencia;
                _Retencion.SerieReferencia = retencionesImpuesto[0].SerieReferencia;
                _Retencion.NumeroReferencia = retencionesImpuesto[0].NumeroReferencia;
                _Retencion.FechaCaducidadReferencia = retencionesImpuesto[0].FechaCaducidadReferencia;
                _Retencion.FechaEmisionReferencia = retencionesImpuesto[0].FechaEmisionReferencia;
                _Retencion.Guardar = true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The supplier lookups of the business layer answer a list; a document takes the first match.
        /// </summary>
        internal static Ixmezo.Entidades.Tercero PrimerTercero(List<Ixmezo.Entidades.Tercero> terceros)
        {
            return terceros.Count > 0 ? terceros[0] : null;
        }

        /// <summary>
        /// As BuscarTercero(cadbus, orden); a third party found who is no supplier yet is not an
        /// error here: esProveedorExt tells so, personaId is the one found, and no supplier is returned.
        /// </summary>
        public Ixmezo.Entidades.Tercero BuscarTercero(string cadbus, int orden, out bool esProveedorExt, out int personaId)
        {
            esProveedorExt = false;
            personaId = 0;
            try
            {
                Ixmezo.Entidades.Tercero persona = null;
                switch (orden)
                {
                    case 0:
                        // Orden 0 takes cadbus as an id, so text that is not a number fails; orden
                        // 1, 2 and 3 match it as a prefix of code, identification or name among
                        // all third parties, not only suppliers.
                        persona = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus)));
                        break;
                    case 1:
                        persona = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(cadbus + "%"));
                        break;
                    case 2:
                        persona = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(cadbus + "%"));
                        break;
                    case 3:
                        persona = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreLike(cadbus + "%"));
                        break;
                }
                // A match without a supplier record is reported through the out parameters and
                // nothing is assigned; any other case searches again through the supplier-only
                // search below.
                if (persona != null && Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(persona.TerceroId).Count == 0)
                {
                    esProveedorExt = true;
                    personaId = persona.TerceroId;
                    return null;
                }
                return BuscarTercero(cadbus, orden);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds a supplier by id (orden 0) or by prefix of code, identification or name (1 to 3),
        /// takes the first match and assigns it to the purchase; no match returns null and changes
        /// nothing.
        /// </summary>
        public Ixmezo.Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // Orden outside 0 to 3 leaves this new, empty record, which then goes through the
                // supplier check.
                Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();

                switch (orden)
                {
                    case 0:
                        tercero = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus)));
                        break;
                    case 1:
                        tercero = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                    case 2:
                        tercero = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                    case 3:
                        tercero = PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreLike(Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                }
                if (tercero != null)
                {
                    List<Entidades.TerceroProveedor> _TerceroProveedor = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(tercero.TerceroId);
                    if (!(_TerceroProveedor.Count > 0))
                    {
                        throw new NegocioException("El tercero seleccionado no es proveedor.");
                    }

                    //VALIDACIÓN TIPO-CONTRIBUENTE -> TIPO-DOCUMENTO / CLASE-CONTRIBUENTE -> TIPO-DOCUMENTO ****************** 25 - 04 - 2014 ******

                    Entidades.Parametro parametro = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                    // The checks of class and identification type against the document only warn;
                    // the supplier is assigned either way.
                    if(parametro.Validar_Proveedor_Compra.ToUpper().Equals("S"))
                    {
                        if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)//FACTURA COMPRA
                        { 
                            if (tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                            {
                                MessageBox.Show("Este contribuyente es de clase RISE, por favor seleccione el documento de Nota de Venta de Compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)//NOTA VENTA COMPRA
                        {
                            if (!tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                            {
                                MessageBox.Show("Este contribuyente NO es de clase RISE, por favor seleccione el documento de Factura de Compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)//LIQUIDACIÓN COMPRA
                        {
                            if (tercero.TipoIdentificacionId == 2)//RUC
                            {
                                MessageBox.Show("Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }

                    //FIN VALIDACIÓN TIPO-CONTRIBUENTE -> TIPO-DOCUMENTO / CLASE-CONTRIBUENTE -> TIPO-DOCUMENTO ****************** 25 - 04 - 2014 ******

                    Tercero = tercero;
                    // Runs the supplier checks, reference defaults, payment voucher setup and
                    // credit warnings.
                    AsignarTercero(tercero.TerceroId);
                }

                return tercero;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Opens a stored purchase by document, series and number in the session's establishment,
        /// refusing with a message and false when none or more than one matches, when it is
        /// annulled, or when its kind (expense or inventory) differs from this instance's Gasto.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Entidades.Compra> compras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);

                if (!(compras.Count > 0))
                {    
                    MessageBox.Show("Documento no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (compras.Count > 1)
                {
                    MessageBox.Show("Existen " + compras.Count + " documentos con esta misma serie y número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                if (compras[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("La compra No: " + serie + "-" + numero + " se encuentra anulada y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Gasto comes from _Compra, so the screen that built the instance decides which
                // kind of purchase it may open.
                if (Gasto.ToUpper().Equals("N") && compras[0].Gasto.ToUpper().Equals("S"))
                {
                    MessageBox.Show("La compra No: " + serie + "-" + numero + " es de gastos y no puede ser modificada mediante esta opción.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (Gasto.ToUpper().Equals("S") && compras[0].Gasto.ToUpper().Equals("N"))
                {
                    MessageBox.Show("La compra No: " + serie + "-" + numero + " es de inventario y no puede ser modificada mediante esta opción.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                string documentosRelacionados = Ixmezo.Negocio.Compras.Compras.Get().ConsultarDocumentosRelacionados(compras[0].CompraId);
                if (!string.IsNullOrEmpty(documentosRelacionados))
                {
                    MessageBox.Show(documentosRelacionados, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The default button is No, and answering No leaves the instance untouched.
                    string respuesta = MessageBox.Show("Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                    if (respuesta == "No")
                    {
                        return false; 
                    }
                }
                ConfigurarPropiedades(1, compras[0]);
                // Recomputed from the loaded rows while _CalcularTotal is on; a purchase without
                // products keeps its stored bases.
                CalcularTotal();
                CalcularSaldo();
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Blanks one row and takes it out of the totals.
        /// </summary>
        public void LimpiarDetalle(int indice)
        {
            try
            {
                _Detalle[indice].ProductoId = 0;
                _Detalle[indice].CodigoProducto = null;
                _Detalle[indice].NombreProducto = null;
                _Detalle[indice].ImpuestoValorAgregadoId = 0;
                _Detalle[indice].ConceptoRetencionImpuestoRentaId = 0;
                _Detalle[indice].UnidadMedidaId = 0;
                _Detalle[indice].NombreUnidadMedida = null;
                _Detalle[indice].PorcentajeIVA = 0.00M;
                _Detalle[indice].Cantidad = 1.00M;
                _Detalle[indice].CostoUnitario = 0.00M;
                _Detalle[indice].PrecioUnitario = 0.00M;
                _Detalle[indice].IVAUnitario = 0.00M;
                _Detalle[indice].DescuentoUnitario = 0.00M;
                _Detalle[indice].Subtotal = 0.00M;
                _Detalle[indice].SubtotalDescuento = 0.00M;
                _Detalle[indice].SubtotalIVA = 0.00M;
                _Detalle[indice].SubtotalNeto = 0.00M;
                _Detalle[indice].Total = 0.00M;
                // Runs while the row is still selected, so its zeroed amounts go through
                // CalcularTotal and the header loses its old values before the row stops counting;
                // its series and weighings stay until AsignarProducto clears them.
                CalcularTotalDetalle(indice);
                _Detalle[indice].Seleccionado = false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Resets for a new purchase: supplier, references, rows, withholding voucher and its
        /// total, payment voucher, totals, and a grid of 50 blank rows; series, number, dates other
        /// than the reference expiry, and typed bases stay.
        /// </summary>
        public void Limpiar()
        {
            try
            {
                CompraId = 0;
                TerceroId = 0;
                Tercero = null;
                SustentoTributarioId = 0;
                AutorizacionReferencia = null;
                SerieReferencia = null;
                FechaCaducidadReferencia = DateTime.Now;
                NumeroReferencia = null;
                _Detalle.Clear();
                Retencion.Limpiar();
                TotalRetenciones = 0.00M;
                TotalEgreso = 0.00M;
                _Egreso.LimpiarParaCompra();
                // With an empty grid a purchase of products totals zero; the call still needs VAT
                // in force on FechaEmision.
                CalcularTotal();
                ConsultarDetalleCompra(50);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Same as Limpiar but with the row count given and without clearing the withholding
        /// voucher, TotalRetenciones or TotalEgreso.
        /// </summary>
        public void Limpiar(int numeroFilasDetalle)
        {
            try
            {
                CompraId = 0;
                TerceroId = 0;
                Tercero = null;
                SustentoTributarioId = 0;
                AutorizacionReferencia = null;
                SerieReferencia = null;
                FechaCaducidadReferencia = DateTime.Now;
                NumeroReferencia = null;
                _Detalle.Clear();
                _Egreso.LimpiarParaCompra();
                CalcularTotal();
                ConsultarDetalleCompra(numeroFilasDetalle);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Puts a product on a row: checks duplicates, its unit and the emission date, fills the
        /// row from the product with quantity 1, the VAT in force on the emission date and its
        /// cost, asks for series when the product uses them, and works the row out.
        /// </summary>
        public bool AsignarProducto(int indice, DateTime fechaEmision, Ixmezo.Clases.Productos producto)
        {
            try
            {
                int cantidad = 1;
                decimal costoBulto = 0.00M;
                DateTime fecha = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

                if (BuscarProductoExistente(producto))
                {
                    throw new NegocioException("Producto ya existe...");
                }
                List<Entidades.UnidadMedida> unidadesMedida = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(producto.UnidadMedidaId);
                if (!(unidadesMedida.Count > 0))
                {
                    throw new NegocioException("Unidad de medida no existe...");
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    // With additional codes managed the cost is per bulk; otherwise the product's
                    // last purchase cost is used.
                    costoBulto = Convert.ToDecimal(producto.CostoBulto);
                }
                else
                {
                    costoBulto = Convert.ToDecimal(producto.CostoUltimaCompra);
                }
                _Detalle[indice].Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(producto.ProductoId)[0];

                _Detalle[indice].Producto.Uso = producto.Uso;
                _Detalle[indice].ProductoId = producto.ProductoId;

                //////Asignación de productos por fecha
                if (producto.PorcentajeImpuestoValorAgregado > 0.00M)
                {
                    bool existen = false;
                    List<ImpuestoValorAgregado> impuestosValorAgregados = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().ConsultarOrdenCodigo();
                    foreach (Entidades.ImpuestoValorAgregado impuestoValorAgregado in impuestosValorAgregados)
                    {
                        if (fecha >= impuestoValorAgregado.FechaDesde && fecha <= impuestoValorAgregado.FechaHasta && impuestoValorAgregado.Porcentaje > 0.00M)
                        {
                            existen = true;
                        }
                    }
                    if (!existen)
                    {
                        throw new NegocioException("No existe impuesto al valor agregado configurado para esta fecha.");
                    }
                    foreach (Entidades.ImpuestoValorAgregado impuestoValorAgregado in impuestosValorAgregados)
                    {
                        if (fechaEmision >= impuestoValorAgregado.FechaDesde && fechaEmision <= impuestoValorAgregado.FechaHasta && impuestoValorAgregado.Porcentaje > 0.00M)
                        {
                            producto.ImpuestoValorAgregadoId = impuestoValorAgregado.ImpuestoValorAgregadoId;
                            producto.NombreImpuestoValorAgregado = impuestoValorAgregado.Nombre;
                            producto.PorcentajeImpuestoValorAgregado = impuestoValorAgregado.Porcentaje;
                        }
                    }
                }
                /////Fin Asignación de productos por fecha
                if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA || DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)//FACTURA COMPRA
                {
                    // Invoices and sale notes take the product's invoice concept, liquidations its
                    // liquidation concept; any other document leaves the row's previous concept.
                    _Detalle[indice].ConceptoRetencionImpuestoRentaId = producto.ConceptoRetencionImpuestoRentaFacturaId;
                }
                if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)//LIQUIDACIÓN COMPRA
                {
                    _Detalle[indice].ConceptoRetencionImpuestoRentaId = producto.ConceptoRetencionImpuestoRentaLiquidacionId;
                }
                _Detalle[indice].ImpuestoValorAgregadoId = producto.ImpuestoValorAgregadoId;
                _Detalle[indice].CodigoProducto = producto.Codigo;
                _Detalle[indice].NombreProducto = producto.Nombre;
                _Detalle[indice].UnidadMedidaId = producto.UnidadMedidaId;
                _Detalle[indice].NombreUnidadMedida = producto.NombreUnidadMedida;
                _Detalle[indice].NombreImpuestoValorAgregado = producto.NombreImpuestoValorAgregado;
                _Detalle[indice].PorcentajeIVA = producto.PorcentajeImpuestoValorAgregado;
                _Detalle[indice].GestionarSeries = producto.GestionarSeries;
                _Detalle[indice].PermitirFraccionUnidad = producto.PermitirFraccionUnidad;
                _Detalle[indice].PermitirFraccionBulto = producto.PermitirFraccionBulto;
                _Detalle[indice].Genero = producto.Genero;
                _Detalle[indice].Cantidad = cantidad;
                _Detalle[indice].CantidadBultos = 0.00M;
                _Detalle[indice].UnidadesAdicionalesBulto = 0.00M;
                _Detalle[indice].FechaCaducidad = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                //Hecho así porque en muchos productos el 0.00 en número de unidades de un bulto no funciona con la division
                //y muchos otros productos se asignan en 0.00 unidades por bulto.
                if (producto.UnidadesBulto > 0.00M)
                {
                    _Detalle[indice].UnidadesBulto = producto.UnidadesBulto;
                }
                else
                {
                    _Detalle[indice].UnidadesBulto = 1.00M;
                }
                _Detalle[indice].CostoBulto = costoBulto;
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    _Detalle[indice].PrecioUnitario = Math.Round(costoBulto / _Detalle[indice].UnidadesBulto, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].PrecioUnitario = costoBulto;
                }
                _Detalle[indice].CostoUnitario = _Detalle[indice].PrecioUnitario;
                _Detalle[indice].PorcentajeDescuento = 0.00M;
                _Detalle[indice].DescuentoUnitario = 0.00M;
                _Detalle[indice].SubtotalDescuento = 0.00M;
                _Detalle[indice].PrecioUnitario = costoBulto;
                _Detalle[indice].Seleccionado = true;
                _Detalle[indice].DetalleSeriesProductos.Clear();
                _Detalle[indice].DetallePesoCompra.Clear();
                
                // Without additional codes the row's cost is the last purchase cost plus
                // surcharge: a fixed surcharge of 0.50 on 10.00 gives 10.50, and a PORCENTAJE
                // surcharge of 0.05 multiplies the cost directly and also gives 10.50.
                decimal montoRecargo = 0.00M;
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                }
                else {
                    //AGREGADO PARA CALCULAR EL PRECIO ULTIMA COMPRA + RECARGO
                    if (_Detalle[indice].Producto.TipoRecargoCompra.ToUpper().Equals("PORCENTAJE"))
                    {
                        montoRecargo = Math.Round(_Detalle[indice].Producto.CostoUltimaCompra * _Detalle[indice].Producto.MontoRecargoCompra, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        montoRecargo = _Detalle[indice].Producto.MontoRecargoCompra;
                    }

                        _Detalle[indice].CostoUnitario = _Detalle[indice].Producto.CostoUltimaCompra + montoRecargo;
                        _Detalle[indice].PrecioUnitario = _Detalle[indice].Producto.CostoUltimaCompra + montoRecargo;
                }
                // The quantity becomes the number of series selected in the dialog, one unit each.
                if (producto.GestionarSeries.ToUpper().Equals("S"))
                {
                    frmEdicionIngresoSeriesProducto frm = new frmEdicionIngresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                    frm.ShowDialog();
                    _Detalle[indice].Cantidad = 0.00M;
                    foreach (Ixmezo.Clases.DetalleSeriesProductos dsp in _Detalle[indice].DetalleSeriesProductos)
                    {
                        if (dsp.Seleccionado)
                        {
                            _Detalle[indice].Cantidad = _Detalle[indice].Cantidad + cantidad;
                        }
                    }
                }
                // Splits the quantity into bulks and works the row out, which also updates the
                // header totals.
                AsignarCantidad(indice, (decimal)_Detalle[indice].Cantidad);
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// With additional codes the unit price is the bulk cost over units per bulk, rounded to
        /// the cost decimals; rows filled by AsignarProducto hold at least 1 unit per bulk, so the
        /// division is defined for them.
        /// </summary>
        public bool AsignarCostoBulto(int indice, decimal costoBulto)
        {
            try
            {
                _Detalle[indice].CostoBulto = costoBulto;
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    _Detalle[indice].PrecioUnitario = Math.Round(costoBulto / _Detalle[indice].UnidadesBulto, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                }
                else {
                    _Detalle[indice].PrecioUnitario = costoBulto;
                }
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Works out every row, selected or not; each step needs VAT in force on the emission date.
        /// </summary>
        private void CalcularTotalDetalle()
        {
            try
            {
                int indice = 0;
                foreach (Ixmezo.Clases.DetalleCompraEdicion det in _Detalle)
                {
                    CalcularTotalDetalle(indice);
                    indice++;
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds the VAT in force on FechaEmision (the last positive record matching), stores its
        /// rate in the header and fails if none; then works the row out only when it is selected.
        /// </summary>
        private void CalcularTotalDetalle(int indice)
        {
            try
            {
                PorcentajeIVA = 0;
                bool existen = false;
                List<ImpuestoValorAgregado> impuestosValorAgregados = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().ConsultarOrdenCodigo();
                foreach (Entidades.ImpuestoValorAgregado impuestoValorAgregado in impuestosValorAgregados)
                {
                    if (FechaEmision >= impuestoValorAgregado.FechaDesde && FechaEmision <= impuestoValorAgregado.FechaHasta && impuestoValorAgregado.Porcentaje > 0.00M)
                    {
                        existen = true;
                        PorcentajeIVA = impuestoValorAgregado.Porcentaje;
                    }
                }
                if (!existen && PorcentajeIVA <= 0.00M)
                {
                    throw new NegocioException("No existe impuesto al valor agregado configurado para esta fecha.");
                }
                if (_Detalle[indice].Seleccionado)
                {
                    CalcularDetalle(indice);
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The carrier's dispatches a dispatch purchase pays.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesDespachos> Despachos = new List<Ixmezo.Clases.ComprobantesDespachos>();
        public bool RequiereCentroCosto = false;
        public int CentroCostoId = 0;

        /// <summary>
        /// Adds the dispatches chosen that the purchase does not pay yet, each with its amount on the
        /// untaxed base (the dispatch purchase's screen takes no amount of its own).
        /// </summary>
        public void AgregarDespacho(List<Ixmezo.Clases.ComprobantesDespachos> despachos)
        {
            foreach (Ixmezo.Clases.ComprobantesDespachos despacho in despachos)
            {
                // A dispatch already paid, or repeated in the list given, is skipped by its id.
                if (Despachos.Exists(d => d.DespachoId == despacho.DespachoId))
                    continue;
                Despachos.Add(despacho);
                // The amount only holds on a purchase without products; with products
                // CalcularTotal rebuilds NoGravados from the rows and discards it.
                AsignarNoGravados(NoGravados + despacho.Total);
            }
        }

        public void AsignarRequiereCentroCosto(bool requiereCentroCosto)
        {
            RequiereCentroCosto = requiereCentroCosto;
        }

        public void AsignarCentroCosto(int centroCostoId)
        {
            CentroCostoId = centroCostoId;
        }

        public void AsignarTipoCompra(int tipoCompraId)
        {
            TipoCompraId = tipoCompraId;
        }

        /// <summary>
        /// An electronic purchase builds its reference authorisation (GenerarNumeroAutorizacionReferencia).
        /// </summary>
        public bool GenerarAutorizacion
        {
            get { return CompraElectronica; }
        }

        /// <summary>
        /// The journal entry of the purchase, when it has one.
        /// </summary>
        public Entidades.LibroDiario LibroDiario
        {
            get
            {
                List<Entidades.LibroDiario> diarios = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(CompraId);
                return diarios.Count > 0 ? diarios[0] : null;
            }
        }

        public bool ExisteLibroDiario
        {
            get { return LibroDiario != null; }
        }

        /// <summary>
        /// Changes the balance check only; NoObjeto is not part of the Total worked out by
        /// CalcularTotal.
        /// </summary>
        public void AsignarNoObjeto(decimal noObjeto)
        {
            NoObjeto = noObjeto;
            CalcularSaldo();
        }

        public void AsignarExisteRetencion(bool existeRetencion)
        {
            ExisteRetencion = existeRetencion;
        }

        /// <summary>
        /// Takes the voucher's Total whatever its Guardar flag, and does not rework the cash or the
        /// balance.
        /// </summary>
        public void AsignarRetencion(Retencion retencion)
        {
            _Retencion = retencion;
            TotalRetenciones = retencion.Total;
        }

        /// <summary>
        /// A typed base: the egreso stops counting in TotalPago, the totals are worked out once and
        /// the gate is left closed, so later row edits stop changing the header totals.
        /// </summary>
        public void AsignarGravados(decimal gravados)
        {
            try
            {
                CalcularEgreso = false;
                _CalcularTotal = true;
                Gravados = gravados;
                CalcularTotal();
                _CalcularTotal = false;
            }             
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarNoGravados(decimal noGravados)
        {
            try
            {
                CalcularEgreso = false;
                _CalcularTotal = true;
                NoGravados = noGravados;
                CalcularTotal();
                _CalcularTotal = false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarExcentos(decimal excentos)
        {
            try
            {
                CalcularEgreso = false;
                _CalcularTotal = true;
                Excentos = excentos;
                CalcularTotal();
                _CalcularTotal = false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Sets the quantity, splits it into bulks and works the row and header out.
        /// </summary>
        public bool AsignarCantidad(int indice, decimal cantidad)
        {
            try
            {
                _Detalle[indice].Cantidad = cantidad;
                CalcularBultos(indice, cantidad);
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public bool AsignarCantidadBultos(int indice, decimal cantidadBultos)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].CantidadBultos = cantidadBultos;
                }
                // Quantity is bulks times units plus loose units, then split again: 3 bulks of 12
                // with 15 loose give 51, which becomes 4 bulks and 3 loose; an unselected row
                // keeps its bulks but is still recomputed.
                _Detalle[indice].Cantidad = _Detalle[indice].CantidadBultos * _Detalle[indice].UnidadesBulto + _Detalle[indice].UnidadesAdicionalesBulto;
                CalcularBultos(indice, (decimal)_Detalle[indice].Cantidad);
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public bool AsignarUnidadesAdicionalesBulto(int indice, decimal unidadesAdicionalesBulto)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].UnidadesAdicionalesBulto = unidadesAdicionalesBulto;
                }
                _Detalle[indice].Cantidad = _Detalle[indice].CantidadBultos * _Detalle[indice].UnidadesBulto + _Detalle[indice].UnidadesAdicionalesBulto;
                CalcularBultos(indice, (decimal)_Detalle[indice].Cantidad);
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Splits a quantity into whole bulks and loose units: 30 units at 12 per bulk give 2 bulks
        /// and 6 loose, and 6 is returned. Less than one bulk leaves 0 bulks, all loose, and
        /// returns 0; an exact number of bulks also returns 0.
        /// </summary>
        public decimal CalcularBultos(int indice, decimal cantidad)
        {
            try
            {
                decimal unidadesBulto = _Detalle[indice].UnidadesBulto;
                _Detalle[indice].CantidadBultos = 0.00M;
                _Detalle[indice].UnidadesAdicionalesBulto = cantidad;

                if (unidadesBulto > 0.00M && cantidad > 0.00M && cantidad >= unidadesBulto)
                {
                    decimal cantidadUnidadesSobrantes = cantidad % unidadesBulto;
                    decimal cantidadBultos = Math.Truncate(cantidad / unidadesBulto);

                    _Detalle[indice].CantidadBultos = cantidadBultos;
                    _Detalle[indice].UnidadesAdicionalesBulto = cantidadUnidadesSobrantes;
                    return cantidadUnidadesSobrantes;
                }
                return 0.00M;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AgregarDetallePeso(Ixmezo.Entidades.Parametro parametros, int productoId, string referencia, decimal cantidad, decimal tara, decimal porcentajeImpuresas, decimal porcentajeHumedad, decimal porcentajeFermentacion, decimal porcentajeVarios)
        {
            try
            {
                // Weighing for the first row.
                AgregarDetallePeso(parametros, 0, productoId, referencia, cantidad, tara, porcentajeImpuresas, porcentajeHumedad, porcentajeFermentacion, porcentajeVarios);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AgregarDetallePeso(Ixmezo.Entidades.Parametro parametros, int indice, int productoId, string referencia, decimal cantidad, decimal tara, decimal porcentajeImpuresas, decimal porcentajeHumedad, decimal porcentajeFermentacion, decimal porcentajeVarios)
        {
            // The product's surcharge is paid on the weighing.
            AgregarDetallePeso(parametros, indice, productoId, referencia, cantidad, tara, porcentajeImpuresas, porcentajeHumedad, porcentajeFermentacion, porcentajeVarios, true);
        }

        /// <summary>
        /// As above; the product's surcharge is paid on the weighing only as a prize (premio).
        /// </summary>
        public void AgregarDetallePeso(Ixmezo.Entidades.Parametro parametros, int indice, int productoId, string referencia, decimal cantidad, decimal tara, decimal porcentajeImpuresas, decimal porcentajeHumedad, decimal porcentajeFermentacion, decimal porcentajeVarios, bool premio)
        {
            try
            {
                // The humidity adjustment applies only when CalculoPesoMaiz.xml exists in the
                // working directory, the humidity is above 0 and the file's section for the
                // company's identification has Calcular set to S.
                if (File.Exists("CalculoPesoMaiz.xml") && porcentajeHumedad > 0.00M)
                {
                    Xml _Configuracion = new Xml("CalculoPesoMaiz.xml");
                    string metodo = _Configuracion.GetValue(Variables.Empresa.Identificacion, "Metodo", "1");
                    string calcular = _Configuracion.GetValue(Variables.Empresa.Identificacion, "Calcular", "N");
                    int constante = Convert.ToInt32(_Configuracion.GetValue(Variables.Empresa.Identificacion, "Constante", "0"));
                    int numeroDecimales = Convert.ToInt32(_Configuracion.GetValue(Variables.Empresa.Identificacion, "NumeroDecimalesRedondeoPorcentajeHumedad", "0"));

                    if (calcular.ToUpper().Equals("S"))
                    {
                        if (metodo.ToUpper().Equals("1"))
                        {
                            // Method 1 subtracts the constant: humidity 18 with constant 13 gives
                            // 5.
                            porcentajeHumedad = porcentajeHumedad - constante;
                        }
                        if (metodo.ToUpper().Equals("2"))
                        {
                            // Method 2 scales what is above the constant to the rest of the range
                            // and truncates to whole units: (18 - 13) / (100 - 13) x 100 = 5.747,
                            // so 5.
                            decimal porcentajeHumedad2 = porcentajeHumedad - constante;
                            decimal proporciones = porcentajeHumedad2 / (100 - constante);
                            porcentajeHumedad = Truncar((proporciones * 100), 0);
                            porcentajeHumedad = Math.Round(porcentajeHumedad, 2);
                        }
                    }
               }
                decimal _Cantidad = cantidad;

                decimal _CantidadImpurezas = 0.00M;
                decimal _CantidadHumedad = 0.00M;
                decimal _CantidadFermentacion = 0.00M;
                decimal _CantidadVarios = 0.00M;

                // Price of the weighing is the row's price less its product's surcharge, so the
                // row needs a price above the surcharge or the check below refuses it.
                decimal _PrecioUnitario = Convert.ToDecimal(_Detalle[indice].PrecioUnitario - _Detalle[indice].Producto.MontoRecargoCompra);
                decimal _PorcentajeDescuento = _Detalle[indice].PorcentajeDescuento.Value;
                decimal _DescuentoUnitario = _Detalle[indice].DescuentoUnitario.Value;
                decimal _CostoUnitario = _Detalle[indice].PrecioUnitario.Value - _Detalle[indice].DescuentoUnitario.Value;
                // Without the prize the weighing carries no surcharge at all.
                decimal _Recargo = premio ? Convert.ToDecimal(_Detalle[indice].Producto.MontoRecargoCompra) : 0.00M;

                decimal _CantidadNeta = 0.00M;

                if (String.IsNullOrEmpty(referencia))
                {
                    throw new NegocioException("Ingrese el número de la nota de peso.");
                }
                if (cantidad <= 0.00M)
                {
                    throw new NegocioException("Ingrese el peso bruto.");
                }
                if (_PrecioUnitario <= 0.00M)
                {
                    throw new NegocioException("Ingrese el precio de compra.");
                }
                if (porcentajeImpuresas < 0.00M)
                {
                     throw new NegocioException("El porcentaje de impuresas debe ser mayor a cero.");
                }
                if (porcentajeHumedad < 0.00M)
                {
                    throw new NegocioException("El porcentaje de humedad debe ser mayor a cero.");
                }
                if (porcentajeFermentacion < 0.00M)
                {
                    throw new NegocioException("El porcentaje de fermentacion debe ser mayor a cero.");
                }
                if (porcentajeVarios < 0.00M)
                {
                    throw new NegocioException("El porcentaje de otro valor debe ser mayor a cero.");
                }

                // The tare is taken off before the percentages, which all apply to the weight
                // without tare; the weighing keeps the gross weight given.
                cantidad = cantidad - tara;

                _CantidadImpurezas = cantidad * porcentajeImpuresas / 100;
                _CantidadHumedad = cantidad * porcentajeHumedad / 100;
                _CantidadFermentacion = cantidad * porcentajeFermentacion / 100;
                _CantidadVarios = cantidad * porcentajeVarios / 100;

                // Gross 1000 with tare 50 leaves 950; impurities 2% (19.00) and humidity 5%
                // (47.50) give a net of 883.50.
                _CantidadNeta = cantidad - (_CantidadImpurezas + _CantidadHumedad + _CantidadFermentacion + _CantidadVarios);
                
                // REDONDEAR rounds half away from zero; any other value truncates, both to the
                // decimals in the parameters.
                if(parametros.Modo_Redondeo_Peso_Neto_Calculo_Total.ToUpper().Equals("REDONDEAR"))
                {
                    _CantidadNeta = Math.Round(_CantidadNeta, parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _CantidadNeta = Truncar(_CantidadNeta, parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total);
                }

                Entidades.DetallePesoCompra _DetallePeso = new Entidades.DetallePesoCompra();

                _DetallePeso.Referencia = referencia;
                _DetallePeso.Cantidad = _Cantidad;
                _DetallePeso.Tara = tara;
                _DetallePeso.PrecioUnitario = _PrecioUnitario;
                _DetallePeso.CostoUnitario = _CostoUnitario;
                _DetallePeso.DescuentoUnitario = _DescuentoUnitario;
                _DetallePeso.PorcentajeDescuento = _PorcentajeDescuento;
                _DetallePeso.CostoUnitario = _CostoUnitario;
                
                _DetallePeso.PorcentajeHumedad = porcentajeHumedad;
                _DetallePeso.PorcentajeImpurezas = porcentajeImpuresas;
                _DetallePeso.PorcentajeFermentacion = porcentajeFermentacion;
                _DetallePeso.PorcentajeVarios = porcentajeVarios;
                _DetallePeso.CantidadHumedad = _CantidadHumedad;
                _DetallePeso.CantidadImpuresas = _CantidadImpurezas;
                _DetallePeso.CantidadFermentacion = _CantidadFermentacion;
                _DetallePeso.CantidadVarios = _CantidadVarios;
                _DetallePeso.CantidadNeta = _CantidadNeta;
                _DetallePeso.Recargo = _Recargo;
                
                // The surcharge type comes from productoId, while its amount comes from the row's
                // product.
                List<Entidades.Producto> _Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(productoId);

                decimal recargo = 0.00M;
                // A PORCENTAJE surcharge multiplies the unit cost directly: cost 0.50 with 0.05
                // gives 0.025, so 0.03.
                if (_Producto[0].TipoRecargoCompra.ToUpper().Equals("PORCENTAJE"))
                {
                    recargo = Math.Round(_CostoUnitario * _Recargo, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    recargo = _Recargo;
                }

                _DetallePeso.Subtotal = Math.Round( _DetallePeso.PrecioUnitario* _DetallePeso.CantidadNeta, 2, MidpointRounding.AwayFromZero);
                _DetallePeso.SubtotalDescuento = Math.Round(_DetallePeso.DescuentoUnitario * _DetallePeso.CantidadNeta, 2, MidpointRounding.AwayFromZero);
                _DetallePeso.SubtotalNeto = _DetallePeso.Subtotal - _DetallePeso.SubtotalDescuento;
                // Holds net weight times the surcharge per unit, rounded to 2 decimals; the
                // weighing's Total is its net subtotal plus this.
                decimal ivaunitario = Math.Round(_CantidadNeta * recargo, 2, MidpointRounding.AwayFromZero);
                _DetallePeso.Total = _DetallePeso.SubtotalNeto + ivaunitario;

                _Detalle[indice].DetallePesoCompra.Add(_DetallePeso);

                decimal cantidadNeta = 0.00M;

                foreach (Ixmezo.Entidades.DetallePesoCompra dp in _Detalle[indice].DetallePesoCompra)
                {
                    cantidadNeta += dp.CantidadNeta;
                }
                // The row's quantity becomes the sum of the net weights of all its weighings,
                // split into bulks and worked out.
                AsignarCantidad(indice, cantidadNeta);

                CalcularTotalDetalle(indice);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Cuts a value toward zero at a number of decimals: 12.3456 at 2 gives 12.34 and -1.239
        /// gives -1.23; the power of ten is held in an int, so places above 9 do not fit.
        /// </summary>
        public decimal Truncar(decimal value, int decimalPlaces)
        {
            decimal valuetruncada = Math.Truncate(value);
            decimal valorpordecimales = value - valuetruncada;
            int iPotencia = (int)Math.Pow(10d, decimalPlaces);
            decimal decimalesTruncados = Math.Truncate(valorpordecimales * iPotencia) / iPotencia;
            return valuetruncada + decimalesTruncados;
        }

        /// <summary>
        /// Prices every weighing of the first row and then the row itself.
        /// </summary>
        public void AsignarPrecioDetallePeso(decimal precio)
        {
            try
            {
                foreach (Ixmezo.Entidades.DetallePesoCompra _DetallePeso in _Detalle[0].DetallePesoCompra)
                {
                    _DetallePeso.PrecioUnitario = precio;
                    _DetallePeso.Total = Math.Round(_DetallePeso.CantidadNeta * _DetallePeso.PrecioUnitario, 2, MidpointRounding.AwayFromZero);
                }
                // AsignarPrecioUnitario ends in CalcularPrecioDetallePeso, which reworks each
                // weighing's price and total from the row's cost, so the totals set in the loop
                // above last only until then.
                AsignarPrecioUnitario(0, precio);
                CalcularTotalDetalle(0);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarGuardarRetencion(Boolean guardar)
        {
            try
            {
                AsignarGuardarRetencion(guardar, true);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Whether the voucher is saved, and so whether it is withheld from the payment; with
        /// calcular set, the voucher and the cash payment are worked out again, dropping cheques
        /// and debit notes.
        /// </summary>
        public void AsignarGuardarRetencion(Boolean guardar, bool calcular)
        {
            try
            {
                _Retencion.Guardar = guardar;
                if (calcular)
                {
                    CalcularRetencion();
                }
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void CalcularEgresoCaja()
        {
            try
            {
                // Reads the public Confirmada, not the _Confirmada kept by AsignarConfirmada.
                if (!Confirmada)
                {
                    if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                    {
                        // A new purchase pays in cash all the withholding leaves; any other mode
                        // pays nothing in cash. Both set the first cancellation row on the
                        // supplier's account with the document reference, so AsignarTercero must
                        // run first.
                        Pago = Total - TotalRetenciones;
                        _Egreso.DetallePago.Clear();
                        _Egreso.AsignarPuntoEmision(PuntoEmisionId);
                        _Egreso.AsignarTipoCancelacion("CXP", Concepto);

                        List<Entidades.CuentaContable> _CuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_TerceroProveedor.CuentaContableId);
                        _Egreso.AsignarCuentaContableCancelacion(0, _CuentaContable[0], Concepto, SerieReferencia + "-" + NumeroReferencia);
                        _Egreso.AsignarMontoEfectivo(Pago);
                        _Egreso.AsignarMontoCancelacion(0, Pago);
                    }
                    else
                    {
                        Pago = 0.00M;
                        _Egreso.DetallePago.Clear();
                        _Egreso.AsignarPuntoEmision(PuntoEmisionId);
                        _Egreso.AsignarTipoCancelacion("CXP", Concepto);

                        List<Entidades.CuentaContable> _CuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(_TerceroProveedor.CuentaContableId);
                        _Egreso.AsignarCuentaContableCancelacion(0, _CuentaContable[0], Concepto, SerieReferencia + "-" + NumeroReferencia);
                        _Egreso.AsignarMontoEfectivo(0.00M);
                        _Egreso.AsignarMontoCancelacion(0, 0.00M);
                    }
                }
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void ActivarCalculoTotal()
        {
            try
            {
                _CalcularTotal = true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Opens the series dialog for a row that manages series and makes its quantity the number
        /// of entries in the list, selected or not; the bulks are not split again here.
        /// </summary>
        public bool EditarSeriesProducto(int indice)
        {
            try
            {
                int cantidad = 1;
                if (_Detalle[indice].GestionarSeries.ToUpper().Equals("S"))
                { 
                    Ixmezo.Negocio.Inventario.Winforms.frmEdicionIngresoSeriesProducto frm = new Ixmezo.Negocio.Inventario.Winforms.frmEdicionIngresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                    frm.ShowDialog();
                    _Detalle[indice].Cantidad = 0.00M;
                    foreach (Ixmezo.Clases.DetalleSeriesProductos dsp in _Detalle[indice].DetalleSeriesProductos)
                    {
                        _Detalle[indice].Cantidad = _Detalle[indice].Cantidad + cantidad;
                    }
                    CalcularTotalDetalle(indice);
                }
                return true; 
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void DesctivarCalculoTotal()
        {
            try
            {
                _CalcularTotal = false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void ActivarCalculoEgresoCaja()
        {
            try
            {
                _CalcularEgresoCaja = true;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
       
        /// <summary>
        /// The voucher's date follows the purchase's emission date; the cash given also becomes the
        /// first cancellation row's amount, through the voucher's total.
        /// </summary>
        public void AsignarMontoEfectivo(decimal monto)
        {
            try
            {
                _Egreso.FechaEmision = FechaEmision;
                _Egreso.AsignarMontoEfectivo(monto);
                _Egreso.AsignarMontoCancelacion(0, _Egreso.Monto);
                CalcularSaldo();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void DesctivarCalculoEgresoBulto()
        {
            try
            {
                _CalcularEgresoCaja = false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// An unselected row keeps its price; the row's discount percentage is applied again to the
        /// new price, then the row and its weighings are worked out.
        /// </summary>
        public void AsignarPrecioUnitario(int indice, decimal precioUnitario)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].PrecioUnitario = precioUnitario;
                }
                AsignarPorcentajeDescuento(indice, (decimal) _Detalle[indice].PorcentajeDescuento);
                CalcularTotalDetalle(indice);
                CalcularPrecioDetallePeso(indice);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Zeroes the unit discount of each selected row and works the row out again.
        /// </summary>
        public void LimpiarDescuentoDetalle()
        {
            try
            {
                int indice = 0;
                foreach (Ixmezo.Clases.DetalleCompraEdicion det in _Detalle)
                {
                    if (det.Seleccionado)
                    {
                        det.DescuentoUnitario = 0;
                        CalcularTotalDetalle(indice);
                    }
                    indice++;
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        
        /// <summary>
        /// No recalculation; on a purchase of products CalcularTotal rebuilds these from the rows
        /// anyway.
        /// </summary>
        public void LimpiarDescuentoPie()
        {
            try
            {
                DescuentoGravados = 0;
                DescuentoNoGravados = 0;
                DescuentoExcentos = 0;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// The gate is left open. On a purchase of products the header discounts are rebuilt from
        /// the rows, so the amount typed only holds without products.
        /// </summary>
        public void AsignarDescuentoGravados(decimal descuentoGravados)
        {
            try
            {
                _CalcularTotal = true;
                DescuentoGravados = descuentoGravados;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarDescuentoNoGravados(decimal descuentoNoGravados)
        {
            try
            {
                _CalcularTotal = true;
                DescuentoNoGravados = descuentoNoGravados;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarDescuentoExcentos(decimal descuentoExcentos)
        {
            try
            {
                _CalcularTotal = true;
                DescuentoExcentos = descuentoExcentos;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// ICE enters the VAT base: taxed subtotal 100.00 with ICE 5.00 at 12% gives VAT 12.60.
        /// </summary>
        public void AsignarICE(decimal ice)
        {
            try
            {
                _CalcularTotal = true;
                ICE = ice;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// IRBP is added to the Total after VAT.
        /// </summary>
        public void AsignarIRBP(decimal irbp)
        {
            try
            {
                _CalcularTotal = true;
                IRBP = irbp;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other header amounts, the gate is left as it is, so with the gate closed the
        /// total does not change here.
        /// </summary>
        public void AsignarMiscelaneos(decimal miscelaneos)
        {
            try
            {
                Miscelaneos = miscelaneos;
                CalcularTotal();
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarSubtotalDescuento(int indice, decimal subtotalDescuento)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    if (_Detalle[indice].SubtotalDescuento < 0)
                    {
                        _Detalle[indice].PorcentajeDescuento = 0.00M;
                        _Detalle[indice].DescuentoUnitario = 0.00M;
                        _Detalle[indice].SubtotalDescuento = 0.00M;
                        CalcularTotalDetalle(indice);
                        throw new NegocioException("Valor de descuento debe ser mayor a cero.");
                    }
                    _Detalle[indice].DescuentoUnitario = Math.Round((_Detalle[indice].SubtotalDescuento / _Detalle[indice].Cantidad).Value, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    if (_Detalle[indice].PrecioUnitario >= _Detalle[indice].DescuentoUnitario)
                    {
                        // The amount typed is stored here; CalcularDetalle then derives the unit
                        // discount from it when discounts originate in the subtotal.
                        _Detalle[indice].SubtotalDescuento = subtotalDescuento;
                    }
                    else
                    {
                        _Detalle[indice].PorcentajeDescuento = 0.00M;
                        _Detalle[indice].DescuentoUnitario = 0.00M;
                        _Detalle[indice].SubtotalDescuento = 0.00M;
                        CalcularTotalDetalle(indice);
                        throw new NegocioException("Valor de descuento unitario no puede ser mayor que precio unitario.");
                    }
                }
                CalcularTotalDetalle(indice);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        public void AsignarPorcentajeDescuento(int indice, decimal porcentajeDescuento)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    if (_Detalle[indice].PorcentajeDescuento < 0.00M)
                    {
                        _Detalle[indice].PorcentajeDescuento = 0.00M;
                        _Detalle[indice].DescuentoUnitario = 0.00M;
                        _Detalle[indice].SubtotalDescuento = 0.00M;
                        CalcularTotalDetalle(indice);
                        throw new NegocioException("Porcentaje de descuento debe ser mayor o igual a cero.");
                    }
                    _Detalle[indice].PorcentajeDescuento = porcentajeDescuento;
                    // Price 12.50 at 10% gives a unit discount of 1.25 and, on 4 units, a discount
                    // amount of 5.00; a result of 0 clears the discount.
                    decimal valorDescuentoPorcentaje = Math.Round((_Detalle[indice].PrecioUnitario * porcentajeDescuento).Value / 100.00M, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    if (valorDescuentoPorcentaje > 0.00M)
                    {
                        _Detalle[indice].DescuentoUnitario = valorDescuentoPorcentaje;
                        _Detalle[indice].SubtotalDescuento = Math.Round((_Detalle[indice].DescuentoUnitario * _Detalle[indice].Cantidad).Value, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);                        
                    }
                    else
                    {
                        _Detalle[indice].PorcentajeDescuento = 0.00M;
                        _Detalle[indice].DescuentoUnitario = 0.00M;
                        _Detalle[indice].SubtotalDescuento = 0.00M;
                        CalcularTotalDetalle(indice);
                    }
                }
                CalcularTotalDetalle(indice);
                CalcularPrecioDetallePeso(indice);
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Works out one selected row; unit amounts are rounded to the cost decimals of the
        /// parameters, amounts to 2 decimals. Price 12.50, 4 units, discount 5.00 at 12%: unit
        /// discount 1.25, unit cost 11.25, unit VAT 1.35, subtotal 50.00, net 45.00, VAT 5.40,
        /// total 50.40.
        /// </summary>
        public void CalcularDetalle(int indice)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].IVAUnitario = 0;
                    _Detalle[indice].Subtotal = 0;
                    _Detalle[indice].SubtotalNeto = 0;
                    _Detalle[indice].SubtotalIVA = 0;
                    _Detalle[indice].CostoUnitario = 0;
                    if (OrigenDescuentoDetalleCompra == Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra.Subtotal)
                    {
                        if (_Detalle[indice].Cantidad > 0)
                        {
                            // A row with zero quantity gets no unit discount, which avoids
                            // dividing by zero.
                            _Detalle[indice].DescuentoUnitario = Math.Round((_Detalle[indice].SubtotalDescuento / _Detalle[indice].Cantidad).Value, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            _Detalle[indice].DescuentoUnitario = 0.00M;
                        }
                    }
                    else
                    {
                        _Detalle[indice].SubtotalDescuento = Math.Round((_Detalle[indice].Cantidad.Value * _Detalle[indice].DescuentoUnitario.Value), 2, MidpointRounding.AwayFromZero);
                    }
                    _Detalle[indice].Total = 0;
                    if (_Detalle[indice].SubtotalDescuento < 0.00M)
                    {
                        throw new NegocioException("Valor de descuento debe ser mayor a cero.");
                    }
                    if (_Detalle[indice].PrecioUnitario < _Detalle[indice].DescuentoUnitario)
                    {
                        throw new NegocioException("Valor de descuento unitario no puede ser mayor que precio unitario.");
                    }
                    // With additional codes the price is always recomputed from the bulk cost,
                    // overriding a price typed on the row.
                    if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    {
                        if (_Detalle[indice].UnidadesBulto > 0.00M)
                        {
                            _Detalle[indice].PrecioUnitario = Math.Round(_Detalle[indice].CostoBulto.Value / _Detalle[indice].UnidadesBulto, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            _Detalle[indice].PrecioUnitario = _Detalle[indice].CostoBulto.Value;
                        }
                    }
                    _Detalle[indice].CostoUnitario = _Detalle[indice].PrecioUnitario.Value - _Detalle[indice].DescuentoUnitario.Value;
                    // The row's own VAT percentage is used, not the header's.
                    _Detalle[indice].IVAUnitario = Math.Round(_Detalle[indice].CostoUnitario.Value * _Detalle[indice].PorcentajeIVA / 100.00M, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                    _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value - _Detalle[indice].SubtotalDescuento.Value;
                    _Detalle[indice].SubtotalIVA = Math.Round(_Detalle[indice].SubtotalNeto.Value * _Detalle[indice].PorcentajeIVA / 100.00M, 2, MidpointRounding.AwayFromZero);
                    _Detalle[indice].Total = _Detalle[indice].SubtotalNeto + _Detalle[indice].SubtotalIVA;
                    // Each row's change reaches the header totals at once, as long as the gate is
                    // open.
                    CalcularTotal();
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        private bool BuscarProductoExistente(Ixmezo.Clases.Productos producto)
        {
            try
            {
                // Duplicates are looked for in every row, selected or not, and only when the
                // parameter forbids them.
                if (Variables.Parametros.Permitir_Duplicados_Detalle_Compra.ToUpper().Equals("N"))
                {
                    foreach (Ixmezo.Clases.DetalleCompraEdicion det in _Detalle)
                    {
                        if (det.ProductoId.Equals(producto.ProductoId))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }   

        public void CalcularDetalleRetencion()
        {
            try
            {
                // The voucher gets a new list holding the same row objects, so changes it makes to
                // rows show in the grid.
                _Retencion.CalcularDetalleCompra(new List<Ixmezo.Clases.DetalleCompraEdicion>(_Detalle));
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the header from the rows, or from the typed bases of a purchase without
        /// products, and does nothing while the gate is closed. Rows with VAT id 2 or 3 go to the
        /// taxed base, split into goods (FISICO) and services (SERVICIO); id 1 goes to the untaxed
        /// base and id 5 to the exempt one.
        /// </summary>
        public void CalcularTotal()
        {
            try
            {
                if (!_CalcularTotal)
                {
                    return;
                }
                if (Productos)
                {
                    Gravados = 0.00M;
                    NoGravados = 0.00M;
                    Excentos = 0.00M;
                }
                SubtotalGravados = 0.00M;
                SubtotalNoGravados = 0.00M;
                SubtotalExcentos = 0.00M;
                decimal descuentoGravados = 0.00M;
                decimal descuentoNoGravados = 0.00M;
                decimal descuentoExcentos = 0.00M;
                if (!Productos)
                {
                    descuentoGravados = this.DescuentoGravados;
                    descuentoNoGravados = this.DescuentoNoGravados;
                    descuentoExcentos = this.DescuentoExcentos;
                }
                Descuento = 0.00M;
                IVA = 0.00M;
                Subtotal = 0.00M;
                Total = 0.00M;
                Bienes = 0.00M;
                Servicios = 0.00M;
                SubtotalBienes = 0.00M;
                SubtotalServicios = 0.00M;
                DescuentoBienes = 0.00M;
                DescuentoServicios = 0.00M;
                IVABienes = 0.00M;
                IVAServicios = 0.00M;
                if (Productos)
                {
                    foreach (Ixmezo.Clases.DetalleCompraEdicion det in _Detalle)
                    {
                        if (det.Seleccionado.Equals(true))
                        {
                            if (det.ImpuestoValorAgregadoId == 2 || det.ImpuestoValorAgregadoId == 3)
                            {
                                Gravados = Gravados + det.Subtotal.Value;
                                descuentoGravados = descuentoGravados + det.SubtotalDescuento.Value;
                                SubtotalGravados = SubtotalGravados + det.SubtotalNeto.Value;
                                // This sum of row VAT is replaced below by VAT worked out on the
                                // header base, so rounding follows the whole base, not the rows.
                                IVA = IVA + det.SubtotalIVA.Value;
                                if (det.Genero.ToUpper().ToString().Equals("FISICO"))
                                { 
                                    Bienes = Bienes + det.Subtotal.Value;
                                    DescuentoBienes = DescuentoBienes + det.SubtotalDescuento.Value;
                                    SubtotalBienes = SubtotalBienes + det.SubtotalNeto.Value;
                                }
                                if (det.Genero.ToUpper().ToString().Equals("SERVICIO"))
                                { 
                                    Servicios = Servicios + det.Subtotal.Value;
                                    DescuentoServicios = DescuentoServicios + det.SubtotalDescuento.Value;
                                    SubtotalServicios = SubtotalServicios + det.SubtotalNeto.Value;
                                }
                            }
                            if (det.ImpuestoValorAgregadoId == 1)
                            {
                                NoGravados = NoGravados + det.Subtotal.Value;
                                descuentoNoGravados = descuentoNoGravados + det.SubtotalDescuento.Value;
                                SubtotalNoGravados = SubtotalNoGravados + det.SubtotalNeto.Value;
                            }
                            if (det.ImpuestoValorAgregadoId == 5)
                            {
                                Excentos = Excentos + det.Subtotal.Value;
                                descuentoExcentos = descuentoExcentos + det.SubtotalDescuento.Value;
                                SubtotalExcentos = SubtotalExcentos + det.SubtotalNeto.Value;
                            }
                            Subtotal = Subtotal + det.SubtotalNeto.Value;
                        }
                    }
                }
                DescuentoGravados = descuentoGravados;
                DescuentoNoGravados = descuentoNoGravados;
                DescuentoExcentos = descuentoExcentos;
                Descuento = DescuentoGravados + DescuentoNoGravados + DescuentoExcentos;
                // Gravados 100.00 with discount 10.00 gives a taxed subtotal of 90.00; with 20.00
                // untaxed, Subtotal is 110.00.
                SubtotalGravados = Gravados - DescuentoGravados;
                SubtotalNoGravados = NoGravados - DescuentoNoGravados;
                SubtotalExcentos = Excentos - DescuentoExcentos;
                SubtotalBienes = Bienes - DescuentoBienes;
                SubtotalServicios = Servicios - DescuentoServicios;
                Subtotal = Gravados + NoGravados + Excentos - Descuento;
                PorcentajeIVA = 0;
                bool existen = false;
                List<ImpuestoValorAgregado> impuestosValorAgregados = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().ConsultarOrdenCodigo();
                foreach (Entidades.ImpuestoValorAgregado impuestoValorAgregado in impuestosValorAgregados)
                {
                    if (FechaEmision >= impuestoValorAgregado.FechaDesde && FechaEmision <= impuestoValorAgregado.FechaHasta && impuestoValorAgregado.Porcentaje > 0.00M)
                    {
                        existen = true;
                        PorcentajeIVA = impuestoValorAgregado.Porcentaje;
                    }
                }
                if (!existen && PorcentajeIVA <= 0.00M)
                {
                    throw new NegocioException("No existe impuesto al valor agregado configurado para esta fecha.");
                }
                // The rate in force on FechaEmision; the last positive record matching wins, and
                // the header's PorcentajeIVA keeps it.
                IVABienes = Math.Round(SubtotalBienes * PorcentajeIVA / 100.00M, 2, MidpointRounding.AwayFromZero);
                IVAServicios = Math.Round(SubtotalServicios * PorcentajeIVA / 100.00M, 2, MidpointRounding.AwayFromZero);
                IVA = Math.Round((SubtotalGravados + ICE) * PorcentajeIVA / 100.00M, 2, MidpointRounding.AwayFromZero);
                // With the figures above at 12%: VAT 10.80 and Total 110.00 + 10.80 = 120.80, plus
                // IRBP and miscellaneous.
                Total = Subtotal + IVA + IRBP + Miscelaneos;
                if (!Productos)
                {
                    // A purchase without products checks its balance at once, since its totals
                    // come from typed bases and not from rows.
                    CalcularSaldo();
                }
            }
            catch (Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        #endregion
        
    }
}
