/*
 * Runs accounting, cash and bank scenarios against a pair of test databases that the fixture
 * rebuilds with database/create.sh and seeds with a fixed chart of accounts, a supplier, a bank
 * account and a 300 payable. Each test signs in as admin through the business layer, stores
 * vouchers or bank and cash documents, and then checks the stored rows, account balances, reports
 * or form fields. Direct SQL through Ejecutar and Valor reads or writes the company database
 * outside the business layer. The fixture runs once for the class, so vouchers from earlier tests
 * stay in the database; tests therefore compare against values read before they act.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Contabilidad;
using MySql.Data.MySqlClient;
using Xunit;
using Empresas = Ixmezo.Negocio.Sistema.Empresas;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Accounting, cash and bank through the business layer (018) as the seeded user, on databases of
    /// their own with a small chart of accounts, a supplier, a bank account and a payable.
    /// </summary>
    public partial class ContabilidadTests : IClassFixture<ContabilidadTests.Bases>, IDisposable
    {
        /// <summary>
        /// Database names passed to create.sh; Empresa is also the database that Ejecutar and Valor
        /// connect to.
        /// </summary>
        const string Sistema = "t_m14_root";
        const string Empresa = "t_m14_db";

        /// <summary>
        /// These ids equal the CuentaContableId values inserted by the seed SQL, so a mismatch
        /// there breaks every lookup through Cuenta.
        /// </summary>
        const int Caja = 11, Bancos = 12, Proveedores = 21, Capital = 31, Ventas = 41, CostoVentas = 51;

        /// <summary>
        /// Class fixture: xUnit builds it once and shares it across the tests of this class, so
        /// every test sees what the earlier ones stored.
        /// </summary>
        public class Bases
        {
            public Bases()
            {
                // Climbs parent folders until one contains database/create.sh; TrimEnd('/') makes
                // GetDirectoryName drop the last folder instead of only a trailing slash.
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "database", "create.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                // The script runs from that root because it is given as the relative path
                // database/create.sh.
                var inicio = new ProcessStartInfo("bash", "database/create.sh " + Sistema + " " + Empresa)
                { WorkingDirectory = raiz, RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
                using (Process proceso = Process.Start(inicio))
                {
                    // Standard output is drained and discarded; standard error becomes the
                    // assertion message if the exit code is not zero.
                    proceso.StandardOutput.ReadToEnd();
                    string error = proceso.StandardError.ReadToEnd();
                    proceso.WaitForExit();
                    Assert.True(proceso.ExitCode == 0, error);
                }
                // Clears the chart and inserts five level-1 groups and six detail accounts, points
                // payment method 1 at CAJA and every other method at BANCOS, links users to third
                // party 1, and seeds a bank, checking account 1 on account 12 and payable 1 with
                // Monto, Saldo and Total of 300 and Referencia 001001-7.
                Ejecutar(@"
DELETE FROM CuentaContable;
REPLACE INTO CuentaContable (CuentaContableId, CuentaContablePadreId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza, Tercero, CentroCosto) VALUES
  (1, 0, '1', '1', 'ACTIVO', 1, 'Activo', 'Grupo', 'Deudora', 'N', 'N'), (2, 0, '2', '2', 'PASIVO', 1, 'Pasivo', 'Grupo', 'Acreedora', 'N', 'N'),
  (3, 0, '3', '3', 'PATRIMONIO', 1, 'Patrimonio', 'Grupo', 'Acreedora', 'N', 'N'), (4, 0, '4', '4', 'INGRESOS', 1, 'Ingresos', 'Grupo', 'Acreedora', 'N', 'N'),
  (5, 0, '5', '5', 'COSTOS', 1, 'Costos', 'Grupo', 'Deudora', 'N', 'N'),
  (11, 1, '101', '101', 'CAJA', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'), (12, 1, '102', '102', 'BANCOS', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'),
  (21, 2, '201', '201', 'PROVEEDORES', 2, 'Pasivo', 'Detalle', 'Acreedora', 'N', 'N'), (31, 3, '301', '301', 'CAPITAL', 2, 'Patrimonio', 'Detalle', 'Acreedora', 'N', 'N'),
  (41, 4, '401', '401', 'VENTAS', 2, 'Ingresos', 'Detalle', 'Acreedora', 'N', 'N'), (51, 5, '501', '501', 'COSTO DE VENTAS', 2, 'Costos', 'Detalle', 'Deudora', 'N', 'N');
UPDATE MetodoPago SET CuentaContableId = IF(MetodoPagoId = 1, 11, 12);
UPDATE Usuario SET TerceroId = 1;
REPLACE INTO Tercero (TerceroId, Codigo, Identificacion, Nombre, Proveedor, Cliente) VALUES (1, '001', '0990000000001', 'PROVEEDOR DE PRUEBA', 'S', 'S');
REPLACE INTO Banco (BancoId, Codigo, Nombre) VALUES (1, '001', 'BANCO DE PRUEBA');
REPLACE INTO CuentaCorriente (CuentaCorrienteId, CuentaContableId, BancoId, Codigo, Numero, Nombre, Estado) VALUES (1, 12, 1, '001', '1234567890', 'CUENTA CORRIENTE', 'A');
REPLACE INTO CuentaPorPagar (CuentaPorPagarId, DocumentoId, ProcesoId, TerceroId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, FechaVencimiento, Serie, Numero,
  Monto, Saldo, Total, Concepto, Referencia) VALUES (1, 15, 31, 1, 1, 1, NOW(), CURDATE(), CURDATE(), '001001', 7, 300, 300, 300, 'FACTURA', '001001-7');");
            }
        }

        /// <summary>
        /// Runs before each test: sets the culture, points the connection variables at the test
        /// databases, signs in as admin and opens a session on the company and establishment; each
        /// Single throws unless exactly one of them is found.
        /// </summary>
        public ContabilidadTests(Bases bases)
        {
            // The culture the program starts in: its date boxes hold dd/mm/yyyy.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            // These statics must be set before Conectar, which runs right after them.
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
        }

        /// <summary>
        /// Sets the database name variables that the constructor overrode to "root" and "db000".
        /// </summary>
        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// Opens its own connection to the company database for each call and disposes it at the
        /// end; AllowUserVariables lets the SQL use @ variables.
        /// </summary>
        internal static void Ejecutar(string sql)
        {
            using (var conexion = new MySqlConnection(new MySqlConnectionStringBuilder
            { Server = "localhost", Port = 3306, Database = Empresa, UserID = "admin", Password = "admin", AllowUserVariables = true }.ConnectionString))
            {
                conexion.Open();
                // Several statements in one string run in one call and on one connection.
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same connection as Ejecutar; ExecuteScalar yields the first column of the first row, or
        /// null when there are no rows.
        /// </summary>
        internal static object Valor(string sql)
        {
            using (var conexion = new MySqlConnection(new MySqlConnectionStringBuilder
            { Server = "localhost", Port = 3306, Database = Empresa, UserID = "admin", Password = "admin", AllowUserVariables = true }.ConnectionString))
            {
                conexion.Open();
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        /// <summary>
        /// Single throws unless the id matches exactly one account.
        /// </summary>
        static Ixmezo.Entidades.CuentaContable Cuenta(int cuentaContableId)
        {
            return Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(cuentaContableId).Single();
        }

        /// <summary>
        /// A journal voucher of two lines: the first account debited, the second credited.
        /// </summary>
        static ComprobanteDiario Comprobante(int debe, decimal montoDebe, int haber, decimal montoHaber)
        {
            var comprobante = new ComprobanteDiario();
            comprobante.AsignarTipoComprobanteDiario(1);
            comprobante.AsignarProceso((int)Constantes.PROCESOS.CONTABILIDAD_COMPROBANTE_DIARIO);
            comprobante.AsignarPuntoEmision(1);
            comprobante.AsignarConcepto("PRUEBA");
            comprobante.AsignarCuenta(0, Cuenta(debe), "PRUEBA", "");
            comprobante.AsignarMonto(0, montoDebe, 0.00M);
            comprobante.AsignarCuenta(1, Cuenta(haber), "PRUEBA", "");
            comprobante.AsignarMonto(1, 0.00M, montoHaber);
            return comprobante;
        }

        /// <summary>
        /// A voucher whose debits and credits differ is refused and nothing is stored; once it
        /// balances it is stored with the next number of its type and its lines.
        /// </summary>
        [Fact]
        public void UnComprobanteDescuadradoEsRechazadoYElCuadradoSeNumera()
        {
            // Counts the journal rows so the refusal can be shown to store nothing.
            long antes = Convert.ToInt64(Valor("SELECT COUNT(*) FROM LibroDiario"));
            ComprobanteDiario comprobante = Comprobante(Caja, 100.00M, Capital, 90.00M);

            // With 100 debited and 90 credited the voucher is out of balance by 10.
            NegocioException error = Assert.Throws<NegocioException>(() => LibroDiario.Get().Agregar(comprobante));
            Assert.Contains("cuadrado", error.Message);
            Assert.Equal(antes, Convert.ToInt64(Valor("SELECT COUNT(*) FROM LibroDiario")));

            // The current number for voucher type 1 is read before storing; a stored voucher must
            // take this number plus one.
            long numeroAnterior = Convert.ToInt64(Valor("SELECT Numero FROM NumeracionTipoComprobanteDiario WHERE TipoComprobanteDiarioId = 1"));
            // The same object is reused; raising the credit from 90 to 100 makes it balance.
            comprobante.AsignarMonto(1, 0.00M, 100.00M);
            int libroDiarioId = LibroDiario.Get().Agregar(comprobante);

            Ixmezo.Entidades.LibroDiario libro = LibroDiario.Get().Consultar(libroDiarioId).Single();
            // Debe and Haber both 100, number 1 past the one read, series 001001 and the entered
            // state.
            Assert.Equal(new object[] { 100.00M, 100.00M, (int)numeroAnterior + 1, "001001", (int)Constantes.ESTADO_DOCUMENTO.INGRESADO },
                new object[] { libro.Debe, libro.Haber, libro.NumeroTipoComprobante, libro.Serie, libro.EstadoDocumentoId });
            List<Ixmezo.Clases.DetalleLibroDiario> detalle = DetalleLibroDiario.Get().Consultar(libroDiarioId);
            // The lines keep their entry order: CAJA debited first, CAPITAL credited second.
            Assert.Equal(new[] { Caja, Capital }, detalle.Select(d => d.CuentaContableId));
            Assert.Equal(new[] { 100.00M, 0.00M }, detalle.Select(d => d.Debe));
        }

        /// <summary>
        /// Posting adds each line's debit less its credit to its account's balance; taking it back
        /// restores them, and a voucher is posted only once.
        /// </summary>
        [Fact]
        public void MayorizarActualizaLosSaldosDeLasCuentas()
        {
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 50.00M, Capital, 50.00M));
            // Balances are read after storing but before posting, so posting is the only change
            // measured.
            decimal caja = Cuenta(Caja).Balance, capital = Cuenta(Capital).Balance;

            LibroDiario.Get().Mayorizar(libroDiarioId);
            // Each balance gains debit less credit: CAJA gets 50 - 0 = +50, CAPITAL gets 0 - 50 =
            // -50.
            Assert.Equal(new[] { caja + 50.00M, capital - 50.00M }, new[] { Cuenta(Caja).Balance, Cuenta(Capital).Balance });
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO, LibroDiario.Get().Consultar(libroDiarioId).Single().EstadoDocumentoId);
            // A second posting of the same voucher is refused.
            Assert.Throws<NegocioException>(() => LibroDiario.Get().Mayorizar(libroDiarioId));

            // Taking the posting back must leave both balances as they were read before it.
            LibroDiario.Get().DesMayorizar(libroDiarioId);
            Assert.Equal(new[] { caja, capital }, new[] { Cuenta(Caja).Balance, Cuenta(Capital).Balance });
        }

        /// <summary>
        /// At the end of every month the assets equal the liabilities, the equity and the result
        /// of the year, and a voided voucher counts nowhere.
        /// </summary>
        [Fact]
        public void ElBalanceGeneralCuadraConElResultado()
        {
            // The three kept vouchers add 1000 + 200 - 80 = 1120 to cash, 1000 to capital and a
            // result of 200 - 80 = 120, so both sides grow by 1120.
            LibroDiario.Get().Agregar(Comprobante(Caja, 1000.00M, Capital, 1000.00M));
            LibroDiario.Get().Agregar(Comprobante(Caja, 200.00M, Ventas, 200.00M));
            LibroDiario.Get().Agregar(Comprobante(CostoVentas, 80.00M, Caja, 80.00M));
            // The voided 999 voucher would break that equality if any report counted it.
            int anulado = LibroDiario.Get().Agregar(Comprobante(Caja, 999.00M, Ventas, 999.00M));
            LibroDiario.Get().Anular(anulado, "PRUEBA", true);

            // The reports are asked for the current year, the year these vouchers are expected to
            // fall in.
            int ejercicio = System.DateTime.Today.Year;
            List<Ixmezo.Clases.BalanceGeneral> balance = LibroDiario.Get().ConsultarBalanceGeneralAcumulado(ejercicio);
            List<Ixmezo.Clases.BalanceGeneral> resultados = LibroDiario.Get().ConsultarEstadoResultadosAcumulado(ejercicio);
            // Looks up a code's balance in a report list; Single throws if the code is missing or
            // repeated.
            Func<List<Ixmezo.Clases.BalanceGeneral>, string, decimal> total = (lista, codigo) => lista.Single(b => b.CodigoCuentaContable == codigo).Balance;

            // Income less costs, the group codes 4 and 5, gives the year's result.
            decimal resultado = total(resultados, "4") - total(resultados, "5");
            Assert.True(total(balance, "1") > 0.00M);
            // Assets equal liabilities plus equity plus the result.
            Assert.Equal(total(balance, "1"), total(balance, "2") + total(balance, "3") + resultado);
            // 101 and 102 are the only detail accounts under group 1 in the seed, so together they
            // make up the whole group.
            Assert.Equal(total(balance, "101") + total(balance, "102"), total(balance, "1"));
            Ixmezo.Clases.BalanceGeneral activo = balance.Single(b => b.CodigoCuentaContable == "1");
            // The accumulated balance must match the December column.
            Assert.Equal(activo.Balance, activo.BalanceDiciembre);
        }

        /// <summary>
        /// A deposit raises the bank book of its account and a withdrawal lowers it, each with the
        /// next number of its document.
        /// </summary>
        [Fact]
        public void UnDepositoMueveElLibroBanco()
        {
            // Sums debit less credit of the bank book of checking account 1, leaving out rows
            // whose EstadoDocumentoId is 3; with no rows IFNULL gives 0.
            Func<decimal> saldo = () => Convert.ToDecimal(Valor("SELECT IFNULL(SUM(Debe - Haber), 0) FROM LibroBanco WHERE CuentaCorrienteId = 1 AND EstadoDocumentoId <> 3"));
            decimal antes = saldo();

            // A deposit of 500, all of it in cash.
            int depositoId = Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarDeposito(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Concepto = "DEPOSITO", Monto = 500.00M, MontoEfectivo = 500.00M });
            // A withdrawal of 200 with its own document number.
            Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarRetiro(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Concepto = "RETIRO", NumeroDocumento = "R-1", Monto = 200.00M });

            Ixmezo.Entidades.LibroBanco deposito = Ixmezo.Negocio.Banco.LibroBanco.Get().Consultar(depositoId).Single();
            // The deposit is stored as a debit of 500 and no credit, under series 001001.
            Assert.Equal(new object[] { (int)Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO, 500.00M, 0.00M, "001001" },
                new object[] { deposito.DocumentoId, deposito.Debe, deposito.Haber, deposito.Serie });
            // Searching by document, series and number finds the same row again.
            Assert.Equal(deposito.LibroBancoId, Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(deposito.DocumentoId, deposito.Serie, deposito.Numero).Single().LibroBancoId);
            // 500 deposited less 200 withdrawn raises the total by 300.
            Assert.Equal(antes + 300.00M, saldo());
            // A deposit with an amount of zero is refused.
            Assert.Throws<NegocioException>(() => Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarDeposito(new Ixmezo.Entidades.LibroBanco
            { CuentaCorrienteId = 1, FechaEmision = System.DateTime.Today, Monto = 0.00M }));
        }

        /// <summary>
        /// A disbursement paid with a cheque that settles a supplier's invoice: the cash voucher and
        /// its lines, the cheque in the bank book (and in its view), the payable's new balance and a
        /// balanced journal entry debiting the payable account and crediting the bank.
        /// </summary>
        [Fact]
        public void UnEgresoConChequePagaLaCuentaPorPagar()
        {
            var egreso = new ComprobanteEgreso(true);
            egreso.AsignarTercero(1);
            egreso.AsignarConcepto("PAGO A PROVEEDOR");
            // Cheque line: paid from BANCOS through checking account 1, dated today, number
            // 000123, for 120.
            egreso.AgregarDetalleCheque(Bancos, 1, System.DateTime.Today, "000123", 120.00M, "PAGO A PROVEEDOR");
            egreso.AgregarTipoCancelacion("EF", "PAGO A PROVEEDOR");
            egreso.AsignarCuentaContableCancelacion(0, Cuenta(Proveedores), "PAGO A PROVEEDOR", "001001-7");
            egreso.AsignarMontoCancelacion(0, 120.00M);
            // Loads the pending debits of third party 1; Single assumes only the seeded payable is
            // pending, and marking it selected before CalcularPagosDebitos lets the payment apply
            // to it.
            egreso.ConsultarDebitos(1);
            egreso.Debitos.Single().Seleccionado = true;
            egreso.CalcularPagosDebitos();

            // Stores the disbursement; the asserts below check each record it should produce.
            int libroCajaId = LibroCaja.Get().AgregarEgreso(egreso, true);

            Assert.Equal(120.00M, LibroCaja.Get().Consultar(libroCajaId).Single().Monto);
            // The payable started at 300, so paying 120 leaves 180.
            Assert.Equal(180.00M, Convert.ToDecimal(Valor("SELECT Saldo FROM CuentaPorPagar WHERE CuentaPorPagarId = 1")));
            // Payment method 2 is the cheque line; the seed UPDATE pointed every method other than
            // 1 at BANCOS.
            Ixmezo.Clases.DetalleLibroCaja cheque = DetalleLibroCaja.Get().Consultar(libroCajaId).Single(d => d.MetodoPagoId == 2);
            Ixmezo.Entidades.LibroBanco banco = Ixmezo.Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(cheque.DetalleLibroCajaId).Single();
            // The cheque reaches the bank book as a credit of 120 with no debit, under the cheque
            // number.
            Assert.Equal(new object[] { (int)Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE, 0.00M, 120.00M, "000123" },
                new object[] { banco.DocumentoId, banco.Debe, banco.Haber, banco.NumeroDocumento });
            Form vista = null;
            // The form is built inside Mensajes, whose returned collection must be empty; vista is
            // assigned in the lambda so it can be used and disposed afterwards.
            Assert.Empty(Mensajes(() => vista = new Ixmezo.Winforms.Banco.frmConsultaCheque(banco.LibroBancoId)));
            using (vista)
                Assert.Contains("Documento: 000123", Campo<Control>(vista, "lblDetalle").Text);
            // The journal entry made for this cash voucher is found through the
            // LibroDiario_LibroCaja link table.
            int libroDiarioId = Convert.ToInt32(Valor("SELECT LibroDiarioId FROM LibroDiario_LibroCaja WHERE LibroCajaId = " + libroCajaId));
            List<Ixmezo.Clases.DetalleLibroDiario> asiento = DetalleLibroDiario.Get().Consultar(libroDiarioId);
            // Suppliers debited first and bank credited second; the equal sums below confirm the
            // entry balances.
            Assert.Equal(new[] { Proveedores, Bancos }, asiento.Select(d => d.CuentaContableId));
            Assert.Equal(asiento.Sum(d => d.Debe), asiento.Sum(d => d.Haber));
        }

        /// <summary>
        /// The accumulated balance sheet and income statement from their menu options show, for the
        /// year, the balances that the vouchers leave.
        /// </summary>
        [Fact]
        public void ElBalanceYElEstadoDeResultadosAcumuladosMuestranLosSaldos()
        {
            // Adds 70 to CAJA and to VENTAS so both accounts checked below carry at least that
            // amount.
            LibroDiario.Get().Agregar(Comprobante(Caja, 70.00M, Ventas, 70.00M));
            int ejercicio = System.DateTime.Today.Year;
            // Each case pairs the number given to Opcion, the account code to check and the list
            // the business layer returns before the screen opens.
            foreach (var caso in new[] { Tuple.Create(14901, "101", LibroDiario.Get().ConsultarBalanceGeneralAcumulado(ejercicio)),
                Tuple.Create(14902, "401", LibroDiario.Get().ConsultarEstadoResultadosAcumulado(ejercicio)) })
            {
                using (System.Windows.Forms.Form pantalla = Opcion(caso.Item1))
                {
                    // Pulsar's returned collection for the generate button must be empty.
                    Assert.Empty(Pulsar(pantalla, "btnGenerar"));
                    // Reads the list the form keeps in its _BalanceGeneral field; >= 70 allows for
                    // earlier tests in the shared database.
                    decimal mostrado = Campo<List<Ixmezo.Clases.BalanceGeneral>>(pantalla, "_BalanceGeneral").Single(b => b.CodigoCuentaContable == caso.Item2).Balance;
                    Assert.True(mostrado >= 70.00M);
                    // The screen must show the same balance that the business layer returned.
                    Assert.Equal(caso.Item3.Single(b => b.CodigoCuentaContable == caso.Item2).Balance, mostrado);
                }
            }
        }

        /// <summary>
        /// The movements of the accounts of a code range, from their menu option, show the lines of
        /// the accounts in the range with their layout.
        /// </summary>
        [Fact]
        public void LosMovimientosDeUnaCuentaSalenDeSusLineas()
        {
            LibroDiario.Get().Agregar(Comprobante(CostoVentas, 33.00M, Caja, 33.00M));
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            System.Data.DataTable lineas;
            using (Form movimientos = Opcion(14903))
            {
                // Both ends of the range are 501, so only the cost of sales account falls inside
                // it.
                Campo<Control>(movimientos, "txtCodigoDesde").Text = "501";
                Campo<Control>(movimientos, "txtCodigoHasta").Text = "501";
                // The table is taken inside the using block and stays usable after the form is
                // disposed.
                lineas = ReportesTests.Vista(movimientos, "btnGenerar");
            }
            // At least one row must be the 33 debit on account 501 just stored.
            Assert.Contains(lineas.Rows.Cast<System.Data.DataRow>(), r => Convert.ToDecimal(r["Debe"]) == 33.00M && (string)r["CodigoCuentaContable"] == "501");
        }

        /// <summary>
        /// The opening balances of the year list the balance-sheet accounts; balances entered and
        /// saved (a bank account against the capital) are kept, and enter the accumulated balance
        /// sheet.
        /// </summary>
        [Fact]
        public void ElSaldoInicialDeUnaCuentaSeGuardaYEntraAlBalance()
        {
            // The January balance of BANCOS before the opening balances are changed.
            decimal antes = LibroDiario.Get().ConsultarBalanceGeneralAcumulado(System.DateTime.Today.Year).Single(b => b.CodigoCuentaContable == "102").BalanceEnero;
            using (System.Windows.Forms.Form saldos = Opcion(14904))
            {
                Assert.Empty(Pulsar(saldos, "btnGenerar"));
                var lista = Campo<List<Ixmezo.Clases.SaldoInicialCuentaContable>>(saldos, "_SaldoInicialCuentasContables");
                // Income accounts do not appear among the opening balances.
                Assert.DoesNotContain(lista, s => s.TipoCuentaContable == "Ingresos");
                // Both entries gain the same 250 so the opening balances still match; they are
                // changed in place in the list the form keeps in _SaldoInicialCuentasContables.
                lista.Single(s => s.CodigoCuentaContable == "102").SaldoInicial += 250.00M;
                lista.Single(s => s.CodigoCuentaContable == "301").SaldoInicial += 250.00M;
                // The collection returned by Pulsar for the save button, joined with "|", must
                // contain "actualizados".
                Assert.Contains("actualizados", string.Join("|", Pulsar(saldos, "btnGuardar")));
            }
            // After saving, the January balance of BANCOS is 250 higher.
            Assert.Equal(antes + 250.00M, LibroDiario.Get().ConsultarBalanceGeneralAcumulado(System.DateTime.Today.Year).Single(b => b.CodigoCuentaContable == "102").BalanceEnero);
        }

        /// <summary>
        /// The cost-of-sales check reads the accounts under the cost group a row per day, the
        /// balance run up to each day.
        /// </summary>
        [Fact]
        public void ElCostoDeVentasContableAcumulaLosDebitosDelGrupo()
        {
            // Group 5 is COSTOS in the seed; LastOrDefault gives 0 when there are no rows yet.
            decimal antes = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().ContabilidadCostoVentaCuentasContables(5, System.DateTime.Today).Select(c => c.Saldo).LastOrDefault();
            LibroDiario.Get().Agregar(Comprobante(CostoVentas, 40.00M, Caja, 40.00M));
            List<Ixmezo.Clases.CostoVentaInventarioCuentasContables> dias = Ixmezo.Negocio.Sistema.AnalisisDatos.Get().ContabilidadCostoVentaCuentasContables(5, System.DateTime.Today);
            // The 40 debit to COSTO DE VENTAS raises the last running balance by exactly 40.
            Assert.Equal(antes + 40.00M, dias.Last().Saldo);
            // Each day's Saldo carries the running total, so the sum of debit less credit over all
            // days equals the last Saldo.
            Assert.Equal(dias.Sum(c => c.Debe - c.Haber), dias.Last().Saldo);
        }

        /// <summary>
        /// The balance the diagnosis reads of an account adds its lines up to the date, leaving out a
        /// voided voucher; the balance of an account in one voucher is its debit less its credit.
        /// </summary>
        [Fact]
        public void ElSaldoDelDiagnosticoSumaLasLineasNoAnuladas()
        {
            var analisis = Ixmezo.Negocio.Sistema.AnalisisDatos.Get();
            // Balances up to today and up to yesterday, read before acting.
            decimal antes = analisis.ContabilidadBalance(Bancos, System.DateTime.Today), ayer = analisis.ContabilidadBalance(Bancos, System.DateTime.Today.AddDays(-1));
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Bancos, 70.00M, Capital, 70.00M));
            // This 500 voucher is voided at once and must not count anywhere.
            LibroDiario.Get().Anular(LibroDiario.Get().Agregar(Comprobante(Bancos, 500.00M, Capital, 500.00M)), "PRUEBA", true);

            // Only the kept 70 voucher raises today's balance.
            Assert.Equal(antes + 70.00M, analisis.ContabilidadBalance(Bancos, System.DateTime.Today));
            // Yesterday's balance stays as it was.
            Assert.Equal(ayer, analisis.ContabilidadBalance(Bancos, System.DateTime.Today.AddDays(-1)));
            // Here the voucher id comes first and the account second: CAPITAL has a credit of 70
            // in that voucher, so 0 - 70 = -70.
            Assert.Equal(-70.00M, analisis.ContabilidadBalance(libroDiarioId, Capital));
        }

        /// <summary>
        /// Voiding a posted voucher takes its lines out of the balances and counts the reason in its
        /// audit trail; restored, it stands again as entered, not posted.
        /// </summary>
        [Fact]
        public void AnularUnComprobanteMayorizadoDevuelveLosSaldos()
        {
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 25.00M, Capital, 25.00M));
            // CAJA's balance before posting, the value voiding and restoring must both return to.
            decimal caja = Cuenta(Caja).Balance;
            LibroDiario.Get().Mayorizar(libroDiarioId);

            // Voiding a posted voucher takes its 25 debit back out of CAJA.
            LibroDiario.Get().Anular(libroDiarioId, "ERROR DE DIGITACION", true);
            Assert.Equal(caja, Cuenta(Caja).Balance);
            // The last audit entry read through ConsultarPorComprobante with 36 and this voucher's
            // id holds the reason given.
            Assert.Equal("ERROR DE DIGITACION", Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(36, libroDiarioId).Last().Motivo);
            // Voiding an already voided voucher is refused.
            Assert.Throws<NegocioException>(() => LibroDiario.Get().Anular(libroDiarioId, "OTRA VEZ", true));

            // Restoring sets the restored state and does not post again, so CAJA stays at its
            // earlier value.
            LibroDiario.Get().Restaurar(libroDiarioId, "SE RESTAURA");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, LibroDiario.Get().Consultar(libroDiarioId).Single().EstadoDocumentoId);
            Assert.Equal(caja, Cuenta(Caja).Balance);
        }

        /// <summary>
        /// Posting a list posts only the checked vouchers; taking them back keeps the reason.
        /// </summary>
        [Fact]
        public void MayorizarUnaListaTomaSoloLosMarcados()
        {
            int marcado = LibroDiario.Get().Agregar(Comprobante(Caja, 11.00M, Capital, 11.00M));
            int libre = LibroDiario.Get().Agregar(Comprobante(Caja, 13.00M, Capital, 13.00M));
            // Lists today's unposted vouchers; only the first one stored here is marked, and every
            // other entry is unmarked.
            var lista = LibroDiario.Get().ConsultarComprobantesNoMayorizadosPorFecha(0, System.DateTime.Today, System.DateTime.Today);
            lista.ForEach(c => c.Seleccionado = c.LibroDiarioId == marcado);

            // Only the marked voucher changes state; the unmarked one stays entered.
            LibroDiario.Get().Mayorizar(lista);
            Assert.Equal(new[] { (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO, (int)Constantes.ESTADO_DOCUMENTO.INGRESADO },
                new[] { LibroDiario.Get().Consultar(marcado).Single().EstadoDocumentoId, LibroDiario.Get().Consultar(libre).Single().EstadoDocumentoId });

            // Only the marked voucher is selected among today's posted ones before the posting is
            // taken back with a reason.
            var mayorizados = LibroDiario.Get().ConsultarComprobantesMayorizadosPorFecha(0, System.DateTime.Today, System.DateTime.Today);
            mayorizados.ForEach(c => c.Seleccionado = c.LibroDiarioId == marcado);
            LibroDiario.Get().NoMayorizar(mayorizados, "REVISION");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.INGRESADO, LibroDiario.Get().Consultar(marcado).Single().EstadoDocumentoId);
            // The reason given to NoMayorizar is the last audit entry of the voucher.
            Assert.Equal("REVISION", Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(36, marcado).Last().Motivo);
        }

        /// <summary>
        /// Moving a line of a voucher linked to a cash book with no line of that account and amount
        /// is refused, and the voucher keeps its account: the change made before the refusal is
        /// rolled back, not left pending.
        /// </summary>
        [Fact]
        public void CambiarLaCuentaSinLineaDeCajaQueCoincidaNoDejaElCambioPendiente()
        {
            // A balanced voucher with CAJA debited 15.
            int libroDiarioId = LibroDiario.Get().Agregar(Comprobante(Caja, 15.00M, Capital, 15.00M));
            // Inserts a cash book with no lines and links it to the highest journal id, the
            // voucher just stored; both statements share one connection, so LAST_INSERT_ID refers
            // to that cash book.
            Ejecutar("INSERT INTO LibroCaja (Serie) VALUES ('001001'); INSERT INTO LibroDiario_LibroCaja (LibroCajaId, LibroDiarioId) SELECT LAST_INSERT_ID(), MAX(LibroDiarioId) FROM LibroDiario;");
            var movimiento = new Ixmezo.Clases.MovimientosPorCuentaContable { Seleccionado = true, LibroDiarioId = libroDiarioId, CuentaContableId = Caja, Debe = 15.00M };
            // The movement points at the voucher's debit line, the CAJA line.
            movimiento.DetalleLibroDiarioId = DetalleLibroDiario.Get().Consultar(libroDiarioId).Single(d => d.Debe > 0).DetalleLibroDiarioId;

            // Moving that line to BANCOS is refused because the linked cash book has no line of
            // that account and amount.
            Assert.Throws<NegocioException>(() => DetalleLibroDiario.Get().MidificarCuentaContable(new List<Ixmezo.Clases.MovimientosPorCuentaContable> { movimiento }, Bancos));
            // The debit line still sits on CAJA after the refusal.
            Assert.Equal(Caja, DetalleLibroDiario.Get().Consultar(libroDiarioId).Single(d => d.Debe > 0).CuentaContableId);
        }
    }
}
