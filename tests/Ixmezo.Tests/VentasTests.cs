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
        const int Cliente = 500, Vendedor = 501, Gravado = 500, Servicio = 501, SinStock = 502;

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                Ejecutar(@"
                    INSERT IGNORE INTO ImpuestoValorAgregado (ImpuestoValorAgregadoId, Codigo, Nombre, Porcentaje) VALUES (1, '0', 'IVA 0%', 0), (2, '4', 'IVA 15%', 15);
                    INSERT IGNORE INTO UnidadMedida (UnidadMedidaId, Codigo, Nombre, Basica, Factor) VALUES (1, 'UN', 'UNIDAD', 'S', 1);
                    INSERT IGNORE INTO ListaVenta (ListaVentaId, Codigo, Nombre, Orden) VALUES (1, 'PVP', 'PRECIO DE VENTA AL PUBLICO', 1);
                    INSERT INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Cliente, Vendedor, Activo)
                        VALUES (500, 2, 1, 'C500', '0912345675', 'CLIENTE DE PRUEBA', 'S', 'N', 'S'), (501, 2, 1, 'V501', '1710034065', 'VENDEDOR DE PRUEBA', 'N', 'S', 'S');
                    INSERT INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, TipoDescuento) VALUES (500, 1, 1, 501, 'C');
                    INSERT INTO TerceroVendedor (TerceroId, Codigo, Activo) VALUES (501, 'V501', 'S');
                    INSERT INTO Producto (ProductoId, UnidadMedidaId, ImpuestoValorAgregadoId, Codigo, Nombre, Genero, FacturarSinStock, GestionarSeries, CostoPredeterminado, CostoUltimaCompra, Activo)
                        VALUES (500, 1, 2, 'P500', 'PRODUCTO GRAVADO', 'FISICO', 'S', 'N', 'U', 6, 'S'),
                               (501, 1, 1, 'P501', 'SERVICIO SIN IVA', 'SERVICIO', 'S', 'N', 'U', 0, 'S'),
                               (502, 1, 2, 'P502', 'PRODUCTO SIN STOCK', 'FISICO', 'N', 'N', 'U', 12, 'S');
                    INSERT INTO PrecioProducto (ListaVentaId, ProductoId, BodegaId, Precio) VALUES (1, 500, 1, 10), (1, 501, 1, 5), (1, 502, 1, 20);");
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
                INSERT INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total) VALUES (500, 502, 1, 5, 12, 60);");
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
        /// total. A note may return only what the sale sold, and only to the customer it sold to.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoRebajaLaVentaQueDevuelveYNoMas()
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            int ventaId = VentaGuardada(2, Gravado, 3);
            NotaCreditoVenta nota = NotaDeVenta(ventaId);
            nota.AsignarCantidad(0, hoy, 1, 1, 1);
            Assert.Equal(11.50m, nota.Total);

            NotasCreditoVenta.Get().Guardar(nota);

            Assert.Equal(23.00m, Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId).Single().Saldo);

            NotaCreditoVenta otroProducto = NotaDeVenta(VentaGuardada(2, Gravado, 1));
            otroProducto.AsignarProducto(1, hoy, 1, 1, Producto(Servicio));
            Assert.Contains("No existe detalle de venta", Assert.Throws<NegocioException>(() => NotasCreditoVenta.Get().Guardar(otroProducto)).Message);

            NotaCreditoVenta otroCliente = NotaDeVenta(VentaGuardada(2, Gravado, 1));
            otroCliente.TerceroId = Vendedor;
            Assert.Contains("no tiene ninguna venta", Assert.Throws<NegocioException>(() => NotasCreditoVenta.Get().Guardar(otroCliente)).Message);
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
    }
}
