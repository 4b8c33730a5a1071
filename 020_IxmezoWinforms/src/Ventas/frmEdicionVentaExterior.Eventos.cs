/*
 * Event handlers for the sale-editing form: each one reads a control value, writes it into the
 * shared `_Venta` object through its properties or `Asignar…` methods, and then refreshes the
 * dependent view with `ConsultarDetalle`, `MostrarTotal` or `BuscarTercero`. Most handlers catch
 * any exception and show its message in an error box titled with the application name, so bad
 * input leaves the sale unchanged. The scale-weight menu is the longest path: it opens a ticket
 * picker, checks the warehouse and price list, adds the weight to the current detail row, locks
 * the quantity column, rebinds the grid and loads the ticket's customer by id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using frmEdicionDatosAdicionalesDetalleVenta = Ixmezo.Winforms.Sistema.frmEdicionDatosAdicionalesDetalleVenta;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Edicion
    {
        /// <summary>
        /// Stores the chosen price list in the sale, renames the price column header to the list's
        /// displayed text, and reloads the detail so the line prices follow the new list.
        /// </summary>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen, and then the sale is left untouched.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The handler acts only when Tag holds true; a null or non-bool Tag makes this
                // cast throw, and the catch below shows that as an error box.
                if ((bool)cboPuntosEmision.Tag) 
                {
                    // Reloads the document numbering for the selected emission point.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    // Only a sale being inserted takes the warehouse from the warehouse combo;
                    // sales in other modes keep the warehouse they already have.
                    if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Insercion)) 
                    {
                        _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                        ConfigurarBodega();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the product picker and assigns the product at the grid's current row index, so the
        /// grid rows must stay in the same order as `_Productos`; focus then returns to the detail
        /// grid.
        /// </summary>
        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged fires on every keystroke, so an intermediate text that is not a
                // number, such as an empty box, makes Convert.ToDecimal throw and shows an error
                // box; the total is recalculated only after a valid value.
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Miscellaneous charges follow the same pattern: assign the parsed amount, then
                // recompute the total.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to the next input step.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter looks the customer up by the typed code rather than by id.
                    BuscarTercero(txtCodigoTercero.Text, Negocio.Ventas.OrigenConsultaTercero.Codigo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The ICE amount is parsed on every change; a failed parse leaves the previous
                // amount in the sale.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
            
        }
        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Every activation of the form puts focus back on the first input step.
            SettingFocus(1);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
           
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering can only be switched in insert mode; in other modes the serie and
            // numero boxes keep their current enabled state.
            if (_Venta.Modo == Negocio.Sistema.Modo.Insercion)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated runs after focus leaves the box and validation succeeds; the detail is
                // reloaded before the total so the total is computed from the refreshed lines for
                // the new date.
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            // Declared outside the try block so the finally block can dispose the dialog on every
            // exit path.
            Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos frmConsultaPesosBascula = null;
            try
            {
                // The dialog opens in modification mode, and ShowDialog blocks until the user
                // closes it.
                frmConsultaPesosBascula = new Inventario.frmConsultaPesoBascula_MultiplesPesosNetos(Negocio.Sistema.Modo.Modificacion);
                frmConsultaPesosBascula.ActivarBotonAceptar();
                frmConsultaPesosBascula.ShowDialog();
                
                // OkReturn is false when the user cancels, and then nothing changes.
                if(frmConsultaPesosBascula.OkReturn)
                {
                    // Both ids start at 0, so a combo with no selection fails the `<= 0` checks
                    // below and the method returns with a message.
                    int pVentaBodegaId = 0;
                    int pListaBodegaId = 0;

                    if (cboBodegas.SelectedIndex >= 0)
                    {
                        pVentaBodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    }
                    if (pVentaBodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }

                    if (cboListasVenta.SelectedIndex >= 0)
                    {
                        pListaBodegaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    }
                    if (pListaBodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }

                    // The weight is added at the detail grid's current row, using the emission
                    // date, both ids and the ticket id taken from ValReturn; with no current row
                    // the call throws and lands in the catch.
                    Entidades.PesoBascula pPesoBascula = _Venta.AgregarPesoBascula(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), pVentaBodegaId, pListaBodegaId, Convert.ToInt32(frmConsultaPesosBascula.ValReturn));
                    // A ticket with no net weight or no quintales stops here, before the quantity
                    // is locked, the grid is refreshed and the customer is loaded.
                    if (pPesoBascula.PesoNeto <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (pPesoBascula.Quintales <= 0) 
                    {
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Quantity is locked from this point on.
                    CantidadBloqueada = true;
                    // The column is made read-only so the grid matches the locked-quantity flag.
                    grcCantidad.ReadOnly = true;

                    // ResetBindings(false) makes the bound grid re-read every item value without
                    // re-reading the schema, so it shows what AgregarPesoBascula changed.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                    // The customer is loaded by the id stored on the weight ticket, not by a typed
                    // code.
                    BuscarTercero(pPesoBascula.TerceroId.ToString(), Negocio.Ventas.OrigenConsultaTercero.Id);
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block also runs after the early returns above, so the dialog is
                // disposed in every case.
                if (frmConsultaPesosBascula != null)
                {
                    frmConsultaPesosBascula.Dispose();
                }
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a detail row marked as selected opens the additional-data editor;
            // double-clicking any other row does nothing. This handler has no try/catch of its
            // own.
            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
            {
                // The editor is seeded with the product name as the description.
                _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta frm = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                frm.ShowDialog();

                // On OK the row's additional data is replaced by the returned object, and its
                // description becomes the row's product name. For example, editing the description
                // to "Lote 5" shows "Lote 5" as that row's product name.
                if (frm.OkReturn)
                {
                    Entidades.DatoAdicionalDetalleVenta pDatoAdicionalDetalleVenta = (Entidades.DatoAdicionalDetalleVenta)frm.ValReturn;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = pDatoAdicionalDetalleVenta;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = pDatoAdicionalDetalleVenta.Descripcion;
                }
            }
        }

        private void txtFechaEmision_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            // The cost center combo is enabled exactly while its checkbox is checked.
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only when called with disposing true; the
            // base form is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
