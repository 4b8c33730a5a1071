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
        private readonly int RetencionImpuestoId;
        private Controles.TextBox txtComprobante = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtMotivo = new Controles.TextBox();

        public frmAnulacionComprobanteRetencion(int retencionImpuestoId)
        {
            RetencionImpuestoId = retencionImpuestoId;
            Dialogo.Disponer(this, "Anular comprobante de retención", btnAceptar_Click, "Comprobante:", txtComprobante, "Motivo:", txtMotivo);
            try
            {
                Entidades.RetencionImpuesto retencion = Negocio.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId)[0];
                txtComprobante.Text = retencion.Serie + "-" + retencion.Numero;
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
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Negocio.Compras.RetencionesImpuesto.Get().Anular(RetencionImpuestoId, txtMotivo.Text);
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
