using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
namespace Ixmezo.Winforms.Ventas
{
    partial class frmEdicionVentaReembolso
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ixmezo.Entidades.CentroCosto centroCosto1 = new Ixmezo.Entidades.CentroCosto();
            Ixmezo.Entidades.CuentaPorCobrar cuentaPorCobrar1 = new Ixmezo.Entidades.CuentaPorCobrar();
            Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar1 = new Ixmezo.Entidades.CuentaPorPagar();
            Ixmezo.Negocio.Contabilidad.ComprobanteDiario comprobanteDiario1 = new Ixmezo.Negocio.Contabilidad.ComprobanteDiario();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionVentaReembolso));
            this.odlgXMLFile = new System.Windows.Forms.OpenFileDialog();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.mnuVenta = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.txtIVA = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtNoObjeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionCliente = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreCliente = new Ixmezo.Winforms.Controles.TextBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarCliente = new Ixmezo.Winforms.Controles.Button();
            this.cboFormasPago = new Ixmezo.Winforms.Controles.ComboBox();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoVendedor = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarVendedor = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreVendedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkCambiarDocumentoReembolso = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtFechaEmisionReembolso = new Ixmezo.Winforms.Controles.DateBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroReembolso = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieReembolso = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario();
            this.cboTiposMetodoPago = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.mnuVenta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(45, 312);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 166;
            this.txtNotas.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 167;
            this.label1.Text = "Notas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuVenta
            // 
            this.mnuVenta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItemFile });
            this.mnuVenta.Location = new System.Drawing.Point(5, 5);
            this.mnuVenta.Name = "mnuVenta";
            this.mnuVenta.Size = new System.Drawing.Size(778, 24);
            this.mnuVenta.TabIndex = 151;
            this.mnuVenta.Text = "MenuStrip";
            this.mnuVenta.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarTercero,
            this.mnuGuardar});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 0;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarTercero.Text = "Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // txtIVA
            // 
            this.txtIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVA.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIVA.ForeColor = System.Drawing.Color.Black;
            this.txtIVA.Location = new System.Drawing.Point(694, 377);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new System.Drawing.Size(80, 20);
            this.txtIVA.TabIndex = 345;
            this.txtIVA.Text = "0.00";
            this.txtIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(662, 380);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 339;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(655, 407);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 337;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(694, 402);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 338;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(640, 358);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 340;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(694, 354);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubtotal.TabIndex = 341;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(153, 27);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 207;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(300, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Pto. Emisión:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(303, 26);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 6;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(12, 26);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(135, 21);
            this.cboPuntosEmision.TabIndex = 5;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectionChange);
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(207, 54);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(253, 20);
            this.txtConcepto.TabIndex = 2;
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(147, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 201;
            this.label7.Text = "Concepto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(382, 24);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 6;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNumero.Location = new System.Drawing.Point(152, 10);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(40, 13);
            this.lblNumero.TabIndex = 193;
            this.lblNumero.Text = "Serie:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(209, 27);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero.Size = new System.Drawing.Size(71, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TabStop = false;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(284, 30);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.TabStop = false;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(212, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 216;
            this.label8.Text = "Número";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoObjeto
            // 
            this.txtNoObjeto.AcceptsReturn = true;
            this.txtNoObjeto.AllowNegative = true;
            this.txtNoObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoObjeto.AutoSelectText = true;
            this.txtNoObjeto.AutoTab = true;
            this.txtNoObjeto.BackColor = System.Drawing.Color.White;
            this.txtNoObjeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoObjeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.ForeColor = System.Drawing.Color.Black;
            this.txtNoObjeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.Location = new System.Drawing.Point(550, 356);
            this.txtNoObjeto.MaxLength = 9;
            this.txtNoObjeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoObjeto.Name = "txtNoObjeto";
            this.txtNoObjeto.NumericPrecision = 50;
            this.txtNoObjeto.NumericScaleOnFocus = 2;
            this.txtNoObjeto.NumericScaleOnLostFocus = 2;
            this.txtNoObjeto.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNoObjeto.Size = new System.Drawing.Size(80, 20);
            this.txtNoObjeto.TabIndex = 11;
            this.txtNoObjeto.Text = "0.00";
            this.txtNoObjeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoObjeto.ZeroIsValid = true;
            this.txtNoObjeto.TextChanged += new System.EventHandler(this.txtNoObjeto_TextChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(468, 359);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 379;
            this.label9.Text = "No Objeto IVA:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.AcceptsReturn = true;
            this.txtGravados.AllowNegative = true;
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.AutoSelectText = true;
            this.txtGravados.AutoTab = true;
            this.txtGravados.BackColor = System.Drawing.Color.White;
            this.txtGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtGravados.Location = new System.Drawing.Point(380, 356);
            this.txtGravados.MaxLength = 9;
            this.txtGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.NumericPrecision = 50;
            this.txtGravados.NumericScaleOnFocus = 2;
            this.txtGravados.NumericScaleOnLostFocus = 2;
            this.txtGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtGravados.Size = new System.Drawing.Size(80, 20);
            this.txtGravados.TabIndex = 9;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGravados.ZeroIsValid = true;
            this.txtGravados.TextChanged += new System.EventHandler(this.txtGravados_TextChanged);
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.AcceptsReturn = true;
            this.txtNoGravados.AllowNegative = true;
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.AutoSelectText = true;
            this.txtNoGravados.AutoTab = true;
            this.txtNoGravados.BackColor = System.Drawing.Color.White;
            this.txtNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.Location = new System.Drawing.Point(380, 380);
            this.txtNoGravados.MaxLength = 9;
            this.txtNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.NumericPrecision = 50;
            this.txtNoGravados.NumericScaleOnFocus = 2;
            this.txtNoGravados.NumericScaleOnLostFocus = 2;
            this.txtNoGravados.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtNoGravados.TabIndex = 10;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoGravados.ZeroIsValid = true;
            this.txtNoGravados.TextChanged += new System.EventHandler(this.txtNoGravados_TextChanged);
            // 
            // txtExcentos
            // 
            this.txtExcentos.AcceptsReturn = true;
            this.txtExcentos.AllowNegative = true;
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.AutoSelectText = true;
            this.txtExcentos.AutoTab = true;
            this.txtExcentos.BackColor = System.Drawing.Color.White;
            this.txtExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtExcentos.Location = new System.Drawing.Point(550, 380);
            this.txtExcentos.MaxLength = 9;
            this.txtExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.NumericPrecision = 50;
            this.txtExcentos.NumericScaleOnFocus = 2;
            this.txtExcentos.NumericScaleOnLostFocus = 2;
            this.txtExcentos.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtExcentos.Size = new System.Drawing.Size(80, 20);
            this.txtExcentos.TabIndex = 12;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExcentos.ZeroIsValid = true;
            this.txtExcentos.TextChanged += new System.EventHandler(this.txtExcentos_TextChanged);
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGravados.Location = new System.Drawing.Point(320, 359);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(56, 13);
            this.lblGravados.TabIndex = 375;
            this.lblGravados.Text = "Gravados:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNoGravados.Location = new System.Drawing.Point(303, 382);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(73, 13);
            this.lblNoGravados.TabIndex = 376;
            this.lblNoGravados.Text = "No Gravados:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Exentos.Location = new System.Drawing.Point(492, 381);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(54, 13);
            this.Exentos.TabIndex = 377;
            this.Exentos.Text = "Excentos:";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionCliente
            // 
            this.txtIdentificacionCliente.AcceptsReturn = true;
            this.txtIdentificacionCliente.AutoTab = false;
            this.txtIdentificacionCliente.BackColor = System.Drawing.Color.White;
            this.txtIdentificacionCliente.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionCliente.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacionCliente.Location = new System.Drawing.Point(411, 26);
            this.txtIdentificacionCliente.Name = "txtIdentificacionCliente";
            this.txtIdentificacionCliente.Size = new System.Drawing.Size(111, 20);
            this.txtIdentificacionCliente.TabIndex = 0;
            this.txtIdentificacionCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentificacionCliente_KeyDown);
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.AcceptsReturn = true;
            this.txtNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreCliente.AutoTab = false;
            this.txtNombreCliente.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreCliente.Location = new System.Drawing.Point(527, 26);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(223, 20);
            this.txtNombreCliente.TabIndex = 1;
            this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new System.Drawing.Point(408, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 386;
            this.label15.Text = "RUC/CI:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Location = new System.Drawing.Point(524, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 388;
            this.label16.Text = "Nombre:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBuscarCliente
            // 
            this.btnBuscarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarCliente.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarCliente.Location = new System.Drawing.Point(756, 24);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarCliente.TabIndex = 389;
            this.btnBuscarCliente.TabStop = false;
            this.btnBuscarCliente.UseVisualStyleBackColor = true;
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click_1);
            // 
            // cboFormasPago
            // 
            this.cboFormasPago.AutoTab = false;
            this.cboFormasPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormasPago.FormattingEnabled = true;
            this.cboFormasPago.Location = new System.Drawing.Point(57, 52);
            this.cboFormasPago.Name = "cboFormasPago";
            this.cboFormasPago.Size = new System.Drawing.Size(85, 21);
            this.cboFormasPago.TabIndex = 392;
            this.cboFormasPago.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label17.Location = new System.Drawing.Point(10, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 394;
            this.label17.Text = "F. Pago:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoVendedor
            // 
            this.txtCodigoVendedor.AcceptsReturn = true;
            this.txtCodigoVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoVendedor.AutoTab = false;
            this.txtCodigoVendedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCodigoVendedor.Location = new System.Drawing.Point(528, 53);
            this.txtCodigoVendedor.Name = "txtCodigoVendedor";
            this.txtCodigoVendedor.Size = new System.Drawing.Size(30, 20);
            this.txtCodigoVendedor.TabIndex = 3;
            this.txtCodigoVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVendedor_KeyDown);
            // 
            // btnBuscarVendedor
            // 
            this.btnBuscarVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarVendedor.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarVendedor.Location = new System.Drawing.Point(756, 50);
            this.btnBuscarVendedor.Name = "btnBuscarVendedor";
            this.btnBuscarVendedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarVendedor.TabIndex = 395;
            this.btnBuscarVendedor.TabStop = false;
            this.btnBuscarVendedor.UseVisualStyleBackColor = true;
            this.btnBuscarVendedor.Click += new System.EventHandler(this.btnBuscarVendedor_Click);
            // 
            // txtNombreVendedor
            // 
            this.txtNombreVendedor.AcceptsReturn = true;
            this.txtNombreVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreVendedor.AutoTab = false;
            this.txtNombreVendedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreVendedor.Location = new System.Drawing.Point(564, 53);
            this.txtNombreVendedor.Name = "txtNombreVendedor";
            this.txtNombreVendedor.Size = new System.Drawing.Size(187, 20);
            this.txtNombreVendedor.TabIndex = 391;
            this.txtNombreVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreVendedor_KeyDown);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label18.Location = new System.Drawing.Point(467, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 393;
            this.label18.Text = "Vendedor:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkCambiarDocumentoReembolso);
            this.groupBox1.Controls.Add(this.txtFechaEmisionReembolso);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtNumeroReembolso);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtSerieReembolso);
            this.groupBox1.Controls.Add(this.txtNombreProveedor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtIdentificacionProveedor);
            this.groupBox1.Location = new System.Drawing.Point(7, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 67);
            this.groupBox1.TabIndex = 346;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reembolso";
            // 
            // chkCambiarDocumentoReembolso
            // 
            this.chkCambiarDocumentoReembolso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCambiarDocumentoReembolso.AutoSize = true;
            this.chkCambiarDocumentoReembolso.Enabled = false;
            this.chkCambiarDocumentoReembolso.Location = new System.Drawing.Point(750, 16);
            this.chkCambiarDocumentoReembolso.Name = "chkCambiarDocumentoReembolso";
            this.chkCambiarDocumentoReembolso.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarDocumentoReembolso.TabIndex = 329;
            this.chkCambiarDocumentoReembolso.TabStop = false;
            this.chkCambiarDocumentoReembolso.UseVisualStyleBackColor = true;
            this.chkCambiarDocumentoReembolso.CheckedChanged += new System.EventHandler(this.chkCambiarDocumentoVenta_CheckedChanged);
            // 
            // txtFechaEmisionReembolso
            // 
            this.txtFechaEmisionReembolso.AutoSelectText = true;
            this.txtFechaEmisionReembolso.AutoTab = true;
            this.txtFechaEmisionReembolso.BackColor = System.Drawing.SystemColors.Info;
            this.txtFechaEmisionReembolso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmisionReembolso.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmisionReembolso.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmisionReembolso.Location = new System.Drawing.Point(96, 39);
            this.txtFechaEmisionReembolso.Mask = "00/00/0000";
            this.txtFechaEmisionReembolso.Name = "txtFechaEmisionReembolso";
            this.txtFechaEmisionReembolso.PromptChar = ' ';
            this.txtFechaEmisionReembolso.ReadOnly = true;
            this.txtFechaEmisionReembolso.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmisionReembolso.TabIndex = 326;
            this.txtFechaEmisionReembolso.TabStop = false;
            this.txtFechaEmisionReembolso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 327;
            this.label14.Text = "Fecha Emisión:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroReembolso
            // 
            this.txtNumeroReembolso.AcceptsReturn = true;
            this.txtNumeroReembolso.AllowNegative = true;
            this.txtNumeroReembolso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroReembolso.AutoSelectText = true;
            this.txtNumeroReembolso.AutoTab = false;
            this.txtNumeroReembolso.BackColor = System.Drawing.Color.White;
            this.txtNumeroReembolso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReembolso.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroReembolso.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroReembolso.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroReembolso.Location = new System.Drawing.Point(682, 13);
            this.txtNumeroReembolso.MaxLength = 9;
            this.txtNumeroReembolso.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroReembolso.Name = "txtNumeroReembolso";
            this.txtNumeroReembolso.NumericPrecision = 50;
            this.txtNumeroReembolso.NumericScaleOnFocus = 0;
            this.txtNumeroReembolso.NumericScaleOnLostFocus = 0;
            this.txtNumeroReembolso.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumeroReembolso.Size = new System.Drawing.Size(62, 20);
            this.txtNumeroReembolso.TabIndex = 5;
            this.txtNumeroReembolso.Text = "0";
            this.txtNumeroReembolso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroReembolso.ZeroIsValid = true;
            this.txtNumeroReembolso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroReembolso_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(479, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(146, 13);
            this.label11.TabIndex = 211;
            this.label11.Text = "Factura/Reembolso No.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieReembolso
            // 
            this.txtSerieReembolso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieReembolso.AutoSelectText = true;
            this.txtSerieReembolso.AutoTab = true;
            this.txtSerieReembolso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieReembolso.Location = new System.Drawing.Point(629, 13);
            this.txtSerieReembolso.Mask = "000000";
            this.txtSerieReembolso.Name = "txtSerieReembolso";
            this.txtSerieReembolso.Size = new System.Drawing.Size(50, 20);
            this.txtSerieReembolso.TabIndex = 4;
            this.txtSerieReembolso.Text = "001001";
            this.txtSerieReembolso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Enabled = false;
            this.txtNombreProveedor.Location = new System.Drawing.Point(413, 39);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(351, 20);
            this.txtNombreProveedor.TabIndex = 2;
            this.txtNombreProveedor.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(360, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 198;
            this.label3.Text = "Nombre:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(181, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "RUC/CI:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacionProveedor
            // 
            this.txtIdentificacionProveedor.AcceptsReturn = true;
            this.txtIdentificacionProveedor.AutoTab = false;
            this.txtIdentificacionProveedor.BackColor = System.Drawing.SystemColors.Info;
            this.txtIdentificacionProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacionProveedor.Enabled = false;
            this.txtIdentificacionProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacionProveedor.Location = new System.Drawing.Point(235, 39);
            this.txtIdentificacionProveedor.Name = "txtIdentificacionProveedor";
            this.txtIdentificacionProveedor.ReadOnly = true;
            this.txtIdentificacionProveedor.Size = new System.Drawing.Size(117, 20);
            this.txtIdentificacionProveedor.TabIndex = 1;
            this.txtIdentificacionProveedor.TabStop = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.Compra = null;
            centroCosto1.CentroCostoId = 0;
            centroCosto1.Codigo = null;
            centroCosto1.Compras = null;
            centroCosto1.EstablecimientoId = 0;
            centroCosto1.Estado = null;
            centroCosto1.Nombre = null;
            centroCosto1.Tipo = null;
            centroCosto1.Ventas = null;
            comprobanteDiario1.CentroCosto = centroCosto1;
            comprobanteDiario1.CentroCostoId = 0;
            comprobanteDiario1.ComprobanteId = 0;
            comprobanteDiario1.Concepto = null;
            cuentaPorCobrar1.Concepto = null;
            cuentaPorCobrar1.CuentaPorCobrar_LibroDiario = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaCredito = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaDebito = null;
            cuentaPorCobrar1.CuentaPorCobrar_Venta = null;
            cuentaPorCobrar1.CuentaPorCobrarId = 0;
            cuentaPorCobrar1.DetalleCuentaPorCobrar = null;
            cuentaPorCobrar1.DiasVencimiento = 0;
            cuentaPorCobrar1.Documento = null;
            cuentaPorCobrar1.DocumentoId = 0;
            cuentaPorCobrar1.EstadoDocumento = null;
            cuentaPorCobrar1.EstadoDocumentoId = 0;
            cuentaPorCobrar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.LibroDiario_CuentaPorCobrar = null;
            cuentaPorCobrar1.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.MontoUltimoPago = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.Notas = null;
            cuentaPorCobrar1.Numero = 0;
            cuentaPorCobrar1.NumeroPagos = 0;
            cuentaPorCobrar1.NumeroUltimoPago = 0;
            cuentaPorCobrar1.PagoCuentaPorCobrar = null;
            cuentaPorCobrar1.PagoCuentaPorCobrar1 = null;
            cuentaPorCobrar1.PagosAcumulados = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.PagosAcumuladosInteresMora = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.PorcentajeInteresMora = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.Proceso = null;
            cuentaPorCobrar1.ProcesoId = 0;
            cuentaPorCobrar1.PuntoEmision = null;
            cuentaPorCobrar1.PuntoEmisionId = 0;
            cuentaPorCobrar1.Recaudador_CuentaPorCobrar = null;
            cuentaPorCobrar1.Referencia = null;
            cuentaPorCobrar1.Saldo = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.Seleccionado = 0;
            cuentaPorCobrar1.Serie = null;
            cuentaPorCobrar1.Tercero = null;
            cuentaPorCobrar1.TerceroId = 0;
            cuentaPorCobrar1.Total = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorCobrar1.UsuarioId = 0;
            cuentaPorCobrar1.ValorInteresMora = new decimal(new int[] { 0, 0, 0, 0 });
            comprobanteDiario1.CuentaPorCobrar = cuentaPorCobrar1;
            cuentaPorPagar1.Concepto = null;
            cuentaPorPagar1.CuentaPorPagar_Compra = null;
            cuentaPorPagar1.CuentaPorPagarId = 0;
            cuentaPorPagar1.DiasVencimiento = 0;
            cuentaPorPagar1.Documento = null;
            cuentaPorPagar1.DocumentoId = 0;
            cuentaPorPagar1.EstadoDocumento = null;
            cuentaPorPagar1.EstadoDocumentoId = 0;
            cuentaPorPagar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorPagar1.LibroDiario_CuentaPorPagar = null;
            cuentaPorPagar1.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.MontoUltimoPago = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.Notas = null;
            cuentaPorPagar1.Numero = 0;
            cuentaPorPagar1.NumeroPagos = 0;
            cuentaPorPagar1.NumeroUltimoPago = 0;
            cuentaPorPagar1.PagosAcumulados = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.PorcentajeInteresMora = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.Proceso = null;
            cuentaPorPagar1.ProcesoId = 0;
            cuentaPorPagar1.PuntoEmision = null;
            cuentaPorPagar1.PuntoEmisionId = 0;
            cuentaPorPagar1.Referencia = null;
            cuentaPorPagar1.Saldo = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.Seleccionado = 0;
            cuentaPorPagar1.Serie = null;
            cuentaPorPagar1.Tercero = null;
            cuentaPorPagar1.TerceroId = 0;
            cuentaPorPagar1.Total = new decimal(new int[] { 0, 0, 0, 0 });
            cuentaPorPagar1.ValorInteresMora = new decimal(new int[] { 0, 0, 0, 0 });
            comprobanteDiario1.CuentaPorPagar = cuentaPorPagar1;
            comprobanteDiario1.Debe = new decimal(new int[] { 0, 0, 0, 0 });
            comprobanteDiario1.Detalle = null;
            comprobanteDiario1.DetalleLibroDiario = null;
            comprobanteDiario1.Documento = null;
            comprobanteDiario1.DocumentoId = 0;
            comprobanteDiario1.EstadoDocumento = null;
            comprobanteDiario1.EstadoDocumentoId = 0;
            comprobanteDiario1.Evento = null;
            comprobanteDiario1.Fecha = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaContable = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaEmision = new System.DateTime(((long)(0)));
            comprobanteDiario1.Haber = new decimal(new int[] { 0, 0, 0, 0 });
            comprobanteDiario1.LibroDiario_Compra = null;
            comprobanteDiario1.LibroDiario_CuentaPorCobrar = null;
            comprobanteDiario1.LibroDiario_CuentaPorPagar = null;
            comprobanteDiario1.LibroDiario_LibroCaja = null;
            comprobanteDiario1.LibroDiario_OtrosIngresos = null;
            comprobanteDiario1.LibroDiario_Venta = null;
            comprobanteDiario1.LibroDiarioId = 0;
            comprobanteDiario1.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            comprobanteDiario1.Notas = null;
            comprobanteDiario1.Numero = 0;
            comprobanteDiario1.NumeroTipoComprobante = 0;
            comprobanteDiario1.Proceso = null;
            comprobanteDiario1.ProcesoId = 0;
            comprobanteDiario1.PuntoEmision = null;
            comprobanteDiario1.PuntoEmisionId = 0;
            comprobanteDiario1.Referencia = null;
            comprobanteDiario1.RequiereCentroCosto = false;
            comprobanteDiario1.Secuencia = null;
            comprobanteDiario1.Serie = null;
            comprobanteDiario1.SoporteContable_LibroDiario = null;
            comprobanteDiario1.TipoComprobanteDiario = null;
            comprobanteDiario1.TipoComprobanteDiarioId = 0;
            this.grdDetalle.ComprobanteDiario = comprobanteDiario1;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 175);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.NotaCreditoCompra = null;
            this.grdDetalle.NotaCreditoVenta = null;
            this.grdDetalle.NotaDebitoCompra = null;
            this.grdDetalle.NotaDebitoVenta = null;
            this.grdDetalle.Size = new System.Drawing.Size(790, 129);
            this.grdDetalle.TabIndex = 6;
            this.grdDetalle.TabStop = false;
            this.grdDetalle.Venta = null;
            // 
            // cboTiposMetodoPago
            // 
            this.cboTiposMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTiposMetodoPago.AutoTab = false;
            this.cboTiposMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposMetodoPago.FormattingEnabled = true;
            this.cboTiposMetodoPago.Location = new System.Drawing.Point(472, 80);
            this.cboTiposMetodoPago.Name = "cboTiposMetodoPago";
            this.cboTiposMetodoPago.Size = new System.Drawing.Size(307, 21);
            this.cboTiposMetodoPago.TabIndex = 396;
            this.cboTiposMetodoPago.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label4.Location = new System.Drawing.Point(325, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 13);
            this.label4.TabIndex = 397;
            this.label4.Text = "Tipo Método Pago de Venta:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionVentaReembolso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 432);
            this.Controls.Add(this.cboTiposMetodoPago);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboFormasPago);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCodigoVendedor);
            this.Controls.Add(this.btnBuscarVendedor);
            this.Controls.Add(this.txtNombreVendedor);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btnBuscarCliente);
            this.Controls.Add(this.txtIdentificacionCliente);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.txtNoObjeto);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.mnuVenta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionVentaReembolso";
            this.TabText = "Venta/Reembolso";
            this.Text = "Factura/Reembolso";
            this.mnuVenta.ResumeLayout(false);
            this.mnuVenta.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public ToolStripMenuItem mnuGuardar;


        public TextBox txtNotas;


        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Label label1;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalle;
        private Label txtIVA;
        private Label label23;
        private Label label2;
        public Label txtTotal;
        private Label lblSubtotal;
        private Label txtSubtotal;
        private MaskedTextBox txtSerie;
        private Label label6;
        private Label label5;
        public DateBox txtFechaEmision;
        private ComboBox cboPuntosEmision;
        public TextBox txtConcepto;
        private Label label7;
        private Button btnCalendario;
        private Label lblNumero;
        public NumericBox txtNumero;
        private CheckBox chkNumeracionManual;
        private Label label8;
        private GroupBox groupBox1;
        public DateBox txtFechaEmisionReembolso;
        private Label label14;
        public NumericBox txtNumeroReembolso;
        private Label label11;
        private MaskedTextBox txtSerieReembolso;
        public TextBox txtNombreProveedor;
        private Label label3;
        private Label label13;
        public TextBox txtIdentificacionProveedor;
        private CheckBox chkCambiarDocumentoReembolso;
        public NumericBox txtNoObjeto;
        private Label label9;
        public NumericBox txtGravados;
        public NumericBox txtNoGravados;
        public NumericBox txtExcentos;
        private Label lblGravados;
        private Label lblNoGravados;
        private Label Exentos;
        public TextBox txtIdentificacionCliente;
        public TextBox txtNombreCliente;
        private Label label15;
        private Label label16;
        private Button btnBuscarCliente;
        public ComboBox cboFormasPago;
        private Label label17;
        public TextBox txtCodigoVendedor;
        private Button btnBuscarVendedor;
        public TextBox txtNombreVendedor;
        private Label label18;
        public ComboBox cboTiposMetodoPago;
        private Label label4;
    }
}
