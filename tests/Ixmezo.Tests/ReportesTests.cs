using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Microsoft.Reporting.WinForms;
using Xunit;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The report runner of a module, opened from its menu option as the main window opens it, on a
    /// system and a company database of their own with the seeded user's session.
    /// </summary>
    public class ReportesTests : IClassFixture<ReportesTests.Bases>, IDisposable
    {
        const string Sistema = "t_rep_root";
        const string Empresa = "t_rep_db";

        public class Bases
        {
            public Bases()
            {
                NegocioSistemaTests.Bases.Crear(Sistema, Empresa);
                // Two clients: a sale's and a receivable's invoices, a payment, a voided invoice, a credit note after the report's date.
                DatosAsyncTests.Mysql("USE " + Empresa + @";
                    REPLACE INTO Tercero (TerceroId, Identificacion, Nombre, Cliente) VALUES (50, '0990000001', 'CLIENTE UNO', 'S'), (51, '0990000002', 'CLIENTE DOS', 'S');
                    REPLACE INTO TerceroCliente (TerceroId, MaximoCredito) VALUES (50, 500);
                    REPLACE INTO CuentaPorCobrar (PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, Serie, Numero, FechaEmision, Monto, Saldo, Total) VALUES
                        (1, 6, 50, 1, '001001', 1, '2024-01-10', 100, 70, 100), (1, 16, 50, 1, '001001', 2, '2024-02-10', 50, 50, 50),
                        (1, 31, 50, 1, '001001', 1, '2024-02-15', 30, 0, 30), (1, 16, 50, 3, '001001', 3, '2024-02-16', 999, 999, 999),
                        (1, 34, 51, 1, '001001', 1, '2024-03-01', 80, 80, 80), (1, 33, 51, 1, '001001', 1, '2025-01-05', 80, 0, 80);
                    REPLACE INTO Tercero (TerceroId, Identificacion, Nombre, Proveedor) VALUES (60, '0990000003', 'PROVEEDOR', 'S');
                    REPLACE INTO LibroCaja (LibroCajaId, DocumentoId, EstadoDocumentoId, FechaEmision, Monto) VALUES (1, 25, 1, '2024-02-20', 10), (2, 25, 3, '2024-02-21', 40);
                    REPLACE INTO PagoLibroCajaCuentaPorCobrar (CuentaPorCobrarId, LibroCajaId, Monto) VALUES (2, 1, 10), (2, 2, 40);
                    REPLACE INTO CuentaPorPagar (CuentaPorPagarId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Monto) VALUES
                        (1, 1, 15, 60, 1, '2024-01-10', 200), (2, 1, 26, 60, 1, '2024-01-20', 100);
                    REPLACE INTO RetencionImpuesto (RetencionImpuestoId, DocumentoId, EstadoDocumentoId, FechaEmision) VALUES (1, 48, 1, '2024-01-11');
                    REPLACE INTO PagoRetencionImpuestoCuentaPorPagar (CuentaPorPagarId, RetencionImpuestoId, Monto) VALUES (1, 1, 2);
                    REPLACE INTO LineaProducto (LineaProductoId, Codigo, Nombre) VALUES (1, 'L1', 'GRANOS');
                    REPLACE INTO ClaseProducto (ClaseProductoId, LineaProductoId, Codigo, Nombre) VALUES (1, 1, 'C1', 'CEREALES');
                    REPLACE INTO Producto (ProductoId, ClaseProductoId, Codigo, Nombre) VALUES (1, 1, 'P1', 'ARROZ');
                    REPLACE INTO Inventario (InventarioId, BodegaId, EstadoDocumentoId, FechaEmision, TipoMovimiento) VALUES
                        (1, 1, 1, '2024-01-05', 'INGRESO'), (2, 1, 1, '2024-02-05', 'INGRESO'), (3, 1, 1, '2024-03-05', 'EGRESO'), (4, 1, 3, '2024-03-06', 'INGRESO');
                    REPLACE INTO DetalleInventario (InventarioId, ProductoId, Cantidad, CostoUnitario, Total) VALUES (1, 1, 10, 2, 20), (2, 1, 10, 4, 40), (3, 1, 5, 3, 15), (4, 1, 100, 9, 900);
                    REPLACE INTO StockBodega (BodegaId, ProductoId) VALUES (1, 1);
                    DELETE FROM CuentaContable;
                    REPLACE INTO CuentaContable (CuentaContableId, Codigo, Nombre, Nivel, Tipo, Genero, Naturaleza) VALUES
                        (1, '1', 'ACTIVO', 1, 'ACTIVO', 'GRUPO', 'DEUDORA'), (2, '1.1', 'CAJA', 2, 'ACTIVO', 'DETALLE', 'DEUDORA'),
                        (3, '4', 'INGRESOS', 1, 'INGRESOS', 'GRUPO', 'ACREEDORA'), (4, '4.1', 'VENTAS', 2, 'INGRESOS', 'DETALLE', 'ACREEDORA');
                    REPLACE INTO LibroDiario (LibroDiarioId, EstadoDocumentoId, FechaEmision, PuntoEmisionId, TipoComprobanteDiarioId, Serie, NumeroTipoComprobante, Concepto) VALUES
                        (1, 1, '2023-12-20', 1, 1, '001001', 9, ''), (2, 1, '2024-01-10', 1, 1, '001001', 5, 'VENTA AL CONTADO'), (3, 1, '2024-03-10', 1, 1, '001001', 6, ''), (4, 3, '2024-03-11', 1, 1, '001001', 7, '');
                    REPLACE INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Debe, Haber) VALUES
                        (1, 2, 40, 0), (1, 4, 0, 40), (2, 2, 100, 0), (2, 4, 0, 100), (3, 2, 50, 0), (3, 4, 0, 50), (4, 2, 999, 0), (4, 4, 0, 999);
                    REPLACE INTO EjercicioContable (EjercicioContableId, Ejercicio) VALUES (2024, 2024);
                    REPLACE INTO SaldoCuentaContable (EjercicioContableId, EstablecimientoId, CuentaContableId, SaldoInicial) VALUES (2024, 1, 2, 40);
                    REPLACE INTO CuentaCorriente (CuentaCorrienteId, Nombre, Numero, SaldoInicial) VALUES (1, 'BANCO', '123', 1000);
                    REPLACE INTO LibroBanco (CuentaCorrienteId, DocumentoId, EstadoDocumentoId, FechaEmision, Debe, Haber, Conciliado, FechaConciliado) VALUES
                        (1, 40, 1, '2024-01-05', 500, 0, 1, '2024-01-31'), (1, 13, 1, '2024-01-20', 0, 200, 0, NULL), (1, 13, 1, '2024-01-25', 0, 50, 1, '2024-02-03');
                    REPLACE INTO OrdenProduccion (OrdenProduccionId, ProductoId, EstadoDocumentoId, FechaEmision, Serie, Numero, CantidadProducidas) VALUES (1, 1, 1, '2024-04-01', '001', 1, 30);
                    REPLACE INTO OtrosIngresos (OtrosIngresosId, EstadoDocumentoId) VALUES (1, 1);
                    REPLACE INTO DetalleOtrosIngresos (OtrosIngresosId, ProductoId, Cantidad) VALUES (1, 1, 25);
                    REPLACE INTO OtrosIngresos_OrdenProduccion (OtrosIngresosId, OrdenProduccionId) VALUES (1, 1);
                    REPLACE INTO Venta (VentaId, EstadoDocumentoId) VALUES (1, 1), (2, 3);
                    REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, Cantidad) VALUES (1, 1, 1, 8), (2, 2, 1, 5);
                    REPLACE INTO DetalleVenta_OrdenProduccion (DetalleVentaId, OrdenProduccionId) VALUES (1, 1), (2, 1);
                    REPLACE INTO FormatoDocumento (FormatoDocumentoId, DocumentoId, Matricial, Nombre, Predeterminado, Copias, FilasMatricial, FilasDetalle, NombreArchivo, VistaPrevia, LimitarFilasDetalle, MetodoGeneracion, Continuo,
                        ComandosESCPOSInicioImpresion, ComandosESCPOSFinImpresion) VALUES (900, 36, 'S', 'Formato continuo', 'N', 1, 40, 10, '', 'N', 'N', 'PROGRAMACION', 0, 'INT:27;STRING:@', 'INT:12');
                    DELETE FROM DetalleFormatoDocumento WHERE FormatoDocumentoId = 900;
                    INSERT INTO DetalleFormatoDocumento (FormatoDocumentoId, Tipo, CampoId, VariableEntornoId, Etiqueta, X, Y, TipoDato, Longitud, Decimales, Alineacion, Ubicacion, Caracter, Visible)
                        SELECT 900, d.Tipo, d.CampoId, d.VariableEntornoId, d.Etiqueta, d.X, d.Y, d.TipoDato, d.Longitud, d.Decimales, d.Alineacion, d.Ubicacion, d.Caracter, d.Visible
                        FROM DetalleFormatoDocumento d INNER JOIN FormatoDocumento f ON f.FormatoDocumentoId = d.FormatoDocumentoId WHERE f.DocumentoId = 36 AND f.Nombre = 'Formato 1';
                    REPLACE INTO TipoFormulaOrdenProduccion (TipoFormulaOrdenProduccionId, Codigo, Nombre) VALUES (1, '01', 'BALANCEADO');
                    REPLACE INTO FormulaOrdenProduccion (FormulaOrdenProduccionId, TipoFormulaOrdenProduccionId, UnidadMedidaBasicaId, UnidadMedidaId, Codigo, Nombre, Activo, FechaCreacion, Cantidad)
                        VALUES (1, 1, 1, 1, 'F01', 'BALANCEADO', 'S', '2024-04-01', 60);
                    REPLACE INTO DetalleFormulaOrdenProduccion (DetalleFormulaOrdenProduccionId, FormulaOrdenProduccionId, ProductoId, Cantidad, Porcentaje) VALUES (1, 1, 1, 60, 100);
                    REPLACE INTO Gasto (GastoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Subtotal, Total) VALUES (1, 1, 60, 1, '2024-05-02', '001001', 7, 12, 12);
                    REPLACE INTO DetalleGasto (DetalleGastoId, GastoId, ProductoId, Cantidad, PrecioUnitario, Total) VALUES (1, 1, 1, 2, 6, 12);
                    REPLACE INTO Producto (ProductoId, ClaseProductoId, Codigo, Nombre, Recetario) VALUES (2, 1, 'P2', 'JARABE', 'S');
                    REPLACE INTO Venta (VentaId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, Total) VALUES (5, 1, 6, 50, 1, '2024-05-03', '001001', 9, 40);
                    REPLACE INTO DetalleVenta (DetalleVentaId, VentaId, ProductoId, Cantidad, PrecioUnitario, Total) VALUES (5, 5, 1, 1, 10, 10), (6, 5, 2, 3, 10, 30);
                    REPLACE INTO DetalleSeccionReporte (DetalleSeccionReporteId, ReporteId, CampoAgrupamientoId, Total, Orden) VALUES (1, 25, 2502, 'S', 1);");
            }
        }

        public ReportesTests(Bases bases)
        {
            Variables.ServidorBaseDatos = "localhost";
            Variables.PuertoServidorBaseDatos = 3306;
            Variables.BaseDatosSistema = Sistema;
            Variables.BaseDatos = Empresa;
            Variables.PathAplicacion = AppDomain.CurrentDomain.BaseDirectory;
            Variables.VersionAplicacion = new Version(1, 0);
            Usuarios.Get().Conectar("admin", "admin");
            Ixmezo.Clases.Empresas empresa = Empresas.Get().ConsultarPorLogin()[0];
            Usuarios.Get().IniciarSesion(empresa.BaseDatos, empresa.EmpresaId, empresa.Establecimientos[0].Numero, empresa.Establecimientos[0].EstablecimientoId, true, false, true);
        }

        public void Dispose()
        {
            Variables.BaseDatosSistema = "root";
            Variables.BaseDatos = "db000";
        }

        /// <summary>
        /// The REPORTES option of the receivables module opens the runner of that module; the client
        /// balance, asked at a date, shows each client's debits less credits up to it, voided
        /// documents left out, with the columns of its layout.
        /// </summary>
        [Fact]
        public void ElBalanceDeClientesDelModuloMuestraLoQueSuRutinaCalcula()
        {
            Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(
                Menus.Get().ConsultarOpcionesActivas(Menus.Get().ConsultarGruposOpcionesActivas(6).Single(g => g.Nombre == "REPORTES").MenuId).Single().MenuId);
            Type tipo = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, opcion.NombreArchivo)).GetType(opcion.Formulario);
            using (Form visor = (Form)Activator.CreateInstance(tipo, Convert.ToInt32(opcion.Parametros.Split(':')[1])))
            {
                visor.Show();
                Assert.Equal("(R) CUENTAS COBRAR", visor.Text);
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == "Balance de clientes");
                visor.Controls.Find("txtFecha", true)[0].Text = new System.DateTime(2024, 12, 31).ToShortDateString();
                ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick();

                ReportViewer pantalla = (ReportViewer)visor.Controls.Find("reportViewer", true)[0];
                DataTable filas = (DataTable)pantalla.LocalReport.DataSources.Single().Value;
                Assert.Equal(new[] { "CLIENTE DOS", "CLIENTE UNO" }, filas.Rows.Cast<DataRow>().Select(f => f["TerceroNombre"]));
                Assert.Equal(new[] { 80m, 110m }, filas.Rows.Cast<DataRow>().Select(f => Convert.ToDecimal(f["TerceroClienteBalance"])));
                Assert.Equal(10m, Convert.ToDecimal(filas.Rows[1]["TerceroClienteMontoUltimoPago"]));
                Assert.Equal(500m, Convert.ToDecimal(filas.Rows[1]["TerceroClienteMaximoCredito"]));
                DataGridView cuadricula = pantalla.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
                Assert.Equal(8, cuadricula.Columns.Count);
                Assert.Equal("Saldo", cuadricula.Columns[7].HeaderText);
            }
        }

        /// <summary>
        /// Runs the receivables report built from its stored fields, with elegir answering the
        /// dialog that asks for the fields, and gives the viewer it was laid out in.
        /// </summary>
        static void CorrerReporteDeCampos(Action<Form> elegir, Action<ReportViewer> leer)
        {
            using (Form visor = new Ixmezo.Reportes.frmVisorReportes(6))
            {
                visor.Show();
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Origen == "PROGRAMACION");
                visor.Controls.Find("txtFecha", true)[0].Text = new System.DateTime(2024, 12, 31).ToShortDateString();
                Timer reloj = new Timer { Interval = 100 };
                reloj.Tick += (o, e) =>
                {
                    Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Ixmezo.Reportes.frmCamposReporte);
                    if (dialogo == null) return;
                    reloj.Stop();
                    elegir(dialogo);
                    ((Button)dialogo.Controls.Find("btnAceptar", true)[0]).PerformClick();
                };
                reloj.Start();
                ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick();
                leer((ReportViewer)visor.Controls.Find("reportViewer", true)[0]);
            }
        }

        /// <summary>
        /// A report built from its stored fields asks for the fields to show; the field left
        /// unchecked is not a column of what the report engine lays out.
        /// </summary>
        [Fact]
        public void UnReporteDeCamposMuestraLosCamposQueQuedanMarcados()
        {
            int campos = 0;
            CorrerReporteDeCampos(elegir =>
            {
                CheckedListBox lista = (CheckedListBox)elegir.Controls.Find("lstCampos", true)[0];
                campos = lista.Items.Count;
                lista.SetItemChecked(0, false);
            }, pantalla =>
            {
                DataGridView cuadricula = pantalla.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
                Assert.Equal(7, cuadricula.Columns.Count);
                Assert.Equal("Cliente", cuadricula.Columns[0].HeaderText);
                Assert.Equal(2, cuadricula.Rows.Count);
            });
            Assert.Equal(8, campos);
        }

        /// <summary>
        /// Grouped by its stored section, the report of fields is laid out with a group on that
        /// field whose footer sums the field marked as a total, as the table's footer does; the
        /// other footer cells stay blank.
        /// </summary>
        [Fact]
        public void ElReporteDeCamposAgrupadoSumaLosTotalesDeCadaGrupo()
        {
            string definicion = null;
            CorrerReporteDeCampos(elegir => ((CheckBox)elegir.Controls.Find("chkAgrupar", true)[0]).Checked = true,
                pantalla => definicion = (string)typeof(LocalReport).GetField("_definicion", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pantalla.LocalReport));
            System.Xml.Linq.XNamespace rdl = Ixmezo.ReportViewerEngine.Report.RdlNamespace;
            System.Xml.Linq.XElement tabla = System.Xml.Linq.XDocument.Parse(definicion).Descendants(rdl + "Table").Single();
            Assert.Equal(8, tabla.Element(rdl + "TableColumns").Elements().Count());
            System.Xml.Linq.XElement grupo = tabla.Descendants(rdl + "TableGroup").Single();
            Assert.Equal("=Fields!TerceroNombre.value", grupo.Descendants(rdl + "GroupExpression").Single().Value);
            string[] totales = Enumerable.Repeat("", 7).Concat(new[] { "=Sum(Fields!TerceroClienteBalance.Value)" }).ToArray();
            Assert.Equal(totales, grupo.Element(rdl + "Footer").Descendants(rdl + "Value").Select(v => v.Value));
            Assert.Equal(totales, tabla.Element(rdl + "Footer").Descendants(rdl + "Value").Select(v => v.Value));
        }

        /// <summary>
        /// Deleting the sections of a report removes each of its sections and none of another
        /// report's, though one of those has the report's number as its id.
        /// </summary>
        [Fact]
        public void LasSeccionesDeUnReporteSeEliminanSinTocarLasDeOtro()
        {
            DatosAsyncTests.Mysql("USE " + Empresa + @"; REPLACE INTO DetalleSeccionReporte (DetalleSeccionReporteId, ReporteId, CampoAgrupamientoId, Total, Orden)
                VALUES (2, 3, 2502, 'S', 1), (3, 2, 2502, 'S', 1), (4, 2, 2502, 'N', 2);");
            DetalleSeccionesReporte.Get().EliminarPorReporte(2);
            Assert.Empty(DetalleSeccionesReporte.Get().ConsultarPorReporte(2));
            Assert.Single(DetalleSeccionesReporte.Get().ConsultarPorReporte(3));
        }

        /// <summary>
        /// The rows of a report, once generated, are exported to the workbook the user names, a
        /// row per client under the titles of the columns.
        /// </summary>
        [Fact]
        public void ElReporteSeExportaAlLibroQueSeNombra()
        {
            string libro = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (Form visor = new Ixmezo.Reportes.frmVisorReportes(6))
            {
                visor.Show();
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == "Balance de clientes");
                visor.Controls.Find("txtFecha", true)[0].Text = new System.DateTime(2024, 12, 31).ToShortDateString();
                ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick();
                Timer reloj = new Timer { Interval = 100 };
                reloj.Tick += (o, e) =>
                {
                    Form exportar = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Ixmezo.Reportes.frmExportarReporte);
                    if (exportar == null) return;
                    reloj.Stop();
                    exportar.Controls.Find("txtArchivo", true)[0].Text = libro;
                    ((Button)exportar.Controls.Find("btnExportar", true)[0]).PerformClick();
                };
                reloj.Start();
                ((Button)visor.Controls.Find("bntExportar", true)[0]).PerformClick();
            }
            try
            {
                using (ClosedXML.Excel.XLWorkbook hojas = new ClosedXML.Excel.XLWorkbook(libro))
                {
                    ClosedXML.Excel.IXLWorksheet hoja = hojas.Worksheet(1);
                    int nombre = hoja.Row(1).CellsUsed().Single(c => c.GetString() == "TerceroNombre").Address.ColumnNumber;
                    int saldo = hoja.Row(1).CellsUsed().Single(c => c.GetString() == "TerceroClienteBalance").Address.ColumnNumber;
                    Assert.Equal(new[] { "CLIENTE DOS", "CLIENTE UNO" }, new[] { hoja.Cell(2, nombre).GetString(), hoja.Cell(3, nombre).GetString() });
                    Assert.Equal(new[] { 80m, 110m }, new[] { hoja.Cell(2, saldo).GetValue<decimal>(), hoja.Cell(3, saldo).GetValue<decimal>() });
                    Assert.True(hoja.Cell(4, nombre).IsEmpty());
                }
            }
            finally
            {
                File.Delete(libro);
            }
        }

        /// <summary>
        /// A client's statement starts from the balance before the range and carries it through each
        /// document and cash receipt (a voided receipt aside); a withholding pays a supplier's invoice.
        /// </summary>
        [Fact]
        public void ElEstadoDeCuentaArrastraElSaldoYLosPagosLoReducen()
        {
            var estado = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarEstadoCuentaPorFecha(1, 50, new System.DateTime(2024, 2, 1), new System.DateTime(2024, 12, 31));
            Assert.Equal(new[] { 50m, -30m, -10m }, estado.Select(f => f.Monto));
            Assert.All(estado, f => Assert.Equal(100m, f.SaldoAnterior));
            Assert.Equal(new[] { 150m, 120m, 110m }, estado.Select(f => f.SaldoActual));

            var proveedor = Assert.Single(Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarBalancePorFecha(1, new System.DateTime(2024, 12, 31)));
            Assert.Equal(98m, proveedor.TerceroProveedorBalance);
            Assert.Equal(100m, proveedor.TerceroProveedorMontoUltimoPago);
        }

        /// <summary>
        /// The stock at a date adds entries and subtracts exits up to it, voided movements aside; it
        /// is valued at the average cost of the entries, month by month.
        /// </summary>
        [Fact]
        public void LasExistenciasSeValoranAlCostoPromedioDeLasEntradas()
        {
            var productos = Ixmezo.Datos.Sistema.Productos.Get();
            Assert.Equal(20m, Assert.Single(productos.ReporteExistenciasFisicasProductosPorLineaPorFecha(1, 1, new System.DateTime(2024, 2, 28))).ProductoStockActual);
            var arroz = Assert.Single(productos.ReporteExistenciasValoradasProductos(1, new System.DateTime(2024, 12, 31)));
            Assert.Equal(new[] { 15m, 3m, 45m }, new[] { arroz.ProductoStockActual, arroz.ProductoCostoPromedio, arroz.ProductoTotalCosto });
            Assert.Equal(new[] { 20m, 60m, 45m, -15m }, new[] { arroz.TotalCostoEnero, arroz.TotalCostoFebrero, arroz.TotalCostoMarzo, arroz._TotalCostoMarzo });
        }

        /// <summary>
        /// INVENTARIO ▸ REPORTES, "Existencias físicas por bodega" of the warehouse proposed by its name,
        /// Generar: a product kept there shows the stock its movements leave (a voided one aside), the
        /// figure the documents' stock check gives.
        /// </summary>
        [Fact]
        public void LasExistenciasPorBodegaSonLasQueDejanSusMovimientos()
        {
            try
            {
                Form visor = InicioTests.Abrir(@"INVENTARIO\REPORTES\REPORTES");
                ComboBox reportes = (ComboBox)visor.Controls.Find("cboReportes", true)[0];
                reportes.SelectedIndex = reportes.Items.Cast<Ixmezo.Entidades.Reporte>().ToList().FindIndex(r => r.Nombre == "Existencias físicas por bodega");
                Assert.Equal("BODEGA PRINCIPAL", visor.Controls.Find("cboOpciones", true)[0].Text);
                ReportViewer pantalla = (ReportViewer)visor.Controls.Find("reportViewer", true)[0];
                ComprasTests.Clic(visor.Controls.Find("btnGenerar", true)[0], new System.Drawing.Point(10, 10));
                ComprasTests.Esperar(() => pantalla.Controls.OfType<TabControl>().Any());
                DataGridView cuadricula = pantalla.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
                DataGridViewRow arroz = cuadricula.Rows.Cast<DataGridViewRow>().Single(f => "ARROZ".Equals(f.Cells[3].FormattedValue));
                Assert.Equal("Stock", cuadricula.Columns[5].HeaderText);
                Assert.Equal(new[] { 15m, 15m }, new[] { Convert.ToDecimal(arroz.Cells[5].FormattedValue), Productos.Get().StockDisponible(1, 1) });
            }
            finally { InicioTests.Cerrar(); }
        }

        /// <summary>
        /// A group account holds its accounts' balances; balance-sheet accounts start the year from
        /// their opening balance, results from zero (last year's entries aside); credit accounts show
        /// credits less debits; voided entries count nowhere.
        /// </summary>
        [Fact]
        public void ElBalanceSumaLasCuentasDelGrupoYLosResultadosDelAno()
        {
            var diario = Ixmezo.Datos.Contabilidad.LibroDiario.Get();
            var activo = Assert.Single(diario.ConsultarBalanceGeneral(new System.DateTime(2024, 12, 31), 1));
            Assert.Equal(new[] { 190m, 190m, 150m }, new[] { activo.Balance, activo.TotalActivo, activo.Resultado });
            // Accounts that other modules seed stand in the statement with no movement.
            var resultados = diario.ConsultarEstadoResultados(new System.DateTime(2024, 12, 31), 2).Where(c => c.Balance != 0).ToList();
            Assert.Equal(new[] { "4", "4.1" }, resultados.Select(c => c.CodigoCuentaContable));
            Assert.All(resultados, c => Assert.Equal(150m, c.Balance));
            Assert.Equal(new[] { 100m, 50m }, new[] { resultados[0].BalanceEnero, resultados[0]._BalanceMarzo });
        }

        /// <summary>
        /// The reconciliation lists what the bank had not reconciled by the date and takes it from the
        /// book balance to give the bank's.
        /// </summary>
        [Fact]
        public void LaConciliacionListaLoQueElBancoNoHabiaConciliado()
        {
            var pendientes = Ixmezo.Datos.Async.Banco.LibroBanco.Get().ConsultarConciliacion(1, new System.DateTime(2024, 1, 31));
            Assert.Equal(new[] { -200m, -50m }, pendientes.Select(p => p.Monto));
            Assert.Equal(new[] { 1250m, 1500m }, new[] { pendientes[0].SaldoLibroBanco, pendientes[0].SaldoEstadoCuenta });
        }

        /// <summary>
        /// What a production order has left to dispatch is what entered the inventory less what its
        /// sales took, voided sales aside.
        /// </summary>
        [Fact]
        public void LaOrdenDeProduccionTieneLoIngresadoMenosLoVendido()
        {
            DataRow orden = Ixmezo.Datos.Produccion.SaldoDespachoOrdenesProduccion.Get().ReporteSaldoDespachoOrdenProduccion(new System.DateTime(2024, 1, 1), new System.DateTime(2024, 12, 31)).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 30m, 25m, 8m, 17m }, new[] { "CantidadProducidas", "Ingresos", "Cantidad", "CantidadDisponible" }.Select(c => Convert.ToDecimal(orden[c])));
        }

        /// <summary>
        /// Prints the journal voucher on the dot-matrix printer in the format named, and gives the
        /// text that reaches the printer.
        /// </summary>
        static string ImprimirDiarioEnMatricial(string formato)
        {
            string impresora = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prn");
            Environment.SetEnvironmentVariable("IXMEZO_IMPRESORA_RAW", impresora);
            Variables.PathImpresiones = Path.GetTempPath();
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A message the printing shows is taken down and closed, so that none is left waiting.
            string mensaje = null;
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (o, e) =>
            {
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caja == null) return;
                mensaje = (string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
                caja.Close();
            };
            try
            {
                reloj.Start();
                using (var ventana = new Ixmezo.Reportes.frmImpresionComprobante(36, 2))
                {
                    ventana.Show();
                    Assert.Equal("Comprobante/Diario Tipo: COMPROBANTE DE DIARIO No: 001-001001-5", ventana.Controls.Find("lblDocumento", true)[0].Text);
                    ((CheckBox)ventana.Controls.Find("chkMatricial", true)[0]).Checked = true;
                    ComboBox formatos = (ComboBox)ventana.Controls.Find("cboFormatosDocumentos", true)[0];
                    formatos.SelectedIndex = formatos.FindStringExact(formato);
                    ((Button)ventana.Controls.Find("btnImprimir", true)[0]).PerformClick();
                }
                Assert.Null(mensaje);
                return File.ReadAllText(impresora, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            }
            finally
            {
                reloj.Stop();
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
                File.Delete(impresora);
            }
        }

        /// <summary>
        /// Printing a journal voucher on the dot-matrix printer sends it as text laid out by its
        /// format, the header and then a line per account, and records the print.
        /// </summary>
        [Fact]
        public void ElComprobanteDiarioSaleALaMatricialConSuFormato()
        {
            string impresiones = "SELECT COUNT(*) FROM ComprobanteImpresion WHERE DocumentoId = 36 AND ComprobanteId = 2 AND Estado = 0";
            int antes;
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                antes = Convert.ToInt32(new MySql.Data.MySqlClient.MySqlCommand(impresiones, conexion).ExecuteScalar());
            string[] lineas = ImprimirDiarioEnMatricial("Formato 1").Split('\n');
            Assert.Equal("EMPRESA DE PRUEBA", lineas.First(l => l.Trim().Length > 0).Trim());
            Assert.Contains(lineas, l => l.Contains("COMPROBANTE DIARIO") && l.Contains("001001-5"));
            string caja = lineas.Single(l => l.Trim().StartsWith("1.1"));
            Assert.Contains("CAJA", caja);
            Assert.Contains("100", caja);
            Assert.Contains(lineas, l => l.Trim().StartsWith("4.1 ") && l.Contains("VENTAS"));
            using (var conexion = BaseDatosTests.Abrir(Empresa))
                Assert.Equal(antes + 1, Convert.ToInt32(new MySql.Data.MySqlClient.MySqlCommand(impresiones, conexion).ExecuteScalar()));
        }

        /// <summary>
        /// A format that does not limit the rows of the detail prints the voucher as one
        /// continuous text, the same header and a line per account, between the printer commands
        /// of its start and its end.
        /// </summary>
        [Fact]
        public void ElFormatoContinuoImprimeTodoElComprobante()
        {
            string texto = ImprimirDiarioEnMatricial("Formato continuo");
            Assert.StartsWith("\u001b@", texto);
            Assert.EndsWith("\f", texto);
            string[] lineas = texto.Substring(2).Split('\n');
            Assert.Equal("EMPRESA DE PRUEBA", lineas.First(l => l.Trim().Length > 0).Trim());
            Assert.Contains(lineas, l => l.Contains("COMPROBANTE DIARIO") && l.Contains("001001-5"));
            Assert.Contains(lineas, l => l.Trim().StartsWith("1.1 ") && l.Contains("CAJA") && l.Contains("100"));
            Assert.Contains(lineas, l => l.Trim().StartsWith("4.1 ") && l.Contains("VENTAS"));
        }

        /// <summary>
        /// With its layout format the voucher is previewed before it prints: a row per account line,
        /// with the header of the voucher.
        /// </summary>
        [Fact]
        public void ElComprobanteDiarioSeVeConSuDisenoAntesDeImprimirse()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            DataTable filas;
            try
            {
                using (var ventana = new Ixmezo.Reportes.frmImpresionComprobante(36, 2))
                    filas = Vista(ventana, "btnImprimir");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
            }
            Assert.Equal(new[] { "1.1", "4.1" }, filas.Rows.Cast<DataRow>().Select(f => f["Codigo"]));
            Assert.Equal(new[] { 100m, 0m }, filas.Rows.Cast<DataRow>().Select(f => Convert.ToDecimal(f["Debe"])));
            Assert.All(filas.Rows.Cast<DataRow>(), f => Assert.Equal("001001-5", f["SerieNumero"]));
        }

        /// <summary>
        /// The layout of the journal voucher, previewed from its print window, is printed on the
        /// machine's default printer (CUPS with cups-pdf, set up by .ci/run): the PDF it writes in
        /// the user's PDF folder holds the voucher's two lines with their amounts in their columns.
        /// </summary>
        [Fact]
        public void ElComprobanteDiarioSeImprimeEnLaImpresoraPdf()
        {
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(carpeta);
            string[] antes = Directory.GetFiles(carpeta);
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                using (var ventana = new Ixmezo.Reportes.frmImpresionComprobante(36, 2))
                {
                    ventana.Show();
                    Assert.Empty(SistemaSeguridadTests.Responder(() => ((Button)ventana.Controls.Find("btnImprimir", true)[0]).PerformClick(),
                        (Action<Ixmezo.Reportes.frmVisorReporte>)(vista => ((Button)vista.Controls.Find("btnImprimir", true)[0]).PerformClick()),
                        // The printing dialog, on the default printer.
                        (Action<Form>)(dialogo => ((Button)dialogo.AcceptButton).PerformClick())));
                }
                string texto = "";
                for (int espera = 0; !texto.Contains("VENTAS") && espera < 300; espera++)
                {
                    System.Threading.Thread.Sleep(100);
                    foreach (string pdf in Directory.GetFiles(carpeta, "*.pdf").Except(antes))
                        using (var lector = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                            texto = lector.StandardOutput.ReadToEnd();
                }
                // Each line holds its account and, under the titles of their columns, its debit and credit.
                string[] lineas = texto.Split('\n');
                string titulos = lineas.Single(l => l.Contains("Debe") && l.Contains("Haber"));
                Func<string, string, string[]> importes = (cuenta, nombre) =>
                {
                    string linea = lineas.Single(l => l.Contains("001001-5") && l.Contains(cuenta) && l.Contains(nombre));
                    return new[] { "Debe", "Haber" }.Select(t => linea.Substring(titulos.IndexOf(t)).Split(' ')[0]).ToArray();
                };
                Assert.Equal(new[] { "100.00", "0.00" }, importes("1.1", "CAJA"));
                Assert.Equal(new[] { "0.00", "100.00" }, importes("4.1", "VENTAS"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
                foreach (string pdf in Directory.GetFiles(carpeta).Except(antes)) File.Delete(pdf);
            }
        }

        /// <summary>
        /// Shows the window, presses the button named and gives the rows of the preview that opens; a
        /// printing dialog opened on the way prints, and is closed once the preview is read (or
        /// after five seconds without one).
        /// </summary>
        internal static DataTable Vista(Form ventana, string boton)
        {
            DataTable filas = null;
            bool impreso = false;
            string mensaje = null;
            int espera = 0;
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (o, e) =>
            {
                Form vista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Ixmezo.Reportes.frmVisorReporte);
                Form impresion = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Ixmezo.Reportes.frmImpresionComprobante && f != ventana);
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caja != null)
                {
                    // A message ends the printing: it is taken down, and the dialogs are closed.
                    mensaje = (string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
                    caja.Close();
                    if (impresion != null) impresion.Close();
                }
                else if (vista != null)
                {
                    filas = (DataTable)((ReportViewer)vista.Controls.Find("reportViewer", true)[0]).LocalReport.DataSources.SingleOrDefault()?.Value;
                    vista.Close();
                }
                else if (impresion != null && !impreso)
                {
                    impreso = true;
                    impresion.BeginInvoke((Action)(() => ((Button)impresion.Controls.Find("btnImprimir", true)[0]).PerformClick()));
                }
                else if (impresion != null && (filas != null || ++espera > 50))
                    impresion.Close();
                else if (filas != null)
                    reloj.Stop();
            };
            ventana.Show();
            reloj.Start();
            // The button by its name, or by its text where the window names none.
            ((Button)(ventana.Controls.Find(boton, true).FirstOrDefault() ?? ventana.Controls.OfType<Button>().Single(b => b.Text == boton))).PerformClick();
            reloj.Stop();
            Assert.Null(mensaje);
            return filas;
        }

        /// <summary>
        /// The view of an expense prints it with the format of its document: the preview holds a
        /// row per line of the expense, under its number and supplier.
        /// </summary>
        [Fact]
        public void ElGastoSeImprimeDesdeSuConsulta()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            DataTable filas;
            try
            {
                using (var consulta = new Ixmezo.Winforms.Gastos.frmConsultaGasto(1))
                    filas = Vista(consulta, "Imprimir");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
            }
            DataRow linea = filas.Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "001001-7", "PROVEEDOR", "ARROZ" }, new[] { linea["SerieNumero"], linea["NombreTercero"], linea["Nombre"] });
            Assert.Equal(12m, Convert.ToDecimal(linea["Monto"]));
        }

        /// <summary>
        /// Where prescriptions are kept, a printed sale is followed by the preview of each line
        /// whose product needs a prescription, alone.
        /// </summary>
        [Fact]
        public void LaVentaConRecetarioMuestraLaLineaQueLoRequiere()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            DataTable filas;
            Variables.Parametros.Gestionar_Recetarios_Productos = "S";
            try
            {
                using (var ventana = new Ixmezo.Reportes.frmImpresionComprobante(6, 5))
                    filas = Vista(ventana, "btnImprimir");
            }
            finally
            {
                Variables.Parametros.Gestionar_Recetarios_Productos = "N";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;
            }
            DataRow linea = filas.Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "JARABE", 3m }, new[] { linea["Nombre"], Convert.ToDecimal(linea["Cantidad"]) });
        }

        /// <summary>
        /// A saved production formula prints with its layout, a row per line of the formula.
        /// </summary>
        [Fact]
        public void LaFormulaDeProduccionSeImprimeConSusLineas()
        {
            DataTable filas;
            using (var edicion = new Ixmezo.Winforms.Produccion.frmEdicionFormulasOrdenesProduccion(Ixmezo.Negocio.Sistema.Modo.Modificar, 1))
                filas = Vista(edicion, "btnImprimir");
            Assert.Equal(new[] { "ARROZ" }, filas.Rows.Cast<DataRow>().Select(f => f["NombreProducto"]));
            Assert.Equal(60m, Convert.ToDecimal(filas.Rows[0]["Cantidad"]));
        }

        /// <summary>
        /// The administrator's option of PANEL CONTROL opens the runner over the system database,
        /// whose report lists the company databases.
        /// </summary>
        [Fact]
        public void ElAdministradorCorreLosReportesDeLaBaseDelSistema()
        {
            Ixmezo.Clases.OpcionMenu opcion = Menus.Get().ConsultarOpcion(
                Menus.Get().ConsultarOpcionesActivas(Menus.Get().ConsultarGruposOpcionesActivas(4).Single(g => g.Nombre == "REPORTES").MenuId).Single().MenuId);
            Type tipo = Assembly.LoadFile(Path.Combine(Variables.PathAplicacion, opcion.NombreArchivo)).GetType(opcion.Formulario);
            using (Form visor = (Form)Activator.CreateInstance(tipo, Convert.ToInt32(opcion.Parametros.Split(':')[1])))
            {
                visor.Show();
                Assert.Equal("(R) PANEL CONTROL", visor.Text);
                ((ComboBox)visor.Controls.Find("cboReportes", true)[0]).SelectedIndex = 0;
                ((Button)visor.Controls.Find("btnGenerar", true)[0]).PerformClick();
                DataTable filas = (DataTable)((ReportViewer)visor.Controls.Find("reportViewer", true)[0]).LocalReport.DataSources.Single().Value;
                Assert.Contains("db000", filas.Rows.Cast<DataRow>().Select(f => f["Nombre"]));
            }
        }
    }
}
