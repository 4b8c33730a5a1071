/*
 * Event handlers for a sales document edit form that keeps the sale in _Venta. Each handler copies
 * control values into _Venta, lets it recalculate, and refreshes the grid and total. The
 * scale-weight menu attaches a chosen weighing to the current detail line and locks the quantity
 * column. Verificar checks the header fields in a fixed order, stops at the first one that is
 * missing, and only then fills _Venta and opens a verification window. Most handlers catch
 * exceptions and show the message in a box instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using PesoBascula = Ixmezo.Entidades.PesoBascula;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Remoto : Ixmezo.Winforms.Formularios.Edicion
    {
        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Serie and Numero can be edited by hand only while inserting. In any other mode, toggling
        /// the box leaves both fields as they were.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_Venta.Modo == Modo.Insertar)
            {
                this.txtSerie.Enabled = chkNumeracionManual.Checked;
                this.txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // Changing the date reloads the detail and the total, since the lines depend on the
            // emission date. An invalid date text is reported in a message box.
            try
            {
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            // The percentage is read from txtPorcentajeDescuento whenever txtDescuentos changes.
            // Empty or partial text is ignored, as the percentage box's own handler ignores it.
            decimal porcentajeDescuento;
            if (!decimal.TryParse(txtPorcentajeDescuento.Text, out porcentajeDescuento))
                return;
            AsignarPorcentajeDescuento(porcentajeDescuento);
            MostrarTotal();
        }

        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            try
            {
                // The weighing picker opens in Editar mode, and ActivarBotonAceptar lets the user
                // confirm a choice. OkReturn and ValReturn bring the choice back, and ValReturn is
                // converted to an int id.
                Ixmezo.Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos ventana = new Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos(Modo.Editar);
                ventana.ActivarBotonAceptar();
                ventana.ShowDialog();

                if (ventana.OkReturn)
                {
                    // The warehouse and the price list are checked only after the dialog closes,
                    // so a missing selection drops the chosen weighing. An id of 0 means nothing
                    // was selected, because a SelectedIndex of -1 leaves the id unchanged.
                    int bodegaId = 0;
                    int listaVentaId = 0;
                    if (this.cboBodegas.SelectedIndex >= 0) { bodegaId = System.Convert.ToInt32(this.cboBodegas.SelectedValue); }
                    if (!(bodegaId > 0))
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }
                    if (this.cboListasVenta.SelectedIndex >= 0) { listaVentaId = System.Convert.ToInt32(this.cboListasVenta.SelectedValue); }
                    if (!(listaVentaId > 0))
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }

                    // The weighing is attached by the grid's current row index, which is taken to
                    // be the same position in _Venta.Detalle. The emission date is parsed from the
                    // text box, and a bad date or a null CurrentRow throws into the catch below.
                    PesoBascula pesoBascula = _Venta.AgregarPesoBascula(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, Convert.ToInt32(ventana.ValReturn));

                    // The returned weighing is checked afterwards. A net weight or quintales of
                    // zero or less ends the handler with an error before the quantity is locked.
                    if (pesoBascula.PesoNeto <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (pesoBascula.Quintales <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    //Bloquear Cantidad
                    CantidadBloqueada = true;
                    grcCantidad.ReadOnly = true;

                    // Passing false means only the values changed and not the schema, so the grid
                    // rereads the rows without rebuilding its columns.
                    _BindingSource.ResetBindings(false);

                    this.grdDetalle.Select();

                    // The customer is looked up from the weighing's TerceroId, so the header
                    // follows the weighing that was added.
                    this.BuscarTercero(pesoBascula.TerceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only lines marked Seleccionado open the extra-details editor; double clicks on other
            // lines, or with no current line, do nothing.
            if (grdDetalle.CurrentRow == null || grdDetalle.CurrentRow.IsNewRow)
                return;
            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
            {
                // The description is first set to the current product name, so the editor opens
                // with it. On OK, the edited description also replaces NombreProducto, so the grid
                // shows the new text.
                _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;

                frmEdicionDatosAdicionalesDetalleVenta ventana = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                ventana.ShowDialog();
                if (ventana.OkReturn)
                {
                    DatoAdicionalDetalleVenta dataAdicionalDetalleVenta = (DatoAdicionalDetalleVenta)ventana.ValReturn;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = dataAdicionalDetalleVenta;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = dataAdicionalDetalleVenta.Descripcion;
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
            // The customer editing logic lives in ModificarTercero; this click only triggers it.
            this.ModificarTercero();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            // Verificar shows its own errors, so this catch only matters for exceptions that
            // escape it.
            try
            {
                this.Verificar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The checks run in this order: a loaded document in Editar mode, payment method, price
        /// list, warehouse, date, customer, seller, concept. The first failure shows a message,
        /// focuses the control and returns before the verification window opens. Values already
        /// copied into _Venta by then stay there.
        /// </summary>
        private void Verificar()
        {
            try
            {
                List<PuntoEmision> puntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo();

                // The total is refreshed before any check, so the form shows current totals even
                // when validation stops early.
                Cancel = false;
                MostrarTotal();

                // In Editar mode, a VentaId of zero or less means no document has been loaded.
                if (_Venta.Modo == Modo.Editar && _Venta.VentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The combo value is copied only when an item is selected. Otherwise the
                // FormaPagoId already in _Venta is the one checked, so a value loaded earlier can
                // pass.
                if (cboFormasPago.SelectedIndex >= 0) { _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue); }
                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboFormasPago.Focus();
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0) { _Venta.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue); }
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboListasVenta.Focus();
                    return;
                }

                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                    // The FormaPago object is taken from _FormasPago at the combo's selected
                    // index. This relies on that list having the same order as the combo items.
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }

                if (String.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboFormasPago.Focus();
                    return;
                }
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The emission point is also taken by index, this time from _PuntosEmision.
                    // With no selection, _Venta keeps its previous emission point and nothing is
                    // reported.
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }
                if (this.cboBodegas.SelectedIndex >= 0) { _Venta.BodegaId = System.Convert.ToInt32(this.cboBodegas.SelectedValue); }
                if (!(_Venta.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboBodegas.Focus();
                    return;
                }
                // Only empty text is rejected here. A text that cannot be read as a date fails
                // later at the conversion and is reported by the catch.
                if (String.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaEmision.Focus();
                    return;
                }
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreCliente.Focus();
                    return;
                }

                // The seller is looked up again from the code box before the check, so VendedorId
                // matches what is typed now.
                this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, false);
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreVendedor.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtConcepto.Focus();
                    return;
                }

                // Header fields are copied only after every check passes. Converting txtNumero
                // throws on empty or non-numeric text; the catch then reports it, and the
                // verification window does not open.
                _Venta.TipoVentaId = 0;
                _Venta.FechaEmision = System.Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = System.Convert.ToInt32(this.txtNumero.Text);
                _Venta.Concepto = this.txtConcepto.Text;
                _Venta.Referencia = this.txtReferencia.Text;
                _Venta.Notas = this.txtNotas.Text;
                // The total is computed first, then the balance. Balance calculation is switched
                // on only around CalcularSaldo and switched off right after.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = this.chkNumeracionManual.Checked;

                // The window receives _Venta itself. Nothing is read back from it after it closes.
                Ixmezo.Winforms.frmVerifcarDocumento ventana = new Winforms.frmVerifcarDocumento(_Venta);
                ventana.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When disposing, the designer's components container is released before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
