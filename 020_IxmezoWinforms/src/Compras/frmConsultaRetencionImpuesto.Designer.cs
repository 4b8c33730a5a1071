namespace Ixmezo.Winforms.Compras
{
    partial class frmConsultaRetencionImpuesto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaRetencionImpuesto));
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtSerieReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtAutorizacionReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaCaducidadReferencia = new Ixmezo.Winforms.Controles.DateBox();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtClaveAcceso = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieRetencion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.txtAutorizacionRetencion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroRetencion = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPorcentaje = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcValor = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCambiarElConceptoDeRetenciónDeRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.txtRegistroTributario = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.grpDocumentoCompra = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtFechaEmisionReferencia = new Ixmezo.Winforms.Controles.DateBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalRetencionIVA = new Ixmezo.Winforms.Controles.TextBox();
            this.txtTotalRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.TextBox();
            this.txtTotal = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNotificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerarClaveAcceso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelacionarCuentaPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.txtPrecioCajasBanano = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCantidadCajasBanano = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.btnClose = new Ixmezo.Winforms.Controles.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.grpDocumentoCompra.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(156, 403);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(300, 20);
            this.txtConcepto.TabIndex = 3;
            this.txtConcepto.Visible = false;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(540, 36);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(222, 20);
            this.txtNombreProveedor.TabIndex = 79;
            this.txtNombreProveedor.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(542, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "Nombre";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 339);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Notas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(269, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 167;
            this.label2.Text = "Factura #";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(201, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 168;
            this.label28.Text = "Serie";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(97, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 13);
            this.label29.TabIndex = 169;
            this.label29.Text = "Autorización:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label22.Location = new System.Drawing.Point(362, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 167;
            this.label22.Text = "F/Caducidad";
            // 
            // txtNumeroReferencia
            // 
            this.txtNumeroReferencia.AcceptsReturn = true;
            this.txtNumeroReferencia.AutoTab = false;
            this.txtNumeroReferencia.BackColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroReferencia.Location = new System.Drawing.Point(269, 36);
            this.txtNumeroReferencia.Name = "txtNumeroReferencia";
            this.txtNumeroReferencia.ReadOnly = true;
            this.txtNumeroReferencia.Size = new System.Drawing.Size(90, 20);
            this.txtNumeroReferencia.TabIndex = 2;
            this.txtNumeroReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSerieReferencia
            // 
            this.txtSerieReferencia.AcceptsReturn = true;
            this.txtSerieReferencia.AutoTab = false;
            this.txtSerieReferencia.BackColor = System.Drawing.Color.White;
            this.txtSerieReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerieReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtSerieReferencia.Location = new System.Drawing.Point(195, 36);
            this.txtSerieReferencia.Name = "txtSerieReferencia";
            this.txtSerieReferencia.ReadOnly = true;
            this.txtSerieReferencia.Size = new System.Drawing.Size(70, 20);
            this.txtSerieReferencia.TabIndex = 1;
            this.txtSerieReferencia.TabStop = false;
            this.txtSerieReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAutorizacionReferencia
            // 
            this.txtAutorizacionReferencia.AcceptsReturn = true;
            this.txtAutorizacionReferencia.AutoTab = false;
            this.txtAutorizacionReferencia.BackColor = System.Drawing.Color.White;
            this.txtAutorizacionReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAutorizacionReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAutorizacionReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtAutorizacionReferencia.Location = new System.Drawing.Point(91, 36);
            this.txtAutorizacionReferencia.Name = "txtAutorizacionReferencia";
            this.txtAutorizacionReferencia.ReadOnly = true;
            this.txtAutorizacionReferencia.Size = new System.Drawing.Size(100, 20);
            this.txtAutorizacionReferencia.TabIndex = 0;
            this.txtAutorizacionReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFechaCaducidadReferencia
            // 
            this.txtFechaCaducidadReferencia.AutoSelectText = true;
            this.txtFechaCaducidadReferencia.AutoTab = false;
            this.txtFechaCaducidadReferencia.BackColor = System.Drawing.Color.White;
            this.txtFechaCaducidadReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaCaducidadReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaCaducidadReferencia.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaCaducidadReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtFechaCaducidadReferencia.Location = new System.Drawing.Point(362, 36);
            this.txtFechaCaducidadReferencia.Mask = "00/00/0000";
            this.txtFechaCaducidadReferencia.Name = "txtFechaCaducidadReferencia";
            this.txtFechaCaducidadReferencia.PromptChar = ' ';
            this.txtFechaCaducidadReferencia.ReadOnly = true;
            this.txtFechaCaducidadReferencia.Size = new System.Drawing.Size(76, 21);
            this.txtFechaCaducidadReferencia.TabIndex = 3;
            this.txtFechaCaducidadReferencia.TabStop = false;
            this.txtFechaCaducidadReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtClaveAcceso);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtSerieRetencion);
            this.groupBox3.Controls.Add(this.txtFechaEmision);
            this.groupBox3.Controls.Add(this.txtAutorizacionRetencion);
            this.groupBox3.Controls.Add(this.txtNumeroRetencion);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.lblReferencia);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Location = new System.Drawing.Point(9, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(736, 73);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Comprobante de Retención";
            // 
            // txtClaveAcceso
            // 
            this.txtClaveAcceso.AcceptsReturn = true;
            this.txtClaveAcceso.AutoTab = false;
            this.txtClaveAcceso.BackColor = System.Drawing.Color.White;
            this.txtClaveAcceso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtClaveAcceso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClaveAcceso.ForeColor = System.Drawing.Color.Black;
            this.txtClaveAcceso.Location = new System.Drawing.Point(91, 21);
            this.txtClaveAcceso.Name = "txtClaveAcceso";
            this.txtClaveAcceso.ReadOnly = true;
            this.txtClaveAcceso.Size = new System.Drawing.Size(281, 20);
            this.txtClaveAcceso.TabIndex = 191;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 192;
            this.label6.Text = "Clave Acceso:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(609, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 190;
            this.label9.Text = "Fecha:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieRetencion
            // 
            this.txtSerieRetencion.AcceptsReturn = true;
            this.txtSerieRetencion.AutoTab = false;
            this.txtSerieRetencion.BackColor = System.Drawing.Color.White;
            this.txtSerieRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerieRetencion.ForeColor = System.Drawing.Color.Black;
            this.txtSerieRetencion.Location = new System.Drawing.Point(405, 21);
            this.txtSerieRetencion.Name = "txtSerieRetencion";
            this.txtSerieRetencion.ReadOnly = true;
            this.txtSerieRetencion.Size = new System.Drawing.Size(70, 20);
            this.txtSerieRetencion.TabIndex = 1;
            this.txtSerieRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.ForeColor = System.Drawing.Color.Black;
            this.txtFechaEmision.Location = new System.Drawing.Point(653, 20);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.ReadOnly = true;
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 189;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAutorizacionRetencion
            // 
            this.txtAutorizacionRetencion.AcceptsReturn = true;
            this.txtAutorizacionRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutorizacionRetencion.AutoTab = false;
            this.txtAutorizacionRetencion.BackColor = System.Drawing.Color.White;
            this.txtAutorizacionRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAutorizacionRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAutorizacionRetencion.ForeColor = System.Drawing.Color.Black;
            this.txtAutorizacionRetencion.Location = new System.Drawing.Point(91, 45);
            this.txtAutorizacionRetencion.Name = "txtAutorizacionRetencion";
            this.txtAutorizacionRetencion.ReadOnly = true;
            this.txtAutorizacionRetencion.Size = new System.Drawing.Size(639, 20);
            this.txtAutorizacionRetencion.TabIndex = 0;
            // 
            // txtNumeroRetencion
            // 
            this.txtNumeroRetencion.AcceptsReturn = true;
            this.txtNumeroRetencion.AutoTab = false;
            this.txtNumeroRetencion.BackColor = System.Drawing.Color.White;
            this.txtNumeroRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroRetencion.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroRetencion.Location = new System.Drawing.Point(525, 21);
            this.txtNumeroRetencion.Name = "txtNumeroRetencion";
            this.txtNumeroRetencion.ReadOnly = true;
            this.txtNumeroRetencion.Size = new System.Drawing.Size(70, 20);
            this.txtNumeroRetencion.TabIndex = 2;
            this.txtNumeroRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(371, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 162;
            this.label8.Text = "Serie:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencia.Location = new System.Drawing.Point(479, 24);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(47, 13);
            this.lblReferencia.TabIndex = 160;
            this.lblReferencia.Text = "Número:";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(14, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 13);
            this.label21.TabIndex = 166;
            this.label21.Text = "Autorización:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcTipoImpuesto,
            this.grcPorcentaje,
            this.grcMonto,
            this.grcValor});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(-2, 150);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(788, 128);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellContextMenuStripChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContextMenuStripChanged);
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcCodigo.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCodigo.FillWeight = 74.13412F;
            this.grcCodigo.HeaderText = "Cod.";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 400F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTipoImpuesto
            // 
            this.grcTipoImpuesto.DataPropertyName = "TipoImpuesto";
            this.grcTipoImpuesto.FillWeight = 80F;
            this.grcTipoImpuesto.HeaderText = "Tipo Impuesto";
            this.grcTipoImpuesto.Name = "grcTipoImpuesto";
            this.grcTipoImpuesto.ReadOnly = true;
            this.grcTipoImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentaje
            // 
            this.grcPorcentaje.DataPropertyName = "Porcentaje";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcPorcentaje.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcPorcentaje.FillWeight = 81.21828F;
            this.grcPorcentaje.HeaderText = "%";
            this.grcPorcentaje.Name = "grcPorcentaje";
            this.grcPorcentaje.ReadOnly = true;
            this.grcPorcentaje.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcMonto.FillWeight = 123.3895F;
            this.grcMonto.HeaderText = "Base";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcValor
            // 
            this.grcValor.DataPropertyName = "Valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcValor.FillWeight = 121.2581F;
            this.grcValor.HeaderText = "Valor";
            this.grcValor.Name = "grcValor";
            this.grcValor.ReadOnly = true;
            this.grcValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCambiarElConceptoDeRetenciónDeRenta});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(308, 26);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // mnuCambiarElConceptoDeRetenciónDeRenta
            // 
            this.mnuCambiarElConceptoDeRetenciónDeRenta.Name = "mnuCambiarElConceptoDeRetenciónDeRenta";
            this.mnuCambiarElConceptoDeRetenciónDeRenta.Size = new System.Drawing.Size(307, 22);
            this.mnuCambiarElConceptoDeRetenciónDeRenta.Text = "Cambiar el Concepto de Retención de Renta";
            this.mnuCambiarElConceptoDeRetenciónDeRenta.Click += new System.EventHandler(this.mnuCambiarElConceptoDeRetenciónDeRenta_Click);
            // 
            // txtRegistroTributario
            // 
            this.txtRegistroTributario.AcceptsReturn = true;
            this.txtRegistroTributario.AutoTab = true;
            this.txtRegistroTributario.BackColor = System.Drawing.Color.White;
            this.txtRegistroTributario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtRegistroTributario.ForeColor = System.Drawing.Color.Black;
            this.txtRegistroTributario.Location = new System.Drawing.Point(441, 36);
            this.txtRegistroTributario.Name = "txtRegistroTributario";
            this.txtRegistroTributario.ReadOnly = true;
            this.txtRegistroTributario.Size = new System.Drawing.Size(95, 20);
            this.txtRegistroTributario.TabIndex = 187;
            this.txtRegistroTributario.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(445, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 188;
            this.label4.Text = "Identificacion";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpDocumentoCompra
            // 
            this.grpDocumentoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDocumentoCompra.Controls.Add(this.txtFechaEmisionReferencia);
            this.grpDocumentoCompra.Controls.Add(this.label5);
            this.grpDocumentoCompra.Controls.Add(this.txtSerieReferencia);
            this.grpDocumentoCompra.Controls.Add(this.label3);
            this.grpDocumentoCompra.Controls.Add(this.txtNombreProveedor);
            this.grpDocumentoCompra.Controls.Add(this.txtRegistroTributario);
            this.grpDocumentoCompra.Controls.Add(this.label4);
            this.grpDocumentoCompra.Controls.Add(this.txtFechaCaducidadReferencia);
            this.grpDocumentoCompra.Controls.Add(this.txtAutorizacionReferencia);
            this.grpDocumentoCompra.Controls.Add(this.txtNumeroReferencia);
            this.grpDocumentoCompra.Controls.Add(this.label2);
            this.grpDocumentoCompra.Controls.Add(this.label22);
            this.grpDocumentoCompra.Controls.Add(this.label29);
            this.grpDocumentoCompra.Controls.Add(this.label28);
            this.grpDocumentoCompra.Location = new System.Drawing.Point(9, 79);
            this.grpDocumentoCompra.Name = "grpDocumentoCompra";
            this.grpDocumentoCompra.Size = new System.Drawing.Size(768, 65);
            this.grpDocumentoCompra.TabIndex = 0;
            this.grpDocumentoCompra.TabStop = false;
            this.grpDocumentoCompra.Text = "Documento de Compra: ";
            // 
            // txtFechaEmisionReferencia
            // 
            this.txtFechaEmisionReferencia.AutoSelectText = true;
            this.txtFechaEmisionReferencia.AutoTab = false;
            this.txtFechaEmisionReferencia.BackColor = System.Drawing.Color.White;
            this.txtFechaEmisionReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmisionReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmisionReferencia.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmisionReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtFechaEmisionReferencia.Location = new System.Drawing.Point(11, 36);
            this.txtFechaEmisionReferencia.Mask = "00/00/0000";
            this.txtFechaEmisionReferencia.Name = "txtFechaEmisionReferencia";
            this.txtFechaEmisionReferencia.PromptChar = ' ';
            this.txtFechaEmisionReferencia.ReadOnly = true;
            this.txtFechaEmisionReferencia.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmisionReferencia.TabIndex = 189;
            this.txtFechaEmisionReferencia.TabStop = false;
            this.txtFechaEmisionReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(11, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 190;
            this.label5.Text = "F/Emisión";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(510, 310);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(172, 13);
            this.label13.TabIndex = 191;
            this.label13.Text = "Retencion de Impuesto a la Renta:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(603, 286);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 13);
            this.label15.TabIndex = 193;
            this.label15.Text = "Retencion IVA:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(599, 333);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 189;
            this.label11.Text = "Total Retencion:";
            // 
            // txtTotalRetencionIVA
            // 
            this.txtTotalRetencionIVA.AutoTab = true;
            this.txtTotalRetencionIVA.BackColor = System.Drawing.Color.White;
            this.txtTotalRetencionIVA.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalRetencionIVA.ForeColor = System.Drawing.Color.Black;
            this.txtTotalRetencionIVA.Location = new System.Drawing.Point(688, 284);
            this.txtTotalRetencionIVA.Name = "txtTotalRetencionIVA";
            this.txtTotalRetencionIVA.ReadOnly = true;
            this.txtTotalRetencionIVA.Size = new System.Drawing.Size(88, 20);
            this.txtTotalRetencionIVA.TabIndex = 197;
            this.txtTotalRetencionIVA.Text = "0.00";
            this.txtTotalRetencionIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalRetencionImpuestoRenta
            // 
            this.txtTotalRetencionImpuestoRenta.AutoTab = true;
            this.txtTotalRetencionImpuestoRenta.BackColor = System.Drawing.Color.White;
            this.txtTotalRetencionImpuestoRenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalRetencionImpuestoRenta.ForeColor = System.Drawing.Color.Black;
            this.txtTotalRetencionImpuestoRenta.Location = new System.Drawing.Point(688, 307);
            this.txtTotalRetencionImpuestoRenta.Name = "txtTotalRetencionImpuestoRenta";
            this.txtTotalRetencionImpuestoRenta.ReadOnly = true;
            this.txtTotalRetencionImpuestoRenta.Size = new System.Drawing.Size(88, 20);
            this.txtTotalRetencionImpuestoRenta.TabIndex = 198;
            this.txtTotalRetencionImpuestoRenta.Text = "0.00";
            this.txtTotalRetencionImpuestoRenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotal
            // 
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(688, 330);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(88, 20);
            this.txtTotal.TabIndex = 199;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGuardar
            // 
            this.btnGuardar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(227, 307);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(88, 25);
            this.btnGuardar.TabIndex = 203;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtNotas
            // 
            this.txtNotas.AcceptsReturn = true;
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(9, 356);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Size = new System.Drawing.Size(767, 37);
            this.txtNotas.TabIndex = 205;
            this.txtNotas.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "CodigoConceptoRetencionImpuestoRenta";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.FillWeight = 74.13412F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Cod.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 71;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NombreConceptoRetencionImpuestoRenta";
            this.dataGridViewTextBoxColumn2.FillWeight = 400F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 383;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Porcentaje";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn3.FillWeight = 81.21828F;
            this.dataGridViewTextBoxColumn3.HeaderText = "%";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 78;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Monto";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn4.FillWeight = 123.3895F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Base";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 118;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Valor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn5.FillWeight = 121.2581F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 116;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
            this.btnDown.Location = new System.Drawing.Point(751, 46);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 191;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
            this.btnUp.Location = new System.Drawing.Point(751, 19);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 192;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnOpciones
            // 
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.Location = new System.Drawing.Point(9, 403);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 252;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteCompra,
            this.mnuCuentasPorPagar,
            this.mnuProveedor,
            this.mnuNotificar,
            this.mnuGenerarClaveAcceso,
            this.mnuDescargarPDF,
            this.mnuDescargarXML,
            this.mnuAnular,
            this.mnuRestaurar,
            this.mnuModificarEstado,
            this.mnuRelacionarCuentaPorPagar});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(234, 290);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(233, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(233, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuComprobanteCompra
            // 
            this.mnuComprobanteCompra.Name = "mnuComprobanteCompra";
            this.mnuComprobanteCompra.Size = new System.Drawing.Size(233, 22);
            this.mnuComprobanteCompra.Text = "Comprobante de Com&pra";
            this.mnuComprobanteCompra.Click += new System.EventHandler(this.mnuComprobanteCompra_Click);
            // 
            // mnuCuentasPorPagar
            // 
            this.mnuCuentasPorPagar.Name = "mnuCuentasPorPagar";
            this.mnuCuentasPorPagar.Size = new System.Drawing.Size(233, 22);
            this.mnuCuentasPorPagar.Text = "Cuentas Por Pagar";
            this.mnuCuentasPorPagar.Click += new System.EventHandler(this.mnuCuentasPorPagar_Click);
            // 
            // mnuProveedor
            // 
            this.mnuProveedor.Name = "mnuProveedor";
            this.mnuProveedor.Size = new System.Drawing.Size(233, 22);
            this.mnuProveedor.Text = "Proveedor";
            this.mnuProveedor.Click += new System.EventHandler(this.mnuProveedor_Click);
            // 
            // mnuNotificar
            // 
            this.mnuNotificar.Name = "mnuNotificar";
            this.mnuNotificar.Size = new System.Drawing.Size(233, 22);
            this.mnuNotificar.Text = "&Notificar a Proveedor";
            this.mnuNotificar.Click += new System.EventHandler(this.mnuNotificar_Click);
            // 
            // mnuGenerarClaveAcceso
            // 
            this.mnuGenerarClaveAcceso.Name = "mnuGenerarClaveAcceso";
            this.mnuGenerarClaveAcceso.Size = new System.Drawing.Size(233, 22);
            this.mnuGenerarClaveAcceso.Text = "Generar Clave Acceso";
            this.mnuGenerarClaveAcceso.Click += new System.EventHandler(this.mnuGenerarClaveAcceso_Click);
            // 
            // mnuDescargarPDF
            // 
            this.mnuDescargarPDF.Name = "mnuDescargarPDF";
            this.mnuDescargarPDF.Size = new System.Drawing.Size(233, 22);
            this.mnuDescargarPDF.Text = "Descargar PDF";
            this.mnuDescargarPDF.Click += new System.EventHandler(this.mnuDescargarPDF_Click);
            // 
            // mnuDescargarXML
            // 
            this.mnuDescargarXML.Name = "mnuDescargarXML";
            this.mnuDescargarXML.Size = new System.Drawing.Size(233, 22);
            this.mnuDescargarXML.Text = "Descargar XML";
            this.mnuDescargarXML.Click += new System.EventHandler(this.mnuDescargarXML_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(233, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuRestaurar
            // 
            this.mnuRestaurar.Name = "mnuRestaurar";
            this.mnuRestaurar.Size = new System.Drawing.Size(233, 22);
            this.mnuRestaurar.Text = "Restaurar";
            this.mnuRestaurar.Visible = false;
            this.mnuRestaurar.Click += new System.EventHandler(this.mnuRestaurar_Click);
            // 
            // mnuModificarEstado
            // 
            this.mnuModificarEstado.Name = "mnuModificarEstado";
            this.mnuModificarEstado.Size = new System.Drawing.Size(233, 22);
            this.mnuModificarEstado.Text = "Modificar Estado";
            this.mnuModificarEstado.Click += new System.EventHandler(this.mnuModificarEstado_Click);
            // 
            // mnuRelacionarCuentaPorPagar
            // 
            this.mnuRelacionarCuentaPorPagar.Name = "mnuRelacionarCuentaPorPagar";
            this.mnuRelacionarCuentaPorPagar.Size = new System.Drawing.Size(233, 22);
            this.mnuRelacionarCuentaPorPagar.Text = "Relacionar a Cuenta Por Pagar";
            this.mnuRelacionarCuentaPorPagar.Click += new System.EventHandler(this.mnuRelacionarCuentaPorPagar_Click);
            // 
            // txtPrecioCajasBanano
            // 
            this.txtPrecioCajasBanano.AutoTab = true;
            this.txtPrecioCajasBanano.BackColor = System.Drawing.Color.White;
            this.txtPrecioCajasBanano.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPrecioCajasBanano.ForeColor = System.Drawing.Color.Black;
            this.txtPrecioCajasBanano.Location = new System.Drawing.Point(133, 310);
            this.txtPrecioCajasBanano.Name = "txtPrecioCajasBanano";
            this.txtPrecioCajasBanano.Size = new System.Drawing.Size(88, 20);
            this.txtPrecioCajasBanano.TabIndex = 256;
            this.txtPrecioCajasBanano.Text = "0.00";
            this.txtPrecioCajasBanano.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCantidadCajasBanano
            // 
            this.txtCantidadCajasBanano.AutoTab = true;
            this.txtCantidadCajasBanano.BackColor = System.Drawing.Color.White;
            this.txtCantidadCajasBanano.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCantidadCajasBanano.ForeColor = System.Drawing.Color.Black;
            this.txtCantidadCajasBanano.Location = new System.Drawing.Point(133, 287);
            this.txtCantidadCajasBanano.Name = "txtCantidadCajasBanano";
            this.txtCantidadCajasBanano.Size = new System.Drawing.Size(88, 20);
            this.txtCantidadCajasBanano.TabIndex = 255;
            this.txtCantidadCajasBanano.Text = "0.00";
            this.txtCantidadCajasBanano.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(9, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 253;
            this.label7.Text = "Precio Cajas Banano:";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(8, 290);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 13);
            this.label10.TabIndex = 254;
            this.label10.Text = "Cantidad Cajas Banano:";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(688, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 25);
            this.btnClose.TabIndex = 257;
            this.btnClose.Text = "&Cerrar";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmConsultaRetencionImpuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 432);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtPrecioCajasBanano);
            this.Controls.Add(this.txtCantidadCajasBanano);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotalRetencionImpuestoRenta);
            this.Controls.Add(this.txtTotalRetencionIVA);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.grpDocumentoCompra);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaRetencionImpuesto";
            this.Text = "Retención";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.grpDocumentoCompra.ResumeLayout(false);
            this.grpDocumentoCompra.PerformLayout();
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.TextBox txtTotalRetencionImpuestoRenta;
        private Ixmezo.Winforms.Controles.TextBox txtTotalRetencionIVA;
        public Ixmezo.Winforms.Controles.TextBox txtRegistroTributario;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroReferencia;
        private Ixmezo.Winforms.Controles.GroupBox grpDocumentoCompra;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label label21;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroRetencion;
        public Ixmezo.Winforms.Controles.TextBox txtAutorizacionRetencion;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        public Ixmezo.Winforms.Controles.TextBox txtSerieRetencion;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadReferencia;
        public Ixmezo.Winforms.Controles.TextBox txtAutorizacionReferencia;
        public Ixmezo.Winforms.Controles.TextBox txtSerieReferencia;
        private Ixmezo.Winforms.Controles.Label label22;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.Button btnDown;
        private Ixmezo.Winforms.Controles.Button btnUp;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmisionReferencia;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnOpciones;
        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditoria;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteCompra;
        private System.Windows.Forms.ToolStripMenuItem mnuNotificar;
        public Ixmezo.Winforms.Controles.TextBox txtClaveAcceso;
        private Ixmezo.Winforms.Controles.Label label6;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerarClaveAcceso;
        private Ixmezo.Winforms.Controles.TextBox txtPrecioCajasBanano;
        private Ixmezo.Winforms.Controles.TextBox txtCantidadCajasBanano;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Button btnClose;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoImpuesto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentaje;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcValor;
        private System.Windows.Forms.ToolStripMenuItem mnuProveedor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuCambiarElConceptoDeRetenciónDeRenta;
        private System.Windows.Forms.ToolStripMenuItem mnuDescargarPDF;
        private System.Windows.Forms.ToolStripMenuItem mnuDescargarXML;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private System.Windows.Forms.ToolStripMenuItem mnuModificarEstado;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurar;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagar;
        private System.Windows.Forms.ToolStripMenuItem mnuRelacionarCuentaPorPagar;
    }
}
