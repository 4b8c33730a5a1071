using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Printing of what a ReportViewer shows: with the print dialog, straight to a named printer
    /// (the report rendered as page images), or through a method of the viewer called by name.
    /// </summary>
    public static class PrintReportViewer
    {
        public static object ExecuteFunction(ReportViewer viewer, object[] parametros, string nombreMetodo)
        {
            MethodInfo metodo = viewer.GetType().GetMethod(nombreMetodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return metodo == null ? null : metodo.Invoke(viewer, parametros);
        }

        public static void PrintwithDialog(ReportViewer viewer)
        {
            viewer.PrintDialog();
        }

        public static void PrintByPrinter(Form formulario, ReportViewer viewer, string nombreImpresora)
        {
            List<Stream> paginas = new List<Stream>();
            Warning[] advertencias;
            viewer.LocalReport.Render("Image", null, (nombre, extension, codificacion, tipo, buscar) =>
            {
                Stream pagina = new MemoryStream();
                paginas.Add(pagina);
                return pagina;
            }, out advertencias);
            if (paginas.Count == 0)
                return;
            int actual = 0;
            using (PrintDocument documento = new PrintDocument())
            {
                documento.PrinterSettings.PrinterName = nombreImpresora;
                documento.DocumentName = formulario.Text;
                documento.PrintPage += (s, e) =>
                {
                    paginas[actual].Position = 0;
                    using (Image imagen = Image.FromStream(paginas[actual++]))
                        e.Graphics.DrawImage(imagen, e.PageBounds);
                    e.HasMorePages = actual < paginas.Count;
                };
                documento.Print();
            }
        }
    }
}
