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
        const int Proveedor = 1500, Factura = 1501, NotaCredito = 1502, Anulable = 1503, Retencion = 1501;

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar(@"
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Proveedor, Cliente, Activo)
                        VALUES (1500, 1, 2, 'P1500', '0991500001001', 'PROVEEDOR DE CUENTAS', 'S', 'N', 'S');
                    REPLACE INTO CuentaPorPagar (CuentaPorPagarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, FechaVencimiento, Concepto, Monto, Saldo, Total) VALUES
                        (1501, 1, 15, 1500, 1, '001001', 1501, '2024-03-01', '2024-03-31', 'FACTURA', 100, 100, 100),
                        (1502, 1, 28, 1500, 1, '001001', 1502, '2024-03-05', '2024-03-05', 'NOTA DE CREDITO', 30, 30, 30),
                        (1503, 1, 15, 1500, 1, '001001', 1503, '2024-03-10', '2024-03-10', 'FACTURA A ANULAR', 40, 40, 40);
                    REPLACE INTO RetencionImpuesto (RetencionImpuestoId, DocumentoId, TerceroId, PuntoEmisionId, EstadoDocumentoId, Serie, Numero, FechaEmision, Total)
                        VALUES (1501, 48, 1500, 1, 1, '001001', 1501, '2024-03-02', 12);");
            }
        }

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
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>The window of a menu option, made as MenuPrincipal makes it.</summary>
        static Form Abrir(int menuId)
        {
            Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(menuId);
            Type tipo = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, opcion.NombreArchivo)).GetType(opcion.Formulario);
            return (Form)Activator.CreateInstance(tipo);
        }

        static T Control<T>(object pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pantalla);
        }

        static void Fechas(Form pantalla, string desde, string hasta)
        {
            Control<Control>(pantalla, "txtFechaDesde").Text = System.DateTime.Parse(desde).ToShortDateString();
            Control<Control>(pantalla, "txtFechaHasta").Text = System.DateTime.Parse(hasta).ToShortDateString();
        }

        /// <summary>Runs an action of a screen, answering yes (or OK) to each message box it shows.</summary>
        static void Responder(Action accion)
        {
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
                Fechas(pantalla, "2024-03-10", "2024-03-10");
                Responder(() => Control<Button>(pantalla, "btnGenerar").PerformClick());
                var lista = Control<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesCuentaPorPagar>>(pantalla, "_CuentasPorPagar");
                Assert.Equal(40m, lista.Single(c => c.CuentaPorPagarId == Anulable).Monto);

                DataGridView grilla = Control<DataGridView>(pantalla, "grdDetalle");
                grilla.CurrentCell = grilla.Rows[lista.FindIndex(c => c.CuentaPorPagarId == Anulable)].Cells[1];
                Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuAnular").PerformClick());
                Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, Pagar(Anulable).EstadoDocumentoId);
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
                var filas = ((DataTable)((BindingSource)grilla.DataSource).DataSource).Rows.Cast<DataRow>().Where(f => Convert.ToInt32(f["TerceroId"]) == Proveedor).ToList();
                DataRow factura = filas.Single(f => Convert.ToInt32(f["DocumentoId"]) == 15), nota = filas.Single(f => Convert.ToInt32(f["DocumentoId"]) == 28);
                Assert.Equal(100m, Convert.ToDecimal(factura["SaldoActual"]));
                Assert.Equal(Convert.ToDecimal(filas[filas.IndexOf(nota) - 1]["SaldoActual"]) - 30m, Convert.ToDecimal(nota["SaldoActual"]));
            }
        }

        /// <summary>
        /// A credit note of the supplier pays its invoice: the invoice's balance goes down by the
        /// note, and the note has nothing left to apply.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoRelacionadaBajaElSaldoDeLaFactura()
        {
            decimal saldo = Pagar(Factura).Saldo;
            CuentasPorPagar.Get().RelacionarNotaCredito(NotaCredito, Factura);
            Assert.Equal(saldo - 30m, Pagar(Factura).Saldo);
            Assert.Equal(0m, Pagar(NotaCredito).Saldo);
            Assert.Throws<NegocioException>(() => CuentasPorPagar.Get().RelacionarNotaCredito(NotaCredito, Factura));
        }

        /// <summary>
        /// A withholding voucher pays the invoice by its total once; relating it a second time is
        /// refused and the balance stays.
        /// </summary>
        [Fact]
        public void UnaRetencionSeAplicaUnaSolaVez()
        {
            decimal saldo = Pagar(Factura).Saldo;
            CuentasPorPagar.Get().RelacionarRetencionImpuesto(Retencion, Factura);
            Assert.Equal(saldo - 12m, Pagar(Factura).Saldo);
            Assert.Throws<NegocioException>(() => CuentasPorPagar.Get().RelacionarRetencionImpuesto(Retencion, Factura));
            Assert.Equal(saldo - 12m, Pagar(Factura).Saldo);
        }
    }
}
