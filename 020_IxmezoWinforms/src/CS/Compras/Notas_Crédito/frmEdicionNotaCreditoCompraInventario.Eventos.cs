/*
 * Event handlers for an editing form that keep the _NotaCreditoCompra object in step with the
 * user's input. Grid selection, key presses, combo changes and text edits update that object's
 * detail, discount, miscellaneous, ICE and warehouse values, or trigger supplier lookups through
 * BuscarTercero. Edits to amounts are followed by MostrarTotal so the totals shown match the
 * object. Most handlers catch any exception and show its message in an error box titled
 * TituloAplicacion, so a bad value leaves the earlier state in place.
 */
using System;
using System.Windows.Forms;
using ExtendedControls;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.CS.Compras;
using Ixmezo.Negocio.CS.Inventario;
using Ixmezo.Negocio.CS.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using SpreadsheetLight;
using static Ixmezo.Entorno.Variables;

namespace Ixmezo.Winforms.CS.Compras.Notas_Crédito
{
    public partial class frmEdicionNotaCreditoCompraInventario : Edicion
    {
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                // The grid's current row index is used directly as a position in Detalle, so grid
                // rows and detail lines must stay in the same order; the count check skips the
                // lookup on an empty detail.
                if (_NotaCreditoCompra.Detalle.Count>0)
                {
                    // When GestionarSeries is null or empty, the quantity column keeps whatever
                    // read-only state it already had.
                    if (!string.IsNullOrEmpty(_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        // A value of "S" locks the quantity cell, and any other non-empty value
                        // unlocks it.
                        if (_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling keeps the grid from raising its own error for the rejected cell value,
            // and the message is shown instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The third-party form opens in add mode with id 0 and the supplier type, and is
                // shown only when it reports Valid.
                frmEdicionTercero FormularioTercero = new frmEdicionTercero(Negocio.Sistema.Modo.Agregar, 0, TipoTercero.Proveedor);
                if (FormularioTercero.Valid)
                {
                    FormularioTercero.ShowDialog();
                    if (FormularioTercero.OkReturn)
                    {
                        // The value returned by the dialog is passed to BuscarTercero with mode 0
                        // to load the newly added supplier.
                        BuscarTercero(FormularioTercero.ValReturn.ToString(), 0);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Sending a Tab key makes Enter move focus to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // The search uses the text of txtIdentificacion with mode 2, not the text of
                    // the control that raised the event.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold a bool; while it is false, selection changes do not reload
                // numbering or the warehouse.
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    // _PuntosEmision is indexed by the combo's SelectedIndex, so its order must
                    // match the combo items.
                    _NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double click on the product grid only moves focus to the detail grid.
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal throws on empty or non-numeric text, so clearing the field
                // shows an error and keeps the previous discount.
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // As with the discount, text that does not parse as a decimal leaves the
                // miscellaneous value unchanged.
                _NotaCreditoCompra.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter passes focus handling to SettingFocus with 2.
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The ICE value is assigned before MostrarTotal so the refreshed total includes
                // it.
                _NotaCreditoCompra.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer's components container is released only on an explicit dispose,
                // before the base form cleans up.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
