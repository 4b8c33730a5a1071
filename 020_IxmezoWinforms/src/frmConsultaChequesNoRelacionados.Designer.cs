namespace Ixmezo.Winforms
{
    partial class frmConsultaChequesNoRelacionados
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoColumnas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoFilas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFechaEmision = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloFechaVencimiento = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloMonto = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmConsultaChequesNoRelacionados ) );
            this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTitular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtFechaVencimiento = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtMonto = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtBanco = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtTitular = new Ixmezo.Winforms.Controles.RadioButton();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.grdDetallePago ) ).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDetallePago
            // 
            this.grdDetallePago.AllowUserToAddRows = false;
            this.grdDetallePago.AllowUserToDeleteRows = false;
            this.grdDetallePago.AllowUserToResizeColumns = false;
            this.grdDetallePago.AllowUserToResizeRows = false;
            this.grdDetallePago.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.grdDetallePago.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetallePago.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetallePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            estiloEncabezadoColumnas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoColumnas.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezadoColumnas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePago.ColumnHeadersDefaultCellStyle = estiloEncabezadoColumnas;
            this.grdDetallePago.ColumnHeadersHeight = 22;
            this.grdDetallePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetallePago.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado,
            this.grcFechaEmisionPago,
            this.grcFechaVencimiento,
            this.grcCocneptoPago,
            this.grcCuentaCorrientePago,
            this.grcNumeroDocumentoPago,
            this.grcMontoPago,
            this.grcTitular} );
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = System.Drawing.SystemColors.Window;
            estiloCeldas.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            estiloCeldas.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCeldas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetallePago.DefaultCellStyle = estiloCeldas;
            this.grdDetallePago.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetallePago.GridColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ) );
            this.grdDetallePago.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetallePago.Location = new System.Drawing.Point( 1, 62 );
            this.grdDetallePago.MultiSelect = false;
            this.grdDetallePago.Name = "grdDetallePago";
            estiloEncabezadoFilas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFilas.BackColor = System.Drawing.SystemColors.Control;
            estiloEncabezadoFilas.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            estiloEncabezadoFilas.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloEncabezadoFilas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloEncabezadoFilas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloEncabezadoFilas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePago.RowHeadersDefaultCellStyle = estiloEncabezadoFilas;
            this.grdDetallePago.RowHeadersVisible = false;
            this.grdDetallePago.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 241 ) ) ) ), ( ( int ) ( ( ( byte ) ( 150 ) ) ) ) );
            this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetallePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetallePago.ShowCellToolTips = false;
            this.grdDetallePago.Size = new System.Drawing.Size( 772, 159 );
            this.grdDetallePago.TabIndex = 298;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // grcFechaEmisionPago
            // 
            this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
            estiloFechaEmision.Format = "d";
            this.grcFechaEmisionPago.DefaultCellStyle = estiloFechaEmision;
            this.grcFechaEmisionPago.FillWeight = 76F;
            this.grcFechaEmisionPago.HeaderText = "Fecha";
            this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
            this.grcFechaEmisionPago.ReadOnly = true;
            this.grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmisionPago.Width = 43;
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "FechaVencimiento";
            estiloFechaVencimiento.Format = "d";
            this.grcFechaVencimiento.DefaultCellStyle = estiloFechaVencimiento;
            this.grcFechaVencimiento.HeaderText = "Vence";
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            this.grcFechaVencimiento.Width = 63;
            // 
            // grcCocneptoPago
            // 
            this.grcCocneptoPago.DataPropertyName = "NombreBanco";
            this.grcCocneptoPago.HeaderText = "Banco";
            this.grcCocneptoPago.Name = "grcCocneptoPago";
            this.grcCocneptoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCocneptoPago.Width = 44;
            // 
            // grcCuentaCorrientePago
            // 
            this.grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
            this.grcCuentaCorrientePago.FillWeight = 80F;
            this.grcCuentaCorrientePago.HeaderText = "Cuenta Corriente";
            this.grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
            this.grcCuentaCorrientePago.ReadOnly = true;
            this.grcCuentaCorrientePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCuentaCorrientePago.Visible = false;
            this.grcCuentaCorrientePago.Width = 92;
            // 
            // grcNumeroDocumentoPago
            // 
            this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumentoPago.FillWeight = 50F;
            this.grcNumeroDocumentoPago.HeaderText = "No. Doc.";
            this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
            this.grcNumeroDocumentoPago.Width = 75;
            // 
            // grcMontoPago
            // 
            this.grcMontoPago.DataPropertyName = "Monto";
            estiloMonto.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloMonto.Format = "N2";
            this.grcMontoPago.DefaultCellStyle = estiloMonto;
            this.grcMontoPago.FillWeight = 70F;
            this.grcMontoPago.HeaderText = "Importe";
            this.grcMontoPago.Name = "grcMontoPago";
            this.grcMontoPago.ReadOnly = true;
            this.grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMontoPago.Width = 48;
            // 
            // grcTitular
            // 
            this.grcTitular.DataPropertyName = "Titular";
            this.grcTitular.HeaderText = "Titular";
            this.grcTitular.Name = "grcTitular";
            this.grcTitular.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTitular.Width = 42;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point( 687, 227 );
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size( 80, 25 );
            this.btnCancelar.TabIndex = 300;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler( this.btnCancelar_Click );
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnAceptar.Location = new System.Drawing.Point( 601, 227 );
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size( 80, 25 );
            this.btnAceptar.TabIndex = 299;
            this.btnAceptar.Text = "&Agregar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler( this.btnAceptar_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBox1.Controls.Add( this.rbtFechaVencimiento );
            this.groupBox1.Controls.Add( this.rbtMonto );
            this.groupBox1.Controls.Add( this.rbtBanco );
            this.groupBox1.Controls.Add( this.rbtTitular );
            this.groupBox1.Location = new System.Drawing.Point( 8, 8 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 758, 48 );
            this.groupBox1.TabIndex = 305;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ordenar por:";
            // 
            // rbtFechaVencimiento
            // 
            this.rbtFechaVencimiento.AutoSize = true;
            this.rbtFechaVencimiento.Checked = true;
            this.rbtFechaVencimiento.Location = new System.Drawing.Point( 20, 19 );
            this.rbtFechaVencimiento.Name = "rbtFechaVencimiento";
            this.rbtFechaVencimiento.Size = new System.Drawing.Size( 116, 17 );
            this.rbtFechaVencimiento.TabIndex = 300;
            this.rbtFechaVencimiento.TabStop = true;
            this.rbtFechaVencimiento.Text = "Fecha Vencimiento";
            this.rbtFechaVencimiento.UseVisualStyleBackColor = true;
            this.rbtFechaVencimiento.CheckedChanged += new System.EventHandler( this.rbtFechaVencimiento_CheckedChanged );
            // 
            // rbtMonto
            // 
            this.rbtMonto.AutoSize = true;
            this.rbtMonto.Location = new System.Drawing.Point( 279, 19 );
            this.rbtMonto.Name = "rbtMonto";
            this.rbtMonto.Size = new System.Drawing.Size( 55, 17 );
            this.rbtMonto.TabIndex = 303;
            this.rbtMonto.Text = "Monto";
            this.rbtMonto.UseVisualStyleBackColor = true;
            this.rbtMonto.CheckedChanged += new System.EventHandler( this.rbtMonto_CheckedChanged );
            // 
            // rbtBanco
            // 
            this.rbtBanco.AutoSize = true;
            this.rbtBanco.Location = new System.Drawing.Point( 147, 19 );
            this.rbtBanco.Name = "rbtBanco";
            this.rbtBanco.Size = new System.Drawing.Size( 56, 17 );
            this.rbtBanco.TabIndex = 301;
            this.rbtBanco.Text = "Banco";
            this.rbtBanco.UseVisualStyleBackColor = true;
            this.rbtBanco.CheckedChanged += new System.EventHandler( this.rbtBanco_CheckedChanged );
            // 
            // rbtTitular
            // 
            this.rbtTitular.AutoSize = true;
            this.rbtTitular.Location = new System.Drawing.Point( 214, 19 );
            this.rbtTitular.Name = "rbtTitular";
            this.rbtTitular.Size = new System.Drawing.Size( 54, 17 );
            this.rbtTitular.TabIndex = 302;
            this.rbtTitular.Text = "Titular";
            this.rbtTitular.UseVisualStyleBackColor = true;
            this.rbtTitular.CheckedChanged += new System.EventHandler( this.rbtTitular_CheckedChanged );
            // 
            // frmConsultaChequesNoRelacionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 774, 261 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.btnCancelar );
            this.Controls.Add( this.btnAceptar );
            this.Controls.Add( this.grdDetallePago );
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = true;
            this.Name = "frmConsultaChequesNoRelacionados";
            this.Text = "Cheques Recibidos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ( ( System.ComponentModel.ISupportInitialize ) ( this.grdDetallePago ) ).EndInit();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.ResumeLayout( false );
        }

        public Ixmezo.Winforms.Controles.DataGridView grdDetallePago;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTitular;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.RadioButton rbtFechaVencimiento;
        private Ixmezo.Winforms.Controles.RadioButton rbtMonto;
        private Ixmezo.Winforms.Controles.RadioButton rbtBanco;
        private Ixmezo.Winforms.Controles.RadioButton rbtTitular;
    }
}
