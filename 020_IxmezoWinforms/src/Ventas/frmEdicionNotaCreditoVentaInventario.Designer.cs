// Designer part written from the form's own uses: the controls its code names, laid out by DisenoVenta.
namespace Ixmezo.Winforms.Ventas
{
    partial class frmEdicionNotaCreditoVentaInventario
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ixmezo.Winforms.Ventas.DisenoVenta.CrearNota(this);
            this.Name = "frmEdicionNotaCreditoVentaInventario";
        }
    }
}
