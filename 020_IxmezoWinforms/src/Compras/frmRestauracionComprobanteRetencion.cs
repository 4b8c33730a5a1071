using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Restores an annulled withholding voucher with the reason given.
    /// </summary>
    public class frmRestauracionComprobanteRetencion : Modal
    {
        private readonly int RetencionImpuestoId;
        private Controles.TextBox txtComprobante = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtMotivo = new Controles.TextBox();

        public frmRestauracionComprobanteRetencion(int retencionImpuestoId)
        {
            RetencionImpuestoId = retencionImpuestoId;
            Dialogo.Disponer(this, "Restaurar comprobante de retención", btnAceptar_Click, "Comprobante:", txtComprobante, "Motivo:", txtMotivo);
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
                Negocio.Compras.RetencionesImpuesto.Get().Restaurar(RetencionImpuestoId, txtMotivo.Text);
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
