/*
 * Collects individual weighings in a one-column decimal grid and returns their sum. A label shows
 * the running total after each cell edit. Accepting first commits any cell still being edited,
 * then refuses a total that isn't positive.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The weighings that make up the gross weight of a weigh note, one a row: ValReturn is their
    /// sum, which the purchase window takes as the gross weight.
    /// </summary>
    public class frmEdicionDetallePesosProductoCompraInventario : Formularios.Modal
    {
        private DataGridView grdPesos = new DataGridView
        {
            Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(260, 220), RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private Ixmezo.Winforms.Controles.Label lblTotal = new Ixmezo.Winforms.Controles.Label { AutoSize = true, Location = new System.Drawing.Point(12, 244), Text = "Total: 0.00" };

        public frmEdicionDetallePesosProductoCompraInventario()
        {
            // With ValueType decimal, the grid parses typed text into decimal values. Text it
            // can't parse raises DataError.
            grdPesos.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcPeso", HeaderText = "Peso", ValueType = typeof(decimal), DefaultCellStyle = { Format = "N2" } });
            var btnAceptar = new Ixmezo.Winforms.Controles.Button { Text = "Aceptar", Location = new System.Drawing.Point(106, 240), Width = 80 };
            var btnCancelar = new Ixmezo.Winforms.Controles.Button { Text = "Cancelar", Location = new System.Drawing.Point(192, 240), Width = 80 };
            Controls.AddRange(new Control[] { grdPesos, lblTotal, btnAceptar, btnCancelar });
            grdPesos.CellEndEdit += (s, e) => lblTotal.Text = "Total: " + Total().ToString("N2");
            // Handling DataError suppresses the grid's default error message, and Cancel keeps the
            // unparsable text from being committed.
            grdPesos.DataError += (s, e) => e.Cancel = true;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Click += (s, e) => Close();
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(284, 274);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Detalle de pesos";
        }

        private decimal Total()
        {
            // Only cells that hold a decimal are counted, so empty cells and the new-row
            // placeholder are skipped. For example, 12.5, an empty cell and 7.25 give 19.75.
            return grdPesos.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value is decimal).Sum(r => (decimal)r.Cells[0].Value);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value is counted in the check and
            // in the result.
            grdPesos.EndEdit();
            // A zero or negative total blocks acceptance. Examples are no rows at all, or the
            // entries 5 and -5.
            if (Total() <= 0)
            {
                MessageBox.Show("Ingrese los pesos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ValReturn = Total();
            OkReturn = true;
            Close();
        }
    }
}
