using System;
using System.Windows.Forms;

namespace Ixmezo
{
    /// <summary>
    /// Joins the labels of Ixmezo.Mensajes.Mensaje to the lists of the tool windows: each text set
    /// on the label is added to the list, on the window's thread.
    /// </summary>
    internal static class VentanaMensajes
    {
        public static ToolStripLabel Registrar(Control ventana, ListBox lista)
        {
            ToolStripLabel etiqueta = new ToolStripLabel();
            etiqueta.TextChanged += delegate
            {
                string texto = System.DateTime.Now.ToString("HH:mm:ss") + "  " + etiqueta.Text;
                EnHilo(ventana, () => lista.Items.Add(texto));
            };
            return etiqueta;
        }

        public static void EnHilo(Control ventana, Action accion)
        {
            if (ventana.IsHandleCreated && ventana.InvokeRequired)
                ventana.BeginInvoke(accion);
            else
                accion();
        }
    }
}
