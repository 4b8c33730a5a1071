namespace Ixmezo.Winforms.Compras
{
    using Ixmezo.Winforms.Controles;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Label = Ixmezo.Winforms.Controles.Label;
    using TextBox = Ixmezo.Winforms.Controles.TextBox;
    using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
    using Panel = Ixmezo.Winforms.Controles.Panel;
    using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
    using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
    using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
    using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
    using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
    using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
    using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;

    partial class frmEdicionNotaCreditoCompraInventario
    {
        /// <summary>
        /// The credit note window: its number, the purchase it returns (kind, series, number, date)
        /// and the supplier's document (authorization, series, number), the supplier, the lines of
        /// the purchase over a product look-up, the totals, and whether the goods leave the
        /// warehouse and the payable is credited.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mnuVenta = new MenuStrip();
            menuItemFile = new ToolStripMenuItem { Text = "&Archivo", MergeAction = System.Windows.Forms.MergeAction.MatchOnly };
            mnuAgregarTercero = new ToolStripMenuItem { Text = "Agregar Tercero" };
            mnuGuardar = new ToolStripMenuItem { Text = "&Guardar", ShortcutKeys = Keys.G | Keys.Control };
            mnuAgregarTercero.Click += new System.EventHandler(mnuAgregarTercero_Click);
            mnuGuardar.Click += new System.EventHandler(mnuGuardar_Click);
            menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAgregarTercero, mnuGuardar });
            mnuVenta.Items.Add(menuItemFile);
            mnuVenta.Visible = false;
            grdDetalle = new DataGridViewEdicion();
            grdProductos = new DataGridViewDetalle();
            pnlproductos = new Panel();
            ((ISupportInitialize)grdDetalle).BeginInit();
            ((ISupportInitialize)grdProductos).BeginInit();
            SuspendLayout();

            cboPuntosEmision = Poner(new ComboBox(), "Punto Emisión:", 8, 8, 130);
            txtSerie = Poner(new MaskedTextBox { Mask = "000000", Enabled = false }, "Serie:", 144, 8, 55);
            txtNumero = Poner(new NumericBox(components) { Enabled = false, NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, "Número:", 205, 8, 70);
            chkNumeracionManual = Poner(new CheckBox(), null, 280, 24, 15);
            txtFechaEmision = Poner(new DateBox { Mask = "00/00/0000" }, "Fecha:", 300, 8, 76);
            txtIdentificacion = Poner(new TextBox(), "RUC/CI:", 382, 8, 100);
            txtNombreProveedor = Poner(new TextBox(), "Proveedor:", 488, 8, 330);
            cboFormasPago = Poner(new ComboBox(), "F. Pago:", 824, 8, 150);
            cboDocumentos = Poner(new ComboBox(), "Compra:", 8, 48, 130);
            txtSerieCompra = Poner(new MaskedTextBox { Mask = "000000" }, "Serie:", 144, 48, 55);
            txtNumeroCompra = Poner(new NumericBox(components) { NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, "Número:", 205, 48, 70);
            txtFechaEmisionCompra = Poner(new DateBox { Mask = "00/00/0000", Enabled = false }, "Fecha:", 281, 48, 76);
            txtAutorizacionReferencia = Poner(new TextBox(), "Autorización:", 363, 48, 250);
            txtSerieReferencia = Poner(new MaskedTextBox { Mask = "000000" }, "Serie:", 619, 48, 55);
            txtNumeroReferencia = Poner(new NumericBox(components) { NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, "Número:", 680, 48, 70);
            txtConcepto = Poner(new TextBox(), "Concepto:", 756, 48, 330);
            chkEgresarProductos = Poner(new CheckBox { Text = "Egresar productos", Checked = true }, null, 8, 76, 130);
            chkPagarDebito = Poner(new CheckBox { Text = "Acreditar a la cuenta por pagar" }, null, 144, 76, 200);
            chkAgregarDocumentoCuentasPorPagar = Poner(new CheckBox { Text = "Agregar a cuentas por pagar" }, null, 350, 76, 190);
            chkCambiarDocumentoVenta = Poner(new CheckBox { Text = "Cambiar documento", Enabled = false }, null, 546, 76, 140);
            cbkDocumento = Poner(new CheckBox { Text = "Documento" }, null, 692, 76, 100);
            lblStatusGrid = Poner(new Label { AutoSize = true }, null, 8, 450, 0);
            txtNotas = Poner(new TextBox(), "Notas:", 8, 470, 1078);
            txtPorcentajeDescuento = Poner(new NumericBox(components), "% Desc.:", 8, 510, 60);
            lblGravados = Poner(new Label { AutoSize = true, Text = "Gravados" }, null, 80, 514, 0);
            txtGravados = Poner(new Label { AutoSize = true }, null, 150, 514, 0);
            lblNoGravados = Poner(new Label { AutoSize = true, Text = "No Gravados" }, null, 80, 534, 0);
            txtNoGravados = Poner(new Label { AutoSize = true }, null, 150, 534, 0);
            lblExcentos = Poner(new Label { AutoSize = true, Text = "Excentos" }, null, 230, 514, 0);
            txtExcentos = Poner(new Label { AutoSize = true }, null, 300, 514, 0);
            txtDescuentos = Poner(new Label { AutoSize = true }, "Descuento:", 380, 514, 0);
            txtSubtotal = Poner(new Label { AutoSize = true }, "Subtotal:", 480, 514, 0);
            txtICE = Poner(new NumericBox(components), "ICE:", 580, 510, 60);
            txtImpuesto = Poner(new Label { AutoSize = true }, "IVA:", 660, 514, 0);
            txtMiscelaneos = Poner(new NumericBox(components), "Misc.:", 760, 510, 70);
            txtTotal = Poner(new Label { AutoSize = true }, "Total:", 860, 514, 0);
            foreach (NumericBox monto in new[] { txtPorcentajeDescuento, txtICE, txtMiscelaneos })
            {
                monto.NumericScaleOnFocus = monto.NumericScaleOnLostFocus = 2;
                monto.TextAlign = HorizontalAlignment.Right;
            }
            cboPuntosEmision.DropDownStyle = cboFormasPago.DropDownStyle = cboDocumentos.DropDownStyle = ComboBoxStyle.DropDownList;

            cboPuntosEmision.SelectionChangeCommitted += new System.EventHandler(cboPuntosEmision_SelectionChange);
            chkNumeracionManual.CheckedChanged += new System.EventHandler(chkNumeracionManual_CheckedChanged);
            txtNumero.KeyDown += new KeyEventHandler(txtNumero_KeyDown);
            txtIdentificacion.KeyDown += new KeyEventHandler(txtRegistroTributario_KeyDown);
            txtNombreProveedor.KeyDown += new KeyEventHandler(txtNombreCliente_KeyDown);
            txtNumeroCompra.KeyDown += new KeyEventHandler(txtNumeroCompra_KeyDown);
            chkPagarDebito.CheckedChanged += new System.EventHandler(chkPagarDebito_CheckedChanged);
            chkCambiarDocumentoVenta.CheckedChanged += new System.EventHandler(chkCambiarDocumentoVenta_CheckedChanged);
            cbkDocumento.CheckedChanged += new System.EventHandler(cbkDocumento_CheckedChanged);
            txtPorcentajeDescuento.TextChanged += new System.EventHandler(txtPorcentajeDescuento_TextChanged);
            txtICE.TextChanged += new System.EventHandler(txtICE_TextChanged);
            txtMiscelaneos.TextChanged += new System.EventHandler(txtMiscelaneos_TextChanged);

            grcCodigo = Columna("grcCodigo", "CodigoProducto", "Código", 70, false, null);
            grcNombre = Columna("grcNombre", "NombreProducto", "Descripción", 180, false, null);
            grcUnidadMedida = Columna("grcUnidadMedida", "NombreUnidadMedida", "Unidad", 60, true, null);
            grcCantidad = Columna("grcCantidad", "Cantidad", "Cantidad", 60, false, "N2");
            grcCantidadBultos = Columna("grcCantidadBultos", "CantidadBultos", "Bultos", 50, false, "N2");
            grcUnidadesAdicionalesBulto = Columna("grcUnidadesAdicionalesBulto", "UnidadesAdicionalesBulto", "Unid. Adic.", 50, false, "N2");
            grcPrecioUnitario = Columna("grcPrecioUnitario", "PrecioUnitario", "Precio Unitario", 60, false, "N2");
            grcPorcentajeDescuento = Columna("grcPorcentajeDescuento", "PorcentajeDescuento", "% Desc.", 50, false, "N2");
            grcValorDescuentoPrecioVenta = Columna("grcValorDescuentoPrecioVenta", "DescuentoUnitario", "Descuento", 60, true, "N2");
            grcIVA = Columna("grcIVA", "NombreImpuestoValorAgregado", "IVA", 40, true, null);
            grcSubtotal = Columna("grcSubtotal", "Subtotal", "Subtotal", 60, true, "N2");
            grcSubtotalDescuentoPrecioVenta = Columna("grcSubtotalDescuentoPrecioVenta", "SubtotalDescuento", "Subtotal Descuento", 60, true, "N2");
            grcSubtotalIVA = Columna("grcSubtotalIVA", "SubtotalIVA", "Subtotal IVA", 60, true, "N2");
            grcTotal = Columna("grcTotal", "Total", "Total", 60, true, "N2");
            grdDetalle.AutoGenerateColumns = false;
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grcCodigo, grcNombre, grcUnidadMedida, grcCantidad, grcCantidadBultos, grcUnidadesAdicionalesBulto, grcPrecioUnitario, grcPorcentajeDescuento, grcValorDescuentoPrecioVenta, grcIVA, grcSubtotal, grcSubtotalDescuentoPrecioVenta, grcSubtotalIVA, grcTotal });
            grdDetalle.Name = "grdDetalle";
            grdDetalle.Location = new System.Drawing.Point(0, 100);
            grdDetalle.Size = new System.Drawing.Size(1094, 345);
            grdDetalle.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdDetalle_CellBeginEdit);
            grdDetalle.CellEndEdit += new DataGridViewCellEventHandler(grdDetalle_CellEndEdit);
            grdDetalle.CellValidating += new DataGridViewCellValidatingEventHandler(grdDetalle_CellValidating);
            grdDetalle.DataError += new DataGridViewDataErrorEventHandler(grdDetalle_DataError);
            grdDetalle.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(grdDetalle_EditingControlShowing);
            grdDetalle.Scroll += new ScrollEventHandler(grdDetalle_Scroll);
            grdDetalle.SelectionChanged += new System.EventHandler(grdDetalle_SelectionChanged);
            grdDetalle.Enter += new System.EventHandler(grdDetalle_Enter);
            grdDetalle.Leave += new System.EventHandler(grdDetalle_Leave);
            grdDetalle.KeyDown += new KeyEventHandler(grdDetalle_KeyDown);
            grdDetalle.MouseClick += new MouseEventHandler(grdDetalle_MouseClick);
            grdDetalle.MouseUp += new MouseEventHandler(grdDetalle_MouseUp);

            dataGridViewTextBoxColumn1 = Columna("grcCodigoProducto", "Codigo", "Código", 120, true, null);
            dataGridViewTextBoxColumn3 = Columna("grcNombreProducto", "Nombre", "Descripción", 360, true, null);
            stockactual = Columna("stockactual", "StockDisponible", "Stock", 80, true, "N2");
            grcPrecio = Columna("grcPrecio", "Precio", "Precio", 80, true, "N2");
            grdProductos.AutoGenerateColumns = false;
            grdProductos.AllowUserToAddRows = false;
            grdProductos.ReadOnly = true;
            grdProductos.RowHeadersVisible = false;
            grdProductos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdProductos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn3, stockactual, grcPrecio });
            grdProductos.Dock = DockStyle.Fill;
            grdProductos.KeyDown += new KeyEventHandler(grdProductos_KeyDown);
            grdProductos.Leave += new System.EventHandler(grdProductos_Leave);
            grdProductos.MouseDoubleClick += new MouseEventHandler(grdProductos_MouseDoubleClick);
            grdProductos.CellDoubleClick += new DataGridViewCellEventHandler(grdProductos_CellDoubleClick);
            pnlproductos.Controls.Add(grdProductos);
            pnlproductos.Location = new System.Drawing.Point(0, 100);
            pnlproductos.Size = new System.Drawing.Size(640, 180);
            pnlproductos.Visible = false;
            pnlproductos.Leave += new System.EventHandler(pnlProductos_Leave);
            Controls.Add(pnlproductos);
            pnlproductos.BringToFront();
            Controls.Add(grdDetalle);
            Controls.Add(mnuVenta);

            ClientSize = new System.Drawing.Size(1094, 560);
            Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
            MainMenuStrip = mnuVenta;
            Name = "frmEdicionNotaCreditoCompraInventario";
            Text = "Nota de Crédito";
            ((ISupportInitialize)grdDetalle).EndInit();
            ((ISupportInitialize)grdProductos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DataGridViewTextBoxColumn grcCantidadBultos;
        private DataGridViewTextBoxColumn grcUnidadesAdicionalesBulto;

        /// <summary>
        /// Places a control of the window, with its caption above it when it has one.
        /// </summary>
        private T Poner<T>(T control, string titulo, int x, int y, int ancho) where T : System.Windows.Forms.Control
        {
            if (titulo != null)
            {
                Controls.Add(new Label { AutoSize = true, Text = titulo, Location = new System.Drawing.Point(x, y) });
                y += 16;
            }
            control.Location = new System.Drawing.Point(x, y);
            if (ancho > 0) control.Width = ancho;
            Controls.Add(control);
            return control;
        }

        private static DataGridViewTextBoxColumn Columna(string nombre, string propiedad, string titulo, float ancho, bool soloLectura, string formato)
        {
            DataGridViewTextBoxColumn columna = new DataGridViewTextBoxColumn { Name = nombre, DataPropertyName = propiedad, HeaderText = titulo, FillWeight = ancho, ReadOnly = soloLectura, SortMode = DataGridViewColumnSortMode.NotSortable };
            if (formato != null)
            {
                columna.DefaultCellStyle.Format = formato;
                columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return columna;
        }
    }
}
