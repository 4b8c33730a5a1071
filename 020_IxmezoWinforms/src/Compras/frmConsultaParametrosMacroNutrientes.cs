using System;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The nutrient parameters measured on a purchase line: each one's range and the value found.
    /// </summary>
    public class frmConsultaParametrosMacroNutrientes : Modal
    {
        public frmConsultaParametrosMacroNutrientes(int detalleCompraId)
        {
            Controles.DataGridView grdDetalle = Dialogo.Lista(this, "Parámetros de nutrientes", "ParametroNutrienteCodigo", "Código", "ParametroNutrienteNombre", "Parámetro", "Minimo", "Mínimo", "Maximo", "Máximo", "Valor", "Valor");
            try
            {
                grdDetalle.DataSource = Negocio.Compras.DetalleParametroNutrienteProductoCompra.Get().Consultar(detalleCompraId);
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
