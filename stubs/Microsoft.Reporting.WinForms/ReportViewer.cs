// Stand-in for the ReportViewer control of the ReportViewer library. It shows what its
// LocalReport is handed: the parameters above, and a grid per data source with the columns of the
// report's table. PrintDialog prints the same text pages that LocalReport renders.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
            LocalReport = new LocalReport();
        }

        public LocalReport LocalReport { get; private set; }

        public ZoomMode ZoomMode { get; set; }

        /// <summary>This viewer has a single layout.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        /// <summary>Starts again with an empty report.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            Controls.Clear();
        }

        public void RefreshReport()
        {
            Controls.Clear();
            try
            {
                TabControl pestanas = new TabControl { Dock = DockStyle.Fill };
                foreach (LocalReport.Tabla tabla in LocalReport.Tablas())
                {
                    DataGridView cuadricula = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
                    for (int i = 0; i < tabla.Columnas.Length; i++)
                    {
                        DataGridViewTextBoxColumn columna = new DataGridViewTextBoxColumn { HeaderText = tabla.Titulos[i], DataPropertyName = tabla.Columnas[i] };
                        columna.DefaultCellStyle.Format = tabla.Formatos[i];
                        cuadricula.Columns.Add(columna);
                    }
                    cuadricula.DataSource = tabla.Datos;
                    TabPage pestana = new TabPage(tabla.Nombre);
                    pestana.Controls.Add(cuadricula);
                    pestanas.TabPages.Add(pestana);
                }
                Controls.Add(pestanas);
                ListBox parametros = new ListBox { Dock = DockStyle.Top };
                foreach (ReportParameter parametro in LocalReport.Parametros)
                    parametros.Items.Add(parametro.Name + ": " + parametro.Value);
                parametros.Height = parametros.ItemHeight * (parametros.Items.Count + 1);
                Controls.Add(parametros);
            }
            catch (Exception ex)
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, Text = ex.Message });
            }
        }

        public DialogResult PrintDialog()
        {
            List<List<LocalReport.Texto>> paginas = LocalReport.Paginas();
            int actual = 0;
            using (PrintDocument documento = new PrintDocument())
            using (System.Windows.Forms.PrintDialog dialogo = new System.Windows.Forms.PrintDialog())
            {
                documento.DocumentName = LocalReport.DisplayName ?? Name;
                // The pages are laid out in points on letter paper (in hundredths of an inch here).
                documento.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
                documento.PrintPage += (s, e) =>
                {
                    // The layout's points, whatever unit the printer's graphics start in (hundredths of an inch on
                    // Windows, points under Mono's CUPS printing).
                    e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
                    LocalReport.Dibujar(e.Graphics, paginas[actual++], 1);
                    e.HasMorePages = actual < paginas.Count;
                };
                dialogo.Document = documento;
                DialogResult resultado = dialogo.ShowDialog(this);
                if (resultado == DialogResult.OK) documento.Print();
                return resultado;
            }
        }
    }
}
