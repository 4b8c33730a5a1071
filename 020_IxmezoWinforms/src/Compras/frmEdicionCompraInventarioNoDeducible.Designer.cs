using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using static Ixmezo.Winforms.Compras.DisposicionCampos;

namespace Ixmezo.Winforms.Compras
{
    partial class frmEdicionCompraInventarioNoDeducible
    {
        /// <summary>
        /// The window's layout, from the controls its code names: the header fields above the
        /// lines, the totals and the withholding below them, the product list over the lines.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            odlgFile = new OpenFileDialog();
            SuspendLayout();

            mnuAgregarProveedor = new Controles.ToolStripMenuItem { Text = "Agregar Tercero", ShortcutKeys = Keys.Control | Keys.A };
            mnuUnificarTercero = new System.Windows.Forms.ToolStripMenuItem("Unificar Tercero");
            mnuImportarXML = new System.Windows.Forms.ToolStripMenuItem("Importar XML");
            mnuImportarXMLAutorizado = new System.Windows.Forms.ToolStripMenuItem("Importar XML Autorizado");
            mnuGuardar = new Controles.ToolStripMenuItem { Text = "&Guardar", ShortcutKeys = Keys.Control | Keys.G };
            mnuCompra = new Controles.ToolStripMenuItem { Text = "&Archivo", MergeAction = MergeAction.MatchOnly };
            mnuCompra.DropDownItems.AddRange(new ToolStripItem[] { mnuAgregarProveedor, mnuUnificarTercero, mnuImportarXML, mnuImportarXMLAutorizado, mnuGuardar });
            MenuStrip = new Controles.MenuStrip { Visible = false };
            MenuStrip.Items.Add(mnuCompra);
            mnuAgregarProveedor.Click += mnuAgregarTercero_Click;
            mnuUnificarTercero.Click += mnuUnificarTercero_Click;
            mnuImportarXML.Click += mnuImportarXML_Click;
            mnuImportarXMLAutorizado.Click += mnuImportarXMLAutorizado_Click;
            mnuGuardar.Click += mnuGuardar_Click;

            grdDetalle = new DataGridViewEdicion { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, RowHeadersVisible = false, Name = "grdDetalle" };
            grdDetalle.Columns.AddRange(
                grcCodigo = Columna(new Controles.DataGridViewTextBoxColumn(), "grcCodigo", "CodigoProducto", "Código", false),
                grcNombre = Columna(new Controles.DataGridViewTextBoxColumn(), "grcNombre", "NombreProducto", "Descripción", false),
                grcNombreUnidad = Columna(new Controles.DataGridViewTextBoxColumn(), "grcNombreUnidad", "NombreUnidadMedida", "Unidad", true),
                grcCantidad = Columna(new Controles.DataGridViewTextBoxColumn(), "grcCantidad", "Cantidad", "Cantidad", false),
                grcPrecioUnitario = Columna(new Controles.DataGridViewTextBoxColumn(), "grcPrecioUnitario", "PrecioUnitario", "Precio Unitario", false),
                grcDescuentoUnitario = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcDescuentoUnitario", "DescuentoUnitario", "Descuento", true),
                grcIVA = Columna(new Controles.DataGridViewTextBoxColumn(), "grcIVA", "NombreImpuestoValorAgregado", "IVA", true),
                grcSubtotal = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcSubtotal", "Subtotal", "Subtotal", true),
                grcSubtotalDescuento = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcSubtotalDescuento", "SubtotalDescuento", "Subtotal Descuento", false),
                grcSubtotalNeto = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcSubtotalNeto", "SubtotalNeto", "Subtotal Neto", true),
                grcSubtotalIVA = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcSubtotalIVA", "SubtotalIVA", "Subtotal IVA", true),
                grcTotal = Columna(new Ixmezo.Clases.ColumnaLock(), "grcTotal", "Total", "Total", true),
                grcFechaCaducidad = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcFechaCaducidad", "FechaCaducidad", "Caducidad", true));
            grcDescuentoUnitario.Visible = grcSubtotalDescuento.Visible = grcSubtotalNeto.Visible = grcFechaCaducidad.Visible = false;
            grdDetalle.CellBeginEdit += grdDetalle_CellBeginEdit;
            grdDetalle.CellEndEdit += grdDetalle_CellEndEdit;
            grdDetalle.CellValidating += grdDetalle_CellValidating;
            grdDetalle.DataError += grdDetalle_DataError;
            grdDetalle.EditingControlShowing += grdDetalle_EditingControlShowing;
            grdDetalle.Scroll += grdDetalle_Scroll;
            grdDetalle.Click += grdDetalle_Click;
            grdDetalle.Enter += grdDetalle_Enter;
            grdDetalle.KeyDown += grdDetalle_KeyDown;
            grdDetalle.Leave += grdDetalle_Leave;
            grdDetalle.MouseClick += grdDetalle_MouseClick;
            grdDetalle.MouseUp += grdDetalle_MouseUp;

            grdProductos = new DataGridViewEdicion { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            grdProductos.Columns.AddRange(
                grcCodigoProducto = Columna(new Controles.DataGridViewTextBoxColumn(), "grcCodigoProducto", "codigo", "Código", true),
                grcNombreProducto = Columna(new Controles.DataGridViewTextBoxColumn(), "grcNombreProducto", "nombre", "Descripción", true),
                grcStockDisponible = Columna(new System.Windows.Forms.DataGridViewTextBoxColumn(), "grcStockDisponible", "StockDisponible", "Stock", true));
            grdProductos.KeyDown += grdProductos_KeyDown;
            grdProductos.Leave += grdProductos_Leave;
            grdProductos.MouseDoubleClick += grdProductos_MouseDoubleClick;
            pnlproductos = new Controles.Panel { Location = new System.Drawing.Point(0, 110), Size = new System.Drawing.Size(560, 180), Visible = false };
            pnlproductos.Controls.Add(grdProductos);
            pnlproductos.Leave += pnlProductos_Leave;
            Controls.Add(pnlproductos);
            Controls.Add(grdDetalle);

            FlowLayoutPanel cabecera = Banda(this, DockStyle.Top, 100);
            cboPuntosEmision = Campo(cabecera, "Punto Emisión:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 130);
            txtSerie = Campo(cabecera, "Serie:", new Controles.MaskedTextBox { Mask = "000000", Enabled = false }, 55);
            txtNumero = Campo(cabecera, "Número:", new NumericBox(components) { Enabled = false, NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0 }, 70);
            chkNumeracionManual = Campo(cabecera, null, new Controles.CheckBox { Text = "Manual" }, 65);
            txtFechaEmision = Campo(cabecera, "Fecha:", new DateBox { Mask = "00/00/0000" }, 80);
            btnCalendario = Campo(cabecera, null, new Controles.Button { Text = "..." }, 28);
            txtIdentificacion = Campo(cabecera, "RUC/CI:", new Controles.TextBox(), 105);
            txtNombreProveedor = Campo(cabecera, "Proveedor:", new Controles.TextBox(), 300);
            btnBuscaProveedor = Campo(cabecera, null, new Controles.Button { Text = "?" }, 28);
            btnModificarTercero = Campo(cabecera, null, new Controles.Button { Text = "..." }, 28);
            btnEditarRegimen = Campo(cabecera, null, new Controles.Button { Text = "*" }, 28);
            lblTipoProveedor = Campo(cabecera, null, new Controles.Label(), 160);
            cboBodegas = Campo(cabecera, "Bodega:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false }, 120);
            cboFormasPago = Campo(cabecera, "F. Pago:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 150);
            cboTiposCompra = Campo(cabecera, "Tipo:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110);
            txtConcepto = Campo(cabecera, "Concepto:", new Controles.TextBox(), 420);
            txtNotas = Campo(cabecera, "Notas:", new Controles.TextBox(), 420);
            chkElectronica = Campo(cabecera, null, new Controles.CheckBox { Text = "Electrónica" }, 95);
            chkProcesarInventario = Campo(cabecera, null, new Controles.CheckBox { Text = "Procesar inventario", Checked = true }, 140);

            FlowLayoutPanel pie = Banda(this, DockStyle.Bottom, 95);
            lblStatusGrid = Campo(pie, null, new Controles.Label(), 120);
            txtGravados = Campo(pie, "Gravados:", new Controles.Label(), 70);
            txtNoGravados = Campo(pie, "No Gravados:", new Controles.Label(), 70);
            txtExcentos = Campo(pie, "Excentos:", new Controles.Label(), 70);
            txtDescuentoGravados = Campo(pie, "D/Gravados:", new NumericBox(components), 65);
            txtDescuentoNoGravados = Campo(pie, "D/No Grav.:", new NumericBox(components), 65);
            txtDescuentoExcentos = Campo(pie, "D/Excentos:", new NumericBox(components), 65);
            txtDescuento = Campo(pie, null, new Controles.Label { Visible = false }, 10);
            txtICE = Campo(pie, "ICE:", new NumericBox(components), 65);
            txtSubtotal = Campo(pie, "Subtotal:", new Controles.Label(), 70);
            txtImpuesto = Campo(pie, "IVA:", new Controles.Label(), 70);
            txtIVADiferenciado = Campo(pie, "IVA Dif.:", new Controles.Label(), 60);
            txtMiscelaneos = Campo(pie, "Misc.:", new NumericBox(components), 65);
            txtTotal = Campo(pie, "Total:", new Controles.Label(), 80);
            chkCompraSujetaRetencion = Campo(pie, null, new Controles.CheckBox { Text = "Sujeta a retención" }, 130);
            cboTipoCompraSujetaRetencion = Campo(pie, "Tipo:", new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 80);
            cboTipoCompraSujetaRetencion.Items.AddRange(new object[] { "Total", "Parcial" });
            txtMontoNoRetenible = Campo(pie, "No retenible:", new NumericBox(components), 70);
            cboConceptoRetencionImpuestoRenta = Campo(pie, null, new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            chkRetencionRentaMontoCero = Campo(pie, null, new Controles.CheckBox { Text = "Renta en cero" }, 110);
            chkAgregarRetencion = Campo(pie, null, new Controles.CheckBox { Text = "Agregar retención" }, 130);
            foreach (NumericBox monto in new[] { txtDescuentoGravados, txtDescuentoNoGravados, txtDescuentoExcentos, txtICE, txtMiscelaneos, txtMontoNoRetenible })
            {
                monto.NumericScaleOnFocus = monto.NumericScaleOnLostFocus = 2;
                monto.Text = "0.00";
            }

            cboPuntosEmision.SelectedIndexChanged += cboPuntosEmision_SelectedIndexChanged;
            txtNumero.KeyDown += txtNumero_KeyDown;
            chkNumeracionManual.CheckedChanged += chkNumeracionManual_CheckedChanged;
            txtFechaEmision.Validated += txtFechaEmision_Validated;
            btnCalendario.Click += btnCalendario_Click;
            txtIdentificacion.KeyDown += txtRegistroTributario_KeyDown;
            txtNombreProveedor.KeyDown += txtNombreProveedor_KeyDown;
            btnBuscaProveedor.Click += btnBuscaProveedor_Click;
            btnModificarTercero.Click += btnModificarTercero_Click;
            btnEditarRegimen.Click += btnEditarRegimen_Click;
            cboFormasPago.SelectedIndexChanged += cboFormasPago_SelectedIndexChanged;
            txtConcepto.KeyDown += txtConcepto_KeyDown;
            chkElectronica.CheckedChanged += chkElectronica_CheckedChanged;
            txtDescuentoGravados.TextChanged += txtDescuentoGravados_TextChanged;
            txtDescuentoNoGravados.TextChanged += txtDescuentoNoGravados_TextChanged;
            txtDescuentoExcentos.TextChanged += txtDescuentoExcentos_TextChanged;
            txtICE.TextChanged += txtICE_TextChanged;
            txtMiscelaneos.TextChanged += txtMiscelaneos_TextChanged;
            chkCompraSujetaRetencion.CheckedChanged += chkCompraSujetaRetencion_CheckedChanged;
            cboTipoCompraSujetaRetencion.SelectedIndexChanged += cboTipoCompraSujetaRetencion_SelectedIndexChanged;

            Controls.Add(MenuStrip);
            pnlproductos.BringToFront();
            ClientSize = new System.Drawing.Size(1110, 640);
            MainMenuStrip = MenuStrip;
            Name = "frmEdicionCompraInventarioNoDeducible";
            TabText = Text = "Compra no deducible";
            Load += frmEdicionCompra_Load;
            // The selection of a line is followed once the window is loaded: while the constructor
            // binds the lines, the grid has no current row yet.
            Load += (o, e) => grdDetalle.SelectionChanged += grdDetalle_SelectionChanged;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
