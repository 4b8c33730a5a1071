using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The layout of the set-up edit forms that no designer file held: one row per field, its
    /// label on the left and its control beside it.
    /// </summary>
    internal static class Filas
    {
        internal static void Fila(this Control contenedor, string etiqueta, Control control, int fila)
        {
            control.Location = new Point(120, 12 + fila * 28);
            if (control.Width < 100) control.Width = 260;
            contenedor.Controls.Add(new Controles.Label { Text = etiqueta, Location = new Point(12, 15 + fila * 28), Size = new Size(105, 18) });
            contenedor.Controls.Add(control);
        }
    }
}
