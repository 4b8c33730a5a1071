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
