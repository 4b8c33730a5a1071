using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Microsoft.Reporting.WinForms;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The report runner of a module, opened from its menu option as the main window opens it, on a
    /// system and a company database of their own with the seeded user's session.
    /// </summary>
    public class ReportesTests : IClassFixture<ReportesTests.Bases>, IDisposable
    {
        const string Sistema = "t_rep_root";
        const string Empresa = "t_rep_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                // Two clients: invoices, a payment, a voided invoice, a credit note after the report's date.
                DatosAsyncTests.Mysql("USE " + Empresa + @";
                    INSERT INTO Tercero (TerceroId, Identificacion, Nombre, Cliente) VALUES (50, '0990000001', 'CLIENTE UNO', 'S'), (51, '0990000002', 'CLIENTE DOS', 'S');
                    INSERT INTO TerceroCliente (TerceroId, MaximoCredito) VALUES (50, 500);
                    INSERT INTO CuentaPorCobrar (PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, Monto, Saldo, Total) VALUES
                        (1, 16, 50, 1, '001001', 1, '2024-01-10', 100, 70, 100), (1, 16, 50, 1, '001001', 2, '2024-02-10', 50, 50, 50),
                        (1, 31, 50, 1, '001001', 1, '2024-02-15', 30, 0, 30), (1, 16, 50, 3, '001001', 3, '2024-02-16', 999, 999, 999),
                        (1, 34, 51, 1, '001001', 1, '2024-03-01', 80, 80, 80), (1, 33, 51, 1, '001001', 1, '2025-01-05', 80, 0, 80);");
            }
        }

        public ReportesTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin()[0];
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, empresa.Establecimientos[0].Numero, empresa.Establecimientos[0].EstablecimientoId, true, false, true);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The REPORTES option of the receivables module opens the runner of that module; the client
        /// balance, asked at a date, shows each client's debits less credits up to it, voided
        /// documents left out, with the columns of its layout.
        /// </summary>
        [Fact]
        public void ElBalanceDeClientesDelModuloMuestraLoQueSuRutinaCalcula()
        {
            Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(
                Menus.Get().ConsultarOpcionesActivas(Menus.Get().ConsultarGruposOpcionesActivas(6).Single(g => g.Nombre == "REPORTES").MenuId).Single().MenuId);
            Type tipo = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, opcion.NombreArchivo)).GetType(opcion.Formulario);
            using (Form visor = (Form)Activator.CreateInstance(tipo, Convert.ToInt32(opcion.Parametros.Split(':')[1])))
            {
                visor.Show();
                Assert.Equal("(R) CUENTAS COBRAR", visor.Text);
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == "Balance de clientes");
                visor.Controls.Find("txtFecha", true)[0].Text = new System.DateTime(2024, 12, 31).ToShortDateString();
                ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick();

                ReportViewer pantalla = (ReportViewer)visor.Controls.Find("reportViewer", true)[0];
                DataTable filas = (DataTable)pantalla.LocalReport.DataSources.Single().Value;
                Assert.Equal(new[] { "CLIENTE DOS", "CLIENTE UNO" }, filas.Rows.Cast<DataRow>().Select(f => f["TerceroNombre"]));
                Assert.Equal(new[] { 80m, 120m }, filas.Rows.Cast<DataRow>().Select(f => Convert.ToDecimal(f["TerceroClienteBalance"])));
                Assert.Equal(30m, Convert.ToDecimal(filas.Rows[1]["TerceroClienteMontoUltimoPago"]));
                Assert.Equal(500m, Convert.ToDecimal(filas.Rows[1]["TerceroClienteMaximoCredito"]));
                DataGridView cuadricula = pantalla.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
                Assert.Equal(8, cuadricula.Columns.Count);
                Assert.Equal("Saldo", cuadricula.Columns[7].HeaderText);
            }
        }
    }
}
