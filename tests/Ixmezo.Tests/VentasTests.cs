using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.CuentasPorCobrar;
using MySql.Data.MySqlClient;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;
using Xunit;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The sales module through the business layer as the sale screens join it, on databases of its
    /// own: the seeded user opens a session, a customer, a seller and three products stand ready (a
    /// taxed one kept in stock, a service without VAT, a product not sold without stock).
    /// </summary>
    public class VentasTests : IClassFixture<VentasTests.Bases>, IDisposable
    {
        const string Sistema = "t_m12_root";
        const string Empresa = "t_m12_db";
        const int Cliente = 500, Vendedor = 501, Gravado = 500, Servicio = 501, SinStock = 502, EnStock = 505;

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar(@"
                    INSERT IGNORE INTO ImpuestoValorAgregado (ImpuestoValorAgregadoId, Codigo, Nombre, Porcentaje) VALUES (1, '0', 'IVA 0%', 0), (2, '4', 'IVA 15%', 15);
                    INSERT IGNORE INTO UnidadMedida (UnidadMedidaId, Codigo, Nombre, Basica, Factor) VALUES (1, 'UN', 'UNIDAD', 'S', 1);
                    INSERT IGNORE INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (1, 'PVP', 'PRECIO DE VENTA AL PUBLICO', 1);
                    INSERT INTO ConceptoRetencionImpuestoRenta (Codigo, Nombre, Porcentaje) VALUES ('312', 'TRANSFERENCIA DE BIENES', 1.75);
                    REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Vendedor, Activo)
                        VALUES (500, 2, 1, 'C500', '0912345675', 'CLIENTE DE PRUEBA', 'S', 'N', 'S'), (501, 2, 1, 'V501', '1710034065', 'VENDEDOR DE PRUEBA', 'N', 'S', 'S');
                    REPLACE INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, TipoDescuento) VALUES (500, 1, 1, 501, 'C');
                    REPLACE INTO TerceroVendedor (TerceroId, Codigo, Activo) VALUES (501, 'V501', 'S');
                    REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, Activo)
                        VALUES (500, 1, 2, 'P500', 'PRODUCTO GRAVADO', 'FISICO', 'S', 'N', 'U', 6, 'S'),
                               (501, 1, 1, 'P501', 'SERVICIO SIN IVA', 'SERVICIO', 'S', 'N', 'U', 0, 'S'),
                               (502, 1, 2, 'P502', 'PRODUCTO SIN STOCK', 'FISICO', 'N', 'N', 'U', 12, 'S'),
                               (505, 1, 2, 'P505', 'PRODUCTO CON STOCK', 'FISICO', 'N', 'N', 'U', 12, 'S');
                    INSERT INTO Inventario (InventarioId, DocumentoId, BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (505, 3, 1, 1, '2020-01-01', 'INGRESO');
                    INSERT INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total) VALUES (505, 505, 1, 27, 12, 324);
                    REPLACE INTO Compra (CompraId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Fecha, FechaEmision, Serie, Numero, Total) VALUES (500, 1, 9, 500, 1, CURDATE(), CURDATE(), '001009', 500, 20);
                    REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 500, 1, 10), (1, 501, 1, 5), (1, 502, 1, 20), (1, 505, 1, 20);
                    REPLACE INTO CuentaContable (CuentaContableId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza) VALUES
                        (501, '501', '501', 'CLIENTES', 1, 'Activo', 'Detalle', 'Deudora'), (502, '502', '502', 'IVA EN VENTAS', 1, 'Pasivo', 'Detalle', 'Acreedora'),
                        (503, '503', '503', 'VENTAS', 1, 'Ingresos', 'Detalle', 'Acreedora'), (504, '504', '504', 'DEVOLUCIONES', 1, 'Ingresos', 'Detalle', 'Deudora');
                    REPLACE INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Debito, Tabla, CampoId, Personalizada, Orden, Contabilizar)
                        SELECT c, p, v, d, IF(p = 5, 'NotaCreditoVenta', 'Venta'), IF(p = 5, 'NotaCreditoVentaId', 'VentaId'), 'N', o, 1 FROM (
                        SELECT 501 c, 1 p, 'Total' v, 1 d, 1 o UNION SELECT 503, 1, 'Subtotal', 0, 2 UNION SELECT 502, 1, 'IVA', 0, 3
                        UNION SELECT 504, 5, 'Subtotal', 1, 1 UNION SELECT 502, 5, 'IVA', 1, 2 UNION SELECT 501, 5, 'Total', 0, 3) r;");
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

        static object Leer(string sql)
        {
            using (var conexion = new MySqlConnection("Server=localhost;Port=3306;Database=" + Empresa + ";Uid=admin;Pwd=admin;AllowUserVariables=true"))
            {
                conexion.Open();
                return new MySqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        public VentasTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, true, false, true);
        }

        public void Dispose()
        {
            Variables.Parametros = Parametros.Get().Consultar();
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static Ixmezo.Clases.Productos Producto(int productoId)
        {
            Ixmezo.Entidades.Producto fila = Productos.Get().Consultar(productoId).Single();
            var producto = new Ixmezo.Clases.Productos();
            foreach (var propiedad in typeof(Ixmezo.Entidades.Producto).GetProperties().Where(p => p.CanWrite && !p.GetGetMethod().IsVirtual))
                propiedad.SetValue(producto, propiedad.GetValue(fila, null), null);
            producto.Precio = (decimal)Leer("SELECT Precio FROM PrecioProducto WHERE ListaVentaId = 1 AND ProductoId = " + productoId);
            producto.PorcentajeImpuestoValorAgregado = producto.ImpuestoValorAgregadoId == 2 ? 15 : 0;
            return producto;
        }

        static Venta NuevaVenta(int formaPagoId)
        {
            var venta = new Venta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, true, false, false, false, false);
            Assert.NotNull(venta.BuscarTercero(Cliente.ToString(), 0));
            venta.AsignarFormaPago(FormasPago.Get().Consultar(formaPagoId).Single());
            venta.PuntoEmisionId = 1;
            venta.PuntoEmision = PuntosEmision.Get().Consultar(1).Single();
            venta.BodegaId = 1;
            venta.ListaVentaId = 1;
            venta.Concepto = "Venta a CLIENTE DE PRUEBA";
            return venta;
        }

        /// <summary>
        /// A taxed line at 15 % with 10 % off, beside a service without VAT: each line's subtotal,
        /// discount, net and VAT, and the document's taxed and untaxed groups add up to its total.
        /// </summary>
        [Fact]
        public void LineasDescuentosEIVASumanElTotal()
        {
            Venta venta = NuevaVenta(1);
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

            venta.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            venta.AsignarCantidad(0, hoy, 1, 1, 3);
            venta.AsignarPorcentajeDescuento(0, 10);
            venta.AsignarProducto(1, hoy, 1, 1, Producto(Servicio));
            venta.AsignarCantidad(1, hoy, 1, 1, 2);

            Ixmezo.Clases.DetalleVentaEdicion linea = venta.Detalle[0];
            Assert.Equal(new decimal?[] { 30.00m, 3.00m, 27.00m, 4.05m, 31.05m }, new[] { linea.Subtotal, linea.SubtotalDescuento, linea.SubtotalNeto, linea.SubtotalIVA, linea.Total });
            Assert.Equal(9.00m, linea.PrecioVenta);
            Assert.Equal(new[] { 30.00m, 10.00m, 3.00m, 37.00m, 4.05m, 41.05m }, new[] { venta.Gravados, venta.NoGravados, venta.Descuento, venta.Subtotal, venta.IVA, venta.Total });
            Assert.Empty(venta.Verificar().Where(e => e.Contains("cuadra")));
        }

        /// <summary>
        /// With prices that carry their VAT the net and the VAT come out of the price; with the
        /// discount on the whole document the lines keep none and the document takes its own.
        /// </summary>
        [Fact]
        public void IVAIncluidoEnElPrecioYDescuentoDelDocumento()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Variables.Parametros.Impuesto_Incluido_Precio_Venta = "S";
            Venta incluido = NuevaVenta(1);
            incluido.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            Assert.Equal(new[] { 8.70m, 1.30m, 10.00m }, new[] { incluido.Subtotal, incluido.IVA, incluido.Total });

            Variables.Parametros.Impuesto_Incluido_Precio_Venta = "N";
            Variables.Parametros.Calcular_Descuento_Por_Producto_Venta = "N";
            Venta documento = NuevaVenta(1);
            documento.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            documento.AsignarCantidad(0, hoy, 1, 1, 3);
            documento.AsignarPorcentajeDescuento(0, 10);
            documento.AsignarPorcentajeDescuento(10);
            Assert.Equal(0m, documento.Detalle[0].SubtotalDescuento);
            Assert.Equal(new[] { 3.00m, 27.00m, 4.05m, 31.05m }, new[] { documento.Descuento, documento.Subtotal, documento.IVA, documento.Total });
        }

        static int Guardar(Venta venta)
        {
            venta.ActivarCalculoSaldo();
            venta.CalcularMontoEfectivo();
            venta.DesactivarCalculoSaldo();
            return Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(venta);
        }

        /// <summary>
        /// A cash sale takes the next number of its document, is paid in cash and leaves its
        /// receivable paid; a sale on credit leaves it for its total; the audit keeps both.
        /// </summary>
        [Fact]
        public void UnaVentaDejaSuCuentaPorCobrarConElSaldoNoPagado()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Venta contado = NuevaVenta(1);
            contado.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            contado.VendedorId = Vendedor;
            int numero = Convert.ToInt32(Leer("SELECT Numero FROM NumeracionDocumento WHERE DocumentoId = 6 AND PuntoEmisionId = 1"));

            int ventaId = Guardar(contado);

            Assert.Equal(numero + 1, Convert.ToInt32(Leer("SELECT Numero FROM Venta WHERE VentaId = " + ventaId)));
            Assert.Equal(5.00m, Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarDetalleMetodoPago(ventaId).Single(p => p.MetodoPagoId == 1).Monto);
            Ixmezo.Entidades.CuentaPorCobrar pagada = Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single();
            Assert.Equal(new[] { 5.00m, 0m }, new[] { pagada.Total, pagada.Saldo });
            Assert.Equal(1, Convert.ToInt32(Leer("SELECT EstadoDocumentoId FROM AuditoriaDocumento WHERE DocumentoId = 6 AND ComprobanteId = " + ventaId)));

            Venta credito = NuevaVenta(2);
            credito.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            credito.VendedorId = Vendedor;
            ventaId = Guardar(credito);
            Assert.Equal(5.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single().Saldo);
            Assert.Equal(30, (Convert.ToDateTime(Leer("SELECT FechaVencimiento FROM Venta WHERE VentaId = " + ventaId)) - hoy).Days);
        }

        /// <summary>
        /// What is left to pay must suit the payment form: nothing for a cash sale, something for a
        /// sale on credit, and never less than nothing.
        /// </summary>
        [Fact]
        public void ElSaldoDebeCorresponderALaFormaDePago()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Venta contado = NuevaVenta(1);
            contado.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            contado.VendedorId = Vendedor;
            Assert.Contains("= 0", Assert.Throws<NegocioException>(() => Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(contado)).Message);

            contado.AsignarMontoEfectivo(6.00m);
            Assert.Contains("< 0", Assert.Throws<NegocioException>(() => Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(contado)).Message);

            Venta credito = NuevaVenta(2);
            credito.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            credito.VendedorId = Vendedor;
            credito.AsignarMontoEfectivo(5.00m);
            Assert.Contains("> 0", Assert.Throws<NegocioException>(() => Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(credito)).Message);
        }

        static int VentaGuardada(int formaPagoId, int productoId, decimal cantidad)
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Venta venta = NuevaVenta(formaPagoId);
            venta.AsignarProducto(0, hoy, 1, 1, Producto(productoId));
            venta.AsignarCantidad(0, hoy, 1, 1, cantidad);
            venta.VendedorId = Vendedor;
            return Guardar(venta);
        }

        /// <summary>
        /// An annulled sale, its receivable and its journal entry stop counting and cannot be edited
        /// nor annulled again; restored, they count again.
        /// </summary>
        [Fact]
        public void UnaVentaAnuladaSeRestaura()
        {
            int ventaId = VentaGuardada(2, Servicio, 2);
            var ventas = Ixmezo.Negocio.Ventas.Ventas.Get();
            decimal balance = CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente);

            ventas.Anular(6, ventaId, "Error de digitación");

            Assert.Equal(3, ventas.Consultar(ventaId).Single().EstadoDocumentoId);
            Assert.Equal(balance - 10.00m, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
            Assert.Equal(3, Convert.ToInt32(Leer(Asiento + ventaId)));
            Assert.Contains("anulad", Assert.Throws<NegocioException>(() => ventas.Anular(6, ventaId, "otra vez")).Message);
            Assert.Contains("anulada", Assert.Throws<NegocioException>(() => new Venta(6, ventaId)).Message);

            ventas.Restaurar(6, ventaId, "Anulada por error");

            Assert.Equal(4, ventas.Consultar(ventaId).Single().EstadoDocumentoId);
            Assert.Equal(balance, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
            Assert.Equal(4, Convert.ToInt32(Leer(Asiento + ventaId)));
        }

        const string Asiento = "SELECT l.EstadoDocumentoId FROM LibroDiario l JOIN LibroDiario_Venta v ON v.LibroDiarioId = l.LibroDiarioId WHERE v.VentaId = ";

        /// <summary>
        /// A sale takes its physical lines out of the warehouse and its annulment puts them back; a
        /// product that is not sold without stock refuses more than the warehouse holds.
        /// </summary>
        [Fact]
        public void UnaVentaSacaSuStockYAnuladaLoDevuelve()
        {
            Ejecutar(@"INSERT INTO Inventario (InventarioId, DocumentoId, BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (500, 3, 1, 1, '2020-01-01', 'INGRESO');
                REPLACE INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total) VALUES (500, 502, 1, 5, 12, 60);");
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

            int ventaId = VentaGuardada(2, SinStock, 3);

            Assert.Equal(2m, Productos.Get().StockDisponible(1, SinStock));
            Venta otra = NuevaVenta(2);
            otra.AsignarProducto(0, hoy, 1, 1, Producto(SinStock));
            Assert.Contains("Stock insuficiente", Assert.Throws<NegocioException>(() => otra.AsignarCantidad(0, hoy, 1, 1, 3)).Message);

            Ixmezo.Negocio.Ventas.Ventas.Get().Anular(6, ventaId, "Devuelta");

            Assert.Equal(5m, Productos.Get().StockDisponible(1, SinStock));
        }

        static NotaCreditoVenta NotaDeVenta(int ventaId)
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single();
            var nota = new NotaCreditoVenta(7, 0);
            Assert.True(nota.BuscarPorVenta(6, venta.Serie, venta.Numero));
            nota.DocumentoId = 7;
            nota.NumeroVenta = venta.Numero;
            nota.Notas = "Devolución";
            nota.Concepto = "Devolución";
            nota.Referencia = "";
            return nota;
        }

        /// <summary>
        /// A credit note on a sale returns part of it: the debit of the sale goes down by the note's
        /// total, and stock stays out unless the note receives the products. A note may return only
        /// what the sale sold, and only to the customer it sold to; a note of a liquidation only to
        /// its supplier.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoRebajaLaVentaQueDevuelveYNoMas()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            int ventaId = VentaGuardada(2, Gravado, 3);
            NotaCreditoVenta nota = NotaDeVenta(ventaId);
            nota.AsignarCantidad(0, hoy, 1, 1, 1);
            Assert.Equal(11.50m, nota.Total);
            decimal stock = Productos.Get().StockDisponible(1, Gravado);

            NotasCreditoVenta.Get().Guardar(nota);

            Assert.Equal(23.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single().Saldo);
            Assert.Equal(stock, Productos.Get().StockDisponible(1, Gravado));

            NotaCreditoVenta otroProducto = NotaDeVenta(VentaGuardada(2, Gravado, 1));
            otroProducto.AsignarProducto(1, hoy, 1, 1, Producto(Servicio));
            Assert.Contains("No existe detalle de venta", Assert.Throws<NegocioException>(() => NotasCreditoVenta.Get().Guardar(otroProducto)).Message);

            NotaCreditoVenta otroCliente = NotaDeVenta(VentaGuardada(2, Gravado, 1));
            otroCliente.TerceroId = Vendedor;
            Assert.Contains("no tiene ninguna venta", Assert.Throws<NegocioException>(() => NotasCreditoVenta.Get().Guardar(otroCliente)).Message);

            var otroProveedor = new NotaCreditoVenta(7, 0) { PuntoEmisionId = 1, BodegaId = 1 };
            Assert.True(otroProveedor.BuscarDocumento(9, "001009", 500));
            otroProveedor.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            otroProveedor.TerceroId = Vendedor;
            Assert.Contains("ninguna liquidación", Assert.Throws<NegocioException>(() => NotasCreditoVenta.Get().Guardar(otroProveedor)).Message);
        }

        /// <summary>
        /// A note on a sale already paid leaves a credit to the customer, which a later sale takes as
        /// a previous payment: the sale needs no cash and the credit is used up.
        /// </summary>
        [Fact]
        public void ElCreditoQueSobraPagaOtraVenta()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            NotaCreditoVenta nota = NotaDeVenta(VentaGuardada(1, Gravado, 1));
            NotasCreditoVenta.Get().Guardar(nota);

            Venta venta = NuevaVenta(1);
            venta.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            venta.VendedorId = Vendedor;
            Ixmezo.Clases.DetalleCreditosCuentaPorCobrar credito = venta.Creditos.Single(c => c.Saldo == 11.50m);
            credito.Seleccionado = true;
            venta.AgregarPagoPrevio(credito.Saldo);
            int ventaId = Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(venta);

            Assert.Empty(Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarDetalleMetodoPago(ventaId));
            Assert.Equal(0m, CuentasPorCobrar.Get().Consultar(credito.CuentaPorCobrarId).Single().Saldo);
            Assert.Equal(0m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single().Saldo);
        }

        /// <summary>
        /// A debit note raises a sale by a taxed amount with its VAT: the customer owes its total, its
        /// account lines are kept and load again with their accounts' codes and names, and annulled it
        /// owes nothing more; a note names its sale.
        /// </summary>
        [Fact]
        public void UnaNotaDeDebitoCargaAlClienteYSeAnula()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(1, Servicio, 1)).Single();
            var nota = new NotaDebitoVenta(6, 0);
            nota.BuscarTercero(Cliente.ToString(), 0);
            Assert.Contains("venta", Assert.Throws<NegocioException>(() => NotasDebitoVenta.Get().Guardar(nota)).Message);
            Assert.True(nota.BuscarPorVenta(6, venta.Serie, venta.Numero));
            nota.PuntoEmisionId = 1;
            nota.Concepto = "Intereses";
            nota.AsignarGravados(10);
            nota.DetalleLibroDiario.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { CuentaContableId = 503, Concepto = "Intereses", Haber = 11.50m, Seleccionado = true });
            decimal balance = CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente);

            int notaId = NotasDebitoVenta.Get().Guardar(nota);

            Assert.Equal(11.50m, NotasDebitoVenta.Get().Consultar(notaId).Single().Total);
            Assert.Equal(balance + 11.50m, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
            Ixmezo.Clases.DetalleLibroDiarioEdicion linea = new NotaDebitoVenta(6, notaId).DetalleLibroDiario.Single();
            Assert.Equal(new object[] { 11.50m, "503", "VENTAS" }, new object[] { linea.Haber, linea.CodigoCuentaContable, linea.NombreCuentaContable });
            NotasDebitoVenta.Get().Anular(notaId, "Error");
            Assert.Equal(balance, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
        }

        /// <summary>
        /// The credit note screen (menu "Nota de Crédito") finds the sale by its number, returns one
        /// of its three units into stock once both questions are answered, and the sale owes that
        /// much less.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoDevuelveParteDeLaVenta()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 3)).Single();
            decimal stock = Productos.Get().StockDisponible(1, Gravado);
            using (var pantalla = new Ixmezo.Winforms.CS.Ventas.frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                pantalla.GetType().GetMethod("BuscarVenta", privado).Invoke(pantalla, new object[] { venta.Serie, venta.Numero });
                pantalla.GetType().GetMethod("AsignarCantidad", privado).Invoke(pantalla, new object[] { 1m });
                Escribir(pantalla, "txtConcepto", "Devolución");
                Control<System.Windows.Forms.CheckBox>(pantalla, "chkRecibirProductos").Checked = true;
                SistemaSeguridadTests.Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT n.Total FROM NotaCreditoVenta n JOIN NotaCreditoVenta_Venta v ON v.NotaCreditoVentaId = n.NotaCreditoVentaId WHERE v.VentaId = " + venta.VentaId)));
            Assert.Equal(23.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(venta.VentaId).Single().Saldo);
            Assert.Equal(stock + 1, Productos.Get().StockDisponible(1, Gravado));
        }

        /// <summary>
        /// On the credit note (menu "Nota de Crédito") a quantity typed while the date box is left
        /// incomplete is refused with its message: the cell stays for another and the line keeps 3.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoNoTomaLaCantidadConLaFechaIncompleta()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 3)).Single();
            var pantalla = Abrir(() => new Ixmezo.Winforms.CS.Ventas.frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo.Agregar),
                "BuscarVenta", new object[] { venta.Serie, venta.Numero });
            Control<System.Windows.Forms.Control>(pantalla, "txtFechaEmision").Text = "";
            Assert.Single(Responder(() => Teclear(pantalla, 0, "grcCantidad", "1")));
            Assert.True(Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle").IsCurrentCellInEditMode);
            Assert.Equal(3m, Control<Ixmezo.Negocio.Ventas.NotaCreditoVenta>(pantalla, "_NotaCreditoVenta").Detalle[0].Cantidad);
            Responder(pantalla.Dispose);
        }

        /// <summary>
        /// The inventory credit note (menu "Nota de Crédito de Inventario") finds the sale by its
        /// number, takes one of its three units back into stock, and the sale owes that much less;
        /// opened from the menu of the main window, Guardar's key, F12, saves it.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LaPantallaDeNotaDeCreditoDeInventarioRecibeLosProductos(bool desdeElMenu)
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 3)).Single();
            decimal stock = Productos.Get().StockDisponible(1, Gravado);
            try
            {
                var menu = desdeElMenu ? (Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaInventario)InicioTests.Abrir("12019") : null;
                using (var pantalla = Abrir(() => menu ?? new Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo.Agregar),
                    "BuscarVenta", new object[] { venta.Serie, venta.Numero }))
                {
                    Responder(() => Teclear(pantalla, 0, "grcCantidad", "1"));
                    Escribir(pantalla, "txtConcepto", "Devolución");
                    Control<System.Windows.Forms.CheckBox>(pantalla, "chkRecibirProductos").Checked = true;
                    Assert.Equal(new[] { "¿Está seguro que SI desea recibir los productos?", "¿Desea guardar esta nota de crédito?" }, PulsarGuardar(pantalla, desdeElMenu ? "F12" : null));
                }
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT n.Total FROM NotaCreditoVenta n JOIN NotaCreditoVenta_Venta v ON v.NotaCreditoVentaId = n.NotaCreditoVentaId WHERE v.VentaId = " + venta.VentaId)));
            Assert.Equal(23.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(venta.VentaId).Single().Saldo);
            Assert.Equal(stock + 1, Productos.Get().StockDisponible(1, Gravado));
        }

        /// <summary>
        /// The debit note of products (menu "Nota de Débito de Inventario") finds the sale it raises,
        /// prices the line typed as a sale does, and the customer owes its total on the note.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeDebitoDeInventarioCargaLosProductosAlCliente()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(1, Servicio, 1)).Single();
            decimal balance = CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente);
            using (var pantalla = Abrir(() => new Ixmezo.Winforms.Ventas.frmEdicionNotaDebitoVentaInventario(Ixmezo.Negocio.Sistema.Modo.Agregar),
                "BuscarVenta", new object[] { venta.Serie, venta.Numero }))
            {
                Responder(() => { Teclear(pantalla, 0, "grcCodigo", "P501"); Teclear(pantalla, 0, "grcCantidad", "2"); });
                Escribir(pantalla, "txtConcepto", "Servicios adicionales");
                Assert.Equal(new[] { null, "¿Desea guardar esta nota de crédito?" }, PulsarGuardar(pantalla));
            }
            Assert.Equal(10.00m, Convert.ToDecimal(Leer("SELECT n.Total FROM NotaDebitoVenta n JOIN NotaDebitoVenta_Venta v ON v.NotaDebitoVentaId = n.NotaDebitoVentaId WHERE v.VentaId = " + venta.VentaId)));
            Assert.Equal(balance + 10.00m, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
        }

        /// <summary>
        /// A stored credit note found by its number on the credit note screen opened to modify, and a
        /// stored quote found on the proforma screen, keep their number when another emission point
        /// is chosen and then their own again.
        /// </summary>
        [Fact]
        public void UnDocumentoEncontradoConservaSuNumeroAlCambiarElPuntoDeEmision()
        {
            int numeroNota = NotasCreditoVenta.Get().Consultar(NotasCreditoVenta.Get().Guardar(NotaDeVenta(VentaGuardada(2, Gravado, 1)))).Single().Numero;
            int numeroProforma = Proformas.Get().Consultar(Proformas.Get().Guardar(NuevaProforma())).Single().Numero;
            Ejecutar("INSERT INTO PuntoEmision (PuntoEmisionId, EstablecimientoId, BodegaId, Codigo, Numero, Nombre, Alias, ComprobantesElectronicos) VALUES (2, 1, 1, '002', '002', 'PUNTO DE EMISION 002', '002', 'N');"
                + " INSERT INTO NumeracionDocumento (PuntoEmisionId, DocumentoId, ModuloId, Autorizacion, Serie, Numero, FechaCaducidad, FechaElaboracion) SELECT 2, DocumentoId, ModuloId, '1234567890', '001002', 0, CURDATE(), CURDATE() FROM Documento;");
            try
            {
                foreach (var (pantalla, numero) in new (System.Windows.Forms.Form, int)[] {
                    (Abrir(() => new Ixmezo.Winforms.CS.Ventas.frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo.Modificar)), numeroNota),
                    (Abrir(() => new Ixmezo.Winforms.Ventas.frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo.Agregar)), numeroProforma) })
                    using (pantalla)
                    {
                        Responder(() => Teclear(pantalla, "txtNumero", numero.ToString()));
                        var puntos = Control<System.Windows.Forms.ComboBox>(pantalla, "cboPuntosEmision");
                        Assert.Empty(Responder(() => { puntos.SelectedValue = 2; puntos.SelectedValue = 1; }));
                        Assert.Equal(numero.ToString(), Control<System.Windows.Forms.Control>(pantalla, "txtNumero").Text);
                    }
            }
            finally { Ejecutar("DELETE FROM NumeracionDocumento WHERE PuntoEmisionId = 2; DELETE FROM PuntoEmision WHERE PuntoEmisionId = 2;"); }
        }

        /// <summary>
        /// The inventory credit note of a purchase liquidation (menu "Nota de Crédito de Liquidación
        /// con Inventario") finds the liquidation by its number, takes the line typed back into stock,
        /// and stores the note of its total.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoDeLiquidacionConInventarioRecibeLosProductos()
        {
            // The culture the data layer leaves on the thread once it has sent a decimal, as it has
            // in the running program before this screen opens.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE", true);
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(NotaCreditoVentaId), 0) FROM NotaCreditoVenta"));
            decimal stock = Productos.Get().StockDisponible(1, Gravado);
            using (var pantalla = Abrir(() => new Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaInventarioLiquidacion(Ixmezo.Negocio.Sistema.Modo.Agregar),
                "BuscarCompra", new object[] { "001009", 500 }, "BuscarVendedor", new object[] { Vendedor.ToString(), 0, true }))
            {
                Responder(() => Teclear(pantalla, 0, "grcCodigo", "P500"));
                Escribir(pantalla, "txtConcepto", "Devolución");
                Control<System.Windows.Forms.CheckBox>(pantalla, "chkRecibirProductos").Checked = true;
                Assert.Equal(new[] { "¿Está seguro que SI desea recibir los productos?", "¿Desea guardar esta nota de crédito?" }, PulsarGuardar(pantalla));
            }
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT Total FROM NotaCreditoVenta WHERE DocumentoId = 7 AND TerceroId = " + Cliente + " AND NotaCreditoVentaId > " + ultima)));
            Assert.Equal(stock + 1, Productos.Get().StockDisponible(1, Gravado));
        }

        /// <summary>
        /// The credit note of amounts (menu "Nota de Crédito por Valores") finds the invoice it
        /// credits, takes the taxed amount typed with its VAT, and the sale owes that much less; the
        /// amount box emptied while it is corrected asks nothing.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoPorValoresRebajaLaVenta()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 3)).Single();
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVenta(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                pantalla.GetType().GetMethod("BuscarDocumento", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pantalla, new object[] { venta.Serie, venta.Numero });
                // The amount is typed as a user corrects it: the box in focus emptied first.
                Assert.True(Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Focus());
                Escribir(pantalla, "txtGravados", "");
                Escribir(pantalla, "txtGravados", "10");
                Escribir(pantalla, "txtConcepto", "Descuento concedido");
                Assert.Equal(new[] { "¿Desea guardar esta nota de crédito?" }, SistemaSeguridadTests.Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { }));
            }
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT n.Total FROM NotaCreditoVenta n JOIN NotaCreditoVenta_Venta v ON v.NotaCreditoVentaId = n.NotaCreditoVentaId WHERE n.DocumentoId = 7 AND v.VentaId = " + venta.VentaId)));
            Assert.Equal(23.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(venta.VentaId).Single().Saldo);
        }

        /// <summary>
        /// The sale to a customer abroad (menu "Factura al Exterior") issues the invoice and keeps the
        /// country chosen for it; opened from the menu of the main window, Guardar's key, Ctrl+G, saves it.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LaPantallaDeVentaAlExteriorGuardaLaFactura(bool desdeElMenu)
        {
            try
            {
                var menu = desdeElMenu ? (Ixmezo.Winforms.Formularios.Edicion)InicioTests.Abrir("12051") : null;
                int ventaId = VentaPorPantalla(() => menu ?? new Ixmezo.Winforms.Ventas.frmEdicionVentaExterior(6, Ixmezo.Negocio.Sistema.Modo.Agregar),
                    pantalla => Control<System.Windows.Forms.ComboBox>(pantalla, "cboPaisDestino").SelectedValue = 1, desdeElMenu ? "ctrl+g" : null, Vendedor.ToString(), 0, true);
                Assert.Equal(1, Convert.ToInt32(Leer("SELECT PaisDestinoId FROM DatoExportacionVenta WHERE VentaId = " + ventaId)));
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// Issues an invoice through a variant of the sale screen, opened as its menu row opens it:
        /// each caption, button and column of the screen is named, the customer and seller it finds,
        /// two of the taxed product and one service typed on two lines, what the screen asks chosen,
        /// saved by the keys given (or its Guardar clicked), its payment accepted and its printout
        /// closed. The invoice stands with its total and its lines, the stock went out and the
        /// receivable holds the total; the new sale is returned.
        /// </summary>
        static int VentaPorPantalla(Func<Ixmezo.Winforms.Formularios.Edicion> abrir, Action<Ixmezo.Winforms.Formularios.Edicion> elegir, string teclas, params object[] vendedor)
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            decimal stock = Productos.Get().StockDisponible(1, Gravado);
            // The culture the program sets at its start, given back when the screen closes.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            var programa = new System.Globalization.CultureInfo("es-PE", true);
            programa.DateTimeFormat.DateSeparator = "/";
            programa.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = programa;
            Ixmezo.Winforms.Formularios.Edicion pantalla = null;
            Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pagada = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla = abrir()));
            try
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.Show()));
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Assert.DoesNotContain(pantalla.Controls.Cast<System.Windows.Forms.Control>(), c => c.Visible && c.Name != "lblStatusGrid"
                    && (c is System.Windows.Forms.Label || c is System.Windows.Forms.Button) && string.IsNullOrEmpty(c.Text));
                Assert.DoesNotContain(grilla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>(), c => c.Visible && c.HeaderText == c.Name);
                Assert.Equal(new[] { "¿Desea guardar esta venta?" }, SistemaSeguridadTests.Responder(() =>
                {
                    Invocar(pantalla, "BuscarTercero", Cliente.ToString(), 0);
                    Invocar(pantalla, "BuscarVendedor", vendedor);
                    Teclear(pantalla, 0, "grcCodigo", "P500");
                    Teclear(pantalla, 0, "grcCantidad", "2");
                    Teclear(pantalla, 1, "grcCodigo", "P501");
                    Assert.Equal("PRODUCTO GRAVADO", grilla.Rows[0].Cells["grcNombre"].Value);
                    elegir?.Invoke(pantalla);
                    InicioTests.Guardar(pantalla, teclas);
                }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pagada = pago, "btnaceptar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { }));
                // The payment window, shown with ShowDialog, is disposed once closed, when the program's loop goes idle.
                System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
                Assert.True(pagada.IsDisposed);
            }
            finally
            {
                // A screen that reports its line on a change of selection does so as it closes.
                Responder(pantalla.Dispose);
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
            int ventaId = Convert.ToInt32(Leer("SELECT VentaId FROM Venta WHERE TerceroId = " + Cliente + " AND VentaId > " + ultima));
            Assert.Equal(28.00m, Convert.ToDecimal(Leer("SELECT Total FROM Venta WHERE VentaId = " + ventaId)));
            Assert.Equal(2m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE ProductoId = " + Gravado + " AND VentaId = " + ventaId)));
            Assert.Equal(1m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE ProductoId = " + Servicio + " AND VentaId = " + ventaId)));
            Assert.Equal(stock - 2, Productos.Get().StockDisponible(1, Gravado));
            Assert.Equal(28.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single().Total);
            return ventaId;
        }

        static void Invocar(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, argumentos.Select(a => a.GetType()).ToArray(), null).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// The light sale screen (menu "Factura Ligera") issues the invoice.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaLigeraGuardaLaFactura()
        {
            VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVenta_Lite(6, Ixmezo.Negocio.Sistema.Modo.Agregar), null, null, Vendedor.ToString(), 0, true);
        }

        /// <summary>
        /// On the light and the full sale screen an issue date left empty is reported when the box
        /// is left.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta_Lite))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta))]
        public void LasPantallasDeVentaAvisanLaFechaVacia(Type tipo)
        {
            var pantalla = Abrir(() => (Ixmezo.Winforms.Formularios.Edicion)Activator.CreateInstance(tipo, 6, Ixmezo.Negocio.Sistema.Modo.Agregar));
            var fecha = Control<System.Windows.Forms.Control>(pantalla, "txtFechaEmision");
            fecha.Text = "";
            Assert.Single(Responder(() => typeof(System.Windows.Forms.Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(fecha, new object[] { EventArgs.Empty })));
            Responder(pantalla.Dispose);
        }

        /// <summary>
        /// On the sale screens a weighbridge ticket weighed in but not out, without net weight, chosen
        /// by "Agregar Peso de Báscula" on a line of a product typed is refused with its message and
        /// leaves the line's quantity open: the quantity typed next stands on the line.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta_Lite))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta_Remoto))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVentaMultimedia))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVentaRestaurante))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVentaExterior))]
        public void UnTicketDeBasculaSinPesoNetoNoBloqueaLaCantidad(Type tipo)
        {
            Ejecutar("REPLACE INTO PesoBascula (PesoBasculaId, TerceroId, ProductoId, Fecha, FechaEmision, FechaEntrada, Serie, Numero, Placa, PesoBruto) VALUES (500, 500, 500, NOW(), NOW(), NOW(), '001001', 500, 'GBA-500', 15000)");
            // The culture the program sets at its start, given back when the screen closes.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE", true);
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            var pantalla = Abrir(() => (Ixmezo.Winforms.Formularios.Edicion)Activator.CreateInstance(tipo, 6, Ixmezo.Negocio.Sistema.Modo.Agregar));
            try
            {
                Assert.Empty(Responder(() => Teclear(pantalla, 0, "grcCodigo", "P500")));
                Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle").CurrentCell = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle").Rows[0].Cells["grcCodigo"];
                Assert.Equal(new[] { "Peso incompleto. Peso Neto no existe..." }, Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuAgregarPesoBascula").PerformClick(),
                    (Ixmezo.Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos tickets) =>
                    {
                        var lista = Control<System.Windows.Forms.DataGridView>(tickets, "grdDetalle");
                        lista.CurrentCell = lista.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((Ixmezo.Clases.ComprobantesPesoBascula)r.DataBoundItem).PesoBasculaId == 500).Cells[0];
                        Control<System.Windows.Forms.Button>(tickets, "btnAceptar").PerformClick();
                    }));
                Assert.Empty(Responder(() => Teclear(pantalla, 0, "grcCantidad", "2")));
                Assert.Equal(2m, Convert.ToDecimal(Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle").Rows[0].Cells["grcCantidad"].Value));
            }
            finally
            {
                Responder(pantalla.Dispose);
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// The remote sale screen (menu "Factura Remota") issues the invoice.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaRemotaGuardaLaFactura()
        {
            VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVenta_Remoto(6, Ixmezo.Negocio.Sistema.Modo.Agregar), null, null, Vendedor.ToString(), 0, true);
        }

        /// <summary>
        /// The restaurant sale screen (menu "Factura de Restaurante") issues the invoice at the
        /// session's emission point, here one whose id is not that of its warehouse.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaDeRestauranteGuardaLaFactura()
        {
            Ejecutar("INSERT INTO PuntoEmision (PuntoEmisionId, EstablecimientoId, BodegaId, Codigo, Numero, Nombre, Alias, ComprobantesElectronicos) VALUES (2, 1, 1, '002', '002', 'PUNTO DE EMISION 002', '002', 'N');"
                + " INSERT INTO NumeracionDocumento (PuntoEmisionId, DocumentoId, ModuloId, Autorizacion, Serie, Numero, FechaCaducidad, FechaElaboracion) VALUES (2, 6, 2, '1234567890', '001002', 0, CURDATE(), CURDATE());");
            try
            {
                Variables.PuntoEmision = PuntosEmision.Get().Consultar(2).Single();
                int ventaId = VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVentaRestaurante(6, Ixmezo.Negocio.Sistema.Modo.Agregar), null, null, Vendedor.ToString(), 0, true);
                Assert.Equal(2, Convert.ToInt32(Leer("SELECT PuntoEmisionId FROM Venta WHERE VentaId = " + ventaId)));
            }
            finally { Ejecutar("DELETE FROM NumeracionDocumento WHERE PuntoEmisionId = 2; DELETE FROM PuntoEmision WHERE PuntoEmisionId = 2;"); }
        }

        /// <summary>
        /// The multimedia sale screen (menu "Factura Multimedia") issues the invoice; its media
        /// player is a device that stands absent.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaMultimediaGuardaLaFactura()
        {
            VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVentaMultimedia(6, Ixmezo.Negocio.Sistema.Modo.Agregar), null, null, Vendedor.ToString(), 0, true);
        }

        /// <summary>
        /// The export sale screen (menu "Factura de Exportación") issues the invoice with the port of
        /// destination chosen among those a new company has.
        /// </summary>
        [Fact]
        public void LaPantallaDeExportacionGuardaLaFactura()
        {
            int ventaId = VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVentaExportacion(6, Ixmezo.Negocio.Sistema.Modo.Agregar), ElegirRotterdam, null, Vendedor.ToString(), 0, true);
            Assert.Equal(5, Convert.ToInt32(Leer("SELECT PuertoDestinoId FROM DatoExportacionVenta WHERE VentaId = " + ventaId)));
        }

        static void ElegirRotterdam(Ixmezo.Winforms.Formularios.Edicion pantalla)
        {
            Control<System.Windows.Forms.ComboBox>(pantalla, "cboPuertoDestino").SelectedValue = 5;
        }

        /// <summary>
        /// The banana export sale screen (menu "Factura de Exportación de Banano") issues the
        /// invoice with its shipping data.
        /// </summary>
        [Fact]
        public void LaPantallaDeExportacionDeBananoGuardaLaFactura()
        {
            int ventaId = VentaPorPantalla(() => new Ixmezo.Winforms.Ventas.frmEdicionVentaExportacionBanano(6, Ixmezo.Negocio.Sistema.Modo.Agregar), ElegirRotterdam, null, Vendedor.ToString(), 0, true);
            Assert.Equal(5, Convert.ToInt32(Leer("SELECT PuertoDestinoId FROM DatoExportacionVenta WHERE VentaId = " + ventaId)));
        }

        /// <summary>
        /// An export invoice, plain or of bananas, and a light invoice open with the seller the
        /// parameters name for invoices, whatever the sales note's parameter says.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVentaExportacion))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVentaExportacionBanano))]
        [InlineData(typeof(Ixmezo.Winforms.Ventas.frmEdicionVenta_Lite))]
        public void LaPantallaDeExportacionTomaElVendedorPredeterminadoDeLaFactura(Type tipo)
        {
            Ejecutar("UPDATE Parametro SET Predeterminar_Vendedor_Factura = 'S', Codigo_Vendedor_Predeterminado_Factura = 'V501', Predeterminar_Vendedor_Nota_Venta = 'N'");
            try
            {
                // The parameters as a session that starts now reads them.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ixmezo.Winforms.Formularios.Edicion pantalla = null;
                Assert.Empty(Responder(() => pantalla = (Ixmezo.Winforms.Formularios.Edicion)Activator.CreateInstance(tipo, 6, Ixmezo.Negocio.Sistema.Modo.Agregar)));
                using (pantalla)
                    Assert.Equal("VENDEDOR DE PRUEBA", Control<System.Windows.Forms.Control>(pantalla, "txtNombreVendedor").Text);
            }
            finally
            {
                Ejecutar("UPDATE Parametro SET Predeterminar_Vendedor_Factura = 'N', Codigo_Vendedor_Predeterminado_Factura = ''");
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            }
        }

        /// <summary>
        /// On the sale screen a line's quantity may be typed in boxes and loose units: eight boxes of
        /// twelve and three units make 99 units, priced and taxed as such, and the line is stored
        /// with its boxes and units.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaTomaLaCantidadEnCajasYUnidades()
        {
            Ejecutar(@"REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, UnidadesBulto, Activo)
                    VALUES (504, 1, 2, 'P504', 'PRODUCTO EN CAJAS', 'FISICO', 'S', 'N', 'U', 6, 12, 'S');
                REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 504, 1, 1);");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                Teclear(pantalla, "txtCodigoTercero", "C" + Cliente);
                Teclear(pantalla, "txtCodigoVendedor", "V" + Vendedor);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    Teclear(pantalla, 0, "grcCodigo", "P504");
                    // F7 shows the boxes of the new line, which has no loose units yet: one box of twelve.
                    typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle"), new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F7) });
                    Teclear(pantalla, 0, "grcCantidadCajas", "8");
                    Teclear(pantalla, 0, "grcUnidadesAdicionalesCaja", "3");
                }, (Ixmezo.Winforms.frmConsultaBultos bultos) => Assert.Equal(12M, Convert.ToDecimal(Control<System.Windows.Forms.Control>(bultos, "txtTotal").Text))));
                GuardarPagado(pantalla);
            }
            Assert.Equal("99.00 12.00 3.00 8.00 113.85", Leer("SELECT CONCAT_WS(' ', ROUND(Cantidad, 2), ROUND(UnidadesBulto, 2), ROUND(UnidadesAdicionalesBulto, 2), ROUND(CantidadBultos, 2), ROUND(Total, 2)) FROM DetalleVenta WHERE VentaId > " + ultima));
        }

        /// <summary>
        /// On the sale screen a line's product discount follows the quantity typed: 2 % from 10
        /// units, none once lowered to 5, 6.5 % from 50.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaTomaElDescuentoDelProductoDeCadaCantidad()
        {
            Assert.Equal(new[] { "2.00 35.77", "0.00 18.25", "6.50 187.70" }, DescuentosEnPantalla(506, "", "10", "5", "55"));
        }

        /// <summary>
        /// A product whose discounts go by amount (Tipo "Valor") reads the same rows as amounts of
        /// the line: 3 units at 3.65 (10.95) take 2 %, 14 units (51.10) take 6.5 %.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaTomaElDescuentoDelProductoPorValorDeLaLinea()
        {
            Assert.Equal(new[] { "2.00 10.73", "6.50 47.78" }, DescuentosEnPantalla(507, "Valor", "3", "14"));
        }

        /// <summary>
        /// A product at 3.65 with the discounts 10 → 2 % and 50 → 6.5 % sold on the sale screen: the
        /// discount and total of its line after each quantity typed.
        /// </summary>
        static List<string> DescuentosEnPantalla(int productoId, string tipoDescuento, params string[] cantidades)
        {
            Ejecutar(@"REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, Activo, TipoDescuento)
                    VALUES (" + productoId + ", 1, 1, 'P" + productoId + "', 'PRODUCTO CON DESCUENTOS', 'FISICO', 'S', 'N', 'U', 2, 'S', '" + tipoDescuento + @"');
                REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, " + productoId + @", 1, 3.65);
                INSERT INTO DescuentoPrecioProducto (PrecioProductoId, Cantidad, PorcentajeDescuento)
                    SELECT PrecioProductoId, d.Cantidad, d.Porcentaje FROM PrecioProducto, (SELECT 10 Cantidad, 2 Porcentaje UNION SELECT 50, 6.5) d WHERE ProductoId = " + productoId + ";");
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                Teclear(pantalla, "txtCodigoTercero", "C" + Cliente);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                var vistas = new List<string>();
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    Teclear(pantalla, 0, "grcCodigo", "P" + productoId);
                    foreach (string cantidad in cantidades)
                    {
                        Teclear(pantalla, 0, "grcCantidad", cantidad);
                        vistas.Add(grilla.Rows[0].Cells["grcPorcentajeDescuento"].FormattedValue + " " + grilla.Rows[0].Cells["grcTotal"].FormattedValue);
                    }
                }));
                return vistas;
            }
        }

        /// <summary>
        /// The credit note of a liquidation (menu "Nota de Crédito de Liquidación") finds the debit
        /// note it credits, takes the taxed amount typed with its VAT, and the debit note is owed that
        /// much less.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoDeLiquidacionRebajaLaNotaDeDebito()
        {
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(1, Servicio, 1)).Single();
            var debito = new NotaDebitoVenta(6, 0);
            debito.BuscarTercero(Cliente.ToString(), 0);
            debito.BuscarPorVenta(6, venta.Serie, venta.Numero);
            debito.PuntoEmisionId = 1;
            debito.Concepto = "Intereses";
            debito.AsignarGravados(20);
            debito.DetalleLibroDiario.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { CuentaContableId = 503, Concepto = "Intereses", Haber = 23.00m, Seleccionado = true });
            Ixmezo.Entidades.NotaDebitoVenta nota = NotasDebitoVenta.Get().Consultar(NotasDebitoVenta.Get().Guardar(debito)).Single();
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionNotaCreditoVentaLiquidacion(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarDocumento", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pantalla, new object[] { nota.Serie, nota.Numero }));
                Escribir(pantalla, "txtGravados", "10");
                Escribir(pantalla, "txtConcepto", "Descuento concedido");
                Assert.Equal(new[] { "¿Desea guardar esta nota de crédito?" }, SistemaSeguridadTests.Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { }));
            }
            Ixmezo.Entidades.CuentaPorCobrar cuenta = Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(nota.NotaDebitoVentaId).Single();
            Assert.Equal(11.50m, cuenta.Saldo);
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT n.Total FROM NotaCreditoVenta n JOIN CuentaPorCobrar_NotaCreditoVenta c ON c.NotaCreditoVentaId = n.NotaCreditoVentaId JOIN PagoCuentaPorCobrar p ON p.CuentaPorCobrarCreditoId = c.CuentaPorCobrarId WHERE n.DocumentoId = 7 AND p.CuentaPorCobrarDebitoId = " + cuenta.CuentaPorCobrarId)));
        }

        /// <summary>
        /// The refund invoice screen (menu "Factura de Reembolso") saves a sale of the taxed amount
        /// typed, with its VAT, marked as a refund.
        /// </summary>
        [Fact]
        public void LaPantallaDeReembolsoGuardaLaFacturaDelMontoIngresado()
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVentaReembolso(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                pantalla.BuscarTercero(Cliente.ToString(), 0);
                pantalla.GetType().GetMethod("BuscarVendedor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pantalla, new object[] { Vendedor.ToString(), 0, true });
                Control<System.Windows.Forms.ComboBox>(pantalla, "cboFormasPago").SelectedValue = 2;
                Control<System.Windows.Forms.ComboBox>(pantalla, "cboTiposMetodoPago").SelectedValue = 1;
                Escribir(pantalla, "txtGravados", "10");
                Escribir(pantalla, "txtSerieReembolso", "001001");
                Escribir(pantalla, "txtNumeroReembolso", "77");
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, SistemaSeguridadTests.Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { }));
            }
            Assert.Equal(11.50m, Convert.ToDecimal(Leer("SELECT Total FROM Venta WHERE Reembolso = 'S' AND VentaId > " + ultima)));
        }

        /// <summary>
        /// Opens a screen as its menu option does, with nothing asked while it is built, shows it and
        /// runs its own steps in order (a method name, then its arguments), answering yes to what
        /// they ask.
        /// </summary>
        static T Abrir<T>(Func<T> crear, params object[] pasos) where T : System.Windows.Forms.Form
        {
            T pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla = crear()));
            Responder(() =>
            {
                pantalla.Show();
                for (int i = 0; i < pasos.Length; i += 2)
                    pantalla.GetType().GetMethod((string)pasos[i], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pantalla, (object[])pasos[i + 1]);
            });
            return pantalla;
        }

        /// <summary>
        /// Presses the screen's save option, or the keys given on its concept; the messages it shows, the
        /// printout offered closed.
        /// </summary>
        static List<string> PulsarGuardar(System.Windows.Forms.Form pantalla, string teclas = null)
        {
            return SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, teclas), (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
        }

        /// <summary>
        /// Presses Ctrl+G on the screen, takes the seller the sellers' search proposes where it asks for
        /// one, accepts the payment window and closes the printout offered; the messages come back.
        /// </summary>
        static List<string> GuardarPagado(System.Windows.Forms.Form pantalla)
        {
            return SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, "ctrl+g"),
                (Ixmezo.Negocio.Winforms.frmConsultaTercero vendedor) => Control<System.Windows.Forms.Button>(vendedor, "btnAceptar").PerformClick(),
                (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
        }

        static T Control<T>(object pantalla, string nombre)
        {
            Type tipo = pantalla.GetType();
            while (tipo.GetField(nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public) == null) tipo = tipo.BaseType;
            return (T)tipo.GetField(nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(pantalla);
        }

        static void Pulsar(System.Windows.Forms.Form pantalla, string boton)
        {
            pantalla.Show();
            Control<System.Windows.Forms.Button>(pantalla, boton).PerformClick();
        }

        /// <summary>
        /// Runs an action of a screen, answering yes (or OK) to each message box it shows, and each
        /// window of the type an answer takes with that answer, then closing it; the messages come back.
        /// </summary>
        static List<string> Responder(Action accion, params Delegate[] respuestas)
        {
            var atendidas = new HashSet<System.Windows.Forms.Form>();
            var mensajes = new List<string>();
            using (var reloj = new System.Windows.Forms.Timer { Interval = 50 })
            {
                reloj.Tick += (o, e) =>
                {
                    foreach (System.Windows.Forms.Form abierto in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (abierto.GetType().Name == "MessageBoxForm")
                        {
                            if (atendidas.Add(abierto)) mensajes.Add((string)abierto.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(abierto));
                            abierto.DialogResult = DialogResult.Yes;
                        }
                        else if (abierto.Visible && atendidas.Add(abierto) && respuestas.FirstOrDefault(r => r.Method.GetParameters()[0].ParameterType.IsInstanceOfType(abierto)) is Delegate respuesta)
                            abierto.BeginInvoke((Action)(() => { respuesta.DynamicInvoke(abierto); if (!abierto.IsDisposed) abierto.Close(); }));
                };
                reloj.Start();
                accion();
            }
            return mensajes;
        }

        static void Escribir(object pantalla, string control, string texto)
        {
            Control<System.Windows.Forms.Control>(pantalla, control).Text = texto;
        }

        /// <summary>
        /// The sale screen (toolbar "Factura") saves the invoice of the customer it finds, with the
        /// line typed, once its payment dialog is accepted; the printout offered after it is closed.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaGuardaLaFacturaDelCliente()
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                pantalla.BuscarTercero(Cliente.ToString(), 0);
                var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                pantalla.GetType().GetMethod("AsignarProducto", privado).Invoke(pantalla, new object[] { Producto(Servicio) });
                pantalla.GetType().GetMethod("AsignarCantidad", privado).Invoke(pantalla, new object[] { 3m });
                Escribir(pantalla, "txtCodigoVendedor", "V" + Vendedor);
                SistemaSeguridadTests.Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Convert.ToInt32(Leer("SELECT MAX(VentaId) FROM Venta"))).Single();
            Assert.True(venta.VentaId > ultima);
            Assert.Equal(Cliente, venta.TerceroId);
            Assert.Equal(15.00m, venta.Total);
        }

        /// <summary>
        /// On the sale screen 999 typed for a product not sold without stock, of which 99 are in
        /// stock, is refused with its message: the line keeps the quantity it had, Guardar's key
        /// pressed right after saves nothing and leaves the stock, and a quantity within it saves.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaRechazaUnaCantidadMayorAlStock()
        {
            Ejecutar(@"REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, Activo)
                    VALUES (503, 1, 2, 'P503', 'PRODUCTO EN STOCK', 'FISICO', 'N', 'N', 'U', 12, 'S');
                REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 503, 1, 20);
                INSERT INTO Inventario (InventarioId, DocumentoId, BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES (503, 3, 1, 1, '2020-01-01', 'INGRESO');
                INSERT INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total) VALUES (503, 503, 1, 99, 12, 1188);");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                Teclear(pantalla, "txtCodigoTercero", "C" + Cliente);
                Teclear(pantalla, "txtCodigoVendedor", "V" + Vendedor);
                Assert.Empty(SistemaSeguridadTests.Responder(() => Teclear(pantalla, 0, "grcCodigo", "P503")));
                Assert.Contains("Stock insuficiente: 99", SistemaSeguridadTests.Responder(() => Teclear(pantalla, 0, "grcCantidad", "999")).Single());
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("ctrl+g", grilla.EditingControl));
                Assert.True(grilla.IsCurrentCellInEditMode);
                Assert.Equal(ultima, Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta")));
                Assert.Equal(99m, Productos.Get().StockDisponible(1, 503));
                grilla.EditingControl.Text = "3";
                Assert.Empty(SistemaSeguridadTests.Responder(() => ContabilidadTests.Intro(grilla)));
                GuardarPagado(pantalla);
            }
            Assert.Equal(3m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE VentaId > " + ultima)));
            Assert.Equal(96m, Productos.Get().StockDisponible(1, 503));
        }

        /// <summary>
        /// In the main window a sale (Ctrl+F) holding 999 refused over its stock leaves the main
        /// window's commands to run: Nuevo ▸ Ingresar Otros Ingresos opens the receipt. Back on the
        /// sale, Ctrl+G refuses the 999 again and stores nothing, and 3 typed then saves a line of 3.
        /// </summary>
        [Fact]
        public void LaVentanaPrincipalAbreSusPantallasMientrasUnaVentaRechazaSuCantidad()
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            decimal stock = Productos.Get().StockDisponible(1, EnStock);
            try
            {
                var venta = VentaConCantidadRechazada(null);
                var main = (Ixmezo.MainForm)venta.TopLevelControl;
                var otrosIngresos = (System.Windows.Forms.ToolStripItem)InicioTests.Campo(main, "mnuOtrosIngresosAgregar");
                Clic(otrosIngresos.OwnerItem);
                ComprasTests.Esperar(() => otrosIngresos.Visible);
                using (var reloj = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // The sale's grid, left for the receipt, checks its cell once more: its message is closed.
                    reloj.Tick += (o, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Modal)?.Close();
                    reloj.Start();
                    Clic(otrosIngresos);
                    ComprasTests.Esperar(() => main.dockPanel.ActiveDocument is Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos);
                }
                Assert.IsType<Ixmezo.Winforms.Inventario.frmEdicionOtrosIngresos>(main.dockPanel.ActiveDocument);

                var pestanas = (System.Windows.Forms.TabControl)venta.Parent.Parent;
                System.Drawing.Point pestana = pestanas.PointToScreen(pestanas.GetTabRect(pestanas.TabPages.IndexOf((System.Windows.Forms.TabPage)venta.Parent)).Location + new System.Drawing.Size(10, 5));
                InicioTests.Xdotool("mousemove " + pestana.X + " " + pestana.Y + " click 1");
                ComprasTests.Esperar(() => main.dockPanel.ActiveDocument == venta);
                var grilla = Control<System.Windows.Forms.DataGridView>(venta, "grdDetalle");
                Assert.Contains("Stock insuficiente", SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("ctrl+g", grilla.EditingControl)).Single());
                Assert.Equal(ultima, Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta")));
                Assert.Equal(stock, Productos.Get().StockDisponible(1, EnStock));

                InicioTests.Pulsar("End BackSpace BackSpace BackSpace", grilla.EditingControl);
                InicioTests.Xdotool("type 3");
                Assert.Empty(SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("Return")));
                GuardarPagado(venta);
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal(3m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE VentaId > " + ultima)));
            Assert.Equal(stock - 3, Productos.Get().StockDisponible(1, EnStock));
        }

        /// <summary>
        /// On the remote invoice in the main window, with 999 refused over the stock, its Archivo
        /// menu checks the cell again; Guardar clicked in the drop-down beside that message stores
        /// nothing: the line keeps its quantity and the cell stays in edit.
        /// </summary>
        [Fact]
        public void GuardarElegidoAnteElMensajeDelStockNoGuardaLaCantidadRechazada()
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            try
            {
                var venta = VentaConCantidadRechazada("12053");
                var guardar = Control<System.Windows.Forms.ToolStripItem>(venta, "mnuGuardar");
                int vez = 0;
                Func<System.Windows.Forms.Form> dialogo = () => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Modal);
                using (var reloj = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // The first message stays up while Guardar is clicked beside it; a second later
                    // it is closed, and so is each window that follows.
                    reloj.Tick += (o, e) =>
                    {
                        if (dialogo() != null && vez++ == 0) Clic(guardar);
                        else if (vez > 20 && dialogo() != null) dialogo().Close();
                    };
                    reloj.Start();
                    Clic(guardar.OwnerItem);
                    ComprasTests.Esperar(() => vez > 20 && dialogo() == null);
                }
                Assert.True(vez > 20);
                Assert.True(Control<System.Windows.Forms.DataGridView>(venta, "grdDetalle").IsCurrentCellInEditMode);
                Assert.Equal(1m, Control<Venta>(venta, "_Venta").Detalle[0].Cantidad);
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal(ultima, Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta")));
        }

        /// <summary>
        /// On the document screens of the main window (order, sale, quote, other issues, purchase by
        /// their keys, the journal voucher by its menu option) two clicks a second apart put the empty
        /// quantity (Debe) cell of the first line in edit; a click into the concept then shows no
        /// message and leaves the cell empty.
        /// </summary>
        [Theory]
        [InlineData(null, "ctrl+shift+p", "grcCantidad")]
        [InlineData(null, "ctrl+f", "grcCantidad")]
        [InlineData(null, "ctrl+p", "grcCantidad")]
        [InlineData(null, "ctrl+e", "grcCantidad")]
        [InlineData(null, "ctrl+shift+c", "grcCantidad")]
        [InlineData("14911", null, "grcDebe")]
        public void UnaCeldaVaciaDejadaEnEdicionNoMuestraMensaje(string menuId, string teclas, string columna)
        {
            try
            {
                var pantalla = Pantalla(menuId, teclas);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                System.Drawing.Point celda = grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                EnEdicion(grilla, celda);
                Assert.True(grilla.IsCurrentCellInEditMode);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtConcepto"), new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !grilla.IsCurrentCellInEditMode);
                }));
                Assert.Null(grilla.Rows[0].Cells[columna].Value);
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// On the sale (Ctrl+F) and the quote (Ctrl+P) of the main window with a line of 2 typed, and on
        /// the inventory credit note of its menu option with a sale of 2 found by its number, two clicks a
        /// second apart put the line's quantity in edit; its text erased, a click into the concept shows
        /// no exception and the line is taken as zero; 2 typed again into it is taken.
        /// </summary>
        [Theory]
        [InlineData("ctrl+f")]
        [InlineData("ctrl+p")]
        [InlineData("12019")]
        public void UnaCantidadBorradaDejaLaLineaEnCero(string opcion)
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                System.Windows.Forms.Form pantalla;
                if (opcion == "ctrl+p")
                    pantalla = Documento((Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl, opcion, "P" + Gravado, "2");
                else if (opcion == "ctrl+f")
                {
                    pantalla = Pantalla(null, opcion);
                    Assert.Empty(SistemaSeguridadTests.Responder(() =>
                    {
                        ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
                        InicioTests.Pulsar("Return");
                        ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoVendedor"), new System.Drawing.Point(10, 10), "V" + Vendedor);
                        InicioTests.Pulsar("Return");
                        InicioTests.Xdotool("type P" + EnStock);
                        InicioTests.Pulsar("Return");
                        InicioTests.Xdotool("type 2");
                        InicioTests.Pulsar("Return");
                    }));
                }
                else
                {
                    Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 2)).Single();
                    pantalla = InicioTests.Abrir(opcion);
                    // The sale's number typed after the 0 the box holds, beside the series it proposes.
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtNumeroVenta"), new System.Drawing.Point(10, 10), venta.Numero.ToString());
                    Assert.Empty(SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("Return")));
                }
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Assert.Equal(2m, Convert.ToDecimal(grilla.Rows[0].Cells["grcCantidad"].Value));
                System.Drawing.Point celda = grilla.GetCellDisplayRectangle(grilla.Columns["grcCantidad"].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                EnEdicion(grilla, celda);
                InicioTests.Pulsar("End BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace", grilla.EditingControl);
                // The screen may answer with its own rule on the quantity, never with the exception.
                Assert.DoesNotContain("Input string was not in a correct format.", SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtConcepto"), new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !grilla.IsCurrentCellInEditMode);
                }));
                Assert.Equal(0m, grilla.Rows[0].Cells["grcCantidad"].Value);
                // The quantity typed again is taken as before, with no exception on the emptied line.
                Assert.DoesNotContain(SistemaSeguridadTests.Responder(() =>
                {
                    // Clicks a second apart until the cell is in edit: after a message the first one only selects it.
                    var segundo = new System.Diagnostics.Stopwatch();
                    for (int clic = 0; clic < 4 && !grilla.IsCurrentCellInEditMode; clic++)
                    {
                        ComprasTests.Clic(grilla, celda);
                        segundo.Restart();
                        ComprasTests.Esperar(() => grilla.IsCurrentCellInEditMode || segundo.ElapsedMilliseconds > 1000);
                    }
                    InicioTests.Pulsar("End BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace", grilla.EditingControl);
                    InicioTests.Xdotool("type 2");
                    InicioTests.Pulsar("Return");
                }), m => m.Contains("Nullable"));
                Assert.Equal(2m, grilla.Rows[0].Cells["grcCantidad"].Value);
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// On the other sales screens of the menu (remote, multimedia and export invoices by the customer
        /// typed, the inventory debit note and the credit note by the number of a stored sale), a line with
        /// quantity 2, typed or taken from the sale: two clicks a second apart on its quantity cell, the
        /// text erased and a click into the box typed before show no format error, and the line holds zero.
        /// </summary>
        [Theory]
        [InlineData("12053", "txtCodigoTercero", true)]
        [InlineData("12055", "txtCodigoTercero", true)]
        [InlineData("12056", "txtIdentificacion", true)]
        [InlineData("12014", "txtNumeroVenta", true)]
        [InlineData("12016", "txtNumeroVenta", false)]
        public void UnaCantidadVaciadaEnLasOtrasPantallasDeVentaNoMuestraErrorDeFormato(string menuId, string caja, bool teclearLinea)
        {
            string texto = caja == "txtCodigoTercero" ? "C" + Cliente : caja == "txtIdentificacion" ? "0912345675"
                : Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 2)).Single().Numero.ToString();
            // The culture Program.Main sets, in which the invoices read their date back.
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                var pantalla = InicioTests.Abrir(menuId);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                var buscar = Control<System.Windows.Forms.Control>(pantalla, caja);
                Func<string, System.Drawing.Point> celda = columna => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(buscar, new System.Drawing.Point(10, 10), texto);
                    InicioTests.Pulsar("Return");
                    if (teclearLinea) DosDelGravado(grilla, celda("grcCodigo"));
                }));
                Assert.Equal(2m, Convert.ToDecimal(grilla.Rows[0].Cells["grcCantidad"].Value));
                EnEdicion(grilla, celda("grcCantidad"));
                InicioTests.Pulsar("End " + string.Join(" ", Enumerable.Repeat("BackSpace", 12)));
                Assert.Equal("", grilla.EditingControl.Text);
                List<string> mensajes = SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(buscar, new System.Drawing.Point(10, 10));
                    var reloj = System.Diagnostics.Stopwatch.StartNew();
                    ComprasTests.Esperar(() => reloj.ElapsedMilliseconds > 2000);
                });
                Assert.DoesNotContain(mensajes, m => m.Contains("Input string was not in a correct format."));
                Assert.Equal(0m, grilla.Rows[0].Cells["grcCantidad"].Value);
            }
            finally
            {
                InicioTests.Cerrar();
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// On the sale (Ctrl+F) of the main window and the other invoices of the menu (abroad, light,
        /// remote, restaurant, multimedia, export and banana export), and on the order (Ctrl+Shift+P),
        /// with a line of 1 typed, a click on its Descripción, F12 and the administrator's password open
        /// its discount where it is locked; two clicks a second apart put the discount (-%) in edit, its
        /// text erased and a click into the customer's box leave it at zero, and Ctrl+G (F12 on the
        /// order) stores the document with no exception: the line at 0 %, without discount.
        /// </summary>
        [Theory]
        [InlineData(null, "ctrl+f", "txtCodigoTercero")]
        [InlineData("12051", null, "txtCodigoTercero")]
        [InlineData("12052", null, "txtCodigoTercero")]
        [InlineData("12053", null, "txtCodigoTercero")]
        [InlineData("12054", null, "txtCodigoTercero")]
        [InlineData("12055", null, "txtCodigoTercero")]
        [InlineData("12056", null, "txtIdentificacion")]
        [InlineData("12057", null, "txtIdentificacion")]
        [InlineData(null, "ctrl+shift+p", "txtCodigoTercero")]
        public void UnDescuentoBorradoSeGuardaEnCero(string menuId, string teclas, string caja)
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            string tabla = teclas == "ctrl+shift+p" ? "Pedido" : "Venta";
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(" + tabla + "Id), 0) FROM " + tabla));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(menuId, teclas);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                var cliente = Control<System.Windows.Forms.Control>(pantalla, caja);
                Func<string, System.Drawing.Point> celda = columna => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(cliente, new System.Drawing.Point(10, 10), caja == "txtIdentificacion" ? "0912345675" : "C" + Cliente);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, celda("grcCodigo"), "P" + Gravado);
                    InicioTests.Pulsar("Return");
                    InicioTests.Xdotool("type 1");
                    InicioTests.Pulsar("Return");
                    if (!grilla.Columns["grcPorcentajeDescuento"].ReadOnly) return;
                    ComprasTests.Clic(grilla, celda("grcNombre"));
                    InicioTests.Pulsar("F12");
                }, (Ixmezo.Winforms.Ventas.frmPasswordAdmin clave) =>
                {
                    Control<System.Windows.Forms.Control>(clave, "txtPassword").Text = "admin";
                    Control<System.Windows.Forms.Button>(clave, "btnAceptar").PerformClick();
                }));
                EnEdicion(grilla, celda("grcPorcentajeDescuento"));
                InicioTests.Pulsar("End " + string.Join(" ", Enumerable.Repeat("BackSpace", 8)));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(cliente, new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !grilla.IsCurrentCellInEditMode);
                }));
                mensajes = tabla == "Pedido" ? PulsarGuardar(pantalla, "F12") : GuardarPagado(pantalla);
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
            string linea = " FROM Detalle" + tabla + " WHERE " + tabla + "Id > " + ultima;
            Assert.Equal(new[] { 0m, 0m, 11.50m }, new[] { Convert.ToDecimal(Leer("SELECT PorcentajeDescuento" + linea)), Convert.ToDecimal(Leer("SELECT DescuentoUnitario" + linea)),
                Convert.ToDecimal(Leer("SELECT Total FROM " + tabla + " WHERE " + tabla + "Id > " + ultima)) });
        }

        /// <summary>
        /// On the sale (Ctrl+F) of the main window and the light and remote invoices of the menu, with
        /// a line of 2 typed, two clicks on its Total (on the menu's, a click and F9) open its "Datos
        /// adicionales": a description, Campo 1 and Campo 3 typed, Campo 2 left empty, Aceptar; the line
        /// shows the description, and Ctrl+G stores the sale with no exception and one row of the line's
        /// extra data holding what was typed.
        /// </summary>
        [Theory]
        [InlineData(null, "ctrl+f")]
        [InlineData("12052", null)]
        [InlineData("12053", null)]
        public void LosDatosAdicionalesDeUnaLineaSeGuardanConLaVenta(string menuId, string teclas)
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(menuId, teclas);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<string, System.Drawing.Point> celda = columna => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, celda("grcCodigo"), "P" + EnStock);
                    InicioTests.Pulsar("Return");
                    InicioTests.Xdotool("type 2");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    System.Drawing.Point total = grilla.PointToScreen(celda("grcTotal"));
                    InicioTests.Xdotool("mousemove " + total.X + " " + total.Y + " click --repeat " + (menuId == null ? 2 : 1) + " --delay 80 1");
                    if (menuId != null) InicioTests.Pulsar("F9");
                    ComprasTests.Esperar(() => "BOLSA ROJA".Equals(grilla.Rows[0].Cells["grcNombre"].Value));
                }, (Ixmezo.Winforms.Sistema.frmEdicionDatosAdicionalesDetalleVenta datos) =>
                {
                    // The description opens selected, holding the product's name.
                    InicioTests.Xdotool("type \"BOLSA ROJA\"");
                    InicioTests.Pulsar("Tab");
                    InicioTests.Xdotool("type \"LOTE 7\"");
                    InicioTests.Pulsar("Tab Tab");
                    InicioTests.Xdotool("type ROJO");
                    ComprasTests.Clic(datos.Controls["btnAceptar"], new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !datos.Visible);
                }));
                Assert.Equal("BOLSA ROJA", grilla.Rows[0].Cells["grcNombre"].Value);
                mensajes = GuardarPagado(pantalla);
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
            Assert.Equal("BOLSA ROJA|LOTE 7||ROJO", Leer("SELECT GROUP_CONCAT(CONCAT_WS('|', d.Descripcion, d.Campo1, d.Campo2, d.Campo3)) FROM DatoAdicionalDetalleVenta d "
                + "JOIN DetalleVenta l ON l.DetalleVentaId = d.DetalleVentaId WHERE l.VentaId > " + ultima));
        }

        /// <summary>
        /// On the sale (Ctrl+F) with no customer chosen, the stocked product typed on line 1 with 2 as its
        /// quantity fills the line with no message; Ctrl+G is refused with "Ingrese un cliente...", and
        /// with the customer and the service of line 2 typed the sale is stored with both lines.
        /// </summary>
        [Fact]
        public void UnProductoTecleadoAntesDelClienteSeGuardaConElCliente()
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(null, "ctrl+f");
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<int, System.Drawing.Point> codigo = fila => grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, codigo(0), "P" + EnStock);
                    InicioTests.Pulsar("Return");
                    InicioTests.Xdotool("type 2");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal(new[] { "Ingrese un cliente..." }, PulsarGuardar(pantalla, "ctrl+g"));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, codigo(1), "P" + Servicio);
                    InicioTests.Pulsar("Return");
                }));
                mensajes = GuardarPagado(pantalla);
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
            Assert.Equal(Cliente.ToString(), Leer("SELECT GROUP_CONCAT(TerceroId) FROM Venta WHERE VentaId > " + ultima));
            Assert.Equal(EnStock + ":2," + Servicio + ":1", Leer("SELECT GROUP_CONCAT(ProductoId, ':', ROUND(Cantidad) ORDER BY DetalleVentaId) FROM DetalleVenta WHERE VentaId > " + ultima));
        }

        /// <summary>
        /// On the sale (Ctrl+F), the quote (Ctrl+P) and the invoices of the menu abroad, restaurant,
        /// multimedia, export and banana export, with the customer and 2 of the taxed product typed,
        /// the same product typed on line 2 shows "Producto ya existe..." alone; the service then typed
        /// there is taken, and the document is stored with each line once.
        /// </summary>
        [Theory]
        [InlineData(null, "ctrl+f", "txtCodigoTercero", "Venta")]
        [InlineData(null, "ctrl+p", "txtCodigoTercero", "Proforma")]
        [InlineData("12051", null, "txtCodigoTercero", "Venta")]
        [InlineData("12054", null, "txtCodigoTercero", "Venta")]
        [InlineData("12055", null, "txtCodigoTercero", "Venta")]
        [InlineData("12056", null, "txtIdentificacion", "Venta")]
        [InlineData("12057", null, "txtIdentificacion", "Venta")]
        public void UnProductoRepetidoSeRechazaYLaLineaTomaOtro(string menuId, string teclas, string caja, string tabla)
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(" + tabla + "Id), 0) FROM " + tabla));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(menuId, teclas);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<int, System.Drawing.Point> codigo = fila => grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, caja), new System.Drawing.Point(10, 10), caja == "txtIdentificacion" ? "0912345675" : "C" + Cliente);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, codigo(0), "P" + Gravado);
                    InicioTests.Pulsar("Return");
                    InicioTests.Xdotool("type 2");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal(new[] { "Producto ya existe..." }, SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, codigo(1), "P" + Gravado);
                    InicioTests.Pulsar("Return");
                }));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, codigo(1), "P" + Servicio);
                    InicioTests.Pulsar("Return");
                }));
                // Each question answered Yes, the seller the sale's search proposes taken.
                mensajes = Responder(() => InicioTests.Guardar(pantalla, "ctrl+g"),
                    (Ixmezo.Negocio.Winforms.frmConsultaTercero vendedor) => Control<System.Windows.Forms.Button>(vendedor, "btnAceptar").PerformClick(),
                    (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
            Assert.Equal(Gravado + ":2," + Servicio + ":1", Leer("SELECT GROUP_CONCAT(ProductoId, ':', ROUND(Cantidad) ORDER BY Detalle" + tabla + "Id) FROM Detalle" + tabla + " WHERE " + tabla + "Id > " + ultima));
        }

        /// <summary>
        /// On the sale (Ctrl+F) with the customer typed, a product that may not be sold without stock
        /// and has none, typed on line 1, shows its "Stock insuficiente" alone and leaves the line
        /// empty; the stocked product then typed there, and on line 2 the taxed product that may be sold
        /// without stock, each fill their line with one unit, and the sale is stored with those two.
        /// </summary>
        [Fact]
        public void UnProductoSinStockNoQuedaEnLaLinea()
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            Ejecutar(@"REPLACE INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, Activo)
                    VALUES (508, 1, 2, 'P508', 'PRODUCTO AGOTADO', 'FISICO', 'N', 'N', 'U', 12, 'S');
                REPLACE INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 508, 1, 20);");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(null, "ctrl+f");
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<int, System.Drawing.Point> codigo = fila => grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
                    InicioTests.Pulsar("Return");
                }));
                Assert.Contains("Stock insuficiente", SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, codigo(0), "P508");
                    InicioTests.Pulsar("Return");
                }).Single());
                Assert.Null(grilla.Rows[0].Cells["grcCantidad"].Value);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, codigo(0), "P" + EnStock);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, codigo(1), "P" + Gravado);
                    InicioTests.Pulsar("Return");
                }));
                mensajes = GuardarPagado(pantalla);
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
            Assert.Equal(EnStock + ":1," + Gravado + ":1", Leer("SELECT GROUP_CONCAT(ProductoId, ':', ROUND(Cantidad) ORDER BY DetalleVentaId) FROM DetalleVenta WHERE VentaId > " + ultima));
        }

        /// <summary>
        /// The invoice abroad (menu "Factura al Exterior") of a customer abroad, with the service and 2 of
        /// the taxed product typed and ALEMANIA picked as its country, is stored as a sale abroad with the
        /// country, its first port, the export type and the kind of income; the toolbar's ATS of the
        /// month writes it under exportaciones in the abroad variant, and not among the local sales.
        /// </summary>
        [Fact]
        public void UnaVentaAlExteriorSeGuardaYSeAnexaComoVentaAlExterior()
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Vendedor, Activo)
                    VALUES (509, 5, 2, 'C509', 'DE509', 'CLIENTE DEL EXTERIOR', 'S', 'N', 'S');
                REPLACE INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, TipoDescuento) VALUES (509, 1, 1, 501, 'C');");
            string directorio = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t_m12_ats_" + Guid.NewGuid());
            string mes = System.DateTime.Today.ToString("MMyyyy"), archivo = System.IO.Path.Combine(directorio, mes, "AT-" + mes + ".xml");
            List<string> mensajes, avisos;
            try
            {
                var pantalla = Pantalla("12051", null);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<int, System.Drawing.Point> codigo = fila => grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C509");
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, codigo(0), "P" + Servicio);
                    InicioTests.Pulsar("Return");
                    DosDelGravado(grilla, codigo(1));
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "cboPaisDestino"), new System.Drawing.Point(10, 10));
                    InicioTests.Xdotool("type A");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal("ALEMANIA", Control<System.Windows.Forms.Control>(pantalla, "cboPaisDestino").Text);
                mensajes = GuardarPagado(pantalla);
                Variables.Parametros.Directorio_XML_ATS = directorio;
                avisos = SistemaSeguridadTests.Responder(() =>
                {
                    Clic((System.Windows.Forms.ToolStripItem)InicioTests.Campo((Ixmezo.MainForm)pantalla.TopLevelControl, "mnuATS"));
                    ComprasTests.Esperar(() => System.IO.File.Exists(archivo));
                }, (Ixmezo.Winforms.Sistema.frmConsultaAnexoTransaccional anexo) =>
                {
                    ComprasTests.Clic(anexo.btnGenerar, new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => System.IO.File.Exists(archivo));
                });
            }
            finally { InicioTests.Cerrar(); }
            try
            {
                Assert.DoesNotContain(mensajes, m => m.Contains("Object reference"));
                Assert.Contains("AT-", avisos.Single());
                Assert.Equal("S,N,4,7,1,1", Leer(@"SELECT CONCAT_WS(',', v.Exterior, v.Exportacion, d.PaisDestinoId, d.PuertoDestinoId, d.TipoExportacionId, d.TipoIngresoExteriorId)
                    FROM Venta v JOIN DatoExportacionVenta d ON d.VentaId = v.VentaId WHERE v.TerceroId = 509"));
                var iva = System.Xml.Linq.XElement.Load(archivo);
                Assert.DoesNotContain(iva.Element("ventas").Elements("detalleVentas"), d => (string)d.Element("idCliente") == "DE509");
                var exterior = iva.Element("exportaciones").Elements("detalleExportaciones").Single(d => (string)d.Element("idClienteEx") == "DE509");
                Assert.Equal("01", (string)exterior.Element("tipIngExt"));
                Assert.Null(exterior.Element("distAduanero"));
                Assert.Equal("28.00", (string)exterior.Element("valorFOB"));
            }
            finally { if (System.IO.Directory.Exists(directorio)) System.IO.Directory.Delete(directorio, true); }
        }

        /// <summary>
        /// On the order (Ctrl+Shift+P) with the customer typed, and on the liquidation credit note with
        /// inventory (its menu option) with the liquidation found by its series and number, lines of the
        /// taxed product and the service typed: two clicks a second apart put the first line's price in
        /// edit, its text erased and a click into the concept leave it at zero, and F12, its questions
        /// answered yes, stores the document with no exception: that line at price 0, the service at its 5.
        /// </summary>
        [Theory]
        [InlineData(null, "ctrl+shift+p", "Pedido", "txtCodigoTercero C500")]
        [InlineData("12013", null, "NotaCreditoVenta", "txtSerieVenta 001009", "txtNumeroVenta 500")]
        public void UnPrecioBorradoSeGuardaEnCero(string menuId, string teclas, string tabla, params string[] cajas)
        {
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(" + tabla + "Id), 0) FROM " + tabla));
            List<string> mensajes;
            try
            {
                var pantalla = Pantalla(menuId, teclas);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<string, int, System.Drawing.Point> celda = (columna, fila) => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    foreach (string[] caja in cajas.Select(c => c.Split(' ')))
                    {
                        // The text the box holds selected, as the user does, and replaced.
                        InicioTests.Pulsar("ctrl+a", Control<System.Windows.Forms.Control>(pantalla, caja[0]));
                        InicioTests.Xdotool("type " + caja[1]);
                        InicioTests.Pulsar("Return");
                    }
                    ComprasTests.Clic(grilla, celda("grcCodigo", 0), "P" + Gravado);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, celda("grcCodigo", 1), "P" + Servicio);
                    InicioTests.Pulsar("Return");
                }));
                EnEdicion(grilla, celda("grcPrecioUnitario", 0));
                InicioTests.Pulsar("End " + string.Join(" ", Enumerable.Repeat("BackSpace", 16)));
                Assert.Equal("", grilla.EditingControl.Text);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtConcepto"), new System.Drawing.Point(10, 10), "Precio");
                    ComprasTests.Esperar(() => !grilla.IsCurrentCellInEditMode);
                }));
                mensajes = Responder(() => InicioTests.Guardar(pantalla, "F12"), (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            finally { InicioTests.Cerrar(); }
            Assert.DoesNotContain(mensajes, m => m.Contains("Object reference") || m.Contains("Nullable"));
            string linea = "SELECT PrecioUnitario FROM Detalle" + tabla + " WHERE " + tabla + "Id > " + ultima + " AND ProductoId = ";
            Assert.Equal(new[] { 0m, 5m }, new[] { Convert.ToDecimal(Leer(linea + Gravado)), Convert.ToDecimal(Leer(linea + Servicio)) });
        }

        /// <summary>
        /// On the credit notes of the menu (inventory, CS, liquidation) and the inventory debit note, with
        /// a sale of 2 of the taxed product at 10 found by its number (or the liquidation by its series and
        /// number) and, where its lines are not taken, 2 of that product typed: 10 typed into the first
        /// line's -% with Enter takes 2.00 off that line at once, and the footer's total is 20.70.
        /// </summary>
        [Theory]
        [InlineData("12019", false, "txtNumeroVenta")]
        [InlineData("12016", false, "txtNumeroVenta")]
        [InlineData("12014", true, "txtNumeroVenta")]
        [InlineData("12013", true, "txtSerieVenta 001009", "txtNumeroVenta 500")]
        public void ElDescuentoDeUnaLineaDeLaNotaSeAplica(string menuId, bool teclearLinea, params string[] cajas)
        {
            string venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(VentaGuardada(2, Gravado, 2)).Single().Numero.ToString();
            // The culture Program.Main sets, in which the screens read their dates and amounts.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            try
            {
                var pantalla = InicioTests.Abrir(menuId);
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Func<string, System.Drawing.Point> celda = columna => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    foreach (string[] caja in cajas.Select(c => c.Split(' ')))
                    {
                        // The sale's number typed after the 0 the box holds; a text given replaces the box's, selected as the user does.
                        if (caja.Length == 1) ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, caja[0]), new System.Drawing.Point(10, 10), venta);
                        else InicioTests.Pulsar("ctrl+a", Control<System.Windows.Forms.Control>(pantalla, caja[0]));
                        if (caja.Length > 1) InicioTests.Xdotool("type " + caja[1]);
                        InicioTests.Pulsar("Return");
                    }
                    if (teclearLinea) DosDelGravado(grilla, celda("grcCodigo"));
                    ComprasTests.Clic(grilla, celda("grcPorcentajeDescuento"), "10");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal(20.70m, Convert.ToDecimal(Control<System.Windows.Forms.Control>(pantalla, "txtTotal").Text));
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// With prices that carry their VAT, on the inventory credit note of a sale of 2 of the taxed
        /// product at 10 and 1 of the service at 5: 10 typed into the taxed line's -% with Enter takes
        /// 1.74 off its net, and the VAT comes out of the taxed line alone: 2.35, total 23.00.
        /// </summary>
        [Fact]
        public void ConIVAIncluidoElDescuentoDeLaNotaSeAplicaYSoloLoGravadoLlevaIVA()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            Venta venta = NuevaVenta(2);
            venta.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            venta.AsignarCantidad(0, hoy, 1, 1, 2);
            venta.AsignarProducto(1, hoy, 1, 1, Producto(Servicio));
            venta.VendedorId = Vendedor;
            string numero = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Guardar(venta)).Single().Numero.ToString();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            Ejecutar("UPDATE Parametro SET Impuesto_Incluido_Precio_Venta = 'S'");
            try
            {
                var pantalla = InicioTests.Abrir("12019");
                var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pantalla, "txtNumeroVenta"), new System.Drawing.Point(10, 10), numero);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcPorcentajeDescuento"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "10");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal(new[] { 1.74m, 2.35m, 23.00m }, new[] { "txtDescuentos", "txtImpuesto", "txtTotal" }.Select(c => Convert.ToDecimal(Control<System.Windows.Forms.Control>(pantalla, c).Text)));
            }
            finally
            {
                Ejecutar("UPDATE Parametro SET Impuesto_Incluido_Precio_Venta = 'N'");
                InicioTests.Cerrar();
            }
        }

        /// <summary>
        /// The screen of the menu option given, in the main window reached from Login, or where keys are
        /// given the document they open there.
        /// </summary>
        internal static System.Windows.Forms.Form Pantalla(string menuId, string teclas)
        {
            var pantalla = InicioTests.Abrir(menuId);
            if (teclas == null) return pantalla;
            var main = (Ixmezo.MainForm)pantalla.TopLevelControl;
            InicioTests.Pulsar(teclas, main.dockPanel);
            return (System.Windows.Forms.Form)main.dockPanel.ActiveDocument;
        }

        /// <summary>The taxed product's code typed into the grid's cell at the point given with Enter, then 2 as its quantity.</summary>
        static void DosDelGravado(System.Windows.Forms.DataGridView grilla, System.Drawing.Point celda)
        {
            ComprasTests.Clic(grilla, celda, "P" + Gravado);
            InicioTests.Pulsar("Return");
            InicioTests.Xdotool("type 2");
            InicioTests.Pulsar("Return");
        }

        /// <summary>Two clicks a second apart on the grid's cell at the point given put it in edit, as a user does.</summary>
        internal static void EnEdicion(System.Windows.Forms.DataGridView grilla, System.Drawing.Point celda)
        {
            ComprasTests.Clic(grilla, celda);
            var segundo = System.Diagnostics.Stopwatch.StartNew();
            ComprasTests.Esperar(() => segundo.ElapsedMilliseconds > 1000);
            ComprasTests.Clic(grilla, celda);
            ComprasTests.Esperar(() => grilla.IsCurrentCellInEditMode);
        }

        /// <summary>
        /// The sale of the menu option given, or of Ctrl+F where none is given, open in the main window
        /// reached from Login: the customer, the seller and the product in stock typed, then 999 in the
        /// quantity, refused with its message; the cell stays in edit.
        /// </summary>
        static System.Windows.Forms.Form VentaConCantidadRechazada(string menuId)
        {
            var venta = Pantalla(menuId, menuId == null ? "ctrl+f" : null);
            ComprasTests.Clic(Control<System.Windows.Forms.Control>(venta, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
            InicioTests.Pulsar("Return");
            ComprasTests.Clic(Control<System.Windows.Forms.Control>(venta, "txtCodigoVendedor"), new System.Drawing.Point(10, 10), "V" + Vendedor);
            InicioTests.Pulsar("Return");
            InicioTests.Xdotool("type P" + EnStock);
            InicioTests.Pulsar("Return");
            InicioTests.Xdotool("type 999");
            Assert.Contains("Stock insuficiente", SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("Return")).Single());
            return venta;
        }

        /// <summary>
        /// Clicks the menu option with xdotool at its right end (the arrow of a split button); the
        /// program takes it as it waits next.
        /// </summary>
        internal static void Clic(System.Windows.Forms.ToolStripItem opcion)
        {
            System.Drawing.Point punto = opcion.GetCurrentParent().PointToScreen(new System.Drawing.Point(opcion.Bounds.Right - 5, opcion.Bounds.Y + opcion.Bounds.Height / 2));
            InicioTests.Xdotool("mousemove " + punto.X + " " + punto.Y + " click 1");
        }

        /// <summary>
        /// The proforma screen (toolbar Nuevo, "Ingresar Proforma") saves the quote of the customer
        /// it finds, with the line typed and its seller, once its question is answered; the printout
        /// offered after it is closed.
        /// </summary>
        [Fact]
        public void LaPantallaDeProformaGuardaLaCotizacionDelCliente()
        {
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(ProformaId), 0) FROM Proforma"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                var privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                Responder(() =>
                {
                    pantalla.Show();
                    pantalla.BuscarTercero(Cliente.ToString(), 0);
                    pantalla.GetType().GetMethod("BuscarVendedor", privado).Invoke(pantalla, new object[] { "V" + Vendedor, 1, false });
                    pantalla.GetType().GetMethod("AsignarProducto", privado).Invoke(pantalla, new object[] { Producto(Servicio) });
                    pantalla.GetType().GetMethod("AsignarCantidad", privado).Invoke(pantalla, new object[] { 3m });
                });
                Assert.Equal("CLIENTE DE PRUEBA", Control<System.Windows.Forms.Control>(pantalla, "txtNombreCliente").Text);
                Escribir(pantalla, "txtConcepto", "Cotización");
                Responder(() => Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Ixmezo.Entidades.Proforma proforma = Proformas.Get().Consultar(Convert.ToInt32(Leer("SELECT MAX(ProformaId) FROM Proforma"))).Single();
            Assert.True(proforma.ProformaId > ultima);
            Assert.Equal(Cliente, proforma.TerceroId);
            Assert.Equal(15.00m, proforma.Total);
        }

        /// <summary>
        /// The annul screen (menu "Anular Factura") finds an invoice by its number and annuls it with
        /// the reason typed.
        /// </summary>
        [Fact]
        public void LaPantallaDeAnulacionAnulaUnaVenta()
        {
            int ventaId = VentaGuardada(2, Servicio, 1);
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single();
            using (var pantalla = (System.Windows.Forms.Form)Activator.CreateInstance(Type.GetType(Menus.Get().ConsultarOpcion(12010).Formulario + ", IxmezoWinforms"), 6))
            {
                Escribir(pantalla, "txtSerie", venta.Serie);
                Escribir(pantalla, "txtNumero", venta.Numero.ToString());
                Responder(() =>
                {
                    Pulsar(pantalla, "btnBuscar");
                    Escribir(pantalla, "txtMotivo", "Error de digitación");
                    Pulsar(pantalla, "btnAnular");
                });
            }
            Assert.Equal(3, Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single().EstadoDocumentoId);
        }

        /// <summary>
        /// The restore screen finds an annulled invoice by its number and restores it with the reason
        /// typed; Enter on the number box emptied asks for a number.
        /// </summary>
        [Fact]
        public void LaPantallaDeRestauracionRestauraUnaVentaAnulada()
        {
            int ventaId = VentaGuardada(2, Servicio, 1);
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single();
            Ixmezo.Negocio.Ventas.Ventas.Get().Anular(6, ventaId, "Error");
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmRestauracionVenta(6))
            {
                pantalla.Show();
                Control<System.Windows.Forms.Control>(pantalla, "txtNumero").Focus();
                Assert.Equal(new[] { "Ingrese un número de documento..." }, Responder(() => Teclear(pantalla, "txtNumero", "")));
                Escribir(pantalla, "txtSerie", venta.Serie);
                Escribir(pantalla, "txtNumero", venta.Numero.ToString());
                Escribir(pantalla, "txtMotivo", "Anulada por error");
                Responder(() =>
                {
                    Pulsar(pantalla, "btnBuscar");
                    Pulsar(pantalla, "btnRestaurar");
                });
            }
            Assert.Equal(4, Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single().EstadoDocumentoId);
        }

        /// <summary>
        /// Ver Documento of the annulment screen (its menu option), with a sale of the service and 2 of
        /// the taxed product found by its number and its question answered yes, shows each line's code,
        /// name, quantity, unit price and total as stored, in columns as wide as their header and values.
        /// </summary>
        [Fact]
        public void VerDocumentoMuestraLasLineasDeLaVentaLegibles()
        {
            Venta nueva = NuevaVenta(2);
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            nueva.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            nueva.AsignarCantidad(0, hoy, 1, 1, 1);
            nueva.AsignarProducto(1, hoy, 1, 1, Producto(Gravado));
            nueva.AsignarCantidad(1, hoy, 1, 1, 2);
            nueva.VendedorId = Vendedor;
            string numero = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Guardar(nueva)).Single().Numero.ToString();
            string[] columnas = { "CodigoProducto", "NombreProducto", "Cantidad", "PrecioUnitario", "Total" };
            List<string> lineas = new List<string>(), estrechas = new List<string>();
            try
            {
                Responder(() => InicioTests.Abrir("12010"), (Ixmezo.Winforms.Ventas.frmAnulacionVenta anulacion) =>
                {
                    // The number box's 0 selected, as the user does, and replaced.
                    InicioTests.Pulsar("ctrl+a", Control<System.Windows.Forms.Control>(anulacion, "txtNumero"));
                    InicioTests.Xdotool("type " + numero);
                    InicioTests.Pulsar("Return");
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(anulacion, "btnVerDocumento"), new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => lineas.Count > 0);
                }, (Ixmezo.Winforms.Ventas.frmConsultaVentas vista) =>
                {
                    var grilla = Control<System.Windows.Forms.DataGridView>(vista, "grdDetalle");
                    var mostradas = columnas.Select(c => grilla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(columna => columna.DataPropertyName == c)).ToList();
                    estrechas.AddRange(Cortadas(grilla, columnas));
                    lineas.AddRange(grilla.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(f => string.Join("|", mostradas.Select(c => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", f.Cells[c.Index].Value)))));
                });
            }
            finally { InicioTests.Cerrar(); }
            Assert.Empty(estrechas);
            Assert.Equal(new[] { "P" + Servicio + "|SERVICIO SIN IVA|1|5|5", "P" + Gravado + "|PRODUCTO GRAVADO|2|10|23" }, lineas);
        }

        /// <summary>
        /// The grid's columns of the properties given whose header or a value is wider than the column,
        /// and so shows as "..", as "header: width"; the columns are sized as the grid is drawn.
        /// </summary>
        internal static List<string> Cortadas(System.Windows.Forms.DataGridView grilla, params string[] propiedades)
        {
            var mostradas = propiedades.Select(c => grilla.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(columna => columna.DataPropertyName == c)).ToList();
            Func<System.Windows.Forms.DataGridViewColumn, IEnumerable<string>> textos = c => grilla.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(f => Convert.ToString(f.Cells[c.Index].FormattedValue)).Concat(new[] { c.HeaderText });
            Func<List<string>> cortadas = () => mostradas.Where(c => textos(c).Any(t => System.Windows.Forms.TextRenderer.MeasureText(t, grilla.Font).Width > c.Width)).Select(c => c.HeaderText + ": " + c.Width).ToList();
            ComprasTests.Esperar(() => cortadas().Count == 0);
            return cortadas();
        }

        /// <summary>
        /// The import screen the menu opens reads a file of invoices of another system and stores each one
        /// ticked with its own number, owed by the customer of its identification; a row of a customer not
        /// registered comes unticked, and one unticked with a click is left out.
        /// </summary>
        [Fact]
        public void LaImportacionGuardaLasVentasSeleccionadasConSuCuentaPorCobrar()
        {
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ventas_importadas.xml");
            System.IO.File.WriteAllText(archivo, "<ventas>" + string.Concat(new[] { ("700", "0912345675", "40.00"), ("701", "0912345675", "5.00"), ("702", "0999999990", "7.00") }.Select(v =>
                "<venta><FechaEmision>" + Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToString("yyyy-MM-dd") + "</FechaEmision><Serie>002001</Serie><Numero>" + v.Item1 +
                "</Numero><Identificacion>" + v.Item2 + "</Identificacion><Nombre>CLIENTE</Nombre><total>" + v.Item3 + "</total></venta>")) + "</ventas>");
            decimal balance = CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente);
            using (var pantalla = (System.Windows.Forms.Form)Activator.CreateInstance(Type.GetType(Menus.Get().ConsultarOpcion(12040).Formulario + ", IxmezoWinforms")))
            {
                pantalla.GetType().GetMethod("LoadData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pantalla, new object[] { archivo });
                pantalla.Show();
                object[] marcas = null;
                Responder(() => marcas = ComprasTests.Marcas(pantalla, 1, "btnGuardar"));
                Assert.Equal(new object[] { true, true, false }, marcas);
            }
            Assert.Equal(40.00m, Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumero(6, "002001", 700).Single().Total);
            Assert.Empty(Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumero(6, "002001", 701));
            Assert.Equal(balance + 40.00m, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
        }

        /// <summary>
        /// The cashier opens the shift of the point of sale, numbered after its last one; a point
        /// with a shift open cannot open another.
        /// </summary>
        [Fact]
        public void UnTurnoDeVentaSeAbreUnaVezPorPuntoDeVenta()
        {
            Ejecutar("INSERT INTO PuntoVenta (PuntoVentaId, Nombre) VALUES (500, 'CAJA 1'); INSERT INTO TurnoVenta (PuntoVentaId, Numero, Estado) VALUES (500, 7, 'CERRADO');");
            Variables.PuntoVenta = new Ixmezo.Entidades.PuntoVenta { PuntoVentaId = 500, Nombre = "CAJA 1" };
            Responder(() =>
            {
                for (int vez = 0; vez < 2; vez++)
                    using (var pantalla = new frmAperturaTurnoVenta()) Pulsar(pantalla, "btnAbrir");
            });
            Assert.True(Variables.TurnoVentaAbierto);
            Assert.Equal(8, Variables.TurnoVenta.Numero);
            Assert.Equal(1L, Convert.ToInt64(Leer("SELECT COUNT(*) FROM TurnoVenta WHERE PuntoVentaId = 500 AND Estado = 'ABIERTO'")));
            Variables.TurnoVentaAbierto = false;
        }

        /// <summary>
        /// A proforma prices its lines as a sale does and is stored with its total, taking nothing
        /// out of stock and leaving nothing owed.
        /// </summary>
        [Fact]
        public void UnaProformaGuardaSuTotalSinMoverStockNiCuentas()
        {
            decimal stock = Productos.Get().StockDisponible(1, Gravado);
            decimal balance = CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente);

            int proformaId = Proformas.Get().Guardar(NuevaProforma());

            Assert.Equal(23.00m, Proformas.Get().Consultar(proformaId).Single().Total);
            Assert.Equal(stock, Productos.Get().StockDisponible(1, Gravado));
            Assert.Equal(balance, CuentasPorCobrar.Get().ConsultarBalancePorTercero(1, Cliente));
        }

        /// <summary>
        /// A quote of the customer on credit, with its seller, for two of the taxed product.
        /// </summary>
        static Proforma NuevaProforma()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            var proforma = new Proforma(0);
            Assert.NotNull(proforma.BuscarTercero(Cliente.ToString(), 0));
            proforma.AsignarFormaPago(FormasPago.Get().Consultar(2).Single());
            proforma.PuntoEmisionId = 1;
            proforma.BodegaId = 1;
            proforma.ListaVentaId = 1;
            proforma.VendedorId = Vendedor;
            proforma.Concepto = "Cotización";
            proforma.AsignarProducto(0, hoy, 1, 1, Producto(Gravado));
            proforma.AsignarCantidad(0, hoy, 1, 1, 2);
            return proforma;
        }

        /// <summary>
        /// Types a text into a box of a screen and presses Enter on it.
        /// </summary>
        internal static void Teclear(object pantalla, string caja, string texto)
        {
            var control = Control<System.Windows.Forms.Control>(pantalla, caja);
            control.Text = texto;
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
        }

        /// <summary>
        /// Types the text in a cell of the line grid of the screen and presses Enter, as a user does.
        /// </summary>
        internal static void Teclear(object pantalla, int fila, string columna, string texto)
        {
            var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
            grilla.CurrentCell = grilla.Rows[fila].Cells[columna];
            InventarioTests.Teclear(grilla, texto);
        }

        /// <summary>
        /// The proforma screen finds a stored quote by the number typed and saves the quantity changed
        /// on it in place: the quote keeps its number with the new total, and no other is added; a quantity
        /// of 0 typed first is refused and leaves the line as it was.
        /// </summary>
        [Fact]
        public void LaPantallaDeProformaModificaLaCotizacionEncontradaPorSuNumero()
        {
            Ixmezo.Entidades.Proforma guardada = Proformas.Get().Consultar(Proformas.Get().Guardar(NuevaProforma())).Single();
            long proformas = Convert.ToInt64(Leer("SELECT COUNT(*) FROM Proforma"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                Responder(() =>
                {
                    pantalla.Show();
                    Teclear(pantalla, "txtNumero", guardada.Numero.ToString());
                    Assert.Equal(new[] { "CLIENTE DE PRUEBA", "Cotización" }, new[] { Control<System.Windows.Forms.Control>(pantalla, "txtNombreCliente").Text, Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text });
                    // A quantity of 0 is refused: the line keeps the 2 it had, and the cell stays in edit
                    // for the 3 typed next.
                    Teclear(pantalla, 0, "grcCantidad", "0");
                    Assert.Equal(2m, Control<Proforma>(pantalla, "_Proforma").Detalle[0].Cantidad);
                    var grilla = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                    grilla.EditingControl.Text = "3";
                    var enter = System.Windows.Forms.Message.Create(grilla.EditingControl.Handle, 0x100, (IntPtr)System.Windows.Forms.Keys.Enter, IntPtr.Zero);
                    grilla.EditingControl.PreProcessMessage(ref enter);
                    Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                }, (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Assert.Equal(proformas, Convert.ToInt64(Leer("SELECT COUNT(*) FROM Proforma")));
            Ixmezo.Entidades.Proforma modificada = Proformas.Get().Consultar(guardada.ProformaId).Single();
            Assert.Equal(new object[] { guardada.Numero, 34.50m }, new object[] { modificada.Numero, modificada.Total });
        }

        /// <summary>
        /// "Convertir a Factura" of a quote found by its number makes, once the kind of its payment on
        /// credit is chosen and accepted, the invoice of the quote's customer, seller, payment form and
        /// lines, tied to the quote.
        /// </summary>
        [Fact]
        public void LaPantallaDeProformaConvierteLaCotizacionEnFactura()
        {
            Ixmezo.Entidades.Proforma guardada = Proformas.Get().Consultar(Proformas.Get().Guardar(NuevaProforma())).Single();
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionProforma(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                Responder(() =>
                {
                    pantalla.Show();
                    Teclear(pantalla, "txtNumero", guardada.Numero.ToString());
                    Control<System.Windows.Forms.ToolStripMenuItem>(pantalla, "mnuConvertirFactura").PerformClick();
                }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) =>
                {
                    Control<System.Windows.Forms.ComboBox>(pago, "cboTiposMetodoPago").SelectedValue = 1;
                    Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick();
                },
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Convert.ToInt32(Leer("SELECT VentaId FROM Venta_Proforma WHERE ProformaId = " + guardada.ProformaId))).Single();
            Assert.True(venta.VentaId > ultima);
            Assert.Equal(new object[] { Cliente, Vendedor, 2, 23.00m }, new object[] { venta.TerceroId, venta.VendedorId, venta.FormaPagoId, venta.Total });
            Assert.Equal(2m, Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE ProductoId = " + Gravado + " AND VentaId = " + venta.VentaId)));
        }

        /// <summary>
        /// In the main window a quote (Ctrl+P) with 3 typed and left in edit on its second line,
        /// converted by Archivo ▸ Convertir a Factura or ▸ Convertir a Nota de Venta, stores the 3 in
        /// the quote and in the sale made from it.
        /// </summary>
        [Theory]
        [InlineData("mnuConvertirFactura")]
        [InlineData("mnuConvertirNotaVenta")]
        public void LaProformaSeConvierteConLaCantidadQueQuedaEnEdicion(string convertir)
        {
            // The culture Program.Main sets, in which the quote reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            try
            {
                var main = (Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl;
                var proforma = Documento(main, "ctrl+p", "P" + Gravado, "2", "P" + EnStock);
                InicioTests.Xdotool("type 3");
                Convertir(main, Control<System.Windows.Forms.ToolStripItem>(proforma, convertir), ultima);
            }
            finally { InicioTests.Cerrar(); }
            int ventaId = Convert.ToInt32(Leer("SELECT MAX(VentaId) FROM Venta"));
            int proformaId = Convert.ToInt32(Leer("SELECT ProformaId FROM Venta_Proforma WHERE VentaId = " + ventaId));
            Assert.Equal(new object[] { 92.00m, 92.00m }, new object[] { Proformas.Get().Consultar(proformaId).Single().Total, Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single().Total });
            Assert.Equal(new[] { 3m, 3m }, new[] { Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleProforma WHERE ProductoId = " + EnStock + " AND ProformaId = " + proformaId)),
                Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE ProductoId = " + EnStock + " AND VentaId = " + ventaId)) });
        }

        /// <summary>
        /// "Guardar y facturar" of an order found by its number makes, once its payment is accepted,
        /// the sale of the order at the order's emission point, tied to it and paid in cash.
        /// </summary>
        [Fact]
        public void GuardarYFacturarHaceLaVentaDelPedidoYLaPaga()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            var pedido = new Ixmezo.Negocio.Pedidos.Pedido(0);
            pedido.BuscarTercero(Cliente.ToString(), 0);
            pedido.AsignarFormaPago(FormasPago.Get().Consultar(1).Single());
            pedido.PuntoEmisionId = 1;
            pedido.BodegaId = 1;
            pedido.ListaVentaId = 1;
            pedido.Concepto = "Pedido a facturar";
            pedido.AsignarProducto(0, hoy, 1, 1, Producto(Servicio));
            pedido.AsignarCantidad(0, hoy, 1, 1, 3);
            Ixmezo.Entidades.Pedido guardado = Ixmezo.Negocio.Pedidos.Pedidos.Get().Consultar(Ixmezo.Negocio.Pedidos.Pedidos.Get().Guardar(pedido)).Single();
            using (var pantalla = new Ixmezo.Winforms.Pedidos.frmEdicionPedido(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                Responder(() =>
                {
                    pantalla.Show();
                    Teclear(pantalla, "txtNumero", guardado.Numero.ToString());
                    Control<System.Windows.Forms.ToolStripItem>(pantalla, "mnuGuardarFactura").PerformClick();
                }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            int ventaId = Convert.ToInt32(Leer("SELECT VentaId FROM Venta_Pedido WHERE PedidoId = " + guardado.PedidoId));
            Assert.Equal(1, Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId).Single().PuntoEmisionId);
            Ixmezo.Entidades.CuentaPorCobrar cuenta = Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single();
            Assert.Equal(new[] { 15.00m, 0m }, new[] { cuenta.Total, cuenta.Saldo });
        }

        /// <summary>
        /// In the main window a quote (Ctrl+P) converted by Archivo ▸ Convertir a Factura, or an order
        /// (Ctrl+Shift+P) by its Guardar y facturar, with 999 of the product that may not be sold
        /// without stock, shows the sale's "Stock insuficiente": the quote or the order is stored, no
        /// sale, and the stock stays as it was.
        /// </summary>
        [Theory]
        [InlineData("ctrl+p", "Proforma", "mnuConvertirFactura")]
        [InlineData("ctrl+shift+p", "Pedido", "mnuGuardarFactura")]
        public void LaVentaDeUnaProformaOUnPedidoSobreElStockNoSeGuarda(string teclas, string tabla, string convertir)
        {
            // The culture Program.Main sets, in which the document reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            long documentos = Convert.ToInt64(Leer("SELECT COUNT(*) FROM " + tabla));
            decimal stock = Productos.Get().StockDisponible(1, EnStock);
            List<string> mensajes;
            try
            {
                var main = (Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl;
                var documento = Documento(main, teclas, "P" + EnStock, "999");
                var opcion = Control<System.Windows.Forms.ToolStripItem>(documento, convertir);
                // The Archivo menu of the main window that holds the option, its own or the order's beside it.
                Clic(((System.Windows.Forms.ToolStripItem)InicioTests.Campo(main, "menuItemFile")).GetCurrentParent().Items
                    .OfType<System.Windows.Forms.ToolStripMenuItem>().First(m => m.DropDownItems.Contains(opcion)));
                ComprasTests.Esperar(() => opcion.Visible);
                mensajes = Responder(() =>
                {
                    Clic(opcion);
                    ComprasTests.Esperar(() => Convert.ToInt64(Leer("SELECT COUNT(*) FROM " + tabla)) > documentos);
                }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                    (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            finally { InicioTests.Cerrar(); }
            Assert.Contains("Stock insuficiente", mensajes.Last());
            Assert.Equal(new object[] { documentos + 1, ultima, stock }, new object[] { Convert.ToInt64(Leer("SELECT COUNT(*) FROM " + tabla)),
                Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta")), Productos.Get().StockDisponible(1, EnStock) });
        }

        /// <summary>
        /// On the order (Ctrl+Shift+P) with 2 of the taxed product at 10 and 2 of the service at 5, 10
        /// typed into the first line's -% with Enter takes 2.00 off that line at once (its total 20.70,
        /// the footer's discount 2.00 and total 30.70), and F12 stores the order and its line so.
        /// </summary>
        [Fact]
        public void ElDescuentoDeUnaLineaDelPedidoSeAplicaYSeGuarda()
        {
            // The culture Program.Main sets, in which the document reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultimo = Convert.ToInt32(Leer("SELECT IFNULL(MAX(PedidoId), 0) FROM Pedido"));
            try
            {
                var pedido = Documento((Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl, "ctrl+shift+p", "P" + Gravado, "2", "P" + Servicio, "2");
                var grilla = Control<System.Windows.Forms.DataGridView>(pedido, "grdDetalle");
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcPorcentajeDescuento"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "10");
                    InicioTests.Pulsar("Return");
                }));
                Assert.Equal(new[] { 20.70m, 2.00m, 30.70m }, new[] { Convert.ToDecimal(grilla.Rows[0].Cells["grcTotal"].Value),
                    Convert.ToDecimal(Control<System.Windows.Forms.Control>(pedido, "txtDescuentos").Text), Convert.ToDecimal(Control<System.Windows.Forms.Control>(pedido, "txtTotal").Text) });
                PulsarGuardar(pedido, "F12");
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal("2.00 30.70 2.00 20.70", Leer("SELECT CONCAT_WS(' ', ROUND(p.Descuento, 2), ROUND(p.Total, 2), ROUND(d.SubtotalDescuento, 2), ROUND(d.Total, 2)) FROM Pedido p " +
                "JOIN DetallePedido d ON d.PedidoId = p.PedidoId AND d.ProductoId = " + Gravado + " WHERE p.PedidoId > " + ultimo));
        }

        /// <summary>
        /// On the order (Ctrl+Shift+P) with 2 of the taxed product and 2 of the service, the first
        /// line's quantity emptied: F12 refuses the order with the quote's message and stores nothing;
        /// 3 typed into it, F12 stores the order with both lines.
        /// </summary>
        [Fact]
        public void UnPedidoConUnaCantidadBorradaNoSeGuarda()
        {
            // The culture Program.Main sets, in which the document reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            long pedidos = Convert.ToInt64(Leer("SELECT COUNT(*) FROM Pedido"));
            List<string> refusal, mensajes;
            try
            {
                var pedido = Documento((Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl, "ctrl+shift+p", "P" + Gravado, "2", "P" + Servicio, "2");
                var grilla = Control<System.Windows.Forms.DataGridView>(pedido, "grdDetalle");
                System.Drawing.Point celda = grilla.GetCellDisplayRectangle(grilla.Columns["grcCantidad"].Index, 0, false).Location + new System.Drawing.Size(10, 10);
                EnEdicion(grilla, celda);
                InicioTests.Pulsar("End BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace", grilla.EditingControl);
                SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(Control<System.Windows.Forms.Control>(pedido, "txtConcepto"), new System.Drawing.Point(10, 10));
                    ComprasTests.Esperar(() => !grilla.IsCurrentCellInEditMode);
                });
                refusal = PulsarGuardar(pedido, "F12");
                Assert.Equal(pedidos, Convert.ToInt64(Leer("SELECT COUNT(*) FROM Pedido")));
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    ComprasTests.Clic(grilla, celda, "3");
                    InicioTests.Pulsar("Return");
                }));
                mensajes = PulsarGuardar(pedido, "F12");
            }
            finally { InicioTests.Cerrar(); }
            Assert.Contains(refusal, m => m.EndsWith("Ingrese la cantidad."));
            Assert.DoesNotContain(mensajes, m => m.EndsWith("Ingrese la cantidad."));
            Assert.Equal("3.00 2.00", Leer("SELECT GROUP_CONCAT(ROUND(Cantidad, 2) ORDER BY ProductoId SEPARATOR ' ') FROM DetallePedido WHERE PedidoId = (SELECT MAX(PedidoId) FROM Pedido)"));
        }

        /// <summary>
        /// On the order (Ctrl+Shift+P) of a company that keeps its delivery data, F12 opens the delivery
        /// dialog: the first place typed with Tab through its cells to the row below, a click on the next
        /// row and the second place typed with Tab; accepted, the order is stored with both places.
        /// </summary>
        [Fact]
        public void ElPedidoGuardaLosLugaresDeEntregaTecleadosConTab()
        {
            // The culture Program.Main sets, in which the document reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultimo = Convert.ToInt32(Leer("SELECT IFNULL(MAX(PedidoId), 0) FROM Pedido"));
            try
            {
                var pedido = Documento((Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl, "ctrl+shift+p", "P" + Servicio, "2");
                Variables.Parametros.Gestionar_Datos_Entrega_Pedido = "S";
                Responder(() => InicioTests.Guardar(pedido, "F12"), (Ixmezo.Winforms.Pedidos.frmEdicionDatosEntregaPedido dialogo) =>
                {
                    var grilla = Control<System.Windows.Forms.DataGridView>(dialogo, "grdDatos");
                    Func<int, System.Drawing.Point> direccion = fila => grilla.GetCellDisplayRectangle(0, fila, false).Location + new System.Drawing.Size(10, 10);
                    ComprasTests.Clic(grilla, direccion(0), "GUAYAS-418");
                    InicioTests.Pulsar("Tab");
                    InicioTests.Xdotool("type 042345678");
                    InicioTests.Pulsar("Tab Tab Tab");
                    ComprasTests.Clic(grilla, direccion(1), "CALLE-10");
                    InicioTests.Pulsar("Tab");
                    ComprasTests.Clic(dialogo.Controls["btnAceptar"], new System.Drawing.Point(5, 5));
                    ComprasTests.Esperar(() => !dialogo.Visible);
                }, (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal("GUAYAS-418 042345678|CALLE-10", Leer("SELECT GROUP_CONCAT(CONCAT_WS(' ', Direccion, NULLIF(Telefonos, '')) ORDER BY DatoEntregaPedidoId SEPARATOR '|') FROM DatoEntregaPedido " +
                "WHERE PedidoId = (SELECT MAX(PedidoId) FROM Pedido WHERE PedidoId > " + ultimo + ")"));
        }

        /// <summary>
        /// Opens a document in the main window by its keys (Ctrl+P, Ctrl+Shift+P), types the customer,
        /// takes the seller it proposes, and types each code and quantity given on its lines with Enter.
        /// </summary>
        static System.Windows.Forms.Form Documento(Ixmezo.MainForm main, string teclas, params string[] lineas)
        {
            InicioTests.Pulsar(teclas, main.dockPanel);
            var documento = (System.Windows.Forms.Form)main.dockPanel.ActiveDocument;
            Assert.Empty(SistemaSeguridadTests.Responder(() =>
            {
                ComprasTests.Clic(Control<System.Windows.Forms.Control>(documento, "txtCodigoTercero"), new System.Drawing.Point(10, 10), "C" + Cliente);
                InicioTests.Pulsar("Return");
                // The customer's seller is proposed.
                InicioTests.Pulsar("Return", Control<System.Windows.Forms.Control>(documento, "txtCodigoVendedor"));
                foreach (string tecla in lineas)
                {
                    InicioTests.Xdotool("type " + tecla);
                    InicioTests.Pulsar("Return");
                }
            }));
            return documento;
        }

        /// <summary>
        /// Clicks the main window's Archivo and the quote's conversion option in it, answers Yes to each
        /// question, pays in cash in the payment window and closes the printout, until a sale after the
        /// last one given is stored.
        /// </summary>
        static void Convertir(Ixmezo.MainForm main, System.Windows.Forms.ToolStripItem opcion, int ultima)
        {
            Clic((System.Windows.Forms.ToolStripItem)InicioTests.Campo(main, "menuItemFile"));
            ComprasTests.Esperar(() => opcion.Visible);
            Responder(() =>
            {
                Clic(opcion);
                ComprasTests.Esperar(() => Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta")) > ultima
                    && !System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Visible && f.Modal));
            }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) =>
            {
                Control<System.Windows.Forms.ComboBox>(pago, "cboTiposMetodoPago").SelectedValue = 1;
                Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick();
            }, (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
        }

        /// <summary>
        /// In the main window a quote (Ctrl+P) whose Archivo ▸ Convertir a Nota de Venta is refused
        /// (999, over the stock) or declined (No), with 3 then typed on its line, is converted by
        /// Convertir a Factura into a Factura de Venta.
        /// </summary>
        [Theory]
        [InlineData("999")]
        [InlineData("3")]
        public void TrasUnaNotaDeVentaRechazadaODeclinadaLaProformaSeConvierteEnFactura(string cantidad)
        {
            // The culture Program.Main sets, in which the quote reads its date back.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            long proformas = Convert.ToInt64(Leer("SELECT COUNT(*) FROM Proforma"));
            try
            {
                var main = (Ixmezo.MainForm)InicioTests.Abrir(null).TopLevelControl;
                var proforma = Documento(main, "ctrl+p", "P" + EnStock, cantidad);
                var notaVenta = Control<System.Windows.Forms.ToolStripItem>(proforma, "mnuConvertirNotaVenta");
                Clic((System.Windows.Forms.ToolStripItem)InicioTests.Campo(main, "menuItemFile"));
                ComprasTests.Esperar(() => notaVenta.Visible);
                // Over the stock every question is answered Yes and the sale refused; within it the
                // first question is closed, which declines it.
                if (cantidad == "999")
                    Assert.Contains("Stock insuficiente", Responder(() =>
                    {
                        Clic(notaVenta);
                        ComprasTests.Esperar(() => Convert.ToInt64(Leer("SELECT COUNT(*) FROM Proforma")) > proformas);
                    }, (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) => Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick(),
                        (Ixmezo.Reportes.frmImpresionComprobante impresion) => { }).Last());
                else
                    SistemaSeguridadTests.Responder(() =>
                    {
                        Clic(notaVenta);
                        ComprasTests.Esperar(() => Control<bool>(proforma, "Cancel"));
                    });
                var grilla = Control<System.Windows.Forms.DataGridView>(proforma, "grdDetalle");
                ComprasTests.Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcCantidad"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "3");
                InicioTests.Pulsar("Return");
                Convertir(main, Control<System.Windows.Forms.ToolStripItem>(proforma, "mnuConvertirFactura"), ultima);
            }
            finally { InicioTests.Cerrar(); }
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Convert.ToInt32(Leer("SELECT MAX(VentaId) FROM Venta"))).Single();
            Assert.Equal(new object[] { (int)Constantes.DOCUMENTOS.VENTAS_FACTURA, 3m }, new object[] { venta.DocumentoId,
                Convert.ToDecimal(Leer("SELECT Cantidad FROM DetalleVenta WHERE ProductoId = " + EnStock + " AND VentaId = " + venta.VentaId)) });
        }

        /// <summary>
        /// A sale paid in cash in its payment window is owed no more: CUENTAS COBRAR ▸ REPORTES gives
        /// the customer the balance it had before it, and the customer's statement lists the sale
        /// and the payment that pays it off.
        /// </summary>
        [Fact]
        public void UnaVentaPagadaEnSuVentanaDePagoNoQuedaEnLosReportesDeCobros()
        {
            decimal antes = ReporteDeCobros("Balance de clientes").Where(f => Convert.ToInt32(f["TerceroId"]) == Cliente).Sum(f => Convert.ToDecimal(f["TerceroClienteBalance"]));
            int ultima = Convert.ToInt32(Leer("SELECT IFNULL(MAX(VentaId), 0) FROM Venta"));
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                Teclear(pantalla, "txtCodigoTercero", "C" + Cliente);
                Teclear(pantalla, "txtCodigoVendedor", "V" + Vendedor);
                Teclear(pantalla, 0, "grcCodigo", "P501");
                GuardarPagado(pantalla);
            }
            Ixmezo.Entidades.Venta venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(Convert.ToInt32(Leer("SELECT MAX(VentaId) FROM Venta WHERE VentaId > " + ultima))).Single();
            Assert.Equal(antes, Convert.ToDecimal(ReporteDeCobros("Balance de clientes").Single(f => Convert.ToInt32(f["TerceroId"]) == Cliente)["TerceroClienteBalance"]));
            List<System.Data.DataRow> estado = ReporteDeCobros("Estado de cuenta de un cliente");
            List<System.Data.DataRow> filas = estado.Where(f => (string)f["SerieNumero"] == venta.Serie + "-" + venta.Numero).OrderByDescending(f => Convert.ToDecimal(f["Monto"])).ToList();
            Assert.Equal(new[] { venta.Total, -venta.Total }, filas.Select(f => Convert.ToDecimal(f["Monto"])));
            Assert.Equal("CUENTAS COBRAR PAGO", filas[1]["DocumentoNombre"]);
            Assert.Equal(antes, Convert.ToDecimal(estado.Last()["SaldoActual"]));
        }

        /// <summary>
        /// A sale to a customer on credit paid in its payment window with "+" EFECTIVO 1.00 and "+"
        /// TARJETA DE CREDITO 1.50, two payment lines of its day: the balance of the customers gives
        /// as last payment what the two paid together, 2.50.
        /// </summary>
        [Fact]
        public void ElBalanceDaComoUltimoPagoLoQuePagaronLasDosLineasDeLaVenta()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Activo) VALUES (510, 2, 1, 'C510', '0912345675', 'CLIENTE A CREDITO', 'S', 'S');
                REPLACE INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, TipoDescuento) VALUES (510, 1, 2, 501, 'C');
                REPLACE INTO TarjetaCredito (TarjetaCreditoId, Codigo, Nombre) VALUES (500, '500', 'TARJETA DE PRUEBA');");
            var metodos = new Queue<string>(new[] { "EFECTIVO", "TARJETA DE CREDITO" });
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                Teclear(pantalla, "txtCodigoTercero", "C510");
                Teclear(pantalla, "txtCodigoVendedor", "V" + Vendedor);
                Teclear(pantalla, 0, "grcCodigo", "P501");
                SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, "ctrl+g"), (Ixmezo.Winforms.Ventas.frmEdicionMetodosPagoVenta pago) =>
                {
                    for (int i = 0; i < 2; i++) Control<System.Windows.Forms.Button>(pago, "btnAgregarMetodoPago").PerformClick();
                    Control<System.Windows.Forms.Button>(pago, "btnaceptar").PerformClick();
                }, (Ixmezo.Winforms.Contabilidad.frmConsultaMetodosPago lista) =>
                {
                    var filas = Control<System.Windows.Forms.DataGridView>(lista, "grdDetalle");
                    string metodo = metodos.Dequeue();
                    filas.CurrentCell = filas.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(f => metodo.Equals(f.Cells[0].FormattedValue)).Cells[0];
                    Control<System.Windows.Forms.Button>(lista, "btnAceptar").PerformClick();
                }, (Ixmezo.Winforms.frmEdicionPagoMetodo pago) =>
                {
                    Control<System.Windows.Forms.ComboBox>(pago, "cboCuentasContables").SelectedValue = 503;
                    Control<System.Windows.Forms.Control>(pago, "txtMonto").Text = pago is Ixmezo.Winforms.frmEdicionPagoEfectivo ? "1.00" : "1.50";
                    Control<System.Windows.Forms.Button>(pago, "btnAceptar").PerformClick();
                }, (Ixmezo.Reportes.frmImpresionComprobante impresion) => { });
            }
            Assert.Equal(2.50m, Convert.ToDecimal(ReporteDeCobros("Balance de clientes").Single(f => Convert.ToInt32(f["TerceroId"]) == 510)["TerceroClienteMontoUltimoPago"]));
        }

        /// <summary>
        /// Runs the receivables report named in the runner of CUENTAS COBRAR ▸ REPORTES, at today's
        /// date and for the customer where it asks for one; gives the rows its viewer shows.
        /// </summary>
        static List<System.Data.DataRow> ReporteDeCobros(string nombre)
        {
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            using (var visor = new Ixmezo.Reportes.frmVisorReportes(6))
            {
                visor.Show();
                var reportes = (System.Windows.Forms.ComboBox)visor.Controls.Find("cboReportes", true).Single();
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == nombre);
                foreach (System.Windows.Forms.ComboBox cliente in visor.Controls.Find("cboOpciones", true)) cliente.SelectedValue = Cliente;
                Assert.Empty(SistemaSeguridadTests.Responder(() => ((System.Windows.Forms.Button)visor.Controls.Find("btnGenerar", true).Single()).PerformClick()));
                var pantalla = (Microsoft.Reporting.WinForms.ReportViewer)visor.Controls.Find("reportViewer", true).Single();
                return ((System.Data.DataTable)pantalla.LocalReport.DataSources.Single().Value).Rows.Cast<System.Data.DataRow>().ToList();
            }
        }

        /// <summary>
        /// In a new session the sale screen finds a product by its code with the price of its price
        /// list in the warehouse of the prices.
        /// </summary>
        [Fact]
        public void LaPantallaDeVentaMuestraElPrecioEnUnaSesionNueva()
        {
            Variables.BodegaPreciosProductos = new Ixmezo.Entidades.Bodega();
            Usuarios.Get().IniciarSesion(Empresa, Variables.Empresa.EmpresaId, Variables.Establecimiento.Numero, Variables.Establecimiento.EstablecimientoId, true, false, true);
            using (var pantalla = new Ixmezo.Winforms.Ventas.frmEdicionVenta(6, Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                pantalla.Show();
                var productos = (List<Ixmezo.Clases.Productos>)pantalla.GetType().GetMethod("BuscarProducto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(pantalla, new object[] { 1, "P500" });
                Assert.Equal(10m, productos.Single().Precio);
            }
        }
    }
}
