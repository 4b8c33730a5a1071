/*
 * Event handlers for a sales document edit form, plus a validation routine that opens a
 * verification dialog. Each handler reads a control, writes the value into the shared _Venta
 * object and, for amounts, calls MostrarTotal so the totals shown match. Most handlers catch any
 * exception and show its message in an error box with the application title, so bad input is
 * reported but the form stays open. Grid handlers use the current row index to reach matching
 * lists (_Productos, _Venta.Detalle), so those lists must stay in the same order as the grid rows.
 * Verificar runs checks in a fixed order, copies the header controls into _Venta, recalculates
 * totals and balance, and then shows the verification dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.ImprimirDocumento;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Edicion
    {
        #region Eventos

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The handler only acts when the combo's Tag holds true; unboxing a null Tag
                // throws and ends up in the catch.
                if ((bool)cboPuntosEmision.Tag)
                {
                    // The selected value is converted through its string form, so the combo's
                    // values must be numeric; the numbering for that point is then loaded.
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));

                    // Only in insert mode is the warehouse read again from cboBodegas and
                    // configured; in modify mode the stored BodegaId is kept.
                    if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Insertar))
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

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                // The grid row index is used directly as the index into _Productos, so the panel's
                // rows must be in list order. The panel is hidden first and focus returns to the
                // detail grid.
                this.AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                this.grdDetalle.Focus();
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
                // This runs on every keystroke, so an empty box or partial text such as "-" makes
                // Convert.ToDecimal throw and shows the error; clearing "10" to "" gives one
                // message.
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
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
                // Same pattern as the discount box: each edit sets the amount on _Venta and
                // redraws the total, and text that is not a number shows an error.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(this.txtMiscelaneos.Text));
                this.MostrarTotal();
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
                // KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter does
                // nothing.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    this.SettingFocus(Foco.ControlDetalle);
                }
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
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // The customer is looked up from the typed code only when Enter is pressed,
                    // not on every keystroke.
                    this.BuscarTercero(txtCodigoTercero.Text, Decision.No);
                }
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
                _Venta.AsignarICE(Convert.ToDecimal(this.txtICE.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
            
        }

        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, including after a child dialog
            // closes, so focus goes back to the initial control every time.
            this.SettingFocus(Foco.ControlInicial);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // In modify mode the checkbox leaves the series and number boxes as they are; in
            // insert mode both boxes follow the checkbox.
            if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Insertar))
            {
                this.txtSerie.Enabled = this.chkNumeracionManual.Checked;
                this.txtNumero.Enabled = this.chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Changing the date reloads the detail and then the totals, so lines get values that match
        /// the new date. A bad date is reported by the catch.
        /// </summary>
        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                _Venta.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this.ConsultarDetalle();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler reads the percentage box, not the discounts box; text that is not a number
        /// shows an error message.
        /// </summary>
        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            try
            {
                // The weighbridge dialog is opened in Modificar mode with its accept button
                // enabled; its returned value is later converted to int and passed on.
                frmConsultaPesoBascula_MultiplesPesosNetos Formulario = new frmConsultaPesoBascula_MultiplesPesosNetos(Negocio.Sistema.Modo.Modificar);
                Formulario.ActivarBotonAceptar();

                Formulario.ShowDialog();
                // Cancelling the dialog does nothing. The warehouse and price list checks run only
                // after it closes, so a missing selection discards the chosen weight.
                if (Formulario.OkReturn)
                {
                    int bodegaId = 0;
                    int listaVentaId = 0;

                    if (cboBodegas.SelectedIndex >= 0)
                    {
                        bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    }

                    if (bodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }

                    if (cboListasVenta.SelectedIndex >= 0)
                    {
                        listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    }

                    if (listaVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }

                    // The weight is applied to the current detail row; if the grid has no current
                    // row, the property access throws and the catch reports it. The date is parsed
                    // from the text box here, so an invalid date also ends in the catch.
                    PesoBascula pesoBascula = _Venta.AgregarPesoBascula(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, Convert.ToInt32(Formulario.ValReturn));

                    // A net weight or quintal count of zero or less means the weighing is
                    // incomplete: no line was added, the quantity stays open, the grid is not
                    // refreshed and the customer is not looked up.
                    if (pesoBascula.PesoNeto <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (pesoBascula.Quintales <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Quantity is locked once the weight is added, because the quantity now comes
                    // from the weighbridge.
                    this.CantidadBloqueada = true;
                    this.grcCantidad.ReadOnly = true;

                    // ResetBindings(false) re-reads the values without changing the schema, so the
                    // grid shows the line changes made by AgregarPesoBascula.
                    this._BindingSource.ResetBindings(false);

                    this.grdDetalle.Select();
                    // The customer is taken from the weighing itself and looked up by its id as
                    // text.
                    this.BuscarTercero(pesoBascula.TerceroId.ToString(), Decision.NoRespondido);//No se simula el intro
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only lines marked as selected open the additional data editor; double-clicking any
            // other line does nothing.
            if(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
            {
                // The description is preset to the product name before the dialog opens, and this
                // assignment stays even if the dialog is cancelled.
                _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta frmEdicionDatosAdicionalesDetalleVenta = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                frmEdicionDatosAdicionalesDetalleVenta.ShowDialog();
                if (frmEdicionDatosAdicionalesDetalleVenta.OkReturn)
                {
                    DatoAdicionalDetalleVenta datoAdicionalVentaDetalle = (DatoAdicionalDetalleVenta)frmEdicionDatosAdicionalesDetalleVenta.ValReturn;
                    // On OK, the returned object replaces the line's data and its description
                    // becomes the line's product name, so the grid then shows the edited text.
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datoAdicionalVentaDetalle;
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto = datoAdicionalVentaDetalle.Descripcion;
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
            this.ModificarTercero();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            // The cost centre combo is usable only while the checkbox is checked; Verificar reads
            // the combo only in that case.
            this.cboCentrosCostos.Enabled = this.chkCentroCosto.Checked;
        }

        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Verificar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Each failed check shows a message, focuses the control concerned and returns, so the
        /// verification dialog opens only after every check passes. The order is: document in
        /// modify mode, payment form, price list, warehouse, date, customer, seller, concept and
        /// cost centre.
        /// </summary>
        private void Verificar()
        {
            try
            {
                List<PuntoEmision> puntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo();

                Cancel = false;

                // Totals are refreshed first, so the figures on screen match the data being
                // checked.
                this.MostrarTotal();

                if (_Venta.Modo == Negocio.Sistema.Modo.Modificar && _Venta.VentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The combo value is copied only when an item is selected; with none selected, the
                // FormaPagoId already on _Venta is what gets checked.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                }

                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                    // _FormasPago is indexed by the combo's SelectedIndex, so the list must hold
                    // the combo items in the same order.
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (String.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // The emission point has no check of its own; with nothing selected, _Venta keeps
                // its previous point.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[this.cboPuntosEmision.SelectedIndex];
                }

                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue);
                }
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                // Only emptiness is checked here; a date that cannot be parsed throws later, when
                // FechaEmision is assigned, and is reported by the catch.
                if (String.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaEmision.Focus();
                    return;
                }

                // The customer id is taken from _Venta, not read from a control, so it must
                // already have been set by a lookup.
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreCliente.Focus();
                    return;
                }

                // The seller is looked up again from the code box, so the check uses the code
                // currently typed even if Enter was never pressed.
                this.BuscarVendedor(this.txtCodigoVendedor.Text, Decision.No, false);
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreVendedor.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtConcepto.Focus();
                    return;
                }

                // The parameter is compared case-insensitively, so "s" also enables cost centres.
                // When the checkbox is unchecked, the cost centre fields on _Venta are left
                // unchanged.
                if (Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (this.chkCentroCosto.Checked)
                    {
                        // A null SelectedValue throws here and is reported by the catch; a value
                        // of zero or less is rejected with a message.
                        if (Convert.ToInt32(this.cboCentrosCostos.SelectedValue.ToString()) <= 0)
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.cboCentrosCostos.Focus();
                            return;
                        }
                        _Venta.AsignarRequiereCentroCosto(this.chkCentroCosto.Checked);
                        _Venta.AsignarCentroCosto(Convert.ToInt32(this.cboCentrosCostos.SelectedValue));
                    }
                }
                //llenar el tipo de venta de forma manual, ya que no hay ningun control para eso.
                _Venta.TipoVentaId = 0;

                _Venta.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Venta.Serie = this.txtSerie.Text;
                // The number box must hold an integer; empty or non-numeric text throws and is
                // reported by the catch.
                _Venta.Numero = Convert.ToInt32(this.txtNumero.Text);
                _Venta.Concepto = this.txtConcepto.Text;
                _Venta.Referencia = this.txtReferencia.Text;
                _Venta.Notas = this.txtNotas.Text;

                // The balance is calculated after the total, with balance calculation switched on
                // only for that call and switched off again right after.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = this.chkNumeracionManual.Checked;

                // The dialog receives the same _Venta instance that was just filled, not a copy
                // made here.
                frmVerifcarDocumento frmVerifcarFactura = new frmVerifcarDocumento(_Venta);
                frmVerifcarFactura.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
