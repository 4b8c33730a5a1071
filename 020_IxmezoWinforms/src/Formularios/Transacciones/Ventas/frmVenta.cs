using System.Windows.Forms;

using Pandora.Configuracion;
using Ixmezo.Entidades.Transacciones.Ventas;
using Ixmezo.Entorno;
using Pandora.MaquinaFiscal.EventoArgumentos;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Calculadora;
using Ixmezo.Clases;
using Ixmezo.Winforms.Properties;
using Ixmezo.Winforms.Controles.Listas;
using Ixmezo.Clases.Calculos;

namespace Ixmezo.Winforms.Formularios.Transacciones.Ventas
{
    public partial class frmVenta : frmTransaccion
    {
        #region Variables
        private VentaBase mVenta;
        private Transaccion mTransaccionEnEdicion;
        private TablaTablet mTabletEnEdicion;
        #endregion

        #region Constructores
        public frmVenta()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos Privados
        #endregion
        protected void Vender()
        {
          // Amounts are recalculated before FabricarComprobante so the receipt is built from
          // current totals.
          RealizarCalculoMonto();
          // The warehouse picker is hidden once a sale starts.
          cboBodega.Visible = false;
          mVenta.FabricarComprobante();
          ConfigurarReferenciaTablet();
          mVenta.Vender();
          // The discount amount is reset to zero once the sale is recorded with it, so it is not
          // carried into the next sale.
          mVenta.MontoDescuento = 0;
        }
    }
}
