using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Annuls a payable with the reason given, written to the document's audit.
    /// </summary>
    public class frmAnulacionCuentaPorPagar : Modal
    {
        protected readonly int CuentaPorPagarId;
        private Controles.TextBox txtDocumento = new Controles.TextBox { ReadOnly = true };
        private Controles.TextBox txtMotivo = new Controles.TextBox();

        public frmAnulacionCuentaPorPagar(int documentoId, int cuentaPorPagarId)
            : this(documentoId, cuentaPorPagarId, "Anular cuenta por pagar")
        {
        }

        protected frmAnulacionCuentaPorPagar(int documentoId, int cuentaPorPagarId, string titulo)
        {
            CuentaPorPagarId = cuentaPorPagarId;
            Dialogo.Disponer(this, titulo, btnAceptar_Click, "Documento:", txtDocumento, "Motivo:", txtMotivo);
            try
            {
                Entidades.CuentaPorPagar cuenta = Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId)[0];
                txtDocumento.Text = Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + " " + cuenta.Serie + "-" + cuenta.Numero;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        protected virtual void Aplicar(string motivo)
        {
            Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(CuentaPorPagarId, motivo, true);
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
                Aplicar(txtMotivo.Text);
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
