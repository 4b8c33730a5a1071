/*
 * Event handlers for a form that edits a daily accounting voucher. They pass key presses, clicks
 * and selection changes on to the form's own methods: lookups, numbering queries, concept and
 * reference updates, and save. Each combo box's Tag holds a flag that switches its numbering query
 * on or off. The form's Modo decides when Enter triggers a lookup and when the series and number
 * fields can be edited.
 */
using Ixmezo.Negocio.Sistema;
using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Contabilidad
{
    partial class frmEdicionComprobanteDiario
    {
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter triggers a lookup only in read mode. The year, series and number fields must
            // hold integers, because Convert.ToInt32 throws on text such as "" or "abc".
            if (e.KeyData == Keys.Return && Modo == Modo.Lectura)
                Buscar(Convert.ToInt32(txtEjercicioContable.Text), Convert.ToInt32(cboTipoComprobante.SelectedValue.ToString()), txtSerie.Text, Convert.ToInt32(txtNumero.Text));
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            BuscarDocumento();
        }

        private void btnQuitarDocumento_Click(object sender, EventArgs e)
        {
            // Unlinking the document also resets the voucher id to 0, and the visible number shows
            // "0".
            DocumentoId = 0;
            ComprobanteId = 0;
            txtNumeroDocumento.Text = "0";
        }

        private void txtNumeroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            int numeroDocumento;
            if (e.KeyData == Keys.Return)
                if (int.TryParse(txtNumeroDocumento.Text, out numeroDocumento) && numeroDocumento >= 1)
                {
                    BuscarDocumento();
                }
        }
        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                grdDetalle.Focus();
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only sets a flag here; the double-click itself is handled later, where the flag is
            // read.
            EsDoubleClick = true;
        }

        /// <summary>
        /// true.Equals accepts a null or non-bool Tag and simply skips the query, unlike the casts
        /// in the SelectedIndexChanged handlers.
        /// </summary>
        private void cboPuntosEmision_SelectedValueChanged(object sender, EventArgs e)
        {
            // The numbering of the chosen voucher type at the chosen emission point.
            if (true.Equals(cboPuntosEmision.Tag) && true.Equals(cboTipoComprobante.Tag))
                this.ConsultarNumeracion(Convert.ToInt32(cboTipoComprobante.SelectedValue), Convert.ToInt32(cboPuntosEmision.SelectedValue));
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
               // The series and number fields can be edited only while inserting, and only with
               // manual numbering checked.
               if(Modo == Modo.Inserccion)
               {
                   txtSerie.Enabled = chkNumeracionManual.Checked;
                   txtNumero.Enabled = chkNumeracionManual.Checked;
               }
        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            AsignarConcepto(txtConcepto.Text);
        }

        private void txtReferencia_TextChanged(object sender, EventArgs e)
        {
            AsignarNumerodocumento(txtReferencia.Text);
        }

        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast requires Tag to hold a bool; a null Tag throws.
            if ((bool)cboTipoComprobante.Tag)
                this.ConsultarNumeracion(Convert.ToInt32(cboTipoComprobante.SelectedValue), Convert.ToInt32(cboPuntosEmision.SelectedValue));
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
                this.ConsultarNumeracion(Convert.ToInt32(cboTipoComprobante.SelectedValue), Convert.ToInt32(cboPuntosEmision.SelectedValue));
        }

        private void chkProceso_CheckedChanged(object sender, EventArgs e)
        {
            cboProcesos.Enabled = chkProceso.Checked;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The form's components are released only when disposing is true, before the base
            // class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
