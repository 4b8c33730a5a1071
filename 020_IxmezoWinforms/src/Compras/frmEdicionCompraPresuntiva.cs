/*
 * A Windows Forms editor for a purchase document (invoice, sales note or liquidation, chosen by
 * documentoId) that wraps a Negocio.Compras.Compra business object and mirrors its state in the
 * controls. One constructor opens the form in a given mode. The other adds a document pre-filled
 * from a received electronic invoice: supplier, amounts, ledger accounts, retention and cash
 * egress. Both constructors run the same sequence: fill the combos first, then apply document- and
 * mode-specific defaults that read those combos' selections, so the order of calls matters.
 * AgregarRetencion validates the entered reference data and opens the retention dialog on the same
 * Compra. InicializarRetencion creates the retention on the Compra and recomputes the balance.
 * Errors are shown in message boxes instead of being rethrown, so a failing step leaves the form
 * partly configured.
 */
namespace Ixmezo.Winforms.Compras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Ixmezo.Clases;
    using Entidades=Ixmezo.Entidades;    
    using Negocio=Ixmezo.Negocio;    
    using Ixmezo.Negocio.Sistema.Validaciones;
    using Ixmezo.Utilitarios;
    using Ixmezo.Entorno;

    public partial class frmEdicionCompraPresuntiva : Formularios.Maestro
    {
        #region Campos
        
        /// <summary>
        /// The business object behind the form; every Configurar, Consultar and retention method
        /// reads or changes it, and grdDetalle receives the same reference.
        /// </summary>
        private Negocio.Compras.Compra _Compra;

        private Winforms.Controles.Button btnBuscaProveedor;        
        private Winforms.Controles.Button btnCalendario;
        private Winforms.Controles.Label lblNumero;
        public Winforms.Controles.NumericBox txtNumero;

        private Winforms.Controles.Label label7;
        public Winforms.Controles.TextBox txtNombreProveedor;
        public Winforms.Controles.DateBox txtFechaEmision;
        public Winforms.Controles.TextBox txtConcepto;
        public Winforms.Controles.TextBox txtNotas;

        private Winforms.Controles.Label label4;
        public Winforms.Controles.TextBox txtIdentificacion;
        private Winforms.Controles.Label label11;
        public Winforms.Controles.ComboBox cboFormasPago;
        private Winforms.Controles.Label label1;
        private Winforms.Controles.Label label6;
        private Winforms.Controles.Label lblTipoProveedor;
        private Winforms.Controles.MaskedTextBox txtSerie;
        public Winforms.Controles.ComboBox cboTiposCompra;
        private Winforms.Controles.Label label14;
        private Winforms.Controles.Label label23;
        private Winforms.Controles.Label label2;
        public Winforms.Controles.NumericBox txtGravados;
        public Winforms.Controles.Label txtTotal;
        public Winforms.Controles.NumericBox txtNoGravados;
        private Winforms.Controles.Label lblSubtotal;
        private Winforms.Controles.Label txtSubtotal;
        public Winforms.Controles.NumericBox txtExcentos;
        private Winforms.Controles.Label lblGravados;
        private Winforms.Controles.Label lblNoGravados;
        private Winforms.Controles.Label label8;
        private Winforms.Controles.Label label9;
        public Winforms.Controles.NumericBox txtDescuentoGravados;
        public Winforms.Controles.NumericBox txtICE;
        private Winforms.Controles.Label label12;
        public Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Winforms.Controles.Label Exentos;
        private Winforms.Controles.Label label16;
        private Winforms.Controles.Label txtDescuento;
        private Winforms.Controles.Label label20;
        private Winforms.Controles.Label label28;
        private Winforms.Controles.Label label29;        
        private Winforms.Controles.Label label22;
        private Winforms.Controles.Button btnFechaCaducidad;
        private Winforms.Controles.Label label24;
        private Winforms.Controles.ComboBox cboSustentoTributario;
        private Winforms.Controles.Label label5;
        private Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalle;
        
        private Winforms.Controles.Button btnAgregarRetencion;
        private Winforms.Controles.Label label13;        
        private Winforms.Controles.MenuStrip MenuStrip;
        private Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Winforms.Controles.NumericBox txtSubtotalGravados;
        public Winforms.Controles.NumericBox txtSubtotalNogravados;
        public Winforms.Controles.NumericBox txtSubtotalExcentos;
        private Winforms.Controles.Label label15;
        private Winforms.Controles.Label label17;
        private Winforms.Controles.Label label18;
        private Winforms.Controles.Label label19;
        
        private List<Entidades.Caja> _Cajas = new List<Ixmezo.Entidades.Caja>();
        /// <summary>
        /// Data source of cboPuntosEmision; ConsultarPuntosEmision replaces it with the emission
        /// points of Variables.Establecimiento.
        /// </summary>
        private List<Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();
        private bool Editando = false;
        private bool IsDoubleClick = false;
        private bool Cancel = false;
        private BindingSource _BindingSource = new BindingSource();
        private bool ComprobanteEgreso = false;
        public Winforms.Controles.DateBox txtFechaLiquidacion;
        private Winforms.Controles.Label label26;
        private Winforms.Controles.Button btnFechaLiquidacion;
        private Winforms.Controles.MaskedTextBox txtSerieReferencia;
        private Winforms.Controles.NumericBox txtNumeroReferencia;
        private Winforms.Controles.TextBox txtAutorizacionReferencia;
        /// <summary>
        /// Starts true and is cleared only while the second constructor runs ConfigurarEgreso.
        /// </summary>
        private bool AtenderCambioEgreso = true;
        /// <summary>
        /// Defaults to the construction time; AgregarRetencion uses it as the emission date only
        /// when FechaRetencion is true.
        /// </summary>
        private DateTime FechaEmisionRetencion = DateTime.Now;
        /// <summary>
        /// Set only by the second constructor; when true, AgregarRetencion takes
        /// FechaEmisionRetencion instead of the text of txtFechaEmision.
        /// </summary>
        private bool FechaRetencion = false;
        /// <summary>
        /// Set true only as the last step of the second constructor, so it stays false if any
        /// earlier step there threw.
        /// </summary>
        private bool CerrarVentana = false;
        /// <summary>
        /// A label, not an input; the second constructor parses its text with Convert.ToDecimal to
        /// fill the second grid row, so it must hold a number by then.
        /// </summary>
        private Winforms.Controles.Label txtIVA;
        private Winforms.Controles.Label txtPago;
        public Winforms.Controles.Label txtSaldo;
        private Winforms.Controles.Label txtTotalRetenciones;
        private Winforms.Controles.CheckBox chkNumeracionManual;
        private Winforms.Controles.Label label34;
        private Winforms.Controles.ComboBox cboPuntosEmision;
        private Winforms.Controles.Label label27;
        private Winforms.Controles.Label label32;
        public Winforms.Controles.NumericBox txtNoObjetos;
        private Winforms.Controles.Label label33;
        private Winforms.Controles.Label lblLongitudAutorizacion;
        private Winforms.Controles.Label label35;
        private Winforms.Controles.ComboBox cboTiposComprobante;
        private Winforms.Controles.Button btnModificarTercero;
        private Winforms.Controles.Label label3;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;

        #endregion

        #region Constructores



        /// <summary>
        /// Opens the editor in the given mode with default reference values (serie 999999, number
        /// 1) and no supplier loaded.
        /// </summary>
        public frmEdicionCompraPresuntiva(int documentoId, Negocio.Sistema.Modo modo)
        {
            try
            {
                this._Compra = new Negocio.Compras.Compra(documentoId, 58);
                this._Compra.AsignarModo(modo);
                this._Compra.DocumentoId = documentoId;
                // Kept false by default; InicializarRetencion turns it on only for the duration of
                // one CalcularSaldo call.
                this._Compra.CalcularEgreso = false;
                // When validation fails the constructor returns before InitializeComponent, so no
                // controls exist and callers must check Valid before showing the form.
                this.Valid = Negocio.Winforms.Validaciones.Get().Compra();
                if (!this.Valid) return;

                InitializeComponent();                
                // Combos are filled here before any Configurar step, because those steps set
                // SelectedValue and read selections that need a data source.
                ConsultarPuntosEmision();
                ConsultarTipos();
                ConsultarFormasPago();
                ConsultarSustentosTributarios();
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();
                ConfigurarModos();
                ConfigurarPuntosEmision();
                ConfigurarTabText();
                // Reads the selection that ConfigurarModos set; if the combo has no selection,
                // SelectedValue is null, ToString throws and the catch below reports it, leaving
                // the rest of the setup undone.
                this._Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));
                ConfigurarCamposDescuentos();            
                // Runs with an argument of 0 after the discount fields are configured.
                ConfigurarCampos(0);
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                // The liquidation date takes only the date part of the system's business clock,
                // while ConfigurarModos fills the emission date with date and time.
                txtFechaLiquidacion.Text= Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                this.grdDetalle.Compra = this._Compra;
                // The grid shares this._Compra, so rows edited there change the same object the
                // form totals.
                this.grdDetalle.ConfigurarControles(true, true);
                // Overrides the electronic flag that ConfigurarModos set, so this constructor
                // always starts with a non-electronic purchase.
                this._Compra.AsignarCompraElectronica(false);
                // Placeholder reference values; AgregarRetencion requires the number to be greater
                // than 0, and "1" passes that check.
                txtSerieReferencia.Text = "999999";
                txtNumeroReferencia.Text = "1";
                txtAutorizacionReferencia.Text = "9999999999";
            }
            catch (Exception ex)
            {                
                // Any failure during setup only shows its message; the form object is still
                // returned to the caller.
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds an Agregar-mode purchase from a received electronic voucher: it loads the invoice
        /// by its access key, fills supplier and amounts, posts expense and VAT accounts, and then
        /// sets up retention and cash egress.
        /// </summary>
        public frmEdicionCompraPresuntiva(int documentoId, ComprobantesElectronicosRecibidos comprobantesElectronicosRecibidos, int cuentaContableGastoId, int cuentaContableIVACompraId, int conceptoRetencionImpuestoRentaId, int cajaId, bool fechaRetencion, DateTime fechaEmisionRetencion, string concepto)
        {
            try
            {
                this._Compra = new Negocio.Compras.Compra(documentoId, 58);
                this._Compra.AsignarModo(Negocio.Sistema.Modo.Agregar);
                this._Compra.DocumentoId = documentoId;
                this._Compra.CalcularEgreso = false;
                this.Valid = Negocio.Winforms.Validaciones.Get().Compra();
                if (!this.Valid) return;

                InitializeComponent();
                ConsultarPuntosEmision();
                ConsultarTipos();
                ConsultarFormasPago();
                ConsultarSustentosTributarios();
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();
                ConfigurarModos();
                ConfigurarPuntosEmision();
                ConfigurarTabText();
                this._Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));
                ConfigurarCamposDescuentos();
                ConfigurarCampos(0);
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                this.grdDetalle.Compra = this._Compra;
                // Same setup as the first constructor except for the second argument passed to the
                // grid.
                this.grdDetalle.ConfigurarControles(true, false);
                // Loads the invoice data by access key; its TerceroId, dates, serie, number,
                // authorization and bases feed the fields below.
                FacturaElectronicaRecibida facturaElectronicaRecibida = Negocio.ComprobantesElectronicos.Get().CargarDatosFactura(comprobantesElectronicosRecibidos.ClaveAcceso);
                // Loads the supplier by the invoice's TerceroId before the amounts are written, so
                // the purchase has its third party set.
                this.BuscarTercero(facturaElectronicaRecibida.TerceroId.ToString(), 0);
                this.txtFechaEmision.Text = facturaElectronicaRecibida.FechaEmision.ToShortDateString();
                this.txtSerieReferencia.Text = facturaElectronicaRecibida.Serie;
                this.txtNumeroReferencia.Text = facturaElectronicaRecibida.Numero.ToString();
                this.txtAutorizacionReferencia.Text = facturaElectronicaRecibida.Autorizacion;
                this.txtGravados.Text = facturaElectronicaRecibida.Gravados.ToString();
                this.txtNoGravados.Text = facturaElectronicaRecibida.NoGravados.ToString();
                this.txtConcepto.Text = concepto;
                // Row 0 gets the expense account and the sum of both bases; for example Gravados
                // 100.00 and NoGravados 20.00 give 120.00, with 0.00 in the other amount.
                this.grdDetalle.AsignarCuenta(0, cuentaContableGastoId);
                this.grdDetalle.AsignarMonto(0, facturaElectronicaRecibida.Gravados + facturaElectronicaRecibida.NoGravados, 0.00M);
                // Row 1 gets the VAT account and the amount currently shown in txtIVA, so this
                // must follow the writes to txtGravados and txtNoGravados.
                this.grdDetalle.AsignarCuenta(1, cuentaContableIVACompraId);
                this.grdDetalle.AsignarMonto(1, Convert.ToDecimal(txtIVA.Text), 0.00M);
                // Stored before retention setup so that a later AgregarRetencion uses the
                // retention date supplied by the caller.
                this.FechaRetencion = fechaRetencion;
                this.FechaEmisionRetencion = fechaEmisionRetencion;
                // Retention is configured only when the Emitir_Retenciones parameter is "S"
                // (case-insensitive); the balance is recomputed right after it.
                if (Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("S"))
                {
                    this.ConfigurarRetencion(conceptoRetencionImpuestoRentaId, fechaEmisionRetencion);
                    this._Compra.CalcularSaldo();
                }               
                // AtenderCambioEgreso is false only while ConfigurarEgreso runs. If that call throws, AtenderCambioEgreso stays
                // false, because only the normal path sets it back to true.
                this.AtenderCambioEgreso = false;
                this.ConfigurarEgreso(cajaId);
                this.AtenderCambioEgreso = true;
                // Reached only when every earlier step succeeded.
                this.CerrarVentana = true;
            }
            catch (Exception ex)
            {
                // A failure here leaves the later fields unset and CerrarVentana false.
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Determina si la compra es eléctronica o no
        /// </summary>
        private void ConfigurarElectronica(Ixmezo.Entidades.PuntoEmision puntoEmision){
            //Si es liquidación
            if (this._Compra.DocumentoId == (int)Negocio.Sistema.Documentos.CompraLiquidacion){
                //Si emite comprobantes eletrónicos, es compra electronica
                if (puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S") && puntoEmision.LiquidacionElectronica.ToUpper().Equals("S")){
                    // Electronic only when the emission point has both ComprobantesElectronicos
                    // and LiquidacionElectronica set to "S"; for other documents the flag is left
                    // untouched.
                    this._Compra.AsignarCompraElectronica(true);
                }
                else{
                    this._Compra.AsignarCompraElectronica(false);
                }
            }
        }
        /// <summary>
        /// Must run after ConsultarTiposComprobante, because selecting a value needs the list that
        /// call binds.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            /*Asigna el tipo de comprobante a la transaccion dependiendo del documento*/
            if (this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraFactura)
            {
                // This is the same id that ConsultarTiposComprobante loads as the only entry, so
                // the selection below finds it.
                this._Compra.AsignarTipoComprobante(42);
            }
            // For documents other than invoices the combo list is empty, so nothing is selected.
            this.cboTiposComprobante.SelectedValue = this._Compra.TipoComprobanteId;
        }
        /// <summary>
        /// Applies per-mode defaults, then sets the electronic flag from the document type: false
        /// for sales notes and true for every other document.
        /// </summary>
        private void ConfigurarModos()
        {
            /*Configurando el documento dependiendo del modo*/
            switch (this._Compra.Modo)
            {
                case Negocio.Sistema.Modo.Agregar:
                    // In both modes the emission date is reset to the system's current date and
                    // time.
                    this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                    this.txtNombreProveedor.Focus();
                    // Only Agregar mode forces the first payment form; the constructors then read
                    // that selection.
                    this.cboFormasPago.SelectedIndex = 0;
                    break;
                case Negocio.Sistema.Modo.Modificar:
                    this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                    // In Modificar the emission point, serie and number are unlocked so the
                    // existing numbering can be edited.
                    this.cboPuntosEmision.Enabled = true;
                    this.txtSerie.Enabled = true;
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();
                    break;
                default:
                    break;
            }
            /*Documento Nota de Venta*/
            if (this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraNotaVenta)
            {
                this._Compra.AsignarCompraElectronica(false);
            }
            else
            {
                this._Compra.AsignarCompraElectronica(true);
            }
        }
        /// <summary>
        /// Sets the tab caption from the mode and document type; any other combination leaves
        /// TabText unchanged.
        /// </summary>
        private void ConfigurarTabText()
        {
            switch (this._Compra.Modo)
            {
                case Negocio.Sistema.Modo.Agregar:
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraFactura))
                    {
                        this.TabText = "Agregar de Factura";
                    }
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraNotaVenta))
                    {
                        this.TabText = "Agregar de N/Venta";
                    }
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraLiquidacion))
                    {
                        this.TabText = "Agregar Liquidación";
                        // Liquidations also get manual numbering enabled, which the constructors
                        // also set for every document type.
                        this.chkNumeracionManual.Enabled = true;
                    }
                    break;
                case Negocio.Sistema.Modo.Modificar:
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraFactura))
                    {
                        this.TabText = "Modificar Factura";
                    }
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraNotaVenta))
                    {
                        this.TabText = "Modificar N/Venta";
                    }
                    if (Equals(this._Compra.DocumentoId, (int)Negocio.Sistema.Documentos.CompraLiquidacion))
                    {
                        this.TabText = "Modificar Liquidación";
                        this.chkNumeracionManual.Enabled = true;
                    }
                    break;
                default:
                    break;
            }            
        }
        /// <summary>
        /// Starts from the principal emission point and then switches to the user's point for the
        /// current document type when that id is greater than 0.
        /// </summary>
        private void ConfigurarPuntosEmision()
        {
            /*Por defecto aparece el punto de emision principal*/
            this.cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
            //Si esta parametrizado que asigne el pto de emision del usuario
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                // Each check applies only to its own document type, so at most one of these
                // overrides takes effect.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraFactura)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                // Logs the user's liquidation emission point id.
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraLiquidacion)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraNotaVenta)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                // Calls the handler directly because assigning SelectedValue does not raise
                // SelectedIndexChanged when the selection is already that value.
                this.cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {

                // When the parameter is not "S", the same per-document overrides are applied.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraFactura)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraLiquidacion)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraNotaVenta)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                this.cboPuntosEmision_SelectedIndexChanged(this, null);
            }
        }
        /// <summary>
        /// Fills the liquidation's reference authorization, serie and number from the numbering of
        /// Variables.PuntoEmision; other document types are left as they are.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                if (this._Compra.DocumentoId == Negocio.Sistema.Documentos.CompraLiquidacion)
                {                    
                    // Uses the global emission point, not the one selected in cboPuntosEmision.
                    Entidades.NumeracionDocumento numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(Negocio.Sistema.Documentos.CompraLiquidacion, Variables.PuntoEmision.PuntoEmisionId);
                    // The authorization is always copied; the serie and number depend on the
                    // branches below.
                    this.txtAutorizacionReferencia.Text = numeracion.Autorizacion;                    
                    // Electronic emission points always get the serie and the next number.
                    if (this._Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                    {
                        this.txtSerieReferencia.Text = numeracion.Serie;
                        this.txtNumeroReferencia.Text = numeracion.Numero.ToString();
                    }
                    else
                    {
                        // Non-electronic points get the number only when
                        // Asignar_Numero_Liquidacion_Compra_Automaticamente is "S".
                        if(Variables.Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente.ToUpper().Equals("S")){
                            this.txtSerieReferencia.Text = numeracion.Serie;
                            this.txtNumeroReferencia.Text = numeracion.Numero.ToString();
                        }else{
                            this.txtSerieReferencia.Text = numeracion.Serie;
                            // Otherwise the number is cleared for the user to type, while the
                            // serie is still filled.
                            this.txtNumeroReferencia.Text = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Binds the voucher-type combo; for invoices the list holds one entry, and for any other
        /// document it is empty.
        /// </summary>
        private void ConsultarTiposComprobante()
        {
            try
            {
                List<Ixmezo.Entidades.TipoComprobante> tiposComprobantes = new List<Entidades.TipoComprobante>();
                if (this._Compra.DocumentoId == (int)Negocio.Sistema.Documentos.CompraFactura)
                {
                    // Indexing [0] throws when the lookup returns nothing; the catch then reports
                    // it and the combo is left without a data source.
                    tiposComprobantes.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(42)[0]);
                }
                this.cboTiposComprobante.DataSource = tiposComprobantes;
                this.cboTiposComprobante.DisplayMember = "Nombre";
                this.cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebinds the emission-point combo to the establishment's points and brackets the binding
        /// with a Tag flag.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source is assigned and true afterwards; if the
                // lookup throws, Tag stays false.
                this.cboPuntosEmision.Tag = false;
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DataSource = this._PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assigns the selected emission point to the purchase and shows the serie, and in Agregar
        /// mode the next number, from that point's numbering.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The purchase takes the point from the combo selection, while the numbering below
                // uses the puntoEmisionId argument.
                this._Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(this._Compra.DocumentoId, puntoEmisionId);
                this.txtSerie.Text = numeracion.Serie;
                // Only new purchases take the next number; in other modes the purchase's own
                // Numero is shown.
                if (this._Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    this.txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._Compra.Numero.ToString();
                }      

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the retention on first use, copies the reference data into it, and then
        /// refreshes totals and balance; on later calls only the totals part runs.
        /// </summary>
        private void InicializarRetencion() {
            try
            {
                /*Si la retencion todavia no existe la crea*/
                if (!this._Compra.ExisteRetencion)
                {
                    /*Asigna que si existe la retencion*/
                    this._Compra.AsignarExisteRetencion(true);
                    // The retention takes the supplier and the reference authorization, serie and
                    // number from the text boxes, via the purchase fields.
                    this._Compra.Retencion.TerceroId = this._Compra.TerceroId;
                    this._Compra.AutorizacionReferencia = this.txtAutorizacionReferencia.Text;
                    this._Compra.SerieReferencia = this.txtSerieReferencia.Text;
                    this._Compra.NumeroReferencia = this.txtNumeroReferencia.Text;
                    this._Compra.Retencion.AutorizacionReferencia = this._Compra.AutorizacionReferencia;
                    this._Compra.Retencion.SerieReferencia = this._Compra.SerieReferencia;
                    this._Compra.Retencion.NumeroReferencia = this._Compra.NumeroReferencia;
                    // A text that is not a valid date makes Convert.ToDateTime throw; the catch
                    // reports it after ExisteRetencion has already been set to true.
                    this._Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(this.txtFechaEmision.Text);
                    // Retention lines are calculated only when the retention's Guardar flag is
                    // false.
                    if (!this._Compra.Retencion.Guardar)
                    {
                        this._Compra.CalcularRetencion();
                    }
                }
                // Runs on every call, so the purchase total always follows the retention's current
                // Total.
                this._Compra.TotalRetenciones = this._Compra.Retencion.Total;
                this.btnAgregarRetencion.Enabled = true;
                // CalcularEgreso is true only for this balance calculation; if CalcularSaldo
                // throws, the reset below is skipped and the flag stays true.
                this._Compra.CalcularEgreso = true;
                this._Compra.CalcularSaldo();
                this._Compra.CalcularEgreso = false;
                // Refreshes the displayed totals after the balance is recomputed.
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        /// <summary>
        /// Validates the reference data, copies it into the purchase and opens the retention dialog
        /// modally on the same purchase with a computed tax base.
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {
                // Convert.ToDateTime runs before Validar, so unparsable text throws a
                // FormatException, which the catch shows instead of the custom message.
                Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text), "Error en el formato de fecha de caducidad.");
                Autorizacion.Get().Validar(this.txtAutorizacionReferencia.Text);
                Serie.Get().Validar(this.txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");                
                // Stops only when all three bases are zero or negative; one positive base is
                // enough to continue.
                if (Convert.ToDecimal(this.txtGravados.Text) <= 0.0M && Convert.ToDecimal(this.txtNoGravados.Text) <= 0.0M && Convert.ToDecimal(this.txtExcentos.Text) <= 0.0M)
                {
                    System.Windows.Forms.MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty number makes Convert.ToInt32 throw, which reaches the catch instead of
                // this message.
                if (!(Convert.ToInt32(this.txtNumeroReferencia.Text) > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A supplier must be selected, i.e. TerceroId greater than 0.
                if (!(this._Compra.TerceroId > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reference data is assigned only after every check passes, so a rejected
                // attempt leaves the purchase unchanged.
                this._Compra.AsignarAutorizacioReferencia(this.txtAutorizacionReferencia.Text);
                this._Compra.AsignarSerieReferencia(this.txtSerieReferencia.Text);
                this._Compra.AsignarNumeroReferencia(this.txtNumeroReferencia.Text);
                // Uses the retention date supplied to the second constructor when FechaRetencion
                // is set; otherwise it parses the emission date box.
                if (this.FechaRetencion)
                {
                    this._Compra.AsignarFechaEmision(this.FechaEmisionRetencion);
                }
                else
                {
                    this._Compra.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                }
                // The purchase is marked as subject to retention before the dialog is created with
                // it.
                this._Compra.AsignarCompraSujetaRetencion(true);
                Ixmezo.Winforms.Compras.frmEdicionRetencionImpuestoPresuntiva ventanaRetencion = new frmEdicionRetencionImpuestoPresuntiva(this._Compra, this._Compra.Modo);
                if (this._Compra.CompraSujetaRetencion)
                {
                    // TOTAL uses Subtotal minus ICE; any other type also subtracts
                    // MontoNoRetenible. Example: Subtotal 100, ICE 5 and MontoNoRetenible 20 give
                    // 95 for TOTAL and 75 otherwise.
                    if (this._Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        ventanaRetencion.AsignarBaseImponible(this._Compra.Subtotal - this._Compra.ICE);
                    }
                    else
                    {
                        ventanaRetencion.AsignarBaseImponible(this._Compra.Subtotal - this._Compra.ICE - this._Compra.MontoNoRetenible);                        
                    }
                }
                else {

                    // Same base calculation as the branch above.
                    if (this._Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        ventanaRetencion.AsignarBaseImponible(this._Compra.Subtotal - this._Compra.ICE);
                    }
                    else
                    {
                        ventanaRetencion.AsignarBaseImponible(this._Compra.Subtotal - this._Compra.ICE - this._Compra.MontoNoRetenible);
                    }
                }
                // Modal: the form waits here until the dialog closes, and then the dialog is
                // disposed.
                ventanaRetencion.ShowDialog();
                ventanaRetencion.Dispose();

                // Refreshes the displayed totals after the dialog has worked on the purchase.
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
