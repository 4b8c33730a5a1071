using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using static Ixmezo.Winforms.Compras.DisposicionCampos;

namespace Ixmezo.Winforms.Compras
{
    partial class frmEdicionMetodosPagoCompraNoDeducible
    {
        // The window's layout, from the controls its code names: the supplier's document, the purchase
        // and its payment, the withholding voucher with its income tax lines, the buttons that accept or cancel.
        private void InitializeComponent()
        {
            SuspendLayout();
            components = new System.ComponentModel.Container();

            FlowLayoutPanel botones = Banda(this, DockStyle.Bottom, 36);
            btnAceptar = Campo(botones, null, new Controles.Button { Text = "&Aceptar" }, 90);
            btncancelar = Campo(botones, null, new Controles.Button { Text = "&Cancelar" }, 90);
            btnAceptar.Click += BtnAceptarClick;
            btncancelar.Click += btnCancelar_Click;

            grdDetalle = new Controles.DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false };
            grdDetalle.Columns.AddRange(
                grcCodigoConceptoRetencionImpuestoRenta = Columna(new Controles.DataGridViewTextBoxColumn(), "grcCodigoConceptoRetencionImpuestoRenta", "CodigoConceptoRetencionImpuestoRenta", "Código", false),
                grcNombreConceptoRetencionImpuestoRenta = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcNombreConceptoRetencionImpuestoRenta", "NombreConceptoRetencionImpuestoRenta", "Concepto", true),
                grcMonto = Columna(new Controles.DataGridViewTextBoxColumn(), "grcMonto", "Monto", "Base imponible", false),
                grcPorcentaje = Columna(new Controles.DataGridViewTextBoxColumn(), "grcPorcentaje", "Porcentaje", "%", false),
                grcValor = Columna(new Controles.DataGridViewTextBoxColumn(), "grcValor", "Valor", "Valor", true));
            grdDetalle.CellValidating += grdDetalle_CellValidating;
            grdDetalle.CellBeginEdit += grdDetalle_CellBeginEdit;
            grdDetalle.CellEndEdit += grdDetalle_CellEndEdit;
            grdDetalle.CellValidated += grdDetalleCellValidated;
            Controls.Add(grdDetalle);

            FlowLayoutPanel retencion = Banda(this, DockStyle.Top, 120);
            cboPuntosEmision = Campo(retencion, "Retención:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 130);
            chkCambiarPuntoEmision = Campo(retencion, null, new Controles.CheckBox { Text = "Cambiar" }, 70);
            txtSerieRetencion = Campo(retencion, "Serie:", new Controles.TextBox { Enabled = false }, 60);
            txtNumeroRetencion = Campo(retencion, "Número:", new NumericBox(components) { Enabled = false, NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, 70);
            chkCambiarNumeroRetencion = Campo(retencion, null, new Controles.CheckBox { Text = "Cambiar" }, 70);
            txtAutorizacionRetencion = Campo(retencion, "Autorización:", new Controles.TextBox(), 200);
            txtFechaRetencionImpuesto = Campo(retencion, "Fecha:", new DateBox { Mask = "00/00/0000" }, 80);
            chkRetencionRentaMontoCero = Campo(retencion, null, new Controles.CheckBox { Text = "Renta en cero" }, 110);
            txtImpuestoBienes = Campo(retencion, "IVA bienes:", new Controles.TextBox { ReadOnly = true }, 65);
            txtPorcentajeRetencionBienes = Campo(retencion, "%:", new NumericBox(components), 45);
            txtValorRetencionBienes = Campo(retencion, null, new Controles.TextBox { ReadOnly = true }, 65);
            txtImpuestoServicios = Campo(retencion, "IVA servicios:", new Controles.TextBox { ReadOnly = true }, 65);
            txtPorcentajeRetencionServicios = Campo(retencion, "%:", new NumericBox(components), 45);
            txtValorRetencionServicios = Campo(retencion, null, new Controles.TextBox { ReadOnly = true }, 65);
            txtTotalRetencionImpuesto = Campo(retencion, "Retención IVA:", new Controles.TextBox { ReadOnly = true }, 65);
            txtTotalRetencionImpuestoRenta = Campo(retencion, "Retención renta:", new Controles.TextBox { ReadOnly = true }, 65);
            txtCodigoConceptoRetencionImpuestoRenta = Campo(retencion, "Concepto:", new Controles.TextBox(), 50);
            txtNombreConceptoRetencionImpuestoRenta = Campo(retencion, null, new Controles.TextBox { ReadOnly = true }, 200);
            txtBaseImponibleImpuestoRenta = Campo(retencion, "Base:", new NumericBox(components), 70);
            chkPorcentaje = Campo(retencion, null, new Controles.CheckBox { Text = "%" }, 40);
            txtPorcentajeRetencionImpuestoRenta = Campo(retencion, null, new NumericBox(components), 45);
            txtValorRetencionImpuestoRenta = Campo(retencion, "Valor:", new Controles.TextBox { ReadOnly = true }, 65);
            btnAgregarConceptoRetencionImpuestoRenta = Campo(retencion, null, new Controles.Button { Text = "+" }, 28);
            btnQuitarImpuestoRenta = Campo(retencion, null, new Controles.Button { Text = "-" }, 28);
            cboPuntosEmision.SelectedIndexChanged += cboPuntosEmision_SelectedIndexChanged;
            chkCambiarPuntoEmision.CheckedChanged += chkCambiarPuntoEmision_CheckedChanged;
            chkCambiarNumeroRetencion.CheckedChanged += chkCambiarNumeroRetencion_CheckedChanged;
            txtAutorizacionRetencion.TextChanged += txtAutorizacionRetencion_TextChanged;
            txtPorcentajeRetencionBienes.TextChanged += TxtPorcentajeRetencionBienesTextChanged;
            txtPorcentajeRetencionServicios.TextChanged += TxtPorcentajeRetencionServiciosTextChanged;
            txtCodigoConceptoRetencionImpuestoRenta.KeyDown += txtCodigoConceptoRetencionImpuestoRenta_KeyDown;
            txtBaseImponibleImpuestoRenta.TextChanged += txtBaseImponibleImpuestoRenta_TextChanged;
            chkPorcentaje.CheckedChanged += chkPorcentaje_CheckedChanged;
            txtPorcentajeRetencionImpuestoRenta.TextChanged += txtPorcentajeRetencionImpuestoRenta_TextChanged;
            btnAgregarConceptoRetencionImpuestoRenta.Click += btnAgregarConceptoRetencionImpuestoRenta_Click;
            btnQuitarImpuestoRenta.Click += btnQuitarImpuestoRenta_Click;

            mnuAgregar = new System.Windows.Forms.ToolStripMenuItem("Agregar");
            mnuEliminar = new System.Windows.Forms.ToolStripMenuItem("Eliminar");
            mnuTipoPago = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            mnuTipoPago.Items.AddRange(new ToolStripItem[] { mnuAgregar, mnuEliminar });
            mnuAgregar.Click += mnuAgregar_Click;
            mnuEliminar.Click += mnuEliminar_Click;
            grdDetalleCancelacion = new Controles.DataGridView { Dock = DockStyle.Top, Height = 90, AllowUserToAddRows = false, RowHeadersVisible = false };
            grdDetalleCancelacion.CellContextMenuStripNeeded += grdDetalleCancelacion_CellContextMenuStripNeeded;
            grdDetallePago = new Controles.DataGridView { Dock = DockStyle.Top, Height = 90, AllowUserToAddRows = false, RowHeadersVisible = false, ReadOnly = true };
            grdDetallePago.CellContextMenuStripNeeded += grdDetallePago_CellContextMenuStripNeeded;
            Controls.Add(grdDetalleCancelacion);
            Controls.Add(grdDetallePago);

            FlowLayoutPanel pago = Banda(this, DockStyle.Top, 130);
            txtTotalFactura = Campo(pago, "Total:", new Controles.Label(), 80);
            txtPagosPrevios = Campo(pago, "Pagos previos:", new Controles.Label(), 80);
            btnPagosCreditos = Campo(pago, null, new Controles.Button { Text = "..." }, 28);
            txtTotalRetenciones = Campo(pago, "Retenciones:", new Controles.Label(), 80);
            txtSaldo = Campo(pago, "Saldo:", new Controles.Label(), 80);
            txtMontoEfectivo = Campo(pago, "Efectivo:", new NumericBox(components), 80);
            txtMontoCheque = Campo(pago, "Cheques:", new NumericBox(components), 80);
            lblEfectivo = Campo(pago, null, new NumericBox(components) { ReadOnly = true }, 70);
            lblCheque = Campo(pago, null, new NumericBox(components) { ReadOnly = true }, 70);
            lblSaldo = Campo(pago, null, new NumericBox(components) { ReadOnly = true }, 70);
            btnAgregarMetodoPago = Campo(pago, null, new Controles.Button { Text = "Método de pago" }, 110);
            btnAgregarCancelacion = Campo(pago, null, new Controles.Button { Text = "Cancelación" }, 100);
            txtFechaVencimiento = Campo(pago, "Vence:", new DateBox { Mask = "00/00/0000" }, 80);
            btnFechaVencimiento = Campo(pago, null, new Controles.Button { Text = "..." }, 28);
            txtFechaContabilizacion = Campo(pago, "Contabilización:", new DateBox { Mask = "00/00/0000" }, 80);
            btnCalendario = Campo(pago, null, new Controles.Button { Text = "..." }, 28);
            txtConcepto = Campo(pago, "Concepto:", new Controles.TextBox(), 300);
            chkRecibirProductos = Campo(pago, null, new Controles.CheckBox { Text = "Recibir productos" }, 130);
            cboBodegas = Campo(pago, "Bodega:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 120);
            chkContabilizar = Campo(pago, null, new Controles.CheckBox { Text = "Contabilizar" }, 100);
            cboCertificaciones = Campo(pago, "Certificación:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false }, 150);
            lblOrdenProduccion = Campo(pago, null, new Controles.Label { Text = "Orden de producción:", AutoSize = true }, 120);
            cboOrdenesProduccion = Campo(pago, null, new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 120);
            grpFinca = Campo(pago, null, new Controles.GroupBox { Text = "Finca", Height = 45, Visible = false }, 300);
            txtCodigoFinca = new Controles.TextBox { Location = new System.Drawing.Point(6, 17), Width = 60 };
            txtNombreFinca = new Controles.TextBox { Location = new System.Drawing.Point(70, 17), Width = 220 };
            grpFinca.Controls.AddRange(new Control[] { txtCodigoFinca, txtNombreFinca });
            btnPagosCreditos.Click += btnPagosPreviosClick;
            txtMontoEfectivo.TextChanged += TxtMontoEfectivo_TextChanged;
            txtMontoEfectivo.KeyDown += txtMontoEfectivo_KeyDown;
            txtMontoEfectivo.Validated += TxtPagoValidated;
            txtMontoCheque.TextChanged += txtMontoCheque_TextChanged;
            btnAgregarMetodoPago.Click += btnAgregarMetodoPago_Click;
            btnAgregarCancelacion.Click += btnAgregarCancelacion_Click;
            btnFechaVencimiento.Click += btnFechaVencimiento_Click;
            btnCalendario.Click += btnCalendario_Click;
            chkRecibirProductos.CheckedChanged += chkRecibirProductos_CheckedChanged;

            FlowLayoutPanel referencia = Banda(this, DockStyle.Top, 95);
            cboTiposComprobante = Campo(referencia, "Comprobante:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 160);
            cboSustentoTributario = Campo(referencia, "Sustento:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 220);
            txtSerieReferencia = Campo(referencia, "Serie:", new Controles.MaskedTextBox { Mask = "000000" }, 60);
            txtSerieReferencia.KeyDown += txtSerieReferencia_KeyDown;
            txtSerieReferencia.TextChanged += txtSerieReferencia_TextChanged;
            txtNumeroReferencia = Campo(referencia, "Número:", new NumericBox(components) { NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, 80);
            txtNumeroReferencia.KeyDown += txtNumeroReferencia_KeyDown;
            txtNumeroReferencia.TextChanged += txtNumeroReferencia_TextChanged;
            chkNumeracionManual = Campo(referencia, null, new System.Windows.Forms.CheckBox { Text = "Manual" }, 65);
            chkNumeracionManual.CheckedChanged += chkNumeracionManual_CheckedChanged;
            txtAutorizacionReferencia = Campo(referencia, "Autorización:", new Controles.TextBox(), 280);
            txtAutorizacionReferencia.TextChanged += txtAutorizacionReferencia_TextChanged;
            lblLongitudAutorizacion = Campo(referencia, null, new Controles.Label(), 30);
            txtFechaCaducidadReferencia = Campo(referencia, "Caducidad:", new DateBox { Mask = "00/00/0000" }, 80);
            txtFechaCaducidadReferencia.MaskInputRejected += txtFechaCaducidadReferencia_MaskInputRejected;
            btnFechaCaducidad = Campo(referencia, null, new Controles.Button { Text = "..." }, 28);
            btnFechaCaducidad.Click += btnFechaCaducidad_Click;
            chkElectronica = Campo(referencia, null, new Controles.CheckBox { Text = "Electrónica", Enabled = false }, 95);
            chkValidarIVA = Campo(referencia, null, new Controles.CheckBox { Text = "Validar IVA" }, 95);
            chkValidarIdentificacion = Campo(referencia, null, new System.Windows.Forms.CheckBox { Text = "Validar identificación" }, 150);
            chkValidar = Campo(referencia, null, new System.Windows.Forms.CheckBox { Text = "Validar" }, 70);
            btnValidar = Campo(referencia, null, new Controles.Button { Text = "Validar" }, 70);
            btnValidar.Click += btnValidar_Click;
            txtTerceroValidado = Campo(referencia, null, new Controles.TextBox { ReadOnly = true }, 280);
            btnEditarEstado = Campo(referencia, null, new Controles.Button { Text = "Estado" }, 70);
            btnEditarEstado.Click += btnEditarEstado_Click;

            AcceptButton = btnAceptar;
            CancelButton = btncancelar;
            ClientSize = new System.Drawing.Size(1000, 680);
            Name = "frmEdicionMetodosPagoCompraNoDeducible";
            Text = "Métodos de pago de la compra";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
