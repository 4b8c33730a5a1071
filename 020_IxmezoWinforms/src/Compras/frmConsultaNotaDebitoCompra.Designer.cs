namespace Ixmezo.Winforms.Compras
{
    partial class frmConsultaNotaDebitoCompra
    {
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mostrarSeriesDeProducto;
        private Ixmezo.Winforms.Controles.TextBox textBox1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Button btnDown;
        private Ixmezo.Winforms.Controles.Button btnUp;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label txtFecha;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtPorcentajeImpuesto;
        public Ixmezo.Winforms.Controles.Label txtPorcentajeDescuento;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditoria;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagar;
        private Ixmezo.Winforms.Controles.Button btnOpciones;
        private Ixmezo.Entidades.Parametro _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        public Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label txtConcepto;
        private Ixmezo.Winforms.Controles.Label label4;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiario;
        private System.Windows.Forms.ToolStripMenuItem mnuCompra;
        private System.Windows.Forms.ToolStripMenuItem mnuProveedor;
        private System.Windows.Forms.ToolStripMenuItem mnuContabilizar;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurar;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroReferencia;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoCuentaContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreCuentaContable;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDebe;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcHaber;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaNotaDebitoCompra));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBox1 = new Ixmezo.Winforms.Controles.TextBox();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mostrarSeriesDeProducto = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFecha = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.txtNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentos = new Ixmezo.Winforms.Controles.Label();
            this.txtImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.lblDescuento = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeDescuento = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContabilizar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroCompra = new Ixmezo.Winforms.Controles.TextBox();
            this.grcCodigoCuentaContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDebe = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcHaber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AutoTab = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(-1, 329);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(795, 20);
            this.textBox1.TabIndex = 66;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mostrarSeriesDeProducto});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(216, 26);
            // 
            // mostrarSeriesDeProducto
            // 
            this.mostrarSeriesDeProducto.Name = "mostrarSeriesDeProducto";
            this.mostrarSeriesDeProducto.Size = new System.Drawing.Size(215, 22);
            this.mostrarSeriesDeProducto.Text = "Mostrar series de producto";
            this.mostrarSeriesDeProducto.Click += new System.EventHandler(this.tsiMostrarSeriesDeProducto_Click);
            // 
            // txtFecha
            // 
            this.txtFecha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFecha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(657, 8);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.txtFecha.Size = new System.Drawing.Size(93, 20);
            this.txtFecha.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(611, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 92;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
            this.btnDown.Location = new System.Drawing.Point(756, 28);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 103;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
            this.btnUp.Location = new System.Drawing.Point(756, 2);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 102;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtNoGravados.BackColor = System.Drawing.Color.White;
            this.txtNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.Location = new System.Drawing.Point(255, 409);
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtNoGravados.TabIndex = 229;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(255, 393);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(66, 13);
            this.lblNoGravados.TabIndex = 228;
            this.lblNoGravados.Text = "Subtotal 0%:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtGravados.BackColor = System.Drawing.Color.White;
            this.txtGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.Location = new System.Drawing.Point(169, 409);
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.Size = new System.Drawing.Size(80, 20);
            this.txtGravados.TabIndex = 227;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(169, 393);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(60, 13);
            this.lblGravados.TabIndex = 226;
            this.lblGravados.Text = "Subtotal %:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtSubtotal.BackColor = System.Drawing.Color.White;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(478, 409);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubtotal.TabIndex = 225;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(478, 394);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 224;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescuentos.BackColor = System.Drawing.Color.White;
            this.txtDescuentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentos.Location = new System.Drawing.Point(393, 409);
            this.txtDescuentos.Name = "txtDescuentos";
            this.txtDescuentos.Size = new System.Drawing.Size(80, 20);
            this.txtDescuentos.TabIndex = 221;
            this.txtDescuentos.Text = "0.00";
            this.txtDescuentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtImpuesto.BackColor = System.Drawing.Color.White;
            this.txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtImpuesto.Location = new System.Drawing.Point(616, 409);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.Size = new System.Drawing.Size(80, 20);
            this.txtImpuesto.TabIndex = 222;
            this.txtImpuesto.Text = "0.00";
            this.txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotal.BackColor = System.Drawing.Color.White;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(701, 409);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 220;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescuento
            // 
            this.lblDescuento.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuento.Location = new System.Drawing.Point(393, 393);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(67, 13);
            this.lblDescuento.TabIndex = 219;
            this.lblDescuento.Text = "Descuentos:";
            this.lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(701, 394);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 218;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(616, 394);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 223;
            this.label23.Text = "Impuesto:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPorcentajeImpuesto
            // 
            this.txtPorcentajeImpuesto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPorcentajeImpuesto.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPorcentajeImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeImpuesto.Location = new System.Drawing.Point(564, 409);
            this.txtPorcentajeImpuesto.Name = "txtPorcentajeImpuesto";
            this.txtPorcentajeImpuesto.Size = new System.Drawing.Size(48, 20);
            this.txtPorcentajeImpuesto.TabIndex = 231;
            this.txtPorcentajeImpuesto.Text = "0.00";
            this.txtPorcentajeImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPorcentajeDescuento
            // 
            this.txtPorcentajeDescuento.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPorcentajeDescuento.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeDescuento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPorcentajeDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeDescuento.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeDescuento.Location = new System.Drawing.Point(341, 409);
            this.txtPorcentajeDescuento.Name = "txtPorcentajeDescuento";
            this.txtPorcentajeDescuento.Size = new System.Drawing.Size(48, 20);
            this.txtPorcentajeDescuento.TabIndex = 230;
            this.txtPorcentajeDescuento.Text = "0.00";
            this.txtPorcentajeDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(43, 356);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 234;
            this.txtNotas.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 358);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 235;
            this.label1.Text = "Notas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoCuentaContable,
            this.grcNombreCuentaContable,
            this.grcConcepto,
            this.grcDebe,
            this.grcHaber});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 92);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 50;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 236);
            this.grdDetalle.TabIndex = 239;
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuCompra,
            this.mnuProveedor,
            this.mnuCuentasPorPagar,
            this.mnuComprobanteDiario,
            this.mnuContabilizar,
            this.mnuAnular,
            this.mnuRestaurar});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(199, 202);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(198, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(198, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuCompra
            // 
            this.mnuCompra.Name = "mnuCompra";
            this.mnuCompra.Size = new System.Drawing.Size(198, 22);
            this.mnuCompra.Text = "Compra";
            this.mnuCompra.Click += new System.EventHandler(this.mnuCompra_Click);
            // 
            // mnuProveedor
            // 
            this.mnuProveedor.Name = "mnuProveedor";
            this.mnuProveedor.Size = new System.Drawing.Size(198, 22);
            this.mnuProveedor.Text = "Proveedor";
            this.mnuProveedor.Click += new System.EventHandler(this.mnuProveedor_Click);
            // 
            // mnuCuentasPorPagar
            // 
            this.mnuCuentasPorPagar.Name = "mnuCuentasPorPagar";
            this.mnuCuentasPorPagar.Size = new System.Drawing.Size(198, 22);
            this.mnuCuentasPorPagar.Text = "Cuentas Por &Pagar";
            this.mnuCuentasPorPagar.Click += new System.EventHandler(this.mnuCuentasPorPagar_Click);
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiario.Text = "Comprobante de &Diario";
            this.mnuComprobanteDiario.Click += new System.EventHandler(this.mnuComprobanteDiario_Click);
            // 
            // mnuContabilizar
            // 
            this.mnuContabilizar.Name = "mnuContabilizar";
            this.mnuContabilizar.Size = new System.Drawing.Size(198, 22);
            this.mnuContabilizar.Text = "Contabilizar";
            this.mnuContabilizar.Click += new System.EventHandler(this.mnuContabilizar_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(198, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuRestaurar
            // 
            this.mnuRestaurar.Name = "mnuRestaurar";
            this.mnuRestaurar.Size = new System.Drawing.Size(198, 22);
            this.mnuRestaurar.Text = "Restaurar";
            this.mnuRestaurar.Visible = false;
            this.mnuRestaurar.Click += new System.EventHandler(this.mnuRestaurar_Click);
            // 
            // btnOpciones
            // 
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.Location = new System.Drawing.Point(8, 404);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 252;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AcceptsReturn = true;
            this.txtSerie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSerie.AutoTab = false;
            this.txtSerie.BackColor = System.Drawing.Color.White;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.ForeColor = System.Drawing.Color.Black;
            this.txtSerie.Location = new System.Drawing.Point(426, 8);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(53, 20);
            this.txtSerie.TabIndex = 291;
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.Location = new System.Drawing.Point(534, 8);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(70, 20);
            this.txtNumero.TabIndex = 292;
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(388, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 294;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencia.Location = new System.Drawing.Point(483, 11);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(47, 13);
            this.lblReferencia.TabIndex = 293;
            this.lblReferencia.Text = "Número:";
            this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(314, 33);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(105, 20);
            this.txtIdentificacion.TabIndex = 304;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(236, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 303;
            this.label3.Text = "Identificación:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(476, 33);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(274, 20);
            this.txtNombreProveedor.TabIndex = 301;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(424, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 300;
            this.label8.Text = "Nombre:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(561, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 298;
            this.label7.Text = "Número Compra:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtConcepto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(81, 58);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.txtConcepto.Size = new System.Drawing.Size(474, 20);
            this.txtConcepto.TabIndex = 297;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(22, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 296;
            this.label4.Text = "Concepto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 305;
            this.label9.Text = "Número Referencia:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroReferencia
            // 
            this.txtNumeroReferencia.AcceptsReturn = true;
            this.txtNumeroReferencia.AutoTab = false;
            this.txtNumeroReferencia.BackColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroReferencia.Location = new System.Drawing.Point(113, 33);
            this.txtNumeroReferencia.Name = "txtNumeroReferencia";
            this.txtNumeroReferencia.ReadOnly = true;
            this.txtNumeroReferencia.Size = new System.Drawing.Size(116, 20);
            this.txtNumeroReferencia.TabIndex = 306;
            this.txtNumeroReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroCompra
            // 
            this.txtNumeroCompra.AcceptsReturn = true;
            this.txtNumeroCompra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNumeroCompra.AutoTab = false;
            this.txtNumeroCompra.BackColor = System.Drawing.Color.White;
            this.txtNumeroCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroCompra.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroCompra.Location = new System.Drawing.Point(653, 58);
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.ReadOnly = true;
            this.txtNumeroCompra.Size = new System.Drawing.Size(128, 20);
            this.txtNumeroCompra.TabIndex = 307;
            this.txtNumeroCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grcCodigoCuentaContable
            // 
            this.grcCodigoCuentaContable.DataPropertyName = "CodigoCuentaContable";
            this.grcCodigoCuentaContable.FillWeight = 80F;
            this.grcCodigoCuentaContable.HeaderText = "Código Cuenta Contable";
            this.grcCodigoCuentaContable.Name = "grcCodigoCuentaContable";
            this.grcCodigoCuentaContable.ReadOnly = true;
            this.grcCodigoCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoCuentaContable.Width = 115;
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable.FillWeight = 200F;
            this.grcNombreCuentaContable.HeaderText = "Nombre Cuenta Contable";
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            this.grcNombreCuentaContable.ReadOnly = true;
            this.grcNombreCuentaContable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreCuentaContable.Width = 119;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 200F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.grcDebe.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcDebe.FillWeight = 50F;
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.Name = "grcDebe";
            this.grcDebe.ReadOnly = true;
            this.grcDebe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcDebe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDebe.Width = 39;
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "Haber";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcHaber.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.Name = "grcHaber";
            this.grcHaber.ReadOnly = true;
            this.grcHaber.Width = 61;
            // 
            // frmConsultaNotaDebitoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtNumeroCompra);
            this.Controls.Add(this.txtNumeroReferencia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPorcentajeImpuesto);
            this.Controls.Add(this.txtPorcentajeDescuento);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtDescuentos);
            this.Controls.Add(this.txtImpuesto);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblDescuento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmConsultaNotaDebitoCompra";
            this.Text = "Consulta de Nota de Débito Nº.:";
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
