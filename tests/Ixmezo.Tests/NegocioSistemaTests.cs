using System;
using System.Diagnostics;
using System.IO;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Xunit;
using Permisos = Ixmezo.Negocio.Sistema.Permisos;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The start through the business layer (018) as Login, Empresa and MainForm join it, on a system
    /// and a company database of their own made by database/create.sh, with its seeded login.
    /// </summary>
    public class NegocioSistemaTests : IClassFixture<NegocioSistemaTests.Bases>, IDisposable
    {
        const string Sistema = "t_n18_root";
        const string Empresa = "t_n18_db";

        public class Bases
        {
            public Bases()
            {
                Crear(Sistema, Empresa);
            }

            /// <summary>Makes the two databases with database/create.sh.</summary>
            internal static void Crear(string sistema, string empresa)
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "database", "create.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                var inicio = new ProcessStartInfo("bash", "database/create.sh " + sistema + " " + empresa)
                { WorkingDirectory = raiz, RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
                using (Process proceso = Process.Start(inicio))
                {
                    proceso.StandardOutput.ReadToEnd();
                    string error = proceso.StandardError.ReadToEnd();
                    proceso.WaitForExit();
                    Assert.True(proceso.ExitCode == 0, error);
                }
            }
        }

        public NegocioSistemaTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// Login connects the seeded user, the company form lists its company and establishment, the
        /// session starts there and fills the session variables, the choice is remembered, the menu
        /// lists its modules, and closing the main window closes the session.
        /// </summary>
        [Fact]
        public void ElUsuarioSembradoIniciaSesionEnSuEmpresa()
        {
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Assert.Single(Empresas.Get().ConsultarPorLogin());
            Ixmezo.Entidades.Establecimiento establecimiento = Assert.Single(empresa.Establecimientos);
            Assert.Equal(Empresa, empresa.BaseDatos);

            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);

            Assert.Equal("EMPRESA DE PRUEBA", Variables.Empresa.NombreComercial);
            Assert.Equal("001", Variables.Establecimiento.Numero);
            Assert.Equal("admin", Variables.Usuario.Nombre);
            Assert.Equal(1, Variables.Perfil.PerfilId);
            Assert.Equal(establecimiento.EstablecimientoId, Variables.Parametros.EstablecimientoId);
            Assert.Equal(System.DateTime.Now.Year, Variables.EjercicioContable.Ejercicio);
            Assert.Equal("PROMEDIO", Variables.MetodoValoracionInventario.Metodo);
            Assert.Equal("local", Variables.Licencia.Nombre);
            Assert.Equal(new Version(0, 0, 0, 0), Variables.VersionBaseDatos);
            Assert.Equal(typeof(Usuarios).Assembly.GetName().Version, Variables.VersionProducto);
            Assert.Equal(Variables.Usuario.UsuarioId, Variables.Sesion.UsuarioId);
            Assert.Equal("A", Variables.Sesion.Estado);

            Ixmezo.Clases.BaseDatosSeleccionada recordada = Assert.Single(Usuarios.Get().ConsultarBaseDatosSeleccionada("admin"));
            Assert.Equal(new object[] { Empresa, "001", 1, "S" }, new object[] { recordada.BaseDatos, recordada.Establecimiento, recordada.Seleccionado, recordada.ModoOscuro });
            Assert.NotEmpty(Menus.Get().ConsultarModulos());

            Usuarios.Get().CerrarSesion();
            Assert.Equal("C", Ixmezo.Datos.Async.Sistema.Sesiones.Get().Consultar(Variables.Sesion.SesionId)[0].Estado);
        }

        /// <summary>
        /// MariaDB refuses the login, and Conectar reports it.
        /// </summary>
        [Fact]
        public void UnaClaveErradaEsRechazada()
        {
            NegocioException error = Assert.Throws<NegocioException>(() => Usuarios.Get().Conectar("admin", "otra"));
            Assert.Contains("contraseña", error.Message);
        }

        /// <summary>
        /// The main window opens an entry form only for a profile that holds its permission.
        /// </summary>
        [Fact]
        public void UnPermisoQueElPerfilNoTieneEsRechazado()
        {
            Usuarios.Get().Conectar("admin", "admin");

            Assert.True(Permisos.Get().ConsultarPorPerfilPorCodigo(1, 1, "compras_factura_agregar"));
            Assert.False(Permisos.Get().ConsultarPorPerfilPorCodigo(1, 2, "compras_factura_agregar"));
        }
    }
}
