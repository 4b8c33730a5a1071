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
    /// Delivery guides, dispatches and expense vouchers through their screens, on databases of their
    /// own: a sale, the guide that carries it, the dispatch that takes it and an expense voucher of the
    /// seeded user stand ready, all issued today at emission point 1.
    /// </summary>
    public class RemisionesTests : IClassFixture<RemisionesTests.Bases>, IDisposable
    {
        const string Sistema = "t_m16_root";
        const string Empresa = "t_m16_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar(@"
                    UPDATE PuntoEmision SET ComprobantesElectronicos = 'S' WHERE PuntoEmisionId = 1;
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Transportista, Activo)
                        VALUES (600, 2, 1, 'C600', '0912345675', 'CLIENTE DE PRUEBA', 'S', 'N', 'S'), (601, 2, 1, 'T601', '1710034065', 'TRANSPORTISTA', 'N', 'S', 'S');
                    REPLACE INTO UnidadMedida (UnidadMedidaId, Codigo, Nombre, Basica, Factor) VALUES (1, 'UN', 'UNIDAD', 'S', 1);
                    REPLACE INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Activo) VALUES (600, 1, 'P600', 'PRODUCTO REMITIDO', 'S');
                    REPLACE INTO Venta (VentaId, DocumentoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total)
                        VALUES (600, 6, 1, 600, 1, CURDATE(), '001001', 600, 33.50);
                    REPLACE INTO Remision (RemisionId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, TerceroId, TransportistaId, FechaEmision, Serie, Numero)
                        VALUES (600, 1, 10, 1, 600, 601, CURDATE(), '001001', 600);
                    REPLACE INTO DetalleRemision (DetalleRemisionId, RemisionId, ProductoId, UnidadMedidaId, Cantidad) VALUES (600, 600, 600, 1, 4);
                    REPLACE INTO Remision_Venta (Remision_VentaId, RemisionId, VentaId) VALUES (600, 600, 600);
                    REPLACE INTO Despacho (DespachoId, PuntoEmisionId, EstadoDocumentoId, TerceroId, FechaEmision, Serie, Numero, Placa)
                        VALUES (600, 1, 1, 601, CURDATE(), '001001', 600, 'GBA-1234');
                    REPLACE INTO DetalleDespacho (DetallDespachoId, DespachoId, DocumentoId, ComprobanteId) VALUES (600, 600, 6, 600);
                    REPLACE INTO Gasto (GastoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, UsuarioId, Fecha, FechaEmision, Serie, Numero, Subtotal, Total)
                        VALUES (600, 1, 600, 1, 1, NOW(), CURDATE(), '001001', 600, 20, 20);");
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

        public RemisionesTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);
            Variables.FechaDesde = Variables.FechaHasta = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static T Control<T>(object pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(pantalla);
        }

        /// <summary>
        /// Shows the screen, sets its controls and presses its buttons in turn, closing each message
        /// box it shows; the messages come back.
        /// </summary>
        static List<string> Pulsar(System.Windows.Forms.Form pantalla, Action preparar, params string[] botones)
        {
            var mensajes = new List<string>();
            pantalla.Show();
            preparar();
            using (var reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                reloj.Tick += (o, e) =>
                {
                    foreach (System.Windows.Forms.Form abierto in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (abierto.GetType().Name == "MessageBoxForm")
                        {
                            mensajes.Add((string)abierto.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(abierto));
                            abierto.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                };
                reloj.Start();
                foreach (string boton in botones) Control<System.Windows.Forms.Button>(pantalla, boton).PerformClick();
            }
            return mensajes;
        }

        static int Estado(int remisionId)
        {
            return Ixmezo.Negocio.Remisiones.Remisiones.Get().Consultar(remisionId).Single().EstadoDocumentoId;
        }

        /// <summary>
        /// The guides issued list finds the guide by its number, and its view shows the line it carries.
        /// </summary>
        [Fact]
        public void LasGuiasEmitidasSeConsultanPorNumero()
        {
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaComprobantesRemisiones())
            {
                Pulsar(pantalla, () =>
                {
                    Control<System.Windows.Forms.RadioButton>(pantalla, "rbtNumeros").Checked = true;
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroDesde").Text = "600";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroHasta").Text = "600";
                }, "btnGenerar");
                Ixmezo.Clases.ComprobantesRemisiones guia = pantalla._Remisiones.Single();
                Assert.Equal("001001-600", guia.SerieNumero);
                Assert.Equal("TRANSPORTISTA", guia.NombreTransportista);
            }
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
            Ejecutar("UPDATE Remision SET EstadoDocumentoId = 1 WHERE RemisionId = 600;");
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaAprobacionComprobantesRemisiones())
            {
                Pulsar(pantalla, () => { }, "btnGenerar", "btnMarcarTodos", "btnGuardar");
                Assert.Equal(14, Estado(600));

                List<string> mensajes = Pulsar(pantalla, () => Control<System.Windows.Forms.ComboBox>(pantalla, "cboAprobados").SelectedIndex = 1, "btnGenerar", "btnMarcarTodos", "btnGuardar");
                Assert.Contains("Ingrese un motivo.", mensajes);
                Assert.Equal(14, Estado(600));

                Pulsar(pantalla, () => Control<System.Windows.Forms.Control>(pantalla, "txtMotivo").Text = "Placa errada", "btnGuardar");
                Assert.Equal(1, Estado(600));
            }
            Assert.Contains(AuditoriaDocumentos.Get().ConsultarPorComprobante(10, 600), a => a.Motivo.EndsWith("Placa errada"));
        }

        /// <summary>
        /// The dispatches issued list finds the dispatch by its number with the total of the sales it
        /// carries.
        /// </summary>
        [Fact]
        public void LosDespachosEmitidosLlevanElTotalDeSusVentas()
        {
            using (var pantalla = new Ixmezo.Winforms.Remisiones.frmConsultaComprobantesDespacho())
            {
                Pulsar(pantalla, () =>
                {
                    Control<System.Windows.Forms.RadioButton>(pantalla, "rbtNumeros").Checked = true;
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroDesde").Text = "600";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroHasta").Text = "600";
                }, "btnGenerar");
                Assert.Equal(33.50m, pantalla._Despachos.Single().Total);
            }
        }

        /// <summary>
        /// The expense vouchers of the user issued today are listed; asked for the annulled ones only,
        /// the list is empty.
        /// </summary>
        [Fact]
        public void LosGastosEmitidosSeConsultanPorUsuario()
        {
            using (var pantalla = new Ixmezo.Winforms.Gastos.frmConsultaComprobantesGastos())
            {
                Pulsar(pantalla, () => Control<System.Windows.Forms.ComboBox>(pantalla, "cboUsuarios").SelectedValue = 1, "btnGenerar");
                Assert.Equal(20m, pantalla._Gastos.Single(g => g.GastoId == 600).Total);
                Pulsar(pantalla, () => Control<System.Windows.Forms.CheckBox>(pantalla, "chkAnulados").Checked = true, "btnGenerar");
                Assert.Empty(pantalla._Gastos);
            }
        }
    }
}
