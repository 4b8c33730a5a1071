/*
 * Shows a dialog that loads a withholding voucher's series and number for display, asks for a
 * reason and, on accept, annuls the voucher through the business layer. Subclasses reuse the
 * dialog with their own title and override Aplicar to act differently on the same id.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Annuls a withholding voucher with the reason given.
    /// </summary>
    public class frmAnulacionComprobanteRetencion : Modal
    {
        protected readonly int RetencionImpuestoId;
        private Controles.TextBox txtComprobante = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtMotivo = new Controles.TextBox();

        public frmAnulacionComprobanteRetencion(int retencionImpuestoId)
            : this(retencionImpuestoId, "Anular comprobante de retención")
        {
        }

        protected frmAnulacionComprobanteRetencion(int retencionImpuestoId, string titulo)
        {
            RetencionImpuestoId = retencionImpuestoId;
            // The dialog is laid out before the query, so a failed lookup still leaves the form
            // built, with an empty voucher box.
            Dialogo.Disponer(this, titulo, btnAceptar_Click, "Comprobante:", txtComprobante, "Motivo:", txtMotivo);
            try
            {
                // Only the first result is used; an empty result throws and is reported through
                // Dialogo.Error.
                Entidades.RetencionImpuesto retencion = Negocio.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId)[0];
                txtComprobante.Text = retencion.Serie + "-" + retencion.Numero;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        protected virtual void Aplicar(string motivo)
        {
            Negocio.Compras.RetencionesImpuesto.Get().Anular(RetencionImpuestoId, motivo);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty reason is refused; one of blanks passes.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Aplicar(txtMotivo.Text);
                // OkReturn is set only after Aplicar succeeds; a failure keeps the dialog open
                // with the error shown.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
