/*
 * Tests receivables and payables end to end against MySQL databases that the Bases fixture builds
 * once for the class. The fixture seeds a supplier, a customer, their invoices and credit notes, a
 * partly paid invoice with its payment, and a withholding voucher. The constructor points the
 * global connection settings at those databases and opens a session, and Dispose points them back.
 * Tests either call the business classes directly or open screens by menu id, reach private fields
 * by reflection and press buttons while Responder answers any message box. They then read balances
 * back through Cobrar, Pagar or SQL. A second class reuses the purchases fixture to test the
 * supplier withholding screen.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;
using MySql.Data.MySqlClient;
using Xunit;
using CuentasPorCobrar = Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar;
using CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Receivables and payables as the seeded user on databases of their own: a supplier with an
    /// invoice, a credit note and a withholding voucher, opened from the module's menu.
    /// </summary>
    public class CuentasTests : IClassFixture<CuentasTests.Bases>, IDisposable
    {
        const string Sistema = "t_m15_root";
        const string Empresa = "t_m15_db";
        /// <summary>
        /// Retencion shares the value 1501 with Factura but names a RetencionImpuesto row, not a
        /// payable.
        /// </summary>
        const int Proveedor = 1500, Factura = 1501, NotaCredito = 1502, Anulable = 1503, Retencion = 1501, Dialogo = 1504;
        const int Cliente = 1510, FacturaCredito = 1511, FacturaContado = 1512, NotaCreditoCliente = 1513, FacturaAnulable = 1514;

        public class Bases
        {
            /// <summary>
            /// The two databases are created first, then seeded with REPLACE, which overwrites rows
            /// with the same key, so building the fixture again restores the seeded amounts. Each
            /// row's Numero equals its id, which lets the relating test type a note's id as its
            /// number. Payable 1505 totals 60 but has balance 45 because payment 1506 of 15 is
            /// linked to it through PagoCuentaPorPagar.
            /// </summary>
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar(@"
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Proveedor, Cliente, Activo)
                        VALUES (1500, 1, 2, 'P1500', '0991500001001', 'PROVEEDOR DE CUENTAS', 'S', 'N', 'S');
                    REPLACE INTO CuentaPorPagar (CuentaPorPagarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
                        (1501, 1, 15, 1500, 1, '001001', 1501, '2024-03-01', '2024-03-31', 'FACTURA', 100, 100, 100),
                        (1502, 1, 28, 1500, 1, '001001', 1502, '2024-03-05', '2024-03-05', 'NOTA DE CREDITO', 30, 30, 30),
                        (1503, 1, 15, 1500, 1, '001001', 1503, '2024-03-10', '2024-03-10', 'FACTURA A ANULAR', 40, 40, 40),
                        (1504, 1, 15, 1500, 1, '001001', 1504, '2024-04-01', '2024-04-01', 'FACTURA DEL DIALOGO', 8, 8, 8),
                        (1505, 1, 15, 1500, 1, '001001', 1505, '2024-03-04', '2024-03-04', 'FACTURA PAGADA EN PARTE', 60, 45, 60),
                        (1506, 1, 26, 1500, 1, '001001', 1506, '2024-03-04', '2024-03-04', 'PAGO', 15, 0, 15);
                    REPLACE INTO CuentaPorPagar (CuentaPorPagarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
                        (1507, 1, 28, 1500, 1, '001001', 1507, '2024-03-06', '2024-03-06', 'NOTA DE CREDITO DE LA PANTALLA', 9, 9, 9),
                        (1508, 1, 15, 1500, 1, '001001', 1508, '2024-03-06', '2024-03-06', 'FACTURA DE LA PANTALLA', 50, 50, 50);
                    REPLACE INTO PagoCuentaPorPagar (PagoCuentaPorPagarId, CuentaPorPagarCreditoId, CuentaPorPagarDebitoId, Monto) VALUES (1501, 1506, 1505, 15);
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Proveedor, Cliente, Activo)
                        VALUES (1510, 2, 1, 'C1510', '0915100001', 'CLIENTE DE CUENTAS', 'N', 'S', 'S');
                    REPLACE INTO CuentaPorCobrar (CuentaPorCobrarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
                        (1511, 1, 16, 1510, 1, '001001', 1511, '2024-03-01', '2024-03-31', 'FACTURA A 30 DIAS', 50, 50, 50),
                        (1512, 1, 16, 1510, 1, '001001', 1512, '2024-03-01', '2024-03-01', 'FACTURA DE CONTADO', 20, 20, 20),
                        (1513, 1, 33, 1510, 1, '001001', 1513, '2024-03-02', '2024-03-02', 'NOTA DE CREDITO', 5, 5, 5),
                        (1514, 1, 16, 1510, 1, '001001', 1514, '2024-03-03', '2024-03-18', 'FACTURA A ANULAR', 10, 10, 10),
                        (1515, 1, 33, 1510, 1, '001001', 1515, '2024-03-06', '2024-03-06', 'NOTA DE CREDITO DE LA PANTALLA', 7, 7, 7),
                        (1516, 1, 16, 1510, 1, '001001', 1516, '2024-03-06', '2024-04-05', 'FACTURA DE LA PANTALLA', 30, 30, 30);
                    REPLACE INTO RetencionImpuesto (RetencionImpuestoId, DocumentoId, TerceroId, PuntoEmisionId, EstadoDocumentoId, Serie, Numero, FechaEmision, Total)
                        VALUES (1501, 48, 1500, 1, 1, '001001', 1501, '2024-03-02', 12);");
            }
        }

        /// <summary>
        /// Each call opens a new connection to the company database and runs the whole text, which
        /// may hold several statements, as one non-query.
        /// </summary>
        static void Ejecutar(string sql)
        {
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + Empresa + ";Uid=admin;Pwd=admin;AllowUserVariables=true"))
            {
                conexion.Open();
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        public CuentasTests(Bases bases)
        {
            // Variables are global, so they must be set before logging in.
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Usuarios.Get().Conectar("admin", "admin");
            // Single fails unless the login returns exactly one company, and the next line needs
            // exactly one establishment; the session is then started on those two.
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);
        }

        public void Dispose()
        {
            // The global database names are put back so that classes run afterwards do not reach
            // this class's databases.
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>The window of a menu option, made as MenuPrincipal makes it.</summary>
        static Form Abrir(int menuId)
        {
            // The option's assembly is loaded from the application folder and its form type is
            // created with the parameterless constructor. An unknown type name makes GetType
            // return null, and CreateInstance then throws.
            Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(menuId);
            Type tipo = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, opcion.NombreArchivo)).GetType(opcion.Formulario);
            return (Form)Activator.CreateInstance(tipo);
        }

        static T Control<T>(object pantalla, string nombre)
        {
            // Reads a field by its exact, case-sensitive name, public or not. A missing name makes
            // GetField return null, and the call then fails with a null reference.
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pantalla);
        }

        static void Fechas(Form pantalla, string desde, string hasta)
        {
            // Dates are written in the thread's short date format so the date boxes parse them as
            // they would parse typed input.
            Control<Control>(pantalla, "txtFechaDesde").Text = System.DateTime.Parse(desde).ToShortDateString();
            Control<Control>(pantalla, "txtFechaHasta").Text = System.DateTime.Parse(hasta).ToShortDateString();
        }

        /// <summary>Runs an action of a screen, answering yes (or OK) to each message box it shows.</summary>
        static void Responder(Action accion)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal message box keeps pumping
            // messages, so the ticks run while accion is blocked inside it. On each tick, every
            // open form whose type name is MessageBoxForm gets DialogResult Yes, which closes it.
            // The open forms are copied to a list first because closing can change
            // Application.OpenForms. Disposing the timer at the end of the using block stops it.
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (o, e) =>
                {
                    foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                        if (abierto.GetType().Name == "MessageBoxForm") abierto.DialogResult = DialogResult.Yes;
                };
                reloj.Start();
                accion();
            }
        }

        static Ixmezo.Entidades.CuentaPorCobrar Cobrar(int id)
        {
            // Single fails unless the id matches exactly one receivable; Pagar does the same for
            // payables.
            return CuentasPorCobrar.Get().Consultar(id).Single();
        }

        static Ixmezo.Entidades.CuentaPorPagar Pagar(int id)
        {
            return CuentasPorPagar.Get().Consultar(id).Single();
        }

        /// <summary>
        /// The movements of the range list the supplier's documents; the one chosen is annulled from
        /// the grid's menu and leaves the list.
        /// </summary>
        [Fact]
        public void LosMovimientosListanLasCuentasPorPagarYAnulanLaElegida()
        {
            using (Form pantalla = Abrir(15001))
            {
                pantalla.Show();
                // The range is the single day on which the annullable invoice was issued.
                Fechas(pantalla, "2024-03-10", "2024-03-10");
                Responder(() => Control<Button>(pantalla, "btnGenerar").PerformClick());
                var lista = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorPagar>>(pantalla, "_CuentasPorPagar");
                // The annullable invoice is listed with its seeded amount of 40.
                Assert.Equal(40m, lista.Single(c => c.CuentaPorPagarId == Anulable).Monto);

                DataGridView grilla = Control<DataGridView>(pantalla, "grdDetalle");
                // The row index comes from the field's list, so grid rows are taken to be in list
                // order; cell 1 becomes the current cell.
                grilla.CurrentCell = grilla.Rows[lista.FindIndex(c => c.CuentaPorPagarId == Anulable)].Cells[1];
                Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuAnular").PerformClick());
                // The annulment is checked in the database, not only on the screen.
                Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, Pagar(Anulable).EstadoDocumentoId);
                // The field is read again rather than reusing lista, since the screen may replace
                // the list after annulling.
                Assert.DoesNotContain(Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorPagar>>(pantalla, "_CuentasPorPagar"), c => c.CuentaPorPagarId == Anulable);
            }
        }

        /// <summary>
        /// The general statement of the range, not grouped by supplier, shows each movement of the
        /// supplier with its running balance: the invoice owes 100 and the credit note takes 30 off.
        /// </summary>
        [Fact]
        public void ElEstadoDeCuentaGeneralMuestraElSaldoDeCadaMovimiento()
        {
            using (Form pantalla = Abrir(15002))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-05");
                Control<CheckBox>(pantalla, "chkAgruparPorProveedor").Checked = false;
                Responder(() => Control<Button>(pantalla, "btnGenerar").PerformClick());
                DataGridView grilla = Control<DataGridView>(pantalla, "grdDetalle");
                // Rows are read from the DataTable behind the BindingSource and narrowed to this
                // supplier.
                var filas = ((DataTable)((BindingSource)grilla.DataSource).DataSource).Rows.Cast<DataRow>().Where(f => Convert.ToInt32(f["TerceroId"]) == Proveedor).ToList();
                // DocumentoId is matched too because the withholding voucher shares id 1501 with
                // the invoice: 15 picks the invoice row and 28 the credit note.
                DataRow factura = filas.Single(f => Convert.ToInt32(f["ComprobanteId"]) == Factura && Convert.ToInt32(f["DocumentoId"]) == 15),
                    nota = filas.Single(f => Convert.ToInt32(f["ComprobanteId"]) == NotaCredito && Convert.ToInt32(f["DocumentoId"]) == 28);
                Assert.Equal(100m, Convert.ToDecimal(factura["SaldoActual"]));
                // Payables 1505 and 1506 of the same supplier also fall in the range, so the
                // note's expected balance is the row before it minus 30, not a fixed 70.
                Assert.Equal(Convert.ToDecimal(filas[filas.IndexOf(nota) - 1]["SaldoActual"]) - 30m, Convert.ToDecimal(nota["SaldoActual"]));
            }
        }

        /// <summary>
        /// Grouped by supplier, the general statement shows each supplier's balance at the end of
        /// the range, and its totals add up the amounts and balances of its rows.
        /// </summary>
        [Fact]
        public void ElEstadoDeCuentaPorProveedorMuestraSuSaldoYSumaSusFilas()
        {
            using (Form pantalla = Abrir(15002))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-31");
                Control<CheckBox>(pantalla, "chkAgruparPorProveedor").Checked = true;
                Responder(() => Control<Button>(pantalla, "btnGenerar").PerformClick());
                var filas = Control<DataGridView>(pantalla, "grdDetalle").Rows.Cast<DataGridViewRow>().ToList();
                // Each grid row's bound item is a DataRowView, and the supplier must appear in
                // exactly one row.
                DataGridViewRow proveedor = filas.Single(f => Convert.ToInt32(((DataRowView)f.DataBoundItem)["TerceroId"]) == Proveedor);
                Assert.Equal(Convert.ToDecimal(((DataRowView)proveedor.DataBoundItem)["SaldoActual"]), Convert.ToDecimal(proveedor.Cells["grcSaldo"].Value));
                // The totals boxes are compared with sums over every grid row, not only this
                // supplier's.
                Assert.Equal(filas.Sum(f => Convert.ToDecimal(f.Cells["grcMonto"].Value)), Convert.ToDecimal(Control<Control>(pantalla, "txtMonto").Text));
                Assert.Equal(filas.Sum(f => Convert.ToDecimal(f.Cells["grcSaldo"].Value)), Convert.ToDecimal(Control<Control>(pantalla, "txtSaldo").Text));
            }
        }

        /// <summary>
        /// A credit note of the supplier pays its invoice: the invoice's balance goes down by the
        /// note, and the note has nothing left to apply.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoRelacionadaBajaElSaldoDeLaFactura()
        {
            // The balance is read first because other tests of the class change this invoice's
            // balance, and xUnit does not fix the order of tests.
            decimal saldo = Pagar(Factura).Saldo;
            CuentasPorPagar.Get().RelacionarNotaCredito(NotaCredito, Factura);
            Assert.Equal(saldo - 30m, Pagar(Factura).Saldo);
            Assert.Equal(0m, Pagar(NotaCredito).Saldo);
            // Once the note's balance is 0, a second relation raises NegocioException.
            Assert.Throws<NegocioException>(() => CuentasPorPagar.Get().RelacionarNotaCredito(NotaCredito, Factura));
        }

        /// <summary>
        /// A withholding voucher pays the invoice by its total once; relating it a second time is
        /// refused and the balance stays. Removing it in the invoice's view gives the balance back,
        /// and the invoice's last payment is no longer the withholding.
        /// </summary>
        [Fact]
        public void UnaRetencionSeAplicaUnaSolaVez()
        {
            decimal saldo = Pagar(Factura).Saldo;
            // The voucher's seeded total is 12, so the balance drops by 12.
            CuentasPorPagar.Get().RelacionarRetencionImpuesto(Retencion, Factura);
            Assert.Equal(saldo - 12m, Pagar(Factura).Saldo);
            Assert.Throws<NegocioException>(() => CuentasPorPagar.Get().RelacionarRetencionImpuesto(Retencion, Factura));
            Assert.Equal(saldo - 12m, Pagar(Factura).Saldo);

            using (var vista = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(Factura))
            {
                vista.Show();
                // DoEvents lets the shown form handle its pending messages before its payments
                // grid and list are read.
                Application.DoEvents();
                DataGridView pagos = Control<DataGridView>(vista, "grdDetallePagos");
                var lista = Control<System.Collections.Generic.List<Ixmezo.Clases.PagosCuentaPorPagar>>(vista, "_PagosCuentasPorPagar");
                // The row to remove is the one whose document type is the withholding voucher.
                pagos.CurrentCell = pagos.Rows[lista.FindIndex(p => p.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION)].Cells[1];
                Responder(() => Control<ToolStripMenuItem>(vista, "mnuEliminarPago").PerformClick());
            }
            Assert.Equal(saldo, Pagar(Factura).Saldo);
            // After the removal, the last payment no longer reports the voucher's amount or issue
            // date.
            Assert.NotEqual(12m, Pagar(Factura).MontoUltimoPago);
            Assert.NotEqual(new System.DateTime(2024, 3, 2), Pagar(Factura).FechaUltimoPago);
        }

        /// <summary>
        /// A cash payment removed in one view of the invoice is gone from a second view opened
        /// before: removing it there fails, and the next payment removed in the first view is
        /// stored, not left pending.
        /// </summary>
        [Fact]
        public void UnPagoDeCajaYaEliminadoEnOtraVistaNoDejaPendienteElSiguiente()
        {
            // Invoice 1509 totals 20 but has balance 5 because two cash book entries of 10 and 5
            // are linked to it. REPLACE restores these rows each time the test runs.
            Ejecutar(@"REPLACE INTO CuentaPorPagar (CuentaPorPagarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total)
                    VALUES (1509, 1, 15, 1500, 1, '001001', 1509, '2024-03-07', '2024-03-07', 'FACTURA PAGADA POR CAJA', 20, 5, 20);
                REPLACE INTO LibroCaja (LibroCajaId, DocumentoId, EstadoDocumentoId, TerceroId, PuntoEmisionId, Serie, Numero, FechaEmision, Monto) VALUES
                    (1501, 35, 1, 1500, 1, '001001', 1501, '2024-03-07', 10), (1502, 35, 1, 1500, 1, '001001', 1502, '2024-03-08', 5);
                REPLACE INTO PagoLibroCajaCuentaPorPagar (PagoLibroCajaCuentaPorPagarId, CuentaPorPagarId, LibroCajaId, Monto) VALUES (1501, 1509, 1501, 10), (1502, 1509, 1502, 5);");
            // Selects the payment with the given Id in the view's own list, then removes it while
            // Responder answers the prompts.
            Action<Form, int> eliminar = (vista, pagoId) =>
            {
                DataGridView pagos = Control<DataGridView>(vista, "grdDetallePagos");
                pagos.CurrentCell = pagos.Rows[Control<System.Collections.Generic.List<Ixmezo.Clases.PagosCuentaPorPagar>>(vista, "_PagosCuentasPorPagar").FindIndex(p => p.Id == pagoId)].Cells[1];
                Responder(() => Control<ToolStripMenuItem>(vista, "mnuEliminarPago").PerformClick());
            };
            // Both views load their payments before any removal, so the second still lists payment
            // 1501 after the first removes it.
            using (var primera = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(1509))
            using (var segunda = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(1509))
            {
                primera.Show();
                segunda.Show();
                eliminar(primera, 1501);
                // This is the removal of a payment already gone; Responder answers its message so
                // the test goes on.
                eliminar(segunda, 1501);
                eliminar(primera, 1502);
            }
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + Empresa + ";Uid=admin;Pwd=admin;AllowUserVariables=true"))
            {
                conexion.Open();
                // No links left for 1509 shows that both removals made in the first view were
                // stored.
                Assert.Equal(0L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM PagoLibroCajaCuentaPorPagar WHERE CuentaPorPagarId = 1509", conexion).ExecuteScalar()));
            }
        }

        /// <summary>
        /// A credit note of the customer pays its invoice: both balances go down by the note; the
        /// invoice's view shows the payment, and removing it there gives each its balance back and
        /// leaves the invoice with no last payment.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoPagaLaFacturaDelClienteYElPagoEliminadoDevuelveLosSaldos()
        {
            // The invoice's 50 less the note's 5 gives 45.
            CuentasPorCobrar.Get().RelacionarNotaCredito(NotaCreditoCliente, FacturaCredito);
            Assert.Equal(45m, Cobrar(FacturaCredito).Saldo);
            Assert.Equal(0m, Cobrar(NotaCreditoCliente).Saldo);

            using (var vista = new Ixmezo.Winforms.CuentasPorCobrar.frmConsultaDocumentoCuentaPorCobrar(FacturaCredito))
            {
                vista.Show();
                Assert.Equal("45.00", Control<Control>(vista, "txtSaldo").Text);
                // The balance box's right edge must lie inside the client area, so the box is
                // visible.
                Assert.InRange(Control<Control>(vista, "txtSaldo").Right, 0, vista.ClientSize.Width);
                DataGridView pagos = Control<DataGridView>(vista, "grdDetallePagos");
                // The note is the invoice's only payment, so Single picks its row.
                pagos.CurrentCell = pagos.Rows.Cast<DataGridViewRow>().Single().Cells[1];
                Responder(() => Control<ToolStripMenuItem>(vista, "mnuEliminarPago").PerformClick());
                Assert.Equal("50.00", Control<Control>(vista, "txtSaldo").Text);
            }
            // The note gets its 5 back.
            Assert.Equal(5m, Cobrar(NotaCreditoCliente).Saldo);
            Assert.Equal(0m, Cobrar(FacturaCredito).MontoUltimoPago);
            // With no payment left, the last-payment amount is 0 and its date equals the issue
            // date.
            Assert.Equal(Cobrar(FacturaCredito).FechaEmision, Cobrar(FacturaCredito).FechaUltimoPago);
        }

        /// <summary>
        /// The due dates list takes the open debits whose credit term is up to the days asked:
        /// the cash invoice alone at 0 days, both invoices at 30; credits never.
        /// </summary>
        [Fact]
        public void LosVencimientosTomanLasFacturasPorSuPlazo()
        {
            // Only ids 1511 to 1513 are kept, which leaves out 1514, a receivable that another
            // test annuls and restores. 1512 falls due on its issue date and 1511 thirty days
            // after issue.
            Func<int, int[]> debitos = dias => CuentasPorCobrar.Get().ConsultarDebitosCuentasPorCobrarPorVencimiento(dias)
                .Select(c => c.CuentaPorCobrarId).Where(id => id > 1510 && id < 1514).OrderBy(id => id).ToArray();
            Assert.Equal(new[] { FacturaContado }, debitos(0));
            Assert.Equal(new[] { FacturaCredito, FacturaContado }, debitos(30));
        }

        /// <summary>
        /// The due dates screen totals the amounts and balances of the debits it lists.
        /// </summary>
        [Fact]
        public void LosVencimientosSumanSusFilas()
        {
            using (Form pantalla = Abrir(15101))
            {
                pantalla.Show();
                // Here the button field is named btngenerar in lower case, and GetField matches
                // case, so the name must stay as written.
                Responder(() => Control<Button>(pantalla, "btngenerar").PerformClick());
                var filas = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorCobrar>>(pantalla, "_CuentasPorCobrar");
                Assert.Contains(filas, f => f.CuentaPorCobrarId == FacturaCredito);
                // The totals are compared with sums over the screen's own list.
                Assert.Equal(filas.Sum(f => f.Monto), Convert.ToDecimal(Control<Control>(pantalla, "txtMonto").Text));
                Assert.Equal(filas.Sum(f => f.Saldo), Convert.ToDecimal(Control<Control>(pantalla, "txtSaldo").Text));
            }
        }

        /// <summary>
        /// The annulment dialog of a receivable annuls it with the reason typed, and the restoring
        /// dialog brings it back; the payables' dialogs do the same to a payable.
        /// </summary>
        [Fact]
        public void LosDialogosAnulanYRestauranLasCuentas()
        {
            // Controls.Find with false searches only the dialog's direct children, so txtMotivo
            // and btnAceptar must sit on the form itself.
            Action<Ixmezo.Winforms.Formularios.Modal> aceptar = dialogo =>
            {
                dialogo.Show();
                dialogo.Controls.Find("txtMotivo", false)[0].Text = "Error de digitación";
                ((Button)dialogo.Controls.Find("btnAceptar", false)[0]).PerformClick();
                // OkReturn true shows the dialog accepted the reason and finished its work.
                Assert.True(dialogo.OkReturn);
            };
            // The first argument matches the seeded document type: 16 for receivable invoices and
            // 15 for payable ones.
            aceptar(new Ixmezo.Winforms.CuentasPorCobrar.frmAnulacionCuentaPorCobrar(16, FacturaAnulable));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, Cobrar(FacturaAnulable).EstadoDocumentoId);
            aceptar(new Ixmezo.Winforms.CuentasPorCobrar.frmRestauracionCuentaPorCobrar(16, FacturaAnulable));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, Cobrar(FacturaAnulable).EstadoDocumentoId);

            aceptar(new Ixmezo.Winforms.CuentasPorPagar.frmAnulacionCuentaPorPagar(15, Dialogo));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, Pagar(Dialogo).EstadoDocumentoId);
            aceptar(new Ixmezo.Winforms.CuentasPorPagar.frmRestauracionCuentaPorPagar(15, Dialogo));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, Pagar(Dialogo).EstadoDocumentoId);
        }

        /// <summary>
        /// The issued payables of the range list the supplier's invoice and credit note with their
        /// state; the balance at a date owes the invoice alone; the statement of the supplier typed
        /// shows its invoice with the balance after it, and its documents list an invoice with the
        /// payment under it.
        /// </summary>
        [Fact]
        public void LasConsultasPorFechaMuestranLoEmitidoElBalanceYElEstadoDeCuenta()
        {
            using (Form pantalla = Abrir(15003))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-05");
                // These clicks run without Responder, so a message box here would wait for an
                // answer and block the test.
                Control<Button>(pantalla, "btnGenerar").PerformClick();
                var emitidos = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorPagar>>(pantalla, "_CuentasPorPagar").Where(c => c.CuentaPorPagarId == Factura || c.CuentaPorPagarId == NotaCredito).ToList();
                // The list must give the invoice before the credit note.
                Assert.Equal(new[] { 100m, 30m }, emitidos.Select(c => c.Monto));
                Assert.All(emitidos, c => Assert.NotEmpty(c.NombreEstadoDocumento));
            }
            using (Form pantalla = Abrir(15004))
            {
                pantalla.Show();
                // The range is the invoice's issue day, before the note, so only its 100 is owed.
                Fechas(pantalla, "2024-03-01", "2024-03-01");
                Control<Button>(pantalla, "btnGenerar").PerformClick();
                var balance = (System.Collections.Generic.List<Ixmezo.Clases.BalanceCuentasPorPagar>)Control<DataGridView>(pantalla, "grdDetalle").DataSource;
                Assert.Equal(100m, balance.Single(b => b.TerceroId == Proveedor).TerceroProveedorBalance);
                // Grid rows must match the list one to one.
                Assert.Equal(balance.Count, Control<DataGridView>(pantalla, "grdDetalle").Rows.Count);
            }
            using (Form pantalla = Abrir(15005))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-01");
                // OfType looks only at the form's direct controls, and the identification goes
                // into the last TextBox among them.
                pantalla.Controls.OfType<Ixmezo.Winforms.Controles.TextBox>().Last().Text = "0991500001001";
                Control<Button>(pantalla, "btnGenerar").PerformClick();
                // Here the DataSource is a DataTable itself, and the day must give exactly one
                // row.
                DataRow fila = ((DataTable)Control<DataGridView>(pantalla, "grdDetalle").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(100m, Convert.ToDecimal(fila["SaldoActual"]));
            }
            using (Form pantalla = Abrir(15006))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-05");
                pantalla.Controls.OfType<Ixmezo.Winforms.Controles.TextBox>().Last().Text = "0991500001001";
                Control<Button>(pantalla, "btnGenerar").PerformClick();
                var filas = (System.Collections.Generic.List<Ixmezo.Clases.FacturasDebitosPagosCuentaPorPagar>)Control<DataGridView>(pantalla, "grdDetalle").DataSource;
                // Several rows can carry id 1505; the one with a document name is the invoice's
                // own line, and the row right after it must be payment 1506 of 15.
                int pagada = filas.FindIndex(f => f.CuentaPorPagarId == 1505 && f.NombreDocumento != null);
                Assert.Equal(1506, filas[pagada + 1].CuentaPorPagarId);
                Assert.Equal(15m, filas[pagada + 1].Monto);
            }
        }

        /// <summary>
        /// In the view of an invoice, a double click on its payment opens the payment's document.
        /// </summary>
        [Fact]
        public void LaVistaDeLaFacturaAbreElDocumentoDeSuPago()
        {
            // documento stays 0 until the handler sees the payment form that opens.
            int documento = 0;
            using (var vista = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(1505))
            {
                vista.Show();
                // The handler is typed to the payable view and records the id of the document it
                // shows. Esperar keeps the action running until that id is set, and the collection
                // SistemaSeguridadTests.Responder returns must be empty.
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.DobleClic(Control<DataGridView>(vista, "grdDetallePagos").Rows[0].Cells[1]);
                    ComprasTests.Esperar(() => documento != 0);
                }, (Action<Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar>)(pago =>
                    documento = Control<Ixmezo.Entidades.CuentaPorPagar>(pago, "_CuentaPorPagar").CuentaPorPagarId)));
            }
            Assert.Equal(1506, documento);
        }

        /// <summary>
        /// A double click on a line of the issued payables opens its document, whose arrows walk the
        /// list: down shows the next line's document, up the line's own again.
        /// </summary>
        [Fact]
        public void LosComprobantesEmitidosAbrenElDocumentoDeLaLineaYSusFlechasRecorrenLaLista()
        {
            // vistos receives the id shown when the view opens, then one more after each arrow.
            var vistos = new System.Collections.Generic.List<int>();
            Func<Form, int> mostrado = vista => Control<Ixmezo.Entidades.CuentaPorPagar>(vista, "_CuentaPorPagar").CuentaPorPagarId;
            Action<Form, string> flecha = (vista, nombre) =>
            {
                int antes = mostrado(vista);
                // The arrow may be named with or without a trailing 2, and exactly one of the two
                // must exist. The click lands 10 pixels in from the control's corner, and Esperar
                // waits until the shown id changes.
                ComprasTests.Clic(vista.Controls.Find(nombre, true).Concat(vista.Controls.Find(nombre + "2", true)).Single(), new System.Drawing.Point(10, 10));
                ComprasTests.Esperar(() => mostrado(vista) != antes);
                vistos.Add(mostrado(vista));
            };
            using (Form pantalla = Abrir(15003))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-05");
                var grilla = Control<DataGridView>(pantalla, "grdDetalle");
                // The button is clicked as a user would click it, and Esperar then waits for the
                // grid to fill.
                ComprasTests.Clic(Control<Button>(pantalla, "btnGenerar"), new System.Drawing.Point(10, 10));
                ComprasTests.Esperar(() => grilla.Rows.Count > 0);
                var lista = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorPagar>>(pantalla, "_CuentasPorPagar");
                int fila = lista.FindIndex(c => c.CuentaPorPagarId == Factura);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.DobleClic(grilla.Rows[fila].Cells[1]);
                    // The double click keeps running until the handler has recorded all three ids.
                    ComprasTests.Esperar(() => vistos.Count == 3);
                }, (Action<Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar>)(vista =>
                {
                    vistos.Add(mostrado(vista));
                    flecha(vista, "btnDown");
                    flecha(vista, "btnUp");
                })));
                Assert.Equal(new[] { Factura, lista[fila + 1].CuentaPorPagarId, Factura }, vistos);
                // After down then up, the grid's current row is back on the invoice's line.
                Assert.Equal(fila, grilla.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Correcting a balance writes it again from the payments stored: what a debit received,
        /// what a credit applied.
        /// </summary>
        [Fact]
        public void CorregirElSaldoLoReescribeDesdeLosPagosGuardados()
        {
            // Both rows get wrong figures before each is recomputed. 1505 totals 60 and received
            // payment 1506 of 15, so it returns to balance 45 with 15 accumulated. 1506 applied
            // all of its 15, so it returns to balance 0 with 15 accumulated.
            Ejecutar("UPDATE CuentaPorPagar SET Saldo = 1, PagosAcumulados = 0 WHERE CuentaPorPagarId IN (1505, 1506)");
            CuentasPorPagar.Get().CorregirSaldo(1505);
            CuentasPorPagar.Get().CorregirSaldo(1506);
            Assert.Equal(new[] { 45m, 15m }, new[] { Pagar(1505).Saldo, Pagar(1505).PagosAcumulados });
            Assert.Equal(new[] { 0m, 15m }, new[] { Pagar(1506).Saldo, Pagar(1506).PagosAcumulados });
        }

        /// <summary>
        /// The relating windows find the third party by its identification and the credit note by
        /// its series and number, and apply the note to the invoice chosen: receivables, then
        /// payables.
        /// </summary>
        [Fact]
        public void LasPantallasDeRelacionAplicanLaNotaDeCreditoALaFacturaElegida()
        {
            // Runs one relating window. It finds the party through the public BuscarTercero and
            // types the note's number, which is seeded equal to its id. It then presses Return
            // through the private KeyDown handler, selects the invoice in the debits grid and
            // saves.
            Action<int, string, int, int> relacionar = (menuId, identificacion, nota, factura) =>
            {
                using (Form pantalla = Abrir(menuId))
                {
                    pantalla.Show();
                    pantalla.GetType().GetMethod("BuscarTercero").Invoke(pantalla, new object[] { identificacion, 2 });
                    Control<Control>(pantalla, "txtNumero").Text = nota.ToString();
                    Responder(() => pantalla.GetType().GetMethod("txtNumero_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { null, new KeyEventArgs(Keys.Return) }));
                    DataGridView debitos = Control<DataGridView>(pantalla, "grdDetalleDebitos");
                    System.Collections.IList lista = (System.Collections.IList)((BindingSource)debitos.DataSource).DataSource;
                    // The receivables window 15103 lists items with CuentaPorCobrarId; the
                    // payables window lists items with CuentaPorPagarId.
                    int fila = lista.Cast<object>().ToList().FindIndex(d => (int)d.GetType().GetProperty(menuId == 15103 ? "CuentaPorCobrarId" : "CuentaPorPagarId").GetValue(d) == factura);
                    debitos.CurrentCell = debitos.Rows[fila].Cells[1];
                    Responder(() => Control<Button>(pantalla, "btnGuardar").PerformClick());
                }
            };
            relacionar(15103, "0915100001", 1515, 1516);
            // 30 less the note's 7 leaves 23; below, 50 less 9 leaves 41.
            Assert.Equal(23m, Cobrar(1516).Saldo);
            Assert.Equal(0m, Cobrar(1515).Saldo);
            relacionar(15007, "0991500001001", 1507, 1508);
            Assert.Equal(41m, Pagar(1508).Saldo);
            Assert.Equal(0m, Pagar(1507).Saldo);
        }

        /// <summary>
        /// The due dates window lists the open invoices of the customers, not their credits; the
        /// customers' documents window lists each invoice of the range.
        /// </summary>
        [Fact]
        public void LosVencimientosYLosComprobantesDeClientesListanSusFacturas()
        {
            using (Form pantalla = Abrir(15101))
            {
                pantalla.Show();
                Responder(() => Control<Button>(pantalla, "btngenerar").PerformClick());
                var debitos = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorCobrar>>(pantalla, "_CuentasPorCobrar");
                // The cash invoice is open and listed, while the customer's credit note is not.
                Assert.Contains(debitos, c => c.CuentaPorCobrarId == FacturaContado);
                Assert.DoesNotContain(debitos, c => c.CuentaPorCobrarId == NotaCreditoCliente);
            }
            using (Form pantalla = Abrir(15102))
            {
                pantalla.Show();
                Fechas(pantalla, "2024-03-01", "2024-03-01");
                Responder(() => Control<Button>(pantalla, "btnGenerar").PerformClick());
                var comprobantes = Control<System.Collections.Generic.List<Ixmezo.Clases.FacturasDebitosPagosCuentaPorCobrar>>(pantalla, "_CuentasPorCobrar");
                // NombreDocumento picks the invoice's own line among the rows for 1512, and its
                // amount is the seeded 20.
                Assert.Equal(20m, comprobantes.Single(c => c.CuentaPorCobrarId == FacturaContado && c.NombreDocumento != null).Monto);
            }
        }
    }

    /// <summary>
    /// The supplier withholding screen on the purchases' databases, where a supplier's credit invoice
    /// leaves a payable with its withholding concepts.
    /// </summary>
    public class CuentasPorPagarRetencionTests : IClassFixture<ComprasTests.Bases>, IDisposable
    {
        public CuentasPorPagarRetencionTests(ComprasTests.Bases bases)
        {
            // Runs the ComprasTests constructor against the same fixture; the instance itself is
            // discarded.
            new ComprasTests(bases);
        }

        public void Dispose()
        {
            // This is the same reset as CuentasTests.Dispose.
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// A credit invoice of 10 taxed units at 5.00 whose voucher was annulled leaves a payable of
        /// 57.50; the screen works the voucher out from it (30% of the 7.50 VAT and 1.75% of the 50.00
        /// base) and issues it once: a second voucher for the same invoice is refused; its series and
        /// number find it again. Related to the payable, the voucher lowers its balance.
        /// </summary>
        [Fact]
        public void LaRetencionDeUnaCuentaPorPagarSeEmiteUnaSolaVez()
        {
            Ixmezo.Negocio.Compras.Compra compra = ComprasTests.Factura(1, 2, "1501", (1, 10, 5.00M));
            // With no cash paid, the purchase is left on credit, and the next lines find the
            // payable made for it.
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(Ixmezo.Negocio.Sistema.Modo.Agregar, compra);
            int cuentaPorPagarId = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single().CuentaPorPagarId;
            // The withholding voucher linked to the new payable is annulled so the screen can
            // issue one again for this invoice.
            Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Anular(Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagarId).Single().RetencionImpuestoId, "PRUEBA");
            // The fragment is reused for the count, the series, the number and the id, so all four
            // read the same rows.
            string retenciones = "FROM RetencionImpuesto WHERE TerceroId = 1 AND NumeroReferencia = '1501' AND EstadoDocumentoId <> 3";

            using (var pantalla = new Ixmezo.Winforms.CuentasPorPagar.frmEdicionRetencionImpuestoProveedor())
            {
                pantalla.Show();
                // The first round issues the voucher; the second tries again on the same invoice.
                for (int vez = 0; vez < 2; vez++)
                {
                    pantalla.BuscarTercero("1", 0);
                    DataGridView grilla = Control<DataGridView>(pantalla, "grdDetalleDebitos");
                    DataGridViewRow fila = grilla.Rows.Cast<DataGridViewRow>().Single(r => ((Ixmezo.Clases.DetalleDebitosCuentaPorPagar)r.DataBoundItem).CuentaPorPagarId == cuentaPorPagarId);
                    // The first visible cell of the row becomes the current cell.
                    grilla.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    SistemaSeguridadTests.Responder(() => Control<Button>(pantalla, "btnGenerarRetencion").PerformClick());
                    if (vez == 0)
                        Assert.Equal(new[] { "2.25", "0.88", "3.13" }, new[] { "txtValorRetenidoImpuesto", "txtValorRetenidoRenta", "txtTotal" }.Select(t => Control<Control>(pantalla, t).Text));
                    string mensaje = SistemaSeguridadTests.Responder(() => Control<Button>(pantalla, "btnGuardar").PerformClick()).Last();
                    // Only the first save gets the linking message, and the count stays at 1 after
                    // both rounds.
                    Assert.Equal(vez == 0, mensaje == "Documento enlazado satisfactoriamente.");
                    Assert.Equal(1L, Convert.ToInt64(ComprasTests.Valor("SELECT COUNT(*) " + retenciones)));
                }
                Control<Control>(pantalla, "txtSerie").Text = Convert.ToString(ComprasTests.Valor("SELECT Serie " + retenciones));
                Control<Control>(pantalla, "txtNumero").Text = Convert.ToString(ComprasTests.Valor("SELECT Numero " + retenciones));
                // Enter in the number box loads the voucher by its series and number.
                SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("txtNumero_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { null, new KeyEventArgs(Keys.Enter) }));
                Assert.Equal("3.13", Control<Control>(pantalla, "txtTotal").Text);
            }
            // Issuing alone leaves the payable untouched: it still owes 50.00 plus 7.50 VAT.
            Assert.Equal(57.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId).Single().Saldo);
            Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().RelacionarRetencionImpuesto(Convert.ToInt32(ComprasTests.Valor("SELECT RetencionImpuestoId " + retenciones)), cuentaPorPagarId);
            // 57.50 less the voucher's 3.13 leaves 54.37.
            Assert.Equal(54.37M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId).Single().Saldo);
        }

        static T Control<T>(object pantalla, string nombre)
        {
            // This is the same reflection reader as CuentasTests.Control: an exact field name,
            // public or not.
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pantalla);
        }
    }
}
