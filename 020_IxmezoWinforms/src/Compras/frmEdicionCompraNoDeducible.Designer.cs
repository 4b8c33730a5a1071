namespace Ixmezo.Winforms.Compras
{
    using System.Windows.Forms;
    using static DisposicionCampos;

    // The window's layout, from the controls its code names: the document and the supplier's
    // invoice above, its amounts and withholding, its payment, and its journal lines below.
    partial class frmEdicionCompraNoDeducible
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            components = new System.ComponentModel.Container();
            mnuAgregarProveedor = new Controles.ToolStripMenuItem { Text = "Agregar Tercero", ShortcutKeys = Keys.Control | Keys.A };
            mnuAgregarProveedor.Click += mnuAgregarTercero_Click;
            mnuGuardar = new Controles.ToolStripMenuItem { Text = "&Guardar", ShortcutKeys = Keys.Control | Keys.G };
            mnuGuardar.Click += mnuGuardar_Click;
            mnuCompra = new Controles.ToolStripMenuItem { Text = "&Archivo", MergeAction = MergeAction.MatchOnly };
            mnuCompra.DropDownItems.AddRange(new ToolStripItem[] { mnuAgregarProveedor, mnuGuardar });
            MenuStrip = new Controles.MenuStrip { Visible = false };
            MenuStrip.Items.Add(mnuCompra);

            grdDetalleDiario = new Contabilidad.grdDetalleComprobanteDiario { Dock = DockStyle.Fill };
            Controls.Add(grdDetalleDiario);

            FlowLayoutPanel pago = Banda(this, DockStyle.Bottom, 70);
            chkEgreso = Campo(pago, null, new Controles.CheckBox { Text = "Comprobante de egreso" }, 160);
            chkEgreso.CheckedChanged += chkEgreso_CheckedChanged;
            btnEgreso = Campo(pago, null, new Controles.Button { Text = "Egreso" }, 70);
            btnEgreso.Click += btnEgreso_Click;
            lblCaja = Campo(pago, null, new Controles.Label { Text = "Caja:", AutoSize = true }, 40);
            cboCajas = Campo(pago, null, new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 150);
            cboCajas.SelectedIndexChanged += cboCajas_SelectedIndexChanged;
            txtFechaLiquidacion = Campo(pago, "Fecha de pago:", new Controles.DateBox { Mask = "00/00/0000" }, 80);
            btnFechaLiquidacion = Campo(pago, null, new Controles.Button { Text = "..." }, 28);
            btnFechaLiquidacion.Click += btnFechaLiquidacion_Click;
            chkCentroCosto = Campo(pago, null, new Controles.CheckBox { Text = "Centro de costo" }, 120);
            chkCentroCosto.CheckedChanged += chkCentroCosto_CheckedChanged;
            cboCentrosCostos = Campo(pago, null, new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false }, 180);
            btnDetalleReembolso = Campo(pago, null, new Controles.Button { Text = "Reembolso" }, 90);
            btnDetalleReembolso.Click += btnDetalleReembolso_Click;
            txtPago = Campo(pago, "Pago:", new Controles.Label(), 70);
            txtSaldo = Campo(pago, "Saldo:", new Controles.Label(), 70);

            FlowLayoutPanel valores = Banda(this, DockStyle.Top, 125);
            txtGravados = Campo(valores, "Gravados:", new Controles.NumericBox(components), 75);
            txtNoGravados = Campo(valores, "No gravados:", new Controles.NumericBox(components), 75);
            txtExcentos = Campo(valores, "Excentos:", new Controles.NumericBox(components), 75);
            txtNoObjetos = Campo(valores, "No objeto:", new Controles.NumericBox(components), 75);
            txtGravadosDiferenciado = Campo(valores, "Gravados dif.:", new Controles.NumericBox(components), 75);
            txtIVADiferenciado = Campo(valores, "IVA dif.:", new Controles.NumericBox(components), 65);
            txtDescuentoGravados = Campo(valores, "D/Gravados:", new Controles.NumericBox(components), 65);
            txtDescuentoExcentos = Campo(valores, "D/Excentos:", new Controles.NumericBox(components), 65);
            txtSubtotalGravados = Campo(valores, "Sub. gravados:", new Controles.NumericBox(components) { ReadOnly = true }, 75);
            txtSubtotalNogravados = Campo(valores, "Sub. no gravados:", new Controles.NumericBox(components) { ReadOnly = true }, 75);
            txtICE = Campo(valores, "ICE:", new Controles.NumericBox(components), 65);
            txtIRBP = Campo(valores, "IRBP:", new Controles.NumericBox(components), 65);
            txtPorcentajeIVA = Campo(valores, "% IVA:", new Controles.NumericBox(components) { ReadOnly = true }, 45);
            chkIVATurismo = Campo(valores, null, new Controles.CheckBox { Text = "IVA turismo", Visible = false }, 95);
            txtDescuento = Campo(valores, "Descuento:", new Controles.Label(), 65);
            txtSubtotal = Campo(valores, "Subtotal:", new Controles.Label(), 75);
            txtIVA = Campo(valores, "IVA:", new Controles.Label(), 65);
            txtTotal = Campo(valores, "Total:", new Controles.Label(), 75);
            chkCompraSujetaRetencion = Campo(valores, null, new Controles.CheckBox { Text = "Sujeta a retención" }, 130);
            chkCompraSujetaRetencion.CheckedChanged += chkCompraSujetaRetencion_CheckedChanged;
            cboTipoCompraSujetaRetencion = Campo(valores, "Tipo:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 80);
            cboTipoCompraSujetaRetencion.SelectedIndexChanged += cboTipoCompraSujetaRetencion_SelectedIndexChanged;
            cboTipoCompraSujetaRetencion.Items.AddRange(new object[] { "Total", "Parcial" });
            txtMontoNoRetenible = Campo(valores, "No retenible:", new Controles.NumericBox(components), 70);
            cboConceptoRetencionImpuestoRenta = Campo(valores, null, new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 280);
            chkAgregarRetencion = Campo(valores, null, new Controles.CheckBox { Text = "Agregar retención" }, 130);
            chkAgregarRetencion.CheckedChanged += chkAgregarRetencion_CheckedChanged;
            btnAgregarRetencion = Campo(valores, null, new Controles.Button { Text = "Retención" }, 80);
            btnAgregarRetencion.Click += btnAgregarRetencion_Click;
            txtTotalRetenciones = Campo(valores, "Retenciones:", new Controles.Label(), 70);
            // Each amount starts at zero before its handler follows what is typed.
            foreach (var (monto, cambio) in new (Controles.NumericBox, System.EventHandler)[] { (txtGravados, txtGravados_TextChanged), (txtNoGravados, txtNoGravados_TextChanged),
                (txtExcentos, txtExcentos_TextChanged), (txtNoObjetos, txtNoObjetos_TextChanged), (txtGravadosDiferenciado, txtGravadosDiferenciado_TextChanged),
                (txtIVADiferenciado, txtIVADiferenciado_TextChanged), (txtDescuentoGravados, txtDescuentoGravados_TextChanged), (txtDescuentoExcentos, txtDescuentoExcentos_TextChanged),
                (txtICE, txtICE_TextChanged), (txtIRBP, null), (txtMontoNoRetenible, txtMontoNoRetenible_TextChanged) })
            {
                monto.NumericScaleOnFocus = monto.NumericScaleOnLostFocus = 2;
                monto.Text = "0.00";
                monto.TextChanged += cambio;
            }
            txtIRBP.NumericValueChanged += txtIRBP_NumericValueChanged;
            chkIVATurismo.CheckedChanged += chkIVATurismo_CheckedChanged;

            FlowLayoutPanel documento = Banda(this, DockStyle.Top, 125);
            cboPuntosEmision = Campo(documento, "Punto Emisión:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 130);
            cboPuntosEmision.SelectedIndexChanged += cboPuntosEmision_SelectedIndexChanged;
            txtSerie = Campo(documento, "Serie:", new Controles.MaskedTextBox { Mask = "000000", Enabled = false }, 55);
            txtNumero = Campo(documento, "Número:", new Controles.NumericBox(components) { Enabled = false, NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, 70);
            txtNumero.KeyDown += txtNumero_KeyDown;
            chkNumeracionManual = Campo(documento, null, new Controles.CheckBox { Text = "Manual" }, 65);
            chkNumeracionManual.CheckedChanged += chkNumeracionManual_CheckedChanged;
            txtFechaEmision = Campo(documento, "Fecha:", new Controles.DateBox { Mask = "00/00/0000" }, 80);
            txtFechaEmision.Validated += txtFechaEmision_Validated;
            btnCalendario = Campo(documento, null, new Controles.Button { Text = "..." }, 28);
            btnCalendario.Click += btnCalendario_Click;
            txtIdentificacion = Campo(documento, "RUC/CI:", new Controles.TextBox(), 105);
            txtIdentificacion.KeyDown += txtRegistroTributario_KeyDown;
            txtNombreProveedor = Campo(documento, "Proveedor:", new Controles.TextBox(), 280);
            txtNombreProveedor.KeyDown += txtNombreProveedor_KeyDown;
            btnBuscaProveedor = Campo(documento, null, new Controles.Button { Text = "?" }, 28);
            btnBuscaProveedor.Click += btnBuscaProveedor_Click;
            btnModificarTercero = Campo(documento, null, new Controles.Button { Text = "..." }, 28);
            btnModificarTercero.Click += btnModificarTercero_Click;
            btnEditarRegimen = Campo(documento, null, new Controles.Button { Text = "*" }, 28);
            btnEditarRegimen.Click += btnEditarRegimen_Click;
            chkValidarIdentificacion = Campo(documento, null, new CheckBox { Text = "Validar identificación", Checked = true }, 150);
            cboFormasPago = Campo(documento, "F. Pago:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 150);
            txtFechaVencimiento = Campo(documento, "Vence:", new Controles.DateBox { Mask = "00/00/0000" }, 80);
            btnFechaVencimiento = Campo(documento, null, new Controles.Button { Text = "..." }, 28);
            btnFechaVencimiento.Click += btnFechaVencimiento_Click;
            cboTiposCompra = Campo(documento, "Tipo:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110);
            cboTiposComprobante = Campo(documento, "Comprobante:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 160);
            cboSustentoTributario = Campo(documento, "Sustento:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 200);
            txtSerieReferencia = Campo(documento, "Serie ref.:", new Controles.MaskedTextBox { Mask = "000000" }, 60);
            txtSerieReferencia.TextChanged += txtSerieReferencia_TextChanged;
            txtNumeroReferencia = Campo(documento, "Número ref.:", new Controles.NumericBox(components) { NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, 80);
            txtNumeroReferencia.TextChanged += txtNumeroReferencia_TextChanged;
            txtAutorizacionReferencia = Campo(documento, "Autorización:", new Controles.TextBox(), 280);
            txtAutorizacionReferencia.TextChanged += txtAutorizacionReferencia_TextChanged;
            lblLongitudAutorizacion = Campo(documento, null, new Controles.Label(), 30);
            txtFechaCaducidadReferencia = Campo(documento, "Caducidad:", new Controles.DateBox { Mask = "00/00/0000" }, 80);
            chkElectronica = Campo(documento, null, new Controles.CheckBox { Text = "Electrónica" }, 95);
            chkElectronica.CheckedChanged += chkElectronica_CheckedChanged;
            txtConcepto = Campo(documento, "Concepto:", new Controles.TextBox(), 380);
            txtConcepto.KeyDown += txtConcepto_KeyDown;
            txtConcepto.TextChanged += txtConcepto_TextChanged;
            txtNotas = Campo(documento, "Notas:", new Controles.TextBox(), 380);
            cboFormasPago.SelectedIndexChanged += cboFormasPago_SelectedIndexChanged;
            txtFechaEmision.TextChanged += txtFechaEmision_TextChanged;

            Controls.Add(MenuStrip);
            ClientSize = new System.Drawing.Size(1110, 640);
            MainMenuStrip = MenuStrip;
            Name = "frmEdicionCompraNoDeducible";
            TabText = Text = "Compra no deducible";
            Load += frmEdicionCompra_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
