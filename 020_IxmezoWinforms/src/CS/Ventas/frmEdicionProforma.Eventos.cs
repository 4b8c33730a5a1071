/*
 * Event handlers for the proforma editing form. Each handler reads a control's value into the
 * shared _Proforma object and then calls ConsultarDetalle, MostrarTotal or both, so the detail and
 * totals reflect the change. Customer lookups go through BuscarTercero with a numeric mode that
 * names the kind of key being passed. Every handler catches its own exceptions and shows the
 * message in a box titled Variables.TituloAplicacion, so a bad entry never leaves the form.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.CS.Negocio.Ventas;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionProforma : Edicion
    {
        /// <summary>
        /// Refreshes the product panel for the newly selected detail row. It assumes grid row
        /// positions match positions in _Proforma.Detalle.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                MostrarInformacionProducto();

                // The count check stops an empty detail list from being indexed.
                if (_Proforma.Detalle.Count > 0)
                {
                    var GestionarSeries = _Proforma.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with the application's own
        /// message box, and the failed edit is cancelled.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the third-party form in add mode for a new customer (id 0). The dialog is
                // shown only when the form reports itself valid.
                using (var field = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Cliente))
                if (field.Valid)
                {
                    field.ShowDialog();
                // On confirm, the new customer is looked up by the id the form returns (mode 0).
                if (field.OkReturn)
                    BuscarTercero(field.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter sends a Tab key, so focus moves to the next control in tab order.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                    SendKeys.Send("{tab}");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // On Enter, the lookup uses the text of txtIdentificacion, not this box's own
                // text, with mode 2.
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtIdentificacion.Text, 2);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 means nothing is chosen, so the proforma keeps its
                // previous list.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Proforma.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    // The price column header is renamed to the chosen list's display text, which
                    // shows which list the prices come from.
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    // Runs after ListaVentaId is set, so the detail is queried again with the new
                    // list id.
                    ConsultarDetalle();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {

            try
            {
                // The warehouse comes from _PuntosEmision at the combo's index, so the combo items
                // must stay in the same order as that list. An index of -1 throws, and the catch
                // reports it.
                _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                ConsultarDetalle();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Producto"

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                pnlproductos.Visible = false;
                // Hides the search panel, adds the product at the clicked row's index in
                // _Productos, then returns focus to the detail grid.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion



        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged fires on every keystroke. Empty or partial text such as "" or "-"
                // makes Convert.ToDecimal throw, which shows an error until the text parses again.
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
                // Same per-keystroke parsing as the discount box. Totals are redrawn only after a
                // successful parse.
                _Proforma.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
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
                // Enter hands focus to SettingFocus with step 2 instead of sending a Tab.
                if (e.KeyData.Equals(Keys.Return))
                    SettingFocus(2);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On Enter, the typed customer code is looked up with mode 1.
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtCodigoTercero.Text, 1);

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
                // Parses on every keystroke like the other amount boxes. Totals are redrawn only
                // after a successful parse.
                _Proforma.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated runs once focus leaves the box. The date is parsed with the current
                // culture, and it is stored before ConsultarDetalle and MostrarTotal run, so both
                // use the new date.
                _Proforma.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
