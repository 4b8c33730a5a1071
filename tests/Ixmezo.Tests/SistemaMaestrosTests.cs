using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TipoTercero = Ixmezo.Clases.TipoTercero;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using MySql.Data.MySqlClient;
using Xunit;
using Empresas = Ixmezo.Negocio.Sistema.Empresas;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The master data of Sistema (third parties, products, units, price lists) through their screens,
    /// on a system and a company database of their own, in a session of the seeded user.
    /// </summary>
    public class SistemaMaestrosTests : IClassFixture<SistemaMaestrosTests.Bases>, IDisposable
    {
        const string Sistema = "t_m08_root";
        const string Empresa = "t_m08_db";

        public class Bases
        {
            public Bases()
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "database", "create.sh"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
                var inicio = new ProcessStartInfo("bash", "database/create.sh " + Sistema + " " + Empresa)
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

        public SistemaMaestrosTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin()[0];
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, "001", empresa.Establecimientos[0].EstablecimientoId, false, false, false);
        }

        public void Dispose()
        {
            Usuarios.Get().CerrarSesion();
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static T Control<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);
        }

        static void Pulsar(Form formulario, string boton)
        {
            formulario.Show();
            Control<Button>(formulario, boton).PerformClick();
        }

        /// <summary>
        /// Runs SQL on the company database: the rows a test starts from.
        /// </summary>
        static int Ejecutar(string sql)
        {
            using (var conexion = new MySqlConnection("server=localhost;port=3306;user=admin;password=admin;database=" + Empresa + ";SslMode=none"))
            {
                conexion.Open();
                return Convert.ToInt32(new MySqlCommand(sql + "; SELECT LAST_INSERT_ID();", conexion).ExecuteScalar());
            }
        }

        /// <summary>
        /// A customer with the given identification, added through the business layer.
        /// </summary>
        static int AgregarCliente(string codigo, string identificacion, string nombre)
        {
            var tercero = new Tercero
            {
                TipoIdentificacionId = (int)Constantes.TIPO_IDENTIFICACION.CEDULA, TipoPersonaId = 1, ProvinciaId = 1, PaisId = 1,
                Codigo = codigo, Identificacion = identificacion, Nombre = nombre, NombreComercial = nombre, Direccion = "CENTRO",
                Telefonos = "042000000", Ciudad = "GUAYAQUIL", Fax = "", Contacto = nombre, RegistroEmpresarial = "", Email = "a@b.ec",
                ActividadEconomica = "", ClaseContribuyente = "OTROS", Notas = "", Cliente = "S", Proveedor = "N", Vendedor = "N",
                Empleado = "N", Transportista = "N", Recaudador = "N", ParteRelacionada = "N", EstadoContribuyente = "ACTIVO",
                ObligadoContabilidad = "N", Activo = "S"
            };
            var cliente = new TerceroCliente { ListaVentaId = 1, FormaPagoId = 1, VendedorId = 0, ZonaVentaId = 1, TipoDescuento = "Cantidad" };
            return Terceros.Get().Agregar(TipoTercero.Cliente, tercero, cliente, new TerceroProveedor(), new TerceroVendedor(), new TerceroEmpleado(),
                new TerceroTransportista(), new TerceroRecaudador(), new List<Usuario>(), true, true);
        }

        /// <summary>
        /// The third-party look-up lists the customers whose name matches and hands back the one chosen.
        /// </summary>
        [Fact]
        public void LaConsultaDeTercerosDevuelveElClienteElegido()
        {
            int terceroId = AgregarCliente("C-CONSULTA", "0912345675", "ALMACENES CONSULTA");

            var consulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(3, "ALMACENES CONS*", TipoTercero.Cliente);
            Assert.Equal(1, Control<DataGridView>(consulta, "grdDetalle").Rows.Count);
            Pulsar(consulta, "btnAceptar");

            Assert.True(consulta.OkReturn);
            Assert.Equal(terceroId, consulta.ValReturn);
        }
    
        /// <summary>
        /// The product look-up lists the active products whose name matches, hands back the one chosen,
        /// and the documents' search by code finds a single match without asking.
        /// </summary>
        [Fact]
        public void LaConsultaDeProductosDevuelveElProductoActivoElegido()
        {
            int productoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-CONS-1', 'ARROZ CONSULTA', 1, 'S', 'FISICO')");
            Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-CONS-2', 'ARROZ CONSULTA VIEJO', 1, 'N', 'FISICO')");

            var consulta = new Ixmezo.Negocio.Winforms.frmConsultaProducto(2, "ARROZ CONS");
            Assert.Equal(1, Control<DataGridView>(consulta, "grdDetalle").Rows.Count);
            Pulsar(consulta, "btnAceptar");

            Assert.True(consulta.OkReturn);
            Assert.Equal(productoId, consulta.ValReturn);
            Assert.Equal("ARROZ CONSULTA", Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo("P-CONS-1").Nombre);
        }
    
        /// <summary>
        /// A basic unit added in its edit dialog is saved under its code and listed by the units screen
        /// that the menu opens.
        /// </summary>
        [Fact]
        public void UnaUnidadBasicaAgregadaSeListaEnElMaestro()
        {
            var edicion = new Ixmezo.Winforms.Sistema.frmEdicionUnidadMedida(Ixmezo.Negocio.Sistema.Modo.Agregar, "S", 0, 0);
            Control<TextBox>(edicion, "txtNombre").Text = "KILOGRAMO";
            Pulsar(edicion, "btnGuardar");
            Assert.True(edicion.OkReturn);

            var menu = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcionesActivas(8001).Find(m => m.Formulario.EndsWith("frmMaestroUnidadMedida"));
            var maestro = (Form)Activator.CreateInstance(typeof(Ixmezo.Winforms.Sistema.frmEdicionUnidadMedida).Assembly.GetType(menu.Formulario));
            var unidades = (List<UnidadMedida>)Control<ComboBox>(maestro, "cmbUnidadesBasicas").DataSource;
            Assert.Contains(unidades, u => u.Nombre == "KILOGRAMO" && u.Basica == "S");
        }
    }
}
