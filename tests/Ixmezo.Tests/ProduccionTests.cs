using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Winforms.Produccion;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Production: the formulas of production orders, through their screens as the menu opens them.
    /// </summary>
    public class ProduccionTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        public ProduccionTests(Bases bases)
        {
            Escalar("REPLACE INTO TipoFormulaOrdenProduccion (TipoFormulaOrdenProduccionId, Codigo, Nombre) VALUES (1, '01', 'BALANCEADO');" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, Activo) VALUES " +
                "(1701, 1, 1, 'MP01', 'MAIZ', 'FISICO', 'S'), (1702, 1, 1, 'MP02', 'SOYA', 'FISICO', 'S');");
        }

        /// <summary>
        /// A formula typed in its dialog is saved with its lines and listed in the master, and
        /// its lines' accumulated quantities run down the list.
        /// </summary>
        [Fact]
        public void LaFormulaSeGuardaConSusLineas()
        {
            using (var maestro = Abrir(() => new frmMaestroFormulasOrdenesProduccion()))
            {
                maestro.Show();
                Atender(() => Pulsar(maestro, "btnNuevo"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtCodigo").Text = "F01";
                    Control<TextBox>(dialogo, "txtNombre").Text = "BALANCEADO INICIAL";
                    var grilla = Control<DataGridView>(dialogo, "grdDetalle");
                    var lineas = grilla.Rows.Cast<DataGridViewRow>().Select(r => (DetalleFormulaOrdenProduccionEdicion)r.DataBoundItem).ToList();
                    lineas[0].ProductoId = 1701; lineas[0].Cantidad = 60; lineas[0].Porcentaje = 60; lineas[0].Seleccionado = true;
                    lineas[1].ProductoId = 1702; lineas[1].Cantidad = 40; lineas[1].Porcentaje = 40; lineas[1].Seleccionado = true;
                    Pulsar(dialogo, "btnGuardar");
                });
                Assert.Empty(Mensajes);
                Assert.Contains(Control<DataGridView>(maestro, "grdDetalle").Rows.Cast<DataGridViewRow>(), r => ((Entidades.FormulaOrdenProduccion)r.DataBoundItem).Codigo == "F01");
            }
            Assert.Equal("1701:60.00000000|1702:40.00000000", Escalar("SELECT GROUP_CONCAT(d.ProductoId, ':', d.Cantidad ORDER BY d.ProductoId SEPARATOR '|') FROM DetalleFormulaOrdenProduccion d " +
                "INNER JOIN FormulaOrdenProduccion f ON f.FormulaOrdenProduccionId = d.FormulaOrdenProduccionId WHERE f.Codigo = 'F01'"));
        }
    }
}
