using System;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Produccion;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// Production: the formulas of production orders, through their screens as the menu opens them.
    /// </summary>
    public class ProduccionTests : PruebasPantallas, IClassFixture<PruebasPantallas.Bases>
    {
        public ProduccionTests(Bases bases)
        {
            Escalar("REPLACE INTO TipoFormulaOrdenProduccion (TipoFormulaOrdenProduccionId, Codigo, Nombre) VALUES (1, '01', 'BALANCEADO');" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, Activo) VALUES " +
                "(1701, 1, 1, 'MP01', 'MAIZ', 'FISICO', 'S'), (1702, 1, 1, 'MP02', 'SOYA', 'FISICO', 'S');" +
                "REPLACE INTO OrdenProduccion (OrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, ProductoId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES " +
                "(1701, 1, 1, 1701, CURDATE(), '001-001', 1701, 'L1701', 500), (1702, 1, 3, 1701, CURDATE(), '001-001', 1702, 'L1702', 80);" +
                "REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Proveedor, Activo) VALUES (1, 2, '1', '0912345678', 'PROVEEDOR UNO', 'S', 'S');");
        }

        /// <summary>
        /// A formula typed in its dialog is saved with its lines and listed in the master, and
        /// its lines' accumulated quantities run down the list.
        /// </summary>
        [Fact]
        public void LaFormulaSeGuardaConSusLineas()
        {
            using (var maestro = Abrir(() => new frmMaestroFormulasOrdenesProduccion()))
            {
                maestro.Show();
                Atender(() => Pulsar(maestro, "btnNuevo"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtCodigo").Text = "F01";
                    Control<TextBox>(dialogo, "txtNombre").Text = "BALANCEADO INICIAL";
                    var grilla = Control<DataGridView>(dialogo, "grdDetalle");
                    var lineas = grilla.Rows.Cast<DataGridViewRow>().Select(r => (DetalleFormulaOrdenProduccionEdicion)r.DataBoundItem).ToList();
                    lineas[0].ProductoId = 1701; lineas[0].Cantidad = 60; lineas[0].Porcentaje = 60; lineas[0].Seleccionado = true;
                    lineas[1].ProductoId = 1702; lineas[1].Cantidad = 40; lineas[1].Porcentaje = 40; lineas[1].Seleccionado = true;
                    Pulsar(dialogo, "btnGuardar");
                });
                Assert.Empty(Mensajes);
                Assert.Contains(Control<DataGridView>(maestro, "grdDetalle").Rows.Cast<DataGridViewRow>(), r => ((Entidades.FormulaOrdenProduccion)r.DataBoundItem).Codigo == "F01");
            }
            Assert.Equal("1701:60.00000000|1702:40.00000000", Escalar("SELECT GROUP_CONCAT(d.ProductoId, ':', d.Cantidad ORDER BY d.ProductoId SEPARATOR '|') FROM DetalleFormulaOrdenProduccion d " +
                "INNER JOIN FormulaOrdenProduccion f ON f.FormulaOrdenProduccionId = d.FormulaOrdenProduccionId WHERE f.Codigo = 'F01'"));
        }

        /// <summary>
        /// The orders issued between two dates are listed for their raw material, the voided one
        /// left out; with the all-types box unchecked, only the orders of the type chosen.
        /// </summary>
        [Fact]
        public void LaMateriaPrimaListaLasOrdenesDelPeriodo()
        {
            Ordenes();
            using (var pantalla = Abrir(() => new frmConsultaInventarioMateriaPrima()))
            {
                pantalla.txtFechaDesde.Text = System.DateTime.Today.ToShortDateString();
                pantalla.txtFechaHasta.Text = System.DateTime.Today.ToShortDateString();
                Atender(() => Pulsar(pantalla, "btnGenerar"));
                Assert.Empty(Mensajes);
                var lotes = pantalla.grdDetalle.Rows.Cast<DataGridViewRow>().Select(r => ((ComprobantesOrdenesProduccion)r.DataBoundItem).Lote).ToList();
                Assert.Contains("L1701", lotes);
                Assert.DoesNotContain("L1702", lotes);

                Control<CheckBox>(pantalla, "chkTodosTipos").Checked = false;
                Control<ComboBox>(pantalla, "cboTiposOrdenesProduccion").SelectedValue = 1702;
                Atender(() => Pulsar(pantalla, "btnGenerar"));
                Assert.Empty(Mensajes);
                lotes = pantalla.grdDetalle.Rows.Cast<DataGridViewRow>().Select(r => ((ComprobantesOrdenesProduccion)r.DataBoundItem).Lote).ToList();
                Assert.Contains("L1710", lotes);
                Assert.DoesNotContain("L1701", lotes);
            }
        }

        /// <summary>
        /// The cocoa orders' voucher list takes the voided orders in when asked to.
        /// </summary>
        [Fact]
        public void LasOrdenesDeCacaoIncluyenLasAnuladasSiSePide()
        {
            using (var pantalla = Abrir(() => new frmConsultaComprobantesProduccionCacao()))
            {
                pantalla.txtFechaDesde.Text = System.DateTime.Today.ToShortDateString();
                pantalla.txtFechaHasta.Text = System.DateTime.Today.ToShortDateString();
                Control<CheckBox>(pantalla, "chkAnulados").Checked = true;
                Atender(() => Pulsar(pantalla, "btnGenerar"));
                Assert.Empty(Mensajes);
                var lotes = pantalla.grdDetalle.Rows.Cast<DataGridViewRow>().Select(r => ((ComprobantesOrdenesProduccion)r.DataBoundItem).Lote).ToList();
                Assert.Contains("L1701", lotes);
                Assert.Contains("L1702", lotes);
            }
        }

        /// <summary>
        /// A formula given to an order with inventory processed takes its lines out of the order's
        /// warehouse, by as many batches as the order's quantity holds, and values what the order
        /// produces at the cost of what it consumed.
        /// </summary>
        [Fact]
        public void LaOrdenConsumeSuFormulaYValoraLoProducido()
        {
            Escalar("REPLACE INTO FormulaOrdenProduccion (FormulaOrdenProduccionId, TipoFormulaOrdenProduccionId, UnidadMedidaBasicaId, UnidadMedidaId, ProductoId, Codigo, Nombre, Activo, Cantidad) VALUES " +
                "(1790, 1, 1, 1, 1703, 'F90', 'BALANCEADO DE PRUEBA', 'S', 100);" +
                "DELETE FROM DetalleFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = 1790;" +
                "INSERT INTO DetalleFormulaOrdenProduccion (FormulaOrdenProduccionId, ProductoId, Cantidad, Porcentaje) VALUES (1790, 1703, 60, 60), (1790, 1704, 40, 40);" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, UnidadesBulto, Activo) VALUES " +
                "(1703, 1, 1, 'MP03', 'TRIGO', 'Fisico', 'N', 'N', 1, 'S'), (1704, 1, 1, 'MP04', 'AFRECHO', 'Fisico', 'N', 'N', 1, 'S'), (1705, 1, 1, 'PT01', 'BALANCEADO', 'Fisico', 'N', 'N', 1, 'S');" +
                "REPLACE INTO OrdenProduccion (OrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad, CantidadProducidas) VALUES " +
                "(1703, 1, 1, 1, 1705, 1, CURDATE(), '001-001', 1703, 'L1703', 200, 200);" +
                "UPDATE Parametro SET Motivo_Movimiento_Inventario_Producto_Proceso = 1;");
            Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            InventarioTests.Ingresar(1, 1703, 150, 2);
            InventarioTests.Ingresar(1, 1704, 100, 3);

            using (var pantalla = Abrir(() => new frmEdicionFormulaOrdenProduccionLote()))
            {
                pantalla.txtFechaDesde.Text = System.DateTime.Today.ToShortDateString();
                pantalla.txtFechaHasta.Text = System.DateTime.Today.ToShortDateString();
                Atender(() => Pulsar(pantalla, "btnGenerar"));
                foreach (DataGridViewRow fila in pantalla.grdDetalle.Rows)
                    ((ComprobantesOrdenesProduccion)fila.DataBoundItem).Seleccionado = ((ComprobantesOrdenesProduccion)fila.DataBoundItem).OrdenProduccionId == 1703;
                Control<ComboBox>(pantalla, "cboFormulas").SelectedValue = 1790;
                Control<CheckBox>(pantalla, "chkProcesarInventario").Checked = true;
                Atender(() => Pulsar(pantalla, "btnCambiarFormula"));
                Assert.Equal(new[] { "Operación realiada satisfactoriamente." }, Mensajes);
            }

            Assert.Equal("1703:120.00|1704:80.00", Escalar("SELECT GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2) ORDER BY d.ProductoId SEPARATOR '|') FROM DetalleOtrosEgresos d " +
                "INNER JOIN OtrosEgresos_OrdenProduccion x ON x.OtrosEgresosId = d.OtrosEgresosId WHERE x.OrdenProduccionId = 1703"));
            Assert.Equal("480.00|2.40", Escalar("SELECT CONCAT(ROUND(TotalMaterialesDirectos, 2), '|', ROUND(CostoUnitario, 2)) FROM OrdenProduccion WHERE OrdenProduccionId = 1703"));
        }

        /// <summary>
        /// A production order typed on its screen, its formula chosen by batches in its dialogs,
        /// is saved with the next number and lot of its type and issues the formula's lines by
        /// those batches from the raw-material warehouse, valuing its direct materials.
        /// </summary>
        [Fact]
        public void LaOrdenDeProduccionSeGuardaYConsumeSuFormulaPorBatches()
        {
            Formula();
            using (var pantalla = OrdenNueva("3"))
            {
                Assert.Equal("150.00", Control<TextBox>(pantalla, "txtCantidad").Text);
                Atender(() => Pulsar(pantalla, "btnGuardar"), impresion => impresion.Close());
                Assert.Equal(new[] { "¿Desea guardar este documento?" }, Mensajes);
            }

            Assert.Equal("OPT-00042|150.00|1706", Escalar("SELECT CONCAT(Lote, '|', ROUND(Cantidad, 2), '|', TerceroId) FROM OrdenProduccion WHERE ProductoId = 1708"));
            Assert.Equal("1706:90.00|1707:60.00", Escalar("SELECT GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2) ORDER BY d.ProductoId SEPARATOR '|') FROM DetalleOtrosEgresos d " +
                "INNER JOIN OtrosEgresos_OrdenProduccion x ON x.OtrosEgresosId = d.OtrosEgresosId INNER JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId WHERE o.ProductoId = 1708"));
            Assert.Equal("360.00|42", Escalar("SELECT CONCAT(ROUND(o.TotalMaterialesDirectos, 2), '|', t.Numero) FROM OrdenProduccion o INNER JOIN TipoOrdenProduccion t ON t.TipoOrdenProduccionId = o.TipoOrdenProduccionId WHERE o.ProductoId = 1708"));
        }

        /// <summary>
        /// An order loaded by its series and number and saved with its formula is marked edited
        /// and issues the formula by the batches chosen.
        /// </summary>
        [Fact]
        public void LaOrdenBuscadaPorNumeroSeModificaYConsumeSusBatches()
        {
            Formula();
            Escalar("REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, UnidadesBulto, Activo) VALUES " +
                "(1713, 1, 1, 'PT13', 'ALIMENTO DE LOTE', 'Fisico', 'N', 'N', 1, 'S');" +
                "REPLACE INTO OrdenProduccion (OrdenProduccionId, TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES " +
                "(1712, 1701, 1, 1, 1706, 1713, 1, CURDATE(), '001001', 1712, 'L1712', 100);");
            Modificar("1712", "2");
            Assert.Equal(new[] { "¿Desea guardar este documento?" }, Mensajes);
            Assert.Equal("1706:60.00|1707:40.00|2", Escalar("SELECT CONCAT(GROUP_CONCAT(d.ProductoId, ':', ROUND(d.Cantidad, 2) ORDER BY d.ProductoId SEPARATOR '|'), '|', MAX(o.EstadoDocumentoId)) FROM DetalleOtrosEgresos d " +
                "INNER JOIN OtrosEgresos_OrdenProduccion x ON x.OtrosEgresosId = d.OtrosEgresosId INNER JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId WHERE o.OrdenProduccionId = 1712"));
        }

        /// <summary>
        /// An order of the cost type given its formula (50 a batch) in two batches on its own
        /// screen takes its quantity per batch, and the indirect costs of a voucher are shared
        /// between it and the order 1710 of 50 in two batches.
        /// </summary>
        [Fact]
        public void LaOrdenModificadaConSuFormulaSeCostea()
        {
            Formula();
            Ordenes();
            Escalar("REPLACE INTO OrdenProduccion (OrdenProduccionId, TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES " +
                "(1722, 1702, 1, 1, 1706, 1710, 1, CURDATE(), '001001', 1722, 'L1722', 100);" +
                "DELETE FROM DetalleCostoIndirectoOrdenProduccion WHERE OrdenProduccionId = 1722;");
            Comprobante(1704);
            Modificar("1722", "2");
            Distribuir("1704", 1710, 1722);
            Assert.Equal("1710:150.00|1722:50.00:150.00", Escalar("SELECT GROUP_CONCAT(OrdenProduccionId, IF(OrdenProduccionId = 1722, CONCAT(':', ROUND(CantidadFormula, 2)), ''), ':', ROUND(TotalCostosIndirectos, 2) " +
                "ORDER BY OrdenProduccionId SEPARATOR '|') FROM OrdenProduccion WHERE OrdenProduccionId IN (1710, 1722)"));
        }

        /// <summary>
        /// An order's formula changed on its screen replaces its earlier issue; changed to more raw
        /// material than the warehouse holds it is refused, and its issue and the stock stay as
        /// they were.
        /// </summary>
        [Fact]
        public void LaModificacionSinStockDejaElEgresoAnterior()
        {
            Formula();
            Escalar("REPLACE INTO OrdenProduccion (OrdenProduccionId, TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES " +
                "(1723, 1701, 1, 1, 1706, 1701, 1, CURDATE(), '001001', 1723, 'L1723', 100);");
            Modificar("1723", "1");
            Modificar("1723", "2");
            Assert.Equal(new[] { "¿Desea guardar este documento?" }, Mensajes);
            string egresos = "SELECT GROUP_CONCAT(e.OtrosEgresosId, ':', e.EstadoDocumentoId) FROM OtrosEgresos e INNER JOIN OtrosEgresos_OrdenProduccion x ON x.OtrosEgresosId = e.OtrosEgresosId WHERE x.OrdenProduccionId = 1723";
            object antes = Escalar(egresos);
            decimal[] stock = { InventarioTests.Stock(1, 1706), InventarioTests.Stock(1, 1707) };
            Modificar("1723", "300");
            Assert.Contains(Mensajes, m => m.Contains("stock disponible"));
            Assert.Equal(antes, Escalar(egresos));
            Assert.Equal(stock, new[] { InventarioTests.Stock(1, 1706), InventarioTests.Stock(1, 1707) });
        }

        /// <summary>
        /// Loads the order 001001-numero on the screen that modifies orders (Enter on its number),
        /// chooses the formula 1791 by the batches given and saves it; Mensajes holds what the
        /// save showed.
        /// </summary>
        static void Modificar(string numero, string batches)
        {
            using (var pantalla = Abrir(() => new frmEdicionOrdenProduccion(Ixmezo.Negocio.Sistema.Modo.Modificar)))
            {
                Control<Control>(pantalla, "txtSerie").Text = "001001";
                var caja = Control<Control>(pantalla, "txtNumero");
                caja.Text = numero;
                Atender(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caja, new object[] { new KeyEventArgs(Keys.Return) }));
                Assert.Equal(new[] { "Orden de producción cargada satisfactoriamente." }, Mensajes);
                ElegirFormula(pantalla, batches);
                Atender(() => Pulsar(pantalla, "btnGuardar"), impresion => impresion.Close());
            }
        }

        /// <summary>
        /// A type of order, a client, two raw materials in stock and the formula 1791 that takes
        /// 60 and 40 of them for 100 of product 1708 in two batches.
        /// </summary>
        static void Formula()
        {
            Escalar("REPLACE INTO TipoOrdenProduccion (TipoOrdenProduccionId, Codigo, Nombre, TipoProducto, Activo, Numero) VALUES (1701, 'OPT', 'TERMINADO DE PRUEBA', 'TERMINADO', 'S', 41);" +
                "REPLACE INTO Tercero (TerceroId, TipoIdentificacionId, Codigo, Identificacion, Nombre, Cliente, Activo) VALUES (1706, 2, '1706', '0917060000', 'CLIENTE DE ORDEN', 'S', 'S');" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, UnidadesBulto, Activo) VALUES " +
                "(1706, 1, 1, 'MP06', 'CEBADA', 'Fisico', 'N', 'N', 1, 'S'), (1707, 1, 1, 'MP07', 'MELAZA', 'Fisico', 'N', 'N', 1, 'S'), (1708, 1, 1, 'PT08', 'ALIMENTO', 'Fisico', 'N', 'N', 1, 'S');" +
                "REPLACE INTO FormulaOrdenProduccion (FormulaOrdenProduccionId, TipoFormulaOrdenProduccionId, UnidadMedidaBasicaId, UnidadMedidaId, ProductoId, Codigo, Nombre, Activo, Cantidad, Factor) VALUES " +
                "(1791, 1, 1, 1, 1708, 'F91', 'ALIMENTO POR BATCH', 'S', 100, 2);" +
                "DELETE FROM DetalleFormulaOrdenProduccion WHERE FormulaOrdenProduccionId = 1791;" +
                "INSERT INTO DetalleFormulaOrdenProduccion (FormulaOrdenProduccionId, ProductoId, Cantidad, Porcentaje) VALUES (1791, 1706, 60, 60), (1791, 1707, 40, 40);" +
                "UPDATE Parametro SET Motivo_Movimiento_Inventario_Producto_Proceso = 1;");
            Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            InventarioTests.Ingresar(1, 1706, 200, 2);
            InventarioTests.Ingresar(1, 1707, 200, 3);
        }

        /// <summary>
        /// The order screen of a new order of the type 1701 for the client 1706 and the product
        /// 1708, from warehouse 1, with the formula 1791 chosen by the batches given.
        /// </summary>
        static frmEdicionOrdenProduccion OrdenNueva(string batches)
        {
            var pantalla = Abrir(() => new frmEdicionOrdenProduccion(Ixmezo.Negocio.Sistema.Modo.Agregar));
            Control<ComboBox>(pantalla, "cboTiposOrdenProduccion").SelectedValue = 1701;
            Control<ComboBox>(pantalla, "cboBodegas").SelectedValue = 1;
            var identificacion = Control<TextBox>(pantalla, "txtIdentificacion");
            identificacion.Text = "0917060000";
            Atender(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(identificacion, new object[] { new KeyEventArgs(Keys.Return) }));
            pantalla.BuscarProducto("1708", 0);
            ElegirFormula(pantalla, batches);
            return pantalla;
        }

        /// <summary>
        /// Chooses the formula 1791 on the order's screen and the batches of it in their dialogs.
        /// </summary>
        static void ElegirFormula(frmEdicionOrdenProduccion pantalla, string batches)
        {
            Atender(() => Pulsar(pantalla, "btnBuscarFormula"), dialogo =>
            {
                if (dialogo is frmConsultaFormulasOrdenesProduccion)
                {
                    var grilla = Control<DataGridView>(dialogo, "grdDetalle");
                    grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().First(r => ((Entidades.FormulaOrdenProduccion)r.DataBoundItem).FormulaOrdenProduccionId == 1791).Cells[0];
                    Pulsar(dialogo, "btnAceptar");
                }
                else
                {
                    Control<TextBox>(dialogo, "txtBatches").Text = batches;
                    Pulsar(dialogo, "btnAceptar");
                }
            });
            Assert.Empty(Mensajes);
        }

        /// <summary>
        /// The indirect costs of a journal voucher found on the screen are shared among the marked
        /// orders by their formula quantity times batches, and each order's total takes its share.
        /// </summary>
        [Fact]
        public void LosCostosIndirectosSeDistribuyenEntreLasOrdenesMarcadas()
        {
            Ordenes();
            Escalar("REPLACE INTO LibroDiario (LibroDiarioId, TipoComprobanteDiarioId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, Serie, Numero, NumeroTipoComprobante, Monto) VALUES " +
                "(1701, 1, 1, 1, CURDATE(), '001001', 1701, 1701, 300);" +
                "DELETE FROM DetalleLibroDiario WHERE LibroDiarioId = 1701;" +
                "INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Debe) VALUES (1701, 1, 300), (1701, 1, 0);" +
                "UPDATE DetalleLibroDiario SET Haber = 300 WHERE LibroDiarioId = 1701 AND Debe = 0;");
            Distribuir("1701");
            Assert.Equal("1710:200.00:200.00|1711:100.00:100.00", Escalar("SELECT GROUP_CONCAT(OrdenProduccionId, ':', ROUND(TotalCostosIndirectos, 2), ':', ROUND(Total, 2) ORDER BY OrdenProduccionId SEPARATOR '|') " +
                "FROM OrdenProduccion WHERE OrdenProduccionId IN (1710, 1711)"));
        }

        /// <summary>
        /// A voucher number not found after one that was leaves no voucher chosen, so the shared
        /// costs are not saved against the earlier voucher.
        /// </summary>
        [Fact]
        public void ElComprobanteNoEncontradoNoRecibeLosCostos()
        {
            Ordenes();
            Comprobante(1705);
            using (var pantalla = Abrir(() => new frmAsignacionCostosOrdenesProduccion()))
            {
                Control<ComboBox>(pantalla, "cboTipoComprobante").SelectedValue = 1;
                Control<Control>(pantalla, "txtEjercicio").Text = System.DateTime.Today.Year.ToString();
                Control<Control>(pantalla, "txtSerie").Text = "001001";
                Control<Control>(pantalla, "txtNumero").Text = "1705";
                Atender(() => Pulsar(pantalla, "btnBuscarComprobanteDiario"), comprobante => comprobante.Close());
                Control<Control>(pantalla, "txtNumero").Text = "1799";
                Atender(() => Pulsar(pantalla, "btnBuscarComprobanteDiario"));
                Generar(pantalla);
                Atender(() => Pulsar(pantalla, "bntDistribuir"));
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Equal(new[] { "Seleccione un comprobante de diario." }, Mensajes);
            }
            Assert.Equal("0", Escalar("SELECT COUNT(*) FROM DetalleCostoIndirectoOrdenProduccion WHERE LibroDiarioId = 1705").ToString());
        }

        /// <summary>
        /// A settled order enters what it produced into its warehouse at its unit cost, in a receipt
        /// tied to it, and is marked settled.
        /// </summary>
        [Fact]
        public void LaOrdenLiquidadaIngresaLoProducidoASuCostoUnitario()
        {
            Ordenes();
            Escalar("DELETE FROM DetalleCostoIndirectoOrdenProduccion WHERE OrdenProduccionId = 1711;" +
                "INSERT INTO DetalleCostoIndirectoOrdenProduccion (OrdenProduccionId, LibroDiarioId, Monto) VALUES (1711, 1702, 150);");
            using (var pantalla = Abrir(() => new frmAsignacionCostosOrdenesProduccion()))
            {
                Generar(pantalla);
                var grilla = Control<DataGridView>(pantalla, "grdDetalle");
                grilla.CurrentCell = grilla.Rows[pantalla._OrdenesProduccion.FindIndex(o => o.OrdenProduccionId == 1711)].Cells[2];
                Control<Control>(pantalla, "txtCantidadProducidas").Text = "60";
                Atender(() => Pulsar(pantalla, "btnLiquidar"), impresion => impresion.Close());
            }
            Assert.Equal("60.00|2.50|19", Escalar("SELECT CONCAT(ROUND(d.Cantidad, 2), '|', ROUND(d.CostoUnitario, 2), '|', o.EstadoDocumentoId) FROM DetalleOtrosIngresos d " +
                "INNER JOIN OtrosIngresos_OrdenProduccion x ON x.OtrosIngresosId = d.OtrosIngresosId INNER JOIN OrdenProduccion o ON o.OrdenProduccionId = x.OrdenProduccionId WHERE o.OrdenProduccionId = 1711"));
        }

        /// <summary>
        /// Two orders of a type of their own issued today, one of two batches and one of one, of 50
        /// each; dates are typed as the program's culture writes them.
        /// </summary>
        static void Ordenes()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            Escalar("REPLACE INTO TipoOrdenProduccion (TipoOrdenProduccionId, Codigo, Nombre, TipoProducto, Activo, Numero) VALUES (1702, 'OPC', 'COSTOS DE PRUEBA', 'TERMINADO', 'S', 0);" +
                "REPLACE INTO Producto (ProductoId, UnidadMedidaId, UnidadMedidaBasicaId, Codigo, Nombre, Genero, GestionarSeries, GestionarStockGlobal, UnidadesBulto, Activo) VALUES " +
                "(1710, 1, 1, 'PT10', 'CONCENTRADO', 'Fisico', 'N', 'N', 1, 'S');" +
                "REPLACE INTO OrdenProduccion (OrdenProduccionId, TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad, CantidadFormula, BatchesFormula) VALUES " +
                "(1710, 1702, 1, 1, 1, 1710, 1, CURDATE(), '001-001', 1710, 'L1710', 100, 50, 2), (1711, 1702, 1, 1, 1, 1710, 1, CURDATE(), '001-001', 1711, 'L1711', 50, 50, 1);" +
                "DELETE FROM DetalleCostoIndirectoOrdenProduccion WHERE OrdenProduccionId IN (1710, 1711);" +
                "UPDATE Parametro SET Motivo_Movimiento_Inventario_Producto_Proceso = 1;");
            Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        }

        static void Generar(frmAsignacionCostosOrdenesProduccion pantalla, int primera = 1710, int segunda = 1711)
        {
            Control<Control>(pantalla, "txtFechaDesde").Text = System.DateTime.Today.ToShortDateString();
            Control<Control>(pantalla, "txtFechaHasta").Text = System.DateTime.Today.ToShortDateString();
            Control<ComboBox>(pantalla, "cboTiposOrdenesProduccion").SelectedValue = 1702;
            Atender(() => Pulsar(pantalla, "btnGenerar"));
            foreach (ComprobantesOrdenesProduccion orden in pantalla._OrdenesProduccion)
                orden.Seleccionado = orden.OrdenProduccionId == primera || orden.OrdenProduccionId == segunda;
        }

        /// <summary>
        /// The journal voucher 001001-libroDiarioId of today, of 300 of indirect costs.
        /// </summary>
        static void Comprobante(int libroDiarioId)
        {
            Escalar(string.Format("REPLACE INTO LibroDiario (LibroDiarioId, TipoComprobanteDiarioId, PuntoEmisionId, EstadoDocumentoId, FechaEmision, Serie, Numero, NumeroTipoComprobante, Monto) VALUES " +
                "({0}, 1, 1, 1, CURDATE(), '001001', {0}, {0}, 300);" +
                "DELETE FROM DetalleLibroDiario WHERE LibroDiarioId = {0};" +
                "INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Debe, Haber) VALUES ({0}, 1, 300, 0), ({0}, 1, 0, 300);", libroDiarioId));
        }

        /// <summary>
        /// Shares the indirect costs of the journal voucher 001001-numero found on the cost screen
        /// among the two orders given, and saves the shares.
        /// </summary>
        static void Distribuir(string numero, int primera = 1710, int segunda = 1711)
        {
            using (var pantalla = Abrir(() => new frmAsignacionCostosOrdenesProduccion()))
            {
                Control<ComboBox>(pantalla, "cboTipoComprobante").SelectedValue = 1;
                Control<Control>(pantalla, "txtEjercicio").Text = System.DateTime.Today.Year.ToString();
                Control<Control>(pantalla, "txtSerie").Text = "001001";
                Control<Control>(pantalla, "txtNumero").Text = numero;
                Atender(() => Pulsar(pantalla, "btnBuscarComprobanteDiario"), comprobante => comprobante.Close());
                Generar(pantalla, primera, segunda);
                Atender(() => Pulsar(pantalla, "bntDistribuir"));
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Equal(new[] { "Operación realiada satisfactoriamente." }, Mensajes);
            }
        }

        /// <summary>
        /// Two orders given the formula 1791 (50 a batch) by the lot screen, without its issue, take
        /// its quantity per batch and their batches (4 and 2) as an order's own screen does, and
        /// the indirect costs of a voucher are shared among them by those.
        /// </summary>
        [Fact]
        public void LosCostosSeDistribuyenEntreLasOrdenesDeUnaFormulaPorLote()
        {
            Formula();
            Ordenes();
            Escalar("REPLACE INTO OrdenProduccion (OrdenProduccionId, TipoOrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, TerceroId, ProductoId, BodegaId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES " +
                "(1720, 1702, 1, 1, 1, 1710, 1, CURDATE(), '001-001', 1720, 'L1720', 200), (1721, 1702, 1, 1, 1, 1710, 1, CURDATE(), '001-001', 1721, 'L1721', 100);" +
                "DELETE FROM DetalleCostoIndirectoOrdenProduccion WHERE OrdenProduccionId IN (1720, 1721);");
            Comprobante(1703);
            using (var lote = Abrir(() => new frmEdicionFormulaOrdenProduccionLote()))
            {
                lote.txtFechaDesde.Text = lote.txtFechaHasta.Text = System.DateTime.Today.ToShortDateString();
                Atender(() => Pulsar(lote, "btnGenerar"));
                foreach (DataGridViewRow fila in lote.grdDetalle.Rows)
                    ((ComprobantesOrdenesProduccion)fila.DataBoundItem).Seleccionado = ((ComprobantesOrdenesProduccion)fila.DataBoundItem).OrdenProduccionId >= 1720;
                Control<ComboBox>(lote, "cboFormulas").SelectedValue = 1791;
                Control<CheckBox>(lote, "chkProcesarInventario").Checked = false;
                Atender(() => Pulsar(lote, "btnCambiarFormula"));
                Assert.Equal(new[] { "Operación realiada satisfactoriamente." }, Mensajes);
            }
            Distribuir("1703", 1720, 1721);
            Assert.Equal("1720:50.00:4.00:200.00|1721:50.00:2.00:100.00", Escalar("SELECT GROUP_CONCAT(OrdenProduccionId, ':', ROUND(CantidadFormula, 2), ':', ROUND(BatchesFormula, 2), ':', ROUND(TotalCostosIndirectos, 2) " +
                "ORDER BY OrdenProduccionId SEPARATOR '|') FROM OrdenProduccion WHERE OrdenProduccionId IN (1720, 1721)"));
        }

        /// <summary>
        /// An order whose formula takes more raw material than the warehouse holds is refused
        /// whole: neither its issue nor the order is stored.
        /// </summary>
        [Fact]
        public void LaOrdenCuyaMateriaPrimaNoAlcanzaNoSeGuarda()
        {
            Formula();
            object ordenes = Escalar("SELECT COUNT(*) FROM OrdenProduccion WHERE ProductoId = 1708");
            using (var pantalla = OrdenNueva("300"))
            {
                Atender(() => Pulsar(pantalla, "btnGuardar"), impresion => impresion.Close());
                Assert.Contains(Mensajes, m => m.Contains("stock disponible"));
            }
            Assert.Equal(ordenes, Escalar("SELECT COUNT(*) FROM OrdenProduccion WHERE ProductoId = 1708"));
        }

        /// <summary>
        /// A week of the feeding table added to a breed through its dialog is listed for that breed.
        /// </summary>
        [Fact]
        public void LaTablaDeAlimentacionAgregaUnaSemanaALaRaza()
        {
            Escalar("REPLACE INTO Raza (RazaId, Codigo, Nombre) VALUES (1701, 'R1', 'POLLO DE ENGORDE');" +
                "DELETE FROM TablaAlimentacionActivoBiologico WHERE RazaId = 1701;");
            using (var maestro = Abrir(() => new frmMaestroTablaAlimentacionActivoBiologico()))
            {
                maestro.Show();
                Control<ComboBox>(maestro, "cboRazas").SelectedValue = 1701;
                Atender(() => Pulsar(maestro, "btnNuevo"), dialogo =>
                {
                    Control<TextBox>(dialogo, "txtSemana").Text = "3";
                    Control<TextBox>(dialogo, "txtCantidad").Text = "0.25";
                    Pulsar(dialogo, "btnGuardar");
                });
                Assert.Empty(Mensajes);
                var filas = Control<DataGridView>(maestro, "grdDetalle").Rows.Cast<DataGridViewRow>().Select(r => (Entidades.TablaAlimentacionActivoBiologico)r.DataBoundItem).ToList();
                Assert.Equal("3:0.25", string.Join("|", filas.Select(f => f.Semana + ":" + f.Cantidad.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))));
            }
        }

        /// <summary>
        /// The lot price of a cocoa purchase: a line of the lot's purchases taken at a higher price
        /// keeps its amount on the dry quantity (100 kg at 2.00 are 80 kg at 2.50), on the purchase's
        /// line and on the stock line it entered, and its weight keeps its surcharge.
        /// </summary>
        [Fact]
        public void ElPrecioDelLoteDeCacaoGuardaLaCantidadSecaDeLaCompra()
        {
            Escalar("REPLACE INTO Compra (CompraId, PuntoEmisionId, DocumentoId, TerceroId, EstadoDocumentoId, FechaEmision, Serie, Numero, SerieReferencia, NumeroReferencia, Gasto, Subtotal, Total) VALUES " +
                "(1791, 1, 1, 1, 1, CURDATE(), '001001', 1791, '001001', '1791', 'N', 200, 200);" +
                "REPLACE INTO DetalleCompra (DetalleCompraId, CompraId, UnidadMedidaId, ProductoId, Cantidad, CostoUnitario, PrecioUnitario, Subtotal, SubtotalNeto, Total) VALUES (1791, 1791, 1, 1701, 100, 2, 2, 200, 200, 200);" +
                "REPLACE INTO OrdenProduccion (OrdenProduccionId, PuntoEmisionId, EstadoDocumentoId, ProductoId, FechaEmision, Serie, Numero, Lote, Cantidad) VALUES (1791, 1, 1, 1701, CURDATE(), '001-001', 1791, 'L1791', 80);" +
                "DELETE FROM Compra_OrdenProduccion WHERE CompraId = 1791; INSERT INTO Compra_OrdenProduccion (CompraId, OrdenProduccionId) VALUES (1791, 1791);" +
                "REPLACE INTO Inventario (InventarioId, DocumentoId, ComprobanteId, BodegaId, EstadoDocumentoId, FechaEmision, Total) VALUES (1791, 1, 1791, 1, 1, CURDATE(), 200);" +
                "DELETE FROM Inventario_Compra WHERE CompraId = 1791; INSERT INTO Inventario_Compra (InventarioId, CompraId) VALUES (1791, 1791);" +
                "REPLACE INTO DetalleInventario (DetalleInventarioId, InventarioId, ProductoId, UnidadMedidaId, Cantidad, CostoUnitario, Total) VALUES (1791, 1791, 1701, 1, 100, 2, 200);" +
                "DELETE FROM DetallePesoCompra WHERE DetalleCompraId = 1791; INSERT INTO DetallePesoCompra (DetalleCompraId, Recargo) VALUES (1791, 5);");
            using (var pantalla = Abrir(() => new frmModificarPrecioUnitarioCompraCacao(1791)))
            {
                pantalla.Show();
                var compras = Control<DataGridView>(pantalla, "grdDetalleCompras");
                Atender(() => compras.CurrentCell = compras.Rows[0].Cells[0]);
                Atender(() => Control<TextBox>(pantalla, "txtCostoUnitario").Text = "2.50");
                Atender(() => Pulsar(pantalla, "btnGuardar"));
                Assert.Equal(new[] { "Registro guardado satisfactoriamente." }, Mensajes);
            }
            Assert.Equal("80.00:2.50:200.00|80.00:2.50|200.00|5.00", Escalar("SELECT CONCAT((SELECT CONCAT(ROUND(Cantidad, 2), ':', ROUND(PrecioUnitario, 2), ':', ROUND(Total, 2)) FROM DetalleCompra WHERE DetalleCompraId = 1791), '|', " +
                "(SELECT CONCAT(ROUND(Cantidad, 2), ':', ROUND(CostoUnitario, 2)) FROM DetalleInventario WHERE DetalleInventarioId = 1791), '|', (SELECT ROUND(Total, 2) FROM Compra WHERE CompraId = 1791), '|', " +
                "(SELECT ROUND(Recargo, 2) FROM DetallePesoCompra WHERE DetalleCompraId = 1791))"));
        }
    }
}
