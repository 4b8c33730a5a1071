using Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionCuentasEnlace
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionCuentasEnlace));
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcDescripcion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCodigoCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDebito = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcCredito = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcContabilizar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grcOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.agregarCuentaToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.cmbProcesos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.pnlCuentas = new Ixmezo.Winforms.Controles.Panel();
            this.grdCuentas = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoCuentaContable_ = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable_ = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCuenta = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitarCuenta = new Ixmezo.Winforms.Controles.Button();
            this.cmbModulos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.txtTipoComprobanteDiario = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.pnlCuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcDescripcion,
            this.grcCodigoCuentaContable,
            this.grcNombreCuentaContable,
            this.grcDebito,
            this.grcCredito,
            this.grcContabilizar,
            this.grcOrden});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 92);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(820, 230);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdDetalle_CellMouseDoubleClick);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcDescripcion
            // 
            this.grcDescripcion.DataPropertyName = "Descripcion";
            this.grcDescripcion.FillWeight = 225F;
            this.grcDescripcion.HeaderText = "Descripcion";
            this.grcDescripcion.Name = "grcDescripcion";
            this.grcDescripcion.ReadOnly = true;
            this.grcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCodigoCuentaContable
            // 
            this.grcCodigoCuentaContable.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigoCuentaContable.FillWeight = 80F;
            this.grcCodigoCuentaContable.HeaderText = "Codigo de la Cuenta";
            this.grcCodigoCuentaContable.Name = "grcCodigoCuentaContable";
            this.grcCodigoCuentaContable.ReadOnly = true;
            this.grcCodigoCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable.FillWeight = 175F;
            this.grcNombreCuentaContable.HeaderText = "Nombre de la Cuenta";
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            this.grcNombreCuentaContable.ReadOnly = true;
            this.grcNombreCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcDebito
            // 
            this.grcDebito.DataPropertyName = "Debito";
            this.grcDebito.FalseValue = "";
            this.grcDebito.FillWeight = 40F;
            this.grcDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grcDebito.HeaderText = "Debito";
            this.grcDebito.IndeterminateValue = "";
            this.grcDebito.Name = "grcDebito";
            this.grcDebito.ReadOnly = true;
            this.grcDebito.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcDebito.TrueValue = "";
            // 
            // grcCredito
            // 
            this.grcCredito.DataPropertyName = "credito";
            this.grcCredito.FalseValue = "0";
            this.grcCredito.FillWeight = 40F;
            this.grcCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grcCredito.HeaderText = "Credito";
            this.grcCredito.Name = "grcCredito";
            this.grcCredito.ReadOnly = true;
            this.grcCredito.TrueValue = "1";
            // 
            // grcContabilizar
            // 
            this.grcContabilizar.DataPropertyName = "Contabilizar";
            this.grcContabilizar.FillWeight = 50F;
            this.grcContabilizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grcContabilizar.HeaderText = "Contabilizar";
            this.grcContabilizar.Name = "grcContabilizar";
            this.grcContabilizar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // grcOrden
            // 
            this.grcOrden.DataPropertyName = "orden";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcOrden.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcOrden.FillWeight = 30F;
            this.grcOrden.HeaderText = "Orden";
            this.grcOrden.Name = "grcOrden";
            this.grcOrden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarCuentaToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(158, 26);
            // 
            // agregarCuentaToolStripMenuItem
            // 
            this.agregarCuentaToolStripMenuItem.Name = "agregarCuentaToolStripMenuItem";
            this.agregarCuentaToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.agregarCuentaToolStripMenuItem.Text = "&Agregar Cuenta";
            this.agregarCuentaToolStripMenuItem.Click += new System.EventHandler(this.tsiAgregarCuenta_Click);
            // 
            // cmbProcesos
            // 
            this.cmbProcesos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProcesos.AutoTab = false;
            this.cmbProcesos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcesos.FormattingEnabled = true;
            this.cmbProcesos.Location = new System.Drawing.Point(594, 39);
            this.cmbProcesos.Name = "cmbProcesos";
            this.cmbProcesos.Size = new System.Drawing.Size(218, 21);
            this.cmbProcesos.TabIndex = 0;
            this.cmbProcesos.TabStop = false;
            this.cmbProcesos.SelectedIndexChanged += new System.EventHandler(this.cmbProcesos_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(429, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Tipo Comprobante de Diario:";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAceptar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnAceptar.Location = new System.Drawing.Point(648, 379);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 106;
            this.btnAceptar.Text = "&Guardar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlCuentas
            // 
            this.pnlCuentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCuentas.Controls.Add(this.grdCuentas);
            this.pnlCuentas.Location = new System.Drawing.Point(12, 127);
            this.pnlCuentas.Name = "pnlCuentas";
            this.pnlCuentas.Size = new System.Drawing.Size(489, 110);
            this.pnlCuentas.TabIndex = 108;
            this.pnlCuentas.Visible = false;
            // 
            // grdCuentas
            // 
            this.grdCuentas.AllowUserToAddRows = false;
            this.grdCuentas.AllowUserToDeleteRows = false;
            this.grdCuentas.AllowUserToResizeColumns = false;
            this.grdCuentas.AllowUserToResizeRows = false;
            this.grdCuentas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdCuentas.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdCuentas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCuentas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdCuentas.ColumnHeadersHeight = 22;
            this.grdCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoCuentaContable_,
            this.grcNombreCuentaContable_});
            this.grdCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCuentas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdCuentas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdCuentas.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdCuentas.Location = new System.Drawing.Point(0, 0);
            this.grdCuentas.MultiSelect = false;
            this.grdCuentas.Name = "grdCuentas";
            this.grdCuentas.RowHeadersVisible = false;
            this.grdCuentas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdCuentas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdCuentas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCuentas.ShowCellToolTips = false;
            this.grdCuentas.Size = new System.Drawing.Size(487, 108);
            this.grdCuentas.TabIndex = 31;
            this.grdCuentas.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdCuentas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdCuentas.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdCuentas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseDoubleClick);
            // 
            // grcCodigoCuentaContable_
            // 
            this.grcCodigoCuentaContable_.DataPropertyName = "CodigoCuentaContable";
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Teal;
            this.grcCodigoCuentaContable_.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCodigoCuentaContable_.FillWeight = 120F;
            this.grcCodigoCuentaContable_.HeaderText = "Codigo";
            this.grcCodigoCuentaContable_.Name = "grcCodigoCuentaContable_";
            this.grcCodigoCuentaContable_.ReadOnly = true;
            this.grcCodigoCuentaContable_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreCuentaContable_
            // 
            this.grcNombreCuentaContable_.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable_.FillWeight = 367F;
            this.grcNombreCuentaContable_.HeaderText = "Descripción";
            this.grcNombreCuentaContable_.Name = "grcNombreCuentaContable_";
            this.grcNombreCuentaContable_.ReadOnly = true;
            this.grcNombreCuentaContable_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(403, 28);
            this.label2.TabIndex = 111;
            this.label2.Text = "Esta ventana le permite Configurar enlaces de Cuentas Contables del sistema.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 110;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Cuentas de Enlace";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Location = new System.Drawing.Point(734, 379);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 112;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(4, 328);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.Size = new System.Drawing.Size(809, 42);
            this.txtNotas.TabIndex = 114;
            // 
            // btnBuscarCuenta
            // 
            this.btnBuscarCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscarCuenta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBuscarCuenta.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarCuenta.Location = new System.Drawing.Point(4, 379);
            this.btnBuscarCuenta.Name = "btnBuscarCuenta";
            this.btnBuscarCuenta.Size = new System.Drawing.Size(116, 25);
            this.btnBuscarCuenta.TabIndex = 115;
            this.btnBuscarCuenta.Text = "&Buscar Cuenta";
            this.btnBuscarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscarCuenta.UseVisualStyleBackColor = true;
            this.btnBuscarCuenta.Click += new System.EventHandler(this.btnBuscarCuenta_Click);
            // 
            // btnQuitarCuenta
            // 
            this.btnQuitarCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuitarCuenta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuitarCuenta.Location = new System.Drawing.Point(126, 379);
            this.btnQuitarCuenta.Name = "btnQuitarCuenta";
            this.btnQuitarCuenta.Size = new System.Drawing.Size(116, 25);
            this.btnQuitarCuenta.TabIndex = 116;
            this.btnQuitarCuenta.Text = "&Quitar Cuenta";
            this.btnQuitarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuitarCuenta.UseVisualStyleBackColor = true;
            this.btnQuitarCuenta.Click += new System.EventHandler(this.btnQuitarCuenta_Click);
            // 
            // cmbModulos
            // 
            this.cmbModulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModulos.AutoTab = false;
            this.cmbModulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModulos.FormattingEnabled = true;
            this.cmbModulos.Location = new System.Drawing.Point(625, 13);
            this.cmbModulos.Name = "cmbModulos";
            this.cmbModulos.Size = new System.Drawing.Size(187, 21);
            this.cmbModulos.TabIndex = 121;
            this.cmbModulos.TabStop = false;
            this.cmbModulos.SelectionChangeCommitted += new System.EventHandler(this.cmbModulos_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(574, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 122;
            this.label4.Text = "Módulo:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(539, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 123;
            this.label5.Text = "Proceso:";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Descripcion";
            this.dataGridViewTextBoxColumn1.FillWeight = 225F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Descripcion";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 288;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "CodigoCuentaContable";
            this.dataGridViewTextBoxColumn2.FillWeight = 80F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Codigo de la Cuenta";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 102;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreCuentaContable";
            this.dataGridViewTextBoxColumn3.FillWeight = 175F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nombre de la Cuenta";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 224;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "orden";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn4.FillWeight = 30F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Orden";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 38;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CodigoCuentaContable";
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn5.FillWeight = 120F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NombreCuentaContable";
            this.dataGridViewTextBoxColumn6.FillWeight = 367F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 366;
            // 
            // txtTipoComprobanteDiario
            // 
            this.txtTipoComprobanteDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoComprobanteDiario.BackColor = System.Drawing.SystemColors.Info;
            this.txtTipoComprobanteDiario.Location = new System.Drawing.Point(577, 66);
            this.txtTipoComprobanteDiario.Name = "txtTipoComprobanteDiario";
            this.txtTipoComprobanteDiario.ReadOnly = true;
            this.txtTipoComprobanteDiario.Size = new System.Drawing.Size(235, 20);
            this.txtTipoComprobanteDiario.TabIndex = 280;
            // 
            // frmEdicionCuentasEnlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 412);
            this.Controls.Add(this.pnlCuentas);
            this.Controls.Add(this.txtTipoComprobanteDiario);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbModulos);
            this.Controls.Add(this.cmbProcesos);
            this.Controls.Add(this.btnQuitarCuenta);
            this.Controls.Add(this.btnBuscarCuenta);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionCuentasEnlace";
            this.TabText = "Cuentas de Enlace";
            this.Text = "Cuentas de Enlace";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlCuentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DataGridViewEdicion grdDetalle;
        private PictureBox pictureBox1;
        private Label label1;
        private Button btnAceptar;
        private ComboBox cmbProcesos;
        private Label label3;
        private DataGridViewEdicion grdCuentas;
        private Panel pnlCuentas;
        private Label label2;
        private Button btnCancelar;
        private TextBox txtNotas;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem agregarCuentaToolStripMenuItem;
        private Button btnBuscarCuenta;
        private Button btnQuitarCuenta;
        private ComboBox cmbModulos;
        private Label label4;
        private Label label5;
        private DataGridViewTextBoxColumn grcCodigoCuentaContable_;
        private DataGridViewTextBoxColumn grcNombreCuentaContable_;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TextBox txtTipoComprobanteDiario;
        private DataGridViewTextBoxColumn grcDescripcion;
        private DataGridViewTextBoxColumn grcCodigoCuentaContable;
        private DataGridViewTextBoxColumn grcNombreCuentaContable;
        private DataGridViewCheckBoxColumn grcDebito;
        private DataGridViewCheckBoxColumn grcCredito;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcContabilizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrden;


    }
}
