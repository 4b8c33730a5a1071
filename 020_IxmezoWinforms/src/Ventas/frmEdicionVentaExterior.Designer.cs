// Designer part written from the form's own uses: the controls its code names, laid out by DisenoVenta.
namespace Ixmezo.Winforms.Ventas
{
    partial class frmEdicionVentaExterior
    {

        private void InitializeComponent()
        {
            Ixmezo.Winforms.Ventas.DisenoVenta.CrearVenta(this);
            this.Name = "frmEdicionVentaExterior";
        }
    }
}
