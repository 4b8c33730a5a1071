using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The checks of an accounting period of 007, as the data diagnosis of the fiscal year runs them
    /// (toolbar "Diagnóstico de datos del ejercicio contable"), on databases of their own made by
    /// database/create.sh.
    /// </summary>
    public class DiagnosticoTests
    {
        /// <summary>
        /// A cash voucher of the period that no journal voucher posts is reported in the log (the
        /// screen's own inventory check left out).
        /// </summary>
        [Fact]
        public void ElDiagnosticoDelPeriodoInformaElComprobanteDeCajaSinDiario()
        {
            NegocioSistemaTests.Bases.Crear("t_diag_root", "t_diag_db");
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The program's culture (Program.Main): the period's dates are read day first.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                Variables.ServidorBaseDatos = "localhost";
                Variables.PuertoServidorBaseDatos = 3306;
                Variables.BaseDatosSistema = "t_diag_root";
                Variables.BaseDatos = "t_diag_db";
                Usuarios.Get().Conectar("admin", "admin");
                Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
                Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
                Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
                DatosAsyncTests.Mysql(@"USE t_diag_db;
                    REPLACE INTO PeriodoContable (PeriodoContableId, EjercicioContableId, Periodo, Descripcion, Estado) VALUES (910001, 1, YEAR(CURDATE()) * 100 + 1, 'T_DIAG ENERO', 'A');
                    REPLACE INTO LibroCaja (LibroCajaId, DocumentoId, EstadoDocumentoId, PuntoEmisionId, Fecha, FechaEmision, Serie, Numero, Monto)
                        VALUES (910001, 1, 1, 1, MAKEDATE(YEAR(CURDATE()), 10), MAKEDATE(YEAR(CURDATE()), 10), '001001', 910001, 25);");

                using (var diagnostico = new frmAnalisisDatos())
                {
                    Assert.Empty(SistemaSeguridadTests.Responder(() => diagnostico.Show()));
                    ((TabControl)diagnostico.Controls.Find("tabControl1", true).Single()).SelectedTab = (TabPage)diagnostico.Controls.Find("tabAnalisisDocumentos", true).Single();
                    ((CheckBox)diagnostico.Controls.Find("chkInventario", true).Single()).Checked = false;
                    ((ComboBox)diagnostico.Controls.Find("cboEjerciciosContables", true).Single()).SelectedValue = 1;
                    ((ComboBox)diagnostico.Controls.Find("cboPeriodosContables", true).Single()).SelectedValue = 910001;
                    Assert.Empty(SistemaSeguridadTests.Responder(() => ((Button)diagnostico.Controls.Find("btnEjecutarDiagnostico", true).Single()).PerformClick()));
                    string registro = ((RichTextBox)diagnostico.Controls.Find("txtLog", true).Single()).Text;
                    Assert.Contains("T_DIAG ENERO", registro);
                    Assert.True(registro.Contains("001001-910001] No tiene comprobante de diario relacionado."), registro);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
                Variables.BaseDatosSistema = "root";
                Variables.BaseDatos = "db000";
            }
        }
    }
}
