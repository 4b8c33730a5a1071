/*
 * Changes the state of a purchase, a purchase credit note or a purchase debit note, and records
 * the reason given. The combo lists every document state by name, and the reason box starts with
 * the text passed in by the caller. On accept, a non-empty reason is required. The change is then
 * sent to the business class that matches the document type, and the reason is returned through
 * ValReturn.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The state of a purchase, or of a purchase credit or debit note, changed with its reason
    /// (written to the document's audit). ValReturn is the reason.
    /// </summary>
    public class frmEdicionEstadoDocumentoCompras : Modal
    {
        private readonly int DocumentoId;
        /// <summary>
        /// The id of the document record itself. DocumentoId only decides which business class
        /// receives the change.
        /// </summary>
        private readonly int ComprobanteId;
        private Controles.ComboBox cboEstadosDocumentos = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private Controles.TextBox txtMotivo = new Controles.TextBox();

        public frmEdicionEstadoDocumentoCompras(int documentoId, int comprobanteId, string motivo)
        {
            DocumentoId = documentoId;
            ComprobanteId = comprobanteId;
            Dialogo.Disponer(this, "Estado del documento", btnAceptar_Click, "Estado:", cboEstadosDocumentos, "Motivo:", txtMotivo);
            // Prefilled so the caller's previous reason can be edited instead of retyped.
            txtMotivo.Text = motivo;
            try
            {
                cboEstadosDocumentos.DataSource = Negocio.Sistema.EstadosDocumento.Get().ConsultarOrdenNombre();
                cboEstadosDocumentos.DisplayMember = "Nombre";
                cboEstadosDocumentos.ValueMember = "EstadoDocumentoId";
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
                // IsNullOrEmpty lets through a reason made only of spaces.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMotivo.Focus();
                    return;
                }
                // SelectedValue holds the EstadoDocumentoId. If the state list failed to load, it
                // is null and Convert.ToInt32 turns it into 0.
                int estado = Convert.ToInt32(cboEstadosDocumentos.SelectedValue);
                // Any DocumentoId other than the two note types is handled as a purchase.
                if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                    Negocio.Compras.NotasCreditoCompra.Get().ModificarEstado(ComprobanteId, estado, txtMotivo.Text);
                else if (DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO)
                    Negocio.Compras.NotasDebitoCompra.Get().ModificarEstado(ComprobanteId, estado, txtMotivo.Text);
                else
                    Negocio.Compras.Compras.Get().ModificarEstado(ComprobanteId, estado, txtMotivo.Text);
                ValReturn = txtMotivo.Text;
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
