/*
 * Shows one stored purchase document read-only, with its header, totals, line items or journal
 * lines, and menu actions tied to related records. The constructors create the designer controls,
 * load the purchase by id through MostrarDatos, set column number formats from the system
 * parameters, and hide the unit-cost menu item for most logins. ConsultarCabecera caches the
 * purchase in _Compra and uses its foreign keys to fetch the supplier, payment form, type,
 * document, retentions, warehouse, payables, journal and inventory. It also decides which grid and
 * which menu items are visible. The notify, retention, series and print helpers later reuse
 * _Compra and _Detalle.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using System.Drawing;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaCompra : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Purchase header cached by ConsultarCabecera. Notificar and Retencion read its CompraId,
        /// so it stays null if the first header query failed.
        /// </summary>
        private Ixmezo.Entidades.Compra _Compra;
        /// <summary>
        /// Line items bound as the DataSource of grdDetalle. MostarSeries indexes this list with
        /// the grid's current row index, so the two must stay in the same order.
        /// </summary>
        private List<Ixmezo.Clases.DetalleCompra> _Detalle;
        /// <summary>
        /// Id of the purchase shown. It is assigned again in MostrarDatos so that a reload keeps it
        /// in step.
        /// </summary>
        private int _CompraId = 0;
        /// <summary>
        /// Field initializer, so the system parameters are queried once for each form instance,
        /// before either constructor body runs. They supply the cost decimal places and the tax
        /// percentage.
        /// </summary>
        private Ixmezo.Entidades.Parametro _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        /// <summary>
        /// List form this window was opened from. Only the second constructor sets it; the first
        /// leaves it null.
        /// </summary>
        private frmConsultaComprobantesCompras _frmComprobantes = null;        
        private ToolStripMenuItem tsiMostrarSeriesDeEsteProducto;        
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem imprimirCódigoDeBarraDirectamente;
        private ToolStripMenuItem imprimirCódigoDeBarrasConVentanaDeConfiguración;      
        /// <summary>
        /// Item grid. It is shown only when the purchase is not an expense, and ConsultarDetalle
        /// binds it to _Detalle.
        /// </summary>
        private Controles.DataGridViewEdicion grdDetalle;
        private Controles.Label label8;
        public Controles.TextBox txtNotas;
        private Controles.Button btnUp;
        private Controles.Button btnDown;
        private Controles.TextBox txtBodega;
        private Controles.TextBox txtNombreProveedor;
        private Controles.TextBox txtFecha;
        private Controles.TextBox txtConcepto;
        private Controles.TextBox txtPago;
        private Controles.Label label12;
        public Controles.TextBox txtNombre;
        public Controles.TextBox txtCodigo;
        private Controles.TextBox txtInfo;
        private Controles.Label label1;
        private Controles.Label label6;
        private Controles.Label label5;
        private Controles.Label label3;
        private Controles.Button btnCerrar;
        private Controles.Label lblNoGravados;
        private Controles.Label lblGravados;
        private Controles.Label label7;
        private Controles.Label label10;
        private Controles.Button btnOpciones;
        private Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        private ToolStripMenuItem mnuCuentasPorPagar;
        private ToolStripMenuItem mnuComprobanteDiario;
        private Controles.TextBox txtTipoCompra;
        private Controles.Label label11;
        private Controles.Label label20;
        private Controles.Label label29;
        public Controles.TextBox txtNumeroReferencia;
        public Controles.TextBox txtAutorizacionReferencia;
        private Controles.Label label15;
        public Controles.TextBox txtSustentoTributario;
        private Controles.Label label17;
        public Controles.TextBox txtGasto;
        private Controles.Label label4;
        private Controles.TextBox txtDocumento;
        private ToolStripMenuItem mnuComprobanteRetencion;
        private Controles.TextBox txtSerie;
        public Controles.NumericBox txtNumero;
        private Controles.Label label14;
        private Controles.Label label18;
        private Controles.Label lblCodigoRetencion;
        public Controles.TextBox txtCodigoRetencion;
        private Controles.TextBox txtSujetaRetencion;
        private Controles.Label label21;
        private ToolStripMenuItem mnuImprimirFactura;
        private ToolStripMenuItem mnuContabilizar;
        private ToolStripMenuItem mnuCambiarUnidadMedida;
        private ToolStripMenuItem mnuDetalleReembolso;
        public Controles.TextBox txtAutorizacion;
        private Controles.Label label19;
        public Controles.TextBox txtClaveAcceso;
        private Controles.Label label22;
        private Controles.DateBox txtFechaKardex;
        private Controles.Label lblFechaKardex;
        private ToolStripMenuItem mnuProveedor;
        public Controles.NumericBox txtGravados;
        public Controles.NumericBox txtNoGravados;
        public Controles.NumericBox txtNoObjeto;
        private Controles.Label label33;
        private Controles.Label label32;
        private Controles.Label label23;
        private Controles.Label lblSubtotal;
        public Controles.NumericBox txtExcentos;
        public Controles.NumericBox txtICE;
        private Controles.Label Exentos;
        public Controles.NumericBox txtDescuentoExcentos;
        private Controles.Label label9;
        public Controles.NumericBox txtDescuentos;
        private Controles.Label label13;
        public Controles.NumericBox txtDescuentoGravados;
        public Controles.NumericBox txtDescuentoNoGravados;
        private Controles.Label label16;
        private Controles.Label label24;
        public Controles.NumericBox txtSubtotal;
        public Controles.NumericBox txtIVA;
        public Controles.NumericBox txtMiscelaneos;
        public Controles.NumericBox txtTotal;
        private Controles.TextBox txtIdentificación;
        private Controles.Label label2;
        private Controles.DataGridViewTextBoxColumn grcHaber;
        private Controles.DataGridViewTextBoxColumn grcDebe;
        private DataGridViewTextBoxColumn grcAuxiliar;
        private DataGridViewTextBoxColumn grcNumeroDocumento;
        private Controles.DataGridViewTextBoxColumn grcConcepto;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        /// <summary>
        /// Journal-lines grid. It is shown only for expense purchases ("S") that have a journal
        /// entry.
        /// </summary>
        public Controles.DataGridViewEdicion grdDetalleLibroDiario;
        private ToolStripMenuItem mnuModificarDatosAdicionales;
        private Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private DataGridViewTextBoxColumn grcGestionarSeries;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcDescuentoUnitario;
        private DataGridViewTextBoxColumn grcCostoUnitario;
        private Controles.DataGridViewTextBoxColumn grcImpuesto;
        private DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcSubtotalDescuento;
        private DataGridViewTextBoxColumn grcSubtotalNeto;
        private DataGridViewTextBoxColumn grcSubtotalIVA;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private DataGridViewTextBoxColumn grcFechaElaboracion;
        private DataGridViewTextBoxColumn grcFechaCaducidad;
        private DataGridViewTextBoxColumn grcLote;
        private DataGridViewTextBoxColumn grcId;
        private Controles.TextBox txtTipoComprobante;
        private Controles.Label label25;
        private ToolStripMenuItem mnuModificarConcepto;
        private ToolStripMenuItem mnuNotificarProveedor;
        private ToolStripMenuItem mnuDescargarPDF;
        private ToolStripMenuItem mnuDescargarXML;
        private ToolStripMenuItem mnuModificarEstado;
        private ToolStripMenuItem mnuDocumentoKardex;
        private Controles.TextBox txtTipoSujetaRetencion;
        private Controles.Label label26;
        private Controles.TextBox txtDiario;
        private Controles.Label label27;
        private Controles.Label label28;
        public Controles.NumericBox txtIRBP;
        private ToolStripMenuItem anulaciónToolStripMenuItem;
        private ToolStripMenuItem mnuAnular;
        private ToolStripMenuItem mnuRestaurar;
        private ToolStripMenuItem mnuAsignarRetención;
        private ToolStripMenuItem mnuCorregirNúmeroReferencia;
        private ToolStripMenuItem mnuModificarCostoUnitario;
        private ToolStripMenuItem mnuCantidad;
        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the purchase without a parent list. The up and down buttons keep their designer
        /// state because ValidarBotones is not called.
        /// </summary>
        public frmConsultaCompra(int compraId)
        {
            _CompraId = compraId;
            // Must run first, because every control used by MostrarDatos and the settings below is
            // created here.
            this.InitializeComponent();
            this.MostrarDatos(compraId);
            // Builds a .NET numeric format from the configured cost decimals. For example, 4 gives
            // "N4", so 12.5 shows as 12.5000 with group separators. Only the price column is
            // formatted in this constructor.
            this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();            
            this.SettingPieCompra();

            // The login is lowercased before each comparison, so the check ignores case. Any login
            // other than the three listed gets the unit-cost menu item disabled and hidden.
            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root") && !Ixmezo.Entorno.Variables.Login.ToLower().Equals("admin") && !Ixmezo.Entorno.Variables.Login.ToLower().Equals("operador01"))
            {
                this.mnuModificarCostoUnitario.Enabled = false;
                this.mnuModificarCostoUnitario.Visible = false;
            }
        }

        /// <summary>
        /// Opens the purchase from a results list, so the up and down buttons reflect the position
        /// of the selected row in that list.
        /// </summary>
        public frmConsultaCompra(int compraId, frmConsultaComprobantesCompras frmComprobantes)
        {
            _CompraId = compraId;
            _frmComprobantes = frmComprobantes;
            this.InitializeComponent();
            // Reads the parent grid's current row, so the parent must have a selected row when
            // this form is built. The call comes after InitializeComponent because btnUp and
            // btnDown must already exist.
            ValidarBotones(this._frmComprobantes.grdDetalle.CurrentRow.Index, this._frmComprobantes.grdDetalle.Rows.Count);
            this.MostrarDatos(compraId);
            // Unlike the first constructor, this one applies the cost-decimals format to the
            // price, discount and cost columns.
            this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            this.grcDescuentoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            this.grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            this.SettingPieCompra();

            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root") && !Ixmezo.Entorno.Variables.Login.ToLower().Equals("admin") && !Ixmezo.Entorno.Variables.Login.ToLower().Equals("operador01"))
            {
                this.mnuModificarCostoUnitario.Enabled = false;
                this.mnuModificarCostoUnitario.Visible = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then changes the stored state of the purchase to a fixed state id
        /// so that notification is handled by that state. There is no try/catch here, so exceptions
        /// from the queries leave this method.
        /// </summary>
        private void Notificar()
        {            
            // Button2 makes "No" the default. The DialogResult is turned into its enum name, so
            // the test below compares against "No".
            string Respuesta = MessageBox.Show("¿Desea enviar un correo para notificar al proveedor?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();
            if (Respuesta == "No")
            {
                return;
            }
            // Queries the purchase again instead of using _Compra, so the state check sees the
            // current stored state and not the one loaded when the form opened. If nothing comes
            // back, the method ends without a message.
            List<Ixmezo.Entidades.Compra> Compra = Ixmezo.Negocio.Compras.Compras.Get().Consultar(_Compra.CompraId);
            if (Compra.Count > 0)
            {
                // Only the PUBLICADO, NOTIFICADO and NONOTIFICADO states pass. Any other state
                // only gets the warning.
                if (Compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO && Compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO && Compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
                {
                    MessageBox.Show("Para notificar este documento debe estar en Estado PUBLICADO o NOTIFICADO.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    Ixmezo.Negocio.Compras.Compras.Get().ModificarEstado(_Compra.CompraId, 13, "Notificación manual.");
                    MessageBox.Show("El documento se cambió al estado [PUBLICADO] para su notificación automática.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                    
                }
            }
        }

        /// <summary>
        /// Opens the first retention linked to the purchase. If there are several, the rest are not
        /// shown here. If there are none, it warns and returns.
        /// </summary>
        private void Retencion()
        {
            List<Ixmezo.Entidades.RetencionImpuesto> lstCompraRetencion = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
            if (lstCompraRetencion.Count == 0)
            {
                MessageBox.Show("Este documento no tiene retenciones relacionadas.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            frmConsultaRetencionImpuesto frmRetencion = new frmConsultaRetencionImpuesto(lstCompraRetencion[0].RetencionImpuestoId);
            frmRetencion.ShowDialog();
        }

        /// <summary>
        /// Loads the header first, then the line items, for the same id. Each step catches its own
        /// errors, so a failed header still lets the detail load.
        /// </summary>
        private void MostrarDatos(int compraId)
        {
            _CompraId = compraId;
            this.ConsultarCabecera(compraId);
            this.ConsultarDetalle(compraId);
        }

        /// <summary>
        /// Reads the serial numbers of the selected line item and shows them in a modal dialog. If
        /// no row is current, or the row index is outside _Detalle, the exception is caught and its
        /// message shown.
        /// </summary>
        private void MostarSeries()
        {            
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto Series =
                    new Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto(Ixmezo.Negocio.Compras.DetalleSerieProductoCompra.Get().Consultar(this._Detalle[this.grdDetalle.CurrentRow.Index].DetalleCompraId));
                Series.ShowDialog();
            }
            catch (System.Exception Error)
            {
                MessageBox.Show(Error.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills every header field from the purchase and its related records, and sets which grid,
        /// menu items and kardex date are visible. Any exception stops the filling where it happens
        /// and shows its message, so later fields keep their previous values.
        /// </summary>
        private void ConsultarCabecera(int compraId)
        {
            try
            {
                // Indexing [0] on the result throws when no purchase matches the id. That jumps to
                // the catch, and _Compra keeps its earlier value.
                this._Compra = Ixmezo.Negocio.Compras.Compras.Get().Consultar(compraId)[0];

                // The supplier, payment form, purchase type and document lookups also take element
                // [0], so a missing related record ends the header load the same way.
                Ixmezo.Entidades.Tercero Proveedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this._Compra.TerceroId)[0];
                Ixmezo.Entidades.FormaPago FormaPago = Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(this._Compra.FormaPagoId)[0];
                Ixmezo.Entidades.TipoCompra TipoCompra = Ixmezo.Negocio.Sistema.TiposCompra.Get().Consultar(this._Compra.TipoCompraId)[0];
                Ixmezo.Entidades.Documento Documento = Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(this._Compra.DocumentoId)[0];
                // The tax-support lookup returns one object. If it returns null,
                // txtSustentoTributario.Text below throws.
                Ixmezo.Entidades.SustentoTributario SustentoTributario = Ixmezo.Negocio.Sistema.SustentosTributarios.Get().Consultar(this._Compra.SustentoTributarioId);
                List<Ixmezo.Entidades.ConceptoRetencionImpuestoRenta_Compra> lstCompraRetencionConcepto = Ixmezo.Negocio.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);

                List<Ixmezo.Entidades.TipoComprobante> TipoComprobante = Ixmezo.Negocio.Sistema.TiposComprobante.Get().Consultar(this._Compra.TipoComprobanteId);
                List<Ixmezo.Entidades.EstadoDocumento> EstadoDocumento = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(this._Compra.EstadoDocumentoId);

                // The title prefix is set only for invoices, purchase settlements and sales notes.
                // For any other document, the series and state text is added after whatever title
                // the form already has.
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) this.Text = "Consulta de factura Nº: ";
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) this.Text = "Consulta de liquidación de compra Nº: ";
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) this.Text = "Consulta de nota de venta Nº: ";
                // Example: series 001-002, number 345, state anulado and id 78 give "... Nº:
                // 001-002-345 [ANULADO][78]".
                this.Text += this._Compra.Serie + "-" + this._Compra.Numero.ToString();
                this.Text += " [" + EstadoDocumento[0].Nombre.ToUpper() +"][" + this._Compra.CompraId + "]";
                // Cancelled purchases get a light coral background. All others reset to the system
                // control color, which also clears the coral from an earlier load.
                if (EstadoDocumento[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.BackColor = System.Drawing.Color.LightCoral;
                }
                else
                {
                    this.BackColor = System.Drawing.SystemColors.Control;
                }

                this.txtClaveAcceso.Text = this._Compra.ClaveAcceso;
                this.txtAutorizacion.Text = this._Compra.Autorizacion;
                // For purchase settlements in any of the listed authorized, exported, published or
                // notified states, the authorization date is put in brackets before the
                // authorization number. This happens only when an authorized record exists.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.AUTORIZADO || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOEXPORTADO
                        || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.EXPORTADO || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOPUBLICADO
                        || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO
                        || this._Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
                    {
                        List<Ixmezo.Entidades.AutorizacionCompra> AutorizacionLiquidacion = Ixmezo.Negocio.Sistema.AutorizacionCompra.Get().ConsultarAutorizado(compraId);
                        if (AutorizacionLiquidacion.Count > 0)
                        {
                            this.txtAutorizacion.Text = "[" + AutorizacionLiquidacion[0].FechaAutorizacion + "] " + this._Compra.Autorizacion;
                        }
                    }
                }
                this.txtSerie.Text = this._Compra.Serie;
                this.txtNumero.Text = this._Compra.Numero.ToString();
                this.txtFecha.Text = this._Compra.FechaEmision.ToShortDateString();
                this.txtDocumento.Text = Documento.Nombre;
                this.txtPago.Text = FormaPago.Nombre;
                this.txtIdentificación.Text = Proveedor.Identificacion;
                this.txtNombreProveedor.Text = Proveedor.Nombre;
                this.txtTipoCompra.Text = TipoCompra.Nombre;
                this.txtConcepto.Text = this._Compra.Concepto;
                this.txtAutorizacionReferencia.Text = this._Compra.AutorizacionReferencia;
                this.txtNumeroReferencia.Text = this._Compra.SerieReferencia + "-" + this._Compra.NumeroReferencia;
                this.txtGasto.Text = this._Compra.Gasto;
                this.txtSustentoTributario.Text = SustentoTributario.Nombre;
                // Amounts are written with plain ToString, so they follow the current culture and
                // not the cost-decimals format.
                this.txtGravados.Text = this._Compra.Gravados.ToString();
                this.txtNoGravados.Text = this._Compra.NoGravados.ToString();
                this.txtExcentos.Text = this._Compra.Excentos.ToString();
                this.txtNoObjeto.Text = this._Compra.NoObjeto.ToString();
                this.txtDescuentoGravados.Text = this._Compra.DescuentoGravados.ToString();
                this.txtDescuentoNoGravados.Text = this._Compra.DescuentoNoGravados.ToString();
                this.txtDescuentoExcentos.Text = this._Compra.DescuentoExcentos.ToString();
                this.txtDescuentos.Text = this._Compra.Descuento.ToString();
                this.txtSubtotal.Text = this._Compra.Subtotal.ToString();
                this.txtICE.Text = this._Compra.ICE.ToString();
                this.txtIRBP.Text = this._Compra.IRBP.ToString();
                this.txtIVA.Text = this._Compra.IVA.ToString();
                this.txtMiscelaneos.Text = this._Compra.Miscelaneos.ToString();
                this.txtTotal.Text = this._Compra.Total.ToString();
                // A missing voucher type does not fail the load. It shows a message that includes
                // the stored TipoComprobanteId.
                if (TipoComprobante.Count > 0)
                {
                    this.txtTipoComprobante.Text = TipoComprobante[0].Codigo + " - " + TipoComprobante[0].Nombre;
                }
                else
                {
                    this.txtTipoComprobante.Text = "No existe Tipo de Comprobante Relacionado [" + this._Compra.TipoComprobanteId.ToString() + "]";
                }
                this.txtNotas.Text = this._Compra.Notas;
                this.txtSujetaRetencion.Text = this._Compra.SujetaRetencion;
                this.txtTipoSujetaRetencion.Text = this._Compra.TipoSujetaRetencion;

                // The retention code label and box become visible only when the purchase has a
                // concept. The name is taken from the first concept only.
                if (lstCompraRetencionConcepto.Count > 0)
                 {
                     this.lblCodigoRetencion.Visible = true;
                     this.txtCodigoRetencion.Visible = true;
                     List<Ixmezo.Entidades.ConceptoRetencionImpuestoRenta> lstRetencion = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(lstCompraRetencionConcepto[0].ConceptoRetencionImpuestoRentaId);
                     if (lstRetencion.Count > 0)
                     {
                         this.txtCodigoRetencion.Text = lstRetencion[0].Nombre;
                     }
                 }

                // Both grids are hidden first, and the Gasto branch below shows at most one of
                // them.
                this.grdDetalle.Visible = false;
                this.grdDetalleLibroDiario.Visible = false;
                List<Ixmezo.Entidades.Bodega> lstBodegaPorCompra = Ixmezo.Negocio.Compras.BodegaPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
                // The warehouse box is made visible only when a warehouse is linked. Otherwise it
                // keeps its current visibility.
                if (lstBodegaPorCompra.Count > 0)
                {
                    this.txtBodega.Visible = true;
                    this.txtBodega.Text = lstBodegaPorCompra[0].Nombre;
                }

                // These three menu items are hidden first and shown again only when a retention,
                // payable or journal entry is found. This keeps a reload from leaving stale items
                // visible.
                mnuComprobanteRetencion.Visible = false;
                mnuComprobanteDiario.Visible = false;
                mnuCuentasPorPagar.Visible = false;

                List<Ixmezo.Entidades.RetencionImpuesto> lstCompraRetencion = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
                if (lstCompraRetencion.Count > 0) mnuComprobanteRetencion.Visible = true;

                List<Ixmezo.Entidades.CuentaPorPagar> lstCuentaPorPagarCompra = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
                if (lstCuentaPorPagarCompra.Count > 0) mnuCuentasPorPagar.Visible = true;

                // The journal query is reused twice: once for the journal number in txtDiario, and
                // once to fill the journal-lines grid below.
                List<Ixmezo.Entidades.LibroDiario> lstLibroDiarioCompra = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
                if (lstLibroDiarioCompra.Count > 0)
                {
                    mnuComprobanteDiario.Visible = true;
                    this.txtDiario.Text = lstLibroDiarioCompra[0].Serie + "-" + lstLibroDiarioCompra[0].Numero;
                }
                // Gasto "S" marks an expense and shows journal lines, but only if a journal
                // exists; otherwise no grid is shown. Any other value shows the item grid. A null
                // Gasto throws here and ends the load.
                if (this._Compra.Gasto.ToUpper().Equals("S"))
                {
                    if (lstLibroDiarioCompra.Count > 0)
                    {
                        this.grdDetalleLibroDiario.Visible = true;
                        this.grdDetalleLibroDiario.DataSource =
                            Ixmezo.Negocio.Contabilidad.DetalleLibroDiario.Get().Consultar(lstLibroDiarioCompra[0].LibroDiarioId);
                    }
                }
                else
                {
                    this.grdDetalle.Visible = true;
                }

                if(_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    this.mnuImprimirFactura.Visible = true;
                else
                    this.mnuImprimirFactura.Visible = false;
                
                // Only "N" shows a kardex date. It is the emission date of the first inventory
                // record, or "00/00/0000" when none exists. Any other Gasto value hides the kardex
                // label and box.
                if(this._Compra.Gasto.ToUpper().Equals("N"))
                {
                    List<Ixmezo.Entidades.Inventario> lstInventario = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(this._Compra.CompraId);
                    if (lstInventario.Count > 0)
                    {
                        this.txtFechaKardex.Text = lstInventario[0].FechaEmision.ToShortDateString();
                    }
                    else
                    {
                        this.txtFechaKardex.Text = "00/00/0000";
                    }
                }
                else
                {
                    this.lblFechaKardex.Visible = false;
                    this.txtFechaKardex.Visible = false;
                }

                // Adds the supplier email after the notes already placed in txtNotas, so the box
                // shows both.
                this.txtNotas.Text += " Emails: " + Proveedor.Email;

                // Runs last, so the cancel and restore items follow the state loaded above.
                ConfigurarAnulacionRestauracion(this._Compra.EstadoDocumentoId);
            }
            catch (System.Exception Error)
            {
                MessageBox.Show(Error.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shows exactly one of the two menu items. Cancel is shown for any state other than
        /// ANULADO, and restore is shown for ANULADO.
        /// </summary>
        private void ConfigurarAnulacionRestauracion(int estadoDocumentoId)
        {
            try
            {
                if (estadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.mnuAnular.Visible = true;
                    this.mnuRestaurar.Visible = false;
                }
                else
                {
                    this.mnuAnular.Visible = false;
                    this.mnuRestaurar.Visible = true;
                }
            }
            catch (System.Exception Error)
            {
                MessageBox.Show(Error.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Binds the line items to grdDetalle, keeps the grid out of the tab order, and reports the
        /// row count. For example, 3 items show "3 registro(s) consultados".
        /// </summary>
        private void ConsultarDetalle(int compraId)
        {            
            try
            {
                this._Detalle = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compraId);
                this.grdDetalle.DataSource = this._Detalle;
                this.grdDetalle.TabStop = false;
                this.txtInfo.Text = this._Detalle.Count + " registro(s) consultados";                
            }
            catch (System.Exception Error)
            {
                MessageBox.Show(Error.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Example: index 0 of 5 disables up and enables down. Index 4 of 5 enables up and disables
        /// down. Index 0 of 1 disables both. An index that meets none of the conditions leaves the
        /// button as it was.
        /// </summary>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            if (CurrentIndex > 0) btnUp.Enabled = true;
            if (CurrentIndex == 0) btnUp.Enabled = false;
            if (CurrentIndex < Count - 1) btnDown.Enabled = true;
            if (CurrentIndex == Count - 1) btnDown.Enabled = false;
        }
                
        /// <summary>
        /// Shows the configured product tax percentage. For example, 12 gives "Gravados: 12 %".
        /// </summary>
        private void SettingPieCompra()
        {
            this.lblGravados.Text = "Gravados: " + _Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
        }

        /// <summary>
        /// Prints the first journal entry linked to the purchase, using a fixed report id. If there
        /// is no entry, it does nothing. Any failure is replaced by a generic printing message, and
        /// the exception text is not shown.
        /// </summary>
        private void ImprimirComprobanteDiario(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.LibroDiario> lstLibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                if (lstLibroDiario.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(36, lstLibroDiario[0].LibroDiarioId);
                    frm.ShowDialog();
                }
            }
            catch(System.Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
