namespace Ixmezo.Winforms.Ventas
{
    partial class frmConsultaTurnosVenta
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleHeader = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleStatus = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleFechaAnulacion = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleFecha = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1fecha = new System.Windows.Forms.DataGridViewCellStyle();
            cboPuntosVenta = new Ixmezo.Winforms.Controles.ComboBox();
            label1 = new Ixmezo.Winforms.Controles.Label();
            label2 = new Ixmezo.Winforms.Controles.Label();
            cboUsuarios = new Ixmezo.Winforms.Controles.ComboBox();
            label3 = new Ixmezo.Winforms.Controles.Label();
            cboEstado = new Ixmezo.Winforms.Controles.ComboBox();
            btnGenerar = new Ixmezo.Winforms.Controles.Button();
            contextMenu = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            imprimirToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            verArqueoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            label4 = new Ixmezo.Winforms.Controles.Label();
            label5 = new Ixmezo.Winforms.Controles.Label();
            txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcCodigoPuntoVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombrePuntoVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcFechaCierre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcFechaHasta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            grpfechas.SuspendLayout();
            SuspendLayout();
            // 
            // cboPuntosVenta
            // 
            cboPuntosVenta.AutoTab = false;
            cboPuntosVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPuntosVenta.FormattingEnabled = true;
            cboPuntosVenta.Location = new System.Drawing.Point(6, 62);
            cboPuntosVenta.Name = "cboPuntosVenta";
            cboPuntosVenta.Size = new System.Drawing.Size(157, 21);
            cboPuntosVenta.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 13);
            label1.TabIndex = 1;
            label1.Text = "Puntos Venta:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(169, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 69;
            label2.Text = "Usuarios:";
            // 
            // cboUsuarios
            // 
            cboUsuarios.AutoTab = false;
            cboUsuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUsuarios.FormattingEnabled = true;
            cboUsuarios.Location = new System.Drawing.Point(169, 62);
            cboUsuarios.Name = "cboUsuarios";
            cboUsuarios.Size = new System.Drawing.Size(104, 21);
            cboUsuarios.TabIndex = 68;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(279, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 71;
            label3.Text = "Estado:";
            // 
            // cboEstado
            // 
            cboEstado.AutoTab = false;
            cboEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEstado.FormattingEnabled = true;
            cboEstado.Items.AddRange(new object[] { "Abierto", "Cerrado", "Todos" });
            cboEstado.Location = new System.Drawing.Point(279, 62);
            cboEstado.Name = "cboEstado";
            cboEstado.Size = new System.Drawing.Size(104, 21);
            cboEstado.TabIndex = 70;
            // 
            // btnGenerar
            // 
            btnGenerar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnGenerar.Location = new System.Drawing.Point(604, 289);
            btnGenerar.Name = "btnGenerar";
            btnGenerar.Size = new System.Drawing.Size(80, 25);
            btnGenerar.TabIndex = 72;
            btnGenerar.Text = "&Consultar";
            btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnGenerar.UseVisualStyleBackColor = true;
            btnGenerar.Click += BtnGenerarClick;
            // 
            // contextMenu
            // 
            contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { imprimirToolStripMenuItem, verArqueoToolStripMenuItem });
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new System.Drawing.Size(134, 48);
            // 
            // imprimirToolStripMenuItem
            // 
            imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            imprimirToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            imprimirToolStripMenuItem.Text = "&Imprimir";
            imprimirToolStripMenuItem.Click += new System.EventHandler(imprimirToolStripMenuItem_Click);
            // 
            // verArqueoToolStripMenuItem
            // 
            verArqueoToolStripMenuItem.Name = "verArqueoToolStripMenuItem";
            verArqueoToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            verArqueoToolStripMenuItem.Text = "&Ver Arqueo";
            verArqueoToolStripMenuItem.Click += new System.EventHandler(verArqueoToolStripMenuItem_Click);
            // 
            // grdDetalle
            // 
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyleHeader.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyleHeader.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyleHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyleHeader.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyleHeader.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyleHeader.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyleHeader.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyleHeader;
            grdDetalle.ColumnHeadersHeight = 35;
            grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grcNumero, grcCodigoPuntoVenta, grcNombrePuntoVenta, grcFechaCierre, grcFechaHasta, grcEstado });
            grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            grdDetalle.Location = new System.Drawing.Point(-1, 89);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdDetalle.RowTemplate.Height = 22;
            grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.Size = new System.Drawing.Size(695, 190);
            grdDetalle.TabIndex = 67;
            grdDetalle.CellContentClick += grdDetalle_CellContentClick;
            grdDetalle.CellContextMenuStripNeeded += grdDetalle_CellContextMenuStripNeeded;
            grdDetalle.CellDoubleClick += grdDetalle_CellDoubleClick;
            // 
            // grpfechas
            // 
            grpfechas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpfechas.Controls.Add(label4);
            grpfechas.Controls.Add(label5);
            grpfechas.Controls.Add(txtFechaHasta);
            grpfechas.Controls.Add(txtFechaDesde);
            grpfechas.ForeColor = System.Drawing.SystemColors.ControlText;
            grpfechas.Location = new System.Drawing.Point(418, 12);
            grpfechas.Name = "grpfechas";
            grpfechas.Size = new System.Drawing.Size(266, 71);
            grpfechas.TabIndex = 74;
            grpfechas.TabStop = false;
            grpfechas.Text = "Rango de Fechas de Inicio";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(135, 36);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(38, 13);
            label4.TabIndex = 62;
            label4.Text = "Hasta:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 36);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 13);
            label5.TabIndex = 61;
            label5.Text = "Desde:";
            // 
            // txtFechaHasta
            // 
            txtFechaHasta.AutoSelectText = true;
            txtFechaHasta.AutoTab = true;
            txtFechaHasta.BackColor = System.Drawing.Color.White;
            txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            txtFechaHasta.Location = new System.Drawing.Point(176, 31);
            txtFechaHasta.Mask = "00/00/0000";
            txtFechaHasta.Name = "txtFechaHasta";
            txtFechaHasta.PromptChar = ' ';
            txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            txtFechaHasta.TabIndex = 1;
            txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFechaDesde
            // 
            txtFechaDesde.AutoSelectText = true;
            txtFechaDesde.AutoTab = true;
            txtFechaDesde.BackColor = System.Drawing.Color.White;
            txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            txtFechaDesde.Location = new System.Drawing.Point(53, 31);
            txtFechaDesde.Mask = "00/00/0000";
            txtFechaDesde.Name = "txtFechaDesde";
            txtFechaDesde.PromptChar = ' ';
            txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            txtFechaDesde.TabIndex = 0;
            txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grcNumero
            // 
            grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyleStatus.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grcNumero.DefaultCellStyle = dataGridViewCellStyleStatus;
            grcNumero.FillWeight = 70F;
            grcNumero.HeaderText = "Número Turno";
            grcNumero.Name = "grcNumero";
            grcNumero.ReadOnly = true;
            grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCodigoPuntoVenta
            // 
            grcCodigoPuntoVenta.DataPropertyName = "CodigoPuntoVenta";
            dataGridViewCellStyleFechaAnulacion.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grcCodigoPuntoVenta.DefaultCellStyle = dataGridViewCellStyleFechaAnulacion;
            grcCodigoPuntoVenta.FillWeight = 60F;
            grcCodigoPuntoVenta.HeaderText = "Cod./Pto Vta.";
            grcCodigoPuntoVenta.Name = "grcCodigoPuntoVenta";
            grcCodigoPuntoVenta.ReadOnly = true;
            grcCodigoPuntoVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombrePuntoVenta
            // 
            grcNombrePuntoVenta.DataPropertyName = "NombrePuntoVenta";
            grcNombrePuntoVenta.HeaderText = "Punto de Venta";
            grcNombrePuntoVenta.Name = "grcNombrePuntoVenta";
            grcNombrePuntoVenta.ReadOnly = true;
            grcNombrePuntoVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaCierre
            // 
            grcFechaCierre.DataPropertyName = "FechaDesde";
            dataGridViewCellStyleFecha.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleFecha.Format = "G";
            dataGridViewCellStyleFecha.NullValue = null;
            grcFechaCierre.DefaultCellStyle = dataGridViewCellStyleFecha;
            grcFechaCierre.FillWeight = 120F;
            grcFechaCierre.HeaderText = "Fecha Desde";
            grcFechaCierre.Name = "grcFechaCierre";
            grcFechaCierre.ReadOnly = true;
            grcFechaCierre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaHasta
            // 
            grcFechaHasta.DataPropertyName = "FechaHasta";
            dataGridViewCellStyle1fecha.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1fecha.Format = "G";
            grcFechaHasta.DefaultCellStyle = dataGridViewCellStyle1fecha;
            grcFechaHasta.FillWeight = 120F;
            grcFechaHasta.HeaderText = "Fecha Hasta";
            grcFechaHasta.Name = "grcFechaHasta";
            grcFechaHasta.ReadOnly = true;
            grcFechaHasta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcEstado
            // 
            grcEstado.DataPropertyName = "Estado";
            grcEstado.FillWeight = 70F;
            grcEstado.HeaderText = "Estado";
            grcEstado.Name = "grcEstado";
            grcEstado.ReadOnly = true;
            grcEstado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmConsultaTurnosVenta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(693, 322);
            Controls.Add(grpfechas);
            Controls.Add(btnGenerar);
            Controls.Add(label3);
            Controls.Add(cboEstado);
            Controls.Add(grdDetalle);
            Controls.Add(label2);
            Controls.Add(cboUsuarios);
            Controls.Add(label1);
            Controls.Add(cboPuntosVenta);
            Name = "frmConsultaTurnosVenta";
            TabText = "Turnos de Venta";
            Text = "Turnos de Venta";
            contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            grpfechas.ResumeLayout(false);
            grpfechas.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboEstado;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.ComboBox cboUsuarios;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosVenta;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenu;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem imprimirToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem verArqueoToolStripMenuItem;
        public System.Collections.Generic.List<Ixmezo.Clases.ConsultaTurnosVenta> _Detalle = new System.Collections.Generic.List<Ixmezo.Clases.ConsultaTurnosVenta>();
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoPuntoVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePuntoVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaCierre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaHasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstado;
    }
}
