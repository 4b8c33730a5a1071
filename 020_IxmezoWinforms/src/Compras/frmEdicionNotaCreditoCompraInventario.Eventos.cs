/*
 * Event handlers for a credit-note editing form that feed user input into the shared
 * _NotaCreditoCompra object and then refresh what the form shows. Amount boxes for discount,
 * miscellaneous and ICE each convert their text to a decimal, pass it to the note (or to
 * AsignarPorcentajeDescuento), then call MostrarTotal. Enter in some fields moves focus or
 * triggers a third-party lookup through BuscarTercero. Checkboxes enable or lock related controls.
 * Most handlers catch any exception and show its message, so a bad value stops only that one
 * update.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Compras
{
    using Modo = Ixmezo.Negocio.Sistema.Modo;
    public partial class frmEdicionNotaCreditoCompraInventario : Edicion
    {
        /// <summary>
        /// Frees the designer's component container only on explicit disposal, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every grid selection change, so the product details shown follow the
                // current detail row.
                this.MostrarInformacionProducto();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the operation that raised the grid's data error, and shows the message in
            // this handler's own box.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the third-party form in new-record mode, with id 0 and the Cliente type.
                using (frmEdicionTercero tercero = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente))
                {
                    // The dialog is shown only if the form reports itself valid after
                    // construction.
                    if (tercero.Valid)
                    {
                        tercero.ShowDialog();
                        if (tercero.OkReturn)
                        {
                            // On confirmation the returned value is turned into text and looked up
                            // with 0 as the second argument; the Enter lookup below passes 2.
                            this.BuscarTercero(tercero.ValReturn.ToString(), 0);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Sends a Tab keystroke, so Enter moves focus to the next control in tab
                    // order.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter in this box starts the lookup with the text of txtIdentificacion, not
                    // with this box's own text.
                    this.BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Tag holds a bool flag. Selection changes are acted on only while it is true.
                if ((bool)this.cboPuntosEmision.Tag)
                {
                    // The numbering is looked up from the selected point's value before the
                    // warehouse is copied onto the note.
                    this.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
                    // Relies on _PuntosEmision being in the same order as the combo items. For
                    // example, SelectedIndex 2 takes the third entry's BodegaId.
                    this._NotaCreditoCompra.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.grdDetalle.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal uses the current culture. Empty or non-numeric text throws
                // before MostrarTotal, so the shown total keeps its previous value until the text
                // parses.
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The note object holds the value. MostrarTotal only redisplays the total after
                // the change.
                this._NotaCreditoCompra.AsignarMiscelaneos(Convert.ToDecimal(this.txtMiscelaneos.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter here hands focus to SettingFocus with target 2.
                    this.SettingFocus(2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this._NotaCreditoCompra.AsignarICE(Convert.ToDecimal(this.txtICE.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            // Both purchase-document fields follow the checkbox together, so they are editable
            // only while it is checked.
            this.txtSerieCompra.Enabled = this.chkCambiarDocumentoVenta.Checked;
            this.txtNumeroCompra.Enabled = this.chkCambiarDocumentoVenta.Checked;
        }

        private void chkPagarDebito_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box forces the accounts-payable option on and locks it. Unchecking it
            // re-enables the option and leaves it checked.
            if (this.chkPagarDebito.Checked)
            {
                this.chkAgregarDocumentoCuentasPorPagar.Checked = true;
                this.chkAgregarDocumentoCuentasPorPagar.Enabled = false;
            }
            else
            {
                this.chkAgregarDocumentoCuentasPorPagar.Checked = true;
                this.chkAgregarDocumentoCuentasPorPagar.Enabled = true;
            }
        }

        private void cbkDocumento_CheckedChanged(object sender, EventArgs e)
        {
            // The document combo can be used only while this box is checked.
            this.cboDocumentos.Enabled = this.cbkDocumento.Checked;
        }
    }
}
