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

        /// <summary>
        /// Answers yes to every message box a screen shows while a test runs, keeping its text: a screen
        /// waiting for an answer would hold the test run.
        /// </summary>
        readonly Timer reloj = new Timer { Interval = 50 };
        static readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// The windows open before the test: those the test opens are disposed after it while the message boxes
        /// are still answered, since a screen disposed with a row selected may show one.
        /// </summary>
        readonly HashSet<Form> previas = new HashSet<Form>(Application.OpenForms.Cast<Form>());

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
            reloj.Tick += (o, e) =>
            {
                foreach (Form abierto in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (abierto.GetType().Name == "MessageBoxForm" && abierto.DialogResult != DialogResult.Yes)
                    {
                        Mensajes.Add(string.Join(" ", abierto.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(abierto))));
                        abierto.DialogResult = DialogResult.Yes;
                    }
            };
            reloj.Start();
        }

        public void Dispose()
        {
            foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(f => !previas.Contains(f)).ToList())
                abierta.Dispose();
            reloj.Dispose();
            Usuarios.Get().CerrarSesion();
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static T Control<T>(object formulario, string nombre)
        {
            Type tipo = formulario.GetType();
            while (tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) tipo = tipo.BaseType;
            return (T)tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);
        }

        static void Pulsar(Form formulario, string boton)
        {
            formulario.Show();
            Control<Button>(formulario, boton).PerformClick();
        }

        /// <summary>
        /// The messages an action of a screen shows, each answered yes.
        /// </summary>
        static List<string> Responder(Action accion)
        {
            Mensajes.Clear();
            accion();
            return new List<string>(Mensajes);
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
        static int AgregarCliente(string codigo, string identificacion, string nombre, string proveedor = "N")
        {
            var tercero = new Tercero
            {
                TipoIdentificacionId = (int)Constantes.TIPO_IDENTIFICACION.CEDULA, TipoPersonaId = 1, ProvinciaId = 1, PaisId = 1,
                Codigo = codigo, Identificacion = identificacion, Nombre = nombre, NombreComercial = nombre, Direccion = "CENTRO",
                Telefonos = "042000000", Ciudad = "GUAYAQUIL", Fax = "", Contacto = nombre, RegistroEmpresarial = "", Email = "a@b.ec",
                ActividadEconomica = "", ClaseContribuyente = "OTROS", Notas = "", Cliente = "S", Proveedor = proveedor, Vendedor = "N",
                Empleado = "N", Transportista = "N", Recaudador = "N", ParteRelacionada = "N", EstadoContribuyente = "ACTIVO",
                ObligadoContabilidad = "N", Activo = "S"
            };
            var cliente = new TerceroCliente { ListaVentaId = 1, FormaPagoId = 1, VendedorId = 0, ZonaVentaId = 1, TipoDescuento = "Cantidad" };
            var terceroProveedor = new TerceroProveedor { FormaPagoId = 1, TipoProveedorId = 1, SustentoTributarioId = 1, AutorizacionComprobanteCompra = "",
                SerieComprobanteCompra = "", FechaCaducidadComprobanteCompra = System.DateTime.Today, TipoCupoMaximoCompra = "" };
            return Terceros.Get().Agregar(TipoTercero.Cliente, tercero, cliente, terceroProveedor, new TerceroVendedor(), new TerceroEmpleado(),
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
        /// A seller who is no customer, chosen by seller code in the customers' look-up and added as a
        /// customer when asked, is a customer on file with his customer row; his edit screen, offered
        /// next, is closed as it opens.
        /// </summary>
        [Fact]
        public void LaConsultaDeClientesAgregaElRolAlVendedorElegido()
        {
            int terceroId = Ejecutar("INSERT INTO Tercero (TipoIdentificacionId, TipoPersonaId, ProvinciaId, PaisId, Codigo, Identificacion, Nombre, Direccion, Cliente, Vendedor) " +
                "VALUES (2, 1, 1, 1, 'V-ROL', '0912345683', 'VENDEDOR SIN CLIENTE', 'CENTRO', 'N', 'S')");
            Ejecutar("INSERT INTO TerceroVendedor (TerceroId, Codigo) VALUES (" + terceroId + ", 'V-ROL')");
            var consulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(6, "V-ROL", TipoTercero.Cliente);
            using (var edicion = new Timer { Interval = 50 })
            {
                edicion.Tick += (o, e) => Application.OpenForms.OfType<Ixmezo.Winforms.Sistema.frmEdicionTercero>().Where(f => f.Visible).ToList().ForEach(f => f.Close());
                edicion.Start();
                Responder(() => Pulsar(consulta, "btnAceptar"));
            }

            Assert.True(consulta.OkReturn);
            Assert.Equal(terceroId, consulta.ValReturn);
            Assert.Equal("S", Leer("SELECT Cliente FROM Tercero WHERE TerceroId = " + terceroId));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM TerceroCliente WHERE TerceroId = " + terceroId));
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
        /// that the menu opens, which shows the reporting units of the first basic unit at once.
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
            var reportes = (List<UnidadMedida>)Control<DataGridView>(maestro, "grdUnidadesReportes").DataSource;
            Assert.Contains(reportes, u => u.UnidadMedidaId == unidades[0].UnidadMedidaId);
        }

        /// <summary>
        /// A unit whose code is changed in its edit dialog to another unit's code typed without its leading
        /// zeros is refused, and keeps its own code.
        /// </summary>
        [Fact]
        public void UnaUnidadConElCodigoDeOtraSinCerosNoSeGuarda()
        {
            Ejecutar("INSERT INTO UnidadMedida (UnidadMedidaBasicaId, Codigo, Nombre, Basica, Factor) VALUES (0, '071', 'QUINTAL', 'S', 1)");
            int arrobaId = Ejecutar("INSERT INTO UnidadMedida (UnidadMedidaBasicaId, Codigo, Nombre, Basica, Factor) VALUES (0, '072', 'ARROBA', 'S', 1)");
            var edicion = new Ixmezo.Winforms.Sistema.frmEdicionUnidadMedida(Ixmezo.Negocio.Sistema.Modo.Modificar, "S", arrobaId, 0);
            Control<TextBox>(edicion, "txtCodigo").Text = "71";
            var mensajes = Responder(() => Pulsar(edicion, "btnGuardar"));

            Assert.Contains(mensajes, m => m.Contains("Ya existe un registro guardado con el código"));
            Assert.Equal("072", Leer("SELECT Codigo FROM UnidadMedida WHERE UnidadMedidaId = " + arrobaId));
        }

        /// <summary>
        /// The sales price screen assigns a price to every list of the warehouse's products, saves it with its
        /// margin over the cost, and a price assigned to one list leaves the other lists as they were; a margin
        /// assigned leaves the price of a product without cost as it was.
        /// </summary>
        [Fact]
        public void LosPreciosAsignadosSeGuardanPorLista()
        {
            Ejecutar("INSERT INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (2, '002', 'MAYORISTA', 2) ON DUPLICATE KEY UPDATE Codigo = '002'");
            int productoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero, CostoUltimaCompra) VALUES ('P-PRE-1', 'AZUCAR PRECIO', 1, 'S', 'Fisico', 10)");
            int sinCostoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero, CostoUltimaCompra) VALUES ('P-PRE-2', 'SAL SIN COSTO', 1, 'S', 'Fisico', 0)");

            var precios = new Ixmezo.Winforms.Sistema.frmEdicionPreciosProductos();
            Pulsar(precios, "btnGenerar");
            Control<TextBox>(precios, "txtValor").Text = "12.5";
            Control<ComboBox>(precios, "cboOrigen").SelectedIndex = 1;
            Pulsar(precios, "btnEjecutar");
            Responder(() => Pulsar(precios, "btnGuardar"));

            Assert.Equal(12.5m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));
            Assert.Equal(25m, Convert.ToDecimal(Leer("SELECT PorcentajeUtilidad FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 2 AND ProductoId = " + productoId)));

            Control<ComboBox>(precios, "cboListasVenta").SelectedValue = 2;
            Control<TextBox>(precios, "txtValor").Text = "15";
            Pulsar(precios, "btnEjecutar");
            Responder(() => Pulsar(precios, "btnGuardar"));

            Assert.Equal(15m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 2 AND ProductoId = " + productoId)));
            Assert.Equal(12.5m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));

            Control<ComboBox>(precios, "cboOrigen").SelectedIndex = 0;
            Control<TextBox>(precios, "txtValor").Text = "30";
            Pulsar(precios, "btnEjecutar");
            Responder(() => Pulsar(precios, "btnGuardar"));

            Assert.Equal(15m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 2 AND ProductoId = " + sinCostoId)));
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
        /// A third-party group added and then deleted is logged as an addition and a deletion of third
        /// parties.
        /// </summary>
        [Fact]
        public void UnGrupoDeTercerosSeRegistraComoOperacionDeTerceros()
        {
            const string ultima = "SELECT t.Codigo FROM AuditoriaTransaccion a INNER JOIN Transaccion t ON t.TransaccionId = a.TransaccionId ORDER BY a.AuditoriaTransaccionId DESC LIMIT 1";
            int grupoId = Ixmezo.Negocio.Sistema.GruposTercero.Get().Agregar("7", "GRUPO SIETE", "N", "S", "S");
            Assert.Equal("sistema_tercero_agregar", Leer(ultima).ToString().ToLower());
            Ixmezo.Negocio.Sistema.GruposTercero.Get().Eliminar(grupoId);
            Assert.Equal("sistema_tercero_eliminar", Leer(ultima).ToString().ToLower());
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
            Responder(() => Pulsar(mantenimiento, "btnMover"));
            Responder(() => arbol.SelectedNode = linea.Nodes["ClaseProductoId_" + destinoId]);

            Assert.Equal(productoId, Assert.Single(Control<List<Producto>>(mantenimiento, "_Productos")).ProductoId);
            Assert.NotNull(Control<PictureBox>(new Ixmezo.Winforms.Sistema.frmConsultaCodigoBarrasProducto(productoId), "pctCodigoBarras").Image);

            Control<List<Producto>>(mantenimiento, "_Productos")[0].Seleccionado = true;
            Responder(() => Pulsar(mantenimiento, "btnEliminar"));
            Assert.Empty(Control<List<Producto>>(mantenimiento, "_Productos"));
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Producto WHERE ProductoId = " + productoId));
        }

        /// <summary>
        /// Adds a product in a new class of the product screen, as a user does: its class chosen in the tree,
        /// the suggested code or the one given, the name typed, every question answered yes. Returns the
        /// messages shown.
        /// </summary>
        static List<string> AgregarEnPantalla(string linea, string nombre, string codigo, out int claseId)
        {
            Form pantalla;
            return AgregarEnPantalla(linea, nombre, codigo, out claseId, out pantalla);
        }

        static List<string> AgregarEnPantalla(string linea, string nombre, string codigo, out int claseId, out Form pantalla)
        {
            return AgregarEnPantalla(() => new Ixmezo.Winforms.Sistema.frmMaestroProducto_Establecimientos(), linea, nombre, codigo, out claseId, out pantalla, null);
        }

        /// <summary>
        /// The same on the product screen opened, with what the test fills before saving.
        /// </summary>
        static List<string> AgregarEnPantalla(Func<Form> abrir, string linea, string nombre, string codigo, out int claseId, out Form pantalla, Action<Form> antesDeGuardar)
        {
            int lineaId = Ejecutar("INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES ('" + linea + "', 'LINEA " + linea + "', 'Fisico')");
            claseId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", '" + linea + "1', 'CLASE " + linea + "')");
            pantalla = abrir();
            pantalla.Show();
            var arbol = Control<TreeView>(pantalla, "tvwClasificacion");
            arbol.SelectedNode = arbol.Nodes["LineaProductoId_" + lineaId].Nodes["ClaseProductoId_" + claseId];
            Control<ToolStripMenuItem>(pantalla, "tsiAgregarProducto").PerformClick();
            if (codigo != null) Control<TextBox>(pantalla, "txtCodigoProducto").Text = codigo;
            Control<TextBox>(pantalla, "txtNombre").Text = nombre;
            antesDeGuardar?.Invoke(pantalla);
            Form abierta = pantalla;
            return Responder(() => Pulsar(abierta, "btnGuardar"));
        }

        /// <summary>
        /// A product added in a class of the product screen is saved under the suggested code with the
        /// name typed, and gets its stock row and a price of zero in each warehouse and sale list. A product
        /// begun after the saved one is clicked in the list, not saved yet, gives that one no establishment
        /// with the + button of the tab Establecimientos.
        /// </summary>
        [Fact]
        public void UnProductoAgregadoEnLaPantallaSeGuardaConSusPrecios()
        {
            int claseId;
            Form pantalla;
            var mensajes = AgregarEnPantalla("AG", "LECHE AGREGADA", null, out claseId, out pantalla);

            object productoId = Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'LECHE AGREGADA' AND Codigo REGEXP '^[0-9]+$' AND ClaseProductoId = " + claseId);
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(Leer("SELECT COUNT(*) FROM ListaVenta"), Leer("SELECT COUNT(*) FROM PrecioProducto WHERE BodegaId = 1 AND ProductoId = " + productoId));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM StockBodega WHERE BodegaId = 1 AND ProductoId = " + productoId));

            string ligados = "SELECT COUNT(*) FROM Producto_Establecimiento WHERE ProductoId = " + productoId;
            object antes = Leer(ligados);
            Control<TabControl>(AbrirPrecios(pantalla, claseId), "tabProducto").SelectedTab = Control<TabPage>(pantalla, "tabEstablecimientos");
            Control<ToolStripMenuItem>(pantalla, "tsiAgregarProducto").PerformClick();
            mensajes = Responder(() => Pulsar(pantalla, "btnAgregarEstablecimiento"));
            Assert.True(antes.Equals(Leer(ligados)), string.Join(" / ", mensajes));
        }

        /// <summary>
        /// The Stock group of the product screen, as the toolbar opens it, shows for the product made there and
        /// clicked in the list each warehouse by its name with the stock its movements leave (a voided one
        /// aside), the figure the documents' stock check gives.
        /// </summary>
        [Fact]
        public void ElStockDelProductoEsElQueDejanSusMovimientosEnLaBodega()
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla(() => new Ixmezo.Winforms.Sistema.frmMaestroProducto(), "ST", "AVENA EN STOCK", null, out claseId, out pantalla, null);
            int productoId = Convert.ToInt32(Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'AVENA EN STOCK'"));
            int ingreso = Ejecutar("INSERT INTO Inventario (BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (1, 1, NOW(), 'INGRESO')");
            int egreso = Ejecutar("INSERT INTO Inventario (BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (1, 1, NOW(), 'EGRESO')");
            int anulado = Ejecutar("INSERT INTO Inventario (BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (1, 3, NOW(), 'INGRESO')");
            Ejecutar("INSERT INTO DetalleInventario (InventarioId, ProductoId, Cantidad) VALUES (" + ingreso + ", " + productoId + ", 10), (" + egreso + ", " + productoId + ", 3), (" +
                anulado + ", " + productoId + ", 50)");

            var grilla = Control<DataGridView>(pantalla, "grdProductos");
            grilla.CurrentCell = null;
            ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(0, 0, false).Location + new System.Drawing.Size(10, 5));
            ComprasTests.Esperar(() => grilla.CurrentCell != null);
            Assert.Equal("BODEGA PRINCIPAL", Control<ComboBox>(pantalla, "cboBodegasStock").Text);
            Assert.Equal(new[] { 7m, 7m }, new[] { Convert.ToDecimal(Control<TextBox>(pantalla, "txtStock").Text), Ixmezo.Negocio.Sistema.Productos.Get().StockDisponible(1, productoId) });
        }

        /// <summary>
        /// The product screen, as the toolbar opens it, closes without an error.
        /// </summary>
        [Fact]
        public void LaPantallaDeProductosSeCierra()
        {
            var pantalla = new Ixmezo.Winforms.Sistema.frmMaestroProducto();
            pantalla.Show();
            // Mono hands an exception of an event of the window to this event, as the program has no handler.
            Exception falla = null;
            System.Threading.ThreadExceptionEventHandler anotar = (o, e) => falla = e.Exception;
            Application.ThreadException += anotar;
            try { Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.Close())); }
            finally { Application.ThreadException -= anotar; }
            Assert.Null(falla);
            Assert.True(pantalla.IsDisposed);
        }

        /// <summary>
        /// A product whose code another product has is refused and not saved.
        /// </summary>
        [Fact]
        public void UnProductoConElCodigoDeOtroNoSeGuarda()
        {
            Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-DUP', 'ORIGINAL', 1, 'S', 'Fisico')");
            int claseId;
            var mensajes = AgregarEnPantalla("DU", "COPIA", "P-DUP", out claseId);

            Assert.Contains(mensajes, m => m.Contains("Ya existe un registro guardado con el código P-DUP"));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM Producto WHERE Codigo = 'P-DUP'"));
        }

        /// <summary>
        /// The general product master saves a product added as a kit with the component chosen in its dialog.
        /// </summary>
        [Fact]
        public void UnKitAgregadoEnElMaestroGeneralSeGuardaConSusComponentes()
        {
            int componenteId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-KIT-C', 'TORNILLO DEL KIT', 1, 'S', 'Fisico')");
            int claseId;
            Form pantalla;
            var mensajes = AgregarEnPantalla(() => AbrirGestionProductos("N", "N"), "KI", "JUEGO KIT", null, out claseId, out pantalla, maestro =>
            {
                var pestanas = Control<TabControl>(maestro, "tabProducto");
                pestanas.SelectedTab = Control<TabPage>(maestro, "tabComponentesKit");
                SistemaSeguridadTests.Responder(() => Pulsar(maestro, "btnAgregarComponenteKit"), (Ixmezo.Winforms.Sistema.frmEdicionComponenteKit componente) =>
                {
                    Control<TextBox>(componente, "txtCodigo").Text = "P-KIT-C";
                    Control<TextBox>(componente, "txtCantidad").Text = "2";
                    Control<Button>(componente, "btnAceptar").PerformClick();
                });
                pestanas.SelectedTab = Control<TabPage>(maestro, "tabGeneral");
                Control<ComboBox>(maestro, "cboKit").SelectedValue = "S";
            });

            Assert.IsType<Ixmezo.Winforms.Sistema.frmMaestroProducto>(pantalla);
            object productoId = Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'JUEGO KIT' AND Kit = 'S' AND ClaseProductoId = " + claseId);
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(componenteId, Convert.ToInt32(Leer("SELECT ComponenteId FROM ProductoKit WHERE ProductoId = " + productoId)));
            Assert.Equal(2m, Convert.ToDecimal(Leer("SELECT Cantidad FROM ProductoKit WHERE ProductoId = " + productoId)));
        }

        /// <summary>
        /// On the product master the toolbar opens, kept per establishment or not, discounts added to the table of the
        /// first price with Modificar, each quantity and percentage clicked and typed with Enter, are saved, one left at
        /// quantity 0 dropped, and show again when the product is opened anew.
        /// </summary>
        [Theory]
        [InlineData("N", "DG")]
        [InlineData("S", "DE")]
        public void LosDescuentosTecleadosSeGuardanYSeMuestranAlAbrirElProducto(string porEstablecimientos, string linea)
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla(() => AbrirGestionProductos("N", porEstablecimientos), linea, "CAFE CON DESCUENTO " + linea, null, out claseId, out pantalla, null);
            Func<Form, DataGridView> abrirPrecios = maestro => Control<DataGridView>(AbrirPrecios(maestro, claseId), "grdDescuentos");
            DataGridView descuentos = abrirPrecios(pantalla);
            Pulsar(pantalla, "btnModificar");
            foreach (string[] descuento in new[] { new[] { "10", "2" }, new[] { "50", "6.5" }, new string[0] })
            {
                Pulsar(pantalla, "btnAgregarDescuento");
                for (int columna = 0; columna < descuento.Length; columna++)
                {
                    ComprasTests.Clic(descuentos, descuentos.GetCellDisplayRectangle(columna, descuentos.RowCount - 1, false).Location + new System.Drawing.Size(10, 5), descuento[columna]);
                    ContabilidadTests.Intro(descuentos);
                }
            }
            var mensajes = Responder(() => Pulsar(pantalla, "btnGuardar"));

            descuentos = abrirPrecios(AbrirGestionProductos("N", porEstablecimientos));
            Assert.True(descuentos.RowCount == 2, string.Join(" / ", mensajes));
            Assert.Equal(new[] { 10m, 2m, 50m, 6.5m }, descuentos.Rows.Cast<DataGridViewRow>().SelectMany(f => new[] { f.Cells[0].Value, f.Cells[1].Value }).Select(Convert.ToDecimal));
        }

        /// <summary>
        /// On the product master the toolbar opens, kept per establishment or not, a discount typed with Modificar and
        /// saved, its percentage then typed anew at a second Modificar of the same opening and saved, is stored once with
        /// the new percentage and shows alone when the product is opened anew.
        /// </summary>
        [Theory]
        [InlineData("N", "DR")]
        [InlineData("S", "DS")]
        public void ElDescuentoCambiadoEnOtroGuardarReemplazaAlAnterior(string porEstablecimientos, string linea)
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla(() => AbrirGestionProductos("N", porEstablecimientos), linea, "CAFE CON DESCUENTO " + linea, null, out claseId, out pantalla, null);
            Func<Form, DataGridView> abrirPrecios = maestro => Control<DataGridView>(AbrirPrecios(maestro, claseId), "grdDescuentos");
            DataGridView descuentos = abrirPrecios(pantalla);
            var mensajes = new List<string>();
            foreach (string[] descuento in new[] { new[] { "20", "3" }, new[] { null, "4" } })
            {
                Pulsar(pantalla, "btnModificar");
                if (descuento[0] != null) Pulsar(pantalla, "btnAgregarDescuento");
                for (int columna = 0; columna < descuento.Length; columna++)
                    if (descuento[columna] != null)
                    {
                        ComprasTests.Clic(descuentos, descuentos.GetCellDisplayRectangle(columna, 0, false).Location + new System.Drawing.Size(10, 5), descuento[columna]);
                        ContabilidadTests.Intro(descuentos);
                    }
                mensajes.AddRange(Responder(() => Pulsar(pantalla, "btnGuardar")));
            }

            Assert.True("20.00/4.00".Equals(DescuentosGuardados(claseId)), string.Join(" / ", mensajes));
            descuentos = abrirPrecios(AbrirGestionProductos("N", porEstablecimientos));
            Assert.Equal(new[] { 20m, 4m }, descuentos.Rows.Cast<DataGridViewRow>().SelectMany(f => new[] { f.Cells[0].Value, f.Cells[1].Value }).Select(Convert.ToDecimal));
        }

        /// <summary>
        /// On the product master the toolbar opens, kept per establishment or not, a discount typed with Modificar and
        /// saved, then removed by a quantity of 0 and saved, then given a quantity again at a third Modificar of the same
        /// opening and saved, is stored with that quantity and shows when the product is opened anew.
        /// </summary>
        [Theory]
        [InlineData("N", "DZ")]
        [InlineData("S", "DT")]
        public void ElDescuentoQuitadoConCeroYTecleadoOtraVezSeGuarda(string porEstablecimientos, string linea)
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla(() => AbrirGestionProductos("N", porEstablecimientos), linea, "CAFE CON DESCUENTO " + linea, null, out claseId, out pantalla, null);
            DataGridView descuentos = Control<DataGridView>(AbrirPrecios(pantalla, claseId), "grdDescuentos");
            var mensajes = new List<string>();
            foreach (string[] descuento in new[] { new[] { "30", "1.5" }, new[] { "0" }, new[] { "35" } })
            {
                Pulsar(pantalla, "btnModificar");
                if (descuento.Length > 1) Pulsar(pantalla, "btnAgregarDescuento");
                for (int columna = 0; columna < descuento.Length; columna++)
                {
                    ComprasTests.Clic(descuentos, descuentos.GetCellDisplayRectangle(columna, 0, false).Location + new System.Drawing.Size(10, 5), descuento[columna]);
                    ContabilidadTests.Intro(descuentos);
                }
                mensajes.AddRange(Responder(() => Pulsar(pantalla, "btnGuardar")));
            }

            Assert.True("35.00/1.50".Equals(DescuentosGuardados(claseId)), string.Join(" / ", mensajes));
            descuentos = Control<DataGridView>(AbrirPrecios(AbrirGestionProductos("N", porEstablecimientos), claseId), "grdDescuentos");
            Assert.Equal(new[] { 35m, 1.5m }, descuentos.Rows.Cast<DataGridViewRow>().SelectMany(f => new[] { f.Cells[0].Value, f.Cells[1].Value }).Select(Convert.ToDecimal));
        }

        /// <summary>
        /// On the product master the toolbar opens, kept per establishment or not, the price grid of a product
        /// clicked in the list shows each price's sale list by its code.
        /// </summary>
        [Theory]
        [InlineData("N", "LG")]
        [InlineData("S", "LE")]
        public void LosPreciosDelProductoMuestranElCodigoDeSuLista(string porEstablecimientos, string linea)
        {
            Ejecutar("INSERT INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (2, '002', 'MAYORISTA', 2) ON DUPLICATE KEY UPDATE Codigo = '002'");
            int claseId;
            Form pantalla;
            var mensajes = AgregarEnPantalla(() => AbrirGestionProductos("N", porEstablecimientos), linea, "CAFE CON LISTA " + linea, null, out claseId, out pantalla, null);

            var precios = Control<DataGridView>(AbrirPrecios(AbrirGestionProductos("N", porEstablecimientos), claseId), "grdPrecios");
            Assert.True(precios.RowCount == 2, string.Join(" / ", mensajes));
            Assert.Equal(new object[] { "001", "002" }, precios.Rows.Cast<DataGridViewRow>().Select(f => f.Cells["grcCodigoListaVenta"].FormattedValue));
        }

        /// <summary>
        /// On the product master the toolbar opens, kept per establishment or not, a price cell typed and emptied with
        /// Modificar stays in edit at Enter; after the save the screen closes from the main window's Archivo ▸ Cerrar
        /// ventana without a message, the price kept as saved. The same with the quantity of a discount typed before
        /// (grid grdDescuentos), the discount kept as typed.
        /// </summary>
        [Theory]
        [InlineData("N", "CG", "grdPrecios")]
        [InlineData("S", "CE", "grdPrecios")]
        [InlineData("N", "VG", "grdDescuentos")]
        [InlineData("S", "VE", "grdDescuentos")]
        public void LaPantallaDeProductosSeCierraTrasGuardarConUnPrecioVacioEnEdicion(string porEstablecimientos, string linea, string grilla)
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla(() => AbrirGestionProductos("N", porEstablecimientos), linea, "QUESO FRESCO " + linea, null, out claseId, out pantalla,
                maestro => Control<ComboBox>(maestro, "cboActualizarPrecioAutomaticamente").SelectedValue = "N");
            var precios = Control<DataGridView>(AbrirPrecios(pantalla, claseId), grilla);
            Pulsar(pantalla, "btnModificar");
            int columna = 2;
            if (grilla == "grdDescuentos")
            {
                Pulsar(pantalla, "btnAgregarDescuento");
                string[] descuento = { "30", "1.5" };
                for (int celda = 0; celda < descuento.Length; celda++)
                {
                    ComprasTests.Clic(precios, precios.GetCellDisplayRectangle(celda, 0, false).Location + new System.Drawing.Size(10, 5), descuento[celda]);
                    ContabilidadTests.Intro(precios);
                }
                columna = 0;
            }
            bool validada = false;
            precios.CellValidating += (o, e) => validada = true;
            ComprasTests.Clic(precios, precios.GetCellDisplayRectangle(columna, 0, false).Location + new System.Drawing.Size(10, 5), "5");
            InicioTests.Xdotool("key BackSpace Return");
            ComprasTests.Esperar(() => validada);
            var mensajes = Responder(() => Pulsar(pantalla, "btnGuardar"));

            MainForm main = Application.OpenForms.OfType<MainForm>().Last();
            Assert.Empty(Responder(() => ((ToolStripItem)InicioTests.Campo(main, "menuItemClose")).PerformClick()));
            Assert.True(pantalla.IsDisposed);
            Assert.True(0m.Equals(Leer("SELECT SUM(p.Precio) FROM PrecioProducto p JOIN Producto r ON r.ProductoId = p.ProductoId WHERE r.ClaseProductoId = " + claseId)), string.Join(" / ", mensajes));
            Assert.True(grilla == "grdPrecios" || "30.00/1.50".Equals(DescuentosGuardados(claseId)), string.Join(" / ", mensajes));
        }

        /// <summary>The stored discounts of the products of the class, as quantity/percentage.</summary>
        static object DescuentosGuardados(int claseId)
        {
            return Leer("SELECT GROUP_CONCAT(CONCAT(ROUND(d.Cantidad, 2), '/', ROUND(d.PorcentajeDescuento, 2))) FROM DescuentoPrecioProducto d " +
                "JOIN PrecioProducto p ON p.PrecioProductoId = d.PrecioProductoId JOIN Producto r ON r.ProductoId = p.ProductoId WHERE r.ClaseProductoId = " + claseId);
        }

        /// <summary>
        /// The product of the class clicked in the list of the product master, its tab of prices shown.
        /// </summary>
        static Form AbrirPrecios(Form maestro, int claseId)
        {
            var arbol = Control<TreeView>(maestro, "tvwClasificacion");
            arbol.SelectedNode = arbol.Nodes.Find("ClaseProductoId_" + claseId, true)[0];
            var productos = Control<DataGridView>(maestro, "grdProductos");
            productos.CurrentCell = null;
            ComprasTests.Clic(productos, productos.GetCellDisplayRectangle(0, 0, false).Location + new System.Drawing.Size(10, 5));
            ComprasTests.Esperar(() => productos.CurrentCell != null);
            Control<TabControl>(maestro, "tabProducto").SelectedTab = Control<TabPage>(maestro, "tabPrecios");
            return maestro;
        }

        /// <summary>
        /// The product master the toolbar button "Gestión de productos" of the main window opens with these parameters:
        /// additional codes managed, products kept per establishment.
        /// </summary>
        static Form AbrirGestionProductos(string codigosAdicionales, string porEstablecimientos)
        {
            Variables.Parametros.Gesionar_Codigos_Adicionales_Producto = codigosAdicionales;
            Variables.Parametros.Gestionar_Productos_Por_Establecimientos = porEstablecimientos;
            // As Program.Main sets it before Login: the version of a start without Pandora.xml.
            Variables.VersionAplicacion = new Version("0.0.0.0");
            var main = new MainForm();
            main.Show();
            typeof(MainForm).GetMethod("TsbProductosClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });
            return main.dockPanel.Documents.OfType<Form>().Last();
        }

        /// <summary>
        /// Adds a product on the master with additional codes: its line and class chosen, the name typed, one more
        /// code typed in the row the + button adds. Returns the messages shown.
        /// </summary>
        static List<string> AgregarConCodigoAdicional(string linea, string nombre, string codigoAdicional)
        {
            int lineaId = Ejecutar("INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES ('" + linea + "', 'LINEA " + linea + "', 'Fisico')");
            int claseId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", '" + linea + "1', 'CLASE " + linea + "')");
            Form pantalla = AbrirGestionProductos("S", "N");
            Assert.IsType<Ixmezo.Winforms.CS.Sistema.frmMantenimientoProductos>(pantalla);
            Pulsar(pantalla, "btnNuevo");
            Control<ComboBox>(pantalla, "cboLineas").SelectedValue = lineaId;
            Control<ComboBox>(pantalla, "cboClases").SelectedValue = claseId;
            Control<TextBox>(pantalla, "txtNombre").Text = nombre;
            Control<TabControl>(pantalla, "tabProducto").SelectedTab = Control<TabPage>(pantalla, "tabPage1");
            Pulsar(pantalla, "btnAgregarCodigoProducto");
            Control<List<CodigoProducto>>(pantalla, "_CodigosProducto")[1].Codigo = codigoAdicional;
            return Responder(() => Pulsar(pantalla, "btnGuardar"));
        }

        /// <summary>
        /// The master with additional codes saves a new product with its own code and the additional one typed.
        /// </summary>
        [Fact]
        public void UnProductoSeGuardaConSuCodigoAdicional()
        {
            var mensajes = AgregarConCodigoAdicional("CA", "CAFE ADICIONAL", "7860000000011");

            object productoId = Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'CAFE ADICIONAL'");
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(productoId, Leer("SELECT ProductoId FROM CodigoProducto WHERE Codigo = '7860000000011'"));
            Assert.Equal(Leer("SELECT Codigo FROM Producto WHERE ProductoId = " + productoId), Leer("SELECT Codigo FROM CodigoProducto WHERE Codigo <> '7860000000011' AND ProductoId = " + productoId));
        }

        /// <summary>
        /// An additional code another product already has is refused, and the product is not kept.
        /// </summary>
        [Fact]
        public void UnCodigoAdicionalDeOtroProductoNoSeGuarda()
        {
            AgregarConCodigoAdicional("CB", "TE ORIGINAL", "7860000000028");
            var mensajes = AgregarConCodigoAdicional("CC", "TE COPIA", "7860000000028");

            Assert.Contains(mensajes, m => m.Contains("Ya existe un código de producto guardado con el código 7860000000028"));
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Producto WHERE Nombre = 'TE COPIA'"));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM CodigoProducto WHERE Codigo = '7860000000028'"));
        }

        /// <summary>
        /// The master with additional codes, just opened, finds a product by its code: the code typed in
        /// Código and Return, or F3, open the look-up, and the product chosen there is shown.
        /// </summary>
        [Fact]
        public void ElMaestroConCodigosAdicionalesBuscaUnProductoAlAbrirse()
        {
            AgregarConCodigoAdicional("CD", "MIEL ADICIONAL", "7860000000035");
            string codigo = (string)Leer("SELECT Codigo FROM Producto WHERE Nombre = 'MIEL ADICIONAL'");
            foreach (string tecla in new[] { "Return", "F3" })
            {
                Form pantalla = AbrirGestionProductos("S", "N");
                SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<TextBox>(pantalla, "txtCodigoProducto"), new System.Drawing.Point(10, 10), codigo);
                    InicioTests.Pulsar(tecla);
                }, (Ixmezo.Negocio.Winforms.frmConsultaProducto consulta) =>
                {
                    var grilla = Control<DataGridView>(consulta, "grdDetalle");
                    Control<Button>(consulta, "btnBuscar").PerformClick();
                    grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().First(f => codigo.Equals(f.Cells["grcCodigo"].Value)).Cells["grcCodigo"];
                    Control<Button>(consulta, "btnAceptar").PerformClick();
                });
                Assert.Equal("MIEL ADICIONAL", Control<TextBox>(pantalla, "txtNombre").Text);
            }
        }

        /// <summary>
        /// The products of a class all marked on the migration screen are saved as to migrate.
        /// </summary>
        [Fact]
        public void LosProductosMarcadosSeGuardanParaMigrar()
        {
            int lineaId = Ejecutar("INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES ('MI', 'LINEA MIGRAR', 'Fisico')");
            int claseId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", 'MI1', 'CLASE MIGRAR')");
            int productoId = Ejecutar("INSERT INTO Producto (ClaseProductoId, Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES (" + claseId + ", 'P-MIG-1', 'PRODUCTO MIGRAR', 1, 'S', 'Fisico')");

            Form migracion = AbrirDesdeMenu("frmMigracionProductos");
            var arbol = Control<TreeView>(migracion, "tvwClasificacion");
            arbol.SelectedNode = arbol.Nodes["LineaProductoId_" + lineaId].Nodes["ClaseProductoId_" + claseId];
            Pulsar(migracion, "btnSeleccionarTodo");
            Responder(() => Pulsar(migracion, "btnMover"));

            Assert.Equal(1, Convert.ToInt32(Leer("SELECT Migracion FROM Producto WHERE ProductoId = " + productoId)));
        }

        /// <summary>
        /// A file of products loaded and saved on the bulk screen adds each product in its line and class
        /// (added by name), with its prices in the warehouse and its stock and cost as the opening balance;
        /// a code already saved is refused when codes are validated.
        /// </summary>
        [Fact]
        public void UnArchivoDeProductosSeIngresaConPreciosYSaldoInicial()
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllText(archivo, "<productos><producto><LINEA>LINEA MASIVA</LINEA><clase>CLASE MASIVA</clase><codigo>P-MAS-1</codigo>" +
                "<descripcion>AVENA MASIVA</descripcion><stock>10</stock><costo>2.5</costo><precio1>3.75</precio1><impuesto>S</impuesto></producto></productos>");
            Form masivo = AbrirDesdeMenu("frmIngresoMasivoProductos");
            masivo.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(masivo, new object[] { archivo });
            var mensajes = Responder(() => Pulsar(masivo, "btnGuardar"));

            object productoId = Leer("SELECT p.ProductoId FROM Producto p INNER JOIN ClaseProducto c ON c.ClaseProductoId = p.ClaseProductoId INNER JOIN LineaProducto l ON l.LineaProductoId = c.LineaProductoId " +
                "WHERE p.Codigo = 'P-MAS-1' AND p.Nombre = 'AVENA MASIVA' AND c.Nombre = 'CLASE MASIVA' AND l.Nombre = 'LINEA MASIVA'");
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(3.75m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));
            Assert.Equal(25m, Convert.ToDecimal(Leer("SELECT TotalInicial FROM SaldoBodega WHERE BodegaId = 1 AND ProductoId = " + productoId)));

            masivo.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(masivo, new object[] { archivo });
            mensajes = Responder(() => Pulsar(masivo, "btnGuardar"));
            Assert.Contains(mensajes, m => m.Contains("Ya existe un registro guardado con el código P-MAS-1"));
        }

        /// <summary>
        /// A line added in its dialog with the code proposed, and a class added to it in its own, are saved
        /// and handed back to the product screen that opened them.
        /// </summary>
        [Fact]
        public void UnaLineaYSuClaseSeAgreganEnSusDialogos()
        {
            var linea = new Ixmezo.Winforms.Sistema.frmEdicionLinea(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, "Fisico");
            Control<TextBox>(linea, "txtNombre").Text = "LINEA DIALOGO";
            Pulsar(linea, "btnGuardar");
            Assert.True(linea.OkReturn);
            Assert.Equal("Fisico", Leer("SELECT GeneroProducto FROM LineaProducto WHERE Nombre = 'LINEA DIALOGO' AND LineaProductoId = " + linea.ValReturn));

            var clase = new Ixmezo.Winforms.Sistema.frmEdicionClase(Ixmezo.Negocio.Sistema.Modo.Nuevo, Convert.ToInt32(linea.ValReturn), 0);
            Control<TextBox>(clase, "txtNombre").Text = "CLASE DIALOGO";
            Pulsar(clase, "btnGuardar");
            Assert.True(clase.OkReturn);
            Assert.Equal(Convert.ToInt64(linea.ValReturn), Convert.ToInt64(Leer("SELECT LineaProductoId FROM ClaseProducto WHERE Nombre = 'CLASE DIALOGO' AND ClaseProductoId = " + clase.ValReturn)));
        }

        /// <summary>
        /// A service added in a class of the services screen is saved as a service under the suggested code,
        /// with a price of zero in each sale list of the establishment.
        /// </summary>
        [Fact]
        public void UnServicioAgregadoSeGuardaConSusPreciosDelEstablecimiento()
        {
            int lineaId = Ejecutar("INSERT INTO LineaProducto (Codigo, Nombre, GeneroProducto) VALUES ('SV', 'LINEA SERVICIOS', 'Servicio')");
            int claseId = Ejecutar("INSERT INTO ClaseProducto (LineaProductoId, Codigo, Nombre) VALUES (" + lineaId + ", 'SV1', 'CLASE SERVICIOS')");

            Form servicios = AbrirDesdeMenu("frmMaestroServicio");
            var arbol = Control<TreeView>(servicios, "tvwClasificacion");
            TreeNode linea = arbol.Nodes.Cast<TreeNode>().First(n => Convert.ToInt32(n.Tag) == lineaId);
            arbol.SelectedNode = linea.Nodes.Cast<TreeNode>().First(n => Convert.ToInt32(n.Tag) == claseId);
            Control<ToolStripMenuItem>(servicios, "tsiAgregarProducto").PerformClick();
            Control<TextBox>(servicios, "txtNombre").Text = "MANTENIMIENTO";
            var mensajes = Responder(() => Pulsar(servicios, "btnGuardar"));

            object productoId = Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'MANTENIMIENTO' AND Genero = 'Servicio' AND ClaseProductoId = " + claseId);
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(Leer("SELECT COUNT(*) FROM ListaVenta"), Leer("SELECT COUNT(*) FROM PrecioServicio WHERE EstablecimientoId = 1 AND ProductoId = " + productoId));
        }

        /// <summary>
        /// The quotas screen of a group of suppliers, opened from the menu and listing the group by its
        /// button (the list is read in the background).
        /// </summary>
        static Form CuposDelGrupo(string grupo, string proveedor, out List<Ixmezo.Clases.CupoMaximoCompraProveedor> cupos)
        {
            int terceroId = Ejecutar("INSERT INTO Tercero (Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES ('" + grupo + "', '" + grupo + "', '" + proveedor + "', 'S', 'S')");
            Ejecutar("INSERT INTO TerceroProveedor (TerceroId) VALUES (" + terceroId + ")");
            int grupoId = Ejecutar("INSERT INTO GrupoTercero (Codigo, Nombre, Proveedor, Activo) VALUES ('" + grupo + "', 'GRUPO " + grupo + "', 'S', 'S')");
            Ejecutar("INSERT INTO Tercero_GrupoTercero (TerceroId, GrupoTerceroId) VALUES (" + terceroId + ", " + grupoId + ")");
            Form pantalla = AbrirDesdeMenu("frmEdicionCuposCompraProveedorPorGrupoTercero");
            Control<ComboBox>(pantalla, "cboGrupos").SelectedValue = grupoId;
            Pulsar(pantalla, "btnConsultar");
            var espera = Stopwatch.StartNew();
            while (Control<List<Ixmezo.Clases.CupoMaximoCompraProveedor>>(pantalla, "_Proveedores") == null && espera.ElapsedMilliseconds < 10000) Application.DoEvents();
            cupos = Control<List<Ixmezo.Clases.CupoMaximoCompraProveedor>>(pantalla, "_Proveedores");
            return pantalla;
        }

        /// <summary>
        /// The quota of a supplier of the group, typed in the screen, is saved for the fiscal year, and read
        /// back when the group is listed again.
        /// </summary>
        [Fact]
        public void ElCupoDeUnProveedorDelGrupoSeGuarda()
        {
            List<Ixmezo.Clases.CupoMaximoCompraProveedor> cupos;
            Form pantalla = CuposDelGrupo("CUP1", "AGRICOLA CUPO", out cupos);
            Assert.Equal("AGRICOLA CUPO", Assert.Single(cupos).NombreTercero);
            cupos[0].CupoMaximoCompra = 1000;
            cupos[0].CupoDisponible = 800;
            var mensajes = Responder(() => Pulsar(pantalla, "btnGuardar"));

            Assert.Equal(800m, Convert.ToDecimal(Leer("SELECT CupoDisponible FROM Cupo_TerceroProveedor WHERE CupoMaximoCompra = 1000 AND TerceroProveedorId = " + cupos[0].TerceroProveedorId)));
            Assert.Equal(1000m, Ixmezo.Negocio.Sistema.CuposPorTerceroProveedor.Get().ConsultarOrdenNombre(cupos[0].Cupo_TerceroProveedor_GrupoTerceroId)[0].CupoMaximoCompra);
        }

        /// <summary>
        /// A quota whose available amount is above its maximum is refused and not saved.
        /// </summary>
        [Fact]
        public void UnCupoDisponibleMayorAlMaximoNoSeGuarda()
        {
            List<Ixmezo.Clases.CupoMaximoCompraProveedor> cupos;
            Form pantalla = CuposDelGrupo("CUP2", "AGRICOLA EXCESO", out cupos);
            cupos[0].CupoMaximoCompra = 100;
            cupos[0].CupoDisponible = 200;
            var mensajes = Responder(() => Pulsar(pantalla, "btnGuardar"));

            Assert.Contains(mensajes, m => m.Contains("El cupo disponible es mayor a el cupo máximo de compra"));
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Cupo_TerceroProveedor WHERE TerceroProveedorId = " + cupos[0].TerceroProveedorId));
        }

        /// <summary>
        /// The classified-product quotas of a supplier of the group that the seeded order type of finished
        /// products names, the screen opened as a new company has it: each lot of the year shows the optimal quantity its purchases from the supplier delivered, and the quantity classified
        /// and the quota still available, maximum less classified, are listed and saved.
        /// </summary>
        [Fact]
        public void ElCupoClasificadoDeUnProveedorSeRestaDeSuMaximo()
        {
            // The seeded type of finished products, which the screen opens with.
            int tipoId = 1;
            int grupoId = Ejecutar("INSERT INTO GrupoTercero (Codigo, Nombre, Proveedor, Activo) VALUES ('CLA', 'GRUPO CLASIFICADO', 'S', 'S')");
            Ejecutar("INSERT INTO GrupoTercero_TipoOrdenProduccion (GrupoTerceroId, TipoOrdenProduccionId) VALUES (" + grupoId + ", " + tipoId + ")");
            int terceroId = Ejecutar("INSERT INTO Tercero (Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES ('CLA', '0990000001001', 'AGRICOLA CLASIFICADO', 'S', 'S')");
            int proveedorId = Ejecutar("INSERT INTO TerceroProveedor (TerceroId) VALUES (" + terceroId + ")");
            Ejecutar("INSERT INTO Tercero_GrupoTercero (TerceroId, GrupoTerceroId) VALUES (" + terceroId + ", " + grupoId + ")");
            int cupoId = Ejecutar("INSERT INTO Cupo_TipoOrdenProduccion_TerceroProveedor (EjercicioContableId, TipoOrdenProduccionId, TerceroProveedorId, CupoMaximoClasificado) VALUES (1, " + tipoId + ", " + proveedorId + ", 100)");
            int productoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-CLA-1', 'CACAO SECO', 1, 'S', 'Fisico')");
            int ordenId = Ejecutar("INSERT INTO OrdenProduccion (TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, ProductoId, FechaEmision, Lote) VALUES (" + tipoId + ", 1, 1, " + productoId + ", NOW(), 'L-01')");
            int compraId = Ejecutar("INSERT INTO Compra (PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero) VALUES (1, 1, " + terceroId + ", 1, NOW(), '001-001', 9876)");
            Ejecutar("INSERT INTO Compra_OrdenProduccion (CompraId, OrdenProduccionId) VALUES (" + compraId + ", " + ordenId + ")");
            Ejecutar("INSERT INTO DetalleCompra (CompraId, ProductoId, Cantidad, CantidadOptima) VALUES (" + compraId + ", " + productoId + ", 40, 30)");

            Form cupos = AbrirDesdeMenu("frmConsultaCuposClasificadoProveedor");
            Control<ComboBox>(cupos, "cboTiposOrdenProduccion").SelectedValue = tipoId;
            Assert.Equal(grupoId, Control<ComboBox>(cupos, "cboGrupoTerceros").SelectedValue);
            var mensajes = Responder(() => Pulsar(cupos, "btnConsultar"));

            var filas = Control<System.Data.DataSet>(cupos, "_Cupos").Tables[0].Rows;
            Assert.True(filas.Count == 2, string.Join(" / ", mensajes));
            Assert.Equal("AGRICOLA CLASIFICADO 30 30 70", filas[0]["NombreTercero"] + " " + Convert.ToDecimal(filas[0]["CupoClasificado" + ordenId]).ToString("0")
                + " " + Convert.ToDecimal(filas[0]["CupoClasificado"]).ToString("0") + " " + Convert.ToDecimal(filas[0]["CupoDisponible"]).ToString("0"));
            Assert.Equal("30 70", Leer("SELECT CONCAT(ROUND(CupoClasificado), ' ', ROUND(CupoDisponible)) FROM Cupo_TipoOrdenProduccion_TerceroProveedor WHERE Cupo_TipoOrdenProduccion_TerceroProveedorId = " + cupoId));
        }

        /// <summary>
        /// A customer from the toolbar's Clientes and a supplier from its Proveedores, with their identification,
        /// the name and contact data the screen asks for and the supplier's tax support, type and voucher series
        /// and authorisation, and no amount typed, are saved and found again by the third-party look-up.
        /// </summary>
        [Fact]
        public void UnClienteYUnProveedorConSoloNombreEIdentificacionSeGuardan()
        {
            foreach (var (tipo, identificacion, nombre) in new[] { (TipoTercero.Cliente, "0911111110", "CLIENTE SOLO NOMBRE"), (TipoTercero.Proveedor, "0922222229", "PROVEEDOR SOLO NOMBRE") })
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero tercero = null;
                var mensajes = Responder(() => tercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, 0, tipo));
                tercero.Show();
                Control<TextBox>(tercero, "txtIdentificacion").Text = identificacion;
                Control<TextBox>(tercero, "txtNombre").Text = nombre;
                foreach (var (caja, texto) in new[] { ("txtDireccion", "CENTRO"), ("txtCiudad", "GUAYAQUIL"), ("txtTelefonos", "042000000"), ("txtEmail", "a@b.ec") })
                    Control<TextBox>(tercero, caja).Text = texto;
                if (tipo == TipoTercero.Proveedor)
                {
                    foreach (string lista in new[] { "cmbSustentosTributarios", "cmbTipoProveedor" })
                        Control<ComboBox>(tercero, lista).SelectedValue = 1;
                    Control<TextBox>(tercero, "txtSerieFacturaProveedor").Text = "001001";
                    Control<TextBox>(tercero, "txtAutorizacionFacturaProveedor").Text = "1234567890";
                }
                mensajes.AddRange(Responder(() => Pulsar(tercero, "btnGuardar")));

                var consulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(3, nombre, tipo);
                Assert.True(1 == Control<DataGridView>(consulta, "grdDetalle").Rows.Count, string.Join(" / ", mensajes) + Leer("SELECT COUNT(*) FROM Tercero WHERE Nombre = '" + nombre + "'"));
            }
        }

        /// <summary>
        /// Two third parties unified in their dialog: the one kept takes over what named the other, and the
        /// other is gone.
        /// </summary>
        [Fact]
        public void DosTercerosUnificadosQuedanEnElConservado()
        {
            int unificadoId = AgregarCliente("C-UNI-1", "1700000019", "COMERCIAL REPETIDO");
            int conservadoId = AgregarCliente("C-UNI-2", "0102030400", "COMERCIAL CONSERVADO");
            int codigoId = Ejecutar("INSERT INTO Producto_Tercero (ProductoId, TerceroId, Codigo) VALUES (1, " + unificadoId + ", 'REP-1')");

            var dialogo = new Ixmezo.Winforms.Sistema.frmUnificarTercero(unificadoId, conservadoId);
            Pulsar(dialogo, "btnUnificar");

            Assert.Equal(conservadoId, dialogo.ValReturn);
            Assert.Equal(conservadoId, Convert.ToInt32(Leer("SELECT TerceroId FROM Producto_Tercero WHERE Producto_TerceroId = " + codigoId)));
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Tercero WHERE TerceroId = " + unificadoId));
        }

        /// <summary>
        /// A third party is refused when its identification does not check out for its type, or when another
        /// third party holds its code; neither is saved.
        /// </summary>
        [Fact]
        public void UnTerceroConIdentificacionInvalidaOCodigoAjenoNoSeGuarda()
        {
            AgregarCliente("C-REGLA", "0934567892", "COMERCIAL REGLA");

            Assert.Throws<NegocioException>(() => AgregarCliente("C-REGLA-2", "0934567891", "CEDULA ERRADA"));
            var repetido = Assert.Throws<NegocioException>(() => AgregarCliente("C-REGLA", "0923456784", "CODIGO REPETIDO"));
            Assert.Contains("C-REGLA", repetido.Message);
            Assert.Equal(0L, Leer("SELECT COUNT(*) FROM Tercero WHERE Nombre IN ('CEDULA ERRADA', 'CODIGO REPETIDO')"));
        }

        /// <summary>
        /// A delivery address added in its dialog from a customer's form, its area chosen by province and
        /// canton, is saved with the customer.
        /// </summary>
        [Fact]
        public void UnDatoDeEntregaAgregadoSeGuardaConElCliente()
        {
            int terceroId = AgregarCliente("C-ENTREGA", "0915678908", "CLIENTE ENTREGA");
            Ejecutar("REPLACE INTO CuentaContable (CuentaContableId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza) VALUES (9101, '10102', '10102', 'CLIENTES', 2, 'Activo', 'Detalle', 'Deudora');" +
                "UPDATE Parametro SET Cuenta_Contable_Cuenta_Cobrar_Predeterminada = 9101");
            Ixmezo.Winforms.Sistema.frmEdicionTercero tercero = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => tercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificar, terceroId)));
            Control<CheckBox>(tercero, "chkValidarRUC").Checked = false;
            Control<ComboBox>(tercero, "cmbVendedores").SelectedIndex = 0;
            tercero.Show();
            Button agregar = Control<Button>(tercero, "btnAgregarDatoEntrega");
            Control<TabControl>(tercero, "tabDatos").SelectedTab = (TabPage)agregar.Parent.Parent;
            var mensajes = SistemaSeguridadTests.Responder(() => agregar.PerformClick(),
                (Ixmezo.Winforms.Sistema.frmEdicionDatoEntregaTerceroCliente dialogo) =>
                {
                    Control<TextBox>(dialogo, "txtReferencia").Text = "JUNTO AL PARQUE";
                    Control<Button>(dialogo, "btnAceptar").PerformClick();
                });
            mensajes.AddRange(Responder(() => Pulsar(tercero, "btnGuardar")));

            Assert.True("1 CENTRO JUNTO AL PARQUE".Equals(Leer("SELECT CONCAT(d.AreaDistribucionEntregaId, ' ', d.Direccion, ' ', d.Referencia) FROM DatoEntregaTerceroCliente d " +
                "INNER JOIN TerceroCliente c ON c.TerceroClienteId = d.TerceroClienteId WHERE c.TerceroId = " + terceroId)), string.Join(" / ", mensajes));
        }

        /// <summary>
        /// Two discounts typed into a customer's Descuentos grid and saved are shown when the customer is opened
        /// again, and a save with nothing changed keeps them.
        /// </summary>
        [Fact]
        public void LosDescuentosDelClienteSeMuestranAlAbrirloYSeConservanAlGuardar()
        {
            int terceroId = AgregarCliente("C-DESCUENTO", "0917777773", "CLIENTE DESCUENTO");
            Func<DataGridView> abrir = () =>
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero tercero = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => tercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificar, terceroId)));
                tercero.Show();
                DataGridView descuentos = Control<DataGridView>(tercero, "grdDescuentos");
                Control<TabControl>(tercero, "tabDatos").SelectedTab = (TabPage)descuentos.Parent.Parent;
                return descuentos;
            };
            DataGridView grilla = abrir();
            Control<ComboBox>(grilla.FindForm(), "cmbVendedores").SelectedIndex = 0;
            Pulsar(grilla.FindForm(), "btnAgregarRowDescuento");
            Pulsar(grilla.FindForm(), "btnAgregarRowDescuento");
            foreach (var (fila, columna, texto) in new[] { (0, 0, "10"), (0, 1, "5"), (1, 0, "50"), (1, 1, "8.5") })
            {
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(columna, fila, false).Location + new System.Drawing.Size(10, 10), texto);
                ContabilidadTests.Intro(grilla);
            }
            var mensajes = Responder(() => Pulsar(grilla.FindForm(), "btnGuardar"));

            grilla = abrir();
            Assert.Equal(new[] { 10m, 5m, 50m, 8.5m }, grilla.Rows.Cast<DataGridViewRow>().SelectMany(f => new[] { Convert.ToDecimal(f.Cells[0].Value), Convert.ToDecimal(f.Cells[1].Value) }));
            mensajes.AddRange(Responder(() => Pulsar(grilla.FindForm(), "btnGuardar")));
            Assert.True("10.00/5.00 50.00/8.50".Equals(Leer("SELECT GROUP_CONCAT(CONCAT(ROUND(Cantidad, 2), '/', ROUND(PorcentajeDescuento, 2)) ORDER BY Cantidad SEPARATOR ' ') " +
                "FROM DescuentoPrecioTercero WHERE TerceroId = " + terceroId)), string.Join(" / ", mensajes));
        }

        /// <summary>
        /// A customer edited as a supplier keeps its one customer row, gains the supplier role and saves its new name.
        /// </summary>
        [Fact]
        public void UnClienteModificadoComoProveedorGuardaSusDosRoles()
        {
            int terceroId = AgregarCliente("C-EDITA", "0926789017", "CLIENTE EDITADO");
            Tercero tercero = Terceros.Get().Consultar(terceroId)[0];
            tercero.Nombre = "CLIENTE Y PROVEEDOR";
            var cliente = new TerceroCliente { ListaVentaId = 1, FormaPagoId = 1, VendedorId = 0, ZonaVentaId = 1, TipoDescuento = "Cantidad" };
            var proveedor = new TerceroProveedor { FormaPagoId = 1, TipoProveedorId = 1, SustentoTributarioId = 1, AutorizacionComprobanteCompra = "",
                SerieComprobanteCompra = "", FechaCaducidadComprobanteCompra = System.DateTime.Today, TipoCupoMaximoCompra = "" };

            Terceros.Get().Modificar(TipoTercero.Proveedor, tercero, cliente, proveedor, new TerceroVendedor(), new TerceroEmpleado(),
                new TerceroTransportista(), new TerceroRecaudador(), new List<Usuario>(), true);

            Assert.Equal("CLIENTE Y PROVEEDOR", Leer("SELECT Nombre FROM Tercero WHERE TerceroId = " + terceroId));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM TerceroCliente WHERE TerceroId = " + terceroId));
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM TerceroProveedor WHERE TerceroId = " + terceroId));
        }

        /// <summary>
        /// While the micro-enterprise regime is ignored, as the purchase imports set it, a supplier still saves its role.
        /// </summary>
        [Fact]
        public void UnProveedorSeGuardaIgnorandoElRegimenMicroempresas()
        {
            try
            {
                Variables.IgnorarRegimenMicroEmpresa = true;
                int terceroId = AgregarCliente("P-MICRO", "0912345675", "PROVEEDOR MICRO", "S");
                Assert.Equal(1L, Leer("SELECT COUNT(*) FROM TerceroProveedor WHERE TerceroId = " + terceroId));
            }
            finally
            {
                Variables.IgnorarRegimenMicroEmpresa = false;
            }
        }

        /// <summary>
        /// A cédula searched in the local tax registry shows the taxpayer its RUC names there.
        /// </summary>
        [Fact]
        public void UnaIdentificacionSeBuscaEnElCatastroTributario()
        {
            using (var conexion = new MySqlConnection("server=localhost;port=3306;user=admin;password=admin;database=" + Sistema + ";SslMode=none"))
            {
                conexion.Open();
                new MySqlCommand("INSERT INTO CatastroTributario (Ruc, RazonSocial, NombreComercial, EstadoContribuyente) VALUES ('0912345675001', 'PEREZ PEREZ JUAN', 'TIENDA JUAN', 'ACTIVO')", conexion).ExecuteNonQuery();
            }

            var buscar = new Ixmezo.Winforms.Sistema.frmBuscarTercero();
            buscar.Show();
            Control<CheckBox>(buscar, "chkBasDatosLocal").Checked = true;
            Control<TextBox>(buscar, "txtIdentificacion").Text = "0912345675";
            var mensajes = Responder(() => Pulsar(buscar, "btnBuscarIdentificacion"));

            Assert.True("PEREZ PEREZ JUAN" == Control<TextBox>(buscar, "txtNombre").Text, string.Join(" / ", mensajes));
            Assert.Equal("TIENDA JUAN", Control<TextBox>(buscar, "txtNombreComercial").Text);

            // The same taxpayer is found by its RUC, checked as a RUC.
            Control<ComboBox>(buscar, "cboTipoIdentificacion").SelectedIndex = 1;
            Control<TextBox>(buscar, "txtIdentificacion").Text = "0912345675001";
            Assert.Empty(Responder(() => Pulsar(buscar, "btnBuscarIdentificacion")));
        }

        /// <summary>
        /// The supplier type and tax support chosen in a supplier's tax regime dialog are saved with its role.
        /// </summary>
        [Fact]
        public void ElRegimenDeUnProveedorSeGuarda()
        {
            int terceroId = Ejecutar("INSERT INTO Tercero (Codigo, Identificacion, Nombre, Proveedor, Activo, ClaseContribuyente) VALUES ('P-REG', '0992345678001', 'SOCIEDAD REGIMEN', 'S', 'S', 'OTROS')");
            int proveedorId = Ejecutar("INSERT INTO TerceroProveedor (TerceroId, TipoProveedorId, SustentoTributarioId) VALUES (" + terceroId + ", 1, 1)");

            var regimen = new Ixmezo.Winforms.Sistema.frmEdicionRegimenTercero(terceroId);
            regimen.Show();
            Control<ComboBox>(regimen, "cboTipoProveedor").SelectedValue = 2;
            Control<ComboBox>(regimen, "cboSustentosTributarios").SelectedValue = 2;
            var mensajes = Responder(() => Pulsar(regimen, "btnGuardar"));

            Assert.True(regimen.OkReturn, string.Join(" / ", mensajes));
            Assert.Equal("2 2", Leer("SELECT CONCAT(TipoProveedorId, ' ', SustentoTributarioId) FROM TerceroProveedor WHERE TerceroProveedorId = " + proveedorId));
        }

        /// <summary>
        /// The VAT withholding concepts ticked in their dialog, opened from a supplier's tax regime, are kept for
        /// the company's withholding agent type and the supplier type chosen, in place of those it had.
        /// </summary>
        [Fact]
        public void LosConceptosDeRetencionDelTipoDeProveedorSeGuardan()
        {
            int terceroId = Ejecutar("INSERT INTO Tercero (Codigo, Identificacion, Nombre, Proveedor, Activo, ClaseContribuyente) VALUES ('P-RIVA', '0993345678001', 'SOCIEDAD RETENCION', 'S', 'S', 'OTROS')");
            Ejecutar("INSERT INTO TerceroProveedor (TerceroId, TipoProveedorId, SustentoTributarioId) VALUES (" + terceroId + ", 2, 1)");
            Ejecutar("INSERT INTO ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor (TipoAgenteRetencionId, TipoProveedorId, ConceptoRetencionIVAId) VALUES (" + Variables.Empresa.TipoAgenteRetencionId + ", 2, 2)");

            var regimen = new Ixmezo.Winforms.Sistema.frmEdicionRegimenTercero(terceroId);
            regimen.Show();
            var mensajes = SistemaSeguridadTests.Responder(() => Control<Button>(regimen, "btnModificarTercero").PerformClick(),
                (Ixmezo.Winforms.Sistema.frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor dialogo) =>
                {
                    var conceptos = Control<CheckedListBox>(dialogo, "lstConceptos");
                    for (int i = 0; i < conceptos.Items.Count; i++) conceptos.SetItemChecked(i, conceptos.Items[i].ToString().StartsWith("1 - "));
                    Control<Button>(dialogo, "btnGuardar").PerformClick();
                });

            Assert.True("1".Equals(Convert.ToString(Leer("SELECT GROUP_CONCAT(ConceptoRetencionIVAId) FROM ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor WHERE TipoProveedorId = 2 AND TipoAgenteRetencionId = "
                + Variables.Empresa.TipoAgenteRetencionId))), string.Join(" / ", mensajes));
        }

        /// <summary>
        /// A product chosen in the product screen and modified saves its new name and the price typed for a
        /// sale list in a warehouse, leaving its other prices as they were.
        /// </summary>
        [Fact]
        public void UnProductoModificadoGuardaSuPrecioDeLaLista()
        {
            int claseId;
            Form pantalla;
            AgregarEnPantalla("MO", "QUESO ORIGINAL", null, out claseId, out pantalla);
            var grilla = Control<DataGridView>(pantalla, "grdProductos");
            grilla.CurrentCell = null;
            grilla.CurrentCell = grilla.Rows[0].Cells[0];
            Pulsar(pantalla, "btnModificar");
            Control<TextBox>(pantalla, "txtNombre").Text = "QUESO MODIFICADO";
            var costos = Control<List<Ixmezo.Clases.CostoBodegas>>(pantalla, "_CostosBodegas");
            costos.Find(c => c.BodegaId == 1).PreciosProductos.Find(p => p.ListaVentaId == 1).Precio = 9.99m;
            var mensajes = Responder(() => Pulsar(pantalla, "btnGuardar"));

            object productoId = Leer("SELECT ProductoId FROM Producto WHERE Nombre = 'QUESO MODIFICADO' AND ClaseProductoId = " + claseId);
            Assert.True(productoId != null, string.Join(" / ", mensajes));
            Assert.Equal(9.99m, Convert.ToDecimal(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId)));
            Assert.Equal(0m, Convert.ToDecimal(Leer("SELECT COALESCE(SUM(Precio), 0) FROM PrecioProducto WHERE ListaVentaId <> 1 AND ProductoId = " + productoId)));
        }

        /// <summary>
        /// A purchase found by its number on the purchase price screen lists its products; a price typed for a
        /// list is saved in the purchase's warehouse with its margin over the purchase's unit cost.
        /// </summary>
        [Fact]
        public void ElPrecioDeUnProductoDeLaCompraSeGuardaConSuUtilidad()
        {
            int proveedorId = Ejecutar("INSERT INTO Tercero (Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES ('P-PCO', '0990000002001', 'PROVEEDOR PRECIOS', 'S', 'S')");
            int productoId = Ejecutar("INSERT INTO Producto (Codigo, Nombre, UnidadMedidaId, Activo, Genero) VALUES ('P-PCO-1', 'CAFE COMPRADO', 1, 'S', 'Fisico')");
            int compraId = Ejecutar("INSERT INTO Compra (PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero) VALUES (1, 1, " + proveedorId + ", 1, NOW(), '001-001', 4321)");
            Ejecutar("INSERT INTO DetalleCompra (CompraId, ProductoId, Cantidad, CostoUnitario, PrecioUnitario) VALUES (" + compraId + ", " + productoId + ", 2, 4, 4)");
            int inventarioId = Ejecutar("INSERT INTO Inventario (BodegaId) VALUES (1)");
            Ejecutar("INSERT INTO Inventario_Compra (InventarioId, CompraId) VALUES (" + inventarioId + ", " + compraId + ")");

            Form precios = AbrirDesdeMenu("frmEdicionPreciosProductosCompra");
            Control<TextBox>(precios, "txtSerie").Text = "001-001";
            Control<TextBox>(precios, "txtNumero").Text = "4321";
            var mensajes = Responder(() => precios.GetType().GetMethod("txtNumero_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(precios, new object[] { null, new KeyEventArgs(Keys.Enter) }));
            Assert.Equal("PROVEEDOR PRECIOS", Control<Label>(precios, "txtNombreProveedor").Text);
            var grilla = Control<DataGridView>(precios, "grdDetalle");
            grilla.CurrentCell = grilla.Rows[0].Cells["precio1"];
            grilla.BeginEdit(true);
            grilla.EditingControl.Text = "5";
            mensajes.AddRange(Responder(() => grilla.EndEdit()));
            mensajes.AddRange(Responder(() => Pulsar(precios, "btnGuardar")));

            Assert.True(Leer("SELECT Precio FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId) != null, string.Join(" / ", mensajes));
            Assert.Equal("5.00 25.00", Leer("SELECT CONCAT(ROUND(Precio, 2), ' ', ROUND(PorcentajeUtilidad, 2)) FROM PrecioProducto WHERE BodegaId = 1 AND ListaVentaId = 1 AND ProductoId = " + productoId));
        }

        /// <summary>
        /// The sales list a third party's screen opens shows the customer's invoices of this year, not those of
        /// others.
        /// </summary>
        [Fact]
        public void LasVentasDeUnClienteSeListan()
        {
            int clienteId = AgregarCliente("C-VENTAS", "0104567896", "CLIENTE VENTAS");
            Ejecutar("INSERT INTO Venta (TerceroId, DocumentoId, FechaEmision, Serie, Numero, Total) VALUES (" + clienteId + ", 6, NOW(), '001-001', 77, 11.5)");
            Ejecutar("INSERT INTO Venta (TerceroId, DocumentoId, FechaEmision, Serie, Numero, Total) VALUES (" + (clienteId + 1000) + ", 6, NOW(), '001-001', 78, 20)");

            var ventas = new Ixmezo.Winforms.Ventas.frmConsultaComprobantesVentas(clienteId, 6);

            var venta = Assert.Single(ventas._Ventas);
            Assert.Equal("001-001-77", venta.SerieNumero);
            Assert.Equal(11.5m, venta.Total);
        }
    }
}
