using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Farming;
using Xunit;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Farm surveys: filling in the seeded survey, designing its questionnaire and the farms of a
    /// supplier, through their screens as the menu opens them.
    /// </summary>
    public class FarmingTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        public FarmingTests(Bases bases)
        {
            Escalar("REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES " +
                "(1, 2, '1', '0912345678', 'PRODUCTOR UNO', 'S', 'S'), (2, 2, '2', '0923456789', 'PRODUCTOR DOS', 'S', 'S');" +
                "REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId) VALUES (2, 2)");
        }

        /// <summary>
        /// The survey opens with one control a question of the seeded questionnaire; each answer
        /// typed and the state chosen are stored in the survey's table for that subject.
        /// </summary>
        [Fact]
        public void LaEncuestaGuardaCadaRespuesta()
        {
            using (var encuesta = Abrir(() => new frmEdicionDatosFormulario(1, 1)))
            {
                encuesta.Show();
                var preguntas = encuesta.Controls.Find("tabControl1", true)[0].Controls[0].Controls.OfType<Base>().ToDictionary(c => c.Name);
                Assert.Equal(new[] { "0101", "0102", "0103", "0104", "0105" }, preguntas.Keys.OrderBy(k => k));
                preguntas["0101"].Controls.OfType<TextBox>().Single().Text = "12.50";
                preguntas["0102"].Controls.OfType<TextBox>().Single().Text = "7";
                preguntas["0103"].Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                preguntas["0104"].Controls.OfType<CheckBox>().Single().Checked = true;
                preguntas["0105"].Controls.OfType<TextBox>().Single().Text = "SUELO ARCILLOSO";
                Control<ComboBox>(encuesta, "cboEncuestas").SelectedItem = "APROBADA";
                Atender(() => Pulsar(encuesta, "btnGuardar"));
            }

            Assert.Equal("Operación realizada satisfactoriamente...", Mensajes.Single());
            Assert.Equal("12.50|7|ARROZ|S|SUELO ARCILLOSO|APROBADA",
                Escalar("SELECT CONCAT_WS('|', `0101`, `0102`, `0103`, `0104`, `0105`, Estado) FROM fpFincas WHERE EncuestaId = 1 AND TerceroId = 1"));
        }

        /// <summary>
        /// The questionnaire shows its categories with their questions; a root category added
        /// through its dialog joins the tree, and the preview has one column a question, under
        /// the name of its category.
        /// </summary>
        [Fact]
        public void ElCuestionarioAgregaCategoriasYMuestraSuVistaPrevia()
        {
            using (var cuestionario = Abrir(() => new frmMaestroPreguntas(1)))
            {
                var arbol = Control<TreeView>(cuestionario, "tvwClasificacion");
                Assert.Equal("01 DATOS GENERALES", arbol.Nodes[0].Text);
                Assert.Equal(5, arbol.Nodes[0].Nodes.Count);

                Atender(() => Pulsar(cuestionario, "mnuAgregarCategoriaRaiz"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtCodigo").Text = "02";
                    Control<TextBox>(dialogo, "txtNombre").Text = "SUELO";
                    Pulsar(dialogo, "btnGuardar");
                });
                Assert.Equal("02 SUELO", arbol.Nodes[1].Text);
                Assert.Equal("SUELO", Escalar("SELECT Nombre FROM Pregunta WHERE CuestionarioId = 1 AND PreguntaPadreId = 0 AND Codigo = '02'"));

                string[] columnas = null;
                Atender(() => Pulsar(cuestionario, "btnFormulario"), dialogo =>
                {
                    columnas = Control<DataGridView>(dialogo, "dataGridView1").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    dialogo.Close();
                });
                Assert.Equal(new[] { "DATOS GENERALES.Hectáreas", "DATOS GENERALES.Trabajadores", "DATOS GENERALES.Cultivo principal",
                    "DATOS GENERALES.Tiene riego", "DATOS GENERALES.Observaciones", "SUELO" }, columnas);
            }
        }

        /// <summary>
        /// A farm added to the supplier through its dialog is listed under the supplier, and
        /// deleting it takes it off the list and the database.
        /// </summary>
        [Fact]
        public void LasFincasDelProveedorSeAgreganYSeEliminan()
        {
            using (var fincas = Abrir(() => new frmEdicionFincas(2)))
            {
                fincas.Show();
                Atender(() => Pulsar(fincas, "btnNuevo"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtNombre").Text = "LA ESPERANZA";
                    Pulsar(dialogo, "btnGuardar");
                });
                var grilla = Control<DataGridView>(fincas, "grdDetalle");
                Assert.Equal(1, grilla.Rows.Count);
                Assert.Equal(1L, Escalar("SELECT COUNT(*) FROM Finca f INNER JOIN Finca_TerceroProveedor x ON x.FincaId = f.FincaId WHERE x.TerceroProveedorId = 2 AND f.Nombre = 'LA ESPERANZA'"));

                grilla.CurrentCell = grilla.Rows[0].Cells[1];
                Atender(() => Pulsar(fincas, "tsiEliminar"));
                Assert.Equal(0, grilla.Rows.Count);
                Assert.Equal(0L, Escalar("SELECT COUNT(*) FROM Finca WHERE Nombre = 'LA ESPERANZA'"));
            }
        }

        /// <summary>
        /// A third party with no supplier record, as the menu's first one, opens the farms screen
        /// with its list and the error shown, and with no farm to add.
        /// </summary>
        [Fact]
        public void LasFincasDeUnTerceroSinProveedorNoSeAgregan()
        {
            frmEdicionFincas fincas = null;
            Atender(() => fincas = new frmEdicionFincas(1));
            using (fincas)
            {
                Assert.Single(Mensajes);
                Assert.NotNull(Control<DataGridView>(fincas, "grdDetalle"));
                Assert.False(Control<Control>(fincas, "btnNuevo").Enabled);
            }
        }
    }
}
