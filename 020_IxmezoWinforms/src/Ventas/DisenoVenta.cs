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

        /// <summary>
        /// The four columns of the grid of products found. Crear adds each of these to grdProductos
        /// and every other column field to grdDetalle; Colocar later moves each column to the grid
        /// its table line names.
        /// </summary>
        static readonly string[] ColumnasProductos = { "dataGridViewTextBoxColumn1", "dataGridViewTextBoxColumn3", "stockactual", "grcPrecio" };

        /// <summary>
        /// Crear gives each null component or column field declared by the screen's own class a new
        /// instance. It then places the columns, menu items and plain controls it made, and hooks
        /// each handler named "control_Event". CrearNota and CrearVenta call it first and then move
        /// everything to its final place with Colocar.
        /// </summary>
        internal static void Crear(Form pantalla)
        {
            // DeclaredOnly keeps the fields and methods inherited from Form out. NonPublic lets
            // private fields and handlers count too.
            const BindingFlags propios = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            // DataGridViewColumn is tested on its own because it does not derive from Component.
            // Form-typed fields are passed over so no child form gets created and added. Abstract
            // types are passed over because they cannot be instantiated, and fields already
            // holding a value are left as they are. Ordinal order puts upper case first, so
            // "CboDocumento" comes before "btnBuscarCliente".
            List<FieldInfo> campos = pantalla.GetType().GetFields(propios)
                .Where(f => (typeof(Component).IsAssignableFrom(f.FieldType) || typeof(DataGridViewColumn).IsAssignableFrom(f.FieldType)) && !typeof(Form).IsAssignableFrom(f.FieldType)
                    && !f.FieldType.IsAbstract && f.GetValue(pantalla) == null)
                .OrderBy(f => f.Name, StringComparer.Ordinal).ToList();
            // Activator.CreateInstance needs a public parameterless constructor; a field type
            // without one makes this line throw MissingMethodException.
            foreach (FieldInfo campo in campos) campo.SetValue(pantalla, Activator.CreateInstance(campo.FieldType));

            // Looks the field up by name on every call and yields null when the screen declares no
            // such field. Callers test the result with "is" or "?.", so an undeclared control is
            // simply passed over.
            Func<string, object> control = nombre => pantalla.GetType().GetField(nombre, propios)?.GetValue(pantalla);
            // The first MenuStrip among the created fields, in name order, receives every created
            // ToolStripItem.
            MenuStrip menu = campos.Select(f => f.GetValue(pantalla)).OfType<MenuStrip>().FirstOrDefault();
            // Counts the plain controls placed so far; each column of the form holds 24 of them.
            int fila = 0;
            foreach (FieldInfo campo in campos)
            {
                // Columns are tested before controls because a DataGridViewColumn is not a
                // Control; ToolStripItem is not a Control either.
                object valor = campo.GetValue(pantalla);
                if (valor is DataGridViewColumn columna)
                {
                    // The column takes its field's name, so the grid's Columns collection can find
                    // it by that name.
                    columna.Name = campo.Name;
                    // A column missing from Campos stays unbound, for example grcCostoUnitario;
                    // Colocar binds it later. If the screen declares no grid of the needed name,
                    // the column is created but added nowhere.
                    if (Campos.TryGetValue(campo.Name, out string propiedad)) columna.DataPropertyName = propiedad;
                    (control(ColumnasProductos.Contains(campo.Name) ? "grdProductos" : "grdDetalle") as DataGridView)?.Columns.Add(columna);
                }
                else if (valor is ToolStripItem item)
                {
                    // Every menu item first lands at the top level of the menu, whatever its later
                    // parent; CrearNota and CrearVenta move some of them under the file menu.
                    item.Name = campo.Name;
                    // A screen that declares no MenuStrip gets one added at its first menu item,
                    // and that menu then takes the remaining items.
                    if (menu == null) pantalla.Controls.Add(menu = new MenuStrip());
                    menu.Items.Add(item);
                }
                else if (valor is Control elemento)
                {
                    elemento.Name = campo.Name;
                    // Worked layout: fila 0 goes to (10,30) and fila 23 to (10,605). Fila 24
                    // starts a new column at (210,30), and fila 50 lands at (410,80) because 50/24
                    // = 2 and 50%24 = 2.
                    elemento.Location = new System.Drawing.Point(10 + fila / 24 * 200, 30 + fila % 24 * 25);
                    pantalla.Controls.Add(elemento);
                    // Only plain controls advance the counter; columns and menu items take no
                    // slot.
                    fila++;
                }
            }

            // Handlers named after a control and its event (SelectionChange for a combo's change of
            // selection).
            foreach (MethodInfo metodo in pantalla.GetType().GetMethods(propios))
            {
                ParameterInfo[] parametros = metodo.GetParameters();
                // Splitting at the last underscore turns "grdDetalle_CellEndEdit" into the control
                // "grdDetalle" and the event "CellEndEdit". A value of -1 (no underscore) or 0
                // (leading underscore) fails the test below.
                int separador = metodo.Name.LastIndexOf('_');
                // Only methods shaped like event handlers qualify: exactly two parameters, the
                // first typed object and the second an EventArgs type.
                if (separador <= 0 || parametros.Length != 2 || parametros[0].ParameterType != typeof(object)
                    || !typeof(EventArgs).IsAssignableFrom(parametros[1].ParameterType)) continue;
                // When the part before the underscore names no field, for example
                // "frmEdicionVenta" in a handler for the screen itself, origen is null and nothing
                // is hooked. Such handlers are bound from explicit tables in CrearNota and
                // CrearVenta.
                object origen = control(metodo.Name.Substring(0, separador));
                string nombreEvento = metodo.Name.Substring(separador + 1);
                // Any event name other than SelectionChange is looked up as written; GetEvent
                // returns null when the control's type has no such event.
                EventInfo evento = origen?.GetType().GetEvent(nombreEvento == "SelectionChange" ? "SelectedIndexChanged" : nombreEvento);
                // Columns are left out even when their type has an event of that name.
                // CreateDelegate throws if the method's second parameter is narrower than the
                // argument type the event passes.
                if (evento != null && !(origen is DataGridViewColumn))
                    evento.AddEventHandler(origen, Delegate.CreateDelegate(evento.EventHandlerType, pantalla, metodo));
            }

            // The document number is whole, and the stock moves with the sale unless unticked.
            if (control("txtNumero") is Controles.NumericBox numero)
            {
                // Both scales are zeroed, so the number shows no decimals while being typed or
                // after focus leaves.
                numero.NumericScaleOnFocus = 0;
                numero.NumericScaleOnLostFocus = 0;
            }
            // Applies only when the screen declares a CheckBox under this name.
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
            // Crear runs first so every declared field exists before the note table below is
            // applied; its name-based handlers stay hooked.
            Crear(pantalla);
            const BindingFlags propios = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            // "-" stands for the screen itself, used both as a container in the tables and as an
            // event source in the handler list.
            Func<string, object> control = nombre => nombre == "-" ? pantalla : pantalla.GetType().GetField(nombre, propios)?.GetValue(pantalla);
            ((TextBox)control("txtNotas")).Multiline = true;
            // Multiline is set just before placing because a single-line TextBox keeps its font
            // height and would ignore the 60-pixel height of txtNotas. The returned edge is not
            // used, since the note's size is fixed below.
            Colocar(control, Nota);

            // The note must declare these three menu items; without them the casts give null and
            // the lines that follow throw NullReferenceException.
            ToolStripMenuItem archivo = (ToolStripMenuItem)control("menuItemFile"), guardar = (ToolStripMenuItem)control("mnuGuardar");
            ToolStripItem agregarTercero = (ToolStripItem)control("mnuAgregarTercero");
            // Mono answers the keys of the items that hold theirs as they are added to a menu.
            guardar.ShortcutKeys = Keys.F12;
            // Each item leaves the top-level menu Crear put it in and shows only under Archivo,
            // after any items already there.
            foreach (ToolStripItem opcion in new[] { guardar, agregarTercero })
            {
                opcion.Owner.Items.Remove(opcion);
                archivo.DropDownItems.Add(opcion);
            }
            // The ampersand marks the access key, so Alt+A opens the file menu.
            archivo.Text = "&Archivo";
            guardar.Text = "&Guardar";
            agregarTercero.Text = "Agregar &Cliente";
            // These methods are named after another name of their control (txtRegistroTributario
            // for txtIdentificacion) or after the screen, so Crear's naming rule cannot bind them.
            // Here every listed control and method must exist, unlike in CrearVenta, which skips
            // the missing ones.
            foreach (string[] manejador in new[] { new[] { "-", "Load", "frmEdicionNotaCreditoVentaInventario_Load" }, new[] { "txtIdentificacion", "KeyDown", "txtRegistroTributario_KeyDown" },
                new[] { "cboListasVenta", "KeyDown", "cmbListasVenta_KeyDown" }, new[] { "CboDocumento", "SelectedIndexChanged", "cmbDocumento_SelectedIndexChanged" }, new[] { "pnlproductos", "Leave", "pnlProductos_Leave" } })
            {
                object origen = control(manejador[0]);
                // GetEvent must find the event on the control's type; if it does not,
                // AddEventHandler is called on null. A missing method makes CreateDelegate throw.
                EventInfo evento = origen.GetType().GetEvent(manejador[1]);
                evento.AddEventHandler(origen, Delegate.CreateDelegate(evento.EventHandlerType, pantalla, pantalla.GetType().GetMethod(manejador[2], propios)));
            }

            // The number is given by the point of issue and the sale's date by the sale; identification
            // is checked and the note goes to the receivables unless unticked.
            foreach (string nombre in new[] { "txtSerie", "txtNumero", "txtFechaEmisionVenta", "chkCambiarDocumentoVenta" })
                if (control(nombre) is Control elemento) elemento.Enabled = false;
            // Both boxes start ticked; the user can untick them.
            foreach (string nombre in new[] { "chkValidarIdentificacion", "chkAgregarDocumentoCuentasPorCobrar" })
                if (control(nombre) is CheckBox casilla) casilla.Checked = true;
            // The sale's number is whole like the note's own number; the cast requires the note to
            // declare it as a NumericBox.
            Controles.NumericBox numeroVenta = (Controles.NumericBox)control("txtNumeroVenta");
            numeroVenta.NumericScaleOnFocus = 0;
            numeroVenta.NumericScaleOnLostFocus = 0;
            ((DataGridView)control("grdProductos")).ReadOnly = true;
            ((DataGridViewColumn)control("grcCostoUnitario")).Visible = false;
            // The panel of products found starts hidden. BringToFront lets it draw over
            // grdDetalle, which it overlaps: the panel spans y 200 to 360 and the grid y 158 to
            // 408.
            Control productos = (Control)control("pnlproductos");
            productos.Visible = false;
            productos.BringToFront();
            // The cast requires mnuVenta to be declared as a MenuStrip.
            pantalla.MainMenuStrip = (MenuStrip)control("mnuVenta");
            // A fixed size: groupBox2, the lowest box, ends at 430 + 120 = 550, which leaves 6
            // pixels below it.
            pantalla.ClientSize = new System.Drawing.Size(900, 556);
            pantalla.Text = "Nota de Crédito";
        }

        /// <summary>
        /// Places each control of a table of places, and each column in its grid; a control written
        /// "name:box" is placed only where the screen declares its box. The lowest and rightmost edge
        /// of what went on the screen comes back.
        /// </summary>
        static System.Drawing.Size Colocar(Func<string, object> control, string[] lineas)
        {
            // Starts at (0,0) and grows only with controls placed directly on the screen; controls
            // inside a box or panel do not count.
            System.Drawing.Size borde = System.Drawing.Size.Empty;
            foreach (string linea in lineas)
            {
                // The name is the text before the first space. "label5:cboPuntosEmision" splits
                // into the label and the box it belongs to.
                string[] nombre = linea.Substring(0, linea.IndexOf(' ')).Split(':');
                object valor = control(nombre[0]);
                // The label is placed only when the screen declares its box. Some labels head
                // several lines, for example label18 for cboTiposIngresosExterior and for
                // cboIncoTerm; if both boxes exist, the later line wins because SetBounds
                // overwrites the earlier place.
                if (nombre.Length > 1 && control(nombre[1]) == null) continue;
                if (valor is DataGridViewColumn columna)
                {
                    // At most five parts (name, grid, field, width, header), so a header with
                    // spaces such as "Subtotal Descuento" stays whole.
                    string[] partes = linea.Split(new[] { ' ' }, 5);
                    // Removes the column from the grid Crear chose, so it can move to another grid
                    // without sitting in two.
                    columna.DataGridView?.Columns.Remove(columna);
                    ((DataGridView)control(partes[1])).Columns.Add(columna);
                    // Each column is shown last as it is added, so columns appear in table order
                    // rather than Crear's name order.
                    columna.DisplayIndex = columna.DataGridView.Columns.Count - 1;
                    // "-" leaves the column unbound, as stockactual is in the note table.
                    columna.DataPropertyName = partes[2] == "-" ? "" : partes[2];
                    columna.Width = int.Parse(partes[3]);
                    // When the grid fills its width, the columns share it in the table's
                    // proportions, for example 220 to 80.
                    columna.FillWeight = columna.Width;
                    columna.HeaderText = partes[4];
                }
                else if (valor is Control elemento)
                {
                    // At most seven parts (name, container, x, y, width, height, caption), so a
                    // caption such as "Punto de Emisión" keeps its spaces. Six parts mean no
                    // caption, and the text is left as it is.
                    string[] partes = linea.Split(new[] { ' ' }, 7);
                    elemento.SetBounds(int.Parse(partes[2]), int.Parse(partes[3]), int.Parse(partes[4]), int.Parse(partes[5]));
                    if (partes.Length > 6) elemento.Text = partes[6];
                    // Every placed combo only offers its list items; nothing can be typed into it.
                    if (elemento is ComboBox lista) lista.DropDownStyle = ComboBoxStyle.DropDownList;
                    ((Control)control(partes[1])).Controls.Add(elemento);
                    // Example: txtInformacionAdicional at 702,564 with size 150x20 gives a right
                    // edge of 852 and a bottom of 584. Controls hidden afterwards still count.
                    if (partes[1] == "-") borde = new System.Drawing.Size(Math.Max(borde.Width, elemento.Right), Math.Max(borde.Height, elemento.Bottom));
                }
            }
            // CrearVenta sizes the screen from this edge; CrearNota ignores it.
            return borde;
        }

        /// <summary>
        /// The place of each control of the invoice variants, as the sale screen places its own (a
        /// control the screen does not declare is passed over), and below the totals the fields of
        /// a sale abroad, of an export and the player of the multimedia screen; then each column.
        /// </summary>
        static readonly string[] Venta =
        {
            "pictureBox1 - 11 28 16 16", "label36 - 33 28 136 18 Comprobante de Venta", "chkCentroCosto - 461 29 105 20 Centro de Costo:",
            "cboCentrosCostos - 570 28 210 21", "chkAutorizar - 461 29 100 20 Autorizar",
            "label5:cboPuntosEmision - 8 51 93 18 Punto/Emisión:", "lblNumero:txtSerie - 145 51 40 18 Serie:", "label11:txtNumero - 198 51 54 18 Número:",
            "label8:txtCodigoTercero - 291 51 43 18 Código:", "label13:txtIdentificacion - 372 51 48 18 RUC/CI:", "label3:txtNombreCliente - 493 51 47 18 Nombre:",
            "label15:cboListasVenta - 800 51 60 18 Lista:", "cboPuntosEmision - 11 69 133 21", "txtSerie - 148 69 50 20", "txtNumero - 201 69 71 20",
            "chkNumeracionManual - 276 73 15 14", "txtCodigoTercero - 294 69 76 20", "txtIdentificacion - 375 69 111 20", "lblFlagCliente - 485 72 12 18 *",
            "txtNombreCliente - 496 69 175 20", "btnBuscarCliente - 677 67 24 24 ...", "btnModificarTercero - 704 67 90 24 Modificar", "cboListasVenta - 800 69 90 21",
            "label6:txtFechaEmision - 24 95 40 18 Fecha:", "txtFechaEmision - 69 93 76 21", "btnCalendario - 148 92 24 24 ...",
            "label14:cboBodegas - 176 95 47 18 Bodega:", "cboBodegas - 226 95 116 21", "label9:cboFormasPago - 345 96 47 18 F. Pago:", "cboFormasPago - 400 95 80 21",
            "label4:txtNombreVendedor - 487 97 56 18 Vendedor:", "txtCodigoVendedor - 552 96 30 20", "txtNombreVendedor - 586 96 165 20",
            "btnBuscarVendedor - 756 93 24 24 ...", "label7:txtConcepto - 9 123 56 18 Concepto:", "txtConcepto - 71 121 330 20",
            "lblReferencia:txtReferencia - 405 122 102 18 Número Referencia:", "txtReferencia - 535 121 120 20", "chkProcesarInventario - 664 122 150 20 Procesar Inventario",
            "CboDocumento - 57 141 115 21", "cboDocumento - 57 141 115 21", "txtNumeroGuiaRemision - 543 384 76 20", "btnDatosAdicionales - 1 427 24 24 +",
            "grdDetalle - 0 147 900 207", "pnlproductos - 0 153 555 114", "grdProductos pnlproductos 0 0 553 112", "lblStatusGrid - 1 356 900 20",
            "label1:txtNotas - 7 379 38 18 Notas:", "txtNotas - 45 379 845 34",
            "lblGravados - 38 412 78 18 Subtotal %:", "txtGravados - 38 430 78 20 0.00", "lblNoGravados - 123 412 78 18 Subtotal 0%:", "txtNoGravados - 123 430 78 20 0.00",
            "lblExcentos - 208 412 78 18 Exentos", "txtExcentos - 208 430 78 20 0.00", "txtPorcentajeDescuento - 293 430 50 20 0.00", "lblDescuento - 348 412 78 18 Descuentos:",
            "txtDescuentos - 348 430 78 20 0.00", "lblSubtotal - 433 412 78 18 Subtotal:", "txtSubtotal - 433 430 78 20 0.00", "label23:txtImpuesto - 518 412 78 18 IVA:",
            "txtImpuesto - 518 430 78 20 0.00", "label10:txtICE - 603 412 78 18 ICE:", "txtICE - 603 430 78 20 0.00", "label12:txtMiscelaneos - 688 412 78 18 Miscelaneos:",
            "txtMiscelaneos - 688 430 78 20 0.00", "label2:txtTotal - 773 412 78 18 Total:", "txtTotal - 773 430 78 20 0.00",
            "label16:cboPaisDestino - 8 462 105 18 País Destino:", "cboPaisDestino - 135 460 150 21",
            "label17:cboTipoExportacion - 295 462 105 18 Tipo Exportación:", "cboTipoExportacion - 422 460 150 21",
            "label18:cboTiposIngresosExterior - 575 462 105 18 Tipo Ingreso:", "cboTiposIngresosExterior - 702 460 150 21",
            "label18:cboIncoTerm - 8 462 105 18 Incoterm:", "cboIncoTerm - 135 460 150 21",
            "label19:cboCiudadIncoTerm - 295 462 105 18 Lugar Incoterm:", "cboCiudadIncoTerm - 422 460 150 21",
            "label20:cboPuertoEmbarque - 575 462 105 18 Puerto Embarque:", "cboPuertoEmbarque - 702 460 150 21",
            "label21:cboPuertoDestino - 8 488 105 18 Puerto Destino:", "cboPuertoDestino - 135 486 150 21",
            "label22:txtNombreVapor - 295 488 105 18 Vapor:", "txtNombreVapor - 422 486 150 20", "label24:txtNombreNaviera - 575 488 105 18 Naviera:", "txtNombreNaviera - 702 486 150 20",
            "label25:txtPesoBruto - 8 514 105 18 Peso Bruto:", "txtPesoBruto - 135 512 150 20", "label26:txtPesoNeto - 295 514 105 18 Peso Neto:", "txtPesoNeto - 422 512 150 20",
            "label27:txtMarcas - 575 514 105 18 Marcas:", "txtMarcas - 702 512 150 20",
            "label30:txtNumeroLote - 8 540 105 18 Lote:", "txtNumeroLote - 135 538 150 20", "label30:txtSemana - 8 540 105 18 Semana:", "txtSemana - 135 538 150 20",
            "label31:txtNumeroFlete - 295 540 105 18 Flete:", "txtNumeroFlete - 422 538 150 20", "label8:txtSubpartida - 295 540 105 18 Subpartida:", "txtSubpartida - 422 538 150 20",
            "label32:txtNormaAndina - 575 540 105 18 Norma Andina:", "txtNormaAndina - 702 538 150 20", "label14:txtTemperatura - 575 540 105 18 Temperatura:", "txtTemperatura - 702 538 150 20",
            "label8:txtCredencialAduanera - 8 566 105 18 Credencial Aduanera:", "txtCredencialAduanera - 135 564 150 20",
            "label14:txtSeguroInternacional - 295 566 105 18 Seguro Internacional:", "txtSeguroInternacional - 422 564 150 20",
            "label28:txtInformacionAdicional - 575 566 105 18 Información Adicional:", "txtInformacionAdicional - 702 564 150 20",
            "axWindowsMediaPlayer1 - 8 460 320 100", "button1 - 336 460 90 24 Reproducir",
            "grcCodigo grdDetalle CodigoProducto 60 Código", "grcNombre grdDetalle NombreProducto 170 Descripción", "grcNombreBodega grdDetalle NombreBodega 80 Bodega",
            "grcLote grdDetalle Lote 50 Lote", "grcUnidadMedida grdDetalle NombreUnidadMedida 50 Unidad", "grcCantidad grdDetalle Cantidad 60 Cantidad",
            "grcPrecioUnitario grdDetalle PrecioUnitario 70 Precio Unitario", "grcPorcentajeDescuento grdDetalle PorcentajeDescuento 35 -%",
            "grcPrecioVenta grdDetalle PrecioVenta 60 Precio Venta", "grcValorDescuentoPrecioVenta grdDetalle DescuentoUnitarioPrecioVenta 65 Descuento Unitario",
            "grcIVA grdDetalle NombreImpuestoValorAgregado 40 IVA", "grcSubtotal grdDetalle Subtotal 60 Subtotal",
            "grcSubtotalDescuentoPrecioVenta grdDetalle SubtotalDescuentoPrecioVenta 65 Subtotal Descuento", "grcSubtotalPrecioVenta grdDetalle SubtotalPrecioVenta 60 Sub. P. Venta",
            "grcSubtotalIVA grdDetalle SubtotalIVA 60 Subtotal IVA", "grcTotal grdDetalle Total 65 Total", "dataGridViewTextBoxColumn1 grdProductos codigo 90 Código",
            "dataGridViewTextBoxColumn3 grdProductos nombre 250 Descripción", "stockactual grdProductos stockdisponible 70 Stock", "grcPrecio grdProductos precio 80 PVP"
        };

        /// <summary>
        /// Handlers the variants name after another name of their control ("-" is the screen).
        /// </summary>
        static readonly string[][] Manejadores =
        {
            new[] { "-", "Activated", "frmEdicionVenta_Activated" }, new[] { "txtIdentificacion", "KeyDown", "txtRegistroTributario_KeyDown" },
            new[] { "cboListasVenta", "KeyDown", "cmbListasVenta_KeyDown" }, new[] { "cboListasVenta", "SelectionChangeCommitted", "cmbListasVenta_SelectionChangeCommitted" },
            new[] { "CboDocumento", "SelectedIndexChanged", "cmbDocumento_SelectedIndexChanged" }, new[] { "cboDocumento", "SelectedIndexChanged", "cmbDocumento_SelectedIndexChanged" },
            new[] { "pnlproductos", "Leave", "pnlProductos_Leave" }
        };

        /// <summary>
        /// Lays out an invoice variant as the sale screen is laid out: its controls created, each in
        /// its place with its caption, the boxes the sale screen keeps hidden hidden, the options of
        /// its menu under the file menu, and the handlers named after another name of their control
        /// hooked.
        /// </summary>
        internal static void CrearVenta(Form pantalla)
        {
            Crear(pantalla);
            const BindingFlags propios = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Func<string, object> control = nombre => nombre == "-" ? pantalla : pantalla.GetType().GetField(nombre, propios)?.GetValue(pantalla);
            ((TextBox)control("txtNotas")).Multiline = true;
            // The edge depends on which controls the variant declares. With the export fields the
            // bottom reaches 584; with only the totals it stops at 451, the bottom of
            // btnDatosAdicionales.
            System.Drawing.Size borde = Colocar(control, Venta);
            // Captions take the width of their text; the totals and the line's status show as boxes.
            foreach (Control elemento in pantalla.Controls)
                if (elemento is Label valor && (valor.Name.StartsWith("txt") || valor.Name == "lblStatusGrid"))
                {
                    // Labels named with a "txt" prefix show the totals and get a sunken border
                    // with right-aligned numbers; the status line reads from the left.
                    valor.BorderStyle = BorderStyle.Fixed3D;
                    // The loop covers only controls directly on the screen; every Venta line
                    // places on "-" except grdProductos, which goes inside its panel.
                    valor.TextAlign = valor.Name == "lblStatusGrid" ? System.Drawing.ContentAlignment.MiddleLeft : System.Drawing.ContentAlignment.MiddleRight;
                }
                else if (elemento is Label || elemento is CheckBox) elemento.AutoSize = true;
            // Hidden from the start. grcNombreBodega is a column, so the second branch hides it;
            // names the variant does not declare match neither branch.
            foreach (string nombre in new[] { "lblFlagCliente", "pnlproductos", "txtNumeroGuiaRemision", "CboDocumento", "cboDocumento", "btnDatosAdicionales", "cboCentrosCostos", "grcNombreBodega" })
                if (control(nombre) is Control elemento) elemento.Visible = false;
                else if (control(nombre) is DataGridViewColumn columna) columna.Visible = false;
            ((Control)control("pnlproductos")).BringToFront();
            ((DataGridView)control("grdProductos")).ReadOnly = true;

            // The variant must declare menuItemFile; without it, moving the first item found
            // throws.
            ToolStripMenuItem archivo = (ToolStripMenuItem)control("menuItemFile");
            // Enum.Parse reads comma-separated flags, so "Control, A" becomes Keys.Control |
            // Keys.A and "Alt, G" becomes Keys.Alt | Keys.G.
            foreach (string[] opcion in new[] { new[] { "mnuAgregarTercero", "Agregar Tercero", "Control, A" }, new[] { "mnuVerificar", "&Verificar", "Alt, G" },
                new[] { "mnuGuardar", "&Guardar", "Control, G" }, new[] { "mnuAgregarPesoBascula", "Agregar Peso de Báscula", "Control, F7" } })
            {
                // Options the variant does not declare are skipped, so the remaining ones keep the
                // table's order under Archivo.
                if (!(control(opcion[0]) is ToolStripMenuItem item)) continue;
                // Owner is the top-level menu Crear added the item to.
                item.Owner.Items.Remove(item);
                // Mono answers the keys of the items that hold theirs as they are added to a menu.
                item.ShortcutKeys = (Keys)Enum.Parse(typeof(Keys), opcion[2]);
                archivo.DropDownItems.Add(item);
                item.Text = opcion[1];
            }
            // Alt+A opens the file menu.
            archivo.Text = "&Archivo";
            // Unlike in CrearNota, a control or method the variant lacks is skipped. Both
            // CboDocumento and cboDocumento are listed because a variant declares one spelling or
            // the other.
            foreach (string[] manejador in Manejadores)
            {
                object origen = control(manejador[0]);
                MethodInfo metodo = pantalla.GetType().GetMethod(manejador[2], propios);
                if (origen == null || metodo == null) continue;
                // The listed event must exist on the control's type; GetEvent would otherwise give
                // null to the next line.
                EventInfo evento = origen.GetType().GetEvent(manejador[1]);
                evento.AddEventHandler(origen, Delegate.CreateDelegate(evento.EventHandlerType, pantalla, metodo));
            }
            // The cast requires mnuVenta to be declared as a MenuStrip.
            pantalla.MainMenuStrip = (MenuStrip)control("mnuVenta");
            // Adds an 8-pixel margin past the edge Colocar measured. lblStatusGrid at x 1 with
            // width 900 ends at 901, so the client width is 909 for a variant that declares it.
            pantalla.ClientSize = new System.Drawing.Size(borde.Width + 8, borde.Height + 8);
            // Lets the screen scroll when it is made smaller than its laid-out area.
            pantalla.AutoScroll = true;
        }
    }
}
