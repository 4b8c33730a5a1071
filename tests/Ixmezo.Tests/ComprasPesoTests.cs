using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Xunit;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Purchases by weight: weigh notes whose gross weight, less tare and the humidity, impurity,
    /// fermentation and other discounts, makes the quantity bought.
    /// </summary>
    public partial class ComprasTests
    {
        /// <summary>
        /// The payment window of a purchase as the supplier's document 001001-numero is typed in it,
        /// with the cash amount given (or the one the window works out), and accepted.
        /// </summary>
        static Action<TPago> Pago<TPago>(string numero, string efectivo) where TPago : Form
        {
            return pago =>
            {
                Control<System.Windows.Forms.Control>(pago, "txtSerieReferencia").Text = "001001";
                Control<System.Windows.Forms.Control>(pago, "txtNumeroReferencia").Text = numero;
                if (efectivo != null) Control<System.Windows.Forms.Control>(pago, "txtMontoEfectivo").Text = efectivo;
                Control<System.Windows.Forms.Control>(pago, "txtAutorizacionReferencia").Text = "1234567890";
                Control<Ixmezo.Winforms.Controles.Button>(pago, "btnAceptar").PerformClick();
            };
        }

        /// <summary>
        /// Enters in the purchase-by-weight screen, as its menu row opens it, the supplier (its contact
        /// data accepted, and the dialogs given answered) and a weigh note of the untaxed product at
        /// 0.50: 1050 kg with 50 kg of tare, 5% humidity and 2% impurities; saves it with the supplier's
        /// document 001001-numero and returns the new purchase.
        /// </summary>
        static int GuardarCompraPorPeso(string numero, params Delegate[] dialogos)
        {
            return GuardarCompraPorPeso(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProducto(1, Modo.Agregar, 1, 1, 1, 1, 1, 1), ("txtCantidad", "1050"), 0, null,
                Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(numero, null), dialogos);
        }

        /// <summary>
        /// As above in the weight window given, its gross weight typed in the box given, the line's
        /// discount percentage given (if any), saved by the keys given (or its Guardar clicked), paid in
        /// the payment window given.
        /// </summary>
        static int GuardarCompraPorPeso(Func<Form> abrir, (string campo, string texto) bruto, decimal descuento, string teclas, Delegate pago, params Delegate[] dialogos)
        {
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Form pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = abrir(); pantalla.Show(); }));
            List<string> mensajes;
            using (pantalla)
            {
                Action<string, object[]> llamar = (metodo, valores) => pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, valores.Select(v => v.GetType()).ToArray(), null).Invoke(pantalla, valores);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    llamar("BuscarTercero", new object[] { Proveedor.ToString(), 0 });
                    VentasTests.Teclear(pantalla, 0, "grcCodigo", "P002");
                    VentasTests.Teclear(pantalla, 0, "grcPrecioUnitario", "0.50");
                    if (descuento > 0) VentasTests.Teclear(pantalla, 0, "grcPorcentajeDescuento", descuento.ToString());
                }, dialogos.Concat(new Delegate[] { (Action<Ixmezo.Winforms.Sistema.frmEdicionDatosContactoTercero>)(contacto => Control<Ixmezo.Winforms.Controles.Button>(contacto, "btnGuardar").PerformClick()) }).ToArray()));
                foreach (var (campo, texto) in new[] { ("txtReferencia", "NP-1"), bruto, ("txtTara", "50"), ("txtPorcentajeHumedad", "5"),
                    ("txtPorcentajeImpuresas", "2"), ("txtPorcentajeFermentacion", "0"), ("txtPorcentajeVarios", "0") })
                    Control<System.Windows.Forms.Control>(pantalla, campo).Text = texto;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnAgregarPeso").PerformClick()));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA POR PESO";
                mensajes = SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, teclas), pago, (Form impresion) => { });
            }
            int compraId = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Assert.True(compraId > ultima, string.Join(" | ", mensajes));
            return compraId;
        }

        /// <summary>
        /// The purchase by weight (menu "Compra por Peso"): the weigh note leaves 930 kg, bought at
        /// 0.50, which enter the warehouse.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraPorPesoGuardaElPesoNetoConSuCostoYSuStock()
        {
            decimal stock = Stock(Exento);
            int compraId = GuardarCompraPorPeso("7711");
            Assert.Equal("1050.00|50.00|930.00|465.00", Valor("SELECT CONCAT(ROUND(p.Cantidad, 2), '|', ROUND(p.Tara, 2), '|', ROUND(p.CantidadNeta, 2), '|', ROUND(p.Total, 2)) " +
                "FROM DetallePesoCompra p JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId = " + compraId));
            Assert.Equal("930.00|0.50", Valor("SELECT CONCAT(ROUND(Cantidad, 2), '|', ROUND(CostoUnitario, 2)) FROM DetalleCompra WHERE CompraId = " + compraId));
            Assert.Equal(465.00M, Compras.Get().Consultar(compraId).Single().Total);
            Assert.Equal(stock + 930, Stock(Exento));
        }

        /// <summary>
        /// The payment window proposes an authorisation for the supplier's printed invoice; the one
        /// typed over it, selected where it shows, is saved.
        /// </summary>
        [Fact]
        public void LaAutorizacionTecleadaSobreLaPropuestaEnLaVentanaDePagoSeGuarda()
        {
            int compraId = GuardarCompraPorPeso(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProducto(1, Modo.Agregar, 1, 1, 1, 1, 1, 1), ("txtCantidad", "1050"), 0, null,
                (Action<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>)(pago =>
                {
                    Control<System.Windows.Forms.Control>(pago, "txtSerieReferencia").Text = "001001";
                    Control<System.Windows.Forms.Control>(pago, "txtNumeroReferencia").Text = "7741";
                    var autorizacion = Control<System.Windows.Forms.Control>(pago, "txtAutorizacionReferencia");
                    Assert.Equal("1234567890", autorizacion.Text);
                    InicioTests.Pulsar("Home shift+End", autorizacion);
                    InicioTests.Xdotool("type 1122334455");
                    Esperar(() => autorizacion.Text == "1122334455");
                    Control<Ixmezo.Winforms.Controles.Button>(pago, "btnAceptar").PerformClick();
                }));
            Assert.Equal("1122334455", Compras.Get().Consultar(compraId).Single().AutorizacionReferencia);
        }

        /// <summary>
        /// Opened from the menu of the main window, the purchase by weight and the one with the
        /// discount off the price are saved by Guardar's key, Ctrl+G.
        /// </summary>
        [Theory]
        [InlineData("11030", "7731")]
        [InlineData("11032", "7732")]
        public void ControlGGuardaLaCompraPorPesoAbiertaDesdeElMenu(string opcion, string numero)
        {
            try
            {
                Form pantalla = InicioTests.Abrir(opcion);
                GuardarCompraPorPeso(() => pantalla, ("txtCantidad", "1050"), 0, "ctrl+g", Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(numero, null));
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// The purchase by weight in kilograms (menu "Compra por Peso en KG"): 47627.69 kg make the
        /// 1050 quintals of the weigh note, whose net 930 enter the warehouse at 0.50.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraPorPesoEnKGConvierteLosKilosEnQuintales()
        {
            decimal stock = Stock(Exento);
            int compraId = GuardarCompraPorPeso(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoKG(1, Modo.Agregar, 1, 1, 1, 1, 1), ("txtPesoKG", "47627.69"), 0, null,
                Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("7721", null));
            Assert.Equal("1050.00|930.00|465.00", Valor("SELECT CONCAT(ROUND(p.Cantidad, 2), '|', ROUND(p.CantidadNeta, 2), '|', ROUND(p.Total, 2)) " +
                "FROM DetallePesoCompra p JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId = " + compraId));
            Assert.Equal(stock + 930, Stock(Exento));
        }

        /// <summary>
        /// The purchase by weight with the discount taken off the price (menu "Compra por Peso con
        /// Descuento"): 10% off 0.50 buys the 930 net kg at 0.45.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraPorPesoConDescuentoGuardaElPrecioDescontado()
        {
            decimal stock = Stock(Exento);
            int compraId = GuardarCompraPorPeso(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoDescuentoPrecio(1, Modo.Agregar, 1, 1, 1, 1, 1), ("txtCantidad", "1050"), 10, null,
                Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("7722", null));
            Assert.Equal("930.00|418.50", Valor("SELECT CONCAT(ROUND(p.CantidadNeta, 2), '|', ROUND(p.Total, 2)) " +
                "FROM DetallePesoCompra p JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId = " + compraId));
            Assert.Equal("930.00|0.45", Valor("SELECT CONCAT(ROUND(Cantidad, 2), '|', ROUND(CostoUnitario, 2)) FROM DetalleCompra WHERE CompraId = " + compraId));
            Assert.Equal(418.50M, Compras.Get().Consultar(compraId).Single().Total);
            Assert.Equal(stock + 930, Stock(Exento));
        }

        /// <summary>
        /// On the purchase by weight with the discount off the price (menu 11032), a click on a line
        /// shows that line's weigh notes, three on the first and one on the second, and the purchase
        /// saves each on its line.
        /// </summary>
        [Fact]
        public void LaCompraPorPesoConDescuentoMuestraLasNotasDeLaLineaElegida()
        {
            try
            {
                Form pantalla = InicioTests.Abrir("11032");
                var detalle = Control<DataGridView>(pantalla, "grdDetalle");
                var pesos = Control<DataGridView>(pantalla, "grdDetallePeso");
                Func<int, string> elegir = fila =>
                {
                    System.Drawing.Rectangle celda = detalle.GetCellDisplayRectangle(detalle.Columns["grcNombre"].Index, fila, false);
                    Clic(detalle, celda.Location + new System.Drawing.Size(10, celda.Height / 2));
                    Esperar(() => detalle.CurrentCell.RowIndex == fila);
                    return string.Join(",", pesos.Rows.Cast<DataGridViewRow>().Select(f => f.Cells["grcReferencia"].Value));
                };
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(int) }, null).Invoke(pantalla, new object[] { Proveedor.ToString(), 0 });
                    foreach (var (fila, codigo) in new[] { (0, "P002"), (1, "P001") })
                    {
                        VentasTests.Teclear(pantalla, fila, "grcCodigo", codigo);
                        VentasTests.Teclear(pantalla, fila, "grcPrecioUnitario", "0.50");
                    }
                }, (Action<Ixmezo.Winforms.Sistema.frmEdicionDatosContactoTercero>)(contacto => Control<Ixmezo.Winforms.Controles.Button>(contacto, "btnGuardar").PerformClick())));
                foreach (var (fila, nota) in new[] { (0, "NP-1"), (0, "NP-2"), (0, "NP-3"), (1, "NP-4") })
                {
                    elegir(fila);
                    Control<System.Windows.Forms.Control>(pantalla, "txtReferencia").Text = nota;
                    Control<System.Windows.Forms.Control>(pantalla, "txtCantidad").Text = "100";
                    Assert.Empty(SistemaSeguridadTests.Responder(() =>
                    {
                        Clic(Control<System.Windows.Forms.Control>(pantalla, "btnAgregarPeso"), new System.Drawing.Point(10, 10));
                        Esperar(() => pesos.Rows.Cast<DataGridViewRow>().Any(f => nota.Equals(f.Cells["grcReferencia"].Value)));
                    }));
                }
                Assert.Equal("NP-1,NP-2,NP-3", elegir(0));
                Assert.Equal("NP-4", elegir(1));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA POR PESO";
                int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
                SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, null), Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("7733", null), (Form impresion) => { });
                Assert.Equal("2:NP-1,2:NP-2,2:NP-3,1:NP-4", Valor("SELECT GROUP_CONCAT(d.ProductoId, ':', p.Referencia ORDER BY p.DetallePesoCompraId) FROM DetallePesoCompra p " +
                    "JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId = (SELECT MAX(CompraId) FROM Compra WHERE CompraId > " + ultima + ")"));
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// The non-deductible purchase by weight (menu "Compra No Deducible por Peso"): filed at the
        /// emission point of non-deductible purchases, 10% off 0.50 buys the 930 net kg at 0.45.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraNoDeduciblePorPesoLaArchivaEnSuPuntoDeEmision()
        {
            EnElPuntoDeEmisionDeLasNoDeducibles(60, () =>
            {
                decimal stock = Stock(Exento);
                int compraId = GuardarCompraPorPeso(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible(1, Modo.Agregar, 1, 1, 1, 1, 1), ("txtCantidad", "1050"), 10, null,
                    Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompraNoDeducible>("7723", null));
                Assert.Equal("930.00|0.45", Valor("SELECT CONCAT(ROUND(Cantidad, 2), '|', ROUND(CostoUnitario, 2)) FROM DetalleCompra WHERE CompraId = " + compraId));
                Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(compraId).Single();
                Assert.Equal(new object[] { 2, "001002", 61, 418.50M }, new object[] { compra.PuntoEmisionId, compra.Serie, compra.Numero, compra.Total });
                Assert.Equal(stock + 930, Stock(Exento));
            });
        }

        /// <summary>
        /// The purchase by weight in kilograms takes its weigh notes from two weighbridge tickets of
        /// 1000 and 2000 net kg at 2.2 pounds a kg, each found by its number in the weight search
        /// (one in this company, one in this database named for another company, whose product is
        /// taken by its code) and handed back with its quintals; a ticket of a third company, whose
        /// product this company lacks, is not found, and Aceptar hands nothing back.
        /// </summary>
        [Fact]
        public void LaCompraPorPesoTomaLosPesosDeBasculaBuscadosPorSuNumero()
        {
            Ixmezo.Entidades.Bascula bascula = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo()[0];
            var tickets = new List<Ixmezo.Entidades.PesoBascula>();
            foreach (decimal neto in new[] { 1000M, 2000M })
            {
                var entrada = new Ixmezo.Negocio.Inventario.PesoBascula(bascula, 59, Modo.Agregar);
                entrada.AsignarTercero(Proveedor);
                entrada.AsignarProducto(Exento);
                entrada.Placa = "GBA-1320";
                entrada.AsignarFactorConversion(2.2M);
                entrada.AsignarPesoBruto(neto + 500);
                var salida = new Ixmezo.Negocio.Inventario.PesoBascula(bascula, Modo.Modificar);
                salida.Buscar(Ixmezo.Negocio.Inventario.PesosBascula.Get().Guardar(entrada));
                salida.AsignarTara(500);
                tickets.Add(Ixmezo.Negocio.Inventario.PesosBascula.Get().Consultar(Ixmezo.Negocio.Inventario.PesosBascula.Get().Guardar(salida))[0]);
            }
            const string otra = Empresa + "_b";
            NegocioSistemaTests.Bases.Crear(Sistema + "_b", otra);
            InventarioTests.Ejecutar("INSERT INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Activo) VALUES (9, 1, 'P-OTRA', 'ARROZ DE OTRA', 'S');" +
                "INSERT INTO PesoBascula (Serie, Numero, ProductoId, PesoNeto, Quintales) VALUES ('" + tickets[0].Serie + "', 1, 9, 1000, 22);", otra);
            tickets.Add(new Ixmezo.Entidades.PesoBascula { Serie = tickets[0].Serie, Numero = 1 });
            string aplicacion = Variables.PathAplicacion, carpeta = Path.Combine(Path.GetTempPath(), "t_i30_bascula");
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(Path.Combine(carpeta, "PesoBascula.xml"), "<perfil />");
            File.WriteAllText(Path.Combine(carpeta, "EmpresasPesoBascula.xml"), "<Empresas><Empresa><Identificacion>" + Variables.Empresa.Identificacion + "</Identificacion><Nombre>ESTA</Nombre><Basedatos>" + Empresa +
                "</Basedatos></Empresa><Empresa><Identificacion>0990000009001</Identificacion><Nombre>OTRA</Nombre><Basedatos>" + Empresa + "</Basedatos></Empresa>" +
                "<Empresa><Identificacion>0990000010001</Identificacion><Nombre>TERCERA</Nombre><Basedatos>" + otra + "</Basedatos></Empresa></Empresas>");
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Form pantalla = null;
            var mensajes = new List<string>();
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProductoKG(1, Modo.Agregar, 1, 1, 1, 1, 1); pantalla.Show(); }));
            using (pantalla)
            {
                Action<string, object[]> llamar = (metodo, valores) => pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, valores.Select(v => v.GetType()).ToArray(), null).Invoke(pantalla, valores);
                SistemaSeguridadTests.Responder(() =>
                {
                    llamar("BuscarTercero", new object[] { Proveedor.ToString(), 0 });
                    VentasTests.Teclear(pantalla, 0, "grcCodigo", "P002");
                    VentasTests.Teclear(pantalla, 0, "grcPrecioUnitario", "0.50");
                }, (Action<Ixmezo.Winforms.Sistema.frmEdicionDatosContactoTercero>)(contacto => Control<Ixmezo.Winforms.Controles.Button>(contacto, "btnGuardar").PerformClick()));
                for (int empresa = 0; empresa < tickets.Count; empresa++)
                {
                    Variables.PathAplicacion = carpeta;
                    try
                    {
                        mensajes.AddRange(SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuAgregarPesoBascula").PerformClick(), (Ixmezo.Winforms.frmBusquedaPesosBascula busqueda) =>
                        {
                            Control<ComboBox>(busqueda, "cboEmpresas").SelectedIndex = empresa;
                            Control<System.Windows.Forms.Control>(busqueda, "txtSerie").Text = tickets[empresa].Serie;
                            var numero = Control<System.Windows.Forms.Control>(busqueda, "txtNumero");
                            numero.Text = tickets[empresa].Numero.ToString();
                            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(numero, new object[] { new KeyEventArgs(Keys.Return) });
                            if (busqueda.Visible) Control<Ixmezo.Winforms.Controles.Button>(busqueda, "btnAceptar").PerformClick();
                        }));
                    }
                    finally
                    {
                        Variables.PathAplicacion = aplicacion;
                    }
                }
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA DE PESOS DE BASCULA";
                mensajes.AddRange(SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("7730", null), (Form impresion) => { }));
            }
            Assert.True(Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra")) > ultima, string.Join(" | ", mensajes));
            Assert.Contains("Producto [P-OTRA] no existe en esta empresa.", mensajes);
            Assert.Equal(2, mensajes.Count(m => m.Contains("se encontrado satisfactoriamente")));
            Assert.Equal(tickets[0].Numero + ":22.00|" + tickets[1].Numero + ":44.00", Valor("SELECT GROUP_CONCAT(p.Referencia, ':', ROUND(p.CantidadNeta, 2) ORDER BY p.DetallePesoCompraId SEPARATOR '|') " +
                "FROM DetallePesoCompra p JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId > " + ultima));
        }

        /// <summary>
        /// Where the suppliers' farms are managed, the screen asks for the farm among the supplier's
        /// own, and the purchase keeps the farm chosen.
        /// </summary>
        [Fact]
        public void LaCompraPorPesoGuardaLaFincaDelProveedorElegida()
        {
            Ejecutar("REPLACE INTO Finca (FincaId, Codigo, Nombre) VALUES (11, 'F11', 'FINCA DE PRUEBA'); " +
                "REPLACE INTO Finca_TerceroProveedor (Finca_TerceroProveedorId, FincaId, TerceroProveedorId) VALUES (11, 11, 1); " +
                "UPDATE Parametro SET Gestionar_Fincas_Proveedores = 'S'");
            try
            {
                int compraId = GuardarCompraPorPeso("7712", (Action<Ixmezo.Winforms.Compras.frmEdicionDatosFincaCompra>)(finca =>
                    Control<Ixmezo.Winforms.Controles.Button>(finca, "btnAceptar").PerformClick()));
                Assert.Equal(11, Convert.ToInt32(Valor("SELECT FincaId FROM Compra_Finca WHERE CompraId = " + compraId)));
            }
            finally
            {
                Ejecutar("UPDATE Parametro SET Gestionar_Fincas_Proveedores = 'N'");
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            }
        }

        /// <summary>
        /// A purchase of the untaxed product by weight at the price given, as the weight windows
        /// start it (discounts per unit, weighed lines).
        /// </summary>
        static Compra CompraPorPeso(decimal precio)
        {
            var compra = new Compra(1, 1, Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra.Unitario);
            compra.AsignarDetallePesoProducto(true);
            compra.AsignarProducto(0, System.DateTime.Today, Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo("P002", 1).Single());
            compra.AsignarPrecioUnitario(0, precio);
            return compra;
        }

        static Ixmezo.Entidades.Parametro Redondeo(string modo, int decimales)
        {
            return new Ixmezo.Entidades.Parametro { Modo_Redondeo_Peso_Neto_Calculo_Total = modo, Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total = decimales };
        }

        /// <summary>
        /// The four discounts are taken on the weight after tare: 100 kg less 0.5 of tare and 1.5% in
        /// all leaves 98.0075 kg, which the setting rounds (98.01) or else truncates (98.00); the line
        /// buys the net weight at its price.
        /// </summary>
        [Fact]
        public void ElPesoNetoDescuentaSobreLaTaraYSeRedondeaOSeTruncaSegunElParametro()
        {
            var netos = new List<decimal>();
            foreach (Ixmezo.Entidades.Parametro parametros in new[] { Redondeo("REDONDEAR", 2), Redondeo("TRUNCAR", 2) })
            {
                Compra compra = CompraPorPeso(2.00M);
                compra.AgregarDetallePeso(parametros, Exento, "NP-1", 100.00M, 0.50M, 0.50M, 0.50M, 0.25M, 0.25M);
                Ixmezo.Entidades.DetallePesoCompra peso = compra.Detalle[0].DetallePesoCompra.Single();
                Assert.Equal(new[] { 0.4975M, 0.4975M, 0.24875M, 0.24875M }, new[] { peso.CantidadImpuresas, peso.CantidadHumedad, peso.CantidadFermentacion, peso.CantidadVarios });
                Assert.Equal(peso.CantidadNeta, compra.Detalle[0].Cantidad);
                Assert.Equal(Math.Round(peso.CantidadNeta * 2.00M, 2), peso.Total);
                netos.Add(peso.CantidadNeta);
            }
            Assert.Equal(new[] { 98.01M, 98.00M }, netos);
        }

        /// <summary>
        /// The surcharge typed for a line is paid on its weighings as a prize only: 100 kg bought at
        /// 1.00 with 0.10 of surcharge total 100.00 with the prize and 90.00 without.
        /// </summary>
        [Fact]
        public void ElRecargoDeLaLineaSePagaSoloComoPremio()
        {
            var totales = new List<decimal>();
            foreach (bool premio in new[] { true, false })
            {
                Compra compra = CompraPorPeso(1.00M);
                compra.AsignarMontoRercargo(0, 0.10M);
                compra.AgregarDetallePeso(Redondeo("REDONDEAR", 2), 0, Exento, "NP-1", 100.00M, 0, 0, 0, 0, 0, premio);
                totales.Add(compra.Detalle[0].DetallePesoCompra.Single().Total);
            }
            Assert.Equal(new[] { 100.00M, 90.00M }, totales);
        }

        /// <summary>
        /// Where quotas are worked out, the notice of a supplier's quota gives what it has left in the
        /// purchase's group this year, and warns when it has none left or none registered.
        /// </summary>
        [Fact]
        public void ElAvisoDeCupoDaLoQueLeQuedaAlProveedorEnSuGrupo()
        {
            Ejecutar("REPLACE INTO Cupo_TerceroProveedor (Cupo_TerceroProveedorId, EjercicioContableId, GrupoTerceroId, TerceroProveedorId, CupoMaximoCompra, CupoDisponible, FechaDesde, FechaHasta) " +
                "VALUES (1101, 1, 1101, 1101, 1000, 250, CURDATE(), CURDATE()), (1102, 1, 1102, 1101, 1000, 0, CURDATE(), CURDATE())");
            string calcular = Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor;
            Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor = "S";
            try
            {
                var avisos = new List<(decimal, string)>();
                foreach (int grupo in new[] { 1101, 1102, 1103 })
                {
                    var compra = new Compra(1, 0) { TerceroProveedor = new Ixmezo.Entidades.TerceroProveedor { TerceroProveedorId = 1101 }, GrupoTerceroId = grupo };
                    decimal cupo = -1;
                    string aviso = Compras.Get().ValidacionInformativaCupoProveedores(compra, ref cupo);
                    avisos.Add((cupo, aviso.Split(' ').Take(5).Aggregate((a, b) => a + " " + b)));
                }
                Assert.Equal(new[] { (250M, ""), (0M, "El proveedor ya no tiene"), (0M, "El proveedor no tiene cupo") }, avisos);
            }
            finally
            {
                Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor = calcular;
            }
        }

        /// <summary>
        /// Each weigh note adds its net weight to the line, and removing one leaves the line with the
        /// weight of the others.
        /// </summary>
        [Fact]
        public void LasNotasDePesoSumanSuPesoNetoALaLineaYQuitarUnaLoResta()
        {
            Compra compra = CompraPorPeso(1.00M);
            compra.AgregarDetallePeso(Redondeo("REDONDEAR", 2), Exento, "NP-1", 500.00M, 20.00M, 0, 0, 0, 0);
            compra.AgregarDetallePeso(Redondeo("REDONDEAR", 2), Exento, "NP-2", 300.00M, 0, 10.00M, 0, 0, 0);
            Assert.Equal(750.00M, compra.Detalle[0].Cantidad);
            compra.EliminarDetallePeso(0, 0);
            Assert.Equal(270.00M, compra.Detalle[0].Cantidad);
            Assert.Equal(270.00M, compra.Total);
        }

        /// <summary>
        /// A weigh note with no number, no gross weight, no price or a negative discount is refused
        /// with its message, and the line keeps no weighing.
        /// </summary>
        [Fact]
        public void UnaNotaDePesoIncompletaSeRechaza()
        {
            var casos = new (decimal precio, string referencia, decimal bruto, decimal humedad, string mensaje)[]
            {
                (1.00M, "", 100.00M, 0, "Ingrese el número de la nota de peso."),
                (1.00M, "NP-1", 0, 0, "Ingrese el peso bruto."),
                (0, "NP-1", 100.00M, 0, "Ingrese el precio de compra."),
                (1.00M, "NP-1", 100.00M, -1.00M, "El porcentaje de humedad debe ser mayor a cero.")
            };
            foreach (var caso in casos)
            {
                Compra compra = CompraPorPeso(caso.precio);
                NegocioException error = Assert.Throws<NegocioException>(() => compra.AgregarDetallePeso(Redondeo("REDONDEAR", 2), Exento, caso.referencia, caso.bruto, 0, 0, caso.humedad, 0, 0));
                Assert.Equal(caso.mensaje, error.Message);
                Assert.Empty(compra.Detalle[0].DetallePesoCompra);
            }
        }
    }
}
