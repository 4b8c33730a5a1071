using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Controles;
using System;
using System.Windows.Forms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Form para el ingreso o modificación de proformas.
    /// </summary>
    public partial class frmEdicionProforma : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Eventos Form.
        /// <summary>
        /// Evento click para el boton buscar vendedor.
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Objeto que contiene los datos del evento.</param>
        private void btnBuscarVendedor_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (Ixmezo.Negocio.Winforms.frmConsultaTercero Consulta = new Negocio.Winforms.frmConsultaTercero(0, (string)null, Clases.TipoTercero.Vendedor))
                {
                    Consulta.ShowDialog();

                    // The salesperson is loaded only when the search dialog was confirmed. ValReturn
                    // is passed on as text.
                    if (Consulta.OkReturn)
                    {
                        BuscarVendedor((Consulta.ValReturn.ToString()), 0, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento que caputura el cambio de seleccion de datagridview grdDetalle
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Objeto que contiene los datos del evento.</param>
        private void grdDetalle_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();

                // Detalle is indexed by the grid's current row, so the grid rows must stay in the
                // same order as the Detalle list. The count check keeps an empty list from being
                // indexed.
                if (_Proforma.Detalle.Count > 0) 
                {
                    if (!string.IsNullOrEmpty(_Proforma.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento error del datagridview grdDetalle
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Objeto que contiene los datos del evento.</param>
        private void grdDetalle_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog. Cancel is set so the
            // failing cell operation does not go through, and the message is then shown in the
            // application's own box.
            e.Cancel = true;
            System.Windows.Forms.MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        /// <summary>
        /// Evento click en el botón agregar tercero.
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void mnuAgregarTercero_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (Ixmezo.Winforms.Sistema.frmEdicionTercero ed = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregando, 0, Ixmezo.Clases.TipoTercero.Cliente))
                {
                    // The edit dialog is shown only when the form reports itself as Valid.
                    if (ed.Valid)
                    {
                        ed.ShowDialog();
                        // The customer is looked up only when the dialog was confirmed.
                        if (ed.OkReturn)
                        {
                            BuscarTercero(ed.ValReturn.ToString(), 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento keydown en el textbox txtNumeroGuiaRemision
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtNumeroGuiaRemision_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter is turned into a Tab keystroke, so focus moves to the next control in
                    // tab order.
                    System.Windows.Forms.SendKeys.Send("{tab}");
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento keydown en el textbox txtRegistroTributario
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtRegistroTributario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento que controla el cambio de la seleccion en cmbListasVenta.
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Informacion del evento.</param>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                // A negative index means nothing is selected. In that case the handler returns and
                // the current list and detail stay as they are.
                if (cboListasVenta.SelectedIndex < 0)
                {
                    return;
                }
                // The list id is stored before ConsultarDetalle runs, so the detail is queried
                // again with the newly chosen list already set.
                _Proforma.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                // The price column header shows the name of the chosen list.
                grcPrecio.HeaderText = cboListasVenta.Text;
                ConsultarDetalle();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //-------------------------------MOVIMIENTOS-----------------------------------

        /// <summary>
        /// Evento que controla el cambio de la seleccion del combo cboPuntosEmision.
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Informacion del evento.</param>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The combo's Tag works as a switch, and nothing below runs while it holds false.
                // Tag must hold a bool, because the cast throws on null or any other type and that
                // is reported through the message box below.
                if((bool)cboPuntosEmision.Tag)
                {
                    // _PuntosEmision is indexed by the combo's SelectedIndex, which assumes the
                    // combo items are in the same order as that list.
                    _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    // SelectedValue is turned into text and then into an int. A value that is not
                    // numeric throws here, and that is caught below.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //-------------------------------DETALLE-----------------------------------

        /// <summary>
        /// Evento que controla el doble click en el datagridview grdProducto
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">Objeto que contiene los datos del evento.</param>
        private void grdProductos_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // The product panel is hidden before the product is assigned, and focus then
                // returns to the detail grid.
                pnlproductos.Visible = false;
                // The grdProductos current row index is used against _Productos, so both must list
                // the products in the same order.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //----------------------------DESCUENTO-------------------------------
        /// <summary>
        /// Evento textchanged en el textbox txtPorcentajeDescuento
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged fires on every keystroke. Empty or partial text such as "-" makes
                // Convert.ToDecimal throw a FormatException, so the message box appears and the
                // percentage keeps its previous value until the text parses again.
                AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                // The total is refreshed only after the percentage has been applied, so it
                // reflects the new discount.
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //----------------------------TOTALES-------------------------------
        /// <summary>
        /// Evento textchanged en el textbox txtMiscelaneos
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same per-keystroke rule as the discount. Text that cannot be
                // parsed leaves the previous miscellaneous amount in place and shows the error.
                _Proforma.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento keydown en el combo cmbListasVenta
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void cmbListasVenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento keydown en el textbox txtCodigoTercero
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtCodigoTercero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtCodigoTercero.Text, 1);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //----------------------------TOTALES-------------------------------
        /// <summary>
        /// Evento textchanged en el textbox txtICE
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same per-keystroke rule as the discount, here for the ICE
                // amount.
                _Proforma.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento Validated en el cuadro de texto txtFechaEmision.
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // The date is assigned before the detail and totals are refreshed, so both see the new
            // emission date. Text that Convert.ToDateTime cannot parse is reported through the
            // message box below.
            try
            {
                _Proforma.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento Click enla opción del menú convertirNotaVenta
        /// </summary>
        /// <param name="sender">Control que dispara el evento.</param>
        /// <param name="e">información del evento.</param>
        private void mnuConvertirNotaVenta_Click(object sender, EventArgs e)
        {
            // The flag is set before Guardar is called, which resets it however the save ends.
            GuardarNotaVenta = true;
            Guardar();
        }
        #endregion

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The base class still
            // runs in both cases.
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
