using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
	public partial class frmEdicionMetodosPagoCompra : Modal
	{

		/// <summary>
		/// Builds the payment dialog's controls; event handlers wired here must exist in the form's
		/// other partial file.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			chkNumeracionManual = new System.Windows.Forms.CheckBox();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionMetodosPagoCompra));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			label1 = new Ixmezo.Winforms.Controles.Label();
			btnAceptar = new Ixmezo.Winforms.Controles.Button();
			btncancelar = new Ixmezo.Winforms.Controles.Button();
			btnPagosCreditos = new Ixmezo.Winforms.Controles.Button();
			label13 = new Ixmezo.Winforms.Controles.Label();
			label14 = new Ixmezo.Winforms.Controles.Label();
			label12 = new Ixmezo.Winforms.Controles.Label();
			label15 = new Ixmezo.Winforms.Controles.Label();
			txtTotalFactura = new Ixmezo.Winforms.Controles.Label();
			txtPagosPrevios = new Ixmezo.Winforms.Controles.Label();
			txtFechaVencimiento = new Ixmezo.Winforms.Controles.DateBox();
			txtSaldo = new Ixmezo.Winforms.Controles.Label();
			txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
			chkDiferir = new Ixmezo.Winforms.Controles.CheckBox();
			btnDiferir = new Ixmezo.Winforms.Controles.Button();
			groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
			pnlValidacionTercero = new System.Windows.Forms.Panel();
			chkValidar = new System.Windows.Forms.CheckBox();
			txtTerceroValidado = new Ixmezo.Winforms.Controles.TextBox();
			btnValidar = new Ixmezo.Winforms.Controles.Button();
			lblOrdenProduccion = new Ixmezo.Winforms.Controles.Label();
			cboOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
			label17 = new Ixmezo.Winforms.Controles.Label();
			cboCertificaciones = new Ixmezo.Winforms.Controles.ComboBox();
			grpFinca = new Ixmezo.Winforms.Controles.GroupBox();
			txtNombreFinca = new Ixmezo.Winforms.Controles.TextBox();
			label11 = new Ixmezo.Winforms.Controles.Label();
			txtCodigoFinca = new Ixmezo.Winforms.Controles.TextBox();
			label10 = new Ixmezo.Winforms.Controles.Label();
			txtMontoCheque = new Ixmezo.Winforms.Controles.NumericBox(components);
			txtMontoEfectivo = new Ixmezo.Winforms.Controles.NumericBox(components);
			label32 = new Ixmezo.Winforms.Controles.Label();
			txtTotalRetenciones = new Ixmezo.Winforms.Controles.Label();
			label7 = new Ixmezo.Winforms.Controles.Label();
			txtFechaContabilizacion = new Ixmezo.Winforms.Controles.DateBox();
			label16 = new Ixmezo.Winforms.Controles.Label();
			btnFechaVencimiento = new Ixmezo.Winforms.Controles.Button();
			tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
			tabPago = new Ixmezo.Winforms.Controles.TabPage();
			label40 = new Ixmezo.Winforms.Controles.Label();
			cboTiposComprobante = new Ixmezo.Winforms.Controles.ComboBox();
			label8 = new Ixmezo.Winforms.Controles.Label();
			cboSustentoTributario = new Ixmezo.Winforms.Controles.ComboBox();
			cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
			chkRecibirProductos = new Ixmezo.Winforms.Controles.CheckBox();
			grpFacturaCompra = new Ixmezo.Winforms.Controles.GroupBox();
			chkElectronica = new Ixmezo.Winforms.Controles.CheckBox();
			txtSerieReferencia = new Ixmezo.Winforms.Controles.MaskedTextBox();
			txtNumeroReferencia = new Ixmezo.Winforms.Controles.NumericBox(components);
			txtAutorizacionReferencia = new Ixmezo.Winforms.Controles.TextBox();
			label6 = new Ixmezo.Winforms.Controles.Label();
			label28 = new Ixmezo.Winforms.Controles.Label();
			label22 = new Ixmezo.Winforms.Controles.Label();
			label29 = new Ixmezo.Winforms.Controles.Label();
			btnFechaCaducidad = new Ixmezo.Winforms.Controles.Button();
			txtFechaCaducidadReferencia = new Ixmezo.Winforms.Controles.DateBox();
			lblLongitudAutorizacion = new Ixmezo.Winforms.Controles.Label();
			tabRetenciones = new Ixmezo.Winforms.Controles.TabPage();
			btnEditarEstado = new Ixmezo.Winforms.Controles.Button();
			chkRetencionRentaMontoCero = new Ixmezo.Winforms.Controles.CheckBox();
			chkValidarIVA = new Ixmezo.Winforms.Controles.CheckBox();
			btnQuitarImpuestoRenta = new Ixmezo.Winforms.Controles.Button();
			label33 = new Ixmezo.Winforms.Controles.Label();
			txtNombreConceptoRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.TextBox();
			label35 = new Ixmezo.Winforms.Controles.Label();
			label36 = new Ixmezo.Winforms.Controles.Label();
			txtBaseImponibleImpuestoRenta = new Ixmezo.Winforms.Controles.NumericBox(components);
			txtPorcentajeRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.NumericBox(components);
			label37 = new Ixmezo.Winforms.Controles.Label();
			txtValorRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.TextBox();
			btnAgregarConceptoRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.Button();
			txtCodigoConceptoRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.TextBox();
			label38 = new Ixmezo.Winforms.Controles.Label();
			label39 = new Ixmezo.Winforms.Controles.Label();
			txtTotalRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.TextBox();
			txtTotalRetencionImpuesto = new Ixmezo.Winforms.Controles.TextBox();
			label30 = new Ixmezo.Winforms.Controles.Label();
			label31 = new Ixmezo.Winforms.Controles.Label();
			grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
			grcCodigoConceptoRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcNombreConceptoRetencionImpuestoRenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			grcPorcentaje = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcValor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
			label23 = new Ixmezo.Winforms.Controles.Label();
			btnCalendario = new Ixmezo.Winforms.Controles.Button();
			txtFechaRetencionImpuesto = new Ixmezo.Winforms.Controles.DateBox();
			chkCambiarPuntoEmision = new Ixmezo.Winforms.Controles.CheckBox();
			chkCambiarNumeroRetencion = new Ixmezo.Winforms.Controles.CheckBox();
			txtNumeroRetencion = new Ixmezo.Winforms.Controles.NumericBox(components);
			label34 = new Ixmezo.Winforms.Controles.Label();
			cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
			txtSerieRetencion = new Ixmezo.Winforms.Controles.TextBox();
			lblReferencia = new Ixmezo.Winforms.Controles.Label();
			label5 = new Ixmezo.Winforms.Controles.Label();
			txtAutorizacionRetencion = new Ixmezo.Winforms.Controles.TextBox();
			label21 = new Ixmezo.Winforms.Controles.Label();
			txtPorcentajeRetencionBienes = new Ixmezo.Winforms.Controles.NumericBox(components);
			txtPorcentajeRetencionServicios = new Ixmezo.Winforms.Controles.NumericBox(components);
			txtValorRetencionBienes = new Ixmezo.Winforms.Controles.TextBox();
			txtValorRetencionServicios = new Ixmezo.Winforms.Controles.TextBox();
			txtImpuestoBienes = new Ixmezo.Winforms.Controles.TextBox();
			txtImpuestoServicios = new Ixmezo.Winforms.Controles.TextBox();
			label20 = new Ixmezo.Winforms.Controles.Label();
			label18 = new Ixmezo.Winforms.Controles.Label();
			label19 = new Ixmezo.Winforms.Controles.Label();
			label3 = new Ixmezo.Winforms.Controles.Label();
			label4 = new Ixmezo.Winforms.Controles.Label();
			chkPorcentaje = new Ixmezo.Winforms.Controles.CheckBox();
			tabMetodoPago = new Ixmezo.Winforms.Controles.TabPage();
			label41 = new Ixmezo.Winforms.Controles.Label();
			label42 = new Ixmezo.Winforms.Controles.Label();
			label43 = new Ixmezo.Winforms.Controles.Label();
			lblSaldo = new Ixmezo.Winforms.Controles.NumericBox(components);
			lblCheque = new Ixmezo.Winforms.Controles.NumericBox(components);
			lblEfectivo = new Ixmezo.Winforms.Controles.NumericBox(components);
			label9 = new Ixmezo.Winforms.Controles.Label();
			label2 = new Ixmezo.Winforms.Controles.Label();
			grdDetalleCancelacion = new Ixmezo.Winforms.Controles.DataGridView();
			grcTipoCancelacion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcCuentaContableCancelacion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcMontoCancelacion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			btnAgregarCancelacion = new Ixmezo.Winforms.Controles.Button();
			btnAgregarMetodoPago = new Ixmezo.Winforms.Controles.Button();
			grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
			grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			mnuTipoPago = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
			mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
			mnuCancelacion = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			mnuAgregarCancelacion = new System.Windows.Forms.ToolStripMenuItem();
			mnuEliminarCancelacion = new System.Windows.Forms.ToolStripMenuItem();
			label24 = new Ixmezo.Winforms.Controles.Label();
			pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
			label25 = new Ixmezo.Winforms.Controles.Label();
			label26 = new Ixmezo.Winforms.Controles.Label();
			label27 = new Ixmezo.Winforms.Controles.Label();
			chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
			chkPagar = new Ixmezo.Winforms.Controles.CheckBox();
			chkValidarIdentificacion = new System.Windows.Forms.CheckBox();
			groupBox3.SuspendLayout();
			pnlValidacionTercero.SuspendLayout();
			grpFinca.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPago.SuspendLayout();
			grpFacturaCompra.SuspendLayout();
			tabRetenciones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
			groupBox1.SuspendLayout();
			tabMetodoPago.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdDetalleCancelacion).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdDetallePago).BeginInit();
			mnuTipoPago.SuspendLayout();
			mnuCancelacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Enabled = false;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new System.Drawing.Point(541, 15);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(73, 13);
			label1.TabIndex = 0;
			label1.Text = "Total Compra:";
			// 
			// btnAceptar
			// 
			btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnAceptar.Location = new System.Drawing.Point(582, 406);
			btnAceptar.Name = "btnAceptar";
			btnAceptar.Size = new System.Drawing.Size(80, 25);
			btnAceptar.TabIndex = 2;
			btnAceptar.Text = "&Aceptar";
			btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnAceptar.UseVisualStyleBackColor = true;
			btnAceptar.Click += BtnAceptarClick;
			// 
			// btncancelar
			// 
			btncancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btncancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btncancelar.Location = new System.Drawing.Point(668, 406);
			btncancelar.Name = "btncancelar";
			btncancelar.Size = new System.Drawing.Size(80, 25);
			btncancelar.TabIndex = 3;
			btncancelar.Text = "&Cancelar";
			btncancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btncancelar.UseVisualStyleBackColor = true;
			btncancelar.Click += new System.EventHandler(btnCancelar_Click);
			// 
			// btnPagosCreditos
			// 
			btnPagosCreditos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnPagosCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnPagosCreditos.Location = new System.Drawing.Point(52, 96);
			btnPagosCreditos.Name = "btnPagosCreditos";
			btnPagosCreditos.Size = new System.Drawing.Size(120, 22);
			btnPagosCreditos.TabIndex = 5;
			btnPagosCreditos.TabStop = false;
			btnPagosCreditos.Text = "(-) Pagos/Créditos";
			btnPagosCreditos.UseVisualStyleBackColor = true;
			btnPagosCreditos.Visible = false;
			btnPagosCreditos.Click += new System.EventHandler(btnPagosPreviosClick);
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label13.Location = new System.Drawing.Point(576, 114);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(37, 13);
			label13.TabIndex = 102;
			label13.Text = "Saldo:";
			label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label14.Location = new System.Drawing.Point(564, 65);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(49, 13);
			label14.TabIndex = 100;
			label14.Text = "Efectivo:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label12.Location = new System.Drawing.Point(9, 140);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(84, 13);
			label12.TabIndex = 103;
			label12.Text = "Concepto Pago:";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label15.Location = new System.Drawing.Point(5, 17);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(74, 13);
			label15.TabIndex = 106;
			label15.Text = "Fecha Vence:";
			label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTotalFactura
			// 
			txtTotalFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtTotalFactura.BackColor = System.Drawing.SystemColors.Info;
			txtTotalFactura.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			txtTotalFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtTotalFactura.ForeColor = System.Drawing.Color.Black;
			txtTotalFactura.Location = new System.Drawing.Point(619, 11);
			txtTotalFactura.Name = "txtTotalFactura";
			txtTotalFactura.Size = new System.Drawing.Size(89, 20);
			txtTotalFactura.TabIndex = 108;
			txtTotalFactura.Text = "0.00";
			txtTotalFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPagosPrevios
			// 
			txtPagosPrevios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtPagosPrevios.BackColor = System.Drawing.SystemColors.Info;
			txtPagosPrevios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			txtPagosPrevios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtPagosPrevios.ForeColor = System.Drawing.Color.Black;
			txtPagosPrevios.Location = new System.Drawing.Point(189, 97);
			txtPagosPrevios.Name = "txtPagosPrevios";
			txtPagosPrevios.Size = new System.Drawing.Size(86, 20);
			txtPagosPrevios.TabIndex = 109;
			txtPagosPrevios.Text = "0.00";
			txtPagosPrevios.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			txtPagosPrevios.Visible = false;
			// 
			// txtFechaVencimiento
			// 
			txtFechaVencimiento.AutoSelectText = true;
			txtFechaVencimiento.AutoTab = false;
			txtFechaVencimiento.BackColor = System.Drawing.Color.White;
			txtFechaVencimiento.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtFechaVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
			txtFechaVencimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtFechaVencimiento.Location = new System.Drawing.Point(6, 34);
			txtFechaVencimiento.Mask = "00/00/0000";
			txtFechaVencimiento.Name = "txtFechaVencimiento";
			txtFechaVencimiento.PromptChar = ' ';
			txtFechaVencimiento.Size = new System.Drawing.Size(67, 20);
			txtFechaVencimiento.TabIndex = 2;
			txtFechaVencimiento.TabStop = false;
			txtFechaVencimiento.Text = "08080000";
			txtFechaVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtSaldo
			// 
			txtSaldo.BackColor = System.Drawing.SystemColors.Info;
			txtSaldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtSaldo.ForeColor = System.Drawing.Color.Black;
			txtSaldo.Location = new System.Drawing.Point(618, 111);
			txtSaldo.Name = "txtSaldo";
			txtSaldo.Size = new System.Drawing.Size(89, 20);
			txtSaldo.TabIndex = 1;
			txtSaldo.Text = "0.00";
			txtSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConcepto
			// 
			txtConcepto.AcceptsReturn = true;
			txtConcepto.AutoTab = true;
			txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtConcepto.Location = new System.Drawing.Point(98, 137);
			txtConcepto.Name = "txtConcepto";
			txtConcepto.Size = new System.Drawing.Size(227, 20);
			txtConcepto.TabIndex = 3;
			txtConcepto.TabStop = false;
			// 
			// chkDiferir
			// 
			chkDiferir.Enabled = false;
			chkDiferir.Location = new System.Drawing.Point(379, 95);
			chkDiferir.Name = "chkDiferir";
			chkDiferir.Size = new System.Drawing.Size(19, 24);
			chkDiferir.TabIndex = 114;
			chkDiferir.TabStop = false;
			chkDiferir.UseVisualStyleBackColor = true;
			chkDiferir.Visible = false;
			// 
			// btnDiferir
			// 
			btnDiferir.Enabled = false;
			btnDiferir.Location = new System.Drawing.Point(281, 95);
			btnDiferir.Name = "btnDiferir";
			btnDiferir.Size = new System.Drawing.Size(96, 22);
			btnDiferir.TabIndex = 113;
			btnDiferir.TabStop = false;
			btnDiferir.Text = "&Saldo en Cuotas";
			btnDiferir.UseVisualStyleBackColor = true;
			btnDiferir.Visible = false;
			btnDiferir.Click += new System.EventHandler(BtnDiferirClick);
			// 
			// groupBox3
			// 
			groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			groupBox3.Controls.Add(chkValidar);
			groupBox3.Controls.Add(pnlValidacionTercero);
			groupBox3.Controls.Add(lblOrdenProduccion);
			groupBox3.Controls.Add(cboOrdenesProduccion);
			groupBox3.Controls.Add(label17);
			groupBox3.Controls.Add(cboCertificaciones);
			groupBox3.Controls.Add(grpFinca);
			groupBox3.Controls.Add(txtMontoCheque);
			groupBox3.Controls.Add(txtMontoEfectivo);
			groupBox3.Controls.Add(txtTotalFactura);
			groupBox3.Controls.Add(label1);
			groupBox3.Controls.Add(label12);
			groupBox3.Controls.Add(txtConcepto);
			groupBox3.Controls.Add(label32);
			groupBox3.Controls.Add(txtTotalRetenciones);
			groupBox3.Controls.Add(label7);
			groupBox3.Controls.Add(txtSaldo);
			groupBox3.Controls.Add(label13);
			groupBox3.Controls.Add(label14);
			groupBox3.Location = new System.Drawing.Point(11, 143);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(717, 163);
			groupBox3.TabIndex = 0;
			groupBox3.TabStop = false;
			groupBox3.Text = "Pago";
			// 
			// pnlValidacionTercero
			// 
			pnlValidacionTercero.Controls.Add(txtTerceroValidado);
			pnlValidacionTercero.Controls.Add(btnValidar);
			pnlValidacionTercero.Location = new System.Drawing.Point(12, 14);
			pnlValidacionTercero.Name = "pnlValidacionTercero";
			pnlValidacionTercero.Size = new System.Drawing.Size(487, 41);
			pnlValidacionTercero.TabIndex = 333;
			pnlValidacionTercero.Visible = false;
			// 
			// chkValidar
			// 
			chkValidar.AutoSize = true;
			chkValidar.Location = new System.Drawing.Point(506, 90);
			chkValidar.Name = "chkValidar";
			chkValidar.Size = new System.Drawing.Size(15, 14);
			chkValidar.TabIndex = 333;
			chkValidar.UseVisualStyleBackColor = true;
			chkValidar.Visible = false;
			// 
			// txtTerceroValidado
			// 
			txtTerceroValidado.AutoTab = true;
			txtTerceroValidado.BackColor = System.Drawing.Color.Red;
			txtTerceroValidado.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtTerceroValidado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtTerceroValidado.ForeColor = System.Drawing.Color.White;
			txtTerceroValidado.Location = new System.Drawing.Point(8, 9);
			txtTerceroValidado.Name = "txtTerceroValidado";
			txtTerceroValidado.Size = new System.Drawing.Size(383, 20);
			txtTerceroValidado.TabIndex = 332;
			txtTerceroValidado.Text = "EL TERCERO AÚN NO SIDO VALIDADO";
			// 
			// btnValidar
			// 
			btnValidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnValidar.Location = new System.Drawing.Point(397, 7);
			btnValidar.Name = "btnValidar";
			btnValidar.Size = new System.Drawing.Size(80, 25);
			btnValidar.TabIndex = 323;
			btnValidar.Text = "Validar";
			btnValidar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnValidar.UseVisualStyleBackColor = true;
			btnValidar.Click += new System.EventHandler(btnValidar_Click);
			// 
			// lblOrdenProduccion
			// 
			lblOrdenProduccion.AutoSize = true;
			lblOrdenProduccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblOrdenProduccion.Location = new System.Drawing.Point(329, 140);
			lblOrdenProduccion.Name = "lblOrdenProduccion";
			lblOrdenProduccion.Size = new System.Drawing.Size(31, 13);
			lblOrdenProduccion.TabIndex = 322;
			lblOrdenProduccion.Text = "Lote:";
			lblOrdenProduccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboOrdenesProduccion
			// 
			cboOrdenesProduccion.AutoTab = false;
			cboOrdenesProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboOrdenesProduccion.FormattingEnabled = true;
			cboOrdenesProduccion.Location = new System.Drawing.Point(365, 136);
			cboOrdenesProduccion.Name = "cboOrdenesProduccion";
			cboOrdenesProduccion.Size = new System.Drawing.Size(104, 21);
			cboOrdenesProduccion.TabIndex = 321;
			cboOrdenesProduccion.TabStop = false;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label17.Location = new System.Drawing.Point(474, 140);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(68, 13);
			label17.TabIndex = 318;
			label17.Text = "Certificación:";
			label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCertificaciones
			// 
			cboCertificaciones.AutoTab = false;
			cboCertificaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCertificaciones.FormattingEnabled = true;
			cboCertificaciones.Location = new System.Drawing.Point(566, 136);
			cboCertificaciones.Name = "cboCertificaciones";
			cboCertificaciones.Size = new System.Drawing.Size(141, 21);
			cboCertificaciones.TabIndex = 317;
			cboCertificaciones.TabStop = false;
			// 
			// grpFinca
			// 
			grpFinca.Controls.Add(txtNombreFinca);
			grpFinca.Controls.Add(label11);
			grpFinca.Controls.Add(txtCodigoFinca);
			grpFinca.Controls.Add(label10);
			grpFinca.Location = new System.Drawing.Point(12, 55);
			grpFinca.Name = "grpFinca";
			grpFinca.Size = new System.Drawing.Size(488, 61);
			grpFinca.TabIndex = 159;
			grpFinca.TabStop = false;
			grpFinca.Text = "Finca";
			grpFinca.Visible = false;
			// 
			// txtNombreFinca
			// 
			txtNombreFinca.AcceptsReturn = true;
			txtNombreFinca.AutoTab = true;
			txtNombreFinca.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtNombreFinca.Location = new System.Drawing.Point(184, 23);
			txtNombreFinca.Name = "txtNombreFinca";
			txtNombreFinca.Size = new System.Drawing.Size(293, 20);
			txtNombreFinca.TabIndex = 108;
			txtNombreFinca.TabStop = false;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label11.Location = new System.Drawing.Point(132, 26);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(47, 13);
			label11.TabIndex = 107;
			label11.Text = "Nombre:";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCodigoFinca
			// 
			txtCodigoFinca.AcceptsReturn = true;
			txtCodigoFinca.AutoTab = true;
			txtCodigoFinca.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtCodigoFinca.Location = new System.Drawing.Point(60, 23);
			txtCodigoFinca.Name = "txtCodigoFinca";
			txtCodigoFinca.Size = new System.Drawing.Size(62, 20);
			txtCodigoFinca.TabIndex = 106;
			txtCodigoFinca.TabStop = false;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label10.Location = new System.Drawing.Point(13, 26);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(43, 13);
			label10.TabIndex = 105;
			label10.Text = "Código:";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMontoCheque
			// 
			txtMontoCheque.AllowNegative = true;
			txtMontoCheque.AutoSelectText = true;
			txtMontoCheque.AutoTab = true;
			txtMontoCheque.BackColor = System.Drawing.SystemColors.Info;
			txtMontoCheque.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtMontoCheque.EnterFocusColor = System.Drawing.SystemColors.Info;
			txtMontoCheque.LeaveFocusColor = System.Drawing.SystemColors.Info;
			txtMontoCheque.Location = new System.Drawing.Point(618, 86);
			txtMontoCheque.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			txtMontoCheque.Name = "txtMontoCheque";
			txtMontoCheque.NumericPrecision = 50;
			txtMontoCheque.NumericScaleOnFocus = 2;
			txtMontoCheque.NumericScaleOnLostFocus = 2;
			txtMontoCheque.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtMontoCheque.ReadOnly = true;
			txtMontoCheque.Size = new System.Drawing.Size(89, 20);
			txtMontoCheque.TabIndex = 158;
			txtMontoCheque.Text = "0.00";
			txtMontoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMontoCheque.ZeroIsValid = true;
			txtMontoCheque.TextChanged += new System.EventHandler(txtMontoCheque_TextChanged);
			// 
			// txtMontoEfectivo
			// 
			txtMontoEfectivo.AllowNegative = true;
			txtMontoEfectivo.AutoSelectText = true;
			txtMontoEfectivo.AutoTab = false;
			txtMontoEfectivo.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtMontoEfectivo.EnterFocusColor = System.Drawing.Color.White;
			txtMontoEfectivo.LeaveFocusColor = System.Drawing.Color.White;
			txtMontoEfectivo.Location = new System.Drawing.Point(618, 61);
			txtMontoEfectivo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			txtMontoEfectivo.Name = "txtMontoEfectivo";
			txtMontoEfectivo.NumericPrecision = 50;
			txtMontoEfectivo.NumericScaleOnFocus = 2;
			txtMontoEfectivo.NumericScaleOnLostFocus = 2;
			txtMontoEfectivo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtMontoEfectivo.Size = new System.Drawing.Size(89, 20);
			txtMontoEfectivo.TabIndex = 1;
			txtMontoEfectivo.Text = "0.00";
			txtMontoEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMontoEfectivo.ZeroIsValid = true;
			txtMontoEfectivo.TextChanged += new System.EventHandler(TxtMontoEfectivo_TextChanged);
			txtMontoEfectivo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtMontoEfectivo_KeyDown);
			// 
			// label32
			// 
			label32.AutoSize = true;
			label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label32.Location = new System.Drawing.Point(566, 90);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(47, 13);
			label32.TabIndex = 152;
			label32.Text = "Cheque:";
			// 
			// txtTotalRetenciones
			// 
			txtTotalRetenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtTotalRetenciones.BackColor = System.Drawing.SystemColors.Info;
			txtTotalRetenciones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			txtTotalRetenciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtTotalRetenciones.ForeColor = System.Drawing.Color.Black;
			txtTotalRetenciones.Location = new System.Drawing.Point(619, 36);
			txtTotalRetenciones.Name = "txtTotalRetenciones";
			txtTotalRetenciones.Size = new System.Drawing.Size(89, 20);
			txtTotalRetenciones.TabIndex = 150;
			txtTotalRetenciones.Text = "0.00";
			txtTotalRetenciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label7.Location = new System.Drawing.Point(505, 40);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(109, 13);
			label7.TabIndex = 149;
			label7.Text = "(-) Total Retenciones:";
			// 
			// txtFechaContabilizacion
			// 
			txtFechaContabilizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			txtFechaContabilizacion.AutoSelectText = true;
			txtFechaContabilizacion.AutoTab = false;
			txtFechaContabilizacion.BackColor = System.Drawing.Color.White;
			txtFechaContabilizacion.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtFechaContabilizacion.Cursor = System.Windows.Forms.Cursors.IBeam;
			txtFechaContabilizacion.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			txtFechaContabilizacion.Location = new System.Drawing.Point(424, 408);
			txtFechaContabilizacion.Mask = "00/00/0000";
			txtFechaContabilizacion.Name = "txtFechaContabilizacion";
			txtFechaContabilizacion.PromptChar = ' ';
			txtFechaContabilizacion.Size = new System.Drawing.Size(76, 21);
			txtFechaContabilizacion.TabIndex = 0;
			txtFechaContabilizacion.TabStop = false;
			txtFechaContabilizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtFechaContabilizacion.Visible = false;
			// 
			// label16
			// 
			label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			label16.AutoSize = true;
			label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label16.Location = new System.Drawing.Point(264, 413);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(153, 13);
			label16.TabIndex = 139;
			label16.Text = "Fecha Contabilizacion Compra:";
			label16.Visible = false;
			// 
			// btnFechaVencimiento
			// 
			btnFechaVencimiento.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
			btnFechaVencimiento.Location = new System.Drawing.Point(76, 33);
			btnFechaVencimiento.Name = "btnFechaVencimiento";
			btnFechaVencimiento.Size = new System.Drawing.Size(24, 24);
			btnFechaVencimiento.TabIndex = 138;
			btnFechaVencimiento.TabStop = false;
			btnFechaVencimiento.UseVisualStyleBackColor = true;
			btnFechaVencimiento.Click += new System.EventHandler(btnFechaVencimiento_Click);
			// 
			// tabControl1
			// 
			tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			tabControl1.Controls.Add(tabPago);
			tabControl1.Controls.Add(tabRetenciones);
			tabControl1.Controls.Add(tabMetodoPago);
			tabControl1.Location = new System.Drawing.Point(7, 67);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(741, 336);
			tabControl1.TabIndex = 0;
			tabControl1.TabStop = false;
			// 
			// tabPago
			// 
			tabPago.Controls.Add(label40);
			tabPago.Controls.Add(cboTiposComprobante);
			tabPago.Controls.Add(label8);
			tabPago.Controls.Add(cboSustentoTributario);
			tabPago.Controls.Add(cboBodegas);
			tabPago.Controls.Add(chkRecibirProductos);
			tabPago.Controls.Add(grpFacturaCompra);
			tabPago.Controls.Add(groupBox3);
			tabPago.Controls.Add(btnDiferir);
			tabPago.Controls.Add(btnPagosCreditos);
			tabPago.Controls.Add(chkDiferir);
			tabPago.Controls.Add(txtPagosPrevios);
			tabPago.Location = new System.Drawing.Point(4, 22);
			tabPago.Name = "tabPago";
			tabPago.Padding = new System.Windows.Forms.Padding(3);
			tabPago.Size = new System.Drawing.Size(733, 310);
			tabPago.TabIndex = 0;
			tabPago.Text = "Documento";
			tabPago.UseVisualStyleBackColor = true;
			// 
			// label40
			// 
			label40.AutoSize = true;
			label40.ForeColor = System.Drawing.Color.Black;
			label40.Location = new System.Drawing.Point(11, 126);
			label40.Name = "label40";
			label40.Size = new System.Drawing.Size(97, 13);
			label40.TabIndex = 338;
			label40.Text = "Tipo Comprobante:";
			// 
			// cboTiposComprobante
			// 
			cboTiposComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			cboTiposComprobante.AutoTab = false;
			cboTiposComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboTiposComprobante.FormattingEnabled = true;
			cboTiposComprobante.Location = new System.Drawing.Point(114, 123);
			cboTiposComprobante.Name = "cboTiposComprobante";
			cboTiposComprobante.Size = new System.Drawing.Size(613, 21);
			cboTiposComprobante.TabIndex = 337;
			cboTiposComprobante.TabStop = false;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.Color.Black;
			label8.Location = new System.Drawing.Point(8, 74);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(99, 13);
			label8.TabIndex = 171;
			label8.Text = "Sustento Tributario:";
			// 
			// cboSustentoTributario
			// 
			cboSustentoTributario.AutoTab = false;
			cboSustentoTributario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboSustentoTributario.FormattingEnabled = true;
			cboSustentoTributario.Location = new System.Drawing.Point(112, 71);
			cboSustentoTributario.Name = "cboSustentoTributario";
			cboSustentoTributario.Size = new System.Drawing.Size(613, 21);
			cboSustentoTributario.TabIndex = 170;
			cboSustentoTributario.TabStop = false;
			// 
			// cboBodegas
			// 
			cboBodegas.AutoTab = false;
			cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboBodegas.FormattingEnabled = true;
			cboBodegas.Location = new System.Drawing.Point(585, 97);
			cboBodegas.Name = "cboBodegas";
			cboBodegas.Size = new System.Drawing.Size(141, 21);
			cboBodegas.TabIndex = 211;
			cboBodegas.TabStop = false;
			// 
			// chkRecibirProductos
			// 
			chkRecibirProductos.AutoSize = true;
			chkRecibirProductos.Checked = true;
			chkRecibirProductos.CheckState = System.Windows.Forms.CheckState.Checked;
			chkRecibirProductos.Location = new System.Drawing.Point(404, 100);
			chkRecibirProductos.Name = "chkRecibirProductos";
			chkRecibirProductos.Size = new System.Drawing.Size(177, 17);
			chkRecibirProductos.TabIndex = 177;
			chkRecibirProductos.Text = "Recibir productos en la bodega:";
			chkRecibirProductos.UseVisualStyleBackColor = true;
			chkRecibirProductos.CheckedChanged += new System.EventHandler(chkRecibirProductos_CheckedChanged);
			// 
			// grpFacturaCompra
			// 
			grpFacturaCompra.Controls.Add(chkElectronica);
			grpFacturaCompra.Controls.Add(txtSerieReferencia);
			grpFacturaCompra.Controls.Add(txtNumeroReferencia);
			grpFacturaCompra.Controls.Add(chkNumeracionManual);
			grpFacturaCompra.Controls.Add(txtAutorizacionReferencia);
			grpFacturaCompra.Controls.Add(label6);
			grpFacturaCompra.Controls.Add(label15);
			grpFacturaCompra.Controls.Add(label28);
			grpFacturaCompra.Controls.Add(txtFechaVencimiento);
			grpFacturaCompra.Controls.Add(label22);
			grpFacturaCompra.Controls.Add(btnFechaVencimiento);
			grpFacturaCompra.Controls.Add(label29);
			grpFacturaCompra.Controls.Add(btnFechaCaducidad);
			grpFacturaCompra.Controls.Add(txtFechaCaducidadReferencia);
			grpFacturaCompra.Controls.Add(lblLongitudAutorizacion);
			grpFacturaCompra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			grpFacturaCompra.Location = new System.Drawing.Point(6, 4);
			grpFacturaCompra.Name = "grpFacturaCompra";
			grpFacturaCompra.Size = new System.Drawing.Size(721, 63);
			grpFacturaCompra.TabIndex = 0;
			grpFacturaCompra.TabStop = false;
			grpFacturaCompra.Text = "Documento de Compra ";
			// 
			// chkElectronica
			// 
			chkElectronica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			chkElectronica.AutoSize = true;
			chkElectronica.Enabled = false;
			chkElectronica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkElectronica.Location = new System.Drawing.Point(525, 15);
			chkElectronica.Name = "chkElectronica";
			chkElectronica.Size = new System.Drawing.Size(79, 17);
			chkElectronica.TabIndex = 331;
			chkElectronica.TabStop = false;
			chkElectronica.Text = "Electrónica";
			chkElectronica.UseVisualStyleBackColor = true;
			// 
			// txtSerieReferencia
			// 
			txtSerieReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtSerieReferencia.AutoSelectText = true;
			txtSerieReferencia.AutoTab = false;
			txtSerieReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtSerieReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtSerieReferencia.Location = new System.Drawing.Point(104, 34);
			txtSerieReferencia.Mask = "999999";
			txtSerieReferencia.Name = "txtSerieReferencia";
			txtSerieReferencia.Size = new System.Drawing.Size(49, 20);
			txtSerieReferencia.TabIndex = 5;
			txtSerieReferencia.TextChanged += new System.EventHandler(txtSerieReferencia_TextChanged);
			txtSerieReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSerieReferencia_KeyDown);
			// 
			// txtNumeroReferencia
			// 
			txtNumeroReferencia.AllowNegative = true;
			txtNumeroReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtNumeroReferencia.AutoSelectText = true;
			txtNumeroReferencia.AutoTab = false;
			txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtNumeroReferencia.EnterFocusColor = System.Drawing.Color.White;
			txtNumeroReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtNumeroReferencia.LeaveFocusColor = System.Drawing.Color.White;
			txtNumeroReferencia.Location = new System.Drawing.Point(157, 34);
			txtNumeroReferencia.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
			txtNumeroReferencia.Name = "txtNumeroReferencia";
			txtNumeroReferencia.NumericPrecision = 50;
			txtNumeroReferencia.NumericScaleOnFocus = 0;
			txtNumeroReferencia.NumericScaleOnLostFocus = 0;
			txtNumeroReferencia.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtNumeroReferencia.Size = new System.Drawing.Size(82, 20);
			txtNumeroReferencia.TabIndex = 0;
			txtNumeroReferencia.Text = "0";
			txtNumeroReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNumeroReferencia.ZeroIsValid = true;
			txtNumeroReferencia.TextChanged += new System.EventHandler(txtNumeroReferencia_TextChanged);
			txtNumeroReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNumeroReferencia_KeyDown);
			// 
			// txtAutorizacionReferencia
			// 
			txtAutorizacionReferencia.AutoTab = true;
			txtAutorizacionReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtAutorizacionReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtAutorizacionReferencia.Location = new System.Drawing.Point(243, 34);
			txtAutorizacionReferencia.Name = "txtAutorizacionReferencia";
			txtAutorizacionReferencia.Size = new System.Drawing.Size(358, 20);
			txtAutorizacionReferencia.TabIndex = 4;
			txtAutorizacionReferencia.TextChanged += new System.EventHandler(txtAutorizacionReferencia_TextChanged);
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label6.Location = new System.Drawing.Point(156, 17);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(44, 13);
			label6.TabIndex = 167;
			label6.Text = "Número";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label28.Location = new System.Drawing.Point(103, 17);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(31, 13);
			label28.TabIndex = 168;
			label28.Text = "Serie";
			label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label22.Location = new System.Drawing.Point(619, 18);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(62, 13);
			label22.TabIndex = 167;
			label22.Text = "Caduca en:";
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label29.Location = new System.Drawing.Point(243, 17);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(65, 13);
			label29.TabIndex = 169;
			label29.Text = "Autorización";
			label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnFechaCaducidad
			// 
			btnFechaCaducidad.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
			btnFechaCaducidad.Location = new System.Drawing.Point(692, 33);
			btnFechaCaducidad.Name = "btnFechaCaducidad";
			btnFechaCaducidad.Size = new System.Drawing.Size(24, 24);
			btnFechaCaducidad.TabIndex = 165;
			btnFechaCaducidad.TabStop = false;
			btnFechaCaducidad.UseVisualStyleBackColor = true;
			btnFechaCaducidad.Click += new System.EventHandler(btnFechaCaducidad_Click);
			// 
			// txtFechaCaducidadReferencia
			// 
			txtFechaCaducidadReferencia.AutoSelectText = true;
			txtFechaCaducidadReferencia.AutoTab = false;
			txtFechaCaducidadReferencia.BackColor = System.Drawing.Color.White;
			txtFechaCaducidadReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtFechaCaducidadReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
			txtFechaCaducidadReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtFechaCaducidadReferencia.Location = new System.Drawing.Point(622, 35);
			txtFechaCaducidadReferencia.Mask = "00/00/0000";
			txtFechaCaducidadReferencia.Name = "txtFechaCaducidadReferencia";
			txtFechaCaducidadReferencia.PromptChar = ' ';
			txtFechaCaducidadReferencia.Size = new System.Drawing.Size(67, 20);
			txtFechaCaducidadReferencia.TabIndex = 1;
			txtFechaCaducidadReferencia.TabStop = false;
			txtFechaCaducidadReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtFechaCaducidadReferencia.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(txtFechaCaducidadReferencia_MaskInputRejected);
			// 
			// lblLongitudAutorizacion
			// 
			lblLongitudAutorizacion.AutoSize = true;
			lblLongitudAutorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblLongitudAutorizacion.ForeColor = System.Drawing.SystemColors.ControlDark;
			lblLongitudAutorizacion.Location = new System.Drawing.Point(601, 38);
			lblLongitudAutorizacion.Name = "lblLongitudAutorizacion";
			lblLongitudAutorizacion.Size = new System.Drawing.Size(13, 13);
			lblLongitudAutorizacion.TabIndex = 170;
			lblLongitudAutorizacion.Text = "0";
			lblLongitudAutorizacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabRetenciones
			// 
			tabRetenciones.Controls.Add(btnEditarEstado);
			tabRetenciones.Controls.Add(chkRetencionRentaMontoCero);
			tabRetenciones.Controls.Add(chkValidarIVA);
			tabRetenciones.Controls.Add(btnQuitarImpuestoRenta);
			tabRetenciones.Controls.Add(label33);
			tabRetenciones.Controls.Add(txtNombreConceptoRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(label35);
			tabRetenciones.Controls.Add(label36);
			tabRetenciones.Controls.Add(txtBaseImponibleImpuestoRenta);
			tabRetenciones.Controls.Add(txtPorcentajeRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(label37);
			tabRetenciones.Controls.Add(txtValorRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(btnAgregarConceptoRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(txtCodigoConceptoRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(label38);
			tabRetenciones.Controls.Add(label39);
			tabRetenciones.Controls.Add(txtTotalRetencionImpuestoRenta);
			tabRetenciones.Controls.Add(txtTotalRetencionImpuesto);
			tabRetenciones.Controls.Add(label30);
			tabRetenciones.Controls.Add(label31);
			tabRetenciones.Controls.Add(grdDetalle);
			tabRetenciones.Controls.Add(groupBox1);
			tabRetenciones.Controls.Add(txtPorcentajeRetencionBienes);
			tabRetenciones.Controls.Add(txtPorcentajeRetencionServicios);
			tabRetenciones.Controls.Add(txtValorRetencionBienes);
			tabRetenciones.Controls.Add(txtValorRetencionServicios);
			tabRetenciones.Controls.Add(txtImpuestoBienes);
			tabRetenciones.Controls.Add(txtImpuestoServicios);
			tabRetenciones.Controls.Add(label20);
			tabRetenciones.Controls.Add(label18);
			tabRetenciones.Controls.Add(label19);
			tabRetenciones.Controls.Add(label3);
			tabRetenciones.Controls.Add(label4);
			tabRetenciones.Controls.Add(chkPorcentaje);
			tabRetenciones.Location = new System.Drawing.Point(4, 22);
			tabRetenciones.Name = "tabRetenciones";
			tabRetenciones.Padding = new System.Windows.Forms.Padding(3);
			tabRetenciones.Size = new System.Drawing.Size(733, 310);
			tabRetenciones.TabIndex = 1;
			tabRetenciones.Text = "Retenciones";
			tabRetenciones.UseVisualStyleBackColor = true;
			// 
			// btnEditarEstado
			// 
			btnEditarEstado.Image = (System.Drawing.Image)(resources.GetObject("btnEditarEstado.Image"));
			btnEditarEstado.Location = new System.Drawing.Point(208, 280);
			btnEditarEstado.Name = "btnEditarEstado";
			btnEditarEstado.Size = new System.Drawing.Size(107, 25);
			btnEditarEstado.TabIndex = 322;
			btnEditarEstado.Text = "&Editar Estado";
			btnEditarEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnEditarEstado.UseVisualStyleBackColor = true;
			btnEditarEstado.Visible = false;
			btnEditarEstado.Click += new System.EventHandler(btnEditarEstado_Click);
			// 
			// chkRetencionRentaMontoCero
			// 
			chkRetencionRentaMontoCero.AutoSize = true;
			chkRetencionRentaMontoCero.Location = new System.Drawing.Point(42, 285);
			chkRetencionRentaMontoCero.Name = "chkRetencionRentaMontoCero";
			chkRetencionRentaMontoCero.Size = new System.Drawing.Size(165, 17);
			chkRetencionRentaMontoCero.TabIndex = 308;
			chkRetencionRentaMontoCero.Text = "Retención Renta Monto Cero";
			chkRetencionRentaMontoCero.UseVisualStyleBackColor = true;
			// 
			// chkValidarIVA
			// 
			chkValidarIVA.AutoSize = true;
			chkValidarIVA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			chkValidarIVA.Checked = true;
			chkValidarIVA.CheckState = System.Windows.Forms.CheckState.Checked;
			chkValidarIVA.Location = new System.Drawing.Point(464, 141);
			chkValidarIVA.Name = "chkValidarIVA";
			chkValidarIVA.Size = new System.Drawing.Size(78, 17);
			chkValidarIVA.TabIndex = 321;
			chkValidarIVA.TabStop = false;
			chkValidarIVA.Text = "Validar IVA";
			chkValidarIVA.UseVisualStyleBackColor = true;
			// 
			// btnQuitarImpuestoRenta
			// 
			btnQuitarImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			btnQuitarImpuestoRenta.Location = new System.Drawing.Point(8, 282);
			btnQuitarImpuestoRenta.Name = "btnQuitarImpuestoRenta";
			btnQuitarImpuestoRenta.Size = new System.Drawing.Size(22, 22);
			btnQuitarImpuestoRenta.TabIndex = 320;
			btnQuitarImpuestoRenta.Text = "-";
			btnQuitarImpuestoRenta.UseVisualStyleBackColor = true;
			btnQuitarImpuestoRenta.Click += new System.EventHandler(btnQuitarImpuestoRenta_Click);
			// 
			// label33
			// 
			label33.AutoSize = true;
			label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label33.Location = new System.Drawing.Point(135, 185);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(47, 13);
			label33.TabIndex = 318;
			label33.Text = "Nombre:";
			label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNombreConceptoRetencionImpuestoRenta
			// 
			txtNombreConceptoRetencionImpuestoRenta.AcceptsReturn = true;
			txtNombreConceptoRetencionImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			txtNombreConceptoRetencionImpuestoRenta.AutoTab = true;
			txtNombreConceptoRetencionImpuestoRenta.BackColor = System.Drawing.SystemColors.Info;
			txtNombreConceptoRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtNombreConceptoRetencionImpuestoRenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtNombreConceptoRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtNombreConceptoRetencionImpuestoRenta.Location = new System.Drawing.Point(189, 182);
			txtNombreConceptoRetencionImpuestoRenta.Name = "txtNombreConceptoRetencionImpuestoRenta";
			txtNombreConceptoRetencionImpuestoRenta.ReadOnly = true;
			txtNombreConceptoRetencionImpuestoRenta.Size = new System.Drawing.Size(180, 20);
			txtNombreConceptoRetencionImpuestoRenta.TabIndex = 317;
			txtNombreConceptoRetencionImpuestoRenta.TabStop = false;
			// 
			// label35
			// 
			label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label35.AutoSize = true;
			label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label35.Location = new System.Drawing.Point(555, 166);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(36, 13);
			label35.TabIndex = 316;
			label35.Text = "Valor";
			// 
			// label36
			// 
			label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label36.AutoSize = true;
			label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label36.Location = new System.Drawing.Point(494, 166);
			label36.Name = "label36";
			label36.Size = new System.Drawing.Size(38, 13);
			label36.TabIndex = 315;
			label36.Text = "% Ret.";
			// 
			// txtBaseImponibleImpuestoRenta
			// 
			txtBaseImponibleImpuestoRenta.AllowNegative = true;
			txtBaseImponibleImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtBaseImponibleImpuestoRenta.AutoSelectText = true;
			txtBaseImponibleImpuestoRenta.AutoTab = true;
			txtBaseImponibleImpuestoRenta.BackColor = System.Drawing.Color.White;
			txtBaseImponibleImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtBaseImponibleImpuestoRenta.EnterFocusColor = System.Drawing.Color.White;
			txtBaseImponibleImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtBaseImponibleImpuestoRenta.LeaveFocusColor = System.Drawing.Color.White;
			txtBaseImponibleImpuestoRenta.Location = new System.Drawing.Point(376, 182);
			txtBaseImponibleImpuestoRenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			txtBaseImponibleImpuestoRenta.Name = "txtBaseImponibleImpuestoRenta";
			txtBaseImponibleImpuestoRenta.NumericPrecision = 50;
			txtBaseImponibleImpuestoRenta.NumericScaleOnFocus = 2;
			txtBaseImponibleImpuestoRenta.NumericScaleOnLostFocus = 2;
			txtBaseImponibleImpuestoRenta.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtBaseImponibleImpuestoRenta.Size = new System.Drawing.Size(85, 20);
			txtBaseImponibleImpuestoRenta.TabIndex = 308;
			txtBaseImponibleImpuestoRenta.Text = "0.00";
			txtBaseImponibleImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtBaseImponibleImpuestoRenta.ZeroIsValid = true;
			txtBaseImponibleImpuestoRenta.TextChanged += new System.EventHandler(txtBaseImponibleImpuestoRenta_TextChanged);
			// 
			// txtPorcentajeRetencionImpuestoRenta
			// 
			txtPorcentajeRetencionImpuestoRenta.AllowNegative = true;
			txtPorcentajeRetencionImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtPorcentajeRetencionImpuestoRenta.AutoSelectText = true;
			txtPorcentajeRetencionImpuestoRenta.AutoTab = false;
			txtPorcentajeRetencionImpuestoRenta.BackColor = System.Drawing.Color.White;
			txtPorcentajeRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtPorcentajeRetencionImpuestoRenta.Enabled = false;
			txtPorcentajeRetencionImpuestoRenta.EnterFocusColor = System.Drawing.Color.White;
			txtPorcentajeRetencionImpuestoRenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtPorcentajeRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtPorcentajeRetencionImpuestoRenta.LeaveFocusColor = System.Drawing.Color.White;
			txtPorcentajeRetencionImpuestoRenta.Location = new System.Drawing.Point(467, 182);
			txtPorcentajeRetencionImpuestoRenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            393216});
			txtPorcentajeRetencionImpuestoRenta.Name = "txtPorcentajeRetencionImpuestoRenta";
			txtPorcentajeRetencionImpuestoRenta.NumericPrecision = 50;
			txtPorcentajeRetencionImpuestoRenta.NumericScaleOnFocus = 6;
			txtPorcentajeRetencionImpuestoRenta.NumericScaleOnLostFocus = 6;
			txtPorcentajeRetencionImpuestoRenta.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtPorcentajeRetencionImpuestoRenta.Size = new System.Drawing.Size(68, 20);
			txtPorcentajeRetencionImpuestoRenta.TabIndex = 312;
			txtPorcentajeRetencionImpuestoRenta.Text = "0.000000";
			txtPorcentajeRetencionImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPorcentajeRetencionImpuestoRenta.ZeroIsValid = true;
			txtPorcentajeRetencionImpuestoRenta.TextChanged += new System.EventHandler(txtPorcentajeRetencionImpuestoRenta_TextChanged);
			// 
			// label37
			// 
			label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label37.AutoSize = true;
			label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label37.Location = new System.Drawing.Point(373, 166);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(81, 13);
			label37.TabIndex = 314;
			label37.Text = "Base imponible:";
			// 
			// txtValorRetencionImpuestoRenta
			// 
			txtValorRetencionImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtValorRetencionImpuestoRenta.AutoTab = true;
			txtValorRetencionImpuestoRenta.BackColor = System.Drawing.SystemColors.Info;
			txtValorRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtValorRetencionImpuestoRenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtValorRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtValorRetencionImpuestoRenta.Location = new System.Drawing.Point(558, 182);
			txtValorRetencionImpuestoRenta.Name = "txtValorRetencionImpuestoRenta";
			txtValorRetencionImpuestoRenta.ReadOnly = true;
			txtValorRetencionImpuestoRenta.Size = new System.Drawing.Size(88, 20);
			txtValorRetencionImpuestoRenta.TabIndex = 313;
			txtValorRetencionImpuestoRenta.TabStop = false;
			txtValorRetencionImpuestoRenta.Text = "0,00";
			txtValorRetencionImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnAgregarConceptoRetencionImpuestoRenta
			// 
			btnAgregarConceptoRetencionImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnAgregarConceptoRetencionImpuestoRenta.Location = new System.Drawing.Point(652, 179);
			btnAgregarConceptoRetencionImpuestoRenta.Name = "btnAgregarConceptoRetencionImpuestoRenta";
			btnAgregarConceptoRetencionImpuestoRenta.Size = new System.Drawing.Size(71, 25);
			btnAgregarConceptoRetencionImpuestoRenta.TabIndex = 309;
			btnAgregarConceptoRetencionImpuestoRenta.Text = "Agregar";
			btnAgregarConceptoRetencionImpuestoRenta.UseVisualStyleBackColor = true;
			btnAgregarConceptoRetencionImpuestoRenta.Click += new System.EventHandler(btnAgregarConceptoRetencionImpuestoRenta_Click);
			// 
			// txtCodigoConceptoRetencionImpuestoRenta
			// 
			txtCodigoConceptoRetencionImpuestoRenta.AcceptsReturn = true;
			txtCodigoConceptoRetencionImpuestoRenta.AutoTab = true;
			txtCodigoConceptoRetencionImpuestoRenta.BackColor = System.Drawing.Color.White;
			txtCodigoConceptoRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtCodigoConceptoRetencionImpuestoRenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtCodigoConceptoRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtCodigoConceptoRetencionImpuestoRenta.Location = new System.Drawing.Point(60, 182);
			txtCodigoConceptoRetencionImpuestoRenta.Name = "txtCodigoConceptoRetencionImpuestoRenta";
			txtCodigoConceptoRetencionImpuestoRenta.Size = new System.Drawing.Size(70, 20);
			txtCodigoConceptoRetencionImpuestoRenta.TabIndex = 307;
			txtCodigoConceptoRetencionImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtCodigoConceptoRetencionImpuestoRenta.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigoConceptoRetencionImpuestoRenta_KeyDown);
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label38.Location = new System.Drawing.Point(12, 185);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(43, 13);
			label38.TabIndex = 311;
			label38.Text = "Código:";
			label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label39
			// 
			label39.AutoSize = true;
			label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label39.Location = new System.Drawing.Point(10, 161);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(196, 13);
			label39.TabIndex = 310;
			label39.Text = "Retenciones Impuesto a la Renta";
			// 
			// txtTotalRetencionImpuestoRenta
			// 
			txtTotalRetencionImpuestoRenta.AutoTab = true;
			txtTotalRetencionImpuestoRenta.BackColor = System.Drawing.SystemColors.Info;
			txtTotalRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtTotalRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
			txtTotalRetencionImpuestoRenta.Location = new System.Drawing.Point(649, 284);
			txtTotalRetencionImpuestoRenta.Name = "txtTotalRetencionImpuestoRenta";
			txtTotalRetencionImpuestoRenta.ReadOnly = true;
			txtTotalRetencionImpuestoRenta.Size = new System.Drawing.Size(76, 20);
			txtTotalRetencionImpuestoRenta.TabIndex = 202;
			txtTotalRetencionImpuestoRenta.Text = "0.00";
			txtTotalRetencionImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTotalRetencionImpuesto
			// 
			txtTotalRetencionImpuesto.AutoTab = true;
			txtTotalRetencionImpuesto.BackColor = System.Drawing.SystemColors.Info;
			txtTotalRetencionImpuesto.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtTotalRetencionImpuesto.ForeColor = System.Drawing.Color.Black;
			txtTotalRetencionImpuesto.Location = new System.Drawing.Point(647, 138);
			txtTotalRetencionImpuesto.Name = "txtTotalRetencionImpuesto";
			txtTotalRetencionImpuesto.ReadOnly = true;
			txtTotalRetencionImpuesto.Size = new System.Drawing.Size(76, 20);
			txtTotalRetencionImpuesto.TabIndex = 201;
			txtTotalRetencionImpuesto.Text = "0.00";
			txtTotalRetencionImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label30
			// 
			label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			label30.AutoSize = true;
			label30.BackColor = System.Drawing.Color.Transparent;
			label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label30.Location = new System.Drawing.Point(548, 142);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(94, 13);
			label30.TabIndex = 200;
			label30.Text = "Retencion de IVA:";
			// 
			// label31
			// 
			label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			label31.AutoSize = true;
			label31.BackColor = System.Drawing.Color.Transparent;
			label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label31.Location = new System.Drawing.Point(470, 287);
			label31.Name = "label31";
			label31.Size = new System.Drawing.Size(172, 13);
			label31.TabIndex = 199;
			label31.Text = "Retención de Impuesto a la Renta:";
			// 
			// grdDetalle
			// 
			grdDetalle.AllowUserToAddRows = false;
			grdDetalle.AllowUserToDeleteRows = false;
			grdDetalle.AllowUserToResizeColumns = false;
			grdDetalle.AllowUserToResizeRows = false;
			grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
			grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            grcCodigoConceptoRetencionImpuestoRenta,
            grcNombreConceptoRetencionImpuestoRenta,
            grcPorcentaje,
            grcMonto,
            grcValor});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			grdDetalle.DefaultCellStyle = dataGridViewCellStyle2;
			grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			grdDetalle.Location = new System.Drawing.Point(8, 210);
			grdDetalle.MultiSelect = false;
			grdDetalle.Name = "grdDetalle";
			grdDetalle.RowHeadersVisible = false;
			grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			grdDetalle.Size = new System.Drawing.Size(717, 68);
			grdDetalle.TabIndex = 172;
			grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(grdDetalle_CellBeginEdit);
			grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetalle_CellEndEdit);
			grdDetalle.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetalleCellValidated);
			grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grdDetalle_CellValidating);
			// 
			// grcCodigoConceptoRetencionImpuestoRenta
			// 
			grcCodigoConceptoRetencionImpuestoRenta.DataPropertyName = "CodigoConceptoRetencionImpuestoRenta";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			grcCodigoConceptoRetencionImpuestoRenta.DefaultCellStyle = dataGridViewCellStyle3;
			grcCodigoConceptoRetencionImpuestoRenta.FillWeight = 74.13412F;
			grcCodigoConceptoRetencionImpuestoRenta.HeaderText = "Cod.";
			grcCodigoConceptoRetencionImpuestoRenta.Name = "grcCodigoConceptoRetencionImpuestoRenta";
			grcCodigoConceptoRetencionImpuestoRenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcNombreConceptoRetencionImpuestoRenta
			// 
			grcNombreConceptoRetencionImpuestoRenta.DataPropertyName = "NombreConceptoRetencionImpuestoRenta";
			grcNombreConceptoRetencionImpuestoRenta.FillWeight = 400F;
			grcNombreConceptoRetencionImpuestoRenta.HeaderText = "Descripción";
			grcNombreConceptoRetencionImpuestoRenta.Name = "grcNombreConceptoRetencionImpuestoRenta";
			grcNombreConceptoRetencionImpuestoRenta.ReadOnly = true;
			grcNombreConceptoRetencionImpuestoRenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcPorcentaje
			// 
			grcPorcentaje.DataPropertyName = "porcentaje";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			grcPorcentaje.DefaultCellStyle = dataGridViewCellStyle4;
			grcPorcentaje.FillWeight = 81.21828F;
			grcPorcentaje.HeaderText = "%";
			grcPorcentaje.Name = "grcPorcentaje";
			grcPorcentaje.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcMonto
			// 
			grcMonto.DataPropertyName = "monto";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			grcMonto.DefaultCellStyle = dataGridViewCellStyle5;
			grcMonto.FillWeight = 123.3895F;
			grcMonto.HeaderText = "Base";
			grcMonto.Name = "grcMonto";
			grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcValor
			// 
			grcValor.DataPropertyName = "valor";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			grcValor.DefaultCellStyle = dataGridViewCellStyle6;
			grcValor.FillWeight = 121.2581F;
			grcValor.HeaderText = "Valor";
			grcValor.Name = "grcValor";
			grcValor.ReadOnly = true;
			grcValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(label23);
			groupBox1.Controls.Add(btnCalendario);
			groupBox1.Controls.Add(txtFechaRetencionImpuesto);
			groupBox1.Controls.Add(chkCambiarPuntoEmision);
			groupBox1.Controls.Add(chkCambiarNumeroRetencion);
			groupBox1.Controls.Add(txtNumeroRetencion);
			groupBox1.Controls.Add(label34);
			groupBox1.Controls.Add(cboPuntosEmision);
			groupBox1.Controls.Add(txtSerieRetencion);
			groupBox1.Controls.Add(lblReferencia);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(txtAutorizacionRetencion);
			groupBox1.Controls.Add(label21);
			groupBox1.Location = new System.Drawing.Point(8, 5);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(715, 66);
			groupBox1.TabIndex = 169;
			groupBox1.TabStop = false;
			groupBox1.Text = "Comprobante de Retención";
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label23.Location = new System.Drawing.Point(143, 19);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(76, 13);
			label23.TabIndex = 321;
			label23.Text = "Fecha Emisión";
			label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCalendario
			// 
			btnCalendario.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
			btnCalendario.Location = new System.Drawing.Point(226, 34);
			btnCalendario.Name = "btnCalendario";
			btnCalendario.Size = new System.Drawing.Size(24, 24);
			btnCalendario.TabIndex = 320;
			btnCalendario.TabStop = false;
			btnCalendario.UseVisualStyleBackColor = true;
			btnCalendario.Click += new System.EventHandler(btnCalendario_Click);
			// 
			// txtFechaRetencionImpuesto
			// 
			txtFechaRetencionImpuesto.AutoSelectText = true;
			txtFechaRetencionImpuesto.AutoTab = false;
			txtFechaRetencionImpuesto.BackColor = System.Drawing.Color.White;
			txtFechaRetencionImpuesto.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtFechaRetencionImpuesto.Cursor = System.Windows.Forms.Cursors.IBeam;
			txtFechaRetencionImpuesto.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			txtFechaRetencionImpuesto.Location = new System.Drawing.Point(146, 35);
			txtFechaRetencionImpuesto.Mask = "00/00/0000";
			txtFechaRetencionImpuesto.Name = "txtFechaRetencionImpuesto";
			txtFechaRetencionImpuesto.PromptChar = ' ';
			txtFechaRetencionImpuesto.Size = new System.Drawing.Size(76, 21);
			txtFechaRetencionImpuesto.TabIndex = 176;
			txtFechaRetencionImpuesto.TabStop = false;
			txtFechaRetencionImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkCambiarPuntoEmision
			// 
			chkCambiarPuntoEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			chkCambiarPuntoEmision.AutoSize = true;
			chkCambiarPuntoEmision.Location = new System.Drawing.Point(125, 39);
			chkCambiarPuntoEmision.Name = "chkCambiarPuntoEmision";
			chkCambiarPuntoEmision.Size = new System.Drawing.Size(15, 14);
			chkCambiarPuntoEmision.TabIndex = 319;
			chkCambiarPuntoEmision.UseVisualStyleBackColor = true;
			chkCambiarPuntoEmision.CheckedChanged += new System.EventHandler(chkCambiarPuntoEmision_CheckedChanged);
			// 
			// chkCambiarNumeroRetencion
			// 
			chkCambiarNumeroRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			chkCambiarNumeroRetencion.AutoSize = true;
			chkCambiarNumeroRetencion.Location = new System.Drawing.Point(692, 39);
			chkCambiarNumeroRetencion.Name = "chkCambiarNumeroRetencion";
			chkCambiarNumeroRetencion.Size = new System.Drawing.Size(15, 14);
			chkCambiarNumeroRetencion.TabIndex = 318;
			chkCambiarNumeroRetencion.UseVisualStyleBackColor = true;
			chkCambiarNumeroRetencion.CheckedChanged += new System.EventHandler(chkCambiarNumeroRetencion_CheckedChanged);
			// 
			// txtNumeroRetencion
			// 
			txtNumeroRetencion.AllowNegative = true;
			txtNumeroRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtNumeroRetencion.AutoSelectText = true;
			txtNumeroRetencion.AutoTab = true;
			txtNumeroRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtNumeroRetencion.Enabled = false;
			txtNumeroRetencion.EnterFocusColor = System.Drawing.Color.White;
			txtNumeroRetencion.LeaveFocusColor = System.Drawing.Color.White;
			txtNumeroRetencion.Location = new System.Drawing.Point(619, 36);
			txtNumeroRetencion.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
			txtNumeroRetencion.Name = "txtNumeroRetencion";
			txtNumeroRetencion.NumericPrecision = 50;
			txtNumeroRetencion.NumericScaleOnFocus = 0;
			txtNumeroRetencion.NumericScaleOnLostFocus = 0;
			txtNumeroRetencion.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtNumeroRetencion.Size = new System.Drawing.Size(68, 20);
			txtNumeroRetencion.TabIndex = 317;
			txtNumeroRetencion.Text = "0";
			txtNumeroRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNumeroRetencion.ZeroIsValid = true;
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label34.Location = new System.Drawing.Point(6, 19);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(77, 13);
			label34.TabIndex = 204;
			label34.Text = "Punto Emision:";
			label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboPuntosEmision
			// 
			cboPuntosEmision.AutoTab = false;
			cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboPuntosEmision.Enabled = false;
			cboPuntosEmision.FormattingEnabled = true;
			cboPuntosEmision.Location = new System.Drawing.Point(6, 35);
			cboPuntosEmision.Name = "cboPuntosEmision";
			cboPuntosEmision.Size = new System.Drawing.Size(114, 21);
			cboPuntosEmision.TabIndex = 203;
			cboPuntosEmision.TabStop = false;
			cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(cboPuntosEmision_SelectedIndexChanged);
			// 
			// txtSerieRetencion
			// 
			txtSerieRetencion.AcceptsReturn = true;
			txtSerieRetencion.AutoTab = false;
			txtSerieRetencion.BackColor = System.Drawing.SystemColors.Info;
			txtSerieRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtSerieRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtSerieRetencion.Location = new System.Drawing.Point(564, 36);
			txtSerieRetencion.Name = "txtSerieRetencion";
			txtSerieRetencion.ReadOnly = true;
			txtSerieRetencion.Size = new System.Drawing.Size(51, 20);
			txtSerieRetencion.TabIndex = 141;
			// 
			// lblReferencia
			// 
			lblReferencia.AutoSize = true;
			lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblReferencia.Location = new System.Drawing.Point(618, 19);
			lblReferencia.Name = "lblReferencia";
			lblReferencia.Size = new System.Drawing.Size(44, 13);
			lblReferencia.TabIndex = 160;
			lblReferencia.Text = "Número";
			lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label5.Location = new System.Drawing.Point(563, 19);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(31, 13);
			label5.TabIndex = 162;
			label5.Text = "Serie";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAutorizacionRetencion
			// 
			txtAutorizacionRetencion.AcceptsReturn = true;
			txtAutorizacionRetencion.AutoTab = false;
			txtAutorizacionRetencion.BackColor = System.Drawing.Color.White;
			txtAutorizacionRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtAutorizacionRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtAutorizacionRetencion.Enabled = false;
			txtAutorizacionRetencion.Location = new System.Drawing.Point(256, 36);
			txtAutorizacionRetencion.Name = "txtAutorizacionRetencion";
			txtAutorizacionRetencion.Size = new System.Drawing.Size(302, 20);
			txtAutorizacionRetencion.TabIndex = 142;
			txtAutorizacionRetencion.TextChanged += new System.EventHandler(txtAutorizacionRetencion_TextChanged);
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label21.Location = new System.Drawing.Point(254, 19);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(65, 13);
			label21.TabIndex = 166;
			label21.Text = "Autorización";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label21.Click += new System.EventHandler(label21_Click);
			// 
			// txtPorcentajeRetencionBienes
			// 
			txtPorcentajeRetencionBienes.AllowNegative = true;
			txtPorcentajeRetencionBienes.AutoSelectText = true;
			txtPorcentajeRetencionBienes.AutoTab = false;
			txtPorcentajeRetencionBienes.BackColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionBienes.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtPorcentajeRetencionBienes.EnterFocusColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionBienes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtPorcentajeRetencionBienes.LeaveFocusColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionBienes.Location = new System.Drawing.Point(596, 90);
			txtPorcentajeRetencionBienes.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			txtPorcentajeRetencionBienes.Name = "txtPorcentajeRetencionBienes";
			txtPorcentajeRetencionBienes.NumericPrecision = 50;
			txtPorcentajeRetencionBienes.NumericScaleOnFocus = 2;
			txtPorcentajeRetencionBienes.NumericScaleOnLostFocus = 2;
			txtPorcentajeRetencionBienes.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtPorcentajeRetencionBienes.ReadOnly = true;
			txtPorcentajeRetencionBienes.Size = new System.Drawing.Size(47, 20);
			txtPorcentajeRetencionBienes.TabIndex = 124;
			txtPorcentajeRetencionBienes.Text = "0.00";
			txtPorcentajeRetencionBienes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPorcentajeRetencionBienes.ZeroIsValid = true;
			txtPorcentajeRetencionBienes.TextChanged += new System.EventHandler(TxtPorcentajeRetencionBienesTextChanged);
			// 
			// txtPorcentajeRetencionServicios
			// 
			txtPorcentajeRetencionServicios.AllowNegative = true;
			txtPorcentajeRetencionServicios.AutoSelectText = true;
			txtPorcentajeRetencionServicios.AutoTab = false;
			txtPorcentajeRetencionServicios.BackColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionServicios.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtPorcentajeRetencionServicios.EnterFocusColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionServicios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtPorcentajeRetencionServicios.LeaveFocusColor = System.Drawing.SystemColors.Info;
			txtPorcentajeRetencionServicios.Location = new System.Drawing.Point(596, 113);
			txtPorcentajeRetencionServicios.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			txtPorcentajeRetencionServicios.Name = "txtPorcentajeRetencionServicios";
			txtPorcentajeRetencionServicios.NumericPrecision = 50;
			txtPorcentajeRetencionServicios.NumericScaleOnFocus = 2;
			txtPorcentajeRetencionServicios.NumericScaleOnLostFocus = 2;
			txtPorcentajeRetencionServicios.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			txtPorcentajeRetencionServicios.ReadOnly = true;
			txtPorcentajeRetencionServicios.Size = new System.Drawing.Size(47, 20);
			txtPorcentajeRetencionServicios.TabIndex = 125;
			txtPorcentajeRetencionServicios.Text = "0.00";
			txtPorcentajeRetencionServicios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtPorcentajeRetencionServicios.ZeroIsValid = true;
			txtPorcentajeRetencionServicios.TextChanged += new System.EventHandler(TxtPorcentajeRetencionServiciosTextChanged);
			// 
			// txtValorRetencionBienes
			// 
			txtValorRetencionBienes.AutoTab = true;
			txtValorRetencionBienes.BackColor = System.Drawing.SystemColors.Info;
			txtValorRetencionBienes.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtValorRetencionBienes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtValorRetencionBienes.ForeColor = System.Drawing.Color.Black;
			txtValorRetencionBienes.Location = new System.Drawing.Point(647, 90);
			txtValorRetencionBienes.Name = "txtValorRetencionBienes";
			txtValorRetencionBienes.ReadOnly = true;
			txtValorRetencionBienes.Size = new System.Drawing.Size(76, 20);
			txtValorRetencionBienes.TabIndex = 126;
			txtValorRetencionBienes.Text = "0,00";
			txtValorRetencionBienes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtValorRetencionServicios
			// 
			txtValorRetencionServicios.AutoTab = true;
			txtValorRetencionServicios.BackColor = System.Drawing.SystemColors.Info;
			txtValorRetencionServicios.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtValorRetencionServicios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtValorRetencionServicios.ForeColor = System.Drawing.Color.Black;
			txtValorRetencionServicios.Location = new System.Drawing.Point(647, 113);
			txtValorRetencionServicios.Name = "txtValorRetencionServicios";
			txtValorRetencionServicios.ReadOnly = true;
			txtValorRetencionServicios.Size = new System.Drawing.Size(76, 20);
			txtValorRetencionServicios.TabIndex = 127;
			txtValorRetencionServicios.Text = "0,00";
			txtValorRetencionServicios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtImpuestoBienes
			// 
			txtImpuestoBienes.AutoTab = true;
			txtImpuestoBienes.BackColor = System.Drawing.SystemColors.Info;
			txtImpuestoBienes.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtImpuestoBienes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtImpuestoBienes.ForeColor = System.Drawing.Color.Black;
			txtImpuestoBienes.Location = new System.Drawing.Point(514, 90);
			txtImpuestoBienes.Name = "txtImpuestoBienes";
			txtImpuestoBienes.ReadOnly = true;
			txtImpuestoBienes.Size = new System.Drawing.Size(79, 20);
			txtImpuestoBienes.TabIndex = 144;
			txtImpuestoBienes.Text = "0,00";
			txtImpuestoBienes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtImpuestoServicios
			// 
			txtImpuestoServicios.AutoTab = true;
			txtImpuestoServicios.BackColor = System.Drawing.SystemColors.Info;
			txtImpuestoServicios.BorderColor = System.Drawing.SystemColors.ControlDark;
			txtImpuestoServicios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtImpuestoServicios.ForeColor = System.Drawing.Color.Black;
			txtImpuestoServicios.Location = new System.Drawing.Point(514, 113);
			txtImpuestoServicios.Name = "txtImpuestoServicios";
			txtImpuestoServicios.ReadOnly = true;
			txtImpuestoServicios.Size = new System.Drawing.Size(79, 20);
			txtImpuestoServicios.TabIndex = 145;
			txtImpuestoServicios.Text = "0,00";
			txtImpuestoServicios.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label20.Location = new System.Drawing.Point(647, 74);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(48, 13);
			label20.TabIndex = 158;
			label20.Text = "Val. Ret.";
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label18.Location = new System.Drawing.Point(522, 74);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(24, 13);
			label18.TabIndex = 156;
			label18.Text = "IVA";
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.Enabled = false;
			label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			label19.Location = new System.Drawing.Point(579, 74);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(15, 13);
			label19.TabIndex = 157;
			label19.Text = "%";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.Location = new System.Drawing.Point(433, 93);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(77, 13);
			label3.TabIndex = 128;
			label3.Text = "Ret. Bienes:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label4.Location = new System.Drawing.Point(419, 116);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(91, 13);
			label4.TabIndex = 129;
			label4.Text = "Ret. Servicios:";
			// 
			// chkPorcentaje
			// 
			chkPorcentaje.AutoSize = true;
			chkPorcentaje.Location = new System.Drawing.Point(540, 185);
			chkPorcentaje.Name = "chkPorcentaje";
			chkPorcentaje.Size = new System.Drawing.Size(15, 14);
			chkPorcentaje.TabIndex = 319;
			chkPorcentaje.UseVisualStyleBackColor = true;
			chkPorcentaje.CheckedChanged += new System.EventHandler(chkPorcentaje_CheckedChanged);
			// 
			// tabMetodoPago
			// 
			tabMetodoPago.Controls.Add(label41);
			tabMetodoPago.Controls.Add(label42);
			tabMetodoPago.Controls.Add(label43);
			tabMetodoPago.Controls.Add(lblSaldo);
			tabMetodoPago.Controls.Add(lblCheque);
			tabMetodoPago.Controls.Add(lblEfectivo);
			tabMetodoPago.Controls.Add(label9);
			tabMetodoPago.Controls.Add(label2);
			tabMetodoPago.Controls.Add(grdDetalleCancelacion);
			tabMetodoPago.Controls.Add(btnAgregarCancelacion);
			tabMetodoPago.Controls.Add(btnAgregarMetodoPago);
			tabMetodoPago.Controls.Add(grdDetallePago);
			tabMetodoPago.Location = new System.Drawing.Point(4, 22);
			tabMetodoPago.Name = "tabMetodoPago";
			tabMetodoPago.Size = new System.Drawing.Size(733, 310);
			tabMetodoPago.TabIndex = 2;
			tabMetodoPago.Text = "Comprobante de Egreso";
			tabMetodoPago.UseVisualStyleBackColor = true;
			// 
			// label41
			// 
			label41.AutoSize = true;
			label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label41.Location = new System.Drawing.Point(154, 287);
			label41.Name = "label41";
			label41.Size = new System.Drawing.Size(47, 13);
			label41.TabIndex = 311;
			label41.Text = "Cheque:";
			// 
			// label42
			// 
			label42.AutoSize = true;
			label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label42.Location = new System.Drawing.Point(301, 287);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(37, 13);
			label42.TabIndex = 310;
			label42.Text = "Saldo:";
			label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label43
			// 
			label43.AutoSize = true;
			label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label43.Location = new System.Drawing.Point(6, 287);
			label43.Name = "label43";
			label43.Size = new System.Drawing.Size(49, 13);
			label43.TabIndex = 309;
			label43.Text = "Efectivo:";
			// 
			// lblSaldo
			// 
			lblSaldo.AllowNegative = true;
			lblSaldo.AutoSelectText = true;
			lblSaldo.AutoTab = true;
			lblSaldo.BackColor = System.Drawing.SystemColors.Info;
			lblSaldo.BorderColor = System.Drawing.SystemColors.ControlDark;
			lblSaldo.EnterFocusColor = System.Drawing.SystemColors.Info;
			lblSaldo.LeaveFocusColor = System.Drawing.SystemColors.Info;
			lblSaldo.Location = new System.Drawing.Point(342, 284);
			lblSaldo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			lblSaldo.Name = "lblSaldo";
			lblSaldo.NumericPrecision = 50;
			lblSaldo.NumericScaleOnFocus = 2;
			lblSaldo.NumericScaleOnLostFocus = 2;
			lblSaldo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			lblSaldo.ReadOnly = true;
			lblSaldo.Size = new System.Drawing.Size(89, 20);
			lblSaldo.TabIndex = 308;
			lblSaldo.Text = "0.00";
			lblSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblSaldo.ZeroIsValid = true;
			// 
			// lblCheque
			// 
			lblCheque.AllowNegative = true;
			lblCheque.AutoSelectText = true;
			lblCheque.AutoTab = true;
			lblCheque.BackColor = System.Drawing.SystemColors.Info;
			lblCheque.BorderColor = System.Drawing.SystemColors.ControlDark;
			lblCheque.EnterFocusColor = System.Drawing.SystemColors.Info;
			lblCheque.LeaveFocusColor = System.Drawing.SystemColors.Info;
			lblCheque.Location = new System.Drawing.Point(204, 284);
			lblCheque.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			lblCheque.Name = "lblCheque";
			lblCheque.NumericPrecision = 50;
			lblCheque.NumericScaleOnFocus = 2;
			lblCheque.NumericScaleOnLostFocus = 2;
			lblCheque.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			lblCheque.ReadOnly = true;
			lblCheque.Size = new System.Drawing.Size(89, 20);
			lblCheque.TabIndex = 307;
			lblCheque.Text = "0.00";
			lblCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblCheque.ZeroIsValid = true;
			// 
			// lblEfectivo
			// 
			lblEfectivo.AllowNegative = true;
			lblEfectivo.AutoSelectText = true;
			lblEfectivo.AutoTab = true;
			lblEfectivo.BackColor = System.Drawing.SystemColors.Info;
			lblEfectivo.BorderColor = System.Drawing.SystemColors.ControlDark;
			lblEfectivo.EnterFocusColor = System.Drawing.SystemColors.Info;
			lblEfectivo.LeaveFocusColor = System.Drawing.SystemColors.Info;
			lblEfectivo.Location = new System.Drawing.Point(58, 284);
			lblEfectivo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			lblEfectivo.Name = "lblEfectivo";
			lblEfectivo.NumericPrecision = 50;
			lblEfectivo.NumericScaleOnFocus = 2;
			lblEfectivo.NumericScaleOnLostFocus = 2;
			lblEfectivo.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			lblEfectivo.ReadOnly = true;
			lblEfectivo.Size = new System.Drawing.Size(89, 20);
			lblEfectivo.TabIndex = 306;
			lblEfectivo.Text = "0.00";
			lblEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblEfectivo.ZeroIsValid = true;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label9.ForeColor = System.Drawing.Color.Black;
			label9.Location = new System.Drawing.Point(7, 148);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(35, 13);
			label9.TabIndex = 305;
			label9.Text = "Pago:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.Color.Black;
			label2.Location = new System.Drawing.Point(7, 7);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(69, 13);
			label2.TabIndex = 304;
			label2.Text = "Cancelación:";
			// 
			// grdDetalleCancelacion
			// 
			grdDetalleCancelacion.AllowUserToAddRows = false;
			grdDetalleCancelacion.AllowUserToDeleteRows = false;
			grdDetalleCancelacion.AllowUserToResizeColumns = false;
			grdDetalleCancelacion.AllowUserToResizeRows = false;
			grdDetalleCancelacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			grdDetalleCancelacion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			grdDetalleCancelacion.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
			grdDetalleCancelacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grdDetalleCancelacion.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			grdDetalleCancelacion.ColumnHeadersHeight = 22;
			grdDetalleCancelacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			grdDetalleCancelacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            grcTipoCancelacion,
            grcConcepto,
            grcCuentaContableCancelacion,
            grcMontoCancelacion});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			grdDetalleCancelacion.DefaultCellStyle = dataGridViewCellStyle8;
			grdDetalleCancelacion.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			grdDetalleCancelacion.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			grdDetalleCancelacion.ImeMode = System.Windows.Forms.ImeMode.On;
			grdDetalleCancelacion.Location = new System.Drawing.Point(3, 23);
			grdDetalleCancelacion.MultiSelect = false;
			grdDetalleCancelacion.Name = "grdDetalleCancelacion";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grdDetalleCancelacion.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			grdDetalleCancelacion.RowHeadersVisible = false;
			grdDetalleCancelacion.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			grdDetalleCancelacion.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			grdDetalleCancelacion.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			grdDetalleCancelacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			grdDetalleCancelacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			grdDetalleCancelacion.ShowCellToolTips = false;
			grdDetalleCancelacion.Size = new System.Drawing.Size(726, 121);
			grdDetalleCancelacion.TabIndex = 302;
			grdDetalleCancelacion.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(grdDetalleCancelacion_CellContextMenuStripNeeded);
			// 
			// grcTipoCancelacion
			// 
			grcTipoCancelacion.DataPropertyName = "TipoCancelacion";
			grcTipoCancelacion.FillWeight = 40F;
			grcTipoCancelacion.HeaderText = "Tipo";
			grcTipoCancelacion.Name = "grcTipoCancelacion";
			grcTipoCancelacion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			grcTipoCancelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcConcepto
			// 
			grcConcepto.DataPropertyName = "Concepto";
			grcConcepto.FillWeight = 400F;
			grcConcepto.HeaderText = "Concepto";
			grcConcepto.Name = "grcConcepto";
			grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcCuentaContableCancelacion
			// 
			grcCuentaContableCancelacion.DataPropertyName = "CodigoCuentaContable";
			grcCuentaContableCancelacion.FillWeight = 200F;
			grcCuentaContableCancelacion.HeaderText = "Cuenta Contable";
			grcCuentaContableCancelacion.Name = "grcCuentaContableCancelacion";
			grcCuentaContableCancelacion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			grcCuentaContableCancelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcMontoCancelacion
			// 
			grcMontoCancelacion.DataPropertyName = "Monto";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			dataGridViewCellStyle10.NullValue = null;
			grcMontoCancelacion.DefaultCellStyle = dataGridViewCellStyle10;
			grcMontoCancelacion.FillWeight = 85.06862F;
			grcMontoCancelacion.HeaderText = "Importe";
			grcMontoCancelacion.Name = "grcMontoCancelacion";
			grcMontoCancelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// btnAgregarCancelacion
			// 
			btnAgregarCancelacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnAgregarCancelacion.Location = new System.Drawing.Point(252, 2);
			btnAgregarCancelacion.Name = "btnAgregarCancelacion";
			btnAgregarCancelacion.Size = new System.Drawing.Size(22, 22);
			btnAgregarCancelacion.TabIndex = 303;
			btnAgregarCancelacion.TabStop = false;
			btnAgregarCancelacion.Text = "+ ";
			btnAgregarCancelacion.UseVisualStyleBackColor = true;
			btnAgregarCancelacion.Visible = false;
			btnAgregarCancelacion.Click += new System.EventHandler(btnAgregarCancelacion_Click);
			// 
			// btnAgregarMetodoPago
			// 
			btnAgregarMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnAgregarMetodoPago.Location = new System.Drawing.Point(704, 281);
			btnAgregarMetodoPago.Name = "btnAgregarMetodoPago";
			btnAgregarMetodoPago.Size = new System.Drawing.Size(25, 25);
			btnAgregarMetodoPago.TabIndex = 299;
			btnAgregarMetodoPago.Text = "+";
			btnAgregarMetodoPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnAgregarMetodoPago.UseVisualStyleBackColor = true;
			btnAgregarMetodoPago.Click += new System.EventHandler(btnAgregarMetodoPago_Click);
			// 
			// grdDetallePago
			// 
			grdDetallePago.AllowUserToAddRows = false;
			grdDetallePago.AllowUserToDeleteRows = false;
			grdDetallePago.AllowUserToResizeColumns = false;
			grdDetallePago.AllowUserToResizeRows = false;
			grdDetallePago.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			grdDetallePago.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			grdDetallePago.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
			grdDetallePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grdDetallePago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			grdDetallePago.ColumnHeadersHeight = 22;
			grdDetallePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            grcTipoPago,
            grcFechaEmisionPago,
            grcFechaVencimientoPago,
            grcCuentaCorrientePago,
            grcNumeroDocumentoPago,
            grcCuentaContablePago,
            grcMontoPago});
			grdDetallePago.ContextMenuStrip = mnuTipoPago;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			grdDetallePago.DefaultCellStyle = dataGridViewCellStyle12;
			grdDetallePago.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			grdDetallePago.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			grdDetallePago.ImeMode = System.Windows.Forms.ImeMode.On;
			grdDetallePago.Location = new System.Drawing.Point(0, 164);
			grdDetallePago.MultiSelect = false;
			grdDetallePago.Name = "grdDetallePago";
			grdDetallePago.ReadOnly = true;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			grdDetallePago.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
			grdDetallePago.RowHeadersVisible = false;
			grdDetallePago.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			grdDetallePago.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			grdDetallePago.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			grdDetallePago.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			grdDetallePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			grdDetallePago.ShowCellToolTips = false;
			grdDetallePago.Size = new System.Drawing.Size(733, 114);
			grdDetallePago.TabIndex = 298;
			grdDetallePago.CellContextMenuStripChanged += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetallePago_CellContextMenuStripChanged);
			grdDetallePago.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(grdDetallePago_CellContextMenuStripNeeded);
			// 
			// grcTipoPago
			// 
			grcTipoPago.DataPropertyName = "NombreMetodoPago";
			grcTipoPago.FillWeight = 70F;
			grcTipoPago.HeaderText = "Tipo";
			grcTipoPago.Name = "grcTipoPago";
			grcTipoPago.ReadOnly = true;
			grcTipoPago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			grcTipoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcFechaEmisionPago
			// 
			grcFechaEmisionPago.DataPropertyName = "FechaEmision";
			dataGridViewCellStyle14.Format = "d";
			grcFechaEmisionPago.DefaultCellStyle = dataGridViewCellStyle14;
			grcFechaEmisionPago.FillWeight = 76F;
			grcFechaEmisionPago.HeaderText = "Fecha";
			grcFechaEmisionPago.Name = "grcFechaEmisionPago";
			grcFechaEmisionPago.ReadOnly = true;
			grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcFechaVencimientoPago
			// 
			grcFechaVencimientoPago.DataPropertyName = "FechaVencimiento";
			dataGridViewCellStyle15.Format = "d";
			grcFechaVencimientoPago.DefaultCellStyle = dataGridViewCellStyle15;
			grcFechaVencimientoPago.FillWeight = 76F;
			grcFechaVencimientoPago.HeaderText = "Vence";
			grcFechaVencimientoPago.Name = "grcFechaVencimientoPago";
			grcFechaVencimientoPago.ReadOnly = true;
			grcFechaVencimientoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			grcFechaVencimientoPago.Visible = false;
			// 
			// grcCuentaCorrientePago
			// 
			grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
			grcCuentaCorrientePago.HeaderText = "Cta. Cte.";
			grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
			grcCuentaCorrientePago.ReadOnly = true;
			grcCuentaCorrientePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcNumeroDocumentoPago
			// 
			grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
			grcNumeroDocumentoPago.FillWeight = 70F;
			grcNumeroDocumentoPago.HeaderText = "No. Doc.";
			grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
			grcNumeroDocumentoPago.ReadOnly = true;
			// 
			// grcCuentaContablePago
			// 
			grcCuentaContablePago.DataPropertyName = "CodigoCuentaContable";
			grcCuentaContablePago.FillWeight = 80F;
			grcCuentaContablePago.HeaderText = "Cuenta Contable";
			grcCuentaContablePago.Name = "grcCuentaContablePago";
			grcCuentaContablePago.ReadOnly = true;
			grcCuentaContablePago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			grcCuentaContablePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcMontoPago
			// 
			grcMontoPago.DataPropertyName = "Monto";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "N2";
			grcMontoPago.DefaultCellStyle = dataGridViewCellStyle16;
			grcMontoPago.FillWeight = 70F;
			grcMontoPago.HeaderText = "Importe";
			grcMontoPago.Name = "grcMontoPago";
			grcMontoPago.ReadOnly = true;
			grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// mnuTipoPago
			// 
			mnuTipoPago.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuAgregar,
            mnuEliminar});
			mnuTipoPago.Name = "mnuTipoPago";
			mnuTipoPago.Size = new System.Drawing.Size(118, 48);
			// 
			// mnuAgregar
			// 
			mnuAgregar.Name = "mnuAgregar";
			mnuAgregar.Size = new System.Drawing.Size(117, 22);
			mnuAgregar.Text = "&Agregar";
			mnuAgregar.Click += new System.EventHandler(mnuAgregar_Click);
			// 
			// mnuEliminar
			// 
			mnuEliminar.Name = "mnuEliminar";
			mnuEliminar.Size = new System.Drawing.Size(117, 22);
			mnuEliminar.Text = "&Eliminar";
			mnuEliminar.Click += new System.EventHandler(mnuEliminar_Click);
			// 
			// mnuCancelacion
			// 
			mnuCancelacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuAgregarCancelacion,
            mnuEliminarCancelacion});
			mnuCancelacion.Name = "mnuCancelacion";
			mnuCancelacion.Size = new System.Drawing.Size(118, 48);
			// 
			// mnuAgregarCancelacion
			// 
			mnuAgregarCancelacion.Name = "mnuAgregarCancelacion";
			mnuAgregarCancelacion.Size = new System.Drawing.Size(117, 22);
			mnuAgregarCancelacion.Text = "&Agregar";
			// 
			// mnuEliminarCancelacion
			// 
			mnuEliminarCancelacion.Name = "mnuEliminarCancelacion";
			mnuEliminarCancelacion.Size = new System.Drawing.Size(117, 22);
			mnuEliminarCancelacion.Text = "&Eliminar";
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.BackColor = System.Drawing.Color.White;
			label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label24.Location = new System.Drawing.Point(47, 20);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(118, 13);
			label24.TabIndex = 170;
			label24.Text = "Guardar documento";
			// 
			// pictureBox2
			// 
			pictureBox2.BackColor = System.Drawing.Color.White;
			pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			pictureBox2.Image = Ixmezo.Winforms.Properties.Resources.Diskette32;
			pictureBox2.Location = new System.Drawing.Point(9, 14);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(32, 32);
			pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox2.TabIndex = 174;
			pictureBox2.TabStop = false;
			// 
			// label25
			// 
			label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label25.BackColor = System.Drawing.SystemColors.Control;
			label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label25.Location = new System.Drawing.Point(-2, 62);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(757, 1);
			label25.TabIndex = 173;
			label25.Text = "000";
			// 
			// label26
			// 
			label26.AutoSize = true;
			label26.BackColor = System.Drawing.Color.White;
			label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label26.Location = new System.Drawing.Point(47, 33);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(270, 13);
			label26.TabIndex = 171;
			label26.Text = "Esta ventana le permite definir los pagos del documento";
			// 
			// label27
			// 
			label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			label27.BackColor = System.Drawing.Color.White;
			label27.Location = new System.Drawing.Point(0, 1);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(754, 63);
			label27.TabIndex = 1;
			// 
			// chkContabilizar
			// 
			chkContabilizar.AutoSize = true;
			chkContabilizar.Checked = true;
			chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
			chkContabilizar.Location = new System.Drawing.Point(424, 411);
			chkContabilizar.Name = "chkContabilizar";
			chkContabilizar.Size = new System.Drawing.Size(80, 17);
			chkContabilizar.TabIndex = 159;
			chkContabilizar.TabStop = false;
			chkContabilizar.Text = "Contabilizar";
			chkContabilizar.UseVisualStyleBackColor = true;
			chkContabilizar.Visible = false;
			// 
			// chkPagar
			// 
			chkPagar.AutoSize = true;
			chkPagar.Checked = true;
			chkPagar.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPagar.Location = new System.Drawing.Point(138, 408);
			chkPagar.Name = "chkPagar";
			chkPagar.Size = new System.Drawing.Size(168, 17);
			chkPagar.TabIndex = 175;
			chkPagar.TabStop = false;
			chkPagar.Text = "Generar Comprobante/Egreso";
			chkPagar.UseVisualStyleBackColor = true;
			chkPagar.Visible = false;
			// 
			// chkValidarIdentificacion
			// 
			chkValidarIdentificacion.AutoSize = true;
			chkValidarIdentificacion.Checked = true;
			chkValidarIdentificacion.CheckState = System.Windows.Forms.CheckState.Checked;
			chkValidarIdentificacion.Enabled = false;
			chkValidarIdentificacion.Location = new System.Drawing.Point(8, 409);
			chkValidarIdentificacion.Name = "chkValidarIdentificacion";
			chkValidarIdentificacion.Size = new System.Drawing.Size(124, 17);
			chkValidarIdentificacion.TabIndex = 176;
			chkValidarIdentificacion.Text = "Validar Identificación";
			chkValidarIdentificacion.UseVisualStyleBackColor = true;
			// 
			// chkNumeracionManual
			// 
			chkNumeracionManual.AutoSize = true;
			chkNumeracionManual.Location = new System.Drawing.Point(440, 15);
			chkNumeracionManual.Name = "chkNumeracionManual";
			chkNumeracionManual.Size = new System.Drawing.Size(61, 17);
			chkNumeracionManual.Text = "Manual";
			chkNumeracionManual.UseVisualStyleBackColor = true;
			chkNumeracionManual.CheckedChanged += new System.EventHandler(chkNumeracionManual_CheckedChanged);
			// 
			// frmEdicionMetodosPagoCompra
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btncancelar;
			ClientSize = new System.Drawing.Size(754, 435);
			ControlBox = false;
			Controls.Add(chkValidarIdentificacion);
			Controls.Add(chkPagar);
			Controls.Add(label24);
			Controls.Add(chkContabilizar);
			Controls.Add(pictureBox2);
			Controls.Add(label25);
			Controls.Add(txtFechaContabilizacion);
			Controls.Add(label26);
			Controls.Add(label27);
			Controls.Add(tabControl1);
			Controls.Add(label16);
			Controls.Add(btncancelar);
			Controls.Add(btnAceptar);
			Icon = Ixmezo.Winforms.Properties.Resources.iconoCo;
			Name = "frmEdicionMetodosPagoCompra";
			Text = "Torrono® Pagos";
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			pnlValidacionTercero.ResumeLayout(false);
			pnlValidacionTercero.PerformLayout();
			grpFinca.ResumeLayout(false);
			grpFinca.PerformLayout();
			tabControl1.ResumeLayout(false);
			tabPago.ResumeLayout(false);
			tabPago.PerformLayout();
			grpFacturaCompra.ResumeLayout(false);
			grpFacturaCompra.PerformLayout();
			tabRetenciones.ResumeLayout(false);
			tabRetenciones.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tabMetodoPago.ResumeLayout(false);
			tabMetodoPago.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grdDetalleCancelacion).EndInit();
			((System.ComponentModel.ISupportInitialize)grdDetallePago).EndInit();
			mnuTipoPago.ResumeLayout(false);
			mnuCancelacion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
