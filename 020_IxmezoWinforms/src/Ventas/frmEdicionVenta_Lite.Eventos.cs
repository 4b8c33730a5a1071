/*
 * Event handlers for a sale-editing form: they push combo-box and text-box edits into the shared
 * _Venta object, then refresh the shown totals through MostrarTotal. A change of price list or
 * issue date reloads the detail lines. A scale weight ticket can be added to the current detail
 * line, and selected detail lines can have extra data edited. Verificar checks the header
 * selections in a fixed order, copies the header fields into _Venta, computes its total and
 * balance, and opens a verification form. _FormasPago, _PuntosEmision and _Productos are read by
 * the position of the matching combo or grid row, so each must stay in the same order as its
 * control. Most handlers catch exceptions and show the message in an error box titled with the
 * application title.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Lite : Edicion
    {
        #region Eventos
        #region Listas Venta
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A negative index means nothing is selected, and the current list id is kept.
                // SelectionChangeCommitted fires only on user changes, not when code sets the
                // selection.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    // The price column header shows the chosen list's name, and ConsultarDetalle
                    // then reloads the lines for the new list.
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Modifica el codigo de numeracion
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Tag works as an on/off flag for this handler and must hold a bool; a null or
                // non-bool Tag makes the cast throw, and the catch below reports it.
                if ((bool)cboPuntosEmision.Tag)
                {
                    // Consultar códigos de numeración
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    // The warehouse is taken from cboBodegas and configured only for a new sale;
                    // existing documents keep their stored warehouse.
                    if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                    {
                        _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                        ConfigurarBodega();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Listas Venta
        #region Productos

        #region Importar Productos
        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The product picker panel is hidden before the product is assigned, and focus
                // then returns to the detail grid.
                pnlproductos.Visible = false;
                // The grid row index is used directly as the position in _Productos, so the grid
                // must show that list in the same order.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Productos
        #endregion Productos
        #region totalizacion

        #region Descuentos

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or partial text, such as while the field is being cleared, is ignored
                // until it holds a valid number.
                decimal porcentajeDescuento;
                if (!decimal.TryParse(txtPorcentajeDescuento.Text, out porcentajeDescuento))
                {
                    return;
                }
                AsignarPorcentajeDescuento(porcentajeDescuento);
                // The parameter comparison ignores case, so "s" also turns on per-product
                // discounts; the grid bindings are then reset so the recalculated line discounts
                // show.
                if ((Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper()).Equals("S"))
                {
                    _BindingSource.ResetBindings(false);
                }
                // The total is refreshed whether or not per-product discounts apply.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Miscelaneos
        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal throws on empty or partial text, so clearing this box shows an
                // error message, and the previous miscellaneous amount stays in _Venta until the
                // text parses.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Miscelaneos
        #endregion totalizacion

        #region ConsultaCliente

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData must equal Return exactly, so Enter with a modifier key such as Shift
                // does not move focus.
                if (e.KeyData.Equals(Keys.Return))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion ConsultaCliente
        #region Existencias
        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // The code typed in the box is searched with a second argument of 1; the
                    // weight-ticket handler below calls BuscarTercero with 0 instead.
                    BuscarTercero(txtCodigoTercero.Text, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Existencias
        #region ICE

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // As with the miscellaneous box, text that does not convert raises an error
                // message, and the previous ICE value is kept.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion ICE
        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {

        }

        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, including on return from the
            // dialogs it opens, so focus is reset to position 1 every time.
            SettingFocus(1);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
            
        }
        #region Numeracion Manual
        /// <summary>
        /// Activa la numeracion manual
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Outside Nuevo mode the checkbox leaves the series and number boxes in their current
            // enabled state.
            if (_Venta.Modo == Modo.Nuevo)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }
        #endregion FechaEmisionValidated
        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // The date is parsed from the mask text, and a date that cannot be parsed is
            // reported in a message box. The detail is reloaded because prices may depend on
            // the date.
            try
            {
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                // The total is recalculated after the detail reload so it reflects any repriced
                // lines.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            // Reads txtPorcentajeDescuento rather than the sender; empty or partial text is ignored,
            // as the percentage box's own handler ignores it.
            decimal porcentajeDescuento;
            if (!decimal.TryParse(txtPorcentajeDescuento.Text, out porcentajeDescuento))
            {
                return;
            }
            // Unlike the percentage box's own handler, this one has no try/catch and does not
            // reset the grid bindings, so an exception from AsignarPorcentajeDescuento is not
            // caught here.
            AsignarPorcentajeDescuento(porcentajeDescuento);
            MostrarTotal();
        }

        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            try
            {
                // The scale-weight query form opens in Consulta mode with its accept button
                // enabled; OkReturn and ValReturn are read only after the modal dialog closes.
                frmConsultaPesoBascula_MultiplesPesosNetos Frm = new frmConsultaPesoBascula_MultiplesPesosNetos(Modo.Consulta);
                Frm.ActivarBotonAceptar();
                Frm.ShowDialog();
                if (Frm.OkReturn)
                {
                    int BodegaId = 0;
                    int PreciosVentasId = 0;
                    // The warehouse and price list are read straight from their combos; either one
                    // missing stops the handler before the ticket is added.
                    if (cboBodegas.SelectedIndex >= 0)
                    {
                        BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    }
                    if (BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }
                    if (cboListasVenta.SelectedIndex >= 0)
                    {
                        PreciosVentasId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    }
                    if (PreciosVentasId <= 0)
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }

                    // The ticket is inserted at the current detail row, so grdDetalle must have a
                    // CurrentRow. Quantity is locked only once the weight checks below pass.
                    PesoBascula _PesoBascula = _Venta.AgregarPesoBascula(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, PreciosVentasId, Convert.ToInt32(Frm.ValReturn));
                    // An incomplete ticket leaves the line as it was: AgregarPesoBascula adds
                    // nothing for it.
                    if (_PesoBascula.PesoNeto <= 0) 
                    {
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.Quintales <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // CantidadBloqueada and the read-only quantity column keep the ticket's weight
                    // from being edited by hand, and ResetBindings makes the grid show the
                    // inserted values.
                    CantidadBloqueada = true;
                    grcCantidad.ReadOnly = true;
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                    // The ticket's TerceroId becomes the customer code to search, with a second
                    // argument of 0 rather than the 1 used by manual entry.
                    BuscarTercero(_PesoBascula.TerceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The guard skips double-clicks with no current row and on the grid's blank new-row
            // line, which has no matching entry in _Venta.Detalle.
            if (grdDetalle.CurrentRow == null || grdDetalle.CurrentRow.IsNewRow)
            {
                return;
            }
            // Only lines marked Seleccionado open the extra-data editor; other lines ignore the
            // double-click.
            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
            {
                // The description is seeded with the product name on the line's own data object
                // before the dialog opens, so it stays set even if the dialog is cancelled.
                _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta DatosAdicionalesDetalleVenta = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                DatosAdicionalesDetalleVenta.ShowDialog();

                // On accept, the returned object replaces the line's extra data, and its
                // description also becomes the line's product name.
                if (DatosAdicionalesDetalleVenta.OkReturn)
                {
                    DatoAdicionalDetalleVenta dtd = (DatoAdicionalDetalleVenta)DatosAdicionalesDetalleVenta.ValReturn;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = dtd;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = dtd.Descripcion;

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
            // ModificarTercero is called without a try/catch in this handler.
            ModificarTercero();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                Verificar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void Verificar()
        {

            try
            {
                // The emission-point numbering query runs first, and Cancel is cleared before any
                // check.
                Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();
                Cancel = false;
                MostrarTotal();
                // In Consulta mode a document must already be loaded (VentaId above zero); a new
                // sale skips this check.
                if (_Venta.Modo == Modo.Consulta && _Venta.VentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #region Verificar

                ///Seleccionar forma de pago
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    // Each selection is read from its combo, then the stored id is checked, so an
                    // id already in _Venta passes even if the combo shows no selection.
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                }
                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }
                ///Seleccionar lista de venta
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                #region Forma_Pago

                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    // The payment method is both applied through AsignarFormaPago and stored in
                    // FormaPago, taken from _FormasPago at the combo's position.
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (String.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                #endregion Forma_Pago

                #endregion Verificar

                #region Verificaciones

                //Verificar punto de emision
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The emission point is copied only when one is selected; no message is shown
                    // if none is.
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }



                //Verificar Bodega
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }

                // Checks stop at the first failure, which shows a message and moves focus to the
                // control at fault; later checks are not run.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                ///Verifica una fecha valida
                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                ///Verificar un Cliente
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                // Verificar vendedor
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                #endregion Verificaciones

                // The header fields are copied into _Venta only after every check passes;
                // Convert.ToInt32 on an empty or non-numeric number box throws, and the catch
                // below reports it.
                _Venta.TipoVentaId = 0;
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;
                //Determinar el valor total del documento
                _Venta.CalcularTotal();
                //Calcular Saldo con los abonos
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = chkNumeracionManual.Checked;

                // The verification form receives the whole populated sale, and nothing from the
                // dialog is read after it closes.
                frmVerifcarDocumento Frm = new frmVerifcarDocumento(_Venta);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Eventos

        #region Soporte técnico de Diseñador
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call (disposing true)
            // and only if the container was created; base.Dispose always runs last.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Soporte técnico de Diseñador
    }
}
