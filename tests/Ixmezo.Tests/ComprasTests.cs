using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using MySql.Data.MySqlClient;
using Xunit;
using Empresas = Ixmezo.Negocio.Sistema.Empresas;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Purchases through the business layer (018) as the seeded user, on databases of their own with
    /// a supplier, a taxed and an untaxed product (linked to no establishment, as the product screen
    /// makes them with the seed's settings), the VAT rate, two payment forms and the withholding concepts.
    /// </summary>
    public partial class ComprasTests : IClassFixture<ComprasTests.Bases>, IDisposable
    {
        const string Sistema = "t_m11_root";
        const string Empresa = "t_m11_db";

        const int Proveedor = 1, Especial = 2, Gravado = 1, Exento = 2, Contado = 1, Credito = 2;
        const int Inventarios = 11, Caja = 12, IvaCompras = 13, Proveedores = 21;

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
                Ejecutar(@"
REPLACE INTO CuentaContable (CuentaContableId, CuentaContablePadreId, Codigo, CodigoCuentaContable, Nombre, Nivel, Tipo, Genero, Naturaleza, Tercero, CentroCosto) VALUES
  (11, 1, '101', '101', 'INVENTARIOS', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'), (12, 1, '102', '102', 'CAJA', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'),
  (13, 1, '103', '103', 'IVA EN COMPRAS', 2, 'Activo', 'Detalle', 'Deudora', 'N', 'N'), (21, 2, '201', '201', 'PROVEEDORES', 2, 'Pasivo', 'Detalle', 'Acreedora', 'N', 'N'),
  (22, 2, '202', '202', 'RETENCIONES POR PAGAR', 2, 'Pasivo', 'Detalle', 'Acreedora', 'N', 'N');
UPDATE MetodoPago SET CuentaContableId = 12;
REPLACE INTO ImpuestoValorAgregado (ImpuestoValorAgregadoId, Codigo, Nombre, Porcentaje, FechaDesde, FechaHasta) VALUES
  (1, '0', 'IVA 0%', 0, '2000-01-01', '2099-12-31'), (2, '4', 'IVA 15%', 15, '2000-01-01', '2099-12-31');
REPLACE INTO SustentoTributario (SustentoTributarioId, Codigo, Nombre) VALUES (1, '01', 'CREDITO TRIBUTARIO');
REPLACE INTO TipoCompra (TipoCompraId, Codigo, Nombre) VALUES (1, '01', 'COMPRA LOCAL');
REPLACE INTO Provincia (ProvinciaId, Codigo, Nombre) VALUES (1, '09', 'GUAYAS');
REPLACE INTO ZonaVenta (ZonaVentaId, Codigo, Nombre) VALUES (1, '01', 'ZONA DE PRUEBA');
REPLACE INTO TipoProveedor (TipoProveedorId, Codigo, Nombre) VALUES (1, '01', 'SOCIEDAD'), (2, '02', 'CONTRIBUYENTE ESPECIAL');
REPLACE INTO ConceptoRetencionImpuestoRenta (ConceptoRetencionImpuestoRentaId, CuentaContableId, Codigo, Nombre, TipoCalculo, PorcentajeBase, Porcentaje, Valor, TipoImpuesto) VALUES
  (1, 22, '312', 'TRANSFERENCIA DE BIENES', 'PORCENTAJE', 100, 1.75, 0, 'RENTA'), (2, 22, '332', 'NO SUJETO A RETENCION', 'PORCENTAJE', 100, 0, 0, 'RENTA');
REPLACE INTO ConceptoRetencionIVA (ConceptoRetencionIVAId, CuentaContableId, Codigo, Nombre, Porcentaje, Genero, TipoImpuesto) VALUES
  (1, 22, '721', 'RETENCION 30% BIENES', 30, 'Bienes', 'IVA'), (2, 22, '723', 'RETENCION 70% SERVICIOS', 70, 'Servicios', 'IVA');
REPLACE INTO ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor (TipoAgenteRetencionId, TipoProveedorId, ConceptoRetencionIVAId)
  SELECT TipoAgenteRetencionId, 1, 1 FROM Empresa UNION ALL SELECT TipoAgenteRetencionId, 1, 2 FROM Empresa;
REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Proveedor, Cliente, EstadoContribuyente, ClaseContribuyente, Activo) VALUES
  (1, 1, 2, '001', '0991000003001', 'PROVEEDOR DE PRUEBA', 'S', 'N', 'ACTIVO', 'ESPECIAL', 'S'),
  (2, 1, 2, '002', '0991000004001', 'CONTRIBUYENTE ESPECIAL', 'S', 'N', 'ACTIVO', 'ESPECIAL', 'S');
REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Vendedor, Activo) VALUES (3, 1, 1, '003', '0900000003', 'VENDEDOR DE PRUEBA', 'S', 'S');
REPLACE INTO TerceroVendedor (TerceroVendedorId, TerceroId, Codigo, Activo) VALUES (1, 3, '001', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, FormaPagoId, CuentaContableId, SustentoTributarioId, TipoProveedorId) VALUES (1, 1, 2, 21, 1, 1), (2, 2, 2, 21, 1, 2);
REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, ConceptoRetencionImpuestoRentaFacturaId, ConceptoRetencionImpuestoRentaLiquidacionId, CuentaContableId,
  ImpuestoValorAgregadoId, Codigo, Nombre, Genero, Activo, GestionarSeries, UnidadesBulto, ActualizarCostoUltimaCompra, TipoRecargoCompra) VALUES
  (1, 1, 1, 1, 1, 11, 2, 'P001', 'PRODUCTO GRAVADO', 'FISICO', 'S', 'N', 1, 'S', 'VALOR'),
  (2, 1, 1, 1, 1, 11, 1, 'P002', 'PRODUCTO EXENTO', 'FISICO', 'S', 'N', 1, 'S', 'VALOR');
REPLACE INTO UnidadMedida (UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Basica, Factor) VALUES (2, 1, 'CAJ', 'CAJA', 'N', 12);
REPLACE INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Debito, Tabla, CampoId, Personalizada, Orden, Contabilizar) VALUES
  (21, 15, 'Total', 1, 'NotaCreditoCompra', 'NotaCreditoCompraId', 'N', 1, 1), (11, 15, 'Subtotal', 0, 'NotaCreditoCompra', 'NotaCreditoCompraId', 'N', 2, 1),
  (13, 15, 'IVA', 0, 'NotaCreditoCompra', 'NotaCreditoCompraId', 'N', 3, 1),
  (11, 59, 'Subtotal', 1, 'Compra', 'CompraId', 'N', 1, 1), (13, 59, 'IVA', 1, 'Compra', 'CompraId', 'N', 2, 1),
  (21, 59, 'Total', 0, 'Compra', 'CompraId', 'N', 3, 1), (21, 58, 'Total', 0, 'Compra', 'CompraId', 'N', 1, 1);
UPDATE Proceso SET Contabilizar = 'S' WHERE ProcesoId IN (15, 52, 58, 59);
REPLACE INTO Caja (CajaId, EstablecimientoId, CuentaContableId, Codigo, Nombre, Estado) VALUES (1, 1, 12, '01', 'CAJA GENERAL', 'ACTIVO');");
            }
        }

        public ComprasTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin().Single();
            Ixmezo.Entidades.Establecimiento establecimiento = empresa.Establecimientos.Single();
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, establecimiento.Numero, establecimiento.EstablecimientoId, false, false, false);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        static MySqlConnection Conexion()
        {
            var conexion = new MySqlConnection(new MySqlConnectionStringBuilder
            { Server = "localhost", Port = 3306, Database = Empresa, UserID = "admin", Password = "admin", AllowUserVariables = true }.ConnectionString);
            conexion.Open();
            return conexion;
        }

        static T Control<T>(object formulario, string nombre)
        {
            return (T)formulario.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(formulario);
        }

        /// <summary>
        /// Presses a button of a screen, accepting each message box it shows.
        /// </summary>
        static void Pulsar(Form formulario, string boton)
        {
            formulario.Show();
            using (var reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += (o, e) =>
                {
                    foreach (Form abierto in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (abierto.GetType().Name == "MessageBoxForm") abierto.DialogResult = DialogResult.OK;
                };
                reloj.Start();
                Control<Ixmezo.Winforms.Controles.Button>(formulario, boton).PerformClick();
            }
        }

        internal static void Ejecutar(string sql)
        {
            using (MySqlConnection conexion = Conexion()) new MySqlCommand(sql, conexion).ExecuteNonQuery();
        }

        internal static object Valor(string sql)
        {
            using (MySqlConnection conexion = Conexion()) return new MySqlCommand(sql, conexion).ExecuteScalar();
        }

        static decimal Decimal(string sql)
        {
            return Convert.ToDecimal(Valor(sql));
        }

        static decimal Stock(int productoId)
        {
            return Ixmezo.Negocio.Sistema.Productos.Get().Stock(1, productoId, Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
        }

        /// <summary>
        /// An invoice of the supplier as the purchase screen fills it: lines of a product, quantity and
        /// unit price, with the withholding the supplier's type applies.
        /// </summary>
        internal static Compra Factura(int terceroId, int formaPagoId, string numeroReferencia, params (int productoId, decimal cantidad, decimal precio)[] lineas)
        {
            var compra = new Compra((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, 0);
            compra.Modo = Modo.Agregar;
            compra.AsignarPuntoEmision(Variables.PuntoEmision);
            compra.AsignarTercero(terceroId);
            compra.AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(formaPagoId).Single());
            compra.TipoCompraId = 1;
            compra.AsignarBodega(1);
            compra.AsignarCompraElectronica(false);
            compra.AsignarSerieReferencia("001001");
            compra.AsignarNumeroReferencia(numeroReferencia);
            compra.AsignarAutorizacioReferencia("1234567890");
            compra.Concepto = "COMPRA DE PRUEBA";
            compra.Notas = "";
            for (int i = 0; i < lineas.Length; i++)
            {
                Ixmezo.Clases.Productos producto = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo("P00" + lineas[i].productoId, 1).Single();
                compra.AsignarProducto(i, compra.FechaEmision, producto);
                compra.AsignarCantidad(i, lineas[i].cantidad);
                compra.AsignarPrecioUnitario(i, lineas[i].precio);
            }
            compra.AsignarGuardarRetencion(true);
            compra.AsignarCompraSujetaRetencion(true);
            compra.AsignarRecibirProductos(true);
            compra.Procesar();
            compra.Retencion.ConsultarNumeracion(compra.PuntoEmisionId);
            return compra;
        }

        /// <summary>
        /// A credit invoice of 10 taxed units at 5.00 and 4 untaxed at 2.50: the taxed base pays VAT at
        /// 15%, the supplier's type withholds 30% of that VAT and the income tax concept 1.75% of the
        /// net subtotal; the goods enter the warehouse at their cost, the product keeps its last cost,
        /// and the payable is the total less the withholding paid with the voucher.
        /// </summary>
        [Fact]
        public void UnaFacturaACreditoIngresaElStockYDejaLaCuentaPorPagar()
        {
            decimal gravado = Stock(Gravado), exento = Stock(Exento);
            Compra compra = Factura(Proveedor, Credito, "1001", (Gravado, 10, 5.00M), (Exento, 4, 2.50M));
            compra.AsignarMontoEfectivo(0.00M);

            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);

            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(compraId).Single();
            Assert.Equal(new[] { 50.00M, 10.00M, 60.00M, 7.50M, 67.50M }, new[] { guardada.SubtotalGravados, guardada.SubtotalNoGravados, guardada.Subtotal, guardada.IVA, guardada.Total });
            Assert.Equal(new[] { gravado + 10, exento + 4 }, new[] { Stock(Gravado), Stock(Exento) });
            Assert.Equal(5.00M, Decimal("SELECT CostoUltimaCompra FROM Producto WHERE ProductoId = 1"));

            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single();
            Assert.Equal(new[] { 67.50M, 3.30M, 64.20M }, new[] { cuenta.Total, cuenta.PagosAcumulados, cuenta.Saldo });
            Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar pago = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuenta.CuentaPorPagarId).Single();
            Ixmezo.Entidades.RetencionImpuesto retencion = RetencionesImpuesto.Get().Consultar(pago.RetencionImpuestoId).Single();
            Assert.Equal(new[] { 2.25M, 1.05M, 3.30M, 3.30M }, new[] { retencion.TotalRetencionIVA, retencion.TotalRetencionImpuestoRenta, retencion.Total, pago.Monto });
        }

        /// <summary>
        /// Annulling a purchase takes its goods back out of stock, annuls its payable and the
        /// withholding voucher that paid part of it; restoring it brings the goods and the payable back.
        /// </summary>
        [Fact]
        public void AnularUnaCompraRevierteElStockYLaCuentaPorPagar()
        {
            decimal antes = Stock(Gravado);
            Compra compra = Factura(Proveedor, Credito, "2001", (Gravado, 6, 3.00M));
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single();
            int retencionId = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuenta.CuentaPorPagarId).Single().RetencionImpuestoId;
            Assert.Equal(antes + 6, Stock(Gravado));

            Compras.Get().Anular(compraId, "PRUEBA");
            Func<int> estado = () => Compras.Get().Consultar(compraId).Single().EstadoDocumentoId;
            Func<int> estadoCuenta = () => Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuenta.CuentaPorPagarId).Single().EstadoDocumentoId;
            Assert.Equal(antes, Stock(Gravado));
            Assert.Equal(new[] { (int)Constantes.ESTADO_DOCUMENTO.ANULADO, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, (int)Constantes.ESTADO_DOCUMENTO.ANULADO },
                new[] { estado(), estadoCuenta(), RetencionesImpuesto.Get().Consultar(retencionId).Single().EstadoDocumentoId });
            Assert.Throws<NegocioException>(() => Compras.Get().Anular(compraId, "OTRA VEZ"));

            Compras.Get().Restaurar(compraId, "PRUEBA");
            Assert.Equal(antes + 6, Stock(Gravado));
            Assert.Equal(new[] { (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO }, new[] { estado(), estadoCuenta() });
        }

        /// <summary>
        /// Annulling a posted purchase, as the annul dialog calls it, annuls its journal entry with it;
        /// restoring the purchase brings the entry back.
        /// </summary>
        [Fact]
        public void AnularUnaCompraContabilizadaAnulaYRestauraSuAsiento()
        {
            Compra compra = Factura(Proveedor, Credito, "2201", (Gravado, 3, 4.00M));
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Compras.Get().ContabilizarIndividualInventario(new List<Ixmezo.Clases.ComprobantesCompraContabilizar> { new Ixmezo.Clases.ComprobantesCompraContabilizar { CompraId = compraId, Seleccionado = true } });
            int asiento = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId).Single().LibroDiarioId;
            Func<int> estado = () => Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(asiento)[0].EstadoDocumentoId;

            Compras.Get().Anular(compraId, "PRUEBA");
            Assert.Equal(new[] { (int)Constantes.ESTADO_DOCUMENTO.ANULADO, (int)Constantes.ESTADO_DOCUMENTO.ANULADO }, new[] { Compras.Get().Consultar(compraId).Single().EstadoDocumentoId, estado() });
            Compras.Get().Restaurar(compraId, "PRUEBA");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, estado());
        }
    

        /// <summary>
        /// A cash invoice is paid at entry: its goods enter the warehouse and it leaves no payable.
        /// </summary>
        [Fact]
        public void UnaFacturaAlContadoNoDejaCuentaPorPagar()
        {
            decimal antes = Stock(Exento);
            Compra compra = Factura(Proveedor, Contado, "3001", (Exento, 8, 1.25M));

            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);

            Assert.Equal(antes + 8, Stock(Exento));
            Assert.Empty(Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId));
            Assert.Equal(10.00M, Compras.Get().Consultar(compraId).Single().Total);
        }

        /// <summary>
        /// With supplier quotas by dates, a purchase takes its quantity off the quota row of its date.
        /// </summary>
        [Fact]
        public void UnaCompraConsumeElCupoPorFechasDelProveedor()
        {
            Ejecutar("REPLACE INTO Cupo_TerceroProveedor (Cupo_TerceroProveedorId, EjercicioContableId, TerceroProveedorId, CupoMaximoCompra, CupoDisponible, FechaDesde, FechaHasta) VALUES (5, 1, 1, 100, 100, '2000-01-01', '2099-12-31')");
            Compra compra = Factura(Proveedor, Contado, "3901", (Exento, 14, 1.00M));
            Ejecutar("UPDATE Parametro SET Calcular_Cupo_Maximo_Compra_Proveedor = 'S', Calcular_Cupo_Maximo_Compra_Proveedor_Fechas = 'S'");

            try { SistemaSeguridadTests.Responder(() => Compras.Get().Guardar(Modo.Agregar, compra)); }
            finally { Ejecutar("UPDATE Parametro SET Calcular_Cupo_Maximo_Compra_Proveedor = 'N', Calcular_Cupo_Maximo_Compra_Proveedor_Fechas = 'N'"); }

            Assert.Equal(new[] { 14M, 86M }, new[] { Decimal("SELECT CupoComprado FROM Cupo_TerceroProveedor WHERE Cupo_TerceroProveedorId = 5"), Decimal("SELECT CupoDisponible FROM Cupo_TerceroProveedor WHERE Cupo_TerceroProveedorId = 5") });
        }

        /// <summary>
        /// A product managed by serials takes one unit per serial typed in the series entry.
        /// </summary>
        [Fact]
        public void UnProductoConSeriesTomaUnaUnidadPorSerie()
        {
            Ejecutar(@"REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, ConceptoRetencionImpuestoRentaFacturaId, ConceptoRetencionImpuestoRentaLiquidacionId, CuentaContableId,
  ImpuestoValorAgregadoId, Codigo, Nombre, Genero, Activo, GestionarSeries, UnidadesBulto, ActualizarCostoUltimaCompra, TipoRecargoCompra) VALUES
  (3, 1, 1, 1, 1, 11, 1, 'P003', 'PRODUCTO CON SERIES', 'FISICO', 'S', 'S', 1, 'S', 'VALOR')");
            var compra = new Compra((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, 0);
            Ixmezo.Clases.Productos producto = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo("P003", 1).Single();

            SistemaSeguridadTests.Responder(() => compra.AsignarProducto(0, compra.FechaEmision, producto), (Ixmezo.Negocio.Inventario.Winforms.frmEdicionIngresoSeriesProducto series) =>
            {
                Control<DataGridView>(series, "grdDetalle").DataSource = null;
                var lista = Control<System.ComponentModel.BindingList<Ixmezo.Clases.DetalleSeriesProductos>>(series, "_Series");
                lista.Add(new Ixmezo.Clases.DetalleSeriesProductos { Serie = "S-1" });
                lista.Add(new Ixmezo.Clases.DetalleSeriesProductos { Serie = "S-2" });
                series.Controls.OfType<Button>().Single().PerformClick();
            });

            Ejecutar("DELETE FROM Producto WHERE ProductoId = 3");
            Assert.Equal(2M, compra.Detalle[0].Cantidad);
        }

        /// <summary>
        /// The VAT withheld follows the supplier's type: a type the company's agent type withholds
        /// no VAT from keeps only the income tax of its lines.
        /// </summary>
        [Fact]
        public void UnProveedorSinConceptoDeIVASoloRetieneLaRenta()
        {
            Compra compra = Factura(Especial, Credito, "4001", (Gravado, 10, 5.00M));

            Assert.Equal(new[] { 0.00M, 0.88M, 0.88M }, new[] { compra.Retencion.TotalRetencionIVA, compra.Retencion.TotalRetencionImpuestoRenta, compra.TotalRetenciones });
        }

        /// <summary>
        /// A supplier's invoice is recorded once: another purchase with its series and number is
        /// refused and leaves no trace.
        /// </summary>
        [Fact]
        public void LaMismaFacturaDelProveedorNoSeRegistraDosVeces()
        {
            Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "5001", (Exento, 1, 1.00M)));
            decimal antes = Stock(Exento);

            NegocioException error = Assert.Throws<NegocioException>(() => Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "5001", (Exento, 1, 1.00M))));

            Assert.Contains("serie y número de referencia", error.Message);
            Assert.Equal(antes, Stock(Exento));
        }
    

        /// <summary>
        /// A credit note of the supplier on a purchase takes its goods back out of the warehouse and
        /// pays the purchase's payable with its credit, up to the balance the withholding left;
        /// annulling the note, as the annul dialog calls it, brings the goods back.
        /// </summary>
        [Fact]
        public void UnaNotaDeCreditoDevuelveLaMercaderiaYAbonaLaCuentaPorPagar()
        {
            Compra compra = Factura(Proveedor, Credito, "6001", (Gravado, 4, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(compraId).Single();
            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single();
            decimal antes = Stock(Gravado);

            var nota = new NotaCreditoCompra((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO, 0);
            Assert.True(nota.BuscarCompra((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, guardada.Serie, guardada.Numero));
            nota.Modo = Modo.Agregar;
            nota.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
            nota.FechaEmision = compra.FechaEmision;
            nota.SerieReferencia = "001001";
            nota.NumeroReferencia = "77";
            nota.AutorizacionReferencia = "1234567890";
            nota.Concepto = "DEVOLUCION";
            nota.Referencia = "";
            nota.EgresarProductos = true;
            int notaId = NotasCreditoCompra.Get().Guardar(nota);

            Assert.Equal(antes - 4, Stock(Gravado));
            Assert.Equal(new[] { 9.20M, 9.20M }, new[] { NotasCreditoCompra.Get().Consultar(notaId).Single().Total, guardada.Total });
            Assert.Equal(new[] { 8.70M, 0.00M }, new[] { cuenta.Saldo, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuenta.CuentaPorPagarId).Single().Saldo });

            NotasCreditoCompra.Get().Anular(notaId, "PRUEBA");
            Assert.Equal(antes, Stock(Gravado));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, NotasCreditoCompra.Get().Consultar(notaId).Single().EstadoDocumentoId);

            // Restored from the restore screen, opened on the note as the note's view opens it.
            Ixmezo.Winforms.Compras.frmRestauracionCompras restauracion = null;
            SistemaSeguridadTests.Responder(() => restauracion = new Ixmezo.Winforms.Compras.frmRestauracionCompras((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO, notaId));
            Control<System.Windows.Forms.Control>(restauracion, "txtMotivo").Text = "PRUEBA";
            Pulsar(restauracion, "btnRestaurar");
            Assert.Equal(antes - 4, Stock(Gravado));
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.INGRESADO, NotasCreditoCompra.Get().Consultar(notaId).Single().EstadoDocumentoId);
        }
    

        /// <summary>
        /// The credit note of cost or expense (menu "Nota de Crédito de Costo o Gasto") finds the
        /// purchase it credits, takes the taxed amount typed with its VAT and the account lines typed
        /// in its grid, posts them in a balanced entry and lowers the purchase's payable by its total.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoDeCostoRebajaLaCuentaPorPagar()
        {
            Compra compra = Factura(Proveedor, Credito, "6101", (Gravado, 4, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single();
            Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompra(Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarCompra", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { guardada.Serie, guardada.Numero })));
                Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "4";
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "DESCUENTO DEL PROVEEDOR";
                Control<System.Windows.Forms.Control>(pantalla, "txtSerieReferencia").Text = "001001";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "6102";
                Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "1234567890";
                List<Ixmezo.Clases.DetalleLibroDiarioEdicion> lineas = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle;
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 4.00M, Haber = 0.00M });
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Caja, Debe = 0.00M, Haber = 4.00M });
                Assert.Equal(new[] { "¿Desea guardar esta nota de crédito?" }, SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
            }
            int notaId = Convert.ToInt32(Valor("SELECT MAX(NotaCreditoCompraId) FROM NotaCreditoCompra_Compra WHERE CompraId = " + guardada.CompraId));
            Assert.Equal(4.60M, NotasCreditoCompra.Get().Consultar(notaId).Single().Total);
            string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_NotaCreditoCompra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.NotaCreditoCompraId = " + notaId;
            Assert.Equal(new[] { 8.60M, 8.60M, 4.00M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento + " AND d.CuentaContableId = " + Caja) });
            Assert.Equal(cuenta.Saldo - 4.60M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuenta.CuentaPorPagarId).Single().Saldo);
        }

        /// <summary>
        /// The debit note of cost or expense (menu "Nota de Débito de Costo o Gasto") finds the
        /// purchase it adds to, takes the taxed amount typed with its VAT and the account lines typed in
        /// its grid, posts them in a balanced entry and owes the supplier its total in a new payable.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeDebitoDeCostoAgregaUnaCuentaPorPagar()
        {
            Compra compra = Factura(Proveedor, Credito, "6201", (Gravado, 1, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra(Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarCompra", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { 1, guardada.Serie, guardada.Numero })));
                Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "5";
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "INTERESES DEL PROVEEDOR";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "6202";
                List<Ixmezo.Clases.DetalleLibroDiarioEdicion> lineas = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle;
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 5.00M, Haber = 0.00M });
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Caja, Debe = 0.00M, Haber = 5.00M });
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
            }
            int notaId = Convert.ToInt32(Valor("SELECT MAX(NotaDebitoCompraId) FROM NotaDebitoCompra_Compra WHERE CompraId = " + guardada.CompraId));
            Assert.Equal(5.75M, NotasDebitoCompra.Get().Consultar(notaId).Single().Total);
            string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_NotaDebitoCompra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.NotaDebitoCompraId = " + notaId;
            Assert.Equal(Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento));
            Assert.Equal(5.00M, Decimal("SELECT SUM(d.Haber)" + asiento + " AND d.CuentaContableId = " + Caja));
            Ixmezo.Entidades.CuentaPorPagar debito = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaId).Single();
            Assert.Equal(new[] { 5.75M, (decimal)guardada.TerceroId }, new[] { debito.Saldo, debito.TerceroId });
        }

        /// <summary>
        /// The same screen opened to modify (menu "Modificar Nota de Débito de Costo o Gasto") loads a
        /// saved note by its number and writes it again with its new amount: its entry and its payable
        /// follow, and the note keeps one payable.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeDebitoModificaSuCuentaPorPagar()
        {
            Compra compra = Factura(Proveedor, Credito, "6301", (Gravado, 1, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            NotaDebitoCompra nota = new NotaDebitoCompra { DocumentoId = 1 };
            nota.Limpiar();
            nota.PuntoEmisionId = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
            Assert.True(nota.BuscarCompra(1, guardada.Serie, guardada.Numero));
            nota.AsignarGravados(5.00M);
            nota.Concepto = "INTERESES";
            nota.AsignarAutorizacioReferencia("1234567890");
            nota.AsignarSerieReferencia("001001");
            nota.AsignarNumeroReferencia("6302");
            nota.DetalleLibroDiario.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 5.00M, Haber = 0.00M });
            nota.DetalleLibroDiario.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Caja, Debe = 0.00M, Haber = 5.00M });
            int notaId = NotasDebitoCompra.Get().Guardar(nota);
            Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra(Modo.Modificar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarNotaDebito", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { nota.Serie, nota.Numero })));
                Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "8";
                List<Ixmezo.Clases.DetalleLibroDiarioEdicion> lineas = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle;
                lineas.Clear();
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 8.00M, Haber = 0.00M });
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Caja, Debe = 0.00M, Haber = 8.00M });
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
            }
            Assert.Equal(9.20M, NotasDebitoCompra.Get().Consultar(notaId).Single().Total);
            string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_NotaDebitoCompra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.NotaDebitoCompraId = " + notaId;
            Assert.Equal(new[] { 8.00M, 8.00M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento) });
            Assert.Equal(9.20M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaId).Single().Saldo);
        }

        /// <summary>
        /// A debit note of cost or expense typed in its screen (menu 11010) with two account lines, its
        /// process not posted as the seed leaves it, is found by its number in the screen to modify it
        /// (11011), which shows its two lines without a message; saved with a new amount, it keeps them.
        /// </summary>
        [Fact]
        public void UnaNotaDeDebitoSinContabilizarSeModificaConSusLineas()
        {
            Compra compra = Factura(Proveedor, Credito, "12501", (Gravado, 1, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            List<string> mensajes = new List<string>();
            Func<int, Modo, Form> abrir = (opcion, modo) =>
            {
                Form pantalla = null;
                mensajes.AddRange(SistemaSeguridadTests.Responder(() => { pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(opcion).Formulario + ", IxmezoWinforms"), modo); pantalla.Show(); }));
                return pantalla;
            };
            int notaId = 0;
            SinContabilizar(52, () =>
            {
                using (var pantalla = abrir(11010, Modo.Agregar))
                {
                    Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario detalle = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle");
                    mensajes.AddRange(SistemaSeguridadTests.Responder(() =>
                    {
                        Control<System.Windows.Forms.Control>(pantalla, "txtSerieCompra").Text = guardada.Serie;
                        VentasTests.Teclear(pantalla, "txtNumeroCompra", guardada.Numero.ToString());
                        Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "5";
                        Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "INTERESES DEL PROVEEDOR";
                        Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "12502";
                        foreach (var (fila, cuenta, monto) in new[] { (0, "INVENTARIOS", "3"), (1, "IVA EN COMPRAS", "2") })
                        {
                            detalle.grdDetalle.CurrentCell = detalle.grdDetalle.Rows[fila].Cells["grcCodigo"];
                            InventarioTests.Teclear(detalle.grdDetalle, "10");
                            DataGridView cuentas = Control<DataGridView>(detalle, "grdCuentas");
                            cuentas.CurrentCell = cuentas.Rows.Cast<DataGridViewRow>().Single(f => ((Ixmezo.Entidades.CuentaContable)f.DataBoundItem).Nombre == cuenta).Cells[0];
                            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cuentas, new object[] { new KeyEventArgs(Keys.Enter) });
                            detalle.grdDetalle.CurrentCell = detalle.grdDetalle.Rows[fila].Cells["grcDebe"];
                            InventarioTests.Teclear(detalle.grdDetalle, monto);
                        }
                        Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                    }));
                }
                object id = Valor("SELECT MAX(NotaDebitoCompraId) FROM NotaDebitoCompra_Compra WHERE CompraId = " + guardada.CompraId);
                Assert.True(id is int, string.Join(" | ", mensajes));
                notaId = (int)id;
                Ixmezo.Entidades.NotaDebitoCompra nota = NotasDebitoCompra.Get().Consultar(notaId).Single();
                using (var pantalla = abrir(11011, Modo.Modificar))
                {
                    List<Ixmezo.Clases.DetalleLibroDiarioEdicion> lineas = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle;
                    mensajes.AddRange(SistemaSeguridadTests.Responder(() =>
                    {
                        Control<System.Windows.Forms.Control>(pantalla, "txtSerie").Text = nota.Serie;
                        VentasTests.Teclear(pantalla, "txtNumero", nota.Numero.ToString());
                        Assert.Equal(new[] { Inventarios + ":3", IvaCompras + ":2" }, lineas.Where(l => l.Seleccionado).Select(l => l.CuentaContableId + ":" + l.Debe?.ToString("0.##")));
                        Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "8";
                        Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick();
                    }));
                }
            });
            Assert.Empty(mensajes);
            Ixmezo.Entidades.NotaDebitoCompra modificada = NotasDebitoCompra.Get().Consultar(notaId).Single();
            Assert.Equal(new object[] { 9.20M, (int)Constantes.ESTADO_DOCUMENTO.EDITADO }, new object[] { modificada.Total, modificada.EstadoDocumentoId });
            Assert.Equal(Inventarios + ":3.00 " + IvaCompras + ":2.00", Valor("SELECT GROUP_CONCAT(CONCAT(CuentaContableId, ':', ROUND(Monto, 2)) ORDER BY DetalleNotaDebitoCompraId SEPARATOR ' ') FROM DetalleNotaDebitoCompra WHERE NotaDebitoCompraId = " + notaId));
        }

        /// <summary>
        /// The list of purchases (frmConsultaComprobantesCompras, any point of issue) finds a purchase by its number.
        /// </summary>
        [Fact]
        public void LaListaDeComprasBuscaPorNumeroEnTodosLosPuntos()
        {
            int compraId = Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "7101", (Exento, 1, 1.00M)));
            int numero = Compras.Get().Consultar(compraId).Single().Numero;
            Assert.Contains(Compras.Get().ConsultarComprobantesPorNumero((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA, numero, numero, false, ""), c => c.CompraId == compraId);
        }

        /// <summary>
        /// The posting window lists the purchases of the dates that have no journal voucher and posts
        /// them: each gets its voucher, balanced by the rules of an inventory purchase, and leaves the list;
        /// while that process is set not to be posted, nothing is posted and no error is shown.
        /// </summary>
        [Fact]
        public void ContabilizarComprasGeneraSuComprobanteDeDiario()
        {
            Compra compra = Factura(Proveedor, Contado, "7001", (Gravado, 2, 10.00M));
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            string fecha = compra.FechaEmision.ToShortDateString();

            using (var pantalla = new Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasContabilizacion())
            {
                pantalla.txtFechaDesde.Text = fecha;
                pantalla.txtFechaHasta.Text = fecha;
                Pulsar(pantalla, "btnGenerar");
                Assert.Contains(pantalla._Compras, c => c.CompraId == compraId);
                SinContabilizar(59, () => Assert.Equal(new[] { "Proceso realizado satisfactoriamente." },
                    SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnContabilizar").PerformClick())));
                Assert.Contains(pantalla._Compras, c => c.CompraId == compraId);
                Pulsar(pantalla, "btnContabilizar");
                Assert.DoesNotContain(pantalla._Compras, c => c.CompraId == compraId);
            }

            Assert.Equal(new[] { 23.00M, 23.00M }, new[] {
                Decimal("SELECT l.Debe FROM LibroDiario l INNER JOIN LibroDiario_Compra r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.CompraId = " + compraId),
                Decimal("SELECT l.Haber FROM LibroDiario l INNER JOIN LibroDiario_Compra r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.CompraId = " + compraId) });
        }
    

        /// <summary>
        /// A purchase order typed in its screen (menu "Orden de Compra"): supplier and one line of 3
        /// taxed units at 4.00 is numbered and saved with its line and totals, and moves no stock.
        /// </summary>
        [Fact]
        public void LaPantallaDeOrdenDeCompraLaGuardaSinMoverElStock()
        {
            decimal antes = Stock(Gravado);
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(OrdenCompraId), 0) FROM OrdenCompra"));
            Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario(Modo.Agregar); pantalla.Show(); }));
            List<string> mensajes;
            using (pantalla)
            {
                Action<string, object[]> llamar = (metodo, valores) => pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, valores);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    llamar("BuscarTercero", new object[] { Proveedor.ToString(), 0 });
                    llamar("AsignarProducto", new object[] { Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo("P001", 1).Single() });
                    llamar("AsignarCantidad", new object[] { 3m });
                    llamar("AsignarPrecioUnitario", new object[] { 4.00m });
                }));
                mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { });
            }
            int ordenId = Convert.ToInt32(Valor("SELECT IFNULL(MAX(OrdenCompraId), 0) FROM OrdenCompra"));
            Assert.True(ordenId > ultima, string.Join(" | ", mensajes));
            Assert.Equal("12.00|1.80|13.80|3.00", Valor("SELECT CONCAT(FORMAT(o.Subtotal, 2), '|', FORMAT(o.Impuesto, 2), '|', FORMAT(o.Total, 2), '|', FORMAT(SUM(d.Cantidad), 2)) FROM OrdenCompra o JOIN DetalleOrdenCompra d ON d.OrdenCompraId = o.OrdenCompraId WHERE o.OrdenCompraId = " + ordenId));
            Assert.Equal(antes, Stock(Gravado));
        }

        /// <summary>
        /// On the purchase order of the menu (11002) with the supplier's RUC typed, the total box follows
        /// each line as it is typed (2 taxed at 7.00, then 10 untaxed at 0.50), the first line's price
        /// changed to 6 and its discount to 2; Ctrl+G stores the order with the total the box showed.
        /// </summary>
        [Fact]
        public void LosTotalesDeLaOrdenDeCompraSiguenSusLineas()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(OrdenCompraId), 0) FROM OrdenCompra"));
            var totales = new List<decimal>();
            try
            {
                var pantalla = VentasTests.Pantalla("11002", null);
                var grilla = Control<DataGridView>(pantalla, "grdDetalle");
                Func<string, int, System.Drawing.Point> celda = (columna, fila) => grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, fila, false).Location + new System.Drawing.Size(10, 10);
                Action<string[]> teclear = textos =>
                {
                    foreach (string texto in textos)
                    {
                        if (texto != null) InicioTests.Xdotool("type " + texto);
                        InicioTests.Pulsar("Return");
                    }
                    totales.Add(Convert.ToDecimal(Control<System.Windows.Forms.Control>(pantalla, "txtTotal").Text));
                };
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    Clic(Control<System.Windows.Forms.Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0991000003001");
                    InicioTests.Pulsar("Return");
                    Clic(grilla, celda("grcCodigo", 0), "P001");
                    teclear(new[] { null, "2", "7.00" });
                    Clic(grilla, celda("grcCodigo", 1), "P002");
                    teclear(new[] { null, "10", "0.50" });
                    foreach (string columna in new[] { "grcPrecioUnitario", "grcSubtotalDescuento" })
                    {
                        VentasTests.EnEdicion(grilla, celda(columna, 0));
                        InicioTests.Pulsar("End BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace", grilla.EditingControl);
                        teclear(new[] { columna == "grcPrecioUnitario" ? "6" : "2" });
                    }
                }));
                SistemaSeguridadTests.Responder(() => InicioTests.Guardar(pantalla, "ctrl+g"), (Form impresion) => { });
            }
            finally { InicioTests.Cerrar(); }
            Assert.Equal(new[] { 16.10m, 21.10m, 18.80m, 16.50m }, totales);
            Assert.Equal(16.50m, Decimal("SELECT Total FROM OrdenCompra WHERE OrdenCompraId > " + ultima));
        }

        /// <summary>
        /// A saved order of 3 taxed units at 4.00 is loaded by its number in the order's screen (menu
        /// "Modificar Orden de Compra") with its line and totals and saved again as edited, is listed
        /// among the orders of its emission point (menu "Órdenes de Compra") and shows its line in its
        /// view.
        /// </summary>
        [Fact]
        public void UnaOrdenGuardadaSeCargaConSusLineasYSeVeEnSuConsulta()
        {
            var orden = new OrdenCompra();
            bool padron = false;
            int terceroId = 0;
            orden.BuscarTercero(Proveedor.ToString(), 0, ref padron, ref terceroId);
            orden.AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Contado).Single());
            orden.AsignarConcepto("ORDEN DE PRUEBA");
            orden.AsignarProducto(0, orden.FechaEmision, Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo("P001", 1).Single());
            orden.AsignarCantidad(0, 3m);
            orden.AsignarPrecioUnitario(0, 4.00m);
            orden.Procesar();
            int ordenId = OrdenesCompra.Get().Guardar(Modo.Agregar, orden);

            Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla = new Ixmezo.Winforms.Compras.frmEdicionOrdenCompraInventario(Modo.Modificar)));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarCompra", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { 8, orden.Serie, orden.Numero })));
                OrdenCompra cargada = Control<OrdenCompra>(pantalla, "_OrdenCompra");
                Assert.Equal(ordenId, cargada.OrdenCompraId);
                Assert.Equal("P001|3|4.00|13.80", cargada.Detalle[0].CodigoProducto + "|" + cargada.Detalle[0].Cantidad.GetValueOrDefault().ToString("0") + "|" + cargada.Detalle[0].PrecioUnitario.GetValueOrDefault().ToString("0.00") + "|" + cargada.Total.ToString("0.00"));
                List<string> mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { });
                Assert.Equal("3.00|4.00|13.80|" + (int)Constantes.ESTADO_DOCUMENTO.EDITADO, Valor("SELECT CONCAT(FORMAT(SUM(d.Cantidad), 2), '|', FORMAT(MAX(d.PrecioUnitario), 2), '|', FORMAT(o.Total, 2), '|', o.EstadoDocumentoId) FROM OrdenCompra o JOIN DetalleOrdenCompra d ON d.OrdenCompraId = o.OrdenCompraId WHERE o.OrdenCompraId = " + ordenId) + string.Join(" | ", mensajes));
            }

            Ixmezo.Winforms.Compras.frmConsultaComprobantesOrdenesCompra lista = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { lista = new Ixmezo.Winforms.Compras.frmConsultaComprobantesOrdenesCompra(); lista.Show(); }));
            using (lista)
            {
                Control<Ixmezo.Winforms.Controles.ComboBox>(lista, "cboPuntosEmision").SelectedValue = orden.PuntoEmisionId;
                Control<Ixmezo.Winforms.Controles.DateBox>(lista, "txtFechaDesde").Text = orden.FechaEmision.ToShortDateString();
                Control<Ixmezo.Winforms.Controles.DateBox>(lista, "txtFechaHasta").Text = orden.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(lista, "btnGenerar").PerformClick()));
                var filas = lista.grdDetalle.Rows.Cast<DataGridViewRow>().Where(f => ((Ixmezo.Clases.ComprobantesOrdenesCompra)f.DataBoundItem).OrdenCompraId == ordenId).ToList();
                Assert.Single(filas);
                lista.grdDetalle.CurrentCell = filas[0].Cells[0];
                Ixmezo.Winforms.Compras.frmConsultaOrdenCompra vista = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => vista = new Ixmezo.Winforms.Compras.frmConsultaOrdenCompra(ordenId, lista)));
                using (vista)
                {
                    var detalle = Control<List<Ixmezo.Clases.DetalleOrdenCompra>>(vista, "_Detalle");
                    Assert.Equal("P001|PRODUCTO GRAVADO|3", detalle.Single().CodigoProducto + "|" + detalle.Single().NombreProducto + "|" + detalle.Single().Cantidad.ToString("0"));
                    Assert.False(string.IsNullOrEmpty(detalle.Single().NombreUnidadMedida));
                }
            }
        }


        /// <summary>
        /// The credit note of inventory (menu "Nota de Crédito de Inventario") finds the purchase it
        /// returns with its lines, takes its goods back out of the warehouse and lowers the
        /// purchase's payable by its total, up to the balance the withholding left; with its process
        /// set not to be posted it writes no journal entry.
        /// </summary>
        [Fact]
        public void LaPantallaDeNotaDeCreditoDeInventarioDevuelveLaMercaderia()
        {
            Compra compra = Factura(Proveedor, Credito, "11301", (Gravado, 4, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single();
            decimal antes = Stock(Gravado);
            Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario(Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarCompra", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { guardada.Serie, guardada.Numero })));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "DEVOLUCION";
                Control<System.Windows.Forms.Control>(pantalla, "txtSerieReferencia").Text = "001001";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "11302";
                Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "1234567890";
                SinContabilizar(15, () => Assert.Equal(new[] { "¿Está seguro que SI desea egresar los productos?", "¿Desea guardar esta nota de crédito?" },
                    SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { })));
            }
            int notaId = Convert.ToInt32(Valor("SELECT MAX(NotaCreditoCompraId) FROM NotaCreditoCompra_Compra WHERE CompraId = " + guardada.CompraId));
            Assert.Equal(0M, Decimal("SELECT COUNT(*) FROM LibroDiario_NotaCreditoCompra WHERE NotaCreditoCompraId = " + notaId));
            Ixmezo.Entidades.NotaCreditoCompra nota = NotasCreditoCompra.Get().Consultar(notaId).Single();
            Assert.Equal(new[] { 9.20M, (decimal)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO }, new[] { nota.Total, nota.DocumentoId });
            Assert.Equal(antes - 4, Stock(Gravado));
            Assert.Equal(0.00M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuenta.CuentaPorPagarId).Single().Saldo);
        }

        /// <summary>
        /// The credit note of inventory takes each quantity typed into its lines and ended by Enter,
        /// a line typed again included, and the last one saved while still in its cell: the goods
        /// of both lines leave the warehouse by those quantities.
        /// </summary>
        [Fact]
        public void LaNotaDeCreditoDeInventarioTomaLasCantidadesTecleadas()
        {
            Compra compra = Factura(Proveedor, Credito, "11351", (Gravado, 4, 2.00M), (Exento, 3, 1.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            decimal gravado = Stock(Gravado), exento = Stock(Exento);
            Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario(Modo.Agregar); pantalla.Show(); }));
            List<string> mensajes = null;
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    Control<System.Windows.Forms.Control>(pantalla, "txtSerieCompra").Text = guardada.Serie;
                    VentasTests.Teclear(pantalla, "txtNumeroCompra", guardada.Numero.ToString());
                    foreach (var (fila, texto) in new[] { (0, "1"), (1, "2"), (0, "3") })
                        VentasTests.Teclear(pantalla, fila, "grcCantidad", texto);
                    TeclearSinEnter(pantalla, 1, "grcCantidad", "1");
                }));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "DEVOLUCION";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "11352";
                Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "1234567890";
                SinContabilizar(15, () => mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
            }
            Assert.Equal(new[] { "¿Está seguro que SI desea egresar los productos?", "¿Desea guardar esta nota de crédito?" }, mensajes);
            Assert.Equal(new[] { gravado - 3, exento - 1 }, new[] { Stock(Gravado), Stock(Exento) });
        }

        /// <summary>
        /// On a purchase dated before today the credit note of inventory asks which date to take; with
        /// its real message boxes answered by Enter, a click on a quantity of the lines and the digits
        /// typed there with Enter change that quantity.
        /// </summary>
        [Fact]
        public void LaNotaDeCreditoDeInventarioTomaLaCantidadTecleadaTrasLaPreguntaDeLaFecha()
        {
            Compra compra = Factura(Proveedor, Credito, "11361", (Gravado, 4, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ejecutar("UPDATE Compra SET FechaEmision = DATE_SUB(FechaEmision, INTERVAL 1 DAY) WHERE CompraId = " + guardada.CompraId);
            Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNotaCreditoCompraInventario(Modo.Agregar); pantalla.Show(); }));
            var respondidas = new HashSet<Form>();
            Func<bool> sinMensajes = () => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm");
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form mensaje in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    if (respondidas.Add(mensaje)) InicioTests.Xdotool("key Return");
            };
            using (pantalla)
            {
                var grilla = Control<DataGridView>(pantalla, "grdDetalle");
                Control<System.Windows.Forms.Control>(pantalla, "txtSerieCompra").Text = guardada.Serie;
                reloj.Start();
                try
                {
                    Clic(Control<System.Windows.Forms.Control>(pantalla, "txtNumeroCompra"), new System.Drawing.Point(10, 10), guardada.Numero.ToString());
                    InicioTests.Xdotool("key Return");
                    Esperar(() => respondidas.Count == 2 && sinMensajes() && grilla.RowCount > 0);
                    Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcCantidad"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "1");
                }
                finally { reloj.Stop(); }
                Assert.Equal(2, respondidas.Count);
                Assert.Equal("1", grilla.EditingControl?.Text);
                ContabilidadTests.Intro(grilla);
                Assert.Equal(1M, Convert.ToDecimal(grilla.Rows[0].Cells["grcCantidad"].Value));
            }
        }

        /// <summary>
        /// Clicks at the point of the control with xdotool and, once the control has the focus, types
        /// the text, and lets the screen take it.
        /// </summary>
        internal static void Clic(System.Windows.Forms.Control control, System.Drawing.Point punto, string texto)
        {
            Clic(control, punto);
            Esperar(() => control.ContainsFocus);
            InicioTests.Xdotool("type " + texto);
            Esperar(() => ((control as DataGridView)?.EditingControl ?? control).Text.Contains(texto));
        }

        /// <summary>
        /// Clicks at the point of the control with xdotool.
        /// </summary>
        internal static void Clic(System.Windows.Forms.Control control, System.Drawing.Point punto)
        {
            System.Drawing.Point pantalla = control.PointToScreen(punto);
            InicioTests.Xdotool("mousemove " + pantalla.X + " " + pantalla.Y + " click 1");
        }

        /// <summary>
        /// The tick boxes of an import grid's column "!" as they show; a click on the box of the row given
        /// unticks it, and the button given is clicked, each box's value taken as the screen leaves the grid.
        /// </summary>
        internal static object[] Marcas(Form pantalla, int fila, string boton)
        {
            var grilla = Control<DataGridView>(pantalla, "grdDetalle");
            int casilla = grilla.Columns["grcSeleccionado"].Index;
            object[] marcas = grilla.Rows.Cast<DataGridViewRow>().Select(f => f.Cells[casilla].FormattedValue).ToArray();
            System.Drawing.Rectangle celda = grilla.GetCellDisplayRectangle(casilla, fila, false);
            Clic(grilla, celda.Location + new System.Drawing.Size(celda.Width / 2, celda.Height / 2));
            Esperar(() => false.Equals(grilla.Rows[fila].Cells[casilla].EditedFormattedValue));
            Clic(Control<System.Windows.Forms.Control>(pantalla, boton), new System.Drawing.Point(10, 10));
            Esperar(() => !pantalla.Visible);
            return marcas;
        }

        /// <summary>
        /// Double-clicks the cell of its grid with xdotool; the screen takes it as it waits next.
        /// </summary>
        internal static void DobleClic(DataGridViewCell celda)
        {
            System.Drawing.Point pantalla = celda.DataGridView.PointToScreen(celda.DataGridView.GetCellDisplayRectangle(celda.ColumnIndex, celda.RowIndex, false).Location + new System.Drawing.Size(10, 10));
            InicioTests.Xdotool("mousemove " + pantalla.X + " " + pantalla.Y + " click --repeat 2 --delay 80 1");
        }

        /// <summary>
        /// Lets the screen take its events until the condition holds, for at most twenty seconds.
        /// </summary>
        internal static void Esperar(Func<bool> condicion)
        {
            for (Stopwatch reloj = Stopwatch.StartNew(); !condicion() && reloj.ElapsedMilliseconds < 20000; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            Application.DoEvents();
        }

        /// <summary>
        /// Types the text into a cell of the screen's line grid and leaves it there, in edit.
        /// </summary>
        static void TeclearSinEnter(object pantalla, int fila, string columna, string texto)
        {
            var grilla = Control<DataGridView>(pantalla, "grdDetalle");
            grilla.CurrentCell = grilla.Rows[fila].Cells[columna];
            Assert.True(grilla.BeginEdit(true));
            grilla.EditingControl.Text = texto;
        }

        /// <summary>
        /// The unit-price correction (menu "Modificar Precio Unitario de Compras") lists the invoices
        /// of an emission point and day; the ticked one takes the price typed on its lines, its totals
        /// and the cost its goods entered stock with, its payable the new total less what was paid, and
        /// the one left unticked keeps its own.
        /// </summary>
        [Fact]
        public void LaPantallaDePrecioUnitarioCambiaLasComprasMarcadas()
        {
            Func<string, int> guardar = referencia =>
            {
                Compra compra = Factura(Proveedor, Credito, referencia, (Gravado, 4, 2.00M));
                compra.AsignarMontoEfectivo(0.00M);
                return Compras.Get().Guardar(Modo.Agregar, compra);
            };
            int marcada = guardar("11401"), otra = guardar("11402");
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(marcada).Single();
            Ixmezo.Winforms.Compras.frmEdicionPrecioUnitarioComprobantesCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionPrecioUnitarioComprobantesCompra(); pantalla.Show(); }));
            using (pantalla)
            {
                Control<Ixmezo.Winforms.Controles.ComboBox>(pantalla, "cboComprobantes").SelectedValue = guardada.DocumentoId;
                Control<Ixmezo.Winforms.Controles.ComboBox>(pantalla, "cboPuntosEmision").SelectedValue = guardada.PuntoEmisionId;
                Control<System.Windows.Forms.Control>(pantalla, "txtFechaDesde").Text = guardada.FechaEmision.ToShortDateString();
                Control<System.Windows.Forms.Control>(pantalla, "txtFechaHasta").Text = guardada.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                pantalla._Compras.Single(c => c.CompraId == marcada).Seleccionado = true;
                Control<System.Windows.Forms.Control>(pantalla, "numericBox1").Text = "3.00";
                Assert.Equal(new[] { "¿Desea cambiar el precio unitario de estos comprobantes?", "Operación realizada satisfactoriamente." },
                    SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick()));
            }
            Assert.Equal(new[] { 3.00M, 12.00M, 13.80M, 9.20M }, new[] { Decimal("SELECT PrecioUnitario FROM DetalleCompra WHERE CompraId = " + marcada),
                Compras.Get().Consultar(marcada).Single().Subtotal, Compras.Get().Consultar(marcada).Single().Total, Compras.Get().Consultar(otra).Single().Total });
            Assert.Equal(3.00M, Decimal("SELECT d.CostoUnitario FROM DetalleInventario d JOIN Inventario_Compra i ON i.InventarioId = d.InventarioId WHERE i.CompraId = " + marcada));
            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(marcada).Single();
            Assert.Equal(new[] { 13.80M, 13.80M - cuenta.PagosAcumulados }, new[] { cuenta.Total, cuenta.Saldo });
        }

        /// <summary>
        /// The lot assignment (menu "Asignar Lote a Compras") gives a production order to the ticked
        /// invoice of an emission point and day, which it then no longer offers for that lot and the
        /// list of purchases by lot (menu "Compras por Lote") shows under that order.
        /// </summary>
        [Fact]
        public void LaPantallaDeAsignacionDeLoteLoDaALasComprasMarcadas()
        {
            Compra compra = Factura(Proveedor, Credito, "11501", (Gravado, 2, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ejecutar("REPLACE INTO OrdenProduccion (OrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, ProductoId, BodegaId, Serie, Numero, Lote, Fecha, FechaEmision) VALUES (9101, "
                + guardada.PuntoEmisionId + ", 1, 1, 1, '001001', 9101, 'LOTE-9101', NOW(), NOW())");
            Ixmezo.Winforms.Compras.frmAsignacionOrdenProduccionComprobantesCompra asignacion = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { asignacion = new Ixmezo.Winforms.Compras.frmAsignacionOrdenProduccionComprobantesCompra(); asignacion.Show(); }));
            using (asignacion)
            {
                Control<Ixmezo.Winforms.Controles.ComboBox>(asignacion, "cboComprobantes").SelectedValue = guardada.DocumentoId;
                Control<Ixmezo.Winforms.Controles.ComboBox>(asignacion, "cboPuntosEmision").SelectedValue = guardada.PuntoEmisionId;
                Control<Ixmezo.Winforms.Controles.ComboBox>(asignacion, "cboOrdenesProduccion").SelectedValue = 9101;
                asignacion.txtFechaDesde.Text = asignacion.txtFechaHasta.Text = guardada.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(asignacion, "btnGenerar").PerformClick()));
                asignacion._Compras.Single(c => c.CompraId == guardada.CompraId).Seleccionado = true;
                Assert.Equal(new[] { "¿Desea asignar el lote a las compras seleccionadas?", "Operación realizada satisfactoriamente." },
                    SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(asignacion, "btnGuardar").PerformClick()));
                Assert.DoesNotContain(asignacion._Compras, c => c.CompraId == guardada.CompraId);
            }
            Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasPorOrdenProduccion lista = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { lista = new Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasPorOrdenProduccion(); lista.Show(); }));
            using (lista)
            {
                Control<Ixmezo.Winforms.Controles.ComboBox>(lista, "cboOrdenesProduccion").SelectedValue = 9101;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(lista, "btnGenerar").PerformClick()));
                Assert.Equal(new[] { guardada.CompraId }, Control<List<Ixmezo.Clases.ComprobantesCompra>>(lista, "_Compras").Select(c => c.CompraId));
            }
        }

        /// <summary>
        /// The list of purchases and transformations (menu "Compras y Transformaciones") shows the lines
        /// of an invoice and relates a line to the transformation of products it is taken into, by its
        /// number.
        /// </summary>
        [Fact]
        public void LaPantallaDeComprasYTransformacionesRelacionaUnaLinea()
        {
            Compra compra = Factura(Proveedor, Credito, "11601", (Gravado, 5, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ejecutar("REPLACE INTO TransformacionProducto (TransformacionProductoId, PuntoEmisionId, EstadoDocumentoId, Serie, Numero, FechaEmision) VALUES (9201, "
                + guardada.PuntoEmisionId + ", 1, '001001', 9201, NOW())");
            Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasTransformaciones pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasTransformaciones(); pantalla.Show(); }));
            using (pantalla)
            {
                Control<Ixmezo.Winforms.Controles.ComboBox>(pantalla, "cboComprobantes").SelectedValue = guardada.DocumentoId;
                Control<Ixmezo.Winforms.Controles.ComboBox>(pantalla, "cboPuntosEmision").SelectedValue = guardada.PuntoEmisionId;
                Control<System.Windows.Forms.RadioButton>(pantalla, "rbtFecha").Checked = true;
                Control<System.Windows.Forms.Control>(pantalla, "txtFechaDesde").Text = Control<System.Windows.Forms.Control>(pantalla, "txtFechaHasta").Text = guardada.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                System.Windows.Forms.DataGridView compras = Control<System.Windows.Forms.DataGridView>(pantalla, "grdDetalle");
                compras.CurrentCell = compras.Rows[pantalla._Compras.FindIndex(c => c.CompraId == guardada.CompraId)].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Assert.Equal(5.00M, pantalla._DetalleCompra.Single().Cantidad);
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnAgregar").PerformClick(),
                    (Ixmezo.Winforms.Datos.Busquedas.frmEdicionCantidadTransformacionDetalleEgreso dialogo) =>
                    {
                        Control<System.Windows.Forms.Control>(dialogo, "txtNumeroTransformacion").Text = "9201";
                        Control<Ixmezo.Winforms.Controles.Button>(dialogo, "btnAceptar").PerformClick();
                    }));
                Assert.Equal(9201, pantalla._DetalleTransformacion.Single().NumeroTransformacion);
            }
        }
    

        /// <summary>
        /// The approval screen of electronic vouchers (menu "Aprobar Comprobantes de Retención")
        /// lists a withholding voucher among those to approve until it is ticked and approved, and
        /// then among the approved ones.
        /// </summary>
        [Fact]
        public void LaPantallaDeAprobacionApruebaElComprobanteDeRetencion()
        {
            Compra compra = Factura(Proveedor, Contado, "8001", (Gravado, 1, 10.00M));
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            int retencionId = RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId).Single().RetencionImpuestoId;
            Ejecutar("UPDATE PuntoEmision SET ComprobantesElectronicos = 'S' WHERE PuntoEmisionId = 1");
            try
            {
                Func<int, bool> listada = aprobados =>
                {
                    var pantalla = new Ixmezo.Winforms.Compras.frmConsultaAprobacionComprobantesRetencionesImpuesto();
                    using (pantalla)
                    {
                        pantalla.Show();
                        pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                        Control<ComboBox>(pantalla, "cboAprobados").SelectedIndex = aprobados;
                        SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick());
                        bool esta = pantalla._RetencionesImpuestos.Any(r => r.RetencionImpuestoId == retencionId);
                        if (aprobados == 0 && esta)
                        {
                            pantalla._RetencionesImpuestos.ForEach(r => r.Seleccionado = r.RetencionImpuestoId == retencionId);
                            SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick());
                        }
                        return esta;
                    }
                };
                Assert.Equal(new[] { true, false, true }, new[] { listada(0), listada(0), listada(1) });
                Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.APROBADO, RetencionesImpuesto.Get().Consultar(retencionId).Single().EstadoDocumentoId);
            }
            finally
            {
                Ejecutar("UPDATE PuntoEmision SET ComprobantesElectronicos = 'N' WHERE PuntoEmisionId = 1");
            }
        }
    

        /// <summary>
        /// The unit conversion of a purchase line turns a quantity of another unit of the product's
        /// basic unit into the line's unit by that unit's factor, and the amount paid into its unit cost.
        /// </summary>
        [Fact]
        public void LaConversionDeUnidadesDaLaCantidadYElCostoEnLaUnidadDelProducto()
        {
            using (var conversion = new Ixmezo.Winforms.Compras.frmEdicionConversionUnidades(1))
            {
                conversion.Show();
                Control<Ixmezo.Winforms.Controles.NumericBox>(conversion, "txtCantidad").Text = "2";
                Control<Ixmezo.Winforms.Controles.NumericBox>(conversion, "txtTotal").Text = "36.00";
                Pulsar(conversion, "btnAceptar");

                Assert.Equal(new[] { 24.00M, 1.50M }, new[] { conversion.Cantidad, conversion.CostoUnitario });
            }
        }
    

        /// <summary>
        /// The purchase corrections screen (menu "Modificar Compras") lists the invoices of the
        /// dates; the supplier chosen replaces the supplier of the ticked ones, with their payable
        /// and withholding voucher; the purchases not ticked keep theirs.
        /// </summary>
        [Fact]
        public void LaPantallaDeCorreccionCambiaElProveedorDeLasComprasMarcadas()
        {
            Compra compra = Factura(Proveedor, Credito, "9001", (Exento, 2, 3.00M));
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            int otraId = Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "9002", (Exento, 1, 3.00M)));

            Ixmezo.Winforms.Compras.frmEdicionComprobantesCompras pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionComprobantesCompras(); pantalla.Show(); }));
            using (pantalla)
            {
                pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                pantalla._Compras.ForEach(c => c.Seleccionado = c.CompraId == compraId);
                pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Especial.ToString(), 0 });
                Assert.Equal(new[] { "Operación realizada satisfactoriamente." }, SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnCambiarProveedor").PerformClick()));
            }

            Ixmezo.Entidades.CuentaPorPagar cuenta = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single();
            int retencionId = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuenta.CuentaPorPagarId).Single().RetencionImpuestoId;
            Assert.Equal(new[] { Especial, Especial, Especial, Proveedor }, new[] { Compras.Get().Consultar(compraId).Single().TerceroId, cuenta.TerceroId,
                RetencionesImpuesto.Get().Consultar(retencionId).Single().TerceroId, Compras.Get().Consultar(otraId).Single().TerceroId });
        }

        /// <summary>
        /// The reference numbers screen (menu "Modificar Números de Referencia") lists the invoices
        /// of the dates and stores the supplier's number typed in the ticked row.
        /// </summary>
        [Fact]
        public void LaPantallaDeNumerosDeReferenciaCorrigeElNumeroDelProveedor()
        {
            Compra compra = Factura(Proveedor, Contado, "9501", (Exento, 1, 1.00M));
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Winforms.Compras.frmEdicionNumeroReferenciaCompras pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionNumeroReferenciaCompras(); pantalla.Show(); }));
            using (pantalla)
            {
                pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                Ixmezo.Clases.ComprobantesCompra fila = pantalla._Compras.Single(c => c.CompraId == compraId);
                fila.NumeroReferencia = "9502";
                fila.Seleccionado = true;
                SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick());
            }
            Assert.Equal("9502", Compras.Get().Consultar(compraId).Single().NumeroReferencia);
        }

        /// <summary>
        /// The supplier and access keys screen (menu "Cambiar Proveedor y Claves de Acceso") gives a
        /// ticked purchase settlement the access key of its date, its document code and its number.
        /// </summary>
        [Fact]
        public void LaPantallaDeClavesDaLaClaveDeAccesoAUnaLiquidacion()
        {
            Compra compra = Factura(Proveedor, Contado, "9601", (Exento, 1, 1.00M));
            compra.DocumentoId = (int)Constantes.DOCUMENTOS.LIQUIDACION_COMPRA;
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Winforms.Compras.frmEdicionTerceroComprobantesCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionTerceroComprobantesCompra(); pantalla.Show(); }));
            using (pantalla)
            {
                pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                Control<ComboBox>(pantalla, "cboComprobantes").SelectedValue = compra.DocumentoId;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                pantalla._Compras.ForEach(c => c.Seleccionado = c.CompraId == compraId);
                SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerarClavesAcceso").PerformClick());
            }
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(compraId).Single();
            Assert.Equal(compra.FechaEmision.ToString("ddMMyyyy") + "03" + Variables.Empresa.Identificacion, guardada.ClaveAcceso.Substring(0, 23));
            Assert.Equal(guardada.Numero.ToString("D9"), guardada.ClaveAcceso.Substring(30, 9));
        }

        /// <summary>
        /// The group assignment screen (menu "Asignar Grupo de Terceros") lists the invoices of the
        /// dates that belong to no group; the ticked one joins the group chosen and leaves the list.
        /// </summary>
        [Fact]
        public void LaPantallaDeGruposAsignaElGrupoALaCompraMarcada()
        {
            Ejecutar("REPLACE INTO GrupoTercero (GrupoTerceroId, Codigo, Nombre, Cliente, Proveedor, Activo) VALUES (1, '01', 'GRUPO DE PRUEBA', 'N', 'S', 'S')");
            Compra compra = Factura(Proveedor, Contado, "9701", (Exento, 1, 1.00M));
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Winforms.Compras.frmAsignacionGrupoTerceroComprobantesCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmAsignacionGrupoTerceroComprobantesCompra(); pantalla.Show(); }));
            using (pantalla)
            {
                pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                pantalla._Compras.ForEach(c => c.Seleccionado = c.CompraId == compraId);
                Control<ComboBox>(pantalla, "cboGruposTerceros").SelectedValue = 1;
                SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick());
                Assert.DoesNotContain(pantalla._Compras, c => c.CompraId == compraId);
            }
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT GrupoTerceroId FROM Compra_GrupoTercero WHERE CompraId = " + compraId)));
        }

        /// <summary>
        /// The state screen of withholding vouchers (menu "Estado de Comprobantes de Retención")
        /// lists the vouchers of a state and moves the ticked one to the new state chosen.
        /// </summary>
        [Fact]
        public void LaPantallaDeEstadosCambiaElEstadoDelComprobanteDeRetencion()
        {
            Compra compra = Factura(Proveedor, Contado, "8101", (Gravado, 1, 10.00M));
            int retencionId = RetencionImpuestoPorCompra.Get().ConsultarPorCompra(Compras.Get().Guardar(Modo.Agregar, compra)).Single().RetencionImpuestoId;
            Ejecutar("UPDATE RetencionImpuesto SET EstadoDocumentoId = " + (int)Constantes.ESTADO_DOCUMENTO.APROBADO + " WHERE RetencionImpuestoId = " + retencionId);
            Ixmezo.Winforms.Compras.frmEdicionEstadoDocumentosComprobantesRetencion pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionEstadoDocumentosComprobantesRetencion(); pantalla.Show(); }));
            using (pantalla)
            {
                pantalla.txtFechaDesde.Text = pantalla.txtFechaHasta.Text = compra.FechaEmision.ToShortDateString();
                Control<ComboBox>(pantalla, "cboEstadosDocumentos").SelectedValue = (int)Constantes.ESTADO_DOCUMENTO.APROBADO;
                Control<ComboBox>(pantalla, "cboNuevoEstadoDocumento").SelectedValue = (int)Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pendiente;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGenerar").PerformClick()));
                pantalla._RetencionesImpuestos.ForEach(r => r.Seleccionado = r.RetencionImpuestoId == retencionId);
                Control<System.Windows.Forms.Control>(pantalla, "txtMotivo").Text = "PRUEBA";
                SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick());
            }
            Assert.Equal((int)Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pendiente, RetencionesImpuesto.Get().Consultar(retencionId).Single().EstadoDocumentoId);
        }

        /// <summary>
        /// An invoice typed in the entry screen (toolbar "Nuevo"): supplier, one line of 10 taxed units
        /// at 5.00, and the supplier's document accepted in the payment dialog, is saved with its total
        /// and the goods enter the warehouse.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraGuardaLaFacturaConSuTotalYSuIngresoDeStock()
        {
            decimal stock = Stock(Gravado);
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Ixmezo.Winforms.Compras.frmEdicionCompraInventario pantalla = null;
            List<string> mensajes;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventario(1, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
                mensajes = GuardarFacturaEnPantalla<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(pantalla, "3101", null);
            Assert.True(Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra")) > ultima, string.Join(" | ", mensajes));
            Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra"))).Single();
            Assert.Equal(Proveedor, compra.TerceroId);
            Assert.Equal(57.50M, compra.Total);
            Assert.Equal(stock + 10, Stock(Gravado));
        }

        /// <summary>
        /// On the purchase of the main window (Ctrl+Shift+C) with a line of 10 taxed units at 5 typed, two
        /// clicks a second apart put its price (or its discount) in edit; its text erased, a click into the
        /// concept leaves the cell at zero, and Ctrl+G answers with the purchase's own rule on its total (or
        /// asks to store the purchase), not an exception.
        /// </summary>
        [Theory]
        [InlineData("grcPrecioUnitario", "3191", "No existe total del documento.")]
        [InlineData("grcSubtotalDescuento", "3192", "¿Desea guardar este documento?")]
        public void UnPrecioBorradoEnLaCompraDejaLaLineaEnCero(string columna, string numero, string respuesta)
        {
            try
            {
                var pantalla = VentasTests.Pantalla(null, "ctrl+shift+c");
                var grilla = Control<DataGridView>(pantalla, "grdDetalle");
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    Clic(Control<System.Windows.Forms.Control>(pantalla, "txtIdentificacion"), new System.Drawing.Point(10, 10), "0991000003001");
                    InicioTests.Pulsar("Return");
                    Clic(grilla, grilla.GetCellDisplayRectangle(grilla.Columns["grcCodigo"].Index, 0, false).Location + new System.Drawing.Size(10, 10), "P001");
                    foreach (string texto in new[] { null, "10", "5" })
                    {
                        if (texto != null) InicioTests.Xdotool("type " + texto);
                        InicioTests.Pulsar("Return");
                    }
                }));
                Assert.Equal(5m, grilla.Rows[0].Cells["grcPrecioUnitario"].Value);
                VentasTests.EnEdicion(grilla, grilla.GetCellDisplayRectangle(grilla.Columns[columna].Index, 0, false).Location + new System.Drawing.Size(10, 10));
                InicioTests.Pulsar("End BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace BackSpace", grilla.EditingControl);
                Clic(Control<System.Windows.Forms.Control>(pantalla, "txtConcepto"), new System.Drawing.Point(10, 10));
                Esperar(() => !grilla.IsCurrentCellInEditMode);
                Assert.Equal(0m, grilla.Rows[0].Cells[columna].Value);
                var mensajes = SistemaSeguridadTests.Responder(() => InicioTests.Pulsar("ctrl+g", Control<System.Windows.Forms.Control>(pantalla, "txtConcepto")),
                    Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(numero, null), (Form impresion) => { });
                Assert.Contains(mensajes, m => m.Contains(respuesta));
                Assert.DoesNotContain(mensajes, m => m.Contains("Nullable object"));
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// A sales note of a supplier typed in the same screen opened on its document (59, menu "Nota de
        /// Venta con Inventario"), without
        /// a withholding, is paid in the payment window under the voucher kind of a sales note, and
        /// saved with its stock.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraGuardaLaNotaDeVentaConSuTipoDeComprobante()
        {
            decimal stock = Stock(Gravado);
            Ixmezo.Winforms.Compras.frmEdicionCompraInventario pantalla = null;
            List<string> mensajes;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = (Ixmezo.Winforms.Compras.frmEdicionCompraInventario)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11017).Formulario + ", IxmezoWinforms"), 59, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Control<CheckBox>(pantalla, "chkAgregarRetencion").Checked = false;
                mensajes = GuardarFacturaEnPantalla<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(pantalla, "3151", null);
            }
            object compraId = Valor("SELECT MAX(CompraId) FROM Compra WHERE DocumentoId = 59 AND NumeroReferencia = '3151'");
            Assert.True(compraId != null && compraId != DBNull.Value, string.Join(" | ", mensajes));
            Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(compraId)).Single();
            Assert.Equal(new object[] { 2, Proveedor, stock + 10 }, new object[] { compra.TipoComprobanteId, compra.TerceroId, Stock(Gravado) });
        }

        /// <summary>
        /// The purchase of cost or expense (menu "Factura de Costo o Gasto") takes the supplier, the
        /// taxed amount typed with its VAT and the account lines typed in its grid: it is stored as an
        /// expense with its total, a payable of that total and a journal entry of its lines, balanced
        /// by the supplier's account the process gives; the blank document after the save starts
        /// with an empty journal, and the next expense in the same window is stored with its own entry.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraDeGastoGuardaSuAsientoYSuCuentaPorPagar()
        {
            Ixmezo.Winforms.Compras.frmEdicionCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = (Ixmezo.Winforms.Compras.frmEdicionCompra)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11012).Formulario + ", IxmezoWinforms"), 1, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
                foreach (string numero in new[] { "7501", "7502" })
                    Assert.Equal(new[] { "¿Desea guardar este documento?" }, GuardarGastoEnPantalla(pantalla, numero));
            foreach (string numero in new[] { "7501", "7502" })
            {
                Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra WHERE NumeroReferencia = '" + numero + "'"))).Single();
                Assert.Equal(new object[] { "S", Proveedor, 11.50M }, new object[] { compra.Gasto, compra.TerceroId, compra.Total });
                string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_Compra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.CompraId = " + compra.CompraId;
                Assert.Equal(new[] { 11.50M, 11.50M, 1.50M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento), Decimal("SELECT SUM(d.Debe)" + asiento + " AND d.CuentaContableId = " + IvaCompras) });
                Assert.Equal(11.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId).Single().Saldo);
            }
        }

        /// <summary>
        /// On the purchase of cost or expense, the supplier's electronic invoice whose number is typed
        /// in its box and, after Tab, its access key, as the screen's fields follow each other, is
        /// saved with that key.
        /// </summary>
        [Fact]
        public void LaClaveDeAccesoTecleadaTrasElNumeroDeLaFacturaElectronicaSeGuarda()
        {
            const string clave = "1512202601099100000300120010010000075121234567812";
            Ixmezo.Winforms.Compras.frmEdicionCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = (Ixmezo.Winforms.Compras.frmEdicionCompra)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11012).Formulario + ", IxmezoWinforms"), 1, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.True(Control<CheckBox>(pantalla, "chkElectronica").Checked);
                var autorizacion = Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia");
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, GuardarGastoEnPantalla(pantalla, "7512", () =>
                {
                    InicioTests.Pulsar("Home shift+End", Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia"));
                    InicioTests.Xdotool("type 7512");
                    InicioTests.Pulsar("Tab");
                    InicioTests.Xdotool("type " + clave);
                    Esperar(() => autorizacion.Text == clave);
                }));
            }
            Assert.Equal(clave, Valor("SELECT AutorizacionReferencia FROM Compra WHERE NumeroReferencia = '7512'"));
        }

        /// <summary>
        /// Enters on a screen of purchases of cost or expense the supplier's invoice 001001-numero of
        /// 10.00 taxed, with its account lines (the expense and its VAT) typed into its journal grid,
        /// the last amount left in its cell, and saves it, closing what it prints; returns the
        /// messages shown on the way. The journal must start empty, as on a new document.
        /// </summary>
        static List<string> GuardarGastoEnPantalla(Form pantalla, string numero, Action teclear = null)
        {
            var diario = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalleDiario");
            Assert.Equal("0.00", Control<System.Windows.Forms.Control>(diario, "txtTotalDebe").Text);
            Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Proveedor.ToString(), 0 })));
            Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "10";
            Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "SERVICIO DE LIMPIEZA";
            Control<System.Windows.Forms.Control>(pantalla, "txtSerieReferencia").Text = "001001";
            Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = numero;
            Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "1234567890";
            teclear?.Invoke();
            Assert.Empty(SistemaSeguridadTests.Responder(() =>
            {
                foreach (var (fila, columna, texto) in new[] { (0, "grcCodigo", "101"), (0, "grcDebe", "10"), (1, "grcCodigo", "103") })
                    VentasTests.Teclear(diario, fila, columna, texto);
                TeclearSinEnter(diario, 1, "grcDebe", "1.50");
            }));
            return SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { });
        }

        /// <summary>
        /// The non-deductible purchase of cost or expense (menu "Factura de Costo o Gasto No
        /// Deducible") saves the supplier's invoice as an expense with its total, its payable and its
        /// balanced entry, once it has offered the payment voucher, filed and numbered at the
        /// emission point of non-deductible purchases; so does the next invoice in the same window.
        /// </summary>
        [Fact]
        public void LaPantallaDeGastoNoDeducibleGuardaLaFacturaComoGastoConSuCuentaPorPagar()
        {
            EnElPuntoDeEmisionDeLasNoDeducibles(50, () =>
            {
                Ixmezo.Winforms.Compras.frmEdicionCompraNoDeducible pantalla = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraNoDeducible(1, Modo.Agregar); pantalla.Show(); }));
                using (pantalla)
                    foreach (string numero in new[] { "7601", "7602" })
                        Assert.Equal(new[] { "¿Desea elaborar comprobante de egreso?", "¿Desea guardar este documento?" }, GuardarGastoEnPantalla(pantalla, numero));
                foreach (var (numero, secuencial) in new[] { ("7601", 51), ("7602", 52) })
                {
                    Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra WHERE NumeroReferencia = '" + numero + "'"))).Single();
                    Assert.Equal(new object[] { "S", Proveedor, 11.50M, 2, "001002", secuencial }, new object[] { compra.Gasto, compra.TerceroId, compra.Total, compra.PuntoEmisionId, compra.Serie, compra.Numero });
                    Assert.Equal(11.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId).Single().Saldo);
                    string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_Compra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.CompraId = " + compra.CompraId;
                    Assert.Equal(new[] { 11.50M, 11.50M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento) });
                }
            });
        }

        /// <summary>
        /// Enters on a purchase screen the supplier's invoice 001001-numero of 10 taxed units at
        /// 5.00, the line typed in its grid, and saves it through the payment window TPago the screen
        /// opens, with the cash amount given (or the one the window works out), the window as it opens
        /// handed first to the action given; returns the messages shown on the way.
        /// </summary>
        static List<string> GuardarFacturaEnPantalla<TPago>(Form pantalla, string numero, string efectivo, Action<TPago> propuesta = null) where TPago : Form
        {
            Assert.Empty(SistemaSeguridadTests.Responder(() =>
            {
                pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Proveedor.ToString(), 0 });
                foreach (var (columna, texto) in new[] { ("grcCodigo", "P001"), ("grcCantidad", "10"), ("grcPrecioUnitario", "5") })
                    VentasTests.Teclear(pantalla, 0, columna, texto);
            }));
            Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA DE PRUEBA";
            return SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                (TPago pago) => { propuesta?.Invoke(pago); Pago<TPago>(numero, efectivo)(pago); }, (Form impresion) => { });
        }

        /// <summary>
        /// The non-deductible purchase screen, opened on an invoice as its menu row opens it, saves
        /// through its payment window the supplier's invoice on credit, with the goods in stock and
        /// the payable of its total, filed and numbered at the emission point the company keeps for
        /// non-deductible purchases.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraNoDeducibleGuardaLaFacturaConSuStockYSuCuentaPorPagar()
        {
            EnElPuntoDeEmisionDeLasNoDeducibles(40, () =>
            {
                decimal stock = Stock(Gravado);
                Ixmezo.Winforms.Compras.frmEdicionCompraInventarioNoDeducible pantalla = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioNoDeducible(1, Modo.Agregar); pantalla.Show(); }));
                List<string> mensajes;
                using (pantalla)
                {
                    Control<System.Windows.Forms.ComboBox>(pantalla, "cboFormasPago").SelectedValue = Credito;
                    mensajes = GuardarFacturaEnPantalla<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompraNoDeducible>(pantalla, "5101", "0.00");
                }
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, mensajes);
                int compraId = Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra"));
                Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(compraId).Single();
                Assert.Equal(new object[] { Proveedor, "5101", 57.50M, 2, "001002", 41 }, new object[] { compra.TerceroId, compra.NumeroReferencia, compra.Total, compra.PuntoEmisionId, compra.Serie, compra.Numero });
                Assert.Equal(stock + 10, Stock(Gravado));
                Assert.Equal(57.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId).Single().Total);
            });
        }

        /// <summary>
        /// The supplier's electronic invoice imported in the purchase screen (Importar XML, its file
        /// typed in the open dialog) fills the purchase, which saves with its lines on the supplier's
        /// credit, its access key as the authorization.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraImportaLaFacturaElectronicaYLaGuarda()
        {
            ImportarXMLYGuardar<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventario(1, Modo.Agregar), "mnuImportarXML", "8101", false);
        }

        /// <summary>
        /// As above in the non-deductible purchase screen, with the invoice inside its authorization
        /// (Importar XML Autorizado).
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraNoDeducibleImportaLaFacturaAutorizadaYLaGuarda()
        {
            ImportarXMLYGuardar<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompraNoDeducible>(() => new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioNoDeducible(1, Modo.Agregar), "mnuImportarXMLAutorizado", "8102", true);
        }

        /// <summary>
        /// After a refused Importar XML (a line's code is no product's) the purchase is as it was: the
        /// purchase typed next in the same screen is offered in its payment window what a new purchase
        /// is, nothing of the file, and is stored with the supplier's document typed there.
        /// </summary>
        [Fact]
        public void UnaFacturaElectronicaRechazadaNoDejaNadaALaCompraTecleadaDespues()
        {
            Ixmezo.Winforms.Compras.frmEdicionCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventario(1, Modo.Agregar); pantalla.Show(); }));
            string[] propuesta = null;
            using (pantalla)
            {
                ImportarXML(pantalla, "mnuImportarXML", "8103", false, "ZZ99", "El producto ZZ99 () no está registrado.");
                GuardarFacturaEnPantalla<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(pantalla, "8104", null, pago =>
                    propuesta = new[] { "txtSerieReferencia", "txtNumeroReferencia", "txtAutorizacionReferencia" }.Select(c => Control<System.Windows.Forms.Control>(pago, c).Text).ToArray());
            }
            Assert.Equal(new[] { "", "0", "1234567890" }, propuesta);
            Assert.Equal(57.50M, Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "8104").Single().Total);
        }

        /// <summary>
        /// Opens the screen and imports through its menu item given the supplier's invoice 001-002-numero
        /// of today (10 taxed units at 5 and 4 untaxed at 3), saves it with no cash paid and checks what
        /// was stored.
        /// </summary>
        static void ImportarXMLYGuardar<TPago>(Func<Form> abrir, string menu, string numero, bool autorizada) where TPago : Form
        {
            Form pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = abrir(); pantalla.Show(); }));
            string clave = ImportarXML(pantalla, menu, numero, autorizada, "P002");
            Assert.Equal("0991000003001", Control<System.Windows.Forms.Control>(pantalla, "txtIdentificacion").Text);
            List<string> mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (TPago pago) =>
            {
                Control<System.Windows.Forms.Control>(pago, "txtMontoEfectivo").Text = "0.00";
                Control<Ixmezo.Winforms.Controles.Button>(pago, "btnAceptar").PerformClick();
            }, (Form impresion) => { });
            pantalla.Dispose();
            Ixmezo.Entidades.Compra compra = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001002", numero).SingleOrDefault();
            Assert.True(compra?.Total == 69.50M, string.Join(" | ", mensajes));
            Assert.Equal(new object[] { clave, Credito, "" }, new object[] { compra.AutorizacionReferencia, compra.FormaPagoId, compra.ClaveAcceso });
        }

        /// <summary>
        /// Imports in the screen through its menu item, the file typed in the open dialog, the
        /// supplier's invoice 001-002-numero of today: 10 units of P001 at 5 and 4 of the code given
        /// at 3; checks the messages shown and returns the invoice's access key.
        /// </summary>
        static string ImportarXML(Form pantalla, string menu, string numero, bool autorizada, string codigo, params string[] mensajes)
        {
            System.DateTime hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            string secuencial = numero.PadLeft(9, '0'), clave = hoy.ToString("ddMMyyyy") + "0109910000030012001002" + secuencial + "1234567811";
            string factura = "<factura><infoTributaria><ruc>0991000003001</ruc><claveAcceso>" + clave + "</claveAcceso><estab>001</estab><ptoEmi>002</ptoEmi><secuencial>" + secuencial +
                "</secuencial></infoTributaria><infoFactura><fechaEmision>" + hoy.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "</fechaEmision></infoFactura><detalles>" +
                string.Concat(new[] { ("P001", "10", "5"), (codigo, "4", "3") }.Select(d => "<detalle><codigoPrincipal>" + d.Item1 + "</codigoPrincipal><descripcion /><cantidad>" + d.Item2 +
                "</cantidad><precioUnitario>" + d.Item3 + "</precioUnitario><descuento>0</descuento></detalle>")) + "</detalles></factura>";
            string archivo = Path.Combine(Path.GetTempPath(), "factura_" + numero + ".xml");
            File.WriteAllText(archivo, autorizada ? "<autorizacion><numeroAutorizacion>" + clave + "</numeroAutorizacion><comprobante><![CDATA[" + factura + "]]></comprobante></autorizacion>" : factura);
            Assert.Equal(mensajes, SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, menu).PerformClick(), (Form dialogo) =>
            {
                Clic(dialogo.ActiveControl, new System.Drawing.Point(10, 10), archivo);
                InicioTests.Pulsar("Return");
            }));
            return clave;
        }

        /// <summary>
        /// Runs a test of the non-deductible screens with the emission point the company keeps for
        /// non-deductible purchases apart from the user's: point 2, its numbering at the number given.
        /// </summary>
        static void EnElPuntoDeEmisionDeLasNoDeducibles(int numero, Action prueba)
        {
            Ejecutar(@"REPLACE INTO PuntoEmision (PuntoEmisionId, EstablecimientoId, BodegaId, Codigo, Numero, Nombre, Alias, ComprobantesElectronicos) VALUES (2, 1, 1, '002', '002', 'NO DEDUCIBLES', '002', 'N');
INSERT INTO NumeracionDocumento (PuntoEmisionId, DocumentoId, ModuloId, Autorizacion, Serie, Numero, FechaCaducidad, FechaElaboracion)
  SELECT 2, DocumentoId, ModuloId, '1234567890', '001002', " + numero + @", CURDATE(), CURDATE() FROM Documento;
UPDATE Parametro SET Punto_Emision_Compras_No_Deducibles = 2;");
            int puntoEmision = Variables.Parametros.Punto_Emision_Compras_No_Deducibles;
            Variables.Parametros.Punto_Emision_Compras_No_Deducibles = 2;
            try
            {
                prueba();
            }
            finally
            {
                Variables.Parametros.Punto_Emision_Compras_No_Deducibles = puntoEmision;
                Ejecutar("DELETE FROM NumeracionDocumento WHERE PuntoEmisionId = 2; DELETE FROM PuntoEmision WHERE PuntoEmisionId = 2; UPDATE Parametro SET Punto_Emision_Compras_No_Deducibles = " + puntoEmision);
            }
        }

        /// <summary>
        /// A received electronic invoice chosen in the list of received documents (two, their supplier,
        /// number, date and access key read in full) is registered as a purchase of cost or expense: the
        /// purchase screen opens filled from its XML (supplier by its RUC, series, number, base on the
        /// expense account and VAT on the VAT account) and saves it, paid from the cash box chosen. Cargar
        /// then lists the authority's report of both again, read in full as the first time.
        /// </summary>
        [Fact]
        public void UnaFacturaElectronicaRecibidaSeRegistraComoCompraDeGasto()
        {
            string clave = "1512202601099100000300110010020000001231234567811";
            Variables.PathXML = Path.Combine(Path.GetTempPath(), "m11c_xml");
            Directory.CreateDirectory(Variables.PathXML);
            Assert.NotNull(Ixmezo.Negocio.ComprobantesElectronicos.Get());
            string factura = "<factura><infoTributaria><razonSocial>PROVEEDOR DE PRUEBA</razonSocial><ruc>0991000003001</ruc>"
                + "<estab>001</estab><ptoEmi>002</ptoEmi><secuencial>000000123</secuencial></infoTributaria><infoFactura><fechaEmision>15/12/2026</fechaEmision><totalConImpuestos>"
                + "<totalImpuesto><codigo>2</codigo><codigoPorcentaje>4</codigoPorcentaje><baseImponible>20.00</baseImponible><valor>3.00</valor></totalImpuesto></totalConImpuestos></infoFactura></factura>";
            File.WriteAllText(Path.Combine(Variables.PathXML, clave + ".xml"), factura);
            using (var ventana = new Form { ClientSize = new System.Drawing.Size(720, 560) })
            using (var panel = new WinFormsUI.Docking.DockPanel { Dock = DockStyle.Fill })
            using (var recibidos = new Ixmezo.Winforms.Compras.frmConsultaComprobantesElectronicosRecibidos())
            {
                ventana.Controls.Add(panel);
                ventana.Show();
                recibidos.Show(panel);
                recibidos.grdComprobantes.DataSource = new List<Ixmezo.Clases.ComprobantesElectronicosRecibidos>
                    { new Ixmezo.Clases.ComprobantesElectronicosRecibidos { DocumentoId = 1, ClaveAcceso = clave, SerieNumero = "001-002-000000123", NombreTercero = "PROVEEDOR DE PRUEBA", FechaEmision = new DateTime(2026, 12, 15) },
                      new Ixmezo.Clases.ComprobantesElectronicosRecibidos { DocumentoId = 1, ClaveAcceso = clave.Replace("123", "124"), SerieNumero = "001-002-000000124", NombreTercero = "PROVEEDOR DE PRUEBA", FechaEmision = new DateTime(2026, 12, 16) } };
                Assert.Empty(VentasTests.Cortadas(recibidos.grdComprobantes, "NombreTercero", "SerieNumero", "FechaEmision", "ClaveAcceso"));
                Control<ComboBox>(recibidos, "cboCuentaGasto").SelectedValue = Inventarios;
                Control<ComboBox>(recibidos, "cboCuentaIVA").SelectedValue = IvaCompras;
                Control<ComboBox>(recibidos, "cboCajas").SelectedValue = 1;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(recibidos, "btnRegistrar").PerformClick()));
                var compra = (Ixmezo.Winforms.Compras.frmEdicionCompra)panel.ActiveDocument;
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(compra, "mnuGuardar").PerformClick()));
                // Cargar binds the grid again, to the authority's report of both invoices, each served here.
                string reporte = Path.Combine(Variables.PathDocumentos = Variables.PathXML, "recibidos.txt");
                File.WriteAllLines(reporte, new[] { "COMPROBANTES RECIBIDOS", "COMPROBANTE" }.Concat(new[] { clave, clave.Replace("123", "124") }.Select(c => "Factura\t001-002-000000" + c.Substring(36, 3) + "\t0991000003001\tPROVEEDOR DE PRUEBA\t15/12/2026\t15/12/2026 10:00:00\t\t\t" + c + "\t" + c)));
                using (var servidor = new ServidorLocal(r => "<RespuestaAutorizacionComprobante><autorizaciones><autorizacion><estado>AUTORIZADO</estado><comprobante><![CDATA[" + factura + "]]></comprobante></autorizacion></autorizaciones></RespuestaAutorizacionComprobante>"))
                {
                    new Ixmezo.Configuracion.Xml("Pandora.xml").SetValue("Conexion", "UrlAutorizacionSRI", servidor.Url);
                    Control<Ixmezo.Winforms.Controles.TextBox>(recibidos, "txtArchivo").Text = reporte;
                    recibidos.Show(panel);
                    Assert.Empty(SistemaSeguridadTests.Responder(() => { Clic(Control<Ixmezo.Winforms.Controles.Button>(recibidos, "btnCargar"), new System.Drawing.Point(10, 10)); Esperar(() => recibidos._ComprobantesElectronicosRecibidos.Count == 2); }));
                }
                Assert.Same(recibidos._ComprobantesElectronicosRecibidos, recibidos.grdComprobantes.DataSource);
                Assert.Equal(2, recibidos.grdComprobantes.Rows.Count);
                Assert.Empty(VentasTests.Cortadas(recibidos.grdComprobantes, "NombreTercero", "SerieNumero", "FechaEmision", "ClaveAcceso"));
            }
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra WHERE SerieReferencia = '001002' AND NumeroReferencia = '123'"))).Single();
            Assert.Equal(new object[] { Proveedor, clave, 23.00M }, new object[] { guardada.TerceroId, guardada.AutorizacionReferencia, guardada.Total });
            string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_Compra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.CompraId = " + guardada.CompraId;
            Assert.Equal(new[] { 20.00M, 3.00M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento + " AND d.CuentaContableId = " + Inventarios), Decimal("SELECT SUM(d.Debe)" + asiento + " AND d.CuentaContableId = " + IvaCompras) });
            Assert.Equal(new[] { 0.00M, 1.00M }, new[] { Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single().Saldo, Decimal("SELECT COUNT(*) FROM LibroCaja_Compra WHERE CompraId = " + guardada.CompraId) });
            // The payment voucher refers to the supplier's invoice, its series and number.
            Assert.Equal("FC-001002-123", Valor("SELECT c.Referencia FROM LibroCaja c JOIN LibroCaja_Compra l ON l.LibroCajaId = c.LibroCajaId WHERE l.CompraId = " + guardada.CompraId));
        }

        /// <summary>
        /// The presumptive purchase (menu "Compra Presuntiva") has no supplier's document of its own
        /// and always carries its withholding voucher: it is stored as an expense of the amount typed
        /// in the box beside "Gravados" after one click, with its VAT, with the account lines of its
        /// grid in its journal entry and a payable of its total.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraPresuntivaGuardaSuAsientoYSuCuentaPorPagar()
        {
            Ixmezo.Winforms.Compras.frmEdicionCompraPresuntiva pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraPresuntiva(1, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Especial.ToString(), 0 })));
                var gravados = Control<System.Windows.Forms.Control>(pantalla, "txtGravados");
                Clic(gravados, new System.Drawing.Point(10, 10), "8");
                InicioTests.Xdotool("key Tab");
                Esperar(() => !gravados.ContainsFocus);
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA PRESUNTIVA DE PRUEBA";
                Control<System.Windows.Forms.Control>(pantalla, "txtSerieReferencia").Text = "999999";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "7801";
                Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "9999999999";
                List<Ixmezo.Clases.DetalleLibroDiarioEdicion> lineas = Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle;
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 8.00M, Haber = 0.00M });
                lineas.Add(new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = IvaCompras, Debe = 1.20M, Haber = 0.00M });
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnAgregarRetencion").PerformClick(),
                    (Ixmezo.Winforms.Compras.frmEdicionRetencionImpuestoPresuntiva retencion) => retencion.AcceptButton.PerformClick()));
                Control<CheckBox>(pantalla, "chkValidarIdentificacion").Checked = false;
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
            }
            Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra WHERE TerceroId = " + Especial + " AND SerieReferencia = '999999'"))).Single();
            Assert.Equal(new object[] { "S", 9.20M }, new object[] { compra.Gasto, compra.Total });
            string asiento = " FROM DetalleLibroDiario d JOIN LibroDiario_Compra l ON l.LibroDiarioId = d.LibroDiarioId WHERE l.CompraId = " + compra.CompraId;
            Assert.Equal(new[] { 9.20M, 9.20M }, new[] { Decimal("SELECT SUM(d.Debe)" + asiento), Decimal("SELECT SUM(d.Haber)" + asiento) });
            Assert.Equal(9.20M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId).Single().Total);
        }

        /// <summary>
        /// On the presumptive and the non-deductible purchase an issue date left empty is reported
        /// when the box is left.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ixmezo.Winforms.Compras.frmEdicionCompraPresuntiva))]
        [InlineData(typeof(Ixmezo.Winforms.Compras.frmEdicionCompraNoDeducible))]
        public void LasPantallasDeCompraAvisanLaFechaVacia(Type tipo)
        {
            Form pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = (Form)Activator.CreateInstance(tipo, 1, Modo.Agregar); pantalla.Show(); }));
            using (pantalla)
            {
                var fecha = Control<Control>(pantalla, "txtFechaEmision");
                fecha.Text = "";
                Assert.Single(SistemaSeguridadTests.Responder(() => typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fecha, new object[] { EventArgs.Empty })));
            }
        }

        /// <summary>
        /// The dispatch purchase (menu "Compra de Despachos") takes the carrier's unpaid dispatches
        /// chosen in their list, with their amount: it is stored as an expense of that amount and pays
        /// those dispatches, which are no longer offered as unpaid until the purchase is annulled.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraDeDespachosPagaLosDespachosDelTransportista()
        {
            Ejecutar(@"REPLACE INTO Despacho (DespachoId, PuntoEmisionId, EstadoDocumentoId, TerceroId, FechaEmision, Serie, Numero, Placa) VALUES (9101, 1, 1, 1, CURDATE(), '001001', 9101, 'GBA-1234');
REPLACE INTO Venta (VentaId, Total) VALUES (9101, 40); REPLACE INTO DetalleDespacho (DetallDespachoId, DespachoId, DocumentoId, ComprobanteId) VALUES (9101, 9101, 1, 9101);
REPLACE INTO CuentaContable_Proceso (CuentaContableId, ProcesoId, CampoValor, Debito, Tabla, CampoId, Personalizada, Orden, Contabilizar) VALUES (11, 58, 'Subtotal', 1, 'Compra', 'CompraId', 'N', 2, 1);");
            // The freight goes to its expense account by the process rule, as the screen has no account lines.
            try
            {
                Ixmezo.Winforms.Compras.frmEdicionCompraDespacho pantalla = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraDespacho(1, Modo.Agregar); pantalla.Show(); }));
                using (pantalla)
                {
                    Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarTercero", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { Proveedor.ToString(), 0 })));
                    Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnAgregarDespacho").PerformClick(),
                        (Ixmezo.Winforms.Compras.frmConsultaDespachosNoPagadosPorTransportista despachos) =>
                        {
                            Control<List<Ixmezo.Clases.ComprobantesDespachos>>(despachos, "_Despachos").Single(d => d.DespachoId == 9101).Seleccionado = true;
                            despachos.AcceptButton.PerformClick();
                        }));
                    Control<System.Windows.Forms.Control>(pantalla, "txtSerieReferencia").Text = "001001";
                    Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "7701";
                    Control<System.Windows.Forms.Control>(pantalla, "txtAutorizacionReferencia").Text = "1234567890";
                    Assert.Equal(new[] { "¿Desea elaborar comprobante de egreso?", "¿Desea guardar este documento?" }, SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { }));
                }
            }
            finally
            {
                Ejecutar("DELETE FROM CuentaContable_Proceso WHERE ProcesoId = 58 AND CampoValor = 'Subtotal';");
            }
            Ixmezo.Entidades.Compra compra = Compras.Get().Consultar(Convert.ToInt32(Valor("SELECT MAX(CompraId) FROM Compra WHERE NumeroReferencia = '7701'"))).Single();
            Assert.Equal(new object[] { "S", 40.00M, 9101 }, new object[] { compra.Gasto, compra.Total, Convert.ToInt32(Valor("SELECT DespachoId FROM Despacho_Compra WHERE CompraId = " + compra.CompraId)) });
            Assert.DoesNotContain(Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarComprobantesNoPagadosPorTransportista(Proveedor), d => d.DespachoId == 9101);
            Compras.Get().Anular(compra.CompraId, "PRUEBA");
            Assert.Contains(Ixmezo.Negocio.Remisiones.Despachos.Get().ConsultarComprobantesNoPagadosPorTransportista(Proveedor), d => d.DespachoId == 9101);
        }

        /// <summary>
        /// The income tax lines the payment window of a non-deductible purchase lets the user edit:
        /// a new percentage or a new base recomputes the line's value, the total withheld and the
        /// cash, which keeps paying the rest of a cash invoice.
        /// </summary>
        [Fact]
        public void LaRetencionDeRentaSigueSuPorcentajeYSuBaseEditados()
        {
            Compra compra = Factura(Proveedor, Contado, "1201", (Gravado, 10, 5.00M));
            compra.AsignarPorcentajeRetencionImpuestoRenta(0, 2.00M);
            Assert.Equal(new[] { 1.00M, 3.25M, 0.00M }, new[] { compra.Retencion.DetalleRetencionRenta[0].Valor, compra.TotalRetenciones, compra.Saldo });
            compra.AsignarMontoRetencionImpuestoRenta(0, 40.00M);
            Assert.Equal(new[] { 0.80M, 3.05M, 0.00M }, new[] { compra.Retencion.DetalleRetencionRenta[0].Valor, compra.TotalRetenciones, compra.Saldo });
        }

        /// <summary>
        /// A saved invoice is read back in its view; the annul screen annuls it, so that the view shows
        /// it annulled, and the restore screen brings it back.
        /// </summary>
        [Fact]
        public void UnaCompraSeVeEnSuVistaSeAnulaYSeRestauraDesdeSusPantallas()
        {
            Compra compra = Factura(Proveedor, Credito, "2101", (Gravado, 2, 4.00M));
            compra.AsignarMontoEfectivo(0.00M);
            int compraId = Compras.Get().Guardar(Modo.Agregar, compra);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(compraId).Single();
            Func<int> estado = () => Compras.Get().Consultar(compraId).Single().EstadoDocumentoId;
            Ixmezo.Winforms.Compras.frmConsultaCompra vista = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => vista = new Ixmezo.Winforms.Compras.frmConsultaCompra(compraId)));
            using (vista)
            {
                Assert.Contains(guardada.Serie + "-" + guardada.Numero, vista.Text);
                Assert.Equal(guardada.Total, Control<Ixmezo.Winforms.Controles.NumericBox>(vista, "txtTotal").Monto);
                Assert.Equal("1 registro(s) consultados", Control<System.Windows.Forms.Control>(vista, "txtInfo").Text);
            }

            Ixmezo.Winforms.Compras.frmAnulacionCompras anulacion = null;
            SistemaSeguridadTests.Responder(() => anulacion = new Ixmezo.Winforms.Compras.frmAnulacionCompras(guardada.DocumentoId, compraId));
            Control<System.Windows.Forms.Control>(anulacion, "txtMotivo").Text = "PRUEBA";
            Pulsar(anulacion, "btnAnular");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.ANULADO, estado());
            Assert.Empty(SistemaSeguridadTests.Responder(() => vista = new Ixmezo.Winforms.Compras.frmConsultaCompra(compraId)));
            using (vista)
                Assert.Equal(System.Drawing.Color.LightCoral, vista.BackColor);

            Ixmezo.Winforms.Compras.frmRestauracionCompras restauracion = null;
            SistemaSeguridadTests.Responder(() => restauracion = new Ixmezo.Winforms.Compras.frmRestauracionCompras(guardada.DocumentoId, compraId));
            Control<System.Windows.Forms.Control>(restauracion, "txtMotivo").Text = "PRUEBA";
            Pulsar(restauracion, "btnRestaurar");
            Assert.Equal((int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, estado());
        }
                /// <summary>
        /// A supplier added in the third-party form as the purchase screen opens it, then renamed in the
        /// same form opened on it, is stored as a supplier with its purchase data and its new name.
        /// </summary>
        [Fact]
        public void UnProveedorSeAgregaYSeModificaEnElFormularioDeTerceros()
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero alta = null, cambio = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => alta = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Nuevo, 0, Ixmezo.Clases.TipoTercero.Proveedor)));
            Control<CheckBox>(alta, "chkValidarRUC").Checked = false;
            foreach (var (campo, texto) in new[] { ("txtCodigo", "T11"), ("txtIdentificacion", "0991000011001"), ("txtNombre", "PROVEEDOR DEL FORMULARIO"),
                ("txtDireccion", "AV. PRINCIPAL"), ("txtCiudad", "GUAYAQUIL"), ("txtTelefonos", "042000000"), ("txtEmail", "proveedor@prueba.ec"),
                ("txtSerieFacturaProveedor", "001001"), ("txtAutorizacionFacturaProveedor", "1234567890"),
                ("txtMaximoCreditoProveedor", "0"), ("txtPorcentajeInteresMoraProveedor", "0"), ("txtCupoMaximoCompra", "0") })
                Control<System.Windows.Forms.Control>(alta, campo).Text = texto;
            Control<ComboBox>(alta, "cmbFormasPagoProveedor").SelectedValue = Credito;
            Control<ComboBox>(alta, "cmbSustentosTributarios").SelectedValue = 1;
            Control<ComboBox>(alta, "cmbTipoProveedor").SelectedValue = 1;
            Control<ComboBox>(alta, "cboProvincias").SelectedValue = 1;
            alta.Show();
            List<string> avisos = SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(alta, "btnGuardar").PerformClick());
            int terceroId = Convert.ToInt32(Valor("SELECT COALESCE(MAX(TerceroId), 0) FROM Tercero WHERE Identificacion = '0991000011001'"));
            Assert.True(terceroId > 0, string.Join(" | ", avisos));
            Assert.Equal("S|2|1", Valor("SELECT CONCAT(t.Proveedor, '|', p.FormaPagoId, '|', p.TipoProveedorId) FROM Tercero t JOIN TerceroProveedor p ON p.TerceroId = t.TerceroId WHERE t.TerceroId = " + terceroId));

            Assert.Empty(SistemaSeguridadTests.Responder(() => cambio = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Modificar, terceroId)));
            Control<CheckBox>(cambio, "chkValidarRUC").Checked = false;
            Control<System.Windows.Forms.Control>(cambio, "txtNombre").Text = "PROVEEDOR RENOMBRADO";
            cambio.Show();
            avisos = SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(cambio, "btnGuardar").PerformClick());
            Assert.True("PROVEEDOR RENOMBRADO".Equals(Valor("SELECT Nombre FROM Tercero WHERE TerceroId = " + terceroId)), string.Join(" | ", avisos));
        }

        /// <summary>
        /// A file of purchases of the supplier as ExportarComprasInventario writes them: 10 taxed units
        /// at 5 and 4 untaxed at 3 each.
        /// </summary>
        static string ArchivoCompras(params string[] numeros)
        {
            string archivo = Path.Combine(Path.GetTempPath(), "compras_importadas.xml");
            File.WriteAllText(archivo, "<compras>" + string.Concat(numeros.Select(numero => "<compra><documentoId>1</documentoId><fechaEmision>" +
                Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToString("yyyy-MM-dd") + "</fechaEmision><serie>001001</serie><serieReferencia>001001</serieReferencia><numeroReferencia>" + numero +
                "</numeroReferencia><autorizacionReferencia>1234567890</autorizacionReferencia><concepto>COMPRA IMPORTADA</concepto><identificacion>0991000003001</identificacion>" +
                "<SujetaRetencion>S</SujetaRetencion><detallesCompra><detalleCompra><codigo>P001</codigo><cantidad>10</cantidad><precioUnitario>5</precioUnitario></detalleCompra>" +
                "<detalleCompra><codigo>P002</codigo><cantidad>4</cantidad><precioUnitario>3</precioUnitario></detalleCompra></detallesCompra></compra>")) + "</compras>");
            return archivo;
        }

        /// <summary>
        /// The import screen the menu opens reads a file of purchases written as ExportarComprasInventario
        /// writes them and stores each one ticked, by its supplier's identification and its products' codes,
        /// with its totals and its payable; a purchase already entered comes unticked and is not stored twice,
        /// and one unticked with a click is left out.
        /// </summary>
        [Fact]
        public void LaImportacionGuardaLasComprasDelArchivoConSusTotales()
        {
            string archivo = ArchivoCompras("9101", "9102", "9103");
            Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "9102", (Exento, 1, 1.00M)));

            List<string> avisos;
            using (var pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11040).Formulario + ", IxmezoWinforms")))
            {
                pantalla.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { archivo });
                pantalla.Show();
                object[] marcas = null;
                avisos = SistemaSeguridadTests.Responder(() => marcas = Marcas(pantalla, 2, "btnGuardar"));
                Assert.Equal(new object[] { true, false, true }, marcas);
            }
            Variables.IgnorarRegimenMicroEmpresa = Variables.IgnorarRegimenRIMPE = false;

            Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "9101").SingleOrDefault();
            Assert.True(guardada?.Total == 69.50M, string.Join(" | ", avisos));
            Assert.Equal(new[] { 50.00M, 12.00M, 7.50M }, new[] { guardada.SubtotalGravados, guardada.SubtotalNoGravados, guardada.IVA });
            Assert.Equal(69.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single().Total);
            Assert.Single(Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "9102"));
            Assert.Empty(Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "9103"));
        }

        /// <summary>
        /// The import of inventory purchases the menu opens stores the purchases of the file it read,
        /// of every document, with their totals, the payable their credit supplier leaves and the
        /// purchase type and voucher kind an entered invoice takes, so that their view opens; a second file
        /// read on the screen replaces the purchases of the first.
        /// </summary>
        [Fact]
        public void LaImportacionDeInventarioGuardaLasComprasConSuCuentaPorPagar()
        {
            System.Data.DataSet datos = new System.Data.DataSet();
            datos.ReadXml(ArchivoCompras("9201", "9202"));
            datos.Tables["compra"].Columns.Add("Seleccionado", typeof(int), "1");
            List<string> avisos;
            using (var pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11041).Formulario + ", IxmezoWinforms")))
            {
                pantalla.GetType().GetField("_DataSet").SetValue(pantalla, datos);
                pantalla.Show();
                avisos = SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick());
            }
            Variables.IgnorarRegimenMicroEmpresa = Variables.IgnorarRegimenRIMPE = false;

            foreach (string numero in new[] { "9201", "9202" })
            {
                Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", numero).SingleOrDefault();
                Assert.True(guardada?.Total == 69.50M, string.Join(" | ", avisos));
                Assert.Equal(69.50M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single().Total);
                Assert.Equal(new[] { 1, 1 }, new[] { guardada.TipoCompraId, guardada.TipoComprobanteId });
                Ixmezo.Winforms.Compras.frmConsultaCompra vista = null;
                Assert.Empty(SistemaSeguridadTests.Responder(() => vista = new Ixmezo.Winforms.Compras.frmConsultaCompra(guardada.CompraId)));
                vista.Dispose();
            }

            using (var pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11041).Formulario + ", IxmezoWinforms")))
            {
                MethodInfo cargar = pantalla.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic);
                pantalla.Show();
                avisos = SistemaSeguridadTests.Responder(() =>
                {
                    cargar.Invoke(pantalla, new object[] { ArchivoCompras("9203") });
                    cargar.Invoke(pantalla, new object[] { ArchivoCompras("9204") });
                    Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick();
                });
            }
            Variables.IgnorarRegimenMicroEmpresa = Variables.IgnorarRegimenRIMPE = false;
            Assert.True(Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "9204").Count == 1, string.Join(" | ", avisos));
            Assert.Empty(Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001001", "9203"));
        }

        /// <summary>
        /// The day the imported purchases are dated, apart from the purchases of today that other tests post.
        /// </summary>
        static System.DateTime Ayer => Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().AddDays(-1);

        /// <summary>
        /// The weighing purchase screen the menu opens stores a settlement of the weighed product: 3 at 10
        /// less 12.5% moisture is 26.25, with the differential of 1 a total of 27.25 owed to the supplier,
        /// withheld 1% under the concept the screen gives.
        /// </summary>
        [Fact]
        public void LaCompraPorPesoGuardaLaLiquidacionConSuHumedadYSuRetencion()
        {
            Form pantalla = null;
            List<string> avisos = SistemaSeguridadTests.Responder(() => pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11042).Formulario + ", IxmezoWinforms")));
            using (pantalla)
            {
                pantalla.Show();
                avisos.AddRange(SistemaSeguridadTests.Responder(() =>
                {
                    Control<CheckBox>(pantalla, "chkNumeracionManual").Checked = true;
                    foreach (var (campo, texto) in new[] { ("txtFechaEmision", Ayer.ToShortDateString()), ("txtCodigoProveedor", "001"), ("txtCodigoProducto", "P002"), ("txtNumeroReferencia", "9301"), ("txtToneladas", "0"),
                        ("txtCantidad", "3"), ("txtPrecioUnitario", "10"), ("txtHumedad", "12.5"), ("txtDiferencial", "1") })
                    {
                        Control<System.Windows.Forms.Control>(pantalla, campo).Text = texto;
                        pantalla.GetType().GetMethod(campo + "_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(pantalla, new object[] { pantalla, new KeyEventArgs(Keys.Return) });
                    }
                    Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick();
                }));
            }
            Variables.IgnorarRegimenMicroEmpresa = Variables.IgnorarRegimenRIMPE = false;

            Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 9, "001002", "9301").SingleOrDefault();
            Assert.True(guardada?.Total == 27.25M, string.Join(" | ", avisos));
            Assert.Equal(new[] { 26.25M, 1.00M }, new[] { guardada.Subtotal, guardada.Miscelaneos });
            Assert.Equal(0.26M, Decimal("SELECT ROUND(SUM(d.Valor), 2) FROM DetalleRetencionImpuestoRenta d JOIN RetencionImpuesto_Compra c ON c.RetencionImpuestoId = d.RetencionImpuestoId " +
                "WHERE d.ConceptoRetencionImpuestoRentaId = 8 AND c.CompraId = " + guardada.CompraId));
            Assert.Equal(27.25M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single().Total);
        }

        /// <summary>
        /// The settlements import the menu opens on a spreadsheet reads its rows and stores each as a
        /// settlement of the weighed product, numbered as the row gives, to the supplier of its code.
        /// </summary>
        [Fact]
        public void LaImportacionDeLiquidacionesGuardaLasFilasDeLaHoja()
        {
            Ejecutar("UPDATE Parametro SET Producto_Peso_Bascula = 2");
            string archivo = Path.Combine(Path.GetTempPath(), "t_m10_liquidaciones.xlsx");
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("compras");
                object[] columnas = { "FechaEmision", "TerceroCodigo", "Cantidad", "PrecioUnitario", "Humedad", "Diferencial", "LiquidacionNumero", "Serie" };
                object[] fila = { Ayer.ToShortDateString(), "001", 4, 5, 10, 0, 9401, "001001" };
                for (int i = 0; i < columnas.Length; i++)
                {
                    hoja.Cell(1, i + 1).SetValue((string)columnas[i]);
                    if (fila[i] is string texto) hoja.Cell(2, i + 1).SetValue(texto); else hoja.Cell(2, i + 1).Value = fila[i];
                }
                libro.SaveAs(archivo);
            }
            var opcion = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11043);
            Assert.Equal("TIPOARCHIVO:XLS", opcion.Parametros);
            Form pantalla = null;
            List<string> avisos = SistemaSeguridadTests.Responder(() => pantalla = (Form)Activator.CreateInstance(Type.GetType(opcion.Formulario + ", IxmezoWinforms"), Constantes.TIPO_ARCHIVO.XLS));
            using (pantalla)
            {
                pantalla.Show();
                avisos.AddRange(SistemaSeguridadTests.Responder(() =>
                {
                    pantalla.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { archivo });
                    Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick();
                }));
            }
            Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 9, "001001", "9401").SingleOrDefault();
            Assert.True(guardada?.Total == 18.00M, string.Join(" | ", avisos));
            Assert.Equal("001001-9401", guardada.Serie + "-" + guardada.Numero);
        }

        /// <summary>
        /// The import of purchases of cost or expense the menu opens reads a file as ExportarCompras writes
        /// it and stores its purchase as an expense, its subtotal taxed at the VAT it carries, owed to the supplier;
        /// with the process of an expense purchase set not to be posted, it is not posted and no error is shown.
        /// Its view shows it as an invoice.
        /// </summary>
        [Fact]
        public void LaImportacionDeGastosGuardaLasComprasDelArchivoExportado()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "t_m10_gastos.xml");
            File.WriteAllText(archivo, "<compras><compra><CodigoTercero>001</CodigoTercero><Identificacion>0991000003001</Identificacion><SerieReferencia>001003</SerieReferencia>" +
                "<NumeroReferencia>9511</NumeroReferencia><AutorizacionReferencia>1234567890</AutorizacionReferencia><FechaEmision>" +
                Ayer.ToString("yyyy-MM-dd") + "T00:00:00</FechaEmision><Subtotal>100</Subtotal><IVA>15</IVA><Total>115</Total></compra></compras>");
            Form pantalla = null;
            List<string> avisos = SistemaSeguridadTests.Responder(() => pantalla = (Form)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11044).Formulario + ", IxmezoWinforms")));
            using (pantalla)
            {
                pantalla.Show();
                SinContabilizar(58, () => avisos.AddRange(SistemaSeguridadTests.Responder(() =>
                {
                    pantalla.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { archivo });
                    Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick();
                })));
            }
            Variables.IgnorarRegimenMicroEmpresa = Variables.IgnorarRegimenRIMPE = false;

            Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(Proveedor, 1, "001003", "9511").SingleOrDefault();
            Assert.True(guardada?.Total == 115.00M, string.Join(" | ", avisos));
            Assert.Equal(0M, Decimal("SELECT COUNT(*) FROM LibroDiario_Compra WHERE CompraId = " + guardada.CompraId));
            Assert.Equal("S|100.00|15.00", guardada.Gasto + "|" + guardada.SubtotalGravados.ToString("0.00") + "|" + guardada.IVA.ToString("0.00"));
            Assert.Equal(115.00M, Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(guardada.CompraId).Single().Total);
            Assert.Equal("01 - FACTURA", Ver(guardada.CompraId));
        }

        /// <summary>
        /// Opens the view of a purchase, which shows no message; the voucher kind it shows.
        /// </summary>
        static string Ver(int compraId)
        {
            Ixmezo.Winforms.Compras.frmConsultaCompra vista = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => vista = new Ixmezo.Winforms.Compras.frmConsultaCompra(compraId)));
            using (vista)
                return Control<System.Windows.Forms.Control>(vista, "txtTipoComprobante").Text;
        }

        /// <summary>
        /// The import of purchases of cost or expense from a spreadsheet the menu opens stores each row as
        /// an expense of its document, with its taxed and untaxed amounts, under the supplier's series; with
        /// the process of an expense purchase set not to be posted, it is not posted and no error is shown.
        /// The view of each shows the voucher kind of its document.
        /// </summary>
        [Fact]
        public void LaImportacionDeGastosDeUnaHojaGuardaSusMontos()
        {
            Ejecutar(@"REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, TipoPersonaId, Codigo, Identificacion, Nombre, Proveedor, Cliente, EstadoContribuyente, ClaseContribuyente, Activo) VALUES
  (10, 1, 2, '010', '0991000038001', 'PROVEEDOR DE GASTOS', 'S', 'N', 'ACTIVO', 'ESPECIAL', 'S');
REPLACE INTO TerceroProveedor (TerceroProveedorId, TerceroId, FormaPagoId, CuentaContableId, SustentoTributarioId, TipoProveedorId, SerieComprobanteCompra, AutorizacionComprobanteCompra)
  VALUES (10, 10, 2, 21, 1, 1, '001004', '1234567890');");
            // The culture the program sets at its start, which the rows' dates are read in.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            string archivo = Path.Combine(Path.GetTempPath(), "t_m10_gastos.xlsx");
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("compras");
                string[] columnas = { "Documento", "FechaEmision", "Identificacion", "Gravados", "NoGravados", "NumeroReferencia", "Concepto" };
                object[][] filas = { new object[] { 1, Ayer.ToShortDateString(), "0991000038001", 50, 10, "9601", "GASTO IMPORTADO" },
                    new object[] { 59, Ayer.ToShortDateString(), "0991000038001", 0, 20, "9602", "NOTA DE VENTA IMPORTADA" } };
                for (int i = 0; i < columnas.Length; i++)
                {
                    hoja.Cell(1, i + 1).SetValue(columnas[i]);
                    for (int j = 0; j < filas.Length; j++)
                        if (filas[j][i] is string texto) hoja.Cell(j + 2, i + 1).SetValue(texto); else hoja.Cell(j + 2, i + 1).Value = filas[j][i];
                }
                libro.SaveAs(archivo);
            }
            var opcion = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11045);
            Form pantalla = null;
            List<string> avisos = SistemaSeguridadTests.Responder(() => pantalla = (Form)Activator.CreateInstance(Type.GetType(opcion.Formulario + ", IxmezoWinforms"), Constantes.TIPO_ARCHIVO.XLS));
            using (pantalla)
            {
                pantalla.Show();
                SinContabilizar(58, () => avisos.AddRange(SistemaSeguridadTests.Responder(() =>
                {
                    pantalla.GetType().GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { archivo });
                    Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnGuardar").PerformClick();
                })));
            }

            Ixmezo.Entidades.Compra guardada = Compras.Get().ConsultarPorNumeroReferencia(10, 1, "001004", "9601").SingleOrDefault();
            Assert.True(guardada?.Total == 67.50M, string.Join(" | ", avisos));
            Assert.Equal(0M, Decimal("SELECT COUNT(*) FROM LibroDiario_Compra WHERE CompraId = " + guardada.CompraId));
            Assert.Equal("S|50.00|10.00|GASTO IMPORTADO", guardada.Gasto + "|" + guardada.SubtotalGravados.ToString("0.00") + "|" + guardada.SubtotalNoGravados.ToString("0.00") + "|" + guardada.Concepto);
            Ixmezo.Entidades.Compra notaVenta = Compras.Get().ConsultarPorNumeroReferencia(10, 59, "001004", "9602").Single();
            Assert.Equal(new[] { "01 - FACTURA", "02 - NOTA O BOLETA DE VENTA" }, new[] { Ver(guardada.CompraId), Ver(notaVenta.CompraId) });
        }

        /// <summary>
        /// Runs the action with the accounting process set not to be posted, as the seed leaves it.
        /// </summary>
        static void SinContabilizar(int procesoId, Action accion)
        {
            Ejecutar("UPDATE Proceso SET Contabilizar = 'N' WHERE ProcesoId = " + procesoId);
            try { accion(); }
            finally { Ejecutar("UPDATE Proceso SET Contabilizar = 'S' WHERE ProcesoId = " + procesoId); }
        }

        /// <summary>
        /// How many purchases, lines, stock lines, payables, withholding vouchers, debit notes and audit
        /// rows there are, and the numbers of the documents: what a refused save leaves as it was.
        /// </summary>
        static string Escrito()
        {
            return Valor("SELECT CONCAT_WS(' ', (SELECT COUNT(*) FROM Compra), (SELECT COUNT(*) FROM DetalleCompra), (SELECT COUNT(*) FROM DetalleInventario), (SELECT COUNT(*) FROM CuentaPorPagar), " +
                "(SELECT COUNT(*) FROM RetencionImpuesto), (SELECT COUNT(*) FROM NotaDebitoCompra), (SELECT COUNT(*) FROM AuditoriaDocumento), (SELECT GROUP_CONCAT(Numero ORDER BY NumeracionDocumentoId) FROM NumeracionDocumento))").ToString();
        }

        /// <summary>
        /// An invoice on credit typed in the entry screen with two lines, 10 taxed units at 5.00 and 4
        /// untaxed at 2.50, whose income tax line is typed again in the payment window under the concept
        /// code 312A (1% of 60.00), is saved with both lines and that withholding, linked to it.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraGuardaDosLineasConElConceptoDeRetencionEscrito()
        {
            var privado = BindingFlags.Instance | BindingFlags.NonPublic;
            Ixmezo.Winforms.Compras.frmEdicionCompraInventario pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventario(1, Modo.Agregar); pantalla.Show(); }));
            List<string> mensajes;
            using (pantalla)
            {
                pantalla.cboFormasPago.SelectedValue = Credito;
                Control<CheckBox>(pantalla, "chkAgregarRetencion").Checked = Control<CheckBox>(pantalla, "chkCompraSujetaRetencion").Checked = true;
                Action<string, object> llamar = (metodo, valor) => pantalla.GetType().GetMethod(metodo, privado).Invoke(pantalla, valor == null ? new object[] { Proveedor.ToString(), 0 } : new[] { valor });
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    llamar("BuscarTercero", null);
                    foreach (var (fila, codigo, cantidad, precio) in new[] { (0, "P001", "10", "5"), (1, "P002", "4", "2.50") })
                        foreach (var (columna, texto) in new[] { ("grcCodigo", codigo), ("grcCantidad", cantidad), ("grcPrecioUnitario", precio) })
                            VentasTests.Teclear(pantalla, fila, columna, texto);
                }));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA DE DOS LINEAS";
                mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra pago) =>
                {
                    Action<string> pulsar = boton => typeof(Button).GetMethod("OnClick", privado).Invoke(Control<Button>(pago, boton), new object[] { EventArgs.Empty });
                    pulsar("btnQuitarImpuestoRenta");
                    System.Windows.Forms.Control codigo = Control<System.Windows.Forms.Control>(pago, "txtCodigoConceptoRetencionImpuestoRenta");
                    codigo.Text = "312A";
                    typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", privado).Invoke(codigo, new object[] { new KeyEventArgs(Keys.Enter) });
                    Control<System.Windows.Forms.Control>(pago, "txtBaseImponibleImpuestoRenta").Text = "60.00";
                    pulsar("btnAgregarConceptoRetencionImpuestoRenta");
                    Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("12101", "0.00")(pago);
                }, (Form impresion) => { });
            }
            object compraId = Valor("SELECT MAX(CompraId) FROM Compra WHERE NumeroReferencia = '12101'");
            Assert.True(compraId is int, string.Join(" | ", mensajes));
            Assert.Equal(new[] { 67.50M, 2 }, new[] { Compras.Get().Consultar((int)compraId).Single().Total, Decimal("SELECT COUNT(*) FROM DetalleCompra WHERE CompraId = " + compraId) });
            string retencion = " FROM DetalleRetencionImpuestoRenta d JOIN RetencionImpuesto_Compra c ON c.RetencionImpuestoId = d.RetencionImpuestoId WHERE c.CompraId = " + compraId;
            Assert.Equal(new[] { 8M, 0.60M }, new[] { Decimal("SELECT d.ConceptoRetencionImpuestoRentaId" + retencion), Decimal("SELECT d.Valor" + retencion) });
        }

        /// <summary>
        /// A credit invoice of two lines is found, and opened in its view with a double click, in the
        /// lists the menu opens (unit-price correction, purchases by lot, purchases and transformations)
        /// and in the supplier's list of purchases; its view opens the withholding voucher linked to it.
        /// </summary>
        [Fact]
        public void LasListasDeComprasAbrenLaCompraYSuRetencion()
        {
            Compra compra = Factura(Proveedor, Credito, "12201", (Gravado, 2, 3.00M), (Exento, 3, 1.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            Ejecutar("REPLACE INTO OrdenProduccion (OrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, ProductoId, BodegaId, Serie, Numero, Lote, Fecha, FechaEmision) VALUES (9102, "
                + guardada.PuntoEmisionId + ", 1, 1, 1, '001001', 9102, 'LOTE-9102', NOW(), NOW()); INSERT INTO Compra_OrdenProduccion (CompraId, OrdenProduccionId) VALUES (" + guardada.CompraId + ", 9102);");
            var vistas = new List<string>();
            Action<Form, Action> ver = (lista, filtrar) =>
            {
                using (lista)
                {
                    lista.Show();
                    Assert.Empty(SistemaSeguridadTests.Responder(() =>
                    {
                        filtrar?.Invoke();
                        if (filtrar != null) Control<Ixmezo.Winforms.Controles.Button>(lista, "btnGenerar").PerformClick();
                    }));
                    DataGridView grilla = Control<DataGridView>(lista, "grdDetalle");
                    int fila = ((List<Ixmezo.Clases.ComprobantesCompra>)lista.GetType().GetField("_Compras").GetValue(lista)).FindIndex(c => c.CompraId == guardada.CompraId);
                    grilla.CurrentCell = grilla.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Assert.Empty(SistemaSeguridadTests.Responder(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grilla, new object[] { new DataGridViewCellEventArgs(grilla.CurrentCell.ColumnIndex, fila) }), (Ixmezo.Winforms.Compras.frmConsultaCompra vista) =>
                        {
                            vistas.Add(vista.Text);
                            Control<ToolStripMenuItem>(vista, "mnuComprobanteRetencion").PerformClick();
                        }, (Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto retencion) => vistas.Add(retencion.Text)));
                }
            };
            Action<Form> fechas = lista =>
            {
                Control<System.Windows.Forms.Control>(lista, "txtFechaDesde").Text = Control<System.Windows.Forms.Control>(lista, "txtFechaHasta").Text = guardada.FechaEmision.ToShortDateString();
                Control<ComboBox>(lista, "cboComprobantes").SelectedValue = guardada.DocumentoId;
                Control<ComboBox>(lista, "cboPuntosEmision").SelectedValue = guardada.PuntoEmisionId;
            };
            var precio = new Ixmezo.Winforms.Compras.frmEdicionPrecioUnitarioComprobantesCompra();
            ver(precio, () => fechas(precio));
            var lote = new Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasPorOrdenProduccion();
            ver(lote, () => Control<ComboBox>(lote, "cboOrdenesProduccion").SelectedValue = 9102);
            var transformaciones = new Ixmezo.Winforms.Compras.frmConsultaComprobantesComprasTransformaciones();
            ver(transformaciones, () => { Control<RadioButton>(transformaciones, "rbtFecha").Checked = true; fechas(transformaciones); });
            Form proveedor = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => proveedor = new Ixmezo.Winforms.Compras.frmConsultaComprobantesCompras(Proveedor, guardada.DocumentoId)));
            ver(proveedor, null);
            string numero = guardada.Serie + "-" + guardada.Numero;
            Assert.Equal(8, vistas.Count);
            Assert.All(vistas, v => Assert.Contains(v.StartsWith("Retención") ? Decimal("SELECT MAX(RetencionImpuestoId) FROM RetencionImpuesto_Compra WHERE CompraId = " + guardada.CompraId).ToString() : numero, v));
        }

        /// <summary>
        /// A sales note and a settlement with inventory (menus 11017 and 11018), subject to withholding,
        /// whose voucher takes the number of a voucher another purchase holds, are refused after their
        /// lines, stock and payable were written: nothing of them is left and no number is used.
        /// </summary>
        [Fact]
        public void UnaCompraRechazadaNoDejaNadaNiGastaSuNumero()
        {
            int otra = Compras.Get().Guardar(Modo.Agregar, Factura(Proveedor, Contado, "12301", (Exento, 1, 1.00M)));
            Ejecutar("INSERT INTO RetencionImpuesto (DocumentoId, TerceroId, PuntoEmisionId, EstadoDocumentoId, Serie, Numero, FechaEmision, Fecha) SELECT 48, 1, PuntoEmisionId, 1, Serie, Numero + 1, NOW(), NOW() " +
                "FROM NumeracionDocumento WHERE DocumentoId = 48 AND PuntoEmisionId = 1; INSERT INTO RetencionImpuesto_Compra (RetencionImpuestoId, CompraId) VALUES (LAST_INSERT_ID(), " + otra + ");");
            try
            {
                foreach (var (menu, documento) in new[] { (11017, 59), (11018, 9) })
                {
                    string antes = Escrito();
                    Ixmezo.Winforms.Compras.frmEdicionCompraInventario pantalla = null;
                    SistemaSeguridadTests.Responder(() => { pantalla = (Ixmezo.Winforms.Compras.frmEdicionCompraInventario)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(menu).Formulario + ", IxmezoWinforms"), documento, Modo.Agregar); pantalla.Show(); });
                    List<string> mensajes;
                    using (pantalla)
                    {
                        Control<CheckBox>(pantalla, "chkAgregarRetencion").Checked = Control<CheckBox>(pantalla, "chkCompraSujetaRetencion").Checked = true;
                        mensajes = GuardarFacturaEnPantalla<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>(pantalla, "123" + documento, null);
                    }
                    Assert.Contains(mensajes, m => m.StartsWith("[Documento:"));
                    Assert.Equal(antes, Escrito());
                }
            }
            finally
            {
                Ejecutar("DELETE r, c FROM RetencionImpuesto r JOIN RetencionImpuesto_Compra c ON c.RetencionImpuestoId = r.RetencionImpuestoId WHERE c.CompraId = " + otra);
            }
        }

        /// <summary>
        /// A debit note of cost or expense (menu 11010) whose account lines do not balance is refused
        /// when its journal entry is written: neither the note nor its payable stay, and its number is
        /// not used.
        /// </summary>
        [Fact]
        public void UnaNotaDeDebitoRechazadaNoDejaNiLaNotaNiSuCuentaPorPagar()
        {
            Compra compra = Factura(Proveedor, Credito, "12401", (Gravado, 1, 2.00M));
            compra.AsignarMontoEfectivo(0.00M);
            Ixmezo.Entidades.Compra guardada = Compras.Get().Consultar(Compras.Get().Guardar(Modo.Agregar, compra)).Single();
            string antes = Escrito();
            Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = (Ixmezo.Winforms.Compras.frmEdicionNotaDebitoCompra)Activator.CreateInstance(Type.GetType(Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcion(11010).Formulario + ", IxmezoWinforms"), Modo.Agregar); pantalla.Show(); }));
            List<string> mensajes;
            using (pantalla)
            {
                Assert.Empty(SistemaSeguridadTests.Responder(() => pantalla.GetType().GetMethod("BuscarCompra", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, new object[] { 1, guardada.Serie, guardada.Numero })));
                Control<System.Windows.Forms.Control>(pantalla, "txtGravados").Text = "5";
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "INTERESES DEL PROVEEDOR";
                Control<System.Windows.Forms.Control>(pantalla, "txtNumeroReferencia").Text = "12402";
                Control<Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario>(pantalla, "grdDetalle").ComprobanteDiario.Detalle.Add(
                    new Ixmezo.Clases.DetalleLibroDiarioEdicion { Seleccionado = true, CuentaContableId = Inventarios, Debe = 5.00M, Haber = 0.00M });
                mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(), (Form impresion) => { });
            }
            Assert.Contains(mensajes, m => m.Contains("no está cuadrado"));
            Assert.Equal(antes, Escrito());
        }
    }
}
