/*
 * Event handlers for a sales entry form: they keep the shared sale object _Venta in step with the
 * controls and refresh totals or detail lines after each change. Typed values are applied in the
 * same way each time. Discount percentage, miscellaneous charges and ICE are converted to decimal,
 * pushed into _Venta, and then MostrarTotal redraws the totals. Changing the price list, the
 * emission point or the emission date reloads related data through ConsultarDetalle,
 * ConsultarNumeracion and ConfigurarBodega. A scale-weight menu adds a weighed line and sets
 * CantidadBloqueada, which the grid's selection handler then reads. Most handlers catch every
 * exception and show its message in an error box titled with the application name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using WinFormsUI.Docking;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Mensajes;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using PesoBascula = Ixmezo.Entidades.PesoBascula;


namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaMultimedia : Ixmezo.Winforms.Formularios.Edicion
    {                
        #region Eventos

        // Cerrar PanelProducto
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            // Hides the product lookup panel when focus leaves it and sends focus back to the
            // detail grid, so keyboard entry continues on the sale lines.
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // For a vertical scroll, NewValue is the new first visible row; it is kept in form
            // state as the grid's latest scroll position.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // Header colours change while the grid has focus and are reset in
                // grdDetalle_Leave, so the user can see which area is active.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Restores the header colours used while the grid does not have focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // Works together with grdDetalle_MouseUp, which clears the flag; it is only true
            // between these two mouse events.
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            // Same behaviour as pnlProductos_Leave, for when focus leaves the inner product grid
            // instead of the panel.
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier bits, so only a plain Enter matches; Shift+Enter or
            // Ctrl+Enter does not start the name search.
            if (e.KeyData.Equals(Keys.Return)) BuscarVendedor(txtNombreVendedor.Text, (int)TipoBusqueda.NOMBRE, true);
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the name search, but matches the typed text against the seller code.
            if (e.KeyData.Equals(Keys.Return)) BuscarVendedor(txtCodigoVendedor.Text, (int)TipoBusqueda.CODIGO, true);
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The window caption follows the text of the selected document type.
            this.Text = CboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the seller lookup modally; its result is used only when the dialog reports
                // OkReturn, and ValReturn is turned into text for an ID search.
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.VENDEDOR);
                frm.ShowDialog();
                if (frm.OkReturn)
                    BuscarVendedor(frm.ValReturn.ToString(), (int)TipoBusqueda.ID, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Product information is refreshed on every selection change, even when the lock
                // checks below are skipped.
                MostrarInformacionProducto();
                // CurrentRow.Index is used directly as an index into _Venta.Detalle, so grid rows
                // must match the detail list one to one and in order.
                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // A null or empty GestionarSeries leaves the quantity column as it is; for
                    // example, moving to such a row keeps the previous row's read-only state.
                    if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    { 
                        // After a scale weight is added, CantidadBloqueada is true and this toggle
                        // is skipped. The column then stays read-only whatever the row.
                        if (!CantidadBloqueada)
                        {
                            // "S" makes quantity read-only, and any other non-empty value makes it
                            // editable. For example, a row with "N" unlocks the column again.
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                grcCantidad.ReadOnly = true;
                            else
                                grcCantidad.ReadOnly = false;
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            // Having a DataError handler stops the grid's default error dialog, and the
            // exception's own message is shown instead.
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer form is built in add mode and shown only when it reports Valid. Its
                // returned id then loads the new customer into this sale.
                frmEdicionTercero frm = new frmEdicionTercero(Modo.AGREGAR, 0, TipoTercero.CLIENTE);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), (int)TipoBusqueda.ID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into a Tab keystroke, so focus moves to the next control in tab
                // order.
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
                // Enter searches for the customer by the text of txtIdentificacion, using the RUC
                // search type.
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtIdentificacion.Text, (int)TipoBusqueda.RUC);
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
                // SelectedIndex is -1 when nothing is selected, and then the sale is left
                // unchanged.
                if (cboListasVenta.SelectedIndex >= 0)
                {                    
                    // The list id is stored on the sale before ConsultarDetalle runs, so the
                    // reload uses the new list. The price column header also shows the list's
                    // name.
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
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
                // Tag holds a bool that gates this handler; while it is false, selection changes
                // are ignored.
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    // The warehouse comes from _PuntosEmision at the combo's selected index, so
                    // the list must be in the same order as the combo items. BodegaId must be set
                    // before ConfigurarBodega runs.
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    ConfigurarBodega();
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
                pnlproductos.Visible = false; 
                // The product is taken from _Productos at the grid row index, so both must be in
                // the same order. The panel is hidden before the product is assigned to the
                // current line.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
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
                // This runs on every keystroke. Text that is not a decimal in the current culture,
                // such as an empty box mid-edit, throws FormatException, which the catch shows as
                // a message.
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
                // Works like the discount box: each valid change is stored on the sale and the
                // totals are redrawn.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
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
                // Enter sends focus to the detail grid area instead of the next control.
                if (e.KeyData.Equals(Keys.Return))
                    SettingFocus((int)TelaVenta.GRID);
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
                // Enter searches for the customer by the typed code.
                if (e.KeyData.Equals(Keys.Return)) BuscarTercero(txtCodigoTercero.Text, (int)TipoBusqueda.CODIGO);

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
                // The ICE amount is stored on the sale and the totals are recalculated, in the
                // same way as the miscellaneous charges.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
        }

        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Activated also fires when a modal dialog opened from this form closes, so focus
            // returns to the voucher area each time.
            SettingFocus((int)TelaVenta.COMPROBANTE);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {

        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // The series and number boxes follow the checkbox only when adding a sale; in any
            // other mode the checkbox changes nothing.
            if (_Venta.Modo == Modo.AGREGAR)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                // The date is applied first, then the detail lines are reloaded for that date, and
                // only then are totals recomputed. Incomplete masked text fails in
                // Convert.ToDateTime and is shown as an error.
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
            // This reads the percentage box, not the discounts box, so a change here applies the
            // percentage again. Text that is not a number shows an error box.
            try
            {
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                MostrarTotal();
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
                // The weight picker is opened in MODIFICAR mode, and ValReturn is later converted
                // to the weight record id.
                frmConsultaPesoBascula_MultiplesPesosNetos frm = new frmConsultaPesoBascula_MultiplesPesosNetos(Modo.MODIFICAR);
                frm.ActivarBotonAceptar();
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    // Both ids start at zero, so a missing selection fails the checks that follow.
                    int BodegaId = 0, ListaVentaId = 0;

                    // The warehouse is read from the selected emission point, not from
                    // _Venta.BodegaId.
                    if (cboPuntosEmision.SelectedIndex >= 0) BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    if (BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }
                    
                    if (cboListasVenta.SelectedIndex >= 0) ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    if (ListaVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }
                    
                    // The weight is applied to the current grid row's detail index, using the
                    // emission date, the warehouse, the price list and the chosen weight id.
                    PesoBascula RegistroPesoBascula = _Venta.AgregarPesoBascula(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId, Convert.ToInt32(frm.ValReturn));
                    // Net weight is checked first, then quintals. The first value that is not
                    // positive shows its message and returns before the lock and the rebind.
                    if (RegistroPesoBascula.PesoNeto <= 0)
                    {                        
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (RegistroPesoBascula.Quintales <= 0)
                    { 
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Quantity is locked once a complete weight is added. The quantity column then
                    // stays read-only for the rest of the session, since only the selection
                    // handler reads this flag.
                    CantidadBloqueada = true;
                    grcCantidad.ReadOnly = true;

                    // The grid is rebound only when net weight and quintals are both positive;
                    // an incomplete weight adds no line.
                    _BindingSource.ResetBindings(false);
                    // After rebinding, the grid is reselected and the customer is loaded from the
                    // weight record's TerceroId.
                    grdDetalle.Select();
                    BuscarTercero(RegistroPesoBascula.TerceroId.ToString(), (int)TipoBusqueda.ID);                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid's blank new row has Index equal to Detail.Count; for example, with 3 lines
            // its index is 3, so the handler returns.
            if (this.grdDetalle.CurrentRow == null || this.grdDetalle.CurrentRow.Index >= _Venta.Detalle.Count) return;
            // Only lines flagged Seleccionado open the additional-data dialog.
            if (_Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
            {
                // The description is pre-filled with the current product name. If the dialog is
                // cancelled, this pre-filled value stays on the line's additional data.
                _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
                frmEdicionDatosAdicionalesDetalleVenta frm = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    DatoAdicionalDetalleVenta DatoAdicional = (DatoAdicionalDetalleVenta)frm.ValReturn;
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = DatoAdicional;
                    // On OK, the edited description replaces the name shown for the line.
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto = DatoAdicional.Descripcion;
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
            // Customer editing is handed off entirely to ModificarTercero.
            ModificarTercero();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads a fixed local video path into the embedded media player and starts
                // playback. Any exception is ignored with no message, unlike the other handlers.
                axWindowsMediaPlayer1.URL = @"C:\Temp\video.mp4";
                axWindowsMediaPlayer1.Ctlcontrols.play();
            }
            catch 
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true, and the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
