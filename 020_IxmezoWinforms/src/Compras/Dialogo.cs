using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The layout of the purchase dialogs that no designer file held: one row per field, its label
    /// on the left and its control beside it, then Aceptar (the form's AcceptButton) and Cancelar;
    /// or a read-only grid of rows and Cerrar; the fields of the purchase screens in columns.
    /// </summary>
    internal static class Dialogo
    {
        internal static void Disponer(Form formulario, string titulo, EventHandler aceptar, params object[] filas)
        {
            formulario.SuspendLayout();
            int fila = 0;
            for (int i = 0; i < filas.Length; i += 2, fila++)
                formulario.Fila((string)filas[i], (Control)filas[i + 1], fila);
            Controles.Button btnAceptar = new Controles.Button { Name = "btnAceptar", Text = "&Aceptar", Location = new Point(214, 12 + fila * 28), Size = new Size(80, 25) };
            btnAceptar.Click += aceptar;
            Controles.Button btnCancelar = new Controles.Button { Name = "btnCancelar", Text = "&Cancelar", Location = new Point(300, 12 + fila * 28), Size = new Size(80, 25) };
            btnCancelar.Click += (o, e) => formulario.Close();
            formulario.Controls.Add(btnAceptar);
            formulario.Controls.Add(btnCancelar);
            formulario.AcceptButton = btnAceptar;
            formulario.CancelButton = btnCancelar;
            formulario.ClientSize = new Size(392, 46 + fila * 28);
            formulario.FormBorderStyle = FormBorderStyle.FixedDialog;
            formulario.StartPosition = FormStartPosition.CenterParent;
            formulario.Text = titulo;
            formulario.ResumeLayout(false);
        }

        internal static Controles.DataGridView Lista(Form formulario, string titulo, params string[] columnas)
        {
            formulario.SuspendLayout();
            Controles.DataGridView grdDetalle = new Controles.DataGridView { Name = "grdDetalle", AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, Location = new Point(8, 8), Size = new Size(620, 240) };
            for (int i = 0; i < columnas.Length; i += 2)
                grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columnas[i], HeaderText = columnas[i + 1], Width = 120 });
            Controles.Button btnCerrar = new Controles.Button { Name = "btnCerrar", Text = "&Cerrar", Location = new Point(548, 256), Size = new Size(80, 25) };
            btnCerrar.Click += (o, e) => formulario.Close();
            formulario.Controls.Add(grdDetalle);
            formulario.Controls.Add(btnCerrar);
            formulario.CancelButton = btnCerrar;
            formulario.ClientSize = new Size(636, 289);
            formulario.StartPosition = FormStartPosition.CenterParent;
            formulario.Text = titulo;
            formulario.ResumeLayout(false);
            return grdDetalle;
        }

        /// <summary>
        /// A field of the purchase screens no designer file held: its label and its control, in a
        /// column of label and field pairs.
        /// </summary>
        internal static void Poner(this Control contenedor, string etiqueta, Control control, int columna, int fila)
        {
            contenedor.Controls.Add(new Controles.Label { Text = etiqueta, Location = new Point(8 + columna * 250, 32 + fila * 28), Size = new Size(110, 18) });
            control.Location = new Point(120 + columna * 250, 30 + fila * 28);
            control.Width = 125;
            contenedor.Controls.Add(control);
        }

        /// <summary>
        /// The fields every purchase screen heads with, in one column: its emission point, number and
        /// voucher type, the supplier, date, concept, notes and payment form.
        /// </summary>
        internal static void Encabezado(this Control f, int columna, out Controles.ComboBox cboPuntosEmision, out Controles.MaskedTextBox txtSerie, out Controles.NumericBox txtNumero,
            out Controles.ComboBox cboTiposComprobante, out Controles.TextBox txtIdentificacion, out Controles.TextBox txtNombreProveedor, out Controles.DateBox txtFechaEmision,
            out Controles.TextBox txtConcepto, out Controles.TextBox txtNotas, out Controles.ComboBox cboFormasPago)
        {
            f.Poner("Punto de emisión", cboPuntosEmision = Lista(false), columna, 0);
            f.Poner("Serie", txtSerie = new Controles.MaskedTextBox(), columna, 1);
            f.Poner("Número", txtNumero = Entero(), columna, 2);
            f.Poner("Comprobante", cboTiposComprobante = Lista(null), columna, 3);
            f.Poner("Identificación", txtIdentificacion = new Controles.TextBox(), columna, 4);
            f.Poner("Proveedor", txtNombreProveedor = new Controles.TextBox(), columna, 5);
            f.Poner("Fecha emisión", txtFechaEmision = new Controles.DateBox(), columna, 6);
            f.Poner("Concepto", txtConcepto = new Controles.TextBox(), columna, 7);
            f.Poner("Notas", txtNotas = new Controles.TextBox(), columna, 8);
            f.Poner("Forma de pago", cboFormasPago = Lista(false), columna, 9);
        }

        /// <summary>
        /// The purchase type, tax support and the supplier's own document, from row 0 of a column: its
        /// series and number before the authorisation that an electronic invoice builds from them.
        /// </summary>
        internal static void Referencia(this Control f, int columna, out Controles.ComboBox cboTiposCompra, out Controles.ComboBox cboSustentoTributario,
            out Controles.TextBox txtAutorizacionReferencia, out Controles.MaskedTextBox txtSerieReferencia, out Controles.NumericBox txtNumeroReferencia, out Controles.Label lblLongitudAutorizacion)
        {
            f.Poner("Tipo de compra", cboTiposCompra = Lista(null), columna, 0);
            f.Poner("Sustento tributario", cboSustentoTributario = Lista(null), columna, 1);
            f.Poner("Serie referencia", txtSerieReferencia = new Controles.MaskedTextBox(), columna, 2);
            f.Poner("Número referencia", txtNumeroReferencia = Entero(), columna, 3);
            f.Poner("Autorización", txtAutorizacionReferencia = new Controles.TextBox(), columna, 4);
            f.Poner("Longitud", lblLongitudAutorizacion = new Controles.Label(), columna, 5);
        }

        /// <summary>
        /// The bases typed, their discounts and net amounts, from row 0 of a column.
        /// </summary>
        internal static void Montos(this Control f, int columna, out Controles.NumericBox txtGravados, out Controles.NumericBox txtNoGravados, out Controles.NumericBox txtNoObjetos,
            out Controles.NumericBox txtExcentos, out Controles.NumericBox txtDescuentoGravados, out Controles.NumericBox txtDescuentoExcentos, out Controles.NumericBox txtICE,
            out Controles.NumericBox txtSubtotalGravados, out Controles.NumericBox txtSubtotalNogravados)
        {
            f.Poner("Gravados", txtGravados = Monto(), columna, 0);
            f.Poner("No gravados", txtNoGravados = Monto(), columna, 1);
            f.Poner("No objeto", txtNoObjetos = Monto(), columna, 2);
            f.Poner("Exentos", txtExcentos = Monto(), columna, 3);
            f.Poner("Descuento gravados", txtDescuentoGravados = Monto(), columna, 4);
            f.Poner("Descuento exentos", txtDescuentoExcentos = Monto(), columna, 5);
            f.Poner("ICE", txtICE = Monto(), columna, 6);
            f.Poner("Subtotal gravados", txtSubtotalGravados = new Controles.NumericBox { ReadOnly = true }, columna, 7);
            f.Poner("Subtotal no gravados", txtSubtotalNogravados = new Controles.NumericBox { ReadOnly = true }, columna, 8);
        }

        /// <summary>
        /// The totals the purchase shows, from row 0 of a column.
        /// </summary>
        internal static void Totales(this Control f, int columna, out Controles.Label txtDescuento, out Controles.Label txtSubtotal, out Controles.Label txtIVA, out Controles.Label txtTotal,
            out Controles.Label txtTotalRetenciones, out Controles.Label txtPago, out Controles.Label txtSaldo)
        {
            f.Poner("Descuento", txtDescuento = new Controles.Label(), columna, 0);
            f.Poner("Subtotal", txtSubtotal = new Controles.Label(), columna, 1);
            f.Poner("IVA", txtIVA = new Controles.Label { Text = "0.00" }, columna, 2);
            f.Poner("Total", txtTotal = new Controles.Label(), columna, 3);
            f.Poner("Retenciones", txtTotalRetenciones = new Controles.Label(), columna, 4);
            f.Poner("Pago", txtPago = new Controles.Label(), columna, 5);
            f.Poner("Saldo", txtSaldo = new Controles.Label(), columna, 6);
        }

        /// <summary>
        /// A list to choose from; tag false marks the lists whose handler waits for their data.
        /// </summary>
        internal static Controles.ComboBox Lista(object tag)
        {
            return new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Tag = tag };
        }

        internal static Controles.NumericBox Entero()
        {
            return new Controles.NumericBox { NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0, Text = "0" };
        }

        internal static Controles.NumericBox Monto()
        {
            return new Controles.NumericBox { Text = "0.00" };
        }

        /// <summary>
        /// A check box or button of the purchase screens, alone in its row.
        /// </summary>
        internal static void Marcar(this Control contenedor, Control control, int columna, int fila)
        {
            control.Location = new Point(8 + columna * 250, 30 + fila * 28);
            control.Width = 200;
            contenedor.Controls.Add(control);
        }

        /// <summary>
        /// Hooks each handler of a purchase screen to the event its name gives, as its designer
        /// would have: the method campo_Evento(object, EventArgs) to the event Evento of the
        /// control in the field campo.
        /// </summary>
        internal static void Conectar(Form formulario)
        {
            const BindingFlags miembros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            foreach (MethodInfo metodo in formulario.GetType().GetMethods(miembros))
            {
                int separador = metodo.Name.LastIndexOf('_');
                ParameterInfo[] parametros = metodo.GetParameters();
                if (separador <= 0 || parametros.Length != 2 || parametros[0].ParameterType != typeof(object)) continue;
                FieldInfo campo = formulario.GetType().GetField(metodo.Name.Substring(0, separador), miembros);
                object control = campo == null ? null : campo.GetValue(formulario);
                EventInfo evento = control == null ? null : control.GetType().GetEvent(metodo.Name.Substring(separador + 1));
                if (evento != null && evento.EventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType == parametros[1].ParameterType)
                    evento.AddEventHandler(control, Delegate.CreateDelegate(evento.EventHandlerType, formulario, metodo));
            }
        }

        internal static void Error(Exception ex)
        {
            MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
