using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        /// The purchase by weight (menu "Compra por Peso"): a weigh note of 1050 kg with 50 kg of tare,
        /// 5% humidity and 2% impurities leaves 930 kg, bought at 0.50, which enter the warehouse.
        /// </summary>
        [Fact]
        public void LaPantallaDeCompraPorPesoGuardaElPesoNetoConSuCostoYSuStock()
        {
            decimal stock = Stock(Exento);
            int ultima = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProducto pantalla = null;
            Assert.Empty(SistemaSeguridadTests.Responder(() => { pantalla = new Ixmezo.Winforms.Compras.frmEdicionCompraInventarioPesoProducto(1, Modo.Agregar, 1, 1, 1, 1, 1, 1); pantalla.Show(); }));
            List<string> mensajes;
            using (pantalla)
            {
                Action<string, object[]> llamar = (metodo, valores) => pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pantalla, valores);
                Assert.Empty(SistemaSeguridadTests.Responder(() =>
                {
                    llamar("BuscarTercero", new object[] { Proveedor.ToString(), 0 });
                    llamar("AsignarProducto", new object[] { Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(1, "P002", 1).Single() });
                    llamar("AsignarPrecioUnitario", new object[] { 0.50m });
                }, (Ixmezo.Winforms.Sistema.frmEdicionDatosContactoTercero contacto) => Control<Ixmezo.Winforms.Controles.Button>(contacto, "btnGuardar").PerformClick()));
                foreach (var (campo, texto) in new[] { ("txtReferencia", "NP-1"), ("txtCantidad", "1050"), ("txtTara", "50"), ("txtPorcentajeHumedad", "5"),
                    ("txtPorcentajeImpuresas", "2"), ("txtPorcentajeFermentacion", "0"), ("txtPorcentajeVarios", "0") })
                    Control<System.Windows.Forms.Control>(pantalla, campo).Text = texto;
                Assert.Empty(SistemaSeguridadTests.Responder(() => Control<Ixmezo.Winforms.Controles.Button>(pantalla, "btnAgregarPeso").PerformClick()));
                Control<System.Windows.Forms.Control>(pantalla, "txtConcepto").Text = "COMPRA POR PESO";
                mensajes = SistemaSeguridadTests.Responder(() => Control<ToolStripMenuItem>(pantalla, "mnuGuardar").PerformClick(),
                    Pago<Ixmezo.Winforms.Compras.frmEdicionMetodosPagoCompra>("7711", null),
                    (Form impresion) => { });
            }
            int compraId = Convert.ToInt32(Valor("SELECT IFNULL(MAX(CompraId), 0) FROM Compra"));
            Assert.True(compraId > ultima, string.Join(" | ", mensajes));
            Assert.Equal("1050.00|50.00|930.00|465.00", Valor("SELECT CONCAT(ROUND(p.Cantidad, 2), '|', ROUND(p.Tara, 2), '|', ROUND(p.CantidadNeta, 2), '|', ROUND(p.Total, 2)) " +
                "FROM DetallePesoCompra p JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId WHERE d.CompraId = " + compraId));
            Assert.Equal("930.00|0.50", Valor("SELECT CONCAT(ROUND(Cantidad, 2), '|', ROUND(CostoUnitario, 2)) FROM DetalleCompra WHERE CompraId = " + compraId));
            Assert.Equal(465.00M, Compras.Get().Consultar(compraId).Single().Total);
            Assert.Equal(stock + 930, Stock(Exento));
        }
    }
}
