/*
 * Drives the payroll screens the way a user would and checks, with SQL read back through Escalar,
 * what they stored. Each test starts from the rows the constructor reseeds with fixed ids and adds
 * rows of its own. It opens a form with Abrir, sets its controls, calls Pulsar on button names
 * inside Atender, and compares Mensajes with what the screen should have shown. The pay-roll tests
 * build on contracts 1802 and 1803 and on the advance of 1802. The attendance, voucher and
 * contract tests use contract or employee 1801, whose attendance number is 7.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Ixmezo.Winforms.Nomina;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Payroll: the pay rolls of the month and the attendance file of the contracts, through their
    /// screens as the menu opens them.
    /// </summary>
    public class NominaTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        /// <summary>
        /// Runs before each test. REPLACE INTO on fixed ids overwrites the rows of earlier runs
        /// instead of adding copies, so the seeded values start the same each time.
        /// </summary>
        public NominaTests(Bases bases)
        {
            // Contract 1801 carries attendance number 7, which the attendance test's report names.
            // 1802 and 1803 differ in their thirteenth, fourteenth and reserve-fund settings,
            // which the roll test's expected figures depend on. Advance 1802 of 100 falls in the
            // current month, so the month's roll deducts it.
            Escalar("REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Empleado, Activo) VALUES (1801, 2, '1801', '0911111111', 'EMPLEADO UNO', 'S', 'S');" +
                "REPLACE INTO ContratoNomina (ContratoNominaId, TerceroId, NumeroArchivoAsistencia, Sueldo, Activo) VALUES (1801, 1801, 7, 600, 'S');" +
                "REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Activo) VALUES " +
                "(1802, 2, '1802', '0922222222', 'EMPLEADA DOS', 'S'), (1803, 2, '1803', '0933333333', 'EMPLEADO TRES', 'S');" +
                "REPLACE INTO ContratoNomina (ContratoNominaId, TerceroId, Sueldo, Salario, Comision, Bono, PorcentajeAporteIESS, DecimoTercerSueldo, DecimoCuartoSueldo, TipoFondoReserva, PorcentajeFondoReserva, Activo) VALUES " +
                "(1802, 1802, 600, 460, 50, 20, 9.45, 0, 0, 'IESS', 8.33, 'S'), (1803, 1803, 500, 460, 0, 0, 9.45, 12, 3, 'Empleado', 8.33, 'S');" +
                "REPLACE INTO RolAnticipoNomina (RolAnticipoNominaId, ContratoNominaId, Monto, Anio, Mes) VALUES (1802, 1802, 100, YEAR(CURDATE()), MONTH(CURDATE()));");
        }

        /// <summary>
        /// The month's pay roll of each contract marked adds its earnings (salary, commission,
        /// bonus, the thirteenth and fourteenth salaries or the reserve fund where the contract pays
        /// them monthly, else provisioned)
        /// and takes off its deductions (the personal social security share, the month's advance).
        /// </summary>
        [Fact]
        public void ElRolDePagosSumaIngresosYRestaEgresosPorContrato()
        {
            using (var pantalla = Abrir(() => new frmGeneracionRemuneraciones()))
            {
                pantalla.Show();
                // Only the rolls of 1802 and 1803 are asked for; any other contract listed in the
                // dialog stays unmarked.
                Atender(() => Pulsar(pantalla, "btnAsignarContratos"), dialogo =>
                {
                    var grilla = Control<DataGridView>(dialogo, "grdDetalle");
                    foreach (DataGridViewRow fila in grilla.Rows)
                        if (new[] { 1802, 1803 }.Contains(((Clases.ContratoNomina)fila.DataBoundItem).ContratoNominaId)) fila.Cells["Seleccionado"].Value = true;
                    Pulsar(dialogo, "btnAceptar");
                });
                Assert.Equal(new[] { "Proceso realizado satisfactoriamente." }, Mensajes);
            }
            // The expected figures work out as follows. For 1803: 500 plus 8.33% of 500 (41.65) is
            // 541.65, less 9.45% of 500 (47.25) is 494.40, with 460 / 12 = 38.33 provisioned. For
            // 1802: 600 + 50 + 20 = 670, plus 650 / 12 = 54.17 and 460 / 12 = 38.33, is 762.50.
            // Its deductions are 9.45% of 650 (61.43) plus the 100 advance, which is 161.43, and
            // nothing is provisioned.
            Assert.Equal("1802:762.50-161.43=601.07/0.00|1803:541.65-47.25=494.40/38.33", Escalar(
                "SELECT GROUP_CONCAT(ContratoNominaId, ':', ROUND(TotalIngresos, 2), '-', ROUND(TotalEgresos, 2), '=', ROUND(Total, 2), '/', ROUND(DecimoCuartoSueldoProvision, 2) ORDER BY ContratoNominaId SEPARATOR '|') " +
                "FROM RolPagoNomina WHERE ContratoNominaId IN (1802, 1803)"));
        }

        /// <summary>
        /// Saving the month's pay rolls with "Contabilizar" ticked posts each one marked by the
        /// pay-roll process: its earnings against what it deducts and what it pays.
        /// </summary>
        [Fact]
        public void ElRolDePagosContabilizadoGeneraSuAsiento()
        {
            // Replaces every mapping of process 67 so the entry has exactly three lines:
            // TotalIngresos debited to 13102, and TotalEgresos and Total credited to 13101.
            Escalar("DELETE FROM CuentaContable_Proceso WHERE ProcesoId = 67;" +
                "INSERT INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Debito, Tabla, CampoId, Personalizada, Orden, Contabilizar) VALUES " +
                "(13102, 67, 'TotalIngresos', 1, 'RolPagoNomina', 'RolPagoNominaId', 'N', 1, 1), (13101, 67, 'TotalEgresos', 0, 'RolPagoNomina', 'RolPagoNominaId', 'N', 2, 1), " +
                "(13101, 67, 'Total', 0, 'RolPagoNomina', 'RolPagoNominaId', 'N', 3, 1);");
            // Counted before the save, so the check below holds whatever entries earlier runs
            // left.
            object antes = Escalar("SELECT COUNT(*) FROM LibroDiario WHERE ProcesoId = 67");
            using (var pantalla = Abrir(() => new frmGeneracionRemuneraciones()))
            {
                pantalla.Show();
                Atender(() => Pulsar(pantalla, "btnAsignarContratos"), dialogo =>
                {
                    foreach (DataGridViewRow fila in Control<DataGridView>(dialogo, "grdDetalle").Rows)
                        if (((Clases.ContratoNomina)fila.DataBoundItem).ContratoNominaId == 1802) fila.Cells["Seleccionado"].Value = true;
                    Pulsar(dialogo, "btnAceptar");
                });
                // Marks in the main grid only the roll of 1802, so exactly one new entry is
                // expected even when other rolls of the month are listed.
                foreach (DataGridViewRow fila in Control<DataGridView>(pantalla, "grdDetalle").Rows)
                    ((Clases.RolPagoNomina)fila.DataBoundItem).Seleccionado = ((Clases.RolPagoNomina)fila.DataBoundItem).ContratoNominaId == 1802;
                Control<CheckBox>(pantalla, "chkContabilizar").Checked = true;
                // Cleared so the assertion below sees only what the save shows, not what the
                // assignment step showed.
                Mensajes.Clear();
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Equal(new[] { "Proceso realizado satisfactoriamente." }, Mensajes);
            }
            Assert.Equal(Convert.ToInt64(antes) + 1, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM LibroDiario WHERE ProcesoId = 67")));
            // TotalIngresos equals TotalEgresos plus Total, so the newest entry's debit and credit
            // should both equal the newest roll's TotalIngresos. For 1802 that is 762.50 = 161.43
            // + 601.07.
            Assert.Equal(Escalar("SELECT CONCAT(ROUND(TotalIngresos, 2), '=', ROUND(TotalIngresos, 2)) FROM RolPagoNomina WHERE ContratoNominaId = 1802 ORDER BY RolPagoNominaId DESC LIMIT 1"),
                Escalar("SELECT CONCAT(ROUND(Debe, 2), '=', ROUND(Haber, 2)) FROM LibroDiario WHERE ProcesoId = 67 ORDER BY LibroDiarioId DESC LIMIT 1"));
        }

        /// <summary>
        /// The clock's attendance report is turned into one row a day of the employee of each
        /// attendance number: the day worked with its times, the day missed as a fault, and so the
        /// day whose entry is shorter than hh:mm.
        /// </summary>
        [Fact]
        public void ElArchivoDeAsistenciaDaUnaFilaPorDia()
        {
            // The report names a range of three days and attendance number 7. Row 6 holds one cell
            // a day, with column 1 for the first day.
            string reporte = Path.Combine(Path.GetTempPath(), "t_m17_asistencia.xlsx");
            using (var libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.AddWorksheet("Reporte de Asistencia");
                hoja.Cell("C3").Value = "2024-01-01 ~ 2024-01-03";
                hoja.Cell("C5").Value = "7";
                // Day 1 has both times, day 2 has no cell, and day 3 has a single time with a
                // one-digit hour. The expected output below counts that third day as a fault.
                hoja.Cell(6, 1).Value = "08:00 18:30";
                hoja.Cell(6, 3).SetValue("8:00");
                libro.SaveAs(reporte);
            }
            // The screen writes its result to c:\temp\, which Mono reads as the folder c:/temp under
            // the current one.
            Directory.CreateDirectory(Path.Combine("c:", "temp"));
            string resultado = Path.Combine("c:", "temp", "archivo_asistencia_procesado.xlsx");
            // File.Delete does nothing when the file is missing. Removing an earlier result keeps
            // a stale file from passing the checks below.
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
                // Row 2 is the first day. 1801 is both the contract and the employee, and the name
                // carries attendance number 7 in parentheses.
                Assert.Equal("1801|(7)EMPLEADO UNO|OK|08:00|18:30", string.Join("|", hoja.Cell(2, 2).GetString(), hoja.Cell(2, 3).GetString(), hoja.Cell(2, 6).GetString(), hoja.Cell(2, 7).GetString(), hoja.Cell(2, 8).GetString()));
                Assert.Equal("FALTA", hoja.Cell(3, 6).GetString());
                Assert.Equal("FALTA", hoja.Cell(4, 6).GetString());
            }
        }

        /// <summary>
        /// The disbursement voucher found by its series and number pays the advance roll the
        /// amount typed; a number changed after the search is refused until it is searched.
        /// </summary>
        [Fact]
        public void ElEgresoPagaElRolDeAnticipo()
        {
            // Seeds voucher 1801 of 150 and advance roll 1803 of 100 for contract 1801. Any
            // earlier payment link of that roll is removed, so the final query finds one row.
            Escalar("REPLACE INTO LibroCaja (LibroCajaId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, FechaEmision, Serie, Numero, Monto) VALUES (1801, 1, 35, 1, CURDATE(), '001001', 1801, 150);" +
                "REPLACE INTO RolAnticipoNomina (RolAnticipoNominaId, ContratoNominaId, Monto, Anio, Mes) VALUES (1803, 1801, 100, YEAR(CURDATE()), MONTH(CURDATE()));" +
                "DELETE FROM LibroCaja_RolAnticipoNomina WHERE RolAnticipoNominaId = 1803;");
            using (var pantalla = Abrir(() => new frmAgregarEgresoRolAnticipoNomina(1803)))
            {
                pantalla.Show();
                pantalla.txtNumeroCE.Text = "1801";
                Atender(() => Pulsar(pantalla, "btnBuscaProveedor"));
                // Only the whole part is compared, because the decimals may be written with either
                // separator.
                Assert.Equal("150", pantalla.txtMontoCE.Text.Split('.', ',')[0]);
                // Changing the number without searching again must be refused, even though a
                // voucher had been found before.
                pantalla.txtNumeroCE.Text = "1899";
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Equal(new[] { "Comprobante de egreso no existe." }, Mensajes);
                pantalla.txtNumeroCE.Text = "1801";
                Atender(() => Pulsar(pantalla, "btnBuscaProveedor"));
                pantalla.txtMontoAnticipo.Text = "100";
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Empty(Mensajes);
            }
            // One link of type EGRESO for 100, the typed amount, not the voucher's 150.
            Assert.Equal("1801:EGRESO:100.00", Escalar("SELECT CONCAT(LibroCajaId, ':', Tipo, ':', ROUND(Monto, 2)) FROM LibroCaja_RolAnticipoNomina WHERE RolAnticipoNominaId = 1803"));
        }

        /// <summary>
        /// The amount a disbursement voucher pays of an advance roll, changed in its dialog, is
        /// stored for the roll.
        /// </summary>
        [Fact]
        public void ElEgresoDelRolDeAnticipoCambiaSuMonto()
        {
            // Roll 1804 starts already paid 100 by voucher 1802, through a single link row.
            Escalar("REPLACE INTO LibroCaja (LibroCajaId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, FechaEmision, Serie, Numero, Monto) VALUES (1802, 1, 35, 1, CURDATE(), '001001', 1802, 150);" +
                "REPLACE INTO RolAnticipoNomina (RolAnticipoNominaId, ContratoNominaId, Monto, Anio, Mes) VALUES (1804, 1801, 100, YEAR(CURDATE()), MONTH(CURDATE()));" +
                "DELETE FROM LibroCaja_RolAnticipoNomina WHERE RolAnticipoNominaId = 1804;" +
                "INSERT INTO LibroCaja_RolAnticipoNomina (LibroCajaId, RolAnticipoNominaId, Tipo, Monto) VALUES (1802, 1804, 'EGRESO', 100);");
            using (var pantalla = Abrir(() => new frmEdicionEgresoRolAnticipoNomina(1804, 1802, 100)))
            {
                pantalla.txtMontoAnticipo.Text = "70";
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Empty(Mensajes);
            }
            // GROUP_CONCAT would list two pairs if the save had added a row. A single pair with 70
            // shows the existing link was changed.
            Assert.Equal("1802:70.00", Escalar("SELECT GROUP_CONCAT(LibroCajaId, ':', ROUND(Monto, 2)) FROM LibroCaja_RolAnticipoNomina WHERE RolAnticipoNominaId = 1804"));
        }

        /// <summary>
        /// Processing the fortnight advances pays each marked contract its advance in a cash
        /// disbursement from the account chosen, and makes the month's advance roll it pays.
        /// </summary>
        [Fact]
        public void ElAnticipoDeQuincenaSePagaConUnEgresoPorContrato()
        {
            // Cash account 18101 is the one the screen pays from, and advance account 18102
            // belongs to contract 1804. Earlier rolls of 1804 are deleted so the final join
            // returns one row.
            Escalar("REPLACE INTO CuentaContable (CuentaContableId, CuentaContablePadreId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza, Tercero, CentroCosto) VALUES " +
                "(18101, 1, '1101', '1101', 'CAJA NOMINA', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'), (18102, 1, '1102', '1102', 'ANTICIPOS DE SUELDOS', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N');" +
                "REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Empleado, Activo) VALUES (1804, 2, '1804', '0944444444', 'EMPLEADA CUATRO', 'S', 'S');" +
                "REPLACE INTO ContratoNomina (ContratoNominaId, TerceroId, Sueldo, Anticipo, Cuenta_Contable_Nomina_Anticipo_Sueldo, Activo) VALUES (1804, 1804, 600, 120, 18102, 'S');" +
                "DELETE FROM RolAnticipoNomina WHERE ContratoNominaId = 1804;");
            // The screen receives its contracts from this list rather than loading them: only
            // 1804, marked, with an advance of 120.
            var contratos = new System.Collections.Generic.List<Ixmezo.Clases.ContratoNomina>
            {
                new Ixmezo.Clases.ContratoNomina { ContratoNominaId = 1804, TerceroId = 1804, TerceroNombre = "EMPLEADA CUATRO", Anticipo = 120, Cuenta_Contable_Nomina_Anticipo_Sueldo = 18102, Seleccionado = true }
            };
            using (var pantalla = Abrir(() => new frmProcesamientoRolesAnticipoNomina(contratos, System.DateTime.Today.Year, System.DateTime.Today.Month)))
            {
                Control<ComboBox>(pantalla, "cboCuentasContables").SelectedValue = 18101;
                Atender(() => Pulsar(pantalla, "btnProcesar"));
                Assert.Empty(Mensajes);
            }
            // Joins the roll, its link and the voucher; each holds 120, the contract's advance.
            Assert.Equal("120.00|120.00|120.00", Escalar("SELECT CONCAT(ROUND(r.Monto, 2), '|', ROUND(x.Monto, 2), '|', ROUND(l.Monto, 2)) FROM RolAnticipoNomina r " +
                "INNER JOIN LibroCaja_RolAnticipoNomina x ON x.RolAnticipoNominaId = r.RolAnticipoNominaId INNER JOIN LibroCaja l ON l.LibroCajaId = x.LibroCajaId WHERE r.ContratoNominaId = 1804"));
        }

        /// <summary>
        /// A contract typed for an employee is saved with its salary and attendance number.
        /// </summary>
        [Fact]
        public void ElContratoSeGuardaParaElEmpleado()
        {
            // Removes contracts with attendance number 9, so the final scalar reads only the one
            // saved here.
            Escalar("DELETE FROM ContratoNomina WHERE NumeroArchivoAsistencia = 9;");
            using (var pantalla = Abrir(() => new frmEdicionContratoNomina(Ixmezo.Negocio.Sistema.Modo.Agregar, 0)))
            {
                pantalla.Show();
                Control<ComboBox>(pantalla, "cboEmpleados").SelectedValue = 1801;
                pantalla.txtSueldo.Text = "750";
                pantalla.txtNumeroArchivoAsistencia.Text = "9";
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Empty(Mensajes);
            }
            // Expects employee 1801, salary 750 and the contract stored active.
            Assert.Equal("1801:750.00:S", Escalar("SELECT CONCAT(TerceroId, ':', ROUND(Sueldo, 2), ':', Activo) FROM ContratoNomina WHERE NumeroArchivoAsistencia = 9"));
        }
    }
}
