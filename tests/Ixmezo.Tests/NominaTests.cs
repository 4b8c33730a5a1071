using System.IO;
using ClosedXML.Excel;
using Ixmezo.Winforms.Nomina;
using Xunit;
using TextBox = System.Windows.Forms.TextBox;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Payroll: the attendance file of the contracts, through its screen as the menu opens it.
    /// </summary>
    public class NominaTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        public NominaTests(Bases bases)
        {
            Escalar("REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Activo) VALUES (1801, 2, '1801', '0911111111', 'EMPLEADO UNO', 'S');" +
                "REPLACE INTO ContratoNomina (ContratoNominaId, TerceroId, NumeroArchivoAsistencia, Sueldo, Activo) VALUES (1801, 1801, 7, 600, 'S');");
        }

        /// <summary>
        /// The clock's attendance report is turned into one row a day of the employee of each
        /// attendance number: the day worked with its times, the day missed as a fault.
        /// </summary>
        [Fact]
        public void ElArchivoDeAsistenciaDaUnaFilaPorDia()
        {
            string reporte = Path.Combine(Path.GetTempPath(), "t_m17_asistencia.xlsx");
            using (var libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.AddWorksheet("Reporte de Asistencia");
                hoja.Cell("C3").Value = "2024-01-01 ~ 2024-01-02";
                hoja.Cell("C5").Value = "7";
                hoja.Cell(6, 1).Value = "08:00 18:30";
                libro.SaveAs(reporte);
            }
            // The screen writes its result to c:\temp\, which Mono reads as the folder c:/temp under
            // the current one.
            Directory.CreateDirectory(Path.Combine("c:", "temp"));
            string resultado = Path.Combine("c:", "temp", "archivo_asistencia_procesado.xlsx");
            File.Delete(resultado);

            using (var pantalla = Abrir(() => new frmGeneracionArchivoAsistenciaNomina()))
            {
                Control<TextBox>(pantalla, "txtFileName").Text = reporte;
                Atender(() => Pulsar(pantalla, "btnProcesar"));
            }

            Assert.Equal(new[] { "Proceso realizado satisfactoriamente" }, Mensajes);
            using (var libro = new XLWorkbook(resultado))
            {
                IXLWorksheet hoja = libro.Worksheet(1);
                Assert.Equal("1801|(7)EMPLEADO UNO|OK|08:00|18:30", string.Join("|", hoja.Cell(2, 2).GetString(), hoja.Cell(2, 3).GetString(), hoja.Cell(2, 6).GetString(), hoja.Cell(2, 7).GetString(), hoja.Cell(2, 8).GetString()));
                Assert.Equal("FALTA", hoja.Cell(3, 6).GetString());
            }
        }
    }
}
