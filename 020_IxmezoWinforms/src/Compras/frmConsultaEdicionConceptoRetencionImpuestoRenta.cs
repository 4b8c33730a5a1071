/*
 * Changes the income tax withholding concept of one withholding line. The constructor lays out a
 * single concept combo through Dialogo.Disponer, wiring Aceptar to btnAceptar_Click, then fills
 * the combo and preselects the line's current concept. Aceptar saves the chosen concept id for the
 * line through the business layer and closes with OkReturn set. If the save fails, the error is
 * shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The income tax concept a line of a withholding voucher is withheld under, changed: its
    /// percentage and value follow the concept chosen.
    /// </summary>
    public class frmConsultaEdicionConceptoRetencionImpuestoRenta : Modal
    {
        /// <summary>
        /// Kept from the constructor as the line that Aceptar updates.
        /// </summary>
        private readonly int DetalleRetencionImpuestoRentaId;
        private Controles.ComboBox cboConceptos = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public frmConsultaEdicionConceptoRetencionImpuestoRenta(int detalleRetencionImpuestoRentaId, int conceptoRetencionImpuestoRentaId)
        {
            DetalleRetencionImpuestoRentaId = detalleRetencionImpuestoRentaId;
            Dialogo.Disponer(this, "Concepto de retención en la fuente", btnAceptar_Click, "Concepto:", cboConceptos);
            try
            {
                cboConceptos.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenCodigoNombreExtendido();
                cboConceptos.DisplayMember = "Nombre";
                cboConceptos.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // Set after DataSource and ValueMember, because SelectedValue is matched against
                // the ValueMember of the bound items.
                cboConceptos.SelectedValue = conceptoRetencionImpuestoRentaId;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns the selected concept's id into the int the business call
                // takes.
                Negocio.Compras.RetencionesImpuesto.Get().ModificarConceptoRetencionImpuestoRenta(DetalleRetencionImpuestoRentaId, Convert.ToInt32(cboConceptos.SelectedValue));
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                // OkReturn stays unset, so the user can pick again or close without a change.
                Dialogo.Error(ex);
            }
        }
    }
}
