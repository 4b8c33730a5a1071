/*
 * Builds the purchase-by-weight windows at run time through reflection. Iniciar sets a day-first
 * culture, loads the parameters and switches the weight discount boxes on or off. Aplicar reads
 * the window's own declared fields into a case-insensitive name table and walks the Lugares,
 * Textos and Columnas tables, skipping any row whose field the window lacks. The crear lambda
 * reuses a field's value or creates one of the field's declared type and stores it back, so every
 * later lookup of that name returns the same instance. Handlers are wired last, once every control
 * they could target exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The layout of the purchase-by-weight windows, which declare their controls and handlers
    /// but whose designer no file held. The windows share their control names, so one table
    /// places each control a window declares, fills the three grids with their columns and joins
    /// each handler named control_Event to that event of the control.
    /// </summary>
    internal static class DisposicionCompraPeso
    {
        // name | x | y | width | caption above the control
        private static readonly string[] Lugares =
        {
            "cboPuntosEmision|7|24|136|Punto Emisión:", "txtSerie|150|24|55|Serie:", "txtNumero|210|24|70|Número:",
            "chkNumeracionManual|284|26|18|", "txtFechaEmision|305|24|80|Fecha:", "btnCalendario|388|22|24|",
            "txtIdentificacion|416|24|110|RUC/CI:", "txtNombreProveedor|530|24|420|Proveedor:", "lblTipoProveedor|600|7|150|",
            "btnBuscaProveedor|954|22|24|", "btnModificarTercero|980|22|24|", "btnEditarRegimen|1006|22|24|", "btnRegimen|1032|22|24|",
            "cboBodegas|7|64|130|Bodega:", "cboFormasPago|142|64|170|F. Pago:", "cboTiposCompra|317|64|110|Tipo:", "txtConcepto|432|64|670|Concepto:",
            "txtReferencia|7|104|100|Nota de peso:", "txtCantidad|112|104|80|Peso bruto:", "txtTara|197|104|70|Tara:",
            "txtPorcentajeHumedad|272|104|70|% Humedad:", "txtPorcentajeImpuresas|347|104|70|% Impurezas:",
            "txtPorcentajeFermentacion|422|104|70|% Fermentación:", "txtPorcentajeVarios|497|104|70|% Varios:",
            "txtPrecioUnitario|572|104|80|Precio:", "txtRecargo|657|104|70|Recargo:", "txtPesoKG|732|104|80|", "lblPesoKG|732|88|80|",
            "btnAgregarPeso|817|102|80|",
            "lblInfo|7|478|600|", "txtNotas|52|498|1050|Notas:",
            "lblGravados|7|540|90|", "txtGravados|7|556|90|", "lblNoGravados|102|540|90|", "txtNoGravados|102|556|90|",
            "Exentos|197|540|70|", "txtExcentos|197|556|70|", "txtDescuentoGravados|272|556|75|D/Gravados", "txtDescuentoNoGravados|352|556|75|D/No Grav.",
            "txtDescuentoExcentos|432|556|75|D/Excentos", "txtDescuento|512|556|70|Descuento", "lblSubtotal|587|540|80|", "txtSubtotal|587|556|80|",
            "txtImpuesto|672|556|80|IVA:", "txtMiscelaneos|757|556|80|Misc.:", "label2|842|540|80|", "txtTotal|842|556|90|",
            "chkCompraSujetaRetencion|7|590|130|", "cboTipoCompraSujetaRetencion|142|590|80|", "txtMontoNoRetenible|227|590|70|",
            "cboConceptoRetencionImpuestoRenta|302|590|330|", "chkRetencionRentaMontoCero|637|590|110|", "chkAgregarRetencion|752|590|125|",
            "chkElectronica|882|590|95|", "chkProcesarInventario|982|590|125|", "chkAutorizar|7|614|100|", "chkPremio|112|614|100|"
        };

        /// <summary>
        /// Text given to a control or menu item by name; controls absent here keep their default
        /// text. Menu items are read with the indexer further down, so every menu name Aplicar
        /// iterates must have an entry here or the lookup throws.
        /// </summary>
        private static readonly Dictionary<string, string> Textos = new Dictionary<string, string>
        {
            { "chkNumeracionManual", "" }, { "btnCalendario", "..." }, { "btnBuscaProveedor", "?" }, { "btnModificarTercero", "..." },
            { "btnEditarRegimen", "*" }, { "btnRegimen", "R" }, { "lblPesoKG", "Peso KG:" }, { "btnAgregarPeso", "Agregar" },
            { "lblGravados", "Gravados" }, { "lblNoGravados", "No Gravados" }, { "Exentos", "Excentos" }, { "lblSubtotal", "Subtotal" },
            { "label2", "Total" }, { "chkCompraSujetaRetencion", "Sujeta a retención" }, { "chkRetencionRentaMontoCero", "Renta en cero" },
            { "chkAgregarRetencion", "Agregar retención" }, { "chkElectronica", "Electrónica" }, { "chkProcesarInventario", "Procesar inventario" },
            { "chkAutorizar", "Autorizar" }, { "chkPremio", "Premio" },
            { "mnuCompra", "&Archivo" }, { "mnuAgregarProveedor", "Agregar Tercero" }, { "mnuUnificarTercero", "Unificar Tercero" },
            { "mnuBuscarFinca", "Buscar Finca" }, { "mnuAgregarPesoBascula", "Agregar Peso de Báscula" }, { "mnuGuardar", "&Guardar" },
            { "mnuCalcularDescuentoEnElDetalle", "Calcular descuento en el detalle" }, { "mnuCalcularDescuentoAlPie", "Calcular descuento al pie" },
            { "mnuAgregarDetallePeso", "Agregar detalle de pesos" }, { "eliminarToolStripMenuItem", "Eliminar" }
        };

        // column | grid | property | header | format | read-only (S/N)
        private static readonly string[] Columnas =
        {
            "grcCodigoProducto|grdProductos|Codigo|Código||S", "grcNombreProducto|grdProductos|Nombre|Descripción||S",
            "grcStockDisponible|grdProductos|StockDisponible|Stock|N2|S",
            "grcReferencia|grdDetallePeso|Referencia|Nota de peso||S", "grcCantidadPeso|grdDetallePeso|Cantidad|Peso bruto|N2|S",
            "grcTara|grdDetallePeso|Tara|Tara|N2|S", "dataGridViewTextBoxColumn6|grdDetallePeso|PorcentajeHumedad|% Humedad|N2|S",
            "dataGridViewTextBoxColumn7|grdDetallePeso|PorcentajeImpurezas|% Impurezas|N2|S",
            "grcPorcentajeFermentacion|grdDetallePeso|PorcentajeFermentacion|% Fermentación|N2|S",
            "grcPorcentajeVarios|grdDetallePeso|PorcentajeVarios|% Varios|N2|S", "grcCantidadNeta|grdDetallePeso|CantidadNeta|Peso neto|N2|S",
            "grcPrecioPeso|grdDetallePeso|PrecioUnitario|Precio|N4|S", "grcPorcentajeDescuentoPeso|grdDetallePeso|PorcentajeDescuento|% Desc.|N2|S",
            "grcDescuentoUnitarioPeso|grdDetallePeso|DescuentoUnitario|Descuento|N4|S", "grcCostoUnitarioPeso|grdDetallePeso|CostoUnitario|Costo|N4|S",
            "grcSubtotalPeso|grdDetallePeso|Subtotal|Subtotal|N2|S", "grcSubtotalDescuentoPeso|grdDetallePeso|SubtotalDescuento|Subtotal Descuento|N2|S",
            "grcSubtotalNetoPeso|grdDetallePeso|SubtotalNeto|Subtotal Neto|N2|S", "grcRecargo|grdDetallePeso|Recargo|Recargo|N4|S",
            "grcTotalPeso|grdDetallePeso|Total|Total|N2|S",
            "grcCodigo|grdDetalle|CodigoProducto|Código||N", "grcNombre|grdDetalle|NombreProducto|Descripción||N",
            "grcNombreUnidad|grdDetalle|NombreUnidadMedida|Unidad||S", "grcCantidad|grdDetalle|Cantidad|Cantidad|N2|N",
            "grcPrecioUnitario|grdDetalle|PrecioUnitario|Precio Unitario|N4|N", "grcPorcentajeDescuento|grdDetalle|PorcentajeDescuento|% Desc.|N2|N",
            "grcDescuentoUnitario|grdDetalle|DescuentoUnitario|Descuento|N4|N", "grcCostoUnitario|grdDetalle|CostoUnitario|Costo|N4|S",
            "grcIVA|grdDetalle|NombreImpuestoValorAgregado|IVA||S", "grcSubtotal|grdDetalle|Subtotal|Subtotal|N2|S",
            "grcSubtotalDescuento|grdDetalle|SubtotalDescuento|Subtotal Descuento|N2|S", "grcSubtotalNeto|grdDetalle|SubtotalNeto|Subtotal Neto|N2|S",
            "grcSubtotalIVA|grdDetalle|SubtotalIVA|Subtotal IVA|N2|S", "grcTotal|grdDetalle|Total|Total|N2|S"
        };

        // Handlers whose name differs from the control they serve.
        private static readonly Dictionary<string, string> Alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "txtRegistroTributario", "txtIdentificacion" }, { "mnuAgregarTercero", "mnuAgregarProveedor" }
        };

        /// <summary>
        /// The start the weight windows share: dates typed day first, the parameters read, and each
        /// weight discount box (tare, humidity, impurities, fermentation, others) open unless its
        /// switch is 0.
        /// </summary>
        internal static void Iniciar(Form ventana, params int[] interruptores)
        {
            // The culture's separator and short pattern are replaced on the next lines, so dates
            // typed in txtFechaEmision as 05/03/2024 read as day 5 of month 3; both the format and
            // UI cultures of the current thread are set.
            var cultura = new System.Globalization.CultureInfo("es-PE", true);
            cultura.DateTimeFormat.DateSeparator = "/";
            cultura.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
            // The parameters are queried on every call, even when no switches are passed.
            Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            // With no switches the boxes keep their state; otherwise callers must pass at least
            // five, one per box in the order of cajas.
            if (interruptores.Length == 0) return;
            string[] cajas = { "txtTara", "txtPorcentajeHumedad", "txtPorcentajeImpuresas", "txtPorcentajeFermentacion", "txtPorcentajeVarios" };
            // Each box is read from the window's non-public field of that name, so Aplicar must
            // already have filled it; e.g. switches 1,0,1,1,1 disable only the humidity box.
            for (int i = 0; i < cajas.Length; i++)
                ((Control)ventana.GetType().GetField(cajas[i], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ventana)).Enabled = interruptores[i] != 0;
        }

        /// <summary>
        /// Creates and places the controls the window declares, then joins its handlers.
        /// </summary>
        internal static void Aplicar(Form ventana, IContainer components)
        {
            // Only fields declared on the window's own class are gathered, keyed without regard to
            // letter case, so a table name matches its field even if the case differs.
            var campos = ventana.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .ToDictionary(c => c.Name, StringComparer.OrdinalIgnoreCase);
            // Returns the window's field value for a name, creating it when empty, or null when
            // the window has no such field.
            Func<string, object> crear = nombre =>
            {
                FieldInfo campo;
                // Null here is how every caller below recognises that this window lacks the
                // control.
                if (!campos.TryGetValue(nombre, out campo)) return null;
                // A field already set by the window's own initializer is kept; an empty one is
                // built with the parameterless constructor of its declared type.
                object control = campo.GetValue(ventana) ?? Activator.CreateInstance(campo.FieldType);
                // Storing it back makes later calls for the same name, in the grid and handler
                // passes, reach this instance.
                campo.SetValue(ventana, control);
                return control;
            };
            // Layout stays suspended while all controls, menus and grids are added, and is resumed
            // once at the end.
            ventana.SuspendLayout();

            foreach (string[] lugar in Lugares.Select(l => l.Split('|')))
            {
                // A field whose type is not a Control is skipped like a missing one.
                var control = crear(lugar[0]) as Control;
                if (control == null) continue;
                control.Name = lugar[0];
                // Height is kept from the control's own default; the table fixes only position and
                // width.
                control.SetBounds(int.Parse(lugar[1]), int.Parse(lugar[2]), int.Parse(lugar[3]), control.Height);
                string texto;
                if (Textos.TryGetValue(lugar[0], out texto)) control.Text = texto;
                // Every NumericBox starts at 0.00, right-aligned; the cast relies on NumericBox
                // being a TextBox.
                if (control is Ixmezo.Winforms.Controles.NumericBox)
                {
                    control.Text = "0.00";
                    ((TextBox)control).TextAlign = HorizontalAlignment.Right;
                }
                // Combos are drop-down lists, so their text can only be one of their items.
                if (control is System.Windows.Forms.ComboBox) ((System.Windows.Forms.ComboBox)control).DropDownStyle = ComboBoxStyle.DropDownList;
                // A check box narrower than 18 is widened to 18; wider ones such as
                // chkCompraSujetaRetencion keep their table width of 130.
                if (control is System.Windows.Forms.CheckBox) control.Width = Math.Max(control.Width, 18);
                // The caption sits 16 pixels above the control; e.g. txtSerie at y 24 gets Serie:
                // at y 8, aligned to its left edge.
                if (lugar[4].Length > 0)
                    ventana.Controls.Add(new Ixmezo.Winforms.Controles.Label { AutoSize = true, Text = lugar[4], Location = new System.Drawing.Point(control.Left, control.Top - 16) });
                ventana.Controls.Add(control);
            }
            // These were placed by the loop already; crear returns the same instances, and the
            // as-casts leave windows whose field has another type untouched.
            var serie = crear("txtSerie") as MaskedTextBox;
            if (serie != null) serie.Mask = "000000";
            var fecha = crear("txtFechaEmision") as MaskedTextBox;
            if (fecha != null) fecha.Mask = "00/00/0000";
            var numero = crear("txtNumero") as Ixmezo.Winforms.Controles.NumericBox;
            if (numero != null)
            {
                // Both scales are set to 0 and the 0.00 the loop gave every NumericBox is replaced
                // with 0.
                numero.NumericScaleOnFocus = numero.NumericScaleOnLostFocus = 0;
                numero.Text = "0";
            }
            var notas = crear("txtNotas") as TextBox;
            if (notas != null) notas.Multiline = true;
            // A purchase is subject to withholding, and adds its voucher, until the window says otherwise.
            foreach (var retencion in new[] { crear("chkCompraSujetaRetencion"), crear("chkAgregarRetencion") }.OfType<CheckBox>())
                retencion.Checked = true;
            // Items go in this order, so index 0 is Total and 1 is Parcial; nothing is selected
            // until the window picks one.
            var tipo = crear("cboTipoCompraSujetaRetencion") as System.Windows.Forms.ComboBox;
            if (tipo != null) tipo.Items.AddRange(new object[] { "Total", "Parcial" });
            var descuento = crear("txtDescuento") as Control;
            if (descuento != null) descuento.Visible = false;
            // The surcharge is paid as a prize unless the window lets the user take it off.
            var premio = crear("chkPremio") as CheckBox;
            if (premio != null)
            {
                // Checked, then disabled, so only the window's own code can clear it.
                premio.Checked = true;
                premio.Enabled = false;
            }

            // Menus: the window's menu carries its commands; the weight grid's menu removes a weight.
            var menu = (MenuStrip)crear("MenuStrip");
            // Unlike the controls, the strip and the File item are cast directly, so each window
            // must declare MenuStrip and mnuCompra; only the context menu may be absent, and then
            // a fresh one is used that no field holds.
            var archivo = (ToolStripMenuItem)crear("mnuCompra");
            var contextual = (ContextMenuStrip)crear("contextMenuStrip") ?? new ContextMenuStrip();
            menu.Items.Add(archivo);
            // The strip is hidden and the File item is MatchOnly, so its commands reach the screen
            // only by merging into another strip that has a matching item.
            menu.Visible = false;
            archivo.Text = Textos["mnuCompra"];
            archivo.MergeAction = MergeAction.MatchOnly;
            // Mono answers the keys of the items that hold theirs as they are added to a menu.
            ((ToolStripMenuItem)crear("mnuGuardar")).ShortcutKeys = Keys.Control | Keys.G;
            // The delete item goes to the weight grid's context menu and every other item to the
            // File drop-down, in this order; items the window lacks are skipped.
            foreach (string opcion in new[] { "mnuAgregarProveedor", "mnuUnificarTercero", "mnuBuscarFinca", "mnuAgregarPesoBascula", "mnuAgregarDetallePeso",
                "mnuCalcularDescuentoEnElDetalle", "mnuCalcularDescuentoAlPie", "mnuGuardar", "eliminarToolStripMenuItem" })
            {
                var item = crear(opcion) as ToolStripMenuItem;
                if (item == null) continue;
                item.Name = opcion;
                item.Text = Textos[opcion];
                if (opcion == "eliminarToolStripMenuItem") contextual.Items.Add(item);
                else archivo.DropDownItems.Add(item);
            }
            ventana.Controls.Add(menu);
            ventana.MainMenuStrip = menu;

            // Grids: the weights above, the purchase lines below, the product search over them.
            var productos = (DataGridView)crear("grdProductos");
            // All three grids are cast directly and used below, so each window must declare them.
            var pesos = (DataGridView)crear("grdDetallePeso");
            var detalle = (DataGridView)crear("grdDetalle");
            // Columns are appended in table order, so rows for one grid set its column order; e.g.
            // grdProductos gets Código, Descripción, Stock.
            foreach (string[] columna in Columnas.Select(c => c.Split('|')))
            {
                var col = crear(columna[0]) as DataGridViewColumn;
                if (col == null) continue;
                col.Name = columna[0];
                col.DataPropertyName = columna[2];
                col.HeaderText = columna[3];
                // Only the literal S makes a column read-only; in grdDetalle the code, name,
                // quantity, price, discount percent and unit discount stay editable.
                col.ReadOnly = columna[5] == "S";
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Columns with a format such as N2 or N4 are right-aligned; codes and names keep
                // the default alignment.
                if (columna[4].Length > 0)
                {
                    col.DefaultCellStyle.Format = columna[4];
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                ((DataGridView)crear(columna[1])).Columns.Add(col);
            }
            foreach (DataGridView grilla in new[] { productos, pesos, detalle })
            {
                // With AutoGenerateColumns off, binding a list adds no columns beyond the table's.
                grilla.AutoGenerateColumns = false;
                grilla.AllowUserToAddRows = false;
                grilla.RowHeadersVisible = false;
                grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            productos.Name = "grdProductos";
            // The product and weight grids are read-only as a whole, so their column flags only
            // matter in grdDetalle.
            productos.ReadOnly = pesos.ReadOnly = true;
            productos.SelectionMode = pesos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            productos.Dock = DockStyle.Fill;
            pesos.Name = "grdDetallePeso";
            pesos.SetBounds(0, 130, 1111, 150);
            pesos.ContextMenuStrip = contextual;
            detalle.Name = "grdDetalle";
            detalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            detalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            detalle.SetBounds(0, 288, 1111, 186);
            var panel = (Panel)crear("pnlproductos");
            panel.Name = "pnlproductos";
            panel.Controls.Add(productos);
            panel.SetBounds(0, 288, 561, 183);
            // The panel starts hidden and is brought to the front after all three are added, so it
            // stays above grdDetalle when the window shows it.
            panel.Visible = false;
            ventana.Controls.Add(panel);
            ventana.Controls.Add(pesos);
            ventana.Controls.Add(detalle);
            panel.BringToFront();
            // 1112 by 640 holds the widest placement, txtConcepto ending at 1102, and the last
            // check box row at 614.
            ventana.ClientSize = new System.Drawing.Size(1112, 640);

            // Handlers: control_Event, where the control is a field of the window.
            foreach (MethodInfo metodo in ventana.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // The last underscore splits the name, so a method named x_y_Click binds to the
                // control x_y and its Click event.
                int separador = metodo.Name.LastIndexOf('_');
                // Methods with no underscore, one at the start, or not exactly two parameters are
                // skipped.
                if (separador <= 0 || metodo.GetParameters().Length != 2) continue;
                string nombre = metodo.Name.Substring(0, separador), evento = metodo.Name.Substring(separador + 1);
                string otro;
                // A handler prefixed txtRegistroTributario is attached to txtIdentificacion, and
                // mnuAgregarTercero to mnuAgregarProveedor.
                if (Alias.TryGetValue(nombre, out otro)) nombre = otro;
                // Names starting with frm bind to the window itself; others go through crear,
                // which also creates fields never placed above.
                object fuente = nombre.StartsWith("frm") ? ventana : crear(nombre);
                EventInfo info = fuente == null ? null : fuente.GetType().GetEvent(evento);
                // Unknown controls or events are skipped; CreateDelegate throws if the method does
                // not fit the event's handler type.
                if (info == null) continue;
                info.AddEventHandler(fuente, Delegate.CreateDelegate(info.EventHandlerType, ventana, metodo));
            }
            // Layout runs once, with every control, menu and grid in place.
            ventana.ResumeLayout(false);
            ventana.PerformLayout();
        }
    }
}
