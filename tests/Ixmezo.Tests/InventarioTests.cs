using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using MySql.Data.MySqlClient;
using Xunit;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The rules of the Inventario module through the business layer (018), as its screens join
    /// it, on databases of their own with the seeded user's session: stock and average cost after
    /// receipts, issues, transfers and transformations, annulment and restore, and the
    /// weighbridge ticket.
    /// </summary>
    public class InventarioTests : IClassFixture<InventarioTests.Bases>, IDisposable
    {
        internal const string Sistema = "t_m13_root";
        internal const string Empresa = "t_m13_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar("INSERT INTO Bodega (BodegaId, EstablecimientoId, Codigo, Nombre) VALUES (2, 1, '002', 'BODEGA SECUNDARIA');" + Tercero1 +
                    "INSERT INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, CostoPredeterminado, UnidadesBulto, Activo) VALUES " +
                    "(1, 1, 'P1', 'MAIZ', 'Fisico', 'N', 'N', 'P', 1, 'S'), (2, 1, 'P2', 'BALANCEADO', 'Fisico', 'N', 'N', 'P', 1, 'S'), (3, 1, 'P3', 'ARROZ', 'Fisico', 'N', 'N', 'P', 1, 'S'), " +
                    "(4, 1, 'P4', 'ARROZ EN CASCARA', 'Fisico', 'N', 'N', 'P', 1, 'S'), (5, 1, 'P5', 'ARROZ PILADO', 'Fisico', 'N', 'N', 'P', 1, 'S'), " +
                    "(6, 1, 'P6', 'SAL', 'Fisico', 'N', 'N', 'P', 1, 'S'), (7, 1, 'P7', 'AZUCAR', 'Fisico', 'N', 'N', 'P', 1, 'S'), " +
                    "(8, 1, 'P8', 'TRIGO', 'Fisico', 'N', 'N', 'P', 1, 'S'), (9, 1, 'P9', 'HARINA', 'Fisico', 'N', 'N', 'P', 1, 'S'), (10, 1, 'P10', 'CELULAR', 'Fisico', 'S', 'N', 'P', 1, 'S'), " +
                    "(11, 1, 'P11', 'AVENA', 'Fisico', 'N', 'N', 'P', 1, 'S'), (12, 1, 'P12', 'CEBADA', 'Fisico', 'N', 'S', 'P', 1, 'S'), (13, 1, 'P13', 'SOYA', 'Fisico', 'N', 'N', 'P', 1, 'S');" +
                    "INSERT INTO ValorToleranciaArroz (ValorToleranciaArrozId, Codigo, Nombre, Humedad, Impurezas, LibrasBulto) VALUES (1, '001', 'PILADORA', 14, 2, 200);");
            }
        }

        const string Tercero1 = "INSERT INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Proveedor, Cliente, Activo) VALUES (1, 2, '1', '0912345678', 'PROVEEDOR DE PRUEBA', 'S', 'S', 'S');";

        internal static void Ejecutar(string sql, string baseDatos = Empresa)
        {
            using (var conexion = BaseDatosTests.Abrir(baseDatos))
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
        }

        public InventarioTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single(e => e.BaseDatos == Empresa);
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static Ixmezo.Clases.Productos Producto(int productoId)
        {
            Ixmezo.Entidades.Producto p = Ixmezo.Datos.Sistema.Productos.Get().Consultar(productoId)[0];
            return new Ixmezo.Clases.Productos { ProductoId = p.ProductoId, Codigo = p.Codigo, Nombre = p.Nombre, Genero = p.Genero, UnidadMedidaId = p.UnidadMedidaId,
                GestionarSeries = p.GestionarSeries, GestionarStockGlobal = p.GestionarStockGlobal, CostoPredeterminado = p.CostoPredeterminado, UnidadesBulto = p.UnidadesBulto };
        }

        internal static decimal Stock(int bodegaId, int productoId)
        {
            return Ixmezo.Negocio.Sistema.Productos.Get().Stock(bodegaId, productoId, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
        }

        static decimal Costo(int bodegaId, int productoId)
        {
            return Ixmezo.Negocio.Sistema.Productos.Get().CostoPromedio(bodegaId, productoId, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
        }

        /// <summary>
        /// An other-receipt as frmEdicionOtrosIngresos fills and saves it; a quantity of 0 keeps
        /// the one the line took with its product (one a serial).
        /// </summary>
        internal static int Ingresar(int bodegaId, int productoId, decimal cantidad, decimal costo, bool contabilizar = false, System.DateTime? fecha = null)
        {
            System.DateTime emision = fecha ?? Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            var ingreso = new OtroIngreso(default(Modo));
            ingreso.AsignarModo(Modo.Agregar);
            ingreso.AsignarTercero(1);
            ingreso.AsignarProducto(0, emision, bodegaId, Producto(productoId));
            if (cantidad > 0) ingreso.AsignarCantidad(0, cantidad);
            ingreso.AsignarCostoUnitario(0, costo);
            ingreso.AsignarPuntoEmision(Variables.PuntoEmision.PuntoEmisionId);
            ingreso.AsignarMotivoMovimientoInventario(1);
            ingreso.AsignarBodega(bodegaId);
            ingreso.AsignarBodegaOrigen(bodegaId);
            ingreso.AsignarFechaEmision(emision);
            ingreso.AsignarConcepto("AJUSTE");
            ingreso.AsignarNotas("");
            ingreso.AsignarContabilizar(contabilizar);
            ingreso.Procesar();
            return OtrosIngresos.Get().Guardar(ingreso);
        }

        static OtroEgreso Egreso(int bodegaId, int productoId, decimal cantidad, bool contabilizar = false)
        {
            var egreso = new OtroEgreso(0);
            egreso.AsignarModo(Modo.Agregar);
            egreso.AsignarTercero(1);
            egreso.AsignarProducto(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), bodegaId, Producto(productoId));
            egreso.AsignarCantidad(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), bodegaId, cantidad);
            egreso.AsignarPuntoEmision(Variables.PuntoEmision.PuntoEmisionId);
            egreso.AsignarMotivoMovimientoInventario(1);
            egreso.AsignarBodega(bodegaId);
            egreso.AsignarBodegaDestino(bodegaId);
            egreso.AsignarFechaEmision(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
            egreso.AsignarConcepto("CONSUMO");
            egreso.AsignarNotas("");
            egreso.AsignarContabilizar(contabilizar);
            egreso.Procesar();
            return egreso;
        }

        /// <summary>
        /// Two receipts put the product in stock at their weighted average cost, an issue takes it
        /// out at that cost, and annulling the first receipt takes its units out of stock until it
        /// is restored.
        /// </summary>
        [Fact]
        public void RecibirYEgresarLlevanElStockYElCostoPromedio()
        {
            int primero = Ingresar(1, 1, 10, 2.00M);
            Ingresar(1, 1, 10, 4.00M);
            Assert.Equal(20M, Stock(1, 1));
            Assert.Equal(3.00M, Costo(1, 1));

            OtroEgreso egreso = Egreso(1, 1, 5);
            Assert.Equal(3.00M, egreso.Detalle[0].CostoUnitario);
            int egresoId = OtrosEgresos.Get().Guardar(egreso);
            Assert.Equal(15M, Stock(1, 1));
            Assert.Equal(3.00M, Costo(1, 1));
            Assert.Equal(15.00M, Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(egresoId)[0].Total);
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                Assert.Equal("10.00 5.00", new MySqlCommand("SELECT CONCAT((SELECT ROUND(CantidadBultos, 2) FROM DetalleOtrosIngresos WHERE OtrosIngresosId = " + primero + "), ' ', (SELECT ROUND(CantidadBultos, 2) FROM DetalleOtrosEgresos WHERE OtrosEgresosId = " + egresoId + "))", conexion).ExecuteScalar());

            OtrosIngresos.Get().Anular(primero, "ERROR DE DIGITACION");
            Assert.Equal(5M, Stock(1, 1));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, OtrosIngresos.Get().Consultar(primero)[0].EstadoDocumentoId);
            OtrosIngresos.Get().Restaurar(primero, "DOCUMENTO VALIDO");
            Assert.Equal(15M, Stock(1, 1));
        }

        /// <summary>
        /// An issue above the stock of the warehouse is refused, both when the quantity is typed
        /// and when the document is saved. The stock is the one up to the date, a receipt
        /// dated after it left out; a product whose stock is global counts every warehouse's.
        /// </summary>
        [Fact]
        public void NoSeEgresaMasQueElStock()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), ayer = hoy.AddDays(-1);
            Ingresar(1, 2, 3, 1.00M);
            var egreso = new OtroEgreso(0);
            egreso.AsignarProducto(0, hoy, 1, Producto(2));
            Assert.Throws<NegocioException>(() => egreso.AsignarCantidad(0, hoy, 1, Stock(1, 2) + 1));
            Assert.Contains(egreso.Verificar(), e => e.Contains("stock"));

            Ingresar(1, 11, 5, 1.00M, false, hoy.AddDays(-2));
            Ingresar(1, 11, 5, 1.00M);
            var anterior = new OtroEgreso(0);
            anterior.AsignarProducto(0, ayer, 1, Producto(11));
            Assert.Throws<NegocioException>(() => anterior.AsignarCantidad(0, ayer, 1, 6));
            anterior.AsignarCantidad(0, ayer, 1, 5);

            Ingresar(1, 12, 3, 1.00M);
            Ingresar(2, 12, 4, 1.00M);
            var global = new OtroEgreso(0);
            global.AsignarProducto(0, hoy, 1, Producto(12));
            global.AsignarCantidad(0, hoy, 1, 7);
            Assert.Throws<NegocioException>(() => global.AsignarCantidad(0, hoy, 1, 8));
        }

        /// <summary>
        /// A receipt of a product managed by serials takes one unit per serial typed in the series
        /// entry, and each serial's movements list the receipt.
        /// </summary>
        [Fact]
        public void ElIngresoDeSeriesEntraUnaUnidadPorSerieYMuestraSuMovimiento()
        {
            decimal antes = Stock(1, 10);
            int ingreso = 0;
            SistemaSeguridadTests.Responder(() => ingreso = Ingresar(1, 10, 0, 80.00M), (Ixmezo.Negocio.Inventario.Winforms.frmEdicionIngresoSeriesProducto series) =>
            {
                // The rows typed go into the list behind the grid, unbound here so that Mono's grid
                // does not move its cell while they are added.
                Campo<DataGridView>(series, "grdDetalle").DataSource = null;
                var lista = Campo<System.ComponentModel.BindingList<Ixmezo.Clases.DetalleSeriesProductos>>(series, "_Series");
                lista.Add(new Ixmezo.Clases.DetalleSeriesProductos { Serie = "IMEI-" + antes + "-A" });
                lista.Add(new Ixmezo.Clases.DetalleSeriesProductos { Serie = "IMEI-" + antes + "-B" });
                lista.Add(new Ixmezo.Clases.DetalleSeriesProductos { Serie = " " });
                series.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.Equal(antes + 2, Stock(1, 10));
            int serie;
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                serie = Convert.ToInt32(new MySqlCommand("SELECT SerieProductoId FROM SerieProducto WHERE Serie = 'IMEI-" + antes + "-B'", conexion).ExecuteScalar());
            using (var movimientos = new Ixmezo.Winforms.Inventario.frmConsultaMovimientosSerieProducto(serie))
                Assert.Equal(ingreso, Campo<System.Collections.Generic.List<Ixmezo.Clases.MovimientoSerieProducto>>(movimientos, "_Detalle").Single().ComprobanteId);
        }

        /// <summary>
        /// A transfer issues from the origin and receives the same units at the same cost in the
        /// destination, and links both documents; set not to be posted, its receipt is not posted.
        /// </summary>
        [Fact]
        public void LaTransferenciaMueveElStockAlCostoDeOrigen()
        {
            Ingresar(1, 3, 10, 6.00M);
            decimal origen = Stock(1, 3);
            var transferencia = new TransferenciaProducto();
            transferencia.AsignarModo(Modo.Agregar);
            transferencia.AsignarTercero(1);
            transferencia.AsignarBodegaOrigen(1);
            transferencia.OtroEgreso.AsignarProducto(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), 1, Producto(3));
            transferencia.OtroEgreso.AsignarCantidad(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), 1, 4);
            transferencia.AsignarPuntoEmision(Variables.PuntoEmision.PuntoEmisionId);
            transferencia.AsignarMotivoMovimientoInventario(2);
            transferencia.AsignarBodegaDestino(2);
            transferencia.AsignarFechaEmision(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
            transferencia.AsignarConcepto("REPOSICION");
            transferencia.AsignarContabilizar(false);
            transferencia.AsignarNotas("");
            transferencia.Procesar();
            int[] ids = TransferenciasProductos.Get().Guardar(transferencia);

            Assert.Equal(origen - 4, Stock(1, 3));
            Assert.Equal(4M, Stock(2, 3));
            Assert.Equal(Costo(1, 3), Costo(2, 3));
            Ixmezo.Entidades.TransferenciaProducto guardada = TransferenciasProductos.Get().Consultar(ids[0])[0];
            Assert.Equal(new[] { ids[1], ids[2] }, new[] { guardada.OtrosEgresosId, guardada.OtrosIngresosId });
            Assert.Empty(Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(ids[2]));
        }

        /// <summary>
        /// A transformation issues what it consumes at its average cost and receives the product
        /// made carrying that whole cost.
        /// </summary>
        [Fact]
        public void LaTransformacionPasaElCostoConsumidoAlProductoElaborado()
        {
            Ingresar(1, 4, 10, 5.00M);
            Transformar(1, 4, 4, 5, 2);

            Assert.Equal(6M, Stock(1, 4));
            Assert.Equal(2M, Stock(1, 5));
            Assert.Equal(10.00M, Costo(1, 5));
        }

        /// <summary>
        /// Saves, through the business layer, the transformation in one warehouse of a quantity of
        /// one product consumed into a quantity of another made.
        /// </summary>
        static TransformacionProducto Transformar(int bodegaId, int consumidoId, decimal consumido, int elaboradoId, decimal elaborado)
        {
            var transformacion = new TransformacionProducto();
            transformacion.AsignarModo(Modo.Agregar);
            transformacion.AsignarTercero(1);
            transformacion.AsignarPuntoEmision(Variables.PuntoEmision.PuntoEmisionId);
            transformacion.AsignarMotiovMovimientoInventario(1);
            transformacion.AsignarBodegaOrigen(bodegaId);
            transformacion.AsignarBodegaDestino(bodegaId);
            transformacion.AsignarFechaEmision(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
            transformacion.AsignarConcepto("PILADO");
            transformacion.AsignarNotas("");
            transformacion.AsignarContabilizar(false);
            transformacion.AsignarProductoEgreso(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), bodegaId, Producto(consumidoId));
            transformacion.AsignarCantidadEgreso(0, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha(), bodegaId, consumido);
            transformacion.AsignarProductoIngreso(elaboradoId);
            transformacion.AsignarCantidadIngreso(elaborado);
            transformacion.Procesar();
            TransformacionesProductos.Get().Agregar(transformacion);
            return transformacion;
        }

        /// <summary>
        /// A transformation into several products shares the cost consumed among them by
        /// quantity, the last one taking the cents the rounding leaves; where the totals typed are
        /// to be checked, totals that do not add up to the cost consumed are refused.
        /// </summary>
        [Fact]
        public void LaTransformacionEnVariosProductosRepartePorCantidad()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Ingresar(1, 13, 1, 10.00M);
            var transformacion = new TransformacionProducto();
            transformacion.AsignarModo(Modo.Agregar);
            transformacion.AsignarMultiplesPoductosIngresos(true);
            transformacion.AsignarBodegaOrigen(1);
            transformacion.AsignarBodegaDestino(1);
            transformacion.AsignarProductoEgreso(0, hoy, 1, Producto(13));
            transformacion.AsignarCantidadEgreso(0, hoy, 1, 1);
            transformacion.AsignarProductoIngreso(5, hoy, 1, 1);
            transformacion.AsignarProductoIngreso(9, hoy, 1, 2);
            transformacion.Procesar();
            Assert.Equal(new[] { 3.33M, 6.67M }, transformacion.OtroIngreso.Detalle.Where(d => d.Seleccionado).Select(d => d.Total.Value));

            transformacion.AsignarValidarTotalDetalleIngreso(true);
            transformacion.OtroIngreso.Detalle.First(d => d.Seleccionado).Total = 3.00M;
            Assert.Throws<NegocioException>(() => transformacion.Procesar());
        }

        /// <summary>
        /// A transformation by purchase lines takes in the lines of the purchases issued at a point
        /// between two dates, leaves out those ticked to be left out, and keeps the rest with it.
        /// </summary>
        [Fact]
        public void LaTransformacionPorComprasGuardaLasLineasDeCompraQueToma()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            int punto = Variables.PuntoEmision.PuntoEmisionId;
            Ejecutar("REPLACE INTO Compra (CompraId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, Gasto) VALUES " +
                "(9001, " + punto + ", 1, 1, 1, CURDATE(), CURDATE(), '001001', 9001, 'N'), (9002, " + punto + ", 1, 1, 1, CURDATE(), CURDATE(), '001001', 9002, 'N');" +
                "REPLACE INTO DetalleCompra (DetalleCompraId, CompraId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total, Genero) VALUES " +
                "(9001, 9001, 4, 1, 10, 5, 50, 'FISICO'), (9002, 9002, 4, 1, 2, 5, 10, 'FISICO');");
            Ingresar(1, 8, 5, 2.00M);
            var transformacion = new TransformacionProducto();
            transformacion.AsignarModo(Modo.Agregar);
            transformacion.AsignarTercero(1);
            transformacion.AsignarPuntoEmision(punto);
            transformacion.AsignarMotiovMovimientoInventario(1);
            transformacion.AsignarBodegaOrigen(1);
            transformacion.AsignarBodegaDestino(1);
            transformacion.AsignarFechaEmision(hoy);
            transformacion.AsignarConcepto("PILADO");
            transformacion.AsignarNotas("");
            transformacion.AsignarContabilizar(false);
            transformacion.AsignarProductoEgreso(0, hoy, 1, Producto(8));
            transformacion.AsignarCantidadEgreso(0, hoy, 1, 1);
            transformacion.AsignarProductoIngreso(9);
            transformacion.AsignarCantidadIngreso(1);
            transformacion.AgregarCompra(punto, 1, hoy, hoy);
            Assert.Equal(new[] { 9001, 9002 }, transformacion.DetalleCompras.Select(c => c.DetalleCompraId).OrderBy(i => i));
            transformacion.DetalleCompras.Single(c => c.DetalleCompraId == 9001).Seleccionado = false;
            transformacion.EliminarCompras(transformacion.DetalleCompras);
            transformacion.Procesar();
            int[] ids = TransformacionesProductos.Get().Agregar(transformacion, true);

            var guardada = new TransformacionProducto();
            Assert.True(guardada.Buscar(ids[0]));
            Assert.Equal(50M, guardada.DetalleCompras.Single(c => c.DetalleCompraId == 9001).Total);
        }

        /// <summary>
        /// The seeded weighbridge scale.
        /// </summary>
        static Ixmezo.Entidades.Bascula Bascula()
        {
            return Ixmezo.Datos.Async.Sistema.Basculas.Get().Consultar(1)[0];
        }

        /// <summary>
        /// A ticket saved at the first weighing has no net weight; the second weighing completes
        /// it: net weight after tare, pounds and quintals by the factor, less impurities,
        /// humidity and the sacks' tare, at the price per quintal. A tare above the gross weight
        /// is refused.
        /// </summary>
        [Fact]
        public void ElPesoNetoDescuentaTaraImpurezasHumedadYSacos()
        {
            var entrada = new PesoBascula(Bascula(), Modo.Agregar);
            entrada.AsignarTercero(1);
            entrada.AsignarProducto(3);
            entrada.Placa = "GBA-1234";
            entrada.AsignarPesoBruto(12000);
            Assert.Equal(0M, entrada.PesoNeto);
            int id = PesosBascula.Get().Guardar(entrada);

            var salida = new PesoBascula(Bascula(), Modo.Modificar);
            Assert.True(salida.Buscar(id));
            Assert.Throws<NegocioException>(() => salida.AsignarTara(13000));
            salida.AsignarTara(2000);
            salida.AsignarFactorConversion(2.2M);
            salida.AsignarPorcentajeImpurezas(2);
            salida.AsignarPorcentajeHumedad(5);
            salida.AsignarTaraSacos(1);
            salida.AsignarPrecioUnitario(30);
            PesosBascula.Get().Guardar(salida);

            Ixmezo.Entidades.PesoBascula guardado = PesosBascula.Get().Consultar(id)[0];
            Assert.Equal(10000M, guardado.PesoNeto);
            Assert.Equal(220M, guardado.Quintales);
            Assert.Equal(203.60M, guardado.TotalQuintales);
            Assert.Equal(6108.00M, guardado.Total);
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.EDITADO, guardado.EstadoDocumentoId);
        }

        /// <summary>
        /// Rice is discounted only for what exceeds its tolerances, and the exceeded ones are
        /// flagged.
        /// </summary>
        [Fact]
        public void ElArrozDescuentaSoloElExcesoSobreLaTolerancia()
        {
            var peso = new PesoBasculaArroz(Bascula(), Modo.Agregar);
            peso.AsignarValorToleranciaArroz(1);
            peso.AsignarPesoBruto(11000);
            peso.AsignarTara(1000);
            peso.AsignarPorcentajeHumedad(20);
            peso.AsignarPorcentajeImpurezas(1);
            Assert.Equal(100M, peso.Quintales);
            Assert.Equal(6M, peso.Merma);
            Assert.Equal(94M, peso.TotalQuintales);
            Assert.True(peso.ErrorHumedad);
            Assert.False(peso.ErrorImpurezas);
        }

        /// <summary>
        /// The cost-of-sales window sums what the documents of a day carry into stock and what the
        /// kardex holds for them: a receipt of the day adds its total to both, and the two agree.
        /// </summary>
        [Fact]
        public void ElResumenDelCostoDeVentaSumaLosIngresosDelDiaEnDocumentosYKardex()
        {
            using (var formulario = new Ixmezo.Winforms.Inventario.frmConsultaCostoVentaDetallado())
            {
                formulario.Show();
                // The worker reads the dates in its thread's culture: the first of January reads alike in any.
                System.DateTime dia = new System.DateTime(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year, 1, 1);
                Campo<Control>(formulario, "txtFechaDesde").Text = dia.ToString("dd/MM/yyyy");
                Campo<Control>(formulario, "txtFechaHasta").Text = dia.ToString("dd/MM/yyyy");
                Func<string, decimal> resumen = nombre => Convert.ToDecimal(Campo<Control>(formulario, nombre).Text);
                // The summary's worker runs its work and then its completion, here on the test's thread:
                // a completion posted from the worker's thread is delivered by no message loop in a test run.
                var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                System.Reflection.FieldInfo proceso = formulario.GetType().GetField("Proceso", privado);
                Action resumir = () =>
                {
                    proceso.SetValue(formulario, Enum.Parse(proceso.FieldType, "RESUMEN"));
                    formulario.GetType().GetMethod("bgwWorker_DoWork", privado).Invoke(formulario, new object[] { formulario, new System.ComponentModel.DoWorkEventArgs(null) });
                    formulario.GetType().GetMethod("bgwWorker_RunWorkerCompleted", privado).Invoke(formulario, new object[] { formulario, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false) });
                };
                resumir();
                decimal antes = resumen("txtInventarioOtrosIngresos");
                Ingresar(1, 7, 4, 3.00M, false, dia);
                resumir();
                Assert.Equal(antes + 12.00M, resumen("txtInventarioOtrosIngresos"));
                Assert.Equal(0M, resumen("__txtInventarioKardexOtrosIngresos"));

                // Over two days, the stock at the end takes in a receipt of the second day.
                Campo<Control>(formulario, "txtFechaHasta").Text = dia.AddDays(1).ToString("dd/MM/yyyy");
                resumir();
                decimal balance = resumen("txtInventarioBalance");
                Ingresar(1, 7, 2, 3.00M, false, dia.AddDays(1));
                resumir();
                Assert.Equal(balance + 6.00M, resumen("txtInventarioBalance"));
            }
        }

        /// <summary>
        /// Shows a screen and runs an action on it, answering its message boxes and closing the
        /// windows it opens (the printing of the document saved).
        /// </summary>
        static System.Collections.Generic.List<string> Operar(Form pantalla, Action accion)
        {
            pantalla.Show();
            return SistemaSeguridadTests.Responder(accion, (Action<Form>)(v => { }));
        }

        /// <summary>
        /// The weighing out on a screen opened for the exit: the ticket found by its series and
        /// number, the tare typed and saved.
        /// </summary>
        static System.Collections.Generic.List<string> Salida(Form pantalla, Ixmezo.Entidades.PesoBascula ticket, string tara)
        {
            return Operar(pantalla, () =>
            {
                Campo<Control>(pantalla, "txtSerie").Text = ticket.Serie;
                Control numero = Campo<Control>(pantalla, "txtNumero");
                numero.Text = ticket.Numero.ToString();
                Llamar(pantalla, "txtNumero_KeyDown", numero, new KeyEventArgs(Keys.Return));
                Campo<Control>(pantalla, "txtTara").Text = tara;
                Campo<Button>(pantalla, "btnGuardar").PerformClick();
            });
        }

        /// <summary>
        /// Types a weight into a box of a screen as the user corrects it: the box in focus is
        /// emptied first, then the value typed.
        /// </summary>
        static void Corregir(Form pantalla, string caja, string texto)
        {
            Control control = Campo<Control>(pantalla, caja);
            control.Focus();
            control.Text = "";
            control.Text = texto;
        }

        static void Llamar(object pantalla, string metodo, params object[] argumentos)
        {
            Type tipo = pantalla.GetType();
            var miembros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;
            while (tipo.GetMethod(metodo, miembros) == null) tipo = tipo.BaseType;
            tipo.GetMethod(metodo, miembros).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Types the supplier's identification and presses Enter, as the document screens look it up.
        /// </summary>
        static void Tercero(Form pantalla)
        {
            Control identificacion = Campo<Control>(pantalla, "txtIdentificacion");
            identificacion.Text = "0912345678";
            Llamar(pantalla, "txtIdentificacion_KeyDown", identificacion, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Fills a transformation screen with the supplier, the second warehouse as origin and
        /// destination, and the code of the product consumed with its quantity typed in its grid.
        /// </summary>
        static void Consumir(Form pantalla, int productoId, decimal cantidad)
        {
            Tercero(pantalla);
            Campo<ComboBox>(pantalla, "cboBodegas").SelectedValue = 2;
            Campo<ComboBox>(pantalla, "cboBodegaIngreso").SelectedValue = 2;
            VentasTests.Teclear(pantalla, 0, "grcCodigo", "P" + productoId);
            VentasTests.Teclear(pantalla, 0, "grcCantidad", cantidad.ToString());
        }

        /// <summary>
        /// The other-receipt screen (Ctrl+I) saves the lines typed into the warehouse chosen.
        /// </summary>
        [Fact]
        public void ElIngresoDeLaPantallaEntraAlStock()
        {
            decimal antes = Stock(2, 8);
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos(Modo.Agregar))
                Operar(pantalla, () =>
                {
                    Tercero(pantalla);
                    Campo<ComboBox>(pantalla, "cboBodegas").SelectedValue = 2;
                    Campo<ComboBox>(pantalla, "cboMotivosMovimientoInventario").SelectedValue = 1;
                    Llamar(pantalla, "AsignarProducto", Producto(8));
                    Llamar(pantalla, "AsignarCantidad", 3M);
                    Llamar(pantalla, "AsignarCostoUnitario", 2M);
                    Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                });
            Assert.Equal(antes + 3, Stock(2, 8));
        }

        /// <summary>
        /// On the other-receipt screen two lines are typed in its grid as a user does (code, Enter,
        /// quantity, Enter, cost, Enter): each code fills its line and the cursor goes on to the
        /// quantity, then to the cost; the receipt saved takes both into stock.
        /// </summary>
        [Fact]
        public void ElIngresoTecleadoEnLaGrillaEntraAlStock()
        {
            decimal trigo = Stock(2, 8), harina = Stock(2, 9);
            var mensajes = new System.Collections.Generic.List<string>();
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos(Modo.Agregar))
                mensajes = Operar(pantalla, () =>
                {
                    Tercero(pantalla);
                    Campo<ComboBox>(pantalla, "cboBodegas").SelectedValue = 2;
                    Campo<ComboBox>(pantalla, "cboMotivosMovimientoInventario").SelectedValue = 1;
                    DataGridView grilla = Campo<DataGridView>(pantalla, "grdDetalle");
                    foreach (string[] linea in new[] { new[] { "P8", "3", "2" }, new[] { "P9", "4", "1" } })
                    {
                        grilla.CurrentCell = grilla.Rows[linea[0] == "P8" ? 0 : 1].Cells["grcCodigo"];
                        Teclear(grilla, linea[0]);
                        Assert.Equal("grcCantidad", grilla.CurrentCell.OwningColumn.Name);
                        Teclear(grilla, linea[1]);
                        Assert.Equal("grcCostoUnitario", grilla.CurrentCell.OwningColumn.Name);
                        Teclear(grilla, linea[2]);
                    }
                    Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                });
            Assert.True(trigo + 3 == Stock(2, 8), string.Join(" | ", mensajes));
            Assert.Equal(harina + 4, Stock(2, 9));
        }

        /// <summary>
        /// Types the text in the grid's current cell and presses Enter in its editor, as the message
        /// loop hands the key to it.
        /// </summary>
        internal static void Teclear(DataGridView grilla, string texto)
        {
            Assert.True(grilla.BeginEdit(true));
            grilla.EditingControl.Text = texto;
            Message enter = Message.Create(grilla.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            grilla.EditingControl.PreProcessMessage(ref enter);
        }

        /// <summary>
        /// Both other-issue screens, the toolbar's (Ctrl+E) and the menu's, take the lines typed out
        /// of the warehouse chosen.
        /// </summary>
        [Fact]
        public void ElEgresoDeLaPantallaSaleDelStock()
        {
            Ingresar(2, 8, 5, 1.00M);
            decimal antes = Stock(2, 8);
            foreach (Form pantalla in new Form[] { new Ixmezo.Winforms.Inventario.frmEdicionOtrosEgresos(Modo.Agregar), new Ixmezo.Winforms.CS.Inventario.frmEdicionOtrosEgresos(Modo.Agregar) })
                using (pantalla)
                    Operar(pantalla, () =>
                    {
                        Tercero(pantalla);
                        Campo<ComboBox>(pantalla, "cboBodegas").SelectedValue = 2;
                        Llamar(pantalla, "AsignarProducto", Producto(8));
                        Llamar(pantalla, "AsignarCantidad", 2M);
                        Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                    });
            Assert.Equal(antes - 4, Stock(2, 8));
        }

        /// <summary>
        /// On both issue screens, the quantity typed on a line and then cleared is taken as 0: the line
        /// and the document's total come to 0.
        /// </summary>
        [Fact]
        public void UnaCantidadBorradaEnElEgresoQuedaEnCero()
        {
            Ingresar(2, 8, 5, 1.00M);
            foreach (Form pantalla in new Form[] { new Ixmezo.Winforms.Inventario.frmEdicionOtrosEgresos(Modo.Agregar), new Ixmezo.Winforms.CS.Inventario.frmEdicionOtrosEgresos(Modo.Agregar) })
                using (pantalla)
                    Operar(pantalla, () =>
                    {
                        Tercero(pantalla);
                        Campo<ComboBox>(pantalla, "cboBodegas").SelectedValue = 2;
                        VentasTests.Teclear(pantalla, 0, "grcCodigo", "P8");
                        VentasTests.Teclear(pantalla, 0, "grcCantidad", "2");
                        VentasTests.Teclear(pantalla, 0, "grcCantidad", "");
                        OtroEgreso egreso = Campo<OtroEgreso>(pantalla, "_OtroEgreso");
                        Assert.Equal(new decimal?[] { 0M, 0M }, new decimal?[] { egreso.Detalle[0].Total, egreso.Total });
                    });
        }

        /// <summary>
        /// A receipt and an issue opened again to be modified, their number typed and Enter, show
        /// the concept they were saved with, not the name of their reason.
        /// </summary>
        [Fact]
        public void ElIngresoYElEgresoAbiertosParaModificarConservanSuConcepto()
        {
            var ingreso = OtrosIngresos.Get().Consultar(Ingresar(2, 8, 5, 1.00M))[0];
            var egreso = OtrosEgresos.Get().Consultar(OtrosEgresos.Get().Guardar(Egreso(2, 8, 1)))[0];
            var casos = new[] { Tuple.Create((Form)new Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos(Modo.Modificar), ingreso.Serie, ingreso.Numero, "AJUSTE"),
                Tuple.Create((Form)new Ixmezo.Winforms.Inventario.frmEdicionOtrosEgresos(Modo.Modificar), egreso.Serie, egreso.Numero, "CONSUMO") };
            foreach (var caso in casos)
                using (caso.Item1)
                    Operar(caso.Item1, () =>
                    {
                        Campo<Control>(caso.Item1, "txtSerie").Text = caso.Item2;
                        Control numero = Campo<Control>(caso.Item1, "txtNumero");
                        numero.Text = caso.Item3.ToString();
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(numero, new object[] { new KeyEventArgs(Keys.Return) });
                        Assert.Equal(caso.Item4, Campo<Control>(caso.Item1, "txtConcepto").Text);
                    });
        }

        /// <summary>
        /// In the main window an issue (Ctrl+E) with more of P8 than its stock left in edit: its
        /// Archivo, Verificar clicked and Alt+G each show the stock refusal, and the review of the
        /// document does not pass; with 3 left in edit instead, the review of a line of 3 passes.
        /// </summary>
        [Fact]
        public void VerificarElEgresoTomaLaCantidadQueQuedaEnEdicion()
        {
            Ingresar(1, 8, 7, 1.00M);
            string excedente = (Stock(1, 8) + 1).ToString("0");
            var revisadas = new System.Collections.Generic.List<decimal?>();
            Action<Ixmezo.Winforms.frmVerifcarDocumento> revisar = v =>
            {
                Campo<ToolStripButton>(v, "btnVerificar").PerformClick();
                revisadas.AddRange(Campo<OtroEgreso>(v, "_OtroEgreso").Detalle.Where(d => d.ProductoId > 0).Select(d => d.Cantidad));
            };
            try
            {
                var main = (Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl;
                InicioTests.Pulsar("ctrl+e", main.dockPanel);
                var egreso = (Form)main.dockPanel.ActiveDocument;
                var grilla = Campo<DataGridView>(egreso, "grdDetalle");
                Action<string, string> teclear = (columna, texto) =>
                    ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(5, 5), texto);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Campo<Control>(egreso, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0912345678");
                    InicioTests.Pulsar("Return");
                    teclear("grcCodigo", "P8");
                    InicioTests.Pulsar("Return");
                }));
                var verificar = Campo<ToolStripItem>(egreso, "mnuVerificar");
                Action clicEnVerificar = () =>
                {
                    VentasTests.Clic((ToolStripItem)InicioTests.Campo(main, "menuItemFile"));
                    ComprasTests.Esperar(() => verificar.Visible);
                    VentasTests.Clic(verificar);
                    ComprasTests.Esperar(() => revisadas.Count > 0);
                };
                teclear("grcCantidad", excedente);
                var mensajes = SistemaSeguridadTests.Responder(clicEnVerificar, revisar);
                teclear("grcCantidad", excedente);
                mensajes.AddRange(SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("alt+g", grilla.EditingControl), revisar));
                Assert.Equal(2, mensajes.Count(m => m.Contains("mayor al stock")));
                Assert.DoesNotContain(mensajes, m => m.Contains("exitosamente"));

                revisadas.Clear();
                teclear("grcCantidad", "3");
                Assert.Equal(new[] { "Documento verificado exitosamente." }, SistemaSeguridadTests.Responder(clicEnVerificar, revisar));
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal(new decimal?[] { 3M }, revisadas);
        }

        /// <summary>
        /// The transfer screen moves the lines typed from the origin warehouse to the destination.
        /// </summary>
        [Fact]
        public void LaTransferenciaDeLaPantallaPasaElStockDeBodega()
        {
            Ingresar(1, 8, 5, 1.00M);
            decimal origen = Stock(1, 8), destino = Stock(2, 8);
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionTransferencia(Modo.Agregar))
                Operar(pantalla, () =>
                {
                    Tercero(pantalla);
                    Campo<ComboBox>(pantalla, "cmbBodegasOrigen").SelectedValue = 1;
                    Campo<ComboBox>(pantalla, "cmbBodegasDestino").SelectedValue = 2;
                    Campo<ComboBox>(pantalla, "cmbNovedades").SelectedValue = 2;
                    Llamar(pantalla, "AsignarProducto", Producto(8));
                    Llamar(pantalla, "AsignarCantidad", 2M);
                    Campo<ToolStripMenuItem>(pantalla, "guardarToolStripMenuItem").PerformClick();
                });
            Assert.Equal(new[] { origen - 2, destino + 2 }, new[] { Stock(1, 8), Stock(2, 8) });
        }

        /// <summary>
        /// The transfer screen between companies takes the lines typed out of this company's
        /// warehouse and puts them, at their cost, into the warehouse of the company chosen, in
        /// that company's database.
        /// </summary>
        [Fact]
        public void LaTransferenciaEntreEmpresasPasaElStockALaOtraBase()
        {
            const string otra = Empresa + "_b";
            NegocioSistemaTests.Bases.Crear(Sistema + "_b", otra);
            Ejecutar("INSERT INTO Bodega (BodegaId, EstablecimientoId, Codigo, Nombre) VALUES (2, 1, '002', 'BODEGA SECUNDARIA');" + Tercero1 +
                "INSERT INTO Producto (ProductoId, UnidadMedidaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, CostoPredeterminado, UnidadesBulto, Activo) VALUES (8, 1, 'P8', 'TRIGO', 'Fisico', 'N', 'N', 'P', 1, 'S');", otra);
            Ejecutar("REPLACE INTO BaseDato (BaseDatoId, Nombre, Activa, Bloqueada) VALUES (2, '" + otra + "', 'S', 'N');", Sistema);
            try
            {
                Ingresar(1, 8, 6, 2.50M);
                decimal origen = Stock(1, 8), costo = Math.Round(Costo(1, 8), 2);
                using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionTransferenciaEmpresas(Modo.Agregar))
                {
                    pantalla.Show();
                    var mensajes = SistemaSeguridadTests.Responder(() =>
                    {
                        Tercero(pantalla);
                        Campo<ComboBox>(pantalla, "cmbBodegasOrigen").SelectedValue = 1;
                        Campo<Button>(pantalla, "btnBuscarEmpresa").PerformClick();
                        Campo<ComboBox>(pantalla, "cmbBodegasDestino").SelectedValue = 2;
                        Campo<ComboBox>(pantalla, "cmbNovedades").SelectedValue = 2;
                        pantalla.txtConcepto.Text = "REPOSICION";
                        Llamar(pantalla, "AsignarProducto", Producto(8));
                        Llamar(pantalla, "AsignarCantidad", 2M);
                        Campo<ToolStripMenuItem>(pantalla, "guardarToolStripMenuItem").PerformClick();
                    }, (Ixmezo.Winforms.Inventario.frmConsultarEmpresas empresas) =>
                    {
                        DataGridView filas = Campo<DataGridView>(empresas, "grdEmpresas");
                        filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.Empresa)f.DataBoundItem).BaseDatos == otra).Cells[0];
                        Campo<Button>(empresas, "btnAceptar").PerformClick();
                    }, (Action<Form>)(v => { }));
                    Assert.Equal(otra, pantalla._Empresa.BaseDatos);
                    Assert.Equal(origen - 2, Stock(1, 8));
                }
                Variables.BaseDatos = otra;
                Assert.Equal(new[] { 2M, costo }, new[] { Stock(2, 8), Costo(2, 8) });
            }
            finally
            {
                Variables.BaseDatos = Empresa;
                Ejecutar("DELETE FROM BaseDato WHERE BaseDatoId = 2;", Sistema);
            }
        }

        /// <summary>
        /// The weighing-out screen loads a ticket by its number and, with the tare read, leaves
        /// its net weight; the list of the weighbridge's tickets shows it.
        /// </summary>
        [Fact]
        public void ElPesoDeSalidaDeLaPantallaDejaElPesoNeto()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            var entrada = new PesoBascula(Bascula(), Modo.Agregar);
            entrada.AsignarTercero(1);
            entrada.AsignarProducto(3);
            entrada.Placa = "GBA-5678";
            entrada.AsignarPesoBruto(9000);
            int id = PesosBascula.Get().Guardar(entrada);
            Ixmezo.Entidades.PesoBascula ticket = PesosBascula.Get().Consultar(id)[0];
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula(Modo.Modificar))
                Salida(pantalla, ticket, "2500");
            Assert.Equal(6500M, PesosBascula.Get().Consultar(id)[0].PesoNeto);

            // The list of the weighbridge's tickets of the day shows it.
            using (var lista = new Ixmezo.Winforms.Inventario.frmConsultaComprobantesBascula())
            {
                Operar(lista, () => Campo<Button>(lista, "btnGenerar").PerformClick());
                Assert.Contains(id, lista._PesosBascula.Select(p => p.PesoBasculaId));
            }
        }

        /// <summary>
        /// The transformation screen issues what is consumed from the origin warehouse and
        /// receives the product made, carrying its cost, in the destination.
        /// </summary>
        [Fact]
        public void LaTransformacionDeLaPantallaElaboraElProducto()
        {
            Ingresar(2, 8, 4, 3.00M);
            decimal consumido = Stock(2, 8), elaborado = Stock(2, 9);
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionTransformacion(Modo.Agregar))
                Operar(pantalla, () =>
                {
                    Consumir(pantalla, 8, 2M);
                    pantalla.BuscarProductoIngreso("9", 0);
                    Campo<Control>(pantalla, "txtCantidadIngreso").Text = "1";
                    Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                });
            Assert.Equal(new[] { consumido - 2, elaborado + 1 }, new[] { Stock(2, 8), Stock(2, 9) });
        }

        /// <summary>
        /// The view of a saved transformation works the made product's unit cost out again as its
        /// quantity is typed over, the box emptied on the way counting as no quantity.
        /// </summary>
        [Fact]
        public void LaVistaDeLaTransformacionRecalculaElCostoAlCorregirLaCantidad()
        {
            Ingresar(2, 8, 4, 3.00M);
            TransformacionProducto transformacion = Transformar(2, 8, 2, 9, 1);
            decimal total = 0, costo = 0;
            using (var vista = new Ixmezo.Winforms.Inventario.frmConsultaTransformacionProducto(transformacion.TransformacionProductoId))
                Assert.Empty(Operar(vista, () =>
                {
                    Corregir(vista, "txtCantidadIngreso", "4");
                    total = Convert.ToDecimal(Campo<Control>(vista, "txtTotal").Text);
                    costo = Convert.ToDecimal(Campo<Control>(vista, "txtCostoUnitarioIngreso").Text);
                }));
            Assert.Equal(Math.Round(total / 4, 2), Math.Round(costo, 2));
        }

        /// <summary>
        /// The screen of a transformation into several products issues what is consumed and
        /// receives each product added with its quantity.
        /// </summary>
        [Fact]
        public void LaTransformacionEnVariosProductosDeLaPantallaLosRecibe()
        {
            Ingresar(2, 13, 4, 2.00M);
            decimal consumido = Stock(2, 13), primero = Stock(2, 5), segundo = Stock(2, 9);
            var mensajes = new System.Collections.Generic.List<string>();
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionTransformacionMultiplesProductosIngreso(Modo.Agregar))
                mensajes = Operar(pantalla, () =>
                {
                    Consumir(pantalla, 13, 2M);
                    foreach (string producto in new[] { "5", "9" })
                    {
                        pantalla.BuscarProductoIngreso(producto, 0);
                        Campo<Control>(pantalla, "txtCantidadIngreso").Text = "1";
                        Llamar(pantalla, "btnAgregarProductoIngreso_Click", pantalla, EventArgs.Empty);
                    }
                    Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                });
            Assert.True(consumido - 2 == Stock(2, 13), string.Join(" | ", mensajes));
            Assert.Equal(new[] { consumido - 2, primero + 1, segundo + 1 }, new[] { Stock(2, 13), Stock(2, 5), Stock(2, 9) });
        }

        /// <summary>
        /// The screen of a transformation by purchase lines takes in the lines of the purchases of
        /// the days chosen at the emission point chosen and keeps them with the transformation it
        /// saves; its view shows the lines consumed and their total.
        /// </summary>
        [Fact]
        public void LaTransformacionPorComprasDeLaPantallaGuardaSusLineasDeCompra()
        {
            int punto = Variables.PuntoEmision.PuntoEmisionId;
            Ejecutar("REPLACE INTO Compra (CompraId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, Gasto) VALUES " +
                "(9003, " + punto + ", 1, 1, 1, CURDATE() - INTERVAL 1 DAY, CURDATE() - INTERVAL 1 DAY, '001001', 9003, 'N');" +
                "REPLACE INTO DetalleCompra (DetalleCompraId, CompraId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total, Genero) VALUES (9003, 9003, 4, 1, 3, 5, 15, 'FISICO');");
            Ingresar(2, 8, 2, 2.00M);
            string ayer = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().AddDays(-1).ToShortDateString();
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionTransformacionPorDetalleCompra(Modo.Agregar))
                Operar(pantalla, () =>
                {
                    Consumir(pantalla, 8, 1M);
                    pantalla.BuscarProductoIngreso("9", 0);
                    Campo<Control>(pantalla, "txtCantidadIngreso").Text = "1";
                    Campo<ComboBox>(pantalla, "cboPuntosEmisionCompra").SelectedValue = punto;
                    Campo<ComboBox>(pantalla, "cboDocumentosCompras").SelectedValue = 1;
                    Campo<Control>(pantalla, "txtFechaDesdeCompra").Text = ayer;
                    Campo<Control>(pantalla, "txtFechaHastaCompra").Text = ayer;
                    Llamar(pantalla, "btnAgregarCompraPorFecha_Click", pantalla, EventArgs.Empty);
                    Campo<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                });
            int transformacion;
            decimal total;
            using (var conexion = BaseDatosTests.Abrir(Empresa))
            {
                Assert.Equal(1L, new MySqlCommand("SELECT COUNT(*) FROM DetalleCompra_TransformacionProducto WHERE DetalleCompraId = 9003", conexion).ExecuteScalar());
                transformacion = Convert.ToInt32(new MySqlCommand("SELECT TransformacionProductoId FROM DetalleCompra_TransformacionProducto WHERE DetalleCompraId = 9003", conexion).ExecuteScalar());
                total = Convert.ToDecimal(new MySqlCommand("SELECT e.Total FROM TransformacionProducto t JOIN OtrosEgresos e ON e.OtrosEgresosId = t.OtrosEgresosId WHERE t.TransformacionProductoId = " + transformacion, conexion).ExecuteScalar());
            }
            decimal cantidad = 0, mostrado = 0;
            int compras = 0;
            var avisos = SistemaSeguridadTests.Responder(() =>
            {
                using (var vista = new Ixmezo.Winforms.Inventario.frmConsultaTransformacionPorDetalleCompra(transformacion))
                {
                    vista.Show();
                    cantidad = Campo<DataGridView>(vista, "grdDetalle").Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["grcCantidad"].Value));
                    compras = Campo<DataGridView>(vista, "grdDetalleCompras").Rows.Count;
                    mostrado = Convert.ToDecimal(Campo<Control>(vista, "txtTotal").Text);
                }
            });
            Assert.True(new[] { 1M, total }.SequenceEqual(new[] { cantidad, mostrado }) && compras == 1, cantidad + " " + mostrado + "/" + total + " " + compras + " " + string.Join(" | ", avisos));
        }

        /// <summary>
        /// The list of inventory documents finds a receipt of the day, its view shows it, and the
        /// restore dialog, given a reason, brings it back once annulled.
        /// </summary>
        [Fact]
        public void LaListaMuestraElIngresoYLaRestauracionLoDevuelve()
        {
            int ingreso = Ingresar(2, 9, 2, 4.00M);
            using (var lista = new Ixmezo.Winforms.Inventario.frmConsultaComprobantesInventario())
                Operar(lista, () =>
                {
                    Campo<ComboBox>(lista, "cboComprobantes").SelectedValue = (int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS;
                    Campo<ComboBox>(lista, "cboBodegas").SelectedValue = 2;
                    Campo<Button>(lista, "btnGenerar").PerformClick();
                    Assert.Contains(ingreso, Campo<System.Collections.Generic.List<Ixmezo.Clases.ComprobantesOtrosIngresos>>(lista, "_OtrosIngresos").Select(c => c.OtrosIngresosId));
                });
            using (var vista = new Ixmezo.Winforms.Inventario.frmConsultaOtrosIngresos(ingreso))
                Assert.Equal(8.00M, Convert.ToDecimal(Campo<Control>(vista, "txtTotal").Text));

            OtrosIngresos.Get().Anular(ingreso, "ERROR");
            using (var restauracion = new Ixmezo.Winforms.Inventario.frmRestauracionInventario((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, ingreso))
                Operar(restauracion, () =>
                {
                    Campo<Control>(restauracion, "txtMotivo").Text = "DOCUMENTO VALIDO";
                    Campo<Button>(restauracion, "btnRestaurar").PerformClick();
                });
            Assert.NotEqual((int)Constantes.ESTADO_DOCUMENTO.ANULADO, OtrosIngresos.Get().Consultar(ingreso)[0].EstadoDocumentoId);
        }

        /// <summary>
        /// Types the supplier's identification (Enter), the product and the plate of a ticket, as
        /// the weighing screens take them.
        /// </summary>
        static void Ticket(Form pantalla, string placa)
        {
            Control identificacion = Campo<Control>(pantalla, "txtIdentificacionTercero");
            identificacion.Text = "0912345678";
            Llamar(pantalla, "txtIdentificacionTercero_KeyDown", identificacion, new KeyEventArgs(Keys.Return));
            Llamar(pantalla, "BuscarProducto", "3", 0);
            Campo<Control>(pantalla, "txtPlaca").Text = placa;
        }

        /// <summary>
        /// The weighing-in screens, the toolbar's (one weight, rice) and the menu's for several
        /// companies, save a ticket with the gross weight read for the supplier, product and plate
        /// typed, the gross weight emptied and typed again; its net weight waits for the weighing out.
        /// </summary>
        [Fact]
        public void ElPesoDeEntradaDeLaPantallaGuardaElTicket()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            foreach (Ixmezo.Winforms.Formularios.Modal pantalla in new Ixmezo.Winforms.Formularios.Modal[] { new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula(Modo.Agregar),
                new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_MultiplesEmpresas(Modo.Agregar), new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_Arroz(Modo.Agregar) })
                using (pantalla)
                {
                    string placa = "GBA-" + pantalla.GetType().Name.Length;
                    var mensajes = Operar(pantalla, () =>
                    {
                        Ticket(pantalla, placa);
                        Corregir(pantalla, "txtPesoBruto", "15000");
                        Campo<Button>(pantalla, "btnGuardar").PerformClick();
                    });
                    Assert.True(pantalla.OkReturn, string.Join(" | ", mensajes));
                    using (var conexion = BaseDatosTests.Abrir(Empresa))
                        Assert.Equal("15000 0 1 3", new MySqlCommand("SELECT CONCAT(ROUND(PesoBruto), ' ', ROUND(PesoNeto), ' ', TerceroId, ' ', ProductoId) FROM PesoBascula WHERE Placa = '" + placa + "'", conexion).ExecuteScalar());
                }
        }

        /// <summary>
        /// The toolbar's weighing-in screen of a scale of several weights adds each weight read to
        /// the ticket and saves their sum as its net weight.
        /// </summary>
        [Fact]
        public void ElPesoDeVariosPesosNetosGuardaSuSuma()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Agregar))
            {
                var mensajes = Operar(pantalla, () =>
                {
                    Ticket(pantalla, "GBA-2222");
                    Campo<CheckBox>(pantalla, "chkActivaPesoCargado").Checked = true;
                    foreach (string peso in new[] { "1200", "1300" })
                    {
                        Campo<Control>(pantalla, "txtPesoBruto").Text = peso;
                        Campo<System.Windows.Forms.Button>(pantalla, "btnLeerPesoBruto").PerformClick();
                    }
                    Campo<Button>(pantalla, "btnGuardar").PerformClick();
                });
                Assert.True(pantalla.OkReturn, string.Join(" | ", mensajes));
            }
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                Assert.Equal("2500 2", new MySqlCommand("SELECT CONCAT(ROUND(p.PesoNeto), ' ', COUNT(d.DetallePesoBasculaId)) FROM PesoBascula p INNER JOIN DetallePesoBascula d ON d.PesoBasculaId = p.PesoBasculaId WHERE p.Placa = 'GBA-2222' GROUP BY p.PesoBasculaId", conexion).ExecuteScalar());
        }

        /// <summary>
        /// Where the weighbridge weighs for other companies, the toolbar's weighing-in opens the list
        /// of tickets, whose purchase button weighs in for the company of the session: the ticket
        /// is saved for the purchase process with its gross weight.
        /// </summary>
        [Fact]
        public void ElPesoDeEntradaParaOtrasEmpresasGuardaElTicketDeLaCompra()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas = "S";
            try
            {
                using (var lista = new Ixmezo.Winforms.Inventario.frmConsultaComprobantesBascula())
                {
                    lista.Show();
                    Form pesado = null;
                    SistemaSeguridadTests.Responder(() => Campo<Button>(lista, "btnCompra").PerformClick(), (Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_OtrasEmpresas pantalla) =>
                    {
                        pesado = pantalla;
                        Ticket(pantalla, "GBA-5959");
                        Campo<Control>(pantalla, "txtPesoBruto").Text = "11000";
                        Campo<Button>(pantalla, "btnGuardar").PerformClick();
                    }, (Action<Form>)(v => { }));
                    // Disposed here, as the screens the other tests open: the list leaves it to its finalizer.
                    pesado.Dispose();
                }
                using (var conexion = BaseDatosTests.Abrir(Empresa))
                    Assert.Equal("59 11000", new MySqlCommand("SELECT CONCAT(ProcesoId, ' ', ROUND(PesoBruto)) FROM PesoBascula WHERE Placa = 'GBA-5959'", conexion).ExecuteScalar());
            }
            finally
            {
                Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas = "N";
            }
        }

        /// <summary>
        /// Both weighing-out screens of other companies, the toolbar's and the menu's, load the
        /// entry ticket chosen in the list of entries and, with the tare emptied and typed again,
        /// leave its net weight.
        /// </summary>
        [Fact]
        public void LosPesosDeSalidaDeOtrasEmpresasCompletanElTicketElegido()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            foreach (Func<Form> abrir in new Func<Form>[] { () => new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_OtrasEmpresas(Modo.Modificar),
                () => new Ixmezo.Winforms.Inventario.frmEdicionPesoBascula_OtrasEmpresas_Plus(Modo.Modificar) })
            {
                var entrada = new PesoBascula(Bascula(), 59, Modo.Agregar);
                entrada.AsignarTercero(1);
                entrada.AsignarProducto(3);
                entrada.Placa = "GBA-9000";
                entrada.AsignarFactorConversion(2.2M);
                entrada.AsignarPesoBruto(9000);
                int id = PesosBascula.Get().Guardar(entrada);
                Form pantalla = null;
                SistemaSeguridadTests.Responder(() => pantalla = abrir(), (Ixmezo.Winforms.frmConsultaPesosEntrada lista) =>
                {
                    DataGridView filas = Campo<DataGridView>(lista, "grdDetalle");
                    filas.CurrentCell = filas.Rows[lista._PesosBascula.FindIndex(p => p.PesoBasculaId == id)].Cells["grcNumero"];
                    Campo<Button>(lista, "btnAceptar").PerformClick();
                });
                using (pantalla)
                {
                    var mensajes = Operar(pantalla, () =>
                    {
                        Corregir(pantalla, "txtTara", "2500");
                        Campo<Button>(pantalla, "btnGuardar").PerformClick();
                    });
                    Assert.True(((Ixmezo.Winforms.Formularios.Modal)pantalla).OkReturn, string.Join(" | ", mensajes));
                }
                Assert.Equal(6500M, PesosBascula.Get().Consultar(id)[0].PesoNeto);
            }
        }

        /// <summary>
        /// A ticket weighed in on the menu's screen for several companies is weighed out on the
        /// same screen as the menu's exit option opens it: found by its number, the tare typed
        /// leaves its net weight.
        /// </summary>
        [Fact]
        public void ElPesoParaVariasEmpresasSaleEnSuOpcionDeSalida()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Func<int, Form> abrir = menuId =>
            {
                Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(menuId);
                return (Form)Activator.CreateInstance(typeof(Ixmezo.Winforms.Inventario.frmEdicionPesoBascula).Assembly.GetType(opcion.Formulario),
                    (Modo)Enum.Parse(typeof(Modo), opcion.Parametros.Split(':')[1]));
            };
            using (Form entrada = abrir(13202))
                Operar(entrada, () =>
                {
                    Ticket(entrada, "GBA-1322");
                    Campo<Control>(entrada, "txtPesoBruto").Text = "12000";
                    Campo<Button>(entrada, "btnGuardar").PerformClick();
                });
            Ixmezo.Entidades.PesoBascula ticket = PesosBascula.Get().Consultar(PesosBascula.Get().ConsultarComprobantesPorTipoMovimiento("ENTRADA").Last(p => p.Placa == "GBA-1322").PesoBasculaId)[0];
            using (Form salida = abrir(13206))
            {
                var mensajes = Salida(salida, ticket, "3000");
                Assert.True(((Ixmezo.Winforms.Formularios.Modal)salida).OkReturn, string.Join(" | ", mensajes));
            }
            Assert.Equal(9000M, PesosBascula.Get().Consultar(ticket.PesoBasculaId)[0].PesoNeto);
        }

        /// <summary>
        /// The grading screen (menu) saves the humidity, impurities and price of the load of the
        /// plate typed as a grading ticket.
        /// </summary>
        [Fact]
        public void LaCalificacionGuardaHumedadImpurezasYPrecio()
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            using (var pantalla = new Ixmezo.Winforms.Inventario.frmEdicionCalificacionPesoBascula_OtrasEmpresas_Plus(Modo.Agregar))
            {
                var mensajes = Operar(pantalla, () =>
                {
                    Ticket(pantalla, "GBA-4444");
                    Campo<Control>(pantalla, "txtPorcentajeHumedad").Text = "13";
                    Campo<Control>(pantalla, "txtPorcentajeImpurezas").Text = "2";
                    Campo<Control>(pantalla, "txtPrecioUnitario").Text = "31";
                    Campo<Button>(pantalla, "btnGuardar").PerformClick();
                });
                Assert.True(pantalla.OkReturn, string.Join(" | ", mensajes));
            }
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                Assert.Equal("CALIFICACION 13 2 31", new MySqlCommand("SELECT CONCAT(TipoMovimiento, ' ', ROUND(PorcentajeHumedad), ' ', ROUND(PorcentajeImpurezas), ' ', ROUND(PrecioUnitario)) FROM PesoBascula WHERE Placa = 'GBA-4444'", conexion).ExecuteScalar());
        }

        /// <summary>
        /// A field of a screen, declared by its class or a class it derives from.
        /// </summary>
        static T Campo<T>(object formulario, string nombre)
        {
            Type tipo = formulario.GetType();
            while (tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) tipo = tipo.BaseType;
            return (T)tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);
        }

        /// <summary>
        /// Runs an action of a screen answering Yes to each message box it shows.
        /// </summary>
        static void Aceptando(Action accion)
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

        /// <summary>
        /// The kardex document of a receipt shows its movement: the supplier, the total and its lines.
        /// </summary>
        [Fact]
        public void ElDocumentoDeKardexMuestraElMovimientoDelIngreso()
        {
            int ingreso = Ingresar(1, 7, 4, 2.50M);
            int inventarioId = InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(ingreso)[0].InventarioId;
            using (var formulario = new Ixmezo.Winforms.Inventario.frmConsultaDocumentoInventario(inventarioId))
            {
                Assert.Equal("PROVEEDOR DE PRUEBA", Campo<Control>(formulario, "txtNombre").Text);
                Assert.Equal(10.00M, Convert.ToDecimal(Campo<Control>(formulario, "txtTotal").Text));
                Assert.Equal(1, Campo<DataGridView>(formulario, "grdDetalle").Rows.Count);
            }
        }

        /// <summary>
        /// The valued stock of the year carries each receipt into the month it was made and every
        /// month after it.
        /// </summary>
        [Fact]
        public void LasExistenciasValoradasSeAcumulanPorMes()
        {
            Ingresar(1, 6, 10, 2.00M);
            using (var formulario = new Ixmezo.Winforms.Inventario.frmConsultaExistenciasValoradasAcumulado())
            {
                formulario.Show();
                Campo<Button>(formulario, "btnGenerar").PerformClick();
                var fila = Campo<System.Collections.Generic.List<Ixmezo.Clases.ExistenciasValoradasProductos>>(formulario, "_ExistenciaValoradas").Single(p => p.ProductoId == 6);
                int mes = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Month;
                string[] meses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };
                Func<int, decimal> alCierre = m => (decimal)fila.GetType().GetProperty("TotalCosto" + meses[m - 1]).GetValue(fila);
                Assert.Equal(20.00M, alCierre(mes));
                Assert.Equal(20.00M, fila.TotalCostoDiciembre);
                if (mes > 1) Assert.Equal(0M, alCierre(mes - 1));
            }
        }

        /// <summary>
        /// The annulment dialog, given a reason, annuls an issue, putting its units back in stock,
        /// and a receipt, taking its units out.
        /// </summary>
        [Fact]
        public void LaAnulacionDelDialogoAnulaElIngresoYElEgreso()
        {
            Action<Constantes.DOCUMENTOS, int> anular = (documento, comprobanteId) =>
            {
                using (var formulario = new Ixmezo.Winforms.Inventario.frmAnulacionInventario((int)documento, comprobanteId))
                {
                    formulario.Show();
                    Campo<Control>(formulario, "txtMotivo").Text = "DUPLICADO";
                    Aceptando(() => Campo<Button>(formulario, "btnAnular").PerformClick());
                    Assert.True(formulario.OkReturn);
                }
            };
            int ingreso = Ingresar(2, 6, 5, 1.00M);
            int egreso = OtrosEgresos.Get().Guardar(Egreso(2, 6, 2));
            decimal antes = Stock(2, 6);
            anular(Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, egreso);
            Assert.Equal(antes + 2, Stock(2, 6));
            anular(Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS, ingreso);
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, OtrosIngresos.Get().Consultar(ingreso)[0].EstadoDocumentoId);
            Assert.Equal(antes - 3, Stock(2, 6));
        }

        /// <summary>
        /// Annulling a posted issue, as the annulment dialog calls it, voids its journal entry and
        /// puts its units back in stock.
        /// </summary>
        [Fact]
        public void LaAnulacionDeUnEgresoContabilizadoAnulaSuAsiento()
        {
            Ingresar(1, 9, 5, 2.00M);
            int egreso = OtrosEgresos.Get().Guardar(Egreso(1, 9, 2, true));
            int asiento = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(egreso).Single().LibroDiarioId;
            decimal antes = Stock(1, 9);
            OtrosEgresos.Get().Anular(egreso, "DUPLICADO");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, OtrosEgresos.Get().Consultar(egreso)[0].EstadoDocumentoId);
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(asiento)[0].EstadoDocumentoId);
            Assert.Equal(antes + 2, Stock(1, 9));
        }

        /// <summary>
        /// Restoring that issue brings its journal entry back, a posted receipt's annulment and
        /// restore carry its entry along the same way; re-saving the issue posted rewrites its
        /// entry, and re-saving either unposted voids it.
        /// </summary>
        [Fact]
        public void LaRestauracionYLaModificacionLlevanElAsientoDelIngresoYDelEgreso()
        {
            Func<int, int> estado = libroDiarioId => Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId)[0].EstadoDocumentoId;
            int ingreso = Ingresar(1, 9, 5, 2.00M, true);
            int egreso = OtrosEgresos.Get().Guardar(Egreso(1, 9, 2, true));
            int asientoEgreso = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(egreso).Single().LibroDiarioId;
            int asientoIngreso = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(ingreso).Single().LibroDiarioId;
            OtrosEgresos.Get().Anular(egreso, "DUPLICADO");
            OtrosEgresos.Get().Restaurar(egreso, "DOCUMENTO VALIDO");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, estado(asientoEgreso));
            OtrosIngresos.Get().Anular(ingreso, "DUPLICADO");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, estado(asientoIngreso));
            OtrosIngresos.Get().Restaurar(ingreso, "DOCUMENTO VALIDO");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, estado(asientoIngreso));

            foreach (bool contabilizar in new[] { true, false })
            {
                var edicionEgreso = new OtroEgreso(Modo.Modificar);
                edicionEgreso.Buscar(egreso);
                edicionEgreso.AsignarContabilizar(contabilizar);
                edicionEgreso.Procesar();
                OtrosEgresos.Get().Guardar(edicionEgreso);
                Assert.Equal((int)(contabilizar ? Constantes.ESTADO_DOCUMENTO.EDITADO : Constantes.ESTADO_DOCUMENTO.ANULADO), estado(asientoEgreso));
            }
            var edicionIngreso = new OtroIngreso(Modo.Modificar);
            edicionIngreso.Buscar(ingreso, false);
            edicionIngreso.AsignarContabilizar(false);
            edicionIngreso.Procesar();
            OtrosIngresos.Get().Guardar(edicionIngreso);
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, estado(asientoIngreso));
        }

        /// <summary>
        /// A receipt saved to be posted gets its journal entry: inventory debited and the
        /// adjustment credited with its total.
        /// </summary>
        [Fact]
        public void UnIngresoContabilizadoTieneSuAsiento()
        {
            int ingreso = Ingresar(1, 7, 5, 2.50M, true);
            Ixmezo.Entidades.LibroDiario asiento = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(ingreso).Single();
            Assert.Equal(12.50M, asiento.Debe);
            Assert.Equal(12.50M, asiento.Haber);
        }
    }
}
