using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using MySql.Data.MySqlClient;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Customer orders, delivery guides, dispatches and expense vouchers, on databases of their own: a
    /// customer with its seller and a priced service, a sale, the guide that carries it, the dispatch
    /// that takes it, production lots of the sold products, a dispatch of a sale of two lines whose guide
    /// holds their lots, and an expense voucher of the seeded user stand ready, all issued today at
    /// emission point 1.
    /// </summary>
    public class RemisionesTests : IClassFixture<RemisionesTests.Bases>, IDisposable
    {
        /// <summary>
        /// Names of the system and company databases this class owns. Bases creates them, the
        /// constructor points the session at them, and Ejecutar and Leer build their connection
        /// strings from Empresa.
        /// </summary>
        const string Sistema = "t_m16_root";
        const string Empresa = "t_m16_db";

        /// <summary>
        /// Class fixture: xUnit builds one instance before the first test of the class and hands
        /// the same one to every test's constructor, so the seeding below runs once per class run.
        /// </summary>
        public class Bases
        {
            /// <summary>
            /// Creates both databases and then writes every row the tests start from. The rows are
            /// written into the company database, so the creation must come first.
            /// </summary>
            public Bases()
            {
                // Hands both database names to the shared creation helper; the SQL below assumes
                // the company database and its tables exist once this returns.
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                // Seeds all the starting rows in one batch. Customer 600 has seller 602, price
                // list 1 and payment form 2; carrier 601 and service 601, priced at 12.50, are
                // also added. Accounts post sales under process 1 and expenses under process 55
                // (debit subtotal and VAT, credit total). Sale 600 sells 5 of P600, and guide 600
                // carries 4 of them. Sale 606's two lines ride guide 601 on lots 600/601 and 602.
                // Dispatches 600 and 601 carry sales 600 and 606. Products 604 and 605 each have
                // two lots, partly held by guides 602 and 603.
                Ejecutar(@"
                    UPDATE PuntoEmision SET ComprobantesElectronicos = 'S' WHERE PuntoEmisionId = 1;
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Transportista, Activo)
                        VALUES (600, 2, 1, 'C600', '0912345675', 'CLIENTE DE PRUEBA', 'S', 'N', 'S'), (601, 2, 1, 'T601', '1710034065', 'TRANSPORTISTA', 'N', 'S', 'S'),
                               (602, 2, 1, 'V602', '1790012345', 'VENDEDOR', 'N', 'N', 'S');
                    REPLACE INTO TerceroVendedor (TerceroId, Codigo, Activo) VALUES (602, 'V602', 'S');
                    REPLACE INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, TipoDescuento) VALUES (600, 1, 2, 602, 'C');
                    REPLACE INTO ImpuestoValorAgregado (ImpuestoValorAgregadoId, Codigo, Nombre, Porcentaje) VALUES (1, '0', 'IVA 0%', 0);
                    REPLACE INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (1, 'PVP', 'PRECIO DE VENTA AL PUBLICO', 1);
                    REPLACE INTO UnidadMedida (UnidadMedidaId, Codigo, Nombre, Basica, Factor) VALUES (1, 'UN', 'UNIDAD', 'S', 1);
                    REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, Activo)
                        VALUES (600, 1, 1, 'P600', 'PRODUCTO REMITIDO', 'FISICO', 'S', 'N', 'U', 'S'), (601, 1, 1, 'P601', 'SERVICIO', 'SERVICIO', 'S', 'N', 'U', 'S'),
                               (602, 1, 1, 'G602', 'MOVILIZACION', 'SERVICIO', 'S', 'N', 'U', 'S'), (603, 1, 1, 'P603', 'PRODUCTO DE UN LOTE', 'FISICO', 'S', 'N', 'U', 'S');
                    REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 601, 1, 12.50);
                    REPLACE INTO CuentaContable (CuentaContableId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza) VALUES
                        (601, '601', '601', 'CLIENTES', 1, 'Activo', 'Detalle', 'Deudora'), (602, '602', '602', 'IVA EN VENTAS', 1, 'Pasivo', 'Detalle', 'Acreedora'),
                        (603, '603', '603', 'VENTAS', 1, 'Ingresos', 'Detalle', 'Acreedora'), (611, '611', '611', 'GASTOS DE MOVILIZACION', 1, 'Gastos', 'Detalle', 'Deudora'),
                        (612, '612', '612', 'IVA EN COMPRAS', 1, 'Activo', 'Detalle', 'Deudora'), (613, '613', '613', 'CAJA', 1, 'Activo', 'Detalle', 'Deudora');
                    INSERT INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Debito, Tabla, CampoId, Personalizada, Orden, Contabilizar) VALUES
                        (601, 1, 'Total', 1, 'Venta', 'VentaId', 'N', 1, 1), (603, 1, 'Subtotal', 0, 'Venta', 'VentaId', 'N', 2, 1), (602, 1, 'IVA', 0, 'Venta', 'VentaId', 'N', 3, 1),
                        (611, 55, 'Subtotal', 1, 'Gasto', 'GastoId', 'N', 1, 1), (612, 55, 'IVA', 1, 'Gasto', 'GastoId', 'N', 2, 1), (613, 55, 'Total', 0, 'Gasto', 'GastoId', 'N', 3, 1);
                    REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total)
                        VALUES (600, 6, 1, 600, 1, CURDATE(), '001001', 600, 33.50);
                    REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Cantidad, PrecioUnitario, Subtotal, SubtotalNeto, Total)
                        VALUES (600, 600, 600, 1, 1, 5, 6.70, 33.50, 33.50, 33.50), (601, 601, 600, 1, 1, 2, 5, 10, 10, 10), (602, 602, 600, 1, 1, 3, 5, 15, 15, 15), (603, 603, 600, 1, 1, 1, 5, 5, 5, 5), (604, 604, 600, 1, 1, 2, 5, 10, 10, 10),
                               (607, 604, 603, 1, 1, 1, 5, 5, 5, 5), (608, 606, 600, 1, 1, 2, 5, 10, 10, 10), (609, 606, 603, 1, 1, 1, 5, 5, 5, 5);
                    REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total)
                        VALUES (601, 6, 1, 600, 1, CURDATE(), '001001', 601, 10), (602, 6, 1, 600, 1, CURDATE(), '001001', 602, 15), (603, 6, 1, 600, 1, CURDATE(), '001001', 603, 5), (604, 6, 1, 600, 1, CURDATE(), '001001', 604, 15),
                               (606, 6, 1, 600, 1, CURDATE(), '001001', 606, 15);
                    INSERT INTO Bodega_Venta (BodegaId, VentaId) VALUES (1, 602);
                    REPLACE INTO Remision (RemisionId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, TerceroId, TransportistaId, FechaEmision, Serie, Numero)
                        VALUES (600, 1, 10, 1, 600, 601, CURDATE(), '001001', 600), (601, 1, 10, 1, 600, 601, CURDATE(), '001001', 690);
                    REPLACE INTO DetalleRemision (DetalleRemisionId, RemisionId, ProductoId, UnidadMedidaId, Cantidad, DetalleVentaId) VALUES (600, 600, 600, 1, 4, 600), (601, 601, 600, 1, 2, 608), (602, 601, 603, 1, 1, 609);
                    REPLACE INTO OrdenProduccion (OrdenProduccionId, ProductoId, EstadoDocumentoId, FechaEmision, Lote, Cantidad, CantidadProducidas) VALUES (600, 600, 1, CURDATE(), 'L600', 10, 10),
                        (601, 600, 1, CURDATE() - INTERVAL 1 DAY, 'L601', 10, 10), (602, 603, 1, CURDATE(), 'L602', 10, 10);
                    REPLACE INTO DetalleRemisionPorOrdenProduccion (DetalleRemisionId, OrdenProduccionId, Cantidad) VALUES (601, 601, 1), (601, 600, 1), (602, 602, 1);
                    REPLACE INTO Remision_Venta (Remision_VentaId, RemisionId, VentaId) VALUES (600, 600, 600), (601, 601, 606);
                    REPLACE INTO Despacho (DespachoId, PuntoEmisionId, EstadoDocumentoId, TerceroId, FechaEmision, Serie, Numero, Placa)
                        VALUES (600, 1, 1, 601, CURDATE(), '001001', 600, 'GBA-1234'), (601, 1, 1, 601, CURDATE(), '001001', 690, 'GBD-3456');
                    REPLACE INTO DetalleDespacho (DetallDespachoId, DespachoId, DocumentoId, ComprobanteId) VALUES (600, 600, 6, 600), (601, 601, 6, 606);
                    REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, Activo)
                        VALUES (604, 1, 1, 'P604', 'PRODUCTO DE DOS LOTES', 'FISICO', 'S', 'N', 'U', 'S');
                    REPLACE INTO OrdenProduccion (OrdenProduccionId, ProductoId, EstadoDocumentoId, FechaEmision, Lote, Cantidad, CantidadProducidas)
                        VALUES (603, 604, 1, CURDATE() - INTERVAL 2 DAY, 'L603', 4, 4), (604, 604, 1, CURDATE() - INTERVAL 1 DAY, 'L604', 5, 5);
                    REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total)
                        VALUES (607, 6, 1, 600, 1, CURDATE(), '001001', 607, 35), (608, 6, 1, 600, 1, CURDATE(), '001001', 608, 5);
                    REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Cantidad, PrecioUnitario, Subtotal, SubtotalNeto, Total)
                        VALUES (610, 607, 604, 1, 1, 7, 5, 35, 35, 35), (611, 608, 604, 1, 1, 1, 5, 5, 5, 5);
                    REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, Activo)
                        VALUES (605, 1, 1, 'P605', 'PRODUCTO DE UN LOTE EXCEDIDO', 'FISICO', 'S', 'N', 'U', 'S');
                    REPLACE INTO OrdenProduccion (OrdenProduccionId, ProductoId, EstadoDocumentoId, FechaEmision, Lote, Cantidad, CantidadProducidas)
                        VALUES (605, 605, 1, CURDATE() - INTERVAL 2 DAY, 'L605', 8, 8), (606, 605, 1, CURDATE() - INTERVAL 1 DAY, 'L606', 5, 5);
                    REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total) VALUES (609, 6, 1, 600, 1, CURDATE(), '001001', 609, 10);
                    REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Cantidad, PrecioUnitario, Subtotal, SubtotalNeto, Total)
                        VALUES (612, 609, 605, 1, 1, 2, 5, 10, 10, 10);
                    REPLACE INTO Remision (RemisionId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, TerceroId, TransportistaId, FechaEmision, Serie, Numero)
                        VALUES (602, 1, 10, 2, 600, 601, CURDATE(), '001001', 691), (603, 1, 10, 3, 600, 601, CURDATE(), '001001', 692);
                    REPLACE INTO DetalleRemision (DetalleRemisionId, RemisionId, ProductoId, UnidadMedidaId, Cantidad) VALUES (603, 602, 604, 1, 6), (604, 603, 604, 1, 1), (605, 602, 605, 1, 10);
                    REPLACE INTO DetalleRemisionPorOrdenProduccion (DetalleRemisionId, OrdenProduccionId, Cantidad) VALUES (603, 603, 4), (603, 604, 2), (604, 604, 1), (605, 605, 10);
                    REPLACE INTO Gasto (GastoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, UsuarioId, Fecha, FechaEmision, Serie, Numero, Subtotal, Total)
                        VALUES (600, 1, 600, 1, 1, NOW(), CURDATE(), '001001', 600, 20, 20);");
            }
        }

        /// <summary>
        /// Runs a batch of statements on the company database through its own connection, which is
        /// opened and closed around the one command; the multi-statement strings above and in the
        /// tests go through here.
        /// </summary>
        static void Ejecutar(string sql)
        {
            // The same connection string as Leer; AllowUserVariables is a MySQL connector option
            // that lets statements use @variables without them being taken for command parameters.
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + Empresa + ";Uid=admin;Pwd=admin;AllowUserVariables=true"))
            {
                conexion.Open();
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Captured when each test's instance is built, that is before the test's screens run, so
        /// Dispose restores the culture each test found rather than one left by an earlier test.
        /// </summary>
        readonly System.Globalization.CultureInfo _Cultura = System.Threading.Thread.CurrentThread.CurrentCulture, _CulturaUI = System.Threading.Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// Receives the shared fixture, whose rows are already written, and opens a session on them
        /// the way a login would. The company and establishment are taken from what the login query
        /// returns rather than from constants.
        /// </summary>
        public RemisionesTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            // Single throws unless exactly one company is visible to the connected user, so a
            // second company in the system database fails every test here.
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            // The company must have exactly one establishment; its number and id open the session.
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            // The session is opened on the database name the company row holds, which the seeding
            // makes Empresa.
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);
            // Both bounds of the range are set to the system's date. This is the date the seeded
            // documents carry through CURDATE(), so lists that filter by this range find them.
            Variables.FechaDesde = Variables.FechaHasta = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
        }

        /// <summary>
        /// Runs after each test, whether it passed or not; other test classes set these variables
        /// themselves or get the default names back.
        /// </summary>
        public void Dispose()
        {
            // The guides' list sets the culture of the thread for its date masks.
            System.Threading.Thread.CurrentThread.CurrentCulture = _Cultura;
            // The UI culture is restored as well as the formatting culture, since both were
            // captured.
            System.Threading.Thread.CurrentThread.CurrentUICulture = _CulturaUI;
            // Points the global database names back at "root" and "db000", so nothing after this
            // class keeps writing into the test databases.
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// Reads an instance field of the screen by name, public or not. The lookup uses the
        /// runtime type, so private fields declared only in a base class are not found. A name that
        /// does not exist makes GetField return null and GetValue throw; a wrong T throws on the
        /// cast.
        /// </summary>
        static T Control<T>(object pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(pantalla);
        }

        /// <summary>
        /// Runs an action of a screen, closing each message box and dialog it shows (printing); the
        /// messages come back.
        /// </summary>
        static List<string> Responder(Action accion)
        {
            // Holds the message box texts in the order they appeared; it is returned, and stays
            // empty when the action shows none.
            var mensajes = new List<string>();
            // A WinForms timer ticks on the test's own thread, and only while messages are pumped.
            // Because accion runs synchronously, ticks fire while it waits inside a modal loop
            // (MessageBox.Show, ShowDialog), and that is where the dialog gets answered.
            using (var reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Each tick looks at every open form; a form that is neither a message box nor
                // modal, such as the screen under test, is left alone.
                reloj.Tick += (o, e) =>
                {
                    // ToList takes a snapshot, since closing a form removes it from
                    // Application.OpenForms while the loop still runs.
                    foreach (System.Windows.Forms.Form abierto in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (abierto.GetType().Name == "MessageBoxForm")
                        {
                            // The framework's message box form keeps its text in the private field
                            // msgbox_text; reading it is how the test sees what the screen said.
                            mensajes.Add((string)abierto.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(abierto));
                            // Setting DialogResult on a modal form closes it. Every message box,
                            // questions included, is answered OK.
                            abierto.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else if (abierto.Modal)
                        {
                            // Any other modal dialog, such as a print preview, is closed without
                            // being used.
                            abierto.Close();
                        }
                };
                // Started before the action, so a dialog shown at once, even from a constructor or
                // Load, is answered.
                reloj.Start();
                // The using disposes the timer once the action returns, so no tick outlives it and
                // closes a form the test opens afterwards.
                accion();
            }
            // The texts of every message box answered during the action.
            return mensajes;
        }

        /// <summary>
        /// Shows the screen, sets its controls and presses its buttons in turn.
        /// </summary>
        static List<string> Pulsar(System.Windows.Forms.Form pantalla, Action preparar, params string[] botones)
        {
            // Show comes first so the screen's Load has run before preparar sets its controls;
            // everything runs inside Responder, so messages raised by Load or by a click are
            // collected too.
            return Responder(() =>
            {
                // Showing the form raises Load, which is where screens usually fill their combos
                // and grids.
                pantalla.Show();
                preparar();
                // Buttons are clicked in the order given. Button.PerformClick raises Click only
                // when the button can be selected, so a hidden or disabled button does nothing.
                foreach (string boton in botones) Control<System.Windows.Forms.Button>(pantalla, boton).PerformClick();
            });
        }

        /// <summary>
        /// Returns the first column of the first row. ExecuteScalar gives null when no row comes
        /// back, which the tests use to tell whether a document was stored at all.
        /// </summary>
        static object Leer(string sql)
        {
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + Empresa + ";Uid=admin;Pwd=admin;AllowUserVariables=true"))
            {
                conexion.Open();
                // The value is returned inside the using, so the connection closes after the
                // scalar has been read.
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        /// <summary>
        /// Builds the product object the business and screen methods take: a Productos filled from
        /// the stored row, with the price given. Assigning the entity's properties onto it works
        /// only because Productos is an Entidades.Producto.
        /// </summary>
        static Ixmezo.Clases.Productos Producto(int productoId, decimal precio)
        {
            var producto = new Ixmezo.Clases.Productos();
            // Single throws unless exactly one row has that id.
            Ixmezo.Entidades.Producto fila = Productos.Get().Consultar(productoId).Single();
            // Copies each writable property whose getter is not virtual; virtual properties keep
            // their default on the copy.
            foreach (var propiedad in typeof(Ixmezo.Entidades.Producto).GetProperties().Where(p => p.CanWrite && !p.GetGetMethod().IsVirtual))
                propiedad.SetValue(producto, propiedad.GetValue(fila, null), null);
            // Price and last purchase cost are both forced to the value passed, so a line's amount
            // is predictable whatever the stored cost. For example, Producto(601, 12.50m) × 2
            // gives 25.00.
            producto.Precio = precio;
            producto.CostoUltimaCompra = precio;
            return producto;
        }

        /// <summary>
        /// Calls a method of a screen the way its events do.
        /// </summary>
        static void Invocar(object pantalla, string metodo, params object[] argumentos)
        {
            // Chooses, among the public and non-public instance methods, the one with this name,
            // this number of parameters and a first parameter that accepts the first argument. For
            // example, "BuscarTercero", "600", 0 picks an overload whose first parameter takes a
            // string. Single throws when none or several fit. An exception thrown inside arrives
            // wrapped in TargetInvocationException.
            pantalla.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Single(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length && m.GetParameters()[0].ParameterType.IsInstanceOfType(argumentos[0])).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// A click on the guide screen's + button; the product look-up it opens finds P600 by its code and
        /// is accepted. The screen's line grid comes back with the product's line.
        /// </summary>
        static System.Windows.Forms.DataGridView AgregarProductoP600(System.Windows.Forms.Form pantalla)
        {
            // The line grid is read first; the wait below watches its row count.
            var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
            // The screen point 10,10 pixels inside the + button; a real mouse click is sent there
            // instead of PerformClick, so the screen gets the input a user's click gives.
            System.Drawing.Point boton = Control<System.Windows.Forms.Button>(pantalla, "btnAgregarProducto").PointToScreen(new System.Drawing.Point(10, 10));
            // Asserts the click and the look-up raise no message box; the handler below answers
            // the product look-up the click opens.
            Assert.Empty(SistemaSeguridadTests.Responder(() =>
            {
                InicioTests.Xdotool("mousemove " + boton.X + " " + boton.Y + " click 1");
                // xdotool input arrives asynchronously, so this waits until the accepted product
                // has made one row and no modal dialog is left open.
                ComprasTests.Esperar(() => grilla.RowCount == 1 && !System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(v => v.Modal));
            }, (Ixmezo.Negocio.Winforms.frmConsultaProducto consulta) =>
            {
                // Searching by code, P600 is the one product with that code in the seeded rows.
                Control<System.Windows.Forms.RadioButton>(consulta, "rbtCodigo").Checked = true;
                Control<System.Windows.Forms.Control>(consulta, "txtCadena").Text = "P600";
                Control<System.Windows.Forms.Button>(consulta, "btnBuscar").PerformClick();
                Control<System.Windows.Forms.Button>(consulta, "btnAceptar").PerformClick();
            }));
            return grilla;
        }

        /// <summary>
        /// The guide's state read back through the business layer; Single throws when the guide
        /// does not exist.
        /// </summary>
        static int Estado(int remisionId)
        {
            return Ixmezo.Negocio.Remisiones.Remisiones.Get().Consultar(remisionId).Single().EstadoDocumentoId;
        }

        /// <summary>
        /// The guides issued list finds the guide by its number, unmarked, and its view shows the line
        /// it carries.
        /// </summary>
        [Fact]
        public void LasGuiasEmitidasSeConsultanPorNumero()
        {
            // The list of issued guides, as a user would open it; it is disposed at the end of the
            // block.
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaComprobantesRemisiones())
            {
                // Filtering by numbers 600 to 600 leaves only guide 600, because the other seeded
                // guides are numbered 690, 691 and 692.
                Pulsar(pantalla, () =>
                {
                    Control<System.Windows.Forms.RadioButton>(pantalla, "rbtNumeros").Checked = true;
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroDesde").Text = "600";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroHasta").Text = "600";
                }, "btnGenerar");
                // _Remisiones is the screen's own result list after btnGenerar; Single asserts
                // exactly one guide was found.
                Ixmezo.Clases.ComprobantesRemisiones guia = pantalla._Remisiones.Single();
                Assert.Equal("001001-600", guia.SerieNumero);
                Assert.Equal("TRANSPORTISTA", guia.NombreTransportista);
                // A guide in an ordinary state, on a point of electronic vouchers, is not painted violet.
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                // Receives the back colour the grid's formatting gives the first cell; it stays
                // Empty when no formatting runs.
                System.Drawing.Color fondo = System.Drawing.Color.Empty;
                // Subscribed before FormattedValue is read, since reading it raises
                // CellFormatting; this is how the screen's own colouring of the row is seen.
                grilla.CellFormatting += (o, e) => fondo = e.CellStyle.BackColor;
                Assert.NotNull(grilla.Rows[0].Cells[0].FormattedValue);
                // Emission point 1 was marked for electronic vouchers by the seeding, which is the
                // case the summary describes.
                Assert.NotEqual(System.Drawing.Color.Violet, fondo);
            }
            // Guide 600 was seeded with one line of 4 units of P600; the view binds its grid to a
            // list of DetalleRemision.
            using (var vista = new Ixmezo.Winforms.Remisiones.frmConsultaRemision(600))
                Assert.Equal(4m, ((List<Ixmezo.Clases.DetalleRemision>)Control<System.Windows.Forms.DataGridView>(vista, "grdDetalle").DataSource).Single().Cantidad);
        }

        /// <summary>
        /// A guide not approved is approved when ticked and saved; listed among the approved ones, it
        /// is taken back only with a reason, which the document's audit keeps.
        /// </summary>
        [Fact]
        public void UnaGuiaSeApruebaYSeDevuelveConMotivo()
        {
            // Puts guide 600 back to state 1 first, so the result does not depend on what an
            // earlier test left.
            Ejecutar("UPDATE Remision SET EstadoDocumentoId = 1 WHERE RemisionId = 600;");
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaAprobacionComprobantesRemisiones())
            {
                // Lists the guides not approved, ticks them all and saves; guide 600 reaches state
                // 14.
                Pulsar(pantalla, () => { }, "btnGenerar", "btnMarcarTodos", "btnGuardar");
                Assert.Equal(14, Estado(600));

                // Index 1 of the approval combo lists the approved guides. Saving them without a
                // reason only shows the message, so the state stays 14.
                List<string> mensajes = Pulsar(pantalla, () => Control<System.Windows.Forms.ComboBox>(pantalla, "cboAprobados").SelectedIndex = 1, "btnGenerar", "btnMarcarTodos", "btnGuardar");
                Assert.Contains("Ingrese un motivo.", mensajes);
                Assert.Equal(14, Estado(600));

                // Only Guardar is pressed this time: the approved guides listed and ticked by the
                // previous call are still on the screen, now with a reason.
                Pulsar(pantalla, () => Control<System.Windows.Forms.Control>(pantalla, "txtMotivo").Text = "Placa errada", "btnGuardar");
                // Back to state 1 once a reason is given.
                Assert.Equal(1, Estado(600));
            }
            // Document 10 is the guide document the seeded guides carry. The reason is matched
            // with EndsWith, since the stored text may carry more before it.
            Assert.Contains(AuditoriaDocumentos.Get().ConsultarPorComprobante(10, 600), a => a.Motivo.EndsWith("Placa errada"));
        }

        /// <summary>
        /// The dispatches issued list finds the dispatch by its number with the total of the sales it
        /// carries.
        /// </summary>
        [Fact]
        public void LosDespachosEmitidosLlevanElTotalDeSusVentas()
        {
            // Same number-range filter as the guides' list, on the issued dispatches.
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaComprobantesDespacho())
            {
                Pulsar(pantalla, () =>
                {
                    Control<System.Windows.Forms.RadioButton>(pantalla, "rbtNumeros").Checked = true;
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroDesde").Text = "600";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroHasta").Text = "600";
                }, "btnGenerar");
                // Dispatch 600 carries sale 600, whose one line is 5 × 6.70 = 33.50.
                Assert.Equal(33.50m, pantalla._Despachos.Single().Total);
            }
        }

        /// <summary>
        /// The dispatch's vehicle look-up lists the vehicles whose code begins with the text typed, their
        /// code, name and plate read in full; a carrier's plate finds its vehicle.
        /// </summary>
        [Fact]
        public void LosVehiculosSeConsultanPorElComienzoDeSuCodigoYPorSuPlaca()
        {
            // Two vehicles whose codes share the prefix V18, with distinct plates.
            Ejecutar("REPLACE INTO Vehiculo (VehiculoId, Codigo, Nombre, Placa) VALUES (600, 'V18A', 'CAMION A', 'GBV-1801'), (601, 'V18B', 'CAMION B', 'GBV-1802');");
            // Sorted before comparing, so the query's own order does not matter.
            Assert.Equal(new[] { "V18A", "V18B" }, Vehiculos.Get().ConsultarCodigoLike("V18").Select(v => v.Codigo).OrderBy(c => c));
            // Searching by the full plate of the second vehicle must return only that vehicle.
            Assert.Equal(601, Vehiculos.Get().ConsultarPlacaLike("GBV-1802").Single().VehiculoId);
            // The look-up is opened with the prefix V18; the first argument is passed as the
            // test's only value for it.
            using (var consulta = new Ixmezo.Winforms.Remisiones.frmConsultaVehiculos(1, "V18"))
            {
                consulta.Show();
                // The check helper gets the three columns named in the summary; an empty result is
                // what the test expects for the listed vehicles.
                Assert.Empty(VentasTests.Cortadas(Control<System.Windows.Forms.DataGridView>(consulta, "grdDetalle"), "Codigo", "Nombre", "Placa"));
            }
        }

        /// <summary>
        /// The expense vouchers of the user issued today are listed; asked for the annulled ones only,
        /// the list is empty.
        /// </summary>
        [Fact]
        public void LosGastosEmitidosSeConsultanPorUsuario()
        {
            // The list of issued expense vouchers; cboUsuarios chooses whose vouchers are listed.
            using (var pantalla = new Ixmezo.Winforms.Gastos.frmConsultaComprobantesGastos())
            {
                // User 1 is the seeded voucher's UsuarioId. The voucher is picked by id because
                // other tests in this class add vouchers of the same user.
                Pulsar(pantalla, () => Control<System.Windows.Forms.ComboBox>(pantalla, "cboUsuarios").SelectedValue = 1, "btnGenerar");
                Assert.Equal(20m, pantalla._Gastos.Single(g => g.GastoId == 600).Total);
                // Ticking annulled narrows the same search; the seeded voucher is in state 1, and
                // no test here annuls one.
                Pulsar(pantalla, () => Control<System.Windows.Forms.CheckBox>(pantalla, "chkAnulados").Checked = true, "btnGenerar");
                // An empty list after the second search shows that the first result was not kept.
                Assert.Empty(pantalla._Gastos);
            }
        }

        /// <summary>
        /// An order of two services is stored with its number and total; the sale made from it takes
        /// its customer, seller, warehouse and lines, and keeps the order it came from.
        /// </summary>
        [Fact]
        public void UnPedidoSeConvierteEnVenta()
        {
            // A new order, with its id, stored by the helper below: 2 × 12.50 of service 601.
            int pedidoId = PedidoGuardado();
            Ixmezo.Entidades.Pedido guardado = Ixmezo.Negocio.Pedidos.Pedidos.Get().Consultar(pedidoId).Single();
            // 2 × 12.50 = 25.00.
            Assert.Equal(25.00m, guardado.Total);
            // The seller comes from customer 600's seeded VendedorId.
            Assert.Equal(602, guardado.VendedorId);

            // A sale of the invoice document, filled from the stored order.
            var venta = new Ixmezo.Negocio.Ventas.Venta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA);
            venta.GenerarDesdePedido(pedidoId);
            // The mode is set after the order has been loaded; the amount in cash is computed only
            // between turning the balance calculation on and off.
            venta.AsignarModo(Ixmezo.Negocio.Sistema.Modo.Agregar);
            venta.ActivarCalculoSaldo();
            venta.CalcularMontoEfectivo();
            venta.DesactivarCalculoSaldo();
            // The order's id is passed with the sale so the link between them is stored with it.
            int ventaId = Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(venta, pedidoId);
            Ixmezo.Entidades.Venta factura = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single();
            // Customer, seller, emission point and total all come from the order: 600, 602, 1 and
            // 25.00.
            Assert.Equal(new object[] { 600, 602, 1, 25.00m }, new object[] { factura.TerceroId, factura.VendedorId, factura.PuntoEmisionId, factura.Total });
            // The order's single line of 2 units becomes the sale's single line.
            Assert.Equal(2.00m, Ixmezo.Negocio.Ventas.DetalleVenta.Get().Consultar(ventaId).Single().Cantidad);
            // Convert.ToInt64 accepts whatever integer type the connector returns for the id.
            Assert.Equal((long)pedidoId, Convert.ToInt64(Leer("SELECT PedidoId FROM Venta_Pedido WHERE VentaId = " + ventaId)));
        }

        /// <summary>
        /// An order of the customer on credit for two of the service, stored; its id.
        /// </summary>
        static int PedidoGuardado()
        {
            // The system's date is used for the lines, rather than the machine's.
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            // Id 0: a new order, not one loaded from the database.
            var pedido = new Ixmezo.Negocio.Pedidos.Pedido(0);
            // The customer is looked up by the text "600"; the assertion only requires that
            // something is found.
            Assert.NotNull(pedido.BuscarTercero("600", 0));
            // Payment form 2 is the seeded customer's own payment form.
            pedido.AsignarFormaPago(FormasPago.Get().Consultar(2).Single());
            pedido.PuntoEmisionId = 1;
            pedido.BodegaId = 1;
            pedido.ListaVentaId = 1;
            pedido.Concepto = "Pedido de CLIENTE DE PRUEBA";
            pedido.AsignarProducto(0, hoy, 1, 1, Producto(601, 12.50m));
            pedido.AsignarCantidad(0, hoy, 1, 1, 2);
            // Each call stores a new order, so tests that count orders read the count after
            // calling it.
            return Ixmezo.Negocio.Pedidos.Pedidos.Get().Guardar(pedido);
        }

        /// <summary>
        /// The delivery place typed in the order's delivery dialog, which starts from the customer's
        /// address, is stored with the order and comes back when the order is loaded.
        /// </summary>
        [Fact]
        public void UnPedidoGuardaSusDatosDeEntrega()
        {
            // The order is built like PedidoGuardado's, but with one unit and no concept.
            var pedido = new Ixmezo.Negocio.Pedidos.Pedido(0);
            Assert.NotNull(pedido.BuscarTercero("600", 0));
            pedido.AsignarFormaPago(FormasPago.Get().Consultar(2).Single());
            pedido.PuntoEmisionId = 1;
            pedido.BodegaId = 1;
            pedido.ListaVentaId = 1;
            pedido.AsignarProducto(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), 1, 1, Producto(601, 12.50m));
            pedido.AsignarCantidad(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), 1, 1, 1);
            // The dialog gets the customer and the order's current delivery data; its grid comes
            // back through ValReturn.
            using (var dialogo = new Ixmezo.Winforms.Pedidos.frmEdicionDatosEntregaPedido(pedido.TerceroId, pedido.DatosEntregaPedido))
            {
                Pulsar(dialogo, () =>
                {
                    var grilla = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDatos");
                    // The visible columns and their order are asserted before anything is typed,
                    // so a change to the grid's layout fails here.
                    Assert.Equal(new[] { "Direccion", "Telefonos", "Referencia", "Ubicacion" }, grilla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => c.Visible).Select(c => c.DataPropertyName));
                    // The first row is made current on the Referencia column so the typed text
                    // lands there.
                    grilla.CurrentCell = grilla.Rows[0].Cells["Referencia"];
                    InventarioTests.Teclear(grilla, "Junto al parque");
                }, "btnAceptar");
                // The list the dialog returns replaces the order's delivery data before the save.
                pedido.DatosEntregaPedido = (List<Ixmezo.Clases.DatosEntregaPedido>)dialogo.ValReturn;
            }
            int pedidoId = Ixmezo.Negocio.Pedidos.Pedidos.Get().Guardar(pedido);
            // A new Pedido built from the id reloads the order from the database, so the value is
            // checked as stored.
            Assert.Equal("Junto al parque", new Ixmezo.Negocio.Pedidos.Pedido(pedidoId).DatosEntregaPedido.Single().Referencia);
        }

        /// <summary>
        /// An expense voucher of three units at 10 with VAT at 15 % is numbered and stored with its
        /// lines; while its process is not posted it leaves no journal entry, once posted its
        /// entry debits the expense and the VAT and credits the total.
        /// </summary>
        [Fact]
        public void UnGastoContabilizaSusCuentas()
        {
            // Saves a new voucher of 3 × 10.00 of product 602 at 15 % VAT, and returns its id.
            Func<int> gastoGuardado = () =>
            {
                var gasto = new Ixmezo.Negocio.Gastos.Gasto(0);
                Assert.NotNull(gasto.BuscarTercero("600", 0));
                gasto.AsignarPuntoEmision(1);
                gasto.AsignarProducto(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), Producto(602, 10.00m));
                gasto.AsignarCantidad(0, 3);
                // The VAT rate is set after the line, as a percentage, so 15 means 15 %.
                gasto.AsignarPorcentajeIVA(15);
                gasto.Concepto = "Movilización";
                return Ixmezo.Negocio.Gastos.Gastos.Get().Guardar(Ixmezo.Negocio.Sistema.Modo.Agregar, gasto);
            };
            // Sums a column over every journal line of process 55; IFNULL turns a sum over no
            // lines into 0.
            Func<string, decimal> asiento = campo => Convert.ToDecimal(Leer("SELECT IFNULL(SUM(" + campo + "), 0) FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.ProcesoId = 55"));

            // The first voucher is saved before process 55 is set to post, so it must leave no
            // journal entry.
            int sinAsiento = gastoGuardado();
            Assert.Equal(0m, asiento("d.Debe"));
            // Turns posting on for expenses; it stays on for the rest of the class's database.
            Ejecutar("UPDATE Proceso SET Contabilizar = 'S' WHERE ProcesoId = 55;");
            // The second, identical voucher is the one that posts.
            int gastoId = gastoGuardado();

            Ixmezo.Entidades.Gasto guardado = Ixmezo.Negocio.Gastos.Gastos.Get().Consultar(gastoId).Single();
            // Subtotal 3 × 10 = 30.00, VAT 15 % of 30 = 4.50, total 34.50. The two vouchers get
            // consecutive numbers, so their difference is 1.
            Assert.Equal(new object[] { 30.00m, 4.50m, 34.50m, 1 }, new object[] { guardado.Subtotal, guardado.IVA, guardado.Total, guardado.Numero - Ixmezo.Negocio.Gastos.Gastos.Get().Consultar(sinAsiento).Single().Numero });
            Assert.Equal(30.00m, Ixmezo.Negocio.Gastos.Gastos.Get().ConsultarDetalle(gastoId).Single().Total);
            // Debits 30.00 on 611 plus 4.50 on 612 make 34.50, balanced by 34.50 credited to 613,
            // so only the posted voucher's entry is counted.
            Assert.Equal(new[] { 34.50m, 34.50m, 30.00m }, new[] { asiento("d.Debe"), asiento("d.Haber"), asiento("IF(d.CuentaContableId = 611, d.Debe, 0)") });
        }

        /// <summary>
        /// A guide for the sale carries its line for what the sale's earlier guide left (5 sold, 4
        /// carried), never more; saved, it is linked to the sale and the sale has nothing left to carry.
        /// </summary>
        [Fact]
        public void UnaGuiaLlevaLasLineasDeLaVenta()
        {
            // A new guide of document 10, built from a sale.
            var remision = new Ixmezo.Negocio.Remisiones.Remision(Ixmezo.Negocio.Sistema.Modo.Agregar, 10);
            // Sale document 6, serie 001001, number 600.
            Assert.True(remision.BuscarVenta(6, "001001", 600));
            Ixmezo.Clases.DetalleRemision linea = remision.Detalle.Single();
            Assert.Equal(new object[] { 600, 5m, 4m, 1m }, new object[] { linea.ProductoId, linea.CantidadVendidas, linea.CantidadRemitidas, linea.Cantidad });
            // The earlier guide that carries part of the sale is listed with it.
            Assert.Equal(600, remision.Remisiones.Single().RemisionId);
            // 2 is more than the 1 left, so the business layer throws.
            Assert.Throws<Ixmezo.Negocio.NegocioException>(() => remision.AsignarCantidad(0, 2));

            remision.PuntoEmisionId = 1;
            // Reason 70 for the movement, the same one the screens below choose.
            remision.MotivoMovimientoInventarioId = 70;
            remision.TransportistaId = 601;
            // Stores the guide with its link to the sale.
            int remisionId = Ixmezo.Negocio.Remisiones.Remisiones.Get().AgregarPorVenta(remision);

            // The stored line keeps the 1 proposed.
            Assert.Equal(1m, Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarDetalle(remisionId).Single().Cantidad);
            var otra = new Ixmezo.Negocio.Remisiones.Remision(Ixmezo.Negocio.Sistema.Modo.Agregar, 10);
            // This overload finds the same sale without the serie.
            Assert.True(otra.BuscarVenta(6, 600));
            // 5 − 4 − 1 = 0: nothing is left to carry.
            Assert.Equal(0m, otra.Detalle.Single().CantidadDisponible);
            // The two guides now linked to the sale: 600 and the one just saved.
            Assert.Equal(2, otra.Remisiones.Count);
        }

        /// <summary>
        /// The sales not yet dispatched are offered, their number, customer and total read in full; the one
        /// chosen goes in the dispatch, which, asked to, makes its guide carried by the dispatch's carrier,
        /// and the sale is no longer offered.
        /// </summary>
        [Fact]
        public void UnDespachoLlevaSusVentasConSusGuias()
        {
            List<Ixmezo.Clases.ComprobantesVenta> ventas;
            Ixmezo.Winforms.Remisiones.frmEdicionVentasDespacho dialogo = null;
            // Built inside Responder, since the dialog may show a message while loading; the
            // assertion requires that it shows none.
            Assert.Empty(Responder(() => dialogo = new Ixmezo.Winforms.Remisiones.frmEdicionVentasDespacho()));
            // The using disposes the dialog once its answer has been read.
            using (var pantalla = dialogo)
            {
                Pulsar(pantalla, () =>
                {
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                    // The check helper gets the sale list's number, customer and total columns; an
                    // empty result is what the test expects.
                    Assert.Empty(VentasTests.Cortadas(grilla, "SerieNumero", "NombreTercero", "Total"));
                    // The selection is cleared so that only sale 601 is chosen.
                    grilla.ClearSelection();
                    // The row index is found in the bound list, since the rows follow that list's
                    // order; sale 601 has one line of 2 units of P600.
                    grilla.Rows[((List<Ixmezo.Clases.ComprobantesVenta>)grilla.DataSource).FindIndex(v => v.VentaId == 601)].Selected = true;
                }, "btnAceptar");
                // ValReturn holds the sales listed, each flagged with Seleccionado.
                ventas = (List<Ixmezo.Clases.ComprobantesVenta>)pantalla.ValReturn;
            }
            var despacho = new Ixmezo.Negocio.Remisiones.Despacho(Ixmezo.Negocio.Sistema.Modo.Agregar);
            // Only the flagged sales become dispatch lines.
            despacho.AgregarDetalle(ventas.FindAll(v => v.Seleccionado).ConvertAll(v => new Ixmezo.Clases.DetalleDespacho { VentaId = v.VentaId }));
            despacho.PuntoEmisionId = 1;
            // The dispatch's carrier is the seeded carrier 601, whom the generated guide must
            // take.
            despacho.AsignarTercero(601);
            despacho.Placa = "GBA-1234";
            // Asks the dispatch to create the guides of its sales when saved.
            despacho.AsignarGenerarGuias(true);
            int despachoId = Ixmezo.Negocio.Remisiones.Despachos.Get().Agregar(despacho);

            Assert.Equal(601, Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarDetalle(despachoId).Single().VentaId);
            Ixmezo.Entidades.Remision guia = Ixmezo.Negocio.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(601).Single();
            // The guide takes the carrier, the plate and the sale's 2 units.
            Assert.Equal(new object[] { 601, "GBA-1234", 2m }, new object[] { guia.TransportistaId, guia.PlacaTransportista, Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarDetalle(guia.RemisionId).Single().Cantidad });
            // The window runs from yesterday to tomorrow on the machine's clock, so a dispatched
            // sale dated today is sure to fall inside it.
            Assert.DoesNotContain(Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarComprobantesNoDespachadosPorFecha(6, System.DateTime.Today.AddDays(-1), System.DateTime.Today.AddDays(1)), v => v.VentaId == 601);
        }

        /// <summary>
        /// The order screen takes the customer (its seller with it), a service and its quantity, and
        /// saves the order with its total.
        /// </summary>
        [Fact]
        public void LaPantallaDePedidoGuardaElPedido()
        {
            Ixmezo.Winforms.Pedidos.frmEdicionPedido pantalla = null;
            // The whole life of the screen runs inside Responder, so any message from loading, the
            // searches or the save is answered and kept.
            List<string> mensajes = Responder(() =>
                {
                    pantalla = new Ixmezo.Winforms.Pedidos.frmEdicionPedido(Ixmezo.Negocio.Sistema.Modo.Agregar);
                    pantalla.Show();
                    // Called the way the screen's events call it, with the same arguments as
                    // PedidoGuardado's look-up.
                    Invocar(pantalla, "BuscarTercero", "600", 0);
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                    // The line methods are called with the first row current, on the code column.
                    grilla.CurrentCell = grilla.Rows[0].Cells["grcCodigo"];
                    Invocar(pantalla, "AsignarProducto", Producto(601, 12.50m));
                    // 3 × 12.50 = 37.50, asserted below.
                    Invocar(pantalla, "AsignarCantidad", 3m);
                    Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "Pedido por pantalla";
                    // Saves through the menu item, as the user would.
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "mnuGuardar").PerformClick();
                    // Disposed inside the action, while the timer still answers anything that
                    // closing raises.
                    pantalla.Dispose();
                });
            // Checks first that a row exists at all, and reports the messages if none does.
            Assert.True(Leer("SELECT Total FROM Pedido WHERE Concepto = 'Pedido por pantalla'") != null, string.Join("|", mensajes));
            // The seller comes from the customer, as in UnPedidoSeConvierteEnVenta.
            Assert.Equal(new object[] { 37.50m, 602L }, new object[] { Convert.ToDecimal(Leer("SELECT Total FROM Pedido WHERE Concepto = 'Pedido por pantalla'")),
                Convert.ToInt64(Leer("SELECT VendedorId FROM Pedido WHERE Concepto = 'Pedido por pantalla'")) });
        }

        /// <summary>
        /// The order screen finds a stored order by the number typed and saves the quantity changed
        /// on it in place: the order keeps its number with the new total, and no other is added.
        /// </summary>
        [Fact]
        public void LaPantallaDePedidoModificaElPedidoEncontradoPorSuNumero()
        {
            // A fresh order is stored first, so the test owns its number.
            Ixmezo.Entidades.Pedido guardado = Ixmezo.Negocio.Pedidos.Pedidos.Get().Consultar(PedidoGuardado()).Single();
            // Counted after that order exists, so any new row added by the screen changes the
            // count.
            long pedidos = Convert.ToInt64(Leer("SELECT COUNT(*) FROM Pedido"));
            using (var pantalla = new Ixmezo.Winforms.Pedidos.frmEdicionPedido(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                // The screen is shown under Responder, which answers anything its loading raises.
                Responder(() => pantalla.Show());
                // The printing dialog the save opens is answered by doing nothing.
                SistemaSeguridadTests.Responder(() =>
                {
                    // Typing the number loads the stored order into the screen.
                    VentasTests.Teclear(pantalla, "txtNumero", guardado.Numero.ToString());
                    // Row 0's quantity becomes 5, so the total becomes 5 × 12.50 = 62.50.
                    VentasTests.Teclear(pantalla, 0, "grcCantidad", "5");
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "mnuGuardar").PerformClick();
                }, (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            // An unchanged count means the save updated the order instead of adding one.
            Assert.Equal(pedidos, Convert.ToInt64(Leer("SELECT COUNT(*) FROM Pedido")));
            Ixmezo.Entidades.Pedido modificado = Ixmezo.Negocio.Pedidos.Pedidos.Get().Consultar(guardado.PedidoId).Single();
            // Number and concept are those of the stored order; only the total follows the new
            // quantity.
            Assert.Equal(new object[] { guardado.Numero, "Pedido de CLIENTE DE PRUEBA", 62.50m }, new object[] { modificado.Numero, modificado.Concepto, modificado.Total });
        }

        /// <summary>
        /// The expense screen takes the supplier, an expense product and its quantity at the VAT rate
        /// typed, and saves the voucher with its total.
        /// </summary>
        [Fact]
        public void LaPantallaDeGastoGuardaElComprobante()
        {
            List<string> mensajes = Responder(() =>
                {
                    // The screen is opened in Carga mode, and this test still expects the voucher
                    // to be stored.
                    var pantalla = new Ixmezo.Winforms.Gastos.frmEdicionGasto(Ixmezo.Negocio.Sistema.Modo.Carga);
                    pantalla.Show();
                    Invocar(pantalla, "BuscarTercero", "600", 0);
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                    grilla.CurrentCell = grilla.Rows[0].Cells[0];
                    // Product 602 at 8.00, two units: 16.00.
                    Invocar(pantalla, "AsignarProducto", Producto(602, 8.00m));
                    Invocar(pantalla, "AsignarCantidad", 2m);
                    // 15 % of 16.00 is 2.40, so the total is 18.40.
                    Control<System.Windows.Forms.Control>(pantalla, "txtPorcentajeIVA").Text = "15";
                    Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "Gasto por pantalla";
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "mnuGuardar").PerformClick();
                    pantalla.Dispose();
                });
            Assert.True(Leer("SELECT Total FROM Gasto WHERE Concepto = 'Gasto por pantalla'") != null, string.Join("|", mensajes));
            Assert.Equal(18.40m, Convert.ToDecimal(Leer("SELECT Total FROM Gasto WHERE Concepto = 'Gasto por pantalla'")));
        }

        /// <summary>
        /// The expense screen as the menu opens it: two expense products (kept as such in their
        /// use, as the product screen stores them) are found by their codes typed in two lines of
        /// the grid, each with its quantity and value typed, and the voucher is stored with both.
        /// </summary>
        [Fact]
        public void LaPantallaDeGastoEncuentraLosProductosDeGastoPorSuCodigo()
        {
            // Two expense products whose stored costs are 4 and 3; their Uso is 'Gasto'.
            Ejecutar("REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, Uso, CostoUltimaCompra, FacturarSinStock, GestionarSeries, CostoPredeterminado, Activo) " +
                "VALUES (610, 1, 1, 'G610', 'PAPELERIA', 'SERVICIO', 'Gasto', 4, 'S', 'N', 'U', 'S'), (611, 1, 1, 'G611', 'LIMPIEZA', 'SERVICIO', 'Gasto', 3, 'S', 'N', 'U', 'S');");
            List<string> mensajes = Responder(() =>
                {
                    // Opened in Agregar mode, as in the summary.
                    var pantalla = new Ixmezo.Winforms.Gastos.frmEdicionGasto(Ixmezo.Negocio.Sistema.Modo.Agregar);
                    pantalla.Show();
                    Invocar(pantalla, "BuscarTercero", "600", 0);
                    // Written in the current culture's short format, the format the textbox's text
                    // is read in.
                    Control<System.Windows.Forms.Control>(pantalla, "txtFechaEmision").Text = System.DateTime.Today.ToShortDateString();
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                    // The typing starts on the first row's code column.
                    grilla.CurrentCell = grilla.Rows[0].Cells["grcCodigo"];
                    // Each product gets three entries: its code, the quantity 2 and the value 5.
                    foreach (string codigo in new[] { "G610", "G611" })
                    {
                        InventarioTests.Teclear(grilla, codigo);
                        InventarioTests.Teclear(grilla, "2");
                        // The value typed is 5, not the stored cost, so each line totals 2 × 5 =
                        // 10.00 rather than 8 or 6.
                        InventarioTests.Teclear(grilla, "5");
                    }
                    Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "Gasto de dos productos";
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "mnuGuardar").PerformClick();
                    pantalla.Dispose();
                });
            Assert.True(Leer("SELECT Total FROM Gasto WHERE Concepto = 'Gasto de dos productos'") != null, string.Join("|", mensajes));
            // One pair of quantity and total per product, ordered by id; ROUND fixes two decimals
            // in the text.
            Assert.Equal("610:2.00:10.00|611:2.00:10.00", Leer("SELECT GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2), ':', ROUND(d.Total, 2) ORDER BY d.ProductoId SEPARATOR '|') FROM DetalleGasto d " +
                "INNER JOIN Gasto g ON g.GastoId = d.GastoId WHERE g.Concepto = 'Gasto de dos productos'"));
        }

        /// <summary>
        /// The guide screen for a sale finds the sale by its number, takes its line and, with the
        /// trip and the carrier typed, saves the guide linked to the sale.
        /// </summary>
        [Fact]
        public void LaPantallaDeGuiaDeVentaGuardaLaGuia()
        {
            List<string> mensajes = Responder(() =>
            {
                var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionRemisionVenta(Ixmezo.Negocio.Sistema.Modo.Agregar);
                pantalla.Show();
                // Sale 602 was seeded with a warehouse row and one line of 3 units of P600.
                Invocar(pantalla, "BuscarVenta", "001001", 602);
                // Reason 70, the same as in the business test.
                Control<System.Windows.Forms.ComboBox>(pantalla, "cboNovedades").SelectedValue = 70;
                // All the trip, recipient and carrier fields get the same text; the test checks
                // only that the save accepts them.
                foreach (string campo in new[] { "txtPuntoPartida", "txtPuntoLlegada", "txtIdentificacionDestinatario", "txtNombreDestinatario", "txtDireccionDestinatario",
                    "txtIdentificacionTransportista", "txtNombreTransportista", "txtDireccionTransportista", "txtPlacaTransportista" })
                    Control<System.Windows.Forms.Control>(pantalla, campo).Text = "GUAYAQUIL";
                // The guide screens save through tsiGuardar, not mnuGuardar.
                Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                pantalla.Dispose();
            });
            // Exactly one guide must now be linked to sale 602, otherwise the messages collected
            // are reported.
            List<Ixmezo.Entidades.Remision> guias = Ixmezo.Negocio.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(602);
            Assert.True(guias.Count == 1, string.Join("|", mensajes));
            // The guide carries all 3 units sold, since no earlier guide carried any.
            Assert.Equal(3m, Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarDetalle(guias[0].RemisionId).Single().Cantidad);
        }

        /// <summary>
        /// The guide of a sale, opened for editing as the sale screen opens it, shows its own serie
        /// and number, not the next free one.
        /// </summary>
        [Fact]
        public void LaGuiaDeUnaVentaAbiertaParaModificarMuestraSuNumero()
        {
            string numero = null;
            List<string> mensajes = Responder(() =>
            {
                // Modificar mode with guide id 600.
                using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionRemisionVenta(Ixmezo.Negocio.Sistema.Modo.Modificar, 600))
                {
                    pantalla.Show();
                    // Read right after Show: serie and number as the screen shows them once
                    // loaded.
                    numero = Control<System.Windows.Forms.Control>(pantalla, "txtSerie").Text + "-" + Control<System.Windows.Forms.Control>(pantalla, "txtNumero").Text;
                }
            });
            // Guide 600 was seeded with serie 001001 and number 600.
            Assert.True(numero == "001001-600", numero + "|" + string.Join("|", mensajes));
        }

        /// <summary>
        /// The guide screen of products (menu "Guía de Remisión"): the two products chosen in its
        /// look-up, with the trip and the carrier typed, are stored in a delivery guide numbered by
        /// the guides' counter of the emission point.
        /// </summary>
        [Fact]
        public void LaPantallaDeGuiaGuardaUnaGuiaNumeradaComoGuia()
        {
            // Reads the next guide number of emission point 1 before the save, to compare with the
            // number the save gives.
            int numero = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.REMISIONES_GUIA, 1).Numero;
            // One code per look-up: the first opening takes P600, the second P601.
            var codigos = new Queue<string>(new[] { "P600", "P601" });
            List<string> mensajes = SistemaSeguridadTests.Responder(() =>
            {
                using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionRemision(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    pantalla.Show();
                    Invocar(pantalla, "BuscarTercero", "600", 0);
                    // Each click opens the product look-up, which the handler below answers with
                    // the next code.
                    Control<System.Windows.Forms.Button>(pantalla, "btnAgregarProducto").PerformClick();
                    Control<System.Windows.Forms.Button>(pantalla, "btnAgregarProducto").PerformClick();
                    Control<System.Windows.Forms.ComboBox>(pantalla, "cboNovedades").SelectedValue = 70;
                    foreach (string campo in new[] { "txtPuntoPartida", "txtPuntoLlegada", "txtIdentificacionDestinatario", "txtNombreDestinatario", "txtDireccionDestinatario",
                        "txtIdentificacionTransportista", "txtNombreTransportista", "txtDireccionTransportista" })
                        Control<System.Windows.Forms.Control>(pantalla, campo).Text = "MANTA";
                    // The plate marks this guide so the queries below can find it.
                    Control<System.Windows.Forms.Control>(pantalla, "txtPlacaTransportista").Text = "GUIA-16004";
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                }
            }, (Ixmezo.Negocio.Winforms.frmConsultaProducto consulta) =>
            {
                Control<System.Windows.Forms.RadioButton>(consulta, "rbtCodigo").Checked = true;
                Control<System.Windows.Forms.Control>(consulta, "txtCadena").Text = codigos.Dequeue();
                Control<System.Windows.Forms.Button>(consulta, "btnBuscar").PerformClick();
                Control<System.Windows.Forms.Button>(consulta, "btnAceptar").PerformClick();
            }, (Action<System.Windows.Forms.Form>)(impresion => { }));
            // Checks first that a guide with the plate exists, and reports the messages otherwise.
            Assert.True(Leer("SELECT RemisionId FROM Remision WHERE PlacaTransportista = 'GUIA-16004'") != null, string.Join("|", mensajes));
            // The guide must be of document 10, carry the number read before the save, and hold
            // 1.00 of each product.
            Assert.Equal("10|" + numero + "|600:1.00,601:1.00", Leer("SELECT CONCAT(r.DocumentoId, '|', r.Numero, '|', GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2) ORDER BY d.ProductoId)) " +
                "FROM Remision r INNER JOIN DetalleRemision d ON d.RemisionId = r.RemisionId WHERE r.PlacaTransportista = 'GUIA-16004' GROUP BY r.RemisionId"));
        }

        /// <summary>
        /// The guide screen of the menu, reached from Login: F9 on the line of the product chosen opens
        /// its extra data, typed there (the third field left empty) and accepted; the guide saved stores
        /// them for its line, and saved again keeps them once.
        /// </summary>
        [Fact]
        public void LaPantallaDeGuiaGuardaLosDatosAdicionalesDeSuLinea()
        {
            List<string> mensajes;
            // The finally closes the application opened from Login, even when an assertion fails.
            try
            {
                // The screen whose option is 16004, opened as the menu does.
                var pantalla = VentasTests.Pantalla("16004", null);
                var grilla = AgregarProductoP600(pantalla);
                // F9 on the grid opens the line's extra data; the handler types in it with real
                // keys.
                Assert.Empty(SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("F9", grilla), (Ixmezo.Winforms.Remisiones.frmEdicionDatosAdicionalesDetalleRemision datos) =>
                {
                    // The first field starts with the product's description: End, a space and the
                    // typed text append " EN-ROLLOS" to it.
                    ComprasTests.Clic(datos.Controls["txtCampo0"], new System.Drawing.Point(5, 5));
                    InicioTests.Xdotool("key End space");
                    InicioTests.Xdotool("type EN-ROLLOS");
                    // Clicks the second field and types ROLLO-16.
                    ComprasTests.Clic(datos.Controls["txtCampo1"], new System.Drawing.Point(5, 5), "ROLLO-16");
                    // Tab moves to the third field; the wait is needed because xdotool input
                    // arrives asynchronously.
                    InicioTests.Xdotool("key Tab");
                    InicioTests.Xdotool("type TELA-AZUL");
                    ComprasTests.Esperar(() => datos.Controls["txtCampo2"].Text == "TELA-AZUL");
                    // Waits until the dialog is disposed, so the grid shows the accepted
                    // description.
                    ComprasTests.Clic(datos.Controls["btnAceptar"], new System.Drawing.Point(5, 5));
                    ComprasTests.Esperar(() => datos.IsDisposed);
                }));
                // The line's description now shows the text added in the first field.
                Assert.Equal("PRODUCTO REMITIDO EN-ROLLOS", grilla.Rows[0].Cells["descripcion_prd"].FormattedValue);
                // The remaining fields are set directly, as in the other guide tests.
                Control<System.Windows.Forms.ComboBox>(pantalla, "cboNovedades").SelectedValue = 70;
                foreach (string campo in new[] { "txtPuntoPartida", "txtPuntoLlegada", "txtIdentificacionDestinatario", "txtNombreDestinatario", "txtDireccionDestinatario",
                    "txtIdentificacionTransportista", "txtNombreTransportista", "txtDireccionTransportista" })
                    Control<System.Windows.Forms.Control>(pantalla, campo).Text = "PORTOVIEJO";
                Control<System.Windows.Forms.Control>(pantalla, "txtPlacaTransportista").Text = "GUIA-16009";
                // ctrl+g is sent while the notes box has the focus; the save's messages are kept
                // for the failure message below.
                mensajes = Responder(() => InicioTests.Pulsar("ctrl+g", Control<System.Windows.Forms.Control>(pantalla, "txtNotas")));
            }
            finally { InicioTests.Cerrar(); }
            // MySQL's CONCAT gives NULL when any part is NULL, so the expected text ending in "|"
            // means the third field was stored as empty text.
            string datosDeLaLinea = "SELECT CONCAT(a.Descripcion, '|', a.Campo1, '|', a.Campo2, '|', a.Campo3) FROM Remision r INNER JOIN DetalleRemision d ON d.RemisionId = r.RemisionId " +
                "INNER JOIN DatoAdicionalDetalleRemision a ON a.DetalleRemisionId = d.DetalleRemisionId WHERE r.PlacaTransportista = 'GUIA-16009'";
            // When no row comes back, the messages take the place of the value, so the failure
            // shows them.
            Assert.Equal("PRODUCTO REMITIDO EN-ROLLOS|ROLLO-16|TELA-AZUL|", Leer(datosDeLaLinea) ?? string.Join("|", mensajes));
            // The saved guide is loaded and modified without changes.
            var guia = new Ixmezo.Negocio.Remisiones.Remision(Ixmezo.Negocio.Sistema.Modo.Modificar, 10);
            guia.Buscar(Convert.ToInt32(Leer("SELECT RemisionId FROM Remision WHERE PlacaTransportista = 'GUIA-16009'")));
            Ixmezo.Negocio.Remisiones.Remisiones.Get().Modificar(guia);
            Assert.Equal("PRODUCTO REMITIDO EN-ROLLOS|ROLLO-16|TELA-AZUL|", Leer(datosDeLaLinea));
            // Exactly one row still holds ROLLO-16, so the second save did not store the extra
            // data again.
            Assert.Equal(1L, Leer("SELECT COUNT(*) FROM DatoAdicionalDetalleRemision WHERE Campo1 = 'ROLLO-16'"));
        }

        /// <summary>
        /// On the guide screen a product chosen in the look-up that the + button opens comes in with
        /// 1.00: one click on its quantity takes the number typed there.
        /// </summary>
        [Fact]
        public void LaPantallaDeGuiaTomaLaCantidadTecleadaConUnClicTrasLaConsultaDeProductos()
        {
            // A new guide screen, shown here, not reached through the menu.
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionRemision(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                var grilla = AgregarProductoP600(pantalla);

                // The product comes in with 1.00. One click 10 pixels inside the quantity cell,
                // with 7 typed, must start editing.
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["CantidadADespachar"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "7");
                // The editor holds the 7 typed, so the click opened editing at once.
                Assert.Equal("7", grilla.EditingControl?.Text);
                // Enter commits the edit.
                ContabilidadTests.Intro(grilla);
                // The committed value is read from the cell.
                Assert.Equal(7M, Convert.ToDecimal(grilla.Rows[0].Cells["CantidadADespachar"].Value));
            }
        }

        /// <summary>
        /// The export guide screen fills, from the export data of the sale found by its number, the
        /// port of shipment, the country of destination, the vessel, the lot and the warehouse, and
        /// saves the export guide with the sale's two lines.
        /// </summary>
        [Fact]
        public void LaPantallaDeGuiaDeExportacionTomaLosDatosDeExportacionDeLaVenta()
        {
            // Seeds port 600, country 600 and sale 605 with two lines (2 of P600, 1 of P601). Its
            // warehouse and export rows are deleted before they are inserted, so running the test
            // again leaves one of each.
            Ejecutar("REPLACE INTO Puerto (PuertoId, PaisId, Codigo, Nombre, Tipo) VALUES (600, 1, 'GYE', 'GUAYAQUIL', 'EMBARQUE');" +
                "REPLACE INTO Pais (PaisId, Codigo, Nombre) VALUES (600, '600', 'PAISES BAJOS');" +
                "REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total) VALUES (605, 6, 1, 600, 1, CURDATE(), '001001', 605, 20);" +
                "REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Cantidad, PrecioUnitario, Subtotal, SubtotalNeto, Total) " +
                "VALUES (605, 605, 600, 1, 1, 2, 5, 10, 10, 10), (606, 605, 601, 1, 1, 1, 10, 10, 10, 10);" +
                "DELETE FROM Bodega_Venta WHERE VentaId = 605; INSERT INTO Bodega_Venta (BodegaId, VentaId) VALUES (1, 605);" +
                "DELETE FROM DatoExportacionVenta WHERE VentaId = 605;" +
                "INSERT INTO DatoExportacionVenta (VentaId, PaisDestinoId, PuertoEmbarqueId, NombreVapor, NombreNaviera, NumeroLote, FechaEmbarque) VALUES (605, 600, 600, 'MSC ANNA', 'MSC', 'LT-605', CURDATE());");
            // Receives the five fields' texts after the search.
            var campos = new Dictionary<string, string>();
            List<string> mensajes = SistemaSeguridadTests.Responder(() =>
            {
                using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionRemisionVentaExportacion(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    pantalla.Show();
                    // The sale is found by serie and number through the search button.
                    Control<System.Windows.Forms.Control>(pantalla, "txtSerieVenta").Text = "001001";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroVenta").Text = "605";
                    Control<System.Windows.Forms.Button>(pantalla, "btnBuscarDocumento").PerformClick();
                    // Read right after the search, before anything else is set.
                    foreach (string campo in new[] { "txtPuntoLlegada", "txtPaisDestino", "txtNombreVapor", "txtNumeroLote", "txtBodega" })
                        campos[campo] = Control<System.Windows.Forms.Control>(pantalla, campo).Text;
                    Control<System.Windows.Forms.ComboBox>(pantalla, "cboNovedades").SelectedValue = 70;
                    foreach (string campo in new[] { "txtIdentificacionTransportista", "txtNombreTransportista", "txtDireccionTransportista" })
                        Control<System.Windows.Forms.Control>(pantalla, campo).Text = "MANTA";
                    Control<System.Windows.Forms.Control>(pantalla, "txtPlacaTransportista").Text = "GUIA-16006";
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                }
            }, (Action<System.Windows.Forms.Form>)(impresion => { }));
            // The port shows with a "PUERTO: " prefix; the warehouse is the one linked to the
            // sale.
            Assert.Equal("PUERTO: GUAYAQUIL|PAISES BAJOS|MSC ANNA|LT-605|BODEGA PRINCIPAL", string.Join("|", campos.Values));
            // Exactly one message is expected during the save.
            Assert.True(mensajes.Count == 1, string.Join("|", mensajes));
            // Exportacion 'S' marks it as an export guide; both sale lines are carried at their
            // sold quantities.
            Assert.Equal("S|600:2.00,601:1.00", Leer("SELECT CONCAT(r.Exportacion, '|', GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2) ORDER BY d.ProductoId)) " +
                "FROM Remision r INNER JOIN DetalleRemision d ON d.RemisionId = r.RemisionId WHERE r.PlacaTransportista = 'GUIA-16006' GROUP BY r.RemisionId"));
        }

        /// <summary>
        /// The dispatch screen takes the carrier by its id, a sale and the plate, and saves the
        /// dispatch with the sale it carries.
        /// </summary>
        [Fact]
        public void LaPantallaDeDespachoGuardaElDespacho()
        {
            List<string> mensajes = Responder(() =>
            {
                var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionDespacho(Ixmezo.Negocio.Sistema.Modo.Agregar);
                pantalla.Show();
                // The carrier is looked up by the text "601".
                Invocar(pantalla, "BuscarTercero", "601", 0);
                // Sale 603 is added straight into the screen's own Despacho, bypassing the sales
                // dialog.
                Control<Ixmezo.Negocio.Remisiones.Despacho>(pantalla, "_Despacho").AgregarDetalle(new List<Ixmezo.Clases.DetalleDespacho> { new Ixmezo.Clases.DetalleDespacho { VentaId = 603 } });
                // The plate marks this dispatch for the queries.
                Control<System.Windows.Forms.Control>(pantalla, "txtPlaca").Text = "GBB-5678";
                Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                pantalla.Dispose();
            });
            Assert.True(Leer("SELECT DespachoId FROM Despacho WHERE Placa = 'GBB-5678'") != null, string.Join("|", mensajes));
            // The dispatch line stores the sale's id as ComprobanteId.
            Assert.Equal(603L, Convert.ToInt64(Leer("SELECT d.ComprobanteId FROM DetalleDespacho d INNER JOIN Despacho s ON s.DespachoId = d.DespachoId WHERE s.Placa = 'GBB-5678'")));
        }

        /// <summary>
        /// The lots of a dispatched sale, opened from the dispatch's view: the quantity typed for a
        /// lot is stored on the guide line that carries the sale line.
        /// </summary>
        [Fact]
        public void LosLotesDeUnaVentaDespachadaSeGuardanEnSuGuia()
        {
            // Dispatch 600's single line, that is sale 600 with its guide.
            Ixmezo.Clases.DetalleDespacho venta = Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarDetalle(600).Single();
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmModificarVentaDespacho(venta))
            {
                Pulsar(pantalla, () =>
                {
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalleProductosDisponible");
                    // The row of lot 600 is found by its position in the sale line's lot list.
                    grilla.CurrentCell = grilla.Rows[venta.DetalleVentaDespacho.Single().DetalleRemisionPorOrdenProduccion.FindIndex(l => l.OrdenProduccionId == 600)].Cells["grcOrdenProduccionCantidadDespacho"];
                    // 3 is typed as the quantity for lot 600.
                    InventarioTests.Teclear(grilla, "3");
                }, "btnGuardar");
            }
            Assert.Equal(3m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleRemisionPorOrdenProduccion WHERE DetalleRemisionId = 600 AND OrdenProduccionId = 600")));
        }

        /// <summary>
        /// The dispatch's view opens, for the sale it carries, the lots ("Lotes") and the sale's view (a
        /// double click): in each, after the second lot of the sale's first line, its second line shows
        /// its own lot; the lot typed in "Lotes" is saved with the guide.
        /// </summary>
        [Fact]
        public void LaVistaDelDespachoAbreLosLotesYLaVistaDeSuVenta()
        {
            var lotes = new List<string>();
            using (var vista = new Ixmezo.Winforms.Remisiones.frmConsultaDespacho(601))
            {
                vista.Show();
                List<string> mensajes = SistemaSeguridadTests.Responder(() =>
                {
                    // The "Lotes" button is found by its caption and clicked with the mouse.
                    ComprasTests.Clic(vista.Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Lotes"), new System.Drawing.Point(10, 10));
                    // Waits for the lots dialog's handler to finish before the double click.
                    ComprasTests.Esperar(() => lotes.Count == 1);
                    // A double click on the first visible cell of the sale's row opens the sale's
                    // view.
                    ComprasTests.DobleClic(Control<System.Windows.Forms.DataGridView>(vista, "grdDetalle").Rows[0].Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(c => c.Visible));
                    ComprasTests.Esperar(() => lotes.Count == 2);
                }, (Action<Ixmezo.Winforms.Remisiones.frmModificarVentaDespacho>)(dialogo =>
                {
                    // Types 3 on the second lot of the first line, then reports the second line's
                    // lots, before saving.
                    lotes.Add(OtraLinea(dialogo, "3"));
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(dialogo, "btnGuardar"), new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !dialogo.Visible);
                }), (Action<Ixmezo.Winforms.Remisiones.frmConsultarVentaDespacho>)(dialogo => lotes.Add(OtraLinea(dialogo, null))));
                // Only the save's success message is shown.
                Assert.Equal(new[] { "Operación realizada satisfactoriamente." }, mensajes);
            }
            // Both dialogs show L602 for the second line, the only lot seeded for it.
            Assert.Equal(new[] { "L602", "L602" }, lotes);
            Assert.Equal("601:600:3,601:601:1,602:602:1", Leer("SELECT GROUP_CONCAT(DetalleRemisionId, ':', OrdenProduccionId, ':', ROUND(Cantidad) ORDER BY DetalleRemisionId, OrdenProduccionId) " +
                "FROM DetalleRemisionPorOrdenProduccion WHERE DetalleRemisionId IN (601, 602)"));
        }

        /// <summary>
        /// In a lots dialog, a click on the first line's second lot, where the quantity given is typed
        /// and taken with Enter, then a click on the second line; the lots that line shows come back.
        /// </summary>
        static string OtraLinea(System.Windows.Forms.Form dialogo, string cantidad)
        {
            // The first grid holds the sale's lines; the second holds the lots of the current
            // line.
            var lineas = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDetalle");
            var lotes = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDetalleProductosDisponible");
            // Row 1 is the second lot. The lot column is clicked when there is nothing to type,
            // and the quantity column when there is.
            System.Drawing.Point celda = lotes.GetCellDisplayRectangle(lotes.Columns[cantidad == null ? "grcOrdenProduccionLote" : "grcOrdenProduccionCantidadDespacho"].Index, 1, false).Location + new System.Drawing.Size(10, 10);
            if (cantidad == null)
            {
                ComprasTests.Clic(lotes, celda);
                // Waits until the click has made the second lot current.
                ComprasTests.Esperar(() => lotes.CurrentCell.RowIndex == 1);
            }
            else
            {
                // Clicks the cell, types the quantity, and commits it with Enter.
                ComprasTests.Clic(lotes, celda, cantidad);
                ContabilidadTests.Intro(lotes);
            }
            // Clicks the second line's first visible cell, so the lot grid reloads for that line.
            ComprasTests.Clic(lineas, lineas.GetCellDisplayRectangle(lineas.Rows[1].Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(c => c.Visible).ColumnIndex, 1, false).Location + new System.Drawing.Size(10, 10));
            ComprasTests.Esperar(() => lineas.CurrentCell.RowIndex == 1);
            // After the move, the first lot of the new line must be current, not the row clicked
            // before.
            Assert.Equal(0, lotes.CurrentCell?.RowIndex);
            // Each row is bound to a DetalleRemisionPorOrdenProduccion; its lot names are joined
            // with commas.
            return string.Join(",", lotes.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(f => ((Ixmezo.Clases.DetalleRemisionPorOrdenProduccion)f.DataBoundItem).OrdenProduccionLote));
        }

        /// <summary>
        /// The answer of the dialog of sales to dispatch: the sale given, taken.
        /// </summary>
        static Action<Ixmezo.Winforms.Remisiones.frmEdicionVentasDespacho> Venta(int ventaId)
        {
            // Makes the sale's row current in the dialog and accepts; the row is found by the
            // sale's position in the bound list.
            return ventas =>
            {
                var grilla = Control<System.Windows.Forms.DataGridView>(ventas, "grdDetalle");
                grilla.CurrentCell = grilla.Rows[((List<Ixmezo.Clases.ComprobantesVenta>)grilla.DataSource).FindIndex(v => v.VentaId == ventaId)].Cells[0];
                Control<System.Windows.Forms.Button>(ventas, "btnAceptar").PerformClick();
            };
        }

        /// <summary>
        /// The answer of the carriers' search: the carrier found by its code, taken.
        /// </summary>
        static readonly Action<Ixmezo.Negocio.Winforms.frmConsultaTercero> Transportista = transportista =>
        {
            // The carrier is searched by code and accepted; T601 is carrier 601's code.
            Control<System.Windows.Forms.RadioButton>(transportista, "rbtCodigo").Checked = true;
            Control<System.Windows.Forms.Control>(transportista, "txtCadena").Text = "T601";
            Control<System.Windows.Forms.Button>(transportista, "btnBuscar").PerformClick();
            Control<System.Windows.Forms.Button>(transportista, "btnAceptar").PerformClick();
        };

        /// <summary>
        /// On a new dispatch screen, the sale given is taken with "Agregar Factura(s)", its lots are
        /// opened with a double click and answered as given, the carrier and the plate given are set
        /// and the dispatch is saved; the messages shown come back.
        /// </summary>
        static List<string> Despachar(int ventaId, string placa, Action<Ixmezo.Winforms.Remisiones.frmEdicionVentaDespacho> lotes)
        {
            // Set by the lots handler, so the main action waits for the lots to be answered before
            // it goes on.
            bool respondidos = false;
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionDespacho(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                // The messages are returned inside the using, so the screen is disposed only after
                // everything has run.
                return SistemaSeguridadTests.Responder(() =>
                {
                    // Opens the sales dialog, answered by Venta(ventaId).
                    Control<System.Windows.Forms.Button>(pantalla, "btnAgregarFactura").PerformClick();
                    // A double click on the taken sale's second cell opens its lots dialog.
                    ComprasTests.DobleClic(Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle").Rows[0].Cells[1]);
                    ComprasTests.Esperar(() => respondidos);
                    // Opens the carrier search, answered by Transportista.
                    Control<System.Windows.Forms.Button>(pantalla, "btnBuscaSujeto").PerformClick();
                    Control<System.Windows.Forms.Control>(pantalla, "txtPlaca").Text = placa;
                    // Saves; the confirmation question and the printing dialog are answered by the
                    // timer.
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                }, Venta(ventaId), (Action<Ixmezo.Winforms.Remisiones.frmEdicionVentaDespacho>)(dialogo =>
                {
                    lotes(dialogo);
                    respondidos = true;
                }), Transportista, (Action<System.Windows.Forms.Form>)(impresion => { }));
            }
        }

        /// <summary>
        /// On the dispatch screen a double click on a sale taken opens its lots: after a lot typed on
        /// the second lot of its first line, its second line shows its own lot; the lots typed go with
        /// the guide the saved dispatch makes for the sale, and the sale's view shows each under its line.
        /// </summary>
        [Fact]
        public void UnDespachoGuardaLosLotesDeSusVentas()
        {
            string lotes = null;
            List<string> mensajes = Despachar(604, "GBC-9012", dialogo =>
            {
                // 2 typed on the first line's second lot, which is then left for the second line.
                string otra = OtraLinea(dialogo, "2");
                var grilla = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDetalleProductosDisponible");
                // 1 typed on the second line's only lot.
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcOrdenProduccionCantidadDespacho"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "1");
                ContabilidadTests.Intro(grilla);
                // Agregar accepts the lots typed.
                Control<System.Windows.Forms.Button>(dialogo, "btnAgregar").PerformClick();
                lotes = otra;
            });

            // The only message shown is the save question.
            Assert.Equal(new[] { "¿Desea guardar este despacho?" }, mensajes);
            Assert.Equal("L602", lotes);
            // The view of sale 604 lists, per line, the lots with a quantity. L600:2 is the second
            // lot typed on; lot L601, given nothing, is not among them.
            using (var vista = new Ixmezo.Winforms.Remisiones.frmConsultarVentaDespacho(604))
                Assert.Equal("L600:2|L602:1", string.Join("|", Control<Ixmezo.Clases.DetalleDespacho>(vista, "_DetalleDespacho").DetalleVentaDespacho
                    .Select(l => string.Join(",", l.DetalleRemisionPorOrdenProduccion.Select(p => p.OrdenProduccionLote + ":" + (int)p.Cantidad)))));
        }

        /// <summary>
        /// The lots offered on the dispatch screen keep what they already dispatched: a lot whose whole
        /// production a guide holds (L603), or more than it (L605: 10 of 8), shows 0 and refuses a
        /// quantity; the other lot of the product, with 3 of 5 left (a voided guide's lot aside) or 5,
        /// takes one, which goes with the saved dispatch's guide.
        /// </summary>
        [Theory]
        [InlineData(607, "GBE-7890", "4", "3", "L603:0.00|L604:3.00", "610", "604:3")]
        [InlineData(609, "GBG-2468", "1", "2", "L605:0.00|L606:5.00", "612", "606:2")]
        public void LosLotesDeLaPantallaDeDespachoDescuentanLoYaDespachado(int ventaId, string placa, string rechazada, string tomada, string esperados, string detalleVentaId, string guardados)
        {
            // Receives the lots as offered, before anything is typed.
            string disponibles = null;
            List<string> mensajes = Despachar(ventaId, placa, dialogo =>
            {
                var grilla = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDetalleProductosDisponible");
                // The invariant culture fixes the decimal point, whatever culture the screens set.
                disponibles = string.Join("|", grilla.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(f => ((Ixmezo.Clases.DetalleRemisionPorOrdenProduccion)f.DataBoundItem))
                    .Select(l => l.OrdenProduccionLote + ":" + l.OrdenProduccionCantidadDisponible.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                // Clicks the quantity cell of the given row, types the quantity, and commits it
                // with Enter.
                Action<int, string> teclear = (fila, cantidad) =>
                {
                    ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcOrdenProduccionCantidadDespacho"].Index, fila, false).Location + new System.Drawing.Size(10, 10), cantidad);
                    ContabilidadTests.Intro(grilla);
                };
                teclear(0, rechazada);
                Control<System.Windows.Forms.Button>(dialogo, "btnAgregar").PerformClick();
                // The dialog stays open, so the quantity was refused.
                Assert.True(dialogo.Visible);
                // The refused lot is set back to 0 before the other lot is used.
                teclear(0, "0");
                // L604: 5 produced minus 2 held by guide 602 leaves 3, so 3 is taken. L606: 5
                // left, 2 taken.
                teclear(1, tomada);
                Control<System.Windows.Forms.Button>(dialogo, "btnAgregar").PerformClick();
            });
            Assert.Equal(esperados, disponibles);
            // The refusal message names the first lot: the first four characters of esperados are
            // L603 or L605.
            Assert.True(mensajes.Count == 2 && mensajes[0].StartsWith("En el lote [" + esperados.Substring(0, 4) + "]") && mensajes[1] == "¿Desea guardar este despacho?", string.Join("|", mensajes));
            // The saved guide line of the sale line holds only the lot taken, with its quantity.
            Assert.Equal(guardados, Leer("SELECT GROUP_CONCAT(x.OrdenProduccionId, ':', ROUND(x.Cantidad)) FROM DetalleRemisionPorOrdenProduccion x INNER JOIN DetalleRemision d ON d.DetalleRemisionId = x.DetalleRemisionId " +
                "WHERE d.DetalleVentaId = " + detalleVentaId));
        }

        /// <summary>
        /// The dispatch screen proposes the number its save gives the dispatch, and after the save the
        /// next one.
        /// </summary>
        [Fact]
        public void LaPantallaDeDespachoProponeElNumeroQueGuarda()
        {
            string propuesto = null, siguiente = null;
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionDespacho(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                // Read right after Show, before any save.
                propuesto = Control<System.Windows.Forms.Control>(pantalla, "txtNumero").Text;
                SistemaSeguridadTests.Responder(() =>
                {
                    // Takes sale 608 through the sales dialog.
                    Control<System.Windows.Forms.Button>(pantalla, "btnAgregarFactura").PerformClick();
                    Control<System.Windows.Forms.Button>(pantalla, "btnBuscaSujeto").PerformClick();
                    Control<System.Windows.Forms.Control>(pantalla, "txtPlaca").Text = "GBF-1357";
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                }, Venta(608), Transportista, (Action<System.Windows.Forms.Form>)(impresion => { }));
                // Read after the save, on the same screen.
                siguiente = Control<System.Windows.Forms.Control>(pantalla, "txtNumero").Text;
            }
            Assert.Equal(propuesto, Convert.ToString(Leer("SELECT Numero FROM Despacho WHERE Placa = 'GBF-1357'")));
            // The next proposal is the saved number plus 1.
            Assert.Equal((int.Parse(propuesto) + 1).ToString(), siguiente);
        }

        /// <summary>
        /// On one dispatch screen, a dispatch saved with the vehicle whose code is typed, then the next
        /// with its plate typed and no vehicle: the next is stored with no vehicle.
        /// </summary>
        [Fact]
        public void ElDespachoSiguienteNoLlevaElVehiculoDelAnterior()
        {
            // Vehicle 602 with plate GBH-1902, and sales 610 and 611, one unit each.
            Ejecutar("REPLACE INTO Vehiculo (VehiculoId, Codigo, Nombre, Placa) VALUES (602, 'V19B', 'CAMION V19B', 'GBH-1902');" +
                "REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total) VALUES (610, 6, 1, 600, 1, CURDATE(), '001001', 610, 5), (611, 6, 1, 600, 1, CURDATE(), '001001', 611, 5);" +
                "REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Cantidad, PrecioUnitario, Subtotal, SubtotalNeto, Total) VALUES (613, 610, 600, 1, 1, 1, 5, 5, 5, 5), (614, 611, 600, 1, 1, 1, 5, 5, 5, 5);");
            // One sale per pass, in order.
            var ventas = new Queue<int>(new[] { 610, 611 });
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmEdicionDespacho(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                SistemaSeguridadTests.Responder(() =>
                {
                    // In the first pass the vehicle code is typed; in the second only a plate.
                    foreach (string placa in new[] { null, "GBQ-0001" })
                    {
                        Control<System.Windows.Forms.Button>(pantalla, "btnAgregarFactura").PerformClick();
                        Control<System.Windows.Forms.Button>(pantalla, "btnBuscaSujeto").PerformClick();
                        // Typing the code V19B is what fills vehicle 602 and its plate.
                        if (placa == null) VentasTests.Teclear(pantalla, "txtVehículo", "V19B");
                        else Control<System.Windows.Forms.Control>(pantalla, "txtPlaca").Text = placa;
                        Control<System.Windows.Forms.ToolStripItem>(pantalla, "tsiGuardar").PerformClick();
                    }
                }, (Action<Ixmezo.Winforms.Remisiones.frmEdicionVentasDespacho>)(dialogo => Venta(ventas.Dequeue())(dialogo)), Transportista, (Action<System.Windows.Forms.Form>)(impresion => { }));
            }
            // Ordered by sale: the first dispatch has vehicle 602's plate; the second has the
            // typed plate and VehiculoId 0.
            Assert.Equal("GBH-1902:602|GBQ-0001:0", Leer("SELECT GROUP_CONCAT(s.Placa, ':', s.VehiculoId ORDER BY d.ComprobanteId SEPARATOR '|') FROM Despacho s " +
                "INNER JOIN DetalleDespacho d ON d.DespachoId = s.DespachoId WHERE d.ComprobanteId IN (610, 611)"));
        }

        /// <summary>
        /// In the view of a dispatched sale, as the dispatch's view opens it, a double click on a lot
        /// opens its production order.
        /// </summary>
        [Fact]
        public void LaVistaDeLaVentaDespachadaAbreLaOrdenDeProduccionDelLote()
        {
            Ejecutar("DELETE FROM DetalleRemisionPorOrdenProduccion WHERE DetalleRemisionId = 600;" +
                "INSERT INTO DetalleRemisionPorOrdenProduccion (DetalleRemisionId, OrdenProduccionId, Cantidad) VALUES (600, 600, 3);");
            string orden = null;
            // The view of sale 600, which dispatch 600 carries.
            using (var vista = new Ixmezo.Winforms.Remisiones.frmConsultarVentaDespacho(600))
            {
                vista.Show();
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    // A double click on the first lot's first cell.
                    ComprasTests.DobleClic(Control<System.Windows.Forms.DataGridView>(vista, "grdDetalleProductosDisponible").Rows[0].Cells[0]);
                    // Waits until the handler has read the production order screen.
                    ComprasTests.Esperar(() => orden != null);
                }, (Action<Ixmezo.Winforms.Produccion.frmConsultaOrdenProduccion>)(consulta =>
                    orden = string.Join("|", consulta.Controls.OfType<System.Windows.Forms.TextBox>().Select(t => t.Text)))));
            }
            // L600 must be one of the inner textboxes' texts, with a field on each side.
            Assert.Contains("|L600|", orden);
        }
    }
}
