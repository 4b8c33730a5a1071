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
        /// price column belongs to the grid of products found.
        /// </summary>
        static readonly Dictionary<string, string> Campos = new Dictionary<string, string>
        {
            { "grcCantidad", "Cantidad" }, { "grcCodigo", "CodigoProducto" }, { "grcIVA", "NombreImpuestoValorAgregado" }, { "grcLote", "Lote" },
            { "grcNombre", "NombreProducto" }, { "grcNombreBodega", "NombreBodega" }, { "grcPorcentajeDescuento", "PorcentajeDescuento" },
            { "grcPrecio", "precio" }, { "grcPrecioUnitario", "PrecioUnitario" }, { "grcPrecioVenta", "PrecioVenta" },
            { "grcSubtotal", "Subtotal" }, { "grcSubtotalDescuentoPrecioVenta", "SubtotalDescuentoPrecioVenta" },
            { "grcSubtotalIVA", "SubtotalIVA" }, { "grcSubtotalPrecioVenta", "SubtotalPrecioVenta" }, { "grcTotal", "Total" },
            { "grcUnidadMedida", "NombreUnidadMedida" }, { "grcValorDescuentoPrecioVenta", "DescuentoUnitarioPrecioVenta" },
        };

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
                    (control(campo.Name == "grcPrecio" ? "grdProductos" : "grdDetalle") as DataGridView)?.Columns.Add(columna);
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
    }
}
