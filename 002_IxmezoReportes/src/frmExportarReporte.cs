using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using Ixmezo.Entorno;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Writes the rows of a report (the first table of its data set) to an Excel workbook.
    /// </summary>
    public class frmExportarReporte : Winforms.Formularios.Modal
    {
        private DataSet _DataSet;

        private TextBox txtArchivo;
        private Button btnExaminar;
        private Button btnExportar;
        private Button btnCancelar;

        public frmExportarReporte(DataSet dataSet)
        {
            InitializeComponent();
            _DataSet = dataSet;
            txtArchivo.Text = Path.Combine(Variables.PathDocumentos, "Reporte.xlsx");
        }

        private void btnExaminar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "Libros de Excel (*.xlsx)|*.xlsx", FileName = txtArchivo.Text })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                {
                    txtArchivo.Text = dialogo.FileName;
                }
            }
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            try
            {
                using (XLWorkbook libro = new XLWorkbook())
                {
                    libro.Worksheets.Add(_DataSet.Tables[0], "Reporte");
                    libro.SaveAs(txtArchivo.Text);
                }
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            Label lblArchivo = new Label { Text = "Archivo:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            txtArchivo = new TextBox { Name = "txtArchivo", Location = new System.Drawing.Point(65, 12), Size = new System.Drawing.Size(330, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            btnExaminar = new Button { Name = "btnExaminar", Text = "...", Location = new System.Drawing.Point(401, 10), Size = new System.Drawing.Size(30, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnExportar = new Button { Name = "btnExportar", Text = "&Exportar", Location = new System.Drawing.Point(275, 45), Size = new System.Drawing.Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancelar = new Button { Name = "btnCancelar", Text = "&Cancelar", Location = new System.Drawing.Point(356, 45), Size = new System.Drawing.Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnExaminar.Click += new EventHandler(btnExaminar_Click);
            btnExportar.Click += new EventHandler(btnExportar_Click);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            ClientSize = new System.Drawing.Size(443, 80);
            Controls.AddRange(new Control[] { lblArchivo, txtArchivo, btnExaminar, btnExportar, btnCancelar });
            AcceptButton = btnExportar;
            CancelButton = btnCancelar;
            Name = "frmExportarReporte";
            Text = "Exportar reporte";
        }
    }
}
