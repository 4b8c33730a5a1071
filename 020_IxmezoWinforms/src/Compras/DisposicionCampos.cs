using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The plain layout of the non-deductible purchase windows, whose designer part no file held:
    /// bands that flow their fields, each field after its caption, and grid columns bound by property.
    /// </summary>
    internal static class DisposicionCampos
    {
        internal static FlowLayoutPanel Banda(Control contenedor, DockStyle lado, int alto)
        {
            FlowLayoutPanel banda = new FlowLayoutPanel { Dock = lado, Height = alto, AutoScroll = true };
            contenedor.Controls.Add(banda);
            return banda;
        }

        internal static T Campo<T>(FlowLayoutPanel banda, string titulo, T control, int ancho) where T : Control
        {
            if (titulo != null) banda.Controls.Add(new System.Windows.Forms.Label { Text = titulo, AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            control.Width = ancho;
            banda.Controls.Add(control);
            return control;
        }

        internal static T Columna<T>(T columna, string nombre, string propiedad, string titulo, bool soloLectura) where T : DataGridViewColumn
        {
            columna.Name = nombre;
            columna.DataPropertyName = propiedad;
            columna.HeaderText = titulo;
            columna.ReadOnly = soloLectura;
            return columna;
        }
    }
}
