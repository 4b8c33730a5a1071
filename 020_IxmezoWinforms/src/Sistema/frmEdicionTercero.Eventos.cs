/*
 * Event handlers for a form that edits a third party, kept as part of the form class. Role
 * checkboxes add or remove the matching tab pages. Account buttons open an account lookup dialog,
 * store the chosen id in a form property, and refill the display through the form's Buscar
 * methods. The Quitar buttons reset that id to 0. List buttons change the backing collections and
 * then reset their binding sources so the grids redraw. Most handlers delegate to form methods
 * such as Guardar or EliminarUsuario, and many wrap the work in try/catch so errors appear in a
 * message box titled with the application name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entorno;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using DatosEntregaTerceroCliente = Ixmezo.Clases.DatosEntregaTerceroCliente;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Compras;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionTercero : Winforms.Formularios.Edicion
    {
        private void txtNombre_Validated(object sender, EventArgs e)
        {
            // A name is copied into the contact box only while that box is empty, so a contact the
            // user already typed is never overwritten.
            if (string.IsNullOrEmpty(txtContacto.Text))
            {
                txtContacto.Text = txtNombre.Text;
            }
        }

        /// <summary>
        /// The tab page objects stay referenced as form fields while removed. Checking the box
        /// again restores the same page with its controls and entered values intact.
        /// </summary>
        private void chkRecaudador_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecaudador.Checked)
            {
                // TabPages.Add appends at the end, so the order of the role tabs follows the order
                // in which the boxes were checked.
                tabDatos.TabPages.Add(tabRecaudador);
            }
            else
            {
                tabDatos.TabPages.Remove(tabRecaudador);
            }
        }

        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EliminarUsuario();
        }

        private void chkCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCustomer.Checked)
            {
                tabDatos.TabPages.Add(tabCliente);
            }
            else
            {
                tabDatos.TabPages.Remove(tabCliente);
            }
        }

        private void chkSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSupplier.Checked)
            {
                tabDatos.TabPages.Add(tabProveedor);
                List<Modulo> modulos = Modulos.Get().ConsultarPorCodigo("farming");
                if (modulos.Count > 0)
                {
                }
            }
            else
            {
                tabDatos.TabPages.Remove(tabProveedor);
                List<Modulo> modulos = Modulos.Get().ConsultarPorCodigo("farming");
                if (modulos.Count > 0)
                {
                }
            }
        }

        private void chkSeller_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeller.Checked)
            {
                tabDatos.TabPages.Add(tabVendedor);
            }
            else
            {
                tabDatos.TabPages.Remove(tabVendedor);
            }
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployee.Checked)
            {
                tabDatos.TabPages.Add(tabEmpleado);
            }
            else
            {
                tabDatos.TabPages.Remove(tabEmpleado);
            }
        }

        private void chkTransportator_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTransportator.Checked)
            {
                tabDatos.TabPages.Add(tabTransportista);
            }
            else
            {
                tabDatos.TabPages.Remove(tabTransportista);
            }
        }

        private void btnBuscarCuentaEgresos_Click(object sender, EventArgs e)
        {
        }

        private void btnBuscaCuentaCuentasxPagar_Click(object sender, EventArgs e)
        {
            // The lookup dialog is opened for liability accounts, which fits a payables account.
            frmConsultaCuentasContable frmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Pasivos);

            frmConsultaCuentasContable.ShowDialog();

            if (frmConsultaCuentasContable.OkReturn)
            {
                // ValReturn must convert to Int32, or Convert throws here. The stored id is what
                // the rest of the form uses for this account. The text boxes only show it.
                CuentaContableCuentaPagarId = Convert.ToInt32(frmConsultaCuentasContable.ValReturn);
                BuscarCuentaCuentasPorPagar(CuentaContableCuentaPagarId.ToString(), 0);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAgregarRowDescuento_Click(object sender, EventArgs e)
        {
            DescuentoPrecioTercero descuento = new DescuentoPrecioTercero();
            // A new discount row starts with percentage, quantity and amount all at zero, and the
            // user edits it in the grid afterwards.
            descuento.PorcentajeDescuento = 0.00m;
            descuento.Cantidad = 0.00m;
            descuento.ValorDescuento = 0.00m;
            _DescuentoPrecioTercero.Add(descuento);
            // The collection was changed directly rather than through the binding source, so
            // ResetBindings makes the grid reread it. Passing false tells it the columns
            // themselves are unchanged.
            _BindingSourceDescuentos.ResetBindings(false);
        }

        private void cmbTipoDescuento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label echoes the displayed text of the chosen discount type.
            lbltipodescuento.Text = cboTipoDescuento.Text;
        }

        private void txtRegistroTributario_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter depends on the identification type selected right now. Changing the type
            // changes which keys are accepted from then on.
            int id = Convert.ToInt32(cboTipoIdentificacion.SelectedValue.ToString());
            switch (id)
            {
                case (int)Constantes.TIPO_IDENTIFICACION.CEDULA:
                case (int)Constantes.TIPO_IDENTIFICACION.RUC:
                case (int)Constantes.TIPO_IDENTIFICACION.IDENTIFICACION_EXTERIOR:
                    // For these three types only digits and Backspace get through, and Handled set
                    // to true drops every other character. For example, "A" is dropped under RUC,
                    // while any other type accepts it unfiltered.
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar.Equals((char)Keys.Back))
                        e.Handled = false;
                    else
                        e.Handled = true;
                    break;
            }
        }

        private void grdDescuentos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse one editing control for many cells. Removing the handler before
            // adding it keeps exactly one subscription of valid. Delegate equality is by target
            // and method, so the new delegate removes the old one.
            e.Control.KeyPress -= new KeyPressEventHandler(valid);
            e.Control.KeyPress += new KeyPressEventHandler(valid);
        }

        private void grdDescuentos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid's default error dialog. Setting Cancel keeps an
            // unparsable value from being committed to the bound row.
            e.Cancel = true;
        }

        private void txtRegistroTributario_Validated(object sender, EventArgs e)
        {
            // When the identification box is left empty after this field validates, it is filled
            // with "0".
            if (string.IsNullOrEmpty(txtIdentificacion.Text))
            {
                txtIdentificacion.Text = "0";
            }
        }

        private void btnBuscaCuentaCuentasxCobrar_Click(object sender, EventArgs e)
        {
            frmConsultaCuentasContable frmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Activo);

            frmConsultaCuentasContable.ShowDialog();

            if (frmConsultaCuentasContable.OkReturn)
            {
                CuentaContableCuentaCobrarId = Convert.ToInt32(frmConsultaCuentasContable.ValReturn);
                BuscarCuentaCuentasPorCobrar(CuentaContableCuentaCobrarId.ToString(), 0);
            }
        }

        private void btnBuscaCuentaIngresos_Click(object sender, EventArgs e)
        {
        }

        private void btnQuitarCuentaCuentasxCobrar_Click(object sender, EventArgs e)
        {
            // An id of 0 stands for no account. Both text boxes are cleared together so the
            // display matches the stored id.
            CuentaContableCuentaCobrarId = 0;
            txtCuentaCuentasxCobrar.Text = null;
            txtNombreCuentaCuentasxCobrar.Text = null;
        }

        private void btnQuitarCuentaIngresos_Click(object sender, EventArgs e)
        {
        }

        private void btnQuitarCuentaCuentasxPagar_Click(object sender, EventArgs e)
        {
            CuentaContableCuentaPagarId = 0;
            txtCuentaCuentasxPagar.Text = null;
            txtNombreCuentaCuentasxPagar.Text = null;
        }

        private void btnQuitarCuentaEgresos_Click(object sender, EventArgs e)
        {
        }

        private void btnAgregarUsuario_Click(object sender, EventArgs e)
        {
            AgregarUsuario();
        }

        private void btnBuscarIdentificacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the lookup is shown to the user and the form stays open with
                // its current data.
                BuscarPorIdentificacion(txtIdentificacion.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarFinca_Click(object sender, EventArgs e)
        {
            // The handler looks up the farm by the id selected in the combo and appends the first
            // record returned.
            _Fincas.Add(Fincas.Get().Consultar(Convert.ToInt32(cboFincas.SelectedValue.ToString()))[0]);
            _BindingSourcesFincas.ResetBindings(false);
        }

        private void btnAgregarCertificacion_Click(object sender, EventArgs e)
        {
            _Certificaciones.Add(Certificaciones.Get().Consultar(Convert.ToInt32(cboCertificaciones.SelectedValue.ToString()))[0]);
            _BindingSourcesCertificaciones.ResetBindings(false);
        }

        private void muEliminarFinca_Click(object sender, EventArgs e)
        {
            EliminarFinca();
        }

        private void muEliminarCertificacion_Click(object sender, EventArgs e)
        {
            EliminarCertificacion();
        }

        private void grdDetalleFincasProveedor_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative RowIndex is the column header row, which has no record to act on.
            if (e.RowIndex < 0) return;
            // Making the right-clicked row current before the menu opens means the row under the
            // pointer is the one selected, not whichever row was selected before.
            grdDetalleFincasProveedor.CurrentCell = grdDetalleFincasProveedor.Rows[e.RowIndex].Cells[1];
            grdDetalleFincasProveedor.Select();
        }

        private void grdDetalleCertificacionesProveedor_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdDetalleCertificacionesProveedor.CurrentCell = grdDetalleCertificacionesProveedor.Rows[e.RowIndex].Cells[1];
            grdDetalleCertificacionesProveedor.Select();
        }

        private void grdDetalleUsuariosPorEmpleados_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdDetalleUsuariosPorEmpleados.CurrentCell = grdDetalleUsuariosPorEmpleados.Rows[e.RowIndex].Cells[0];
            grdDetalleUsuariosPorEmpleados.Select();
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar starts from the current text, and the chosen date is written back
                // in the current culture's short date format.
                txtFechaNacimiento.Text = Calendario.Get().Show(txtFechaNacimiento.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnModificarPorcentajesRetencionIVA_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is keyed by the company's retention agent type and the supplier type
                // selected on this form.
                frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor = new frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor(Variables.Empresa.TipoAgenteRetencionId, Convert.ToInt32(cmbTipoProveedor.SelectedValue.ToString()));
                frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor.ShowDialog();
                if (frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor.OkReturn)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUnificar_Click(object sender, EventArgs e)
        {
            try
            {
                // The search matches on the current third party's identification with a LIKE
                // query, so related records can also match.
                List<Tercero> terceros = Terceros.Get().ConsultarIdentificacionLike(_Tercero.Identificacion);
                // Unifying needs at least two matches, and only the first two are handed to the
                // dialog. With three matches, records 0 and 1 are used and the third is left for a
                // later run.
                if (terceros.Count > 1)
                {
                    frmUnificarTercero frmUnificarTercero = new frmUnificarTercero(terceros[0].TerceroId, terceros[1].TerceroId);
                    frmUnificarTercero.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarDatoEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                // When delivery data already exists, the dialog opens without the third party id.
                // When the list is empty, TerceroId is passed in.
                if (_DatosEntregaTerceroCliente.Count > 0)
                {
                    frmEdicionDatoEntregaTerceroCliente frmEdicionDatoEntregaTerceroCliente = new frmEdicionDatoEntregaTerceroCliente();
                    frmEdicionDatoEntregaTerceroCliente.ShowDialog();
                    if (frmEdicionDatoEntregaTerceroCliente.OkReturn)
                    {
                        // ValReturn is cast to the delivery data type. A value of another type
                        // throws, and the catch below reports it.
                        AgregarDatosEntrega((DatosEntregaTerceroCliente)frmEdicionDatoEntregaTerceroCliente.ValReturn);
                    }
                }
                else
                {
                    frmEdicionDatoEntregaTerceroCliente frmEdicionDatoEntregaTerceroCliente = new frmEdicionDatoEntregaTerceroCliente(TerceroId);
                    frmEdicionDatoEntregaTerceroCliente.ShowDialog();
                    if (frmEdicionDatoEntregaTerceroCliente.OkReturn)
                    {
                        AgregarDatosEntrega((DatosEntregaTerceroCliente)frmEdicionDatoEntregaTerceroCliente.ValReturn);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBorrarDatoEntrega_Click(object sender, EventArgs e)
        {
            EliminarDatosEntrega();
        }

        private void btnVerVentas_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaComprobantesVentas frmConsultaComprobantesVentas = new frmConsultaComprobantesVentas(TerceroId, 6);
                frmConsultaComprobantesVentas.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerCompras_Click(object sender, EventArgs e)
        {
            try
            {
                // The form opens filtered by the current third party's id.
                frmConsultaComprobantesCompras frmConsultaComprobantesCompras = new frmConsultaComprobantesCompras(TerceroId, 1);
                frmConsultaComprobantesCompras.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so Dispose releases
                // it once the user is done.
                frmConsultaComprobantesCompras.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
