// Layout of the sale screens whose designer part was not shipped, written from their own uses: the
// controls each screen declares, in a plain layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Creates the controls a sale screen declares and has not created: each in a plain column of the
    /// form, the grid columns in their grid bound to the line field they show, the menu items in the
    /// menu, and each handler the screen names after a control and one of its events hooked to it.
    /// </summary>
    internal static class DisenoVenta
    {
        /// <summary>
        /// The line field each column of the detail grid shows, as the sale screen binds them; the
        /// code, name, stock and price columns belong to the grid of products found.
        /// </summary>
        static readonly Dictionary<string, string> Campos = new Dictionary<string, string>
        {
            { "grcCantidad", "Cantidad" }, { "grcCodigo", "CodigoProducto" }, { "grcIVA", "NombreImpuestoValorAgregado" }, { "grcLote", "Lote" },
            { "grcNombre", "NombreProducto" }, { "grcNombreBodega", "NombreBodega" }, { "grcPorcentajeDescuento", "PorcentajeDescuento" },
            { "grcPrecio", "precio" }, { "grcPrecioUnitario", "PrecioUnitario" }, { "grcPrecioVenta", "PrecioVenta" },
            { "grcSubtotal", "Subtotal" }, { "grcSubtotalDescuentoPrecioVenta", "SubtotalDescuentoPrecioVenta" },
            { "grcSubtotalIVA", "SubtotalIVA" }, { "grcSubtotalPrecioVenta", "SubtotalPrecioVenta" }, { "grcTotal", "Total" },
            { "grcUnidadMedida", "NombreUnidadMedida" }, { "grcValorDescuentoPrecioVenta", "DescuentoUnitarioPrecioVenta" },
            { "dataGridViewTextBoxColumn1", "codigo" }, { "dataGridViewTextBoxColumn3", "nombre" }, { "stockactual", "stockdisponible" },
        };

        static readonly string[] ColumnasProductos = { "dataGridViewTextBoxColumn1", "dataGridViewTextBoxColumn3", "stockactual", "grcPrecio" };

        internal static void Crear(Form pantalla)
        {
            const BindingFlags propios = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            List<FieldInfo> campos = pantalla.GetType().GetFields(propios)
                .Where(f => (typeof(Component).IsAssignableFrom(f.FieldType) || typeof(DataGridViewColumn).IsAssignableFrom(f.FieldType)) && !typeof(Form).IsAssignableFrom(f.FieldType)
                    && !f.FieldType.IsAbstract && f.GetValue(pantalla) == null)
                .OrderBy(f => f.Name, StringComparer.Ordinal).ToList();
            foreach (FieldInfo campo in campos) campo.SetValue(pantalla, Activator.CreateInstance(campo.FieldType));

            Func<string, object> control = nombre => pantalla.GetType().GetField(nombre, propios)?.GetValue(pantalla);
            MenuStrip menu = campos.Select(f => f.GetValue(pantalla)).OfType<MenuStrip>().FirstOrDefault();
            int fila = 0;
            foreach (FieldInfo campo in campos)
            {
                object valor = campo.GetValue(pantalla);
                if (valor is DataGridViewColumn columna)
                {
                    columna.Name = campo.Name;
                    if (Campos.TryGetValue(campo.Name, out string propiedad)) columna.DataPropertyName = propiedad;
                    (control(ColumnasProductos.Contains(campo.Name) ? "grdProductos" : "grdDetalle") as DataGridView)?.Columns.Add(columna);
                }
                else if (valor is ToolStripItem item)
                {
                    item.Name = campo.Name;
                    if (menu == null) pantalla.Controls.Add(menu = new MenuStrip());
                    menu.Items.Add(item);
                }
                else if (valor is Control elemento)
                {
                    elemento.Name = campo.Name;
                    elemento.Location = new System.Drawing.Point(10 + fila / 24 * 200, 30 + fila % 24 * 25);
                    pantalla.Controls.Add(elemento);
                    fila++;
                }
            }

            // Handlers named after a control and its event (SelectionChange for a combo's change of
            // selection).
            foreach (MethodInfo metodo in pantalla.GetType().GetMethods(propios))
            {
                ParameterInfo[] parametros = metodo.GetParameters();
                int separador = metodo.Name.LastIndexOf('_');
                if (separador <= 0 || parametros.Length != 2 || parametros[0].ParameterType != typeof(object)
                    || !typeof(EventArgs).IsAssignableFrom(parametros[1].ParameterType)) continue;
                object origen = control(metodo.Name.Substring(0, separador));
                string nombreEvento = metodo.Name.Substring(separador + 1);
                EventInfo evento = origen?.GetType().GetEvent(nombreEvento == "SelectionChange" ? "SelectedIndexChanged" : nombreEvento);
                if (evento != null && !(origen is DataGridViewColumn))
                    evento.AddEventHandler(origen, Delegate.CreateDelegate(evento.EventHandlerType, pantalla, metodo));
            }

            // The document number is whole, and the stock moves with the sale unless unticked.
            if (control("txtNumero") is Controles.NumericBox numero)
            {
                numero.NumericScaleOnFocus = 0;
                numero.NumericScaleOnLostFocus = 0;
            }
            if (control("chkProcesarInventario") is CheckBox procesarInventario) procesarInventario.Checked = true;
            // The documents a screen with a document choice issues, by index.
            if ((control("CboDocumento") ?? control("cboDocumento")) is ComboBox documento) documento.Items.AddRange(new object[] { "Nota de Venta", "Factura" });
        }

        /// <summary>
        /// The place of each control of the inventory credit notes, "name container x y width height
        /// caption" (the container "-" is the screen), and of each column, "name grid field width
        /// header" (the field "-" shows none); a control a note does not declare is passed over.
        /// </summary>
        static readonly string[] Nota =
        {
            "groupBox1 - 8 28 884 124", "label12 groupBox1 8 18 90 20 Punto de Emisión", "cboPuntosEmision groupBox1 100 16 180 21",
            "lblNumero groupBox1 290 18 50 20 Número", "txtSerie groupBox1 340 16 60 20", "txtNumero groupBox1 404 16 80 20",
            "chkNumeracionManual groupBox1 490 16 70 20 Manual", "label8 groupBox1 570 18 40 20 Fecha", "txtFechaEmision groupBox1 612 16 80 20",
            "btnCalendario groupBox1 694 15 24 22 ...", "label15 groupBox1 8 44 90 20 Documento", "cboDocumentos groupBox1 100 42 180 21",
            "label11 groupBox1 290 44 50 20 Venta", "txtSerieVenta groupBox1 340 42 60 20", "txtNumeroVenta groupBox1 404 42 80 20",
            "label14 groupBox1 490 44 80 20 Fecha Venta", "txtFechaEmisionVenta groupBox1 570 42 80 20",
            "chkCambiarDocumentoVenta groupBox1 660 42 120 20 Cambiar Venta", "label16 groupBox1 8 70 90 20 Identificación",
            "txtIdentificacion groupBox1 100 68 120 20", "label17 groupBox1 226 70 50 20 Cliente", "txtNombreCliente groupBox1 278 68 300 20",
            "label2 groupBox1 590 70 40 20 Lista", "cboListasVenta groupBox1 632 68 120 21", "label7 groupBox1 8 96 90 20 Concepto",
            "txtConcepto groupBox1 100 94 478 20", "label1 groupBox1 590 96 40 20 Tipo", "CboDocumento groupBox1 632 94 120 21", "grdDetalle - 8 158 884 250",
            "pnlproductos - 120 200 520 160", "grdProductos pnlproductos 0 0 520 160", "lblStatusGrid - 8 410 884 18", "groupBox2 - 8 430 884 120",
            "chkRecibirProductos groupBox2 8 16 150 20 Recibir productos", "chkPagarDebito groupBox2 8 38 150 20 Pagar débito",
            "chkAgregarDocumentoCuentasPorCobrar groupBox2 8 60 190 20 Agregar a cuentas por cobrar",
            "chkValidarIdentificacion groupBox2 8 82 150 20 Validar identificación", "label5 groupBox2 200 18 40 20 Notas", "txtNotas groupBox2 240 16 260 60",
            "lblDescuento groupBox2 200 84 60 20 % Desc.", "txtPorcentajeDescuento groupBox2 260 82 60 20", "label6 groupBox2 330 84 30 20 ICE",
            "txtICE groupBox2 360 82 60 20", "label10 groupBox2 200 104 60 16 Misc.", "txtMiscelaneos groupBox2 260 100 60 20",
            "lblGravados groupBox2 510 16 80 16 Gravados", "txtGravados groupBox2 590 16 80 16 0.00", "lblNoGravados groupBox2 510 36 80 16 No Gravados",
            "txtNoGravados groupBox2 590 36 80 16 0.00", "lblExcentos groupBox2 510 56 80 16 Exentos", "txtExcentos groupBox2 590 56 80 16 0.00",
            "lblSubtotal groupBox2 690 16 80 16 Subtotal", "txtSubtotal groupBox2 780 16 90 16 0.00", "txtDescuentos groupBox2 780 36 90 16 0.00",
            "txtImpuesto groupBox2 780 56 90 16 0.00", "label23 groupBox2 690 80 80 16 Total", "txtTotal groupBox2 780 80 90 16 0.00",
            "grcCodigo grdDetalle CodigoProducto 80 Código", "grcNombre grdDetalle NombreProducto 220 Nombre",
            "grcUnidadMedida grdDetalle NombreUnidadMedida 60 Unidad", "grcCantidad grdDetalle Cantidad 70 Cantidad",
            "grcPrecioUnitario grdDetalle PrecioUnitario 80 Precio", "grcCostoUnitario grdDetalle CostoUnitario 70 Costo",
            "grcPorcentajeDescuento grdDetalle PorcentajeDescuento 50 % Desc.", "grcValorDescuentoPrecioVenta grdDetalle DescuentoUnitario 70 Descuento",
            "grcIVA grdDetalle NombreImpuestoValorAgregado 50 IVA", "grcSubtotal grdDetalle Subtotal 80 Subtotal",
            "grcSubtotalDescuentoPrecioVenta grdDetalle SubtotalDescuento 80 Subtotal Desc.", "grcSubtotalIVA grdDetalle SubtotalIVA 70 IVA",
            "grcTotal grdDetalle Total 80 Total", "dataGridViewTextBoxColumn1 grdProductos Codigo 90 Código",
            "dataGridViewTextBoxColumn3 grdProductos Nombre 250 Nombre", "stockactual grdProductos - 70 Stock", "grcPrecio grdProductos Precio 80 Precio"
        };

        /// <summary>
        /// Lays out an inventory credit note (of a sale or of a liquidation): its controls created as
        /// a sale screen's, each in its place, the handlers its code names after another name of their
        /// control hooked, and the states the note starts in.
        /// </summary>
        internal static void CrearNota(Form pantalla)
        {
            Crear(pantalla);
            const BindingFlags propios = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Func<string, object> control = nombre => nombre == "-" ? pantalla : pantalla.GetType().GetField(nombre, propios)?.GetValue(pantalla);
            ((TextBox)control("txtNotas")).Multiline = true;
            foreach (string linea in Nota)
            {
                object valor = control(linea.Substring(0, linea.IndexOf(' ')));
                if (valor is DataGridViewColumn columna)
                {
                    string[] partes = linea.Split(new[] { ' ' }, 5);
                    columna.DataGridView?.Columns.Remove(columna);
                    ((DataGridView)control(partes[1])).Columns.Add(columna);
                    columna.DataPropertyName = partes[2] == "-" ? "" : partes[2];
                    columna.Width = int.Parse(partes[3]);
                    columna.HeaderText = partes[4];
                }
                else if (valor is Control elemento)
                {
                    string[] partes = linea.Split(new[] { ' ' }, 7);
                    elemento.SetBounds(int.Parse(partes[2]), int.Parse(partes[3]), int.Parse(partes[4]), int.Parse(partes[5]));
                    if (partes.Length > 6) elemento.Text = partes[6];
                    if (elemento is ComboBox lista) lista.DropDownStyle = ComboBoxStyle.DropDownList;
                    ((Control)control(partes[1])).Controls.Add(elemento);
                }
            }

            ToolStripMenuItem archivo = (ToolStripMenuItem)control("menuItemFile"), guardar = (ToolStripMenuItem)control("mnuGuardar");
            ToolStripItem agregarTercero = (ToolStripItem)control("mnuAgregarTercero");
            foreach (ToolStripItem opcion in new[] { guardar, agregarTercero })
            {
                opcion.Owner.Items.Remove(opcion);
                archivo.DropDownItems.Add(opcion);
            }
            archivo.Text = "&Archivo";
            guardar.Text = "&Guardar";
            guardar.ShortcutKeys = Keys.F12;
            agregarTercero.Text = "Agregar &Cliente";
            foreach (string[] manejador in new[] { new[] { "-", "Load", "frmEdicionNotaCreditoVentaInventario_Load" }, new[] { "txtIdentificacion", "KeyDown", "txtRegistroTributario_KeyDown" },
                new[] { "cboListasVenta", "KeyDown", "cmbListasVenta_KeyDown" }, new[] { "CboDocumento", "SelectedIndexChanged", "cmbDocumento_SelectedIndexChanged" }, new[] { "pnlproductos", "Leave", "pnlProductos_Leave" } })
            {
                object origen = control(manejador[0]);
                EventInfo evento = origen.GetType().GetEvent(manejador[1]);
                evento.AddEventHandler(origen, Delegate.CreateDelegate(evento.EventHandlerType, pantalla, pantalla.GetType().GetMethod(manejador[2], propios)));
            }

            // The number is given by the point of issue and the sale's date by the sale; identification
            // is checked and the note goes to the receivables unless unticked.
            foreach (string nombre in new[] { "txtSerie", "txtNumero", "txtFechaEmisionVenta", "chkCambiarDocumentoVenta" })
                if (control(nombre) is Control elemento) elemento.Enabled = false;
            foreach (string nombre in new[] { "chkValidarIdentificacion", "chkAgregarDocumentoCuentasPorCobrar" })
                if (control(nombre) is CheckBox casilla) casilla.Checked = true;
            Controles.NumericBox numeroVenta = (Controles.NumericBox)control("txtNumeroVenta");
            numeroVenta.NumericScaleOnFocus = 0;
            numeroVenta.NumericScaleOnLostFocus = 0;
            ((DataGridView)control("grdProductos")).ReadOnly = true;
            ((DataGridViewColumn)control("grcCostoUnitario")).Visible = false;
            Control productos = (Control)control("pnlproductos");
            productos.Visible = false;
            productos.BringToFront();
            pantalla.MainMenuStrip = (MenuStrip)control("mnuVenta");
            pantalla.ClientSize = new System.Drawing.Size(900, 556);
            pantalla.Text = "Nota de Crédito";
        }
    }
}
