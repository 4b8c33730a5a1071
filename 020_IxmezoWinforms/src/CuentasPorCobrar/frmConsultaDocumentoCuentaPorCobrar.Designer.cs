namespace Ixmezo.Winforms.CuentasPorCobrar
{
    partial class frmConsultaDocumentoCuentaPorCobrar
    {
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.TextBox txtSerieNumero;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtFechaVencimiento;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.TextBox txtNombreTercero;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.TextBox txtMonto;
        private Ixmezo.Winforms.Controles.TextBox txtPagosAcumulados;
        private Ixmezo.Winforms.Controles.TextBox txtSaldo;
        private Ixmezo.Winforms.Controles.DataGridView grdDetallePagos;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalleFacturasDebitos;
        private Ixmezo.Winforms.Controles.Button btnUp;
        private Ixmezo.Winforms.Controles.Button btnUp2;
        private Ixmezo.Winforms.Controles.Button btnDown;
        private Ixmezo.Winforms.Controles.Button btnDown2;
        private Ixmezo.Winforms.Controles.Button btnOpciones;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnSalir;
        private System.Windows.Forms.ContextMenuStrip mnuOpciones;
        private System.Windows.Forms.ToolStripMenuItem mnuVenta;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuAuditoria;
        private System.Windows.Forms.ToolStripMenuItem mnuComprobanteDiario;
        private System.Windows.Forms.ToolStripMenuItem mnuCorregirSaldo;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurar;
        private System.Windows.Forms.ContextMenuStrip mnuPagos;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarPago;

        /// <summary>
        /// The header of the document in read-only boxes, the payments it received (a debit) and
        /// the debits it paid (a credit), the options menu and the arrows of the list it came from.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuOpciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPagos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            this.txtSerieNumero = Campo("Número:", 10, 10, 150);
            this.txtFechaEmision = Campo("Emisión:", 270, 10, 90);
            this.txtFechaVencimiento = Campo("Vencimiento:", 470, 10, 90);
            this.txtIdentificacion = Campo("Identificación:", 10, 38, 150);
            this.txtNombreTercero = Campo("Nombre:", 270, 38, 290);
            this.txtConcepto = Campo("Concepto:", 10, 66, 550);
            this.txtReferencia = Campo("Referencia:", 10, 94, 550);
            this.txtMonto = Campo("Monto:", 10, 122, 90);
            this.txtPagosAcumulados = Campo("Pagos:", 270, 122, 90);
            this.txtSaldo = Campo("Saldo:", 470, 122, 90);
            this.grdDetallePagos = Grilla(155, this.mnuPagos);
            this.grdDetallePagos.Tag = false;
            this.Shown += (s, e) => this.grdDetallePagos.Tag = true;
            this.grdDetallePagos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePagos_CellDoubleClick);
            this.grdDetallePagos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetallePagos_CellContextMenuStripNeeded);
            this.grdDetallePagos.SelectionChanged += new System.EventHandler(this.grdDetallePagos_SelectionChanged);
            this.grdDetalleFacturasDebitos = Grilla(300, null);
            this.grdDetalleFacturasDebitos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleFacturasDebitos_CellDoubleClick);
            this.grdDetalleFacturasDebitos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleFacturasDebitos_CellContextMenuStripNeeded);
            this.btnUp = Boton("▲", 10, this.btnUp_Click);
            this.btnUp2 = Boton("▲", 60, this.btnUp_Click);
            this.btnDown = Boton("▼", 110, this.btnDown_Click);
            this.btnDown2 = Boton("▼", 160, this.btnDown_Click);
            this.btnOpciones = Boton("&Opciones", 310, this.btnOpciones_Click);
            this.btnImprimir = Boton("&Imprimir", 400, this.btnImprimir_Click);
            this.btnSalir = Boton("&Salir", 490, this.btnSalir_Click);
            this.btnUp.Visible = this.btnUp2.Visible = this.btnDown.Visible = this.btnDown2.Visible = false;
            this.mnuVenta = Opcion(this.mnuOpciones, "Venta", this.mnuVenta_Click);
            this.mnuImprimir = Opcion(this.mnuOpciones, "Imprimir", this.mnuImprimir_Click);
            this.mnuAuditoria = Opcion(this.mnuOpciones, "Auditoría", this.mnuAuditoria_Click);
            this.mnuComprobanteDiario = Opcion(this.mnuOpciones, "Comprobante de Diario", this.mnuComprobanteDiario_Click);
            this.mnuCorregirSaldo = Opcion(this.mnuOpciones, "Corregir Saldo", this.mnuCorregirSaldo_Click);
            this.mnuAnular = Opcion(this.mnuOpciones, "Anular", this.mnuAnular_Click);
            this.mnuRestaurar = Opcion(this.mnuOpciones, "Restaurar", this.mnuRestaurar_Click);
            this.mnuEliminarPago = Opcion(this.mnuPagos, "Eliminar Pago", this.mnuEliminarPago_Click);
            // 
            // frmConsultaDocumentoCuentaPorCobrar
            // 
            this.ClientSize = new System.Drawing.Size(660, 480);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaDocumentoCuentaPorCobrar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.TextBox Campo(string titulo, int x, int y, int ancho)
        {
            Ixmezo.Winforms.Controles.Label etiqueta = new Ixmezo.Winforms.Controles.Label();
            etiqueta.AutoSize = true;
            etiqueta.Location = new System.Drawing.Point(x, y + 3);
            etiqueta.Text = titulo;
            Ixmezo.Winforms.Controles.TextBox caja = new Ixmezo.Winforms.Controles.TextBox();
            caja.Location = new System.Drawing.Point(x + 90, y);
            caja.ReadOnly = true;
            caja.Size = new System.Drawing.Size(ancho, 20);
            this.Controls.Add(etiqueta);
            this.Controls.Add(caja);
            return caja;
        }

        private Ixmezo.Winforms.Controles.DataGridView Grilla(int y, System.Windows.Forms.ContextMenuStrip menu)
        {
            Ixmezo.Winforms.Controles.DataGridView grilla = new Ixmezo.Winforms.Controles.DataGridView();
            grilla.AutoGenerateColumns = true;
            grilla.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            grilla.AllowUserToAddRows = false;
            grilla.AllowUserToDeleteRows = false;
            grilla.ReadOnly = true;
            grilla.MultiSelect = false;
            grilla.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grilla.ContextMenuStrip = menu;
            grilla.Location = new System.Drawing.Point(10, y);
            grilla.Size = new System.Drawing.Size(560, 135);
            this.Controls.Add(grilla);
            return grilla;
        }

        private Ixmezo.Winforms.Controles.Button Boton(string texto, int x, System.EventHandler clic)
        {
            Ixmezo.Winforms.Controles.Button boton = new Ixmezo.Winforms.Controles.Button();
            boton.Location = new System.Drawing.Point(x, 445);
            boton.Size = new System.Drawing.Size(80, 25);
            boton.Text = texto;
            boton.Click += clic;
            this.Controls.Add(boton);
            return boton;
        }

        private static System.Windows.Forms.ToolStripMenuItem Opcion(System.Windows.Forms.ContextMenuStrip menu, string texto, System.EventHandler clic)
        {
            System.Windows.Forms.ToolStripMenuItem opcion = new System.Windows.Forms.ToolStripMenuItem(texto);
            opcion.Click += clic;
            menu.Items.Add(opcion);
            return opcion;
        }
    }
}
