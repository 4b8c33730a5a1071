// Designer part written from the form's own uses: the controls its code names, laid out by DisenoVenta
// as the inventory credit note of a sale, over a liquidation.
namespace Ixmezo.Winforms.Ventas
{
    partial class frmEdicionNotaCreditoVentaInventarioLiquidacion
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ixmezo.Winforms.Ventas.DisenoVenta.CrearNota(this);
            this.label11.Text = "Liquidación";
            this.label14.Text = "Fecha Liq.";
            this.Name = "frmEdicionNotaCreditoVentaInventarioLiquidacion";
        }
    }
}
