using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The income tax concept a purchase not subject to withholding is declared under.
    /// </summary>
    public class frmAsignarRetencionImpuestoCompraNoSujetaRetencion : Modal
    {
        private readonly int CompraId;
        private Controles.ComboBox cboConceptos = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmAsignarRetencionImpuestoCompraNoSujetaRetencion(int compraId)
        {
            CompraId = compraId;
            Compras.Dialogo.Disponer(this, "Concepto de retención de la compra", btnAceptar_Click, "Concepto:", cboConceptos);
            try
            {
                cboConceptos.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigoNombreExtendido();
                cboConceptos.DisplayMember = "Nombre";
                cboConceptos.ValueMember = "ConceptoRetencionImpuestoRentaId";
                var conceptos = Negocio.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(compraId);
                if (conceptos.Count > 0)
                    cboConceptos.SelectedValue = conceptos[0].ConceptoRetencionImpuestoRentaId;
            }
            catch (Exception ex)
            {
                Compras.Dialogo.Error(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Asignar(CompraId, Convert.ToInt32(cboConceptos.SelectedValue));
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                Compras.Dialogo.Error(ex);
            }
        }
    }
}
