using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
        /// Runs an action of a screen, answering each message box it shows with the given button.
        /// </summary>
        static void Responder(DialogResult respuesta, Action accion)
        {
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (o, e) =>
                {
                    foreach (Form abierto in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (abierto.GetType().Name == "MessageBoxForm") abierto.DialogResult = respuesta;
                };
                reloj.Start();
                accion();
            }
        }

        /// <summary>
        /// Reads one value from the company database.
        /// </summary>
        static object Leer(string sql)
        {
            using (var conexion = new MySqlConnection("server=localhost;port=3306;user=admin;password=admin;database=" + Empresa + ";SslMode=none"))
            {
                conexion.Open();
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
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

            Form maestro = AbrirDesdeMenu("frmMaestroUnidadMedida");
            var unidades = (List<UnidadMedida>)Control<ComboBox>(maestro, "cmbUnidadesBasicas").DataSource;
            Assert.Contains(unidades, u => u.Nombre == "KILOGRAMO" && u.Basica == "S");
        }

        /// <summary>
        /// The sales price screen assigns a price to every list of the warehouse's products, saves it with its
        /// margin over the cost, and a price assigned to one list leaves the other lists as they were.
        /// </summary>
        [Fact]
        public void LosPreciosAsignadosSeGuardanPorLista()
        {
            Ejecutar("INSERT INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (2, '002', 'MAYORISTA', 2) ON DUPLICATE KEY UPDATE Codigo = '002'");
            int productoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero, CostoUltimaCompra) VALUES ('P-PRE-1', 'AZUCAR PRECIO', 1, 'S', 'Fisico', 10)");

            var precios = new Ixmezo.Winforms.Sistema.frmEdicionPreciosProductos();
            Pulsar(precios, "btnGenerar");
            Control<TextBox>(precios, "txtValor").Text = "12.5";
            Control<ComboBox>(precios, "cboOrigen").SelectedIndex = 1;
            Pulsar(precios, "btnEjecutar");
            Responder(DialogResult.Yes, () => Pulsar(precios, "btnGuardar"));

            Assert.Equal(12.5m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));
            Assert.Equal(25m, Convert.ToDecimal(Leer("SELECT PorcentajeUtilidad FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 2 AND ProductoId = " + productoId)));

            Control<ComboBox>(precios, "cboListasVenta").SelectedValue = 2;
            Control<TextBox>(precios, "txtValor").Text = "15";
            Pulsar(precios, "btnEjecutar");
            Responder(DialogResult.Yes, () => Pulsar(precios, "btnGuardar"));

            Assert.Equal(15m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 2 AND ProductoId = " + productoId)));
            Assert.Equal(12.5m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));
        }

        /// <summary>
        /// A screen of the menu group MAESTROS, opened as the menu opens it.
        /// </summary>
        static Form AbrirDesdeMenu(string formulario)
        {
            var menu = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcionesActivas(8001).Find(m => m.Formulario.EndsWith(formulario));
            var pantalla = (Form)Activator.CreateInstance(typeof(Ixmezo.Winforms.Sistema.frmEdicionUnidadMedida).Assembly.GetType(menu.Formulario));
            pantalla.Show();
            return pantalla;
        }

        /// <summary>
        /// A third party found by name among those outside the group is ticked and added to it: the group
        /// then lists it and the search no longer offers it.
        /// </summary>
        [Fact]
        public void UnTerceroAgregadoAlGrupoSeListaEnEl()
        {
            int terceroId = AgregarCliente("C-GRUPO", "0923456784", "COMERCIAL GRUPO");

            Form grupos = AbrirDesdeMenu("frmEdicionTercerosPorGruposTerceros");
            Control<TextBox>(grupos, "txtCadena").Text = "COMERCIAL GRUPO";
            Pulsar(grupos, "btnBuscarProveedores");
            var fuera = Control<List<Tercero>>(grupos, "_TercerosPorGrupoTerceroNoRelacionados");
            Assert.Equal(terceroId, Assert.Single(fuera).TerceroId);
            fuera[0].Seleccionado = true;
            Pulsar(grupos, "btnAgregar");

            Assert.Contains(Control<List<Ixmezo.Clases.TerceroPorGrupoTercero>>(grupos, "_TercerosPorGrupoTercero"), t => t.TerceroId == terceroId);
            Assert.Empty(Control<List<Tercero>>(grupos, "_TercerosPorGrupoTerceroNoRelacionados"));
        }

        /// <summary>
        /// Products ticked in one class and moved are listed under the class chosen next in the tree;
        /// the ticked ones deleted are gone; a product's bar code is drawn from its code.
        /// </summary>
        [Fact]
        public void LosProductosMarcadosSeMuevenDeClaseYSeEliminan()
        {
            int lineaId = Ejecutar("INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES ('MV', 'LINEA MOVER', 'Fisico')");
            int origenId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", 'MV1', 'ORIGEN')");
            int destinoId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", 'MV2', 'DESTINO')");
            int productoId = Ejecutar("INSERT INTO Producto (ClaseProductoId, Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES (" + origenId + ", 'P-MOV-1', 'PRODUCTO MOVIDO', 1, 'S', 'Fisico')");

            Form mantenimiento = AbrirDesdeMenu("frmMantenimientoProductos");
            var arbol = Control<TreeView>(mantenimiento, "tvwClasificacion");
            TreeNode linea = arbol.Nodes["LineaProductoId_" + lineaId];
            arbol.SelectedNode = linea.Nodes["ClaseProductoId_" + origenId];
            Control<List<Producto>>(mantenimiento, "_Productos").ForEach(p => p.Seleccionado = true);
            Responder(DialogResult.OK, () => Pulsar(mantenimiento, "btnMover"));
            Responder(DialogResult.OK, () => arbol.SelectedNode = linea.Nodes["ClaseProductoId_" + destinoId]);

            Assert.Equal(productoId, Assert.Single(Control<List<Producto>>(mantenimiento, "_Productos")).ProductoId);
            Assert.NotNull(Control<PictureBox>(new Ixmezo.Winforms.Sistema.frmConsultaCodigoBarrasProducto(productoId), "pctCodigoBarras").Image);

            Control<List<Producto>>(mantenimiento, "_Productos")[0].Seleccionado = true;
            Responder(DialogResult.Yes, () => Pulsar(mantenimiento, "btnEliminar"));
            Assert.Empty(Control<List<Producto>>(mantenimiento, "_Productos"));
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Producto WHERE ProductoId = " + productoId));
        }
    }
}
