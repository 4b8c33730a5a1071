/*
 * Checks, with and without a group, that Report.DoReport fills a ReportViewer with a grid of only
 * the fields passed as visible. The test builds a one-row DataSet and three fields, then reads the
 * columns from the grid on the first tab of the viewer's TabControl and the title from its
 * ListBox.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.ReportViewerEngine;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Ixmezo.Tests
{
    public class ReportViewerEngineTests
    {
        /// <summary>
        /// The viewer shows one column per visible field, in order, titled and formatted as the
        /// generated table says; the hidden field stays out. With a group the titles come from the
        /// group header, without one from the table header.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ReporteMuestraUnaColumnaPorCampoVisible(bool agrupado)
        {
            DataTable datos = new DataTable();
            datos.Columns.Add("Cuenta", typeof(string));
            datos.Columns.Add("Saldo", typeof(decimal));
            datos.Columns.Add("Zona", typeof(string));
            datos.Rows.Add("Caja", 12.5m, "Norte");
            DataSet origen = new DataSet();
            origen.Tables.Add(datos);

            Field cuenta = new Field("Cuenta", "Cuenta contable", 4m, ALIGN.LEFT, TYPE.CADENA, 0);
            Field saldo = new Field("Saldo", "Saldo final", 2m, ALIGN.RIGHT, TYPE.DECIMAL, 2) { isTotalField = true };
            Field zona = new Field("Zona", "Zona", 2m, ALIGN.LEFT, TYPE.CADENA, 0);
            // The grouped run groups on Zona, a field that is not in the visible list.
            ArrayList grupos = agrupado ? new ArrayList { new Group("Zona") { IncludeTotal = true } } : new ArrayList();

            ReportViewer visor = new ReportViewer();
            // The third list holds all three fields and the fourth only Cuenta and Saldo, so Zona
            // must get no column.
            new Report(visor, "Saldos", "2024", null, new ArrayList { cuenta, saldo, zona }, new ArrayList { cuenta, saldo }, origen, grupos,
                "1.0/1.0/1.0", "Comercial", "Av. Quito, Guayaquil", "042000000", "01/01/2024", "ADMIN/root", "equipo", "localhost", "3306", 8, "VERTICAL").DoReport();

            // The viewer must hold no Label controls after the report is laid out.
            Assert.Empty(visor.Controls.OfType<Label>());
            DataGridView cuadricula = visor.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
            DataGridViewColumn[] columnas = cuadricula.Columns.Cast<DataGridViewColumn>().ToArray();
            Assert.Equal(new[] { "Cuenta", "Saldo" }, columnas.Select(c => c.DataPropertyName));
            Assert.Equal(new[] { "Cuenta contable", "Saldo final" }, columnas.Select(c => c.HeaderText));
            // Saldo is DECIMAL with 2 decimals, so its column is formatted N2.
            Assert.Equal("N2", columnas[1].DefaultCellStyle.Format);
            // The title "Saldos" passed to Report shows up in the ListBox as "Titulo: Saldos".
            Assert.Contains("Titulo: Saldos", visor.Controls.OfType<ListBox>().Single().Items.Cast<string>());
        }
    }
}
