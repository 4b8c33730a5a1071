// Designer part written from the form's own uses: the controls its code names, laid out by DisenoVenta.
namespace Ixmezo.Winforms.CS.Ventas
{
    partial class frmEdicionVenta
    {

        private void InitializeComponent()
        {
            Ixmezo.Winforms.Ventas.DisenoVenta.Crear(this);
            // The boxes and the loose units of a line.
            this.grcCantidadCajas.DataPropertyName = "CantidadBultos";
            this.grcUnidadesAdicionalesCaja.DataPropertyName = "UnidadesAdicionalesBulto";
            this.Name = "frmEdicionVenta";
        }
    }
}
