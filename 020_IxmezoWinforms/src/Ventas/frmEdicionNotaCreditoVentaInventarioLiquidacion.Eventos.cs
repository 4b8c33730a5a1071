/*
 * Handles user input on a sales credit note editing form and keeps the total it shows in step with
 * the credit note object. The discount, miscellaneous and ICE boxes parse their text as a decimal
 * on every change and pass it to the credit note, directly or through AsignarPorcentajeDescuento.
 * They then call MostrarTotal, so the total refreshes only after the value is accepted. Pressing
 * Enter in the sale number box looks up the sale by series and number. Most handlers catch any
 * exception and show its message in an error box instead of letting it escape the event.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaInventarioLiquidacion
    {
        #region Eventos

        void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal uses the current culture. An empty or partly typed value such
                // as "-" throws, so the error box appears and MostrarTotal is skipped, leaving the
                // previous total on screen.
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _NotaCreditoVenta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so only a plain Enter matches here and
                // Shift+Enter does not.
                if (e.KeyData.Equals(Keys.Return))
                    SettingFocus(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _NotaCreditoVenta.AsignarICE(Convert.ToDecimal(txtICE.Text));

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // An empty or non-numeric number throws in Convert.ToInt32 before BuscarCompra
                    // runs, and its message is then shown below.
                    BuscarCompra(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Outside creation mode the checkbox leaves the enabled state of txtNumero unchanged.
            if (_NotaCreditoVenta.Modo == Modo.Creacion)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }


        private void frmEdicionNotaCreditoVentaInventario_Load(object sender, EventArgs e)
        {

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, not on the finalizer path,
            // and the base form then frees its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
