// Designer part written from the form's own uses: the controls its code reads, in a plain layout.
namespace Ixmezo.Winforms.Inventario
{
    partial class frmConsultaTransformacionPorDetalleCompra
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumero = new Controles.NumericBox();
            this.txtFechaEmision = new Controles.DateBox();
            this.cboBodegas = new Controles.ComboBox();
            this.cboMotivosMovimientoInventario = new Controles.ComboBox();
            this.txtIdentificacion = new Controles.TextBox();
            this.txtNombreTercero = new Controles.TextBox();
            this.txtConcepto = new Controles.TextBox();
            this.txtNotas = new Controles.TextBox();
            this.cboBodegaIngreso = new Controles.ComboBox();
            this.txtCodigoProductoIngreso = new Controles.TextBox();
            this.txtNombreProductoIngreso = new Controles.TextBox();
            this.txtCantidadIngreso = new Controles.NumericBox();
            this.txtCostoUnitarioIngreso = new Controles.NumericBox();
            this.txtTotalIngreso = new Controles.NumericBox();
            this.cboPuntosEmisionCompra = new Controles.ComboBox();
            this.cboDocumentosCompras = new Controles.ComboBox();
            this.txtFechaDesdeCompra = new Controles.DateBox();
            this.txtFechaHastaCompra = new Controles.DateBox();
            this.txtTotalCantidad = new Controles.NumericBox();
            this.txtTotal = new Controles.Label();
            this.grdDetalle = new Controles.DataGridViewEdicion();
            this.grcCodigo = new Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Controles.DataGridViewTextBoxColumn();
            this.grcUnidad = new Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Clases.ColumnaLock();
            this.grdDetalleCompras = new Controles.DataGridViewEdicion();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).BeginInit();
            this.SuspendLayout();
            // Header and product received: each input under a label of its name, in rows of four.
            System.Windows.Forms.Control[] campos = { txtNumero, txtFechaEmision, cboBodegas, cboMotivosMovimientoInventario,
                txtIdentificacion, txtNombreTercero, txtConcepto, txtNotas,
                cboBodegaIngreso, txtCodigoProductoIngreso, txtNombreProductoIngreso, txtCantidadIngreso,
                txtCostoUnitarioIngreso, txtTotalIngreso, cboPuntosEmisionCompra, cboDocumentosCompras,
                txtFechaDesdeCompra, txtFechaHastaCompra, txtTotalCantidad, txtTotal };
            string[] nombres = { "Número", "Fecha", "Bodega", "Motivo", "Identificación", "Tercero", "Concepto", "Notas",
                "Bodega de ingreso", "Código ingreso", "Producto ingreso", "Cantidad ingreso",
                "Costo unitario ingreso", "Total ingreso", "Punto de emisión", "Documento",
                "Desde", "Hasta", "Cantidad total", "Total" };
            for (int i = 0; i < campos.Length; i++)
            {
                var etiqueta = new Controles.Label();
                etiqueta.AutoSize = true;
                etiqueta.Text = nombres[i];
                etiqueta.Location = new System.Drawing.Point(12 + (i % 4) * 270, 12 + (i / 4) * 46);
                campos[i].Location = new System.Drawing.Point(12 + (i % 4) * 270, 28 + (i / 4) * 46);
                campos[i].Size = new System.Drawing.Size(250, 20);
                this.Controls.Add(etiqueta);
                this.Controls.Add(campos[i]);
            }
            // grdDetalle: the lines of the issue
            this.grcCodigo.DataPropertyName = "CodigoProducto";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.HeaderText = "Producto";
            this.grcNombre.Name = "grcNombre";
            this.grcUnidad.DataPropertyName = "NombreUnidadMedida";
            this.grcUnidad.HeaderText = "Unidad";
            this.grcUnidad.Name = "grcUnidad";
            this.grcCantidad.DataPropertyName = "Cantidad";
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcTotal.DataPropertyName = "Total";
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grdDetalle.AutoGenerateColumns = false;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo, this.grcNombre, this.grcUnidad, this.grcCantidad, this.grcCostoUnitario, this.grcTotal});
            this.grdDetalle.Location = new System.Drawing.Point(12, 250);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(1070, 170);
            // grdDetalleCompras: the purchase lines consumed, a column for each of their fields
            this.grdDetalleCompras.AutoGenerateColumns = true;
            this.grdDetalleCompras.Location = new System.Drawing.Point(12, 430);
            this.grdDetalleCompras.Name = "grdDetalleCompras";
            this.grdDetalleCompras.ReadOnly = true;
            this.grdDetalleCompras.Size = new System.Drawing.Size(1070, 170);
            // frmConsultaTransformacionPorDetalleCompra
            this.ClientSize = new System.Drawing.Size(1100, 611);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.grdDetalleCompras);
            this.Name = "frmConsultaTransformacionPorDetalleCompra";
            this.Text = "Consumo de Inventario";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCompras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
