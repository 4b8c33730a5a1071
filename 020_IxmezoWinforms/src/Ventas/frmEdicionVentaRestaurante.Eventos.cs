/*
 * Event handlers for a restaurant sale editing form, each turning a user action into a call on the
 * sale object _Venta or on shared form helpers such as BuscarVendedor, BuscarTercero,
 * ConsultarDetalle, MostrarTotal and SettingFocus. Most handlers catch any exception and show its
 * message in a message box titled with the application title, so a failed step leaves the form
 * open. Rows of the detail grid are read by the current row's index into _Venta.Detalle, and rows
 * of the product grid by index into _Productos, so each grid's row order must match its list. The
 * CantidadBloqueada flag links the scale-weight menu, which sets it, and the selection handler,
 * which then stops changing whether the quantity column is read-only.
 */
namespace Ixmezo.Winforms.Ventas
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Negocio;
    using Ixmezo.Winforms;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Negocio.Ventas;
    using Ixmezo.Negocio.Winforms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixmezo.Winforms.Sistema;


    public partial class frmEdicionVentaRestaurante : Edicion
    {
        /// <summary>
        /// When focus leaves the detail grid, its column headers get a blue background and light
        /// grey text.
        /// </summary>
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(0xc0, 0xc0, 0xc0);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// IsDoubleClick is set to true here and back to false on mouse up; both handlers only
        /// write the field.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = false;
        }

        /// <summary>
        /// Leaving the product list hides its panel and puts focus back on the detail grid, so the
        /// list behaves as a popup over the grid.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            this.pnlproductos.Visible = false;
            this.grdDetalle.Focus();
        }

        /// <summary>
        /// Pressing Enter searches for the seller by the typed name, using search mode 2.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // nombres
            if (e.KeyData.Equals(Keys.Return))
                BuscarVendedor(txtNombreVendedor.Text, 2, true);
                

        }

        /// <summary>
        /// Pressing Enter searches for the seller by the typed code, using search mode 1.
        /// </summary>
        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // codigo
            if (e.KeyData.Equals(Keys.Return))
                BuscarVendedor(txtCodigoVendedor.Text, 1, true);
            
        }

        /// <summary>
        /// The form caption follows the document type chosen in the combo.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = CboDocumento.Text;
        }

        /// <summary>
        /// Opens the seller lookup dialog filtered to sellers; on acceptance the returned value is
        /// passed to BuscarVendedor with mode 0, unlike the typed code (1) or name (2).
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
{
	try
	{
		Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Vendedor);
		frmConsultaTercero.ShowDialog();
		if (frmConsultaTercero.OkReturn == true)
		{
			this.BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);
		}
	}
	catch (System.Exception ex)
	{
		System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
	}
}

        /// <summary>
        /// Refreshes the product information for the new row, then decides whether its quantity can
        /// be typed. A detail with GestionarSeries equal to "S" gets a read-only quantity column,
        /// and any other non-empty value makes it editable. A null or empty value, or a locked
        /// quantity (CantidadBloqueada), leaves the column as it was.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.MostrarInformacionProducto();
                // The count check and the null check guard the index lookup into _Venta.Detalle
                // when the grid is empty or has no current row.
                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (!string.IsNullOrEmpty(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (!CantidadBloqueada)
                        {
                            if (_Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                this.grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                this.grcCantidad.ReadOnly = false;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels the event and shows the exception's message in the application's own message
        /// box.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Opens the third-party editor in new mode for a customer and shows it only when it
        /// reports itself valid. The id it returns is then looked up with BuscarTercero in mode 0
        /// to load the new customer into the sale.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionTercero frmEdicionTercero = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Cliente);
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        this.BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter acts like Tab here, sending a Tab keystroke so focus moves to the next control.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// On Enter, the text of txtIdentificacion is searched with BuscarTercero in mode 2.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted runs only for a choice made by the user, so setting the list in
        /// code does not reload the detail. The index check skips the case where nothing is
        /// selected. The sale's list id is set before ConsultarDetalle runs, so the detail is
        /// queried after the sale holds the new list. The price column header shows the chosen
        /// list's name.
        /// </summary>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                    this.grcPrecio.HeaderText = this.cboListasVenta.Text;
                    this.ConsultarDetalle();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Hides the product panel and adds the double-clicked product to the sale through
        /// AsignarProducto, using the grid row index into _Productos. Focus then goes back to the
        /// detail grid.
        /// </summary>
        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                this.AsignarProducto(this._Productos[grdProductos.CurrentRow.Index]);
                this.grdDetalle.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each edit of the discount percentage is applied to the sale and the totals are redrawn.
        /// Text that does not convert to a decimal, such as an empty box, throws and is shown in
        /// the message box, and the totals are not redrawn for that keystroke.
        /// </summary>
        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter in the sale list combo moves focus to the control that SettingFocus selects for
        /// step 2.
        /// </summary>
        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    SettingFocus(2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter searches for the customer by the typed code, using mode 1.
        /// </summary>
        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtCodigoTercero.Text, 1);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// The ICE amount is applied to the sale on every text change and the totals are redrawn.
        /// As with the discount, text that does not convert throws and is reported.
        /// </summary>
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Venta.AsignarICE(Convert.ToDecimal(this.txtICE.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs each time the form becomes active, including on return from its modal dialogs, and
        /// resets focus to step 1.
        /// </summary>
        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            this.SettingFocus(1);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Manual series and number entry can be switched only for a new sale. In any other mode
        /// both fields keep their current enabled state.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this._Venta.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
            {
                this.txtSerie.Enabled = this.chkNumeracionManual.Checked;
                this.txtNumero.Enabled = this.chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Runs once the date field has passed validation. The date is assigned to the sale first,
        /// so the detail query and the totals that follow are based on the new date. Text that is
        /// not a valid date throws and is reported, and nothing is reassigned.
        /// </summary>
        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                this._Venta.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this.ConsultarDetalle();
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Converts and applies the text of txtPorcentajeDescuento and redraws the totals.
        /// </summary>
        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds a weighing ticket from the scale to the current detail row. The ticket dialog opens
        /// in query mode with its accept button enabled. After acceptance, the warehouse comes from
        /// the emission point and the sale list from the combo, and either missing value stops with
        /// a message. The ticket id returned by the dialog is then passed to
        /// _Venta.AgregarPesoBascula along with the row index and the issue date. With no current
        /// row the index read throws, and the error is shown by the catch.
        /// </summary>
        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos frmConsultaPesoBascula_MultiplesPesosNetos = new Ixmezo.Winforms.Inventario.frmConsultaPesoBascula_MultiplesPesosNetos(Ixmezo.Negocio.Sistema.Modo.Consulta);
                frmConsultaPesoBascula_MultiplesPesosNetos.ActivarBotonAceptar();
                frmConsultaPesoBascula_MultiplesPesosNetos.ShowDialog();
                if (frmConsultaPesoBascula_MultiplesPesosNetos.OkReturn)
                {
                    int bodegaId = Ixmezo.Entorno.Variables.PuntoEmision.BodegaId;
                    // Stays 0 when the combo has no selection, so the check below also covers an
                    // empty selection.
                    int listaVentaId = 0;

                    if (bodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega.");
                        return;
                    }

                    if (this.cboListasVenta.SelectedIndex >= 0)
                    {
                        listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                    }



                    if (listaVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione una Lista de Venta.");
                        return;
                    }

                    PesoBascula pesoBascula = _Venta.AgregarPesoBascula(
                        this.grdDetalle.CurrentRow.Index,
                        Convert.ToDateTime(this.txtFechaEmision.Text),
                        bodegaId,
                        listaVentaId,
                        Convert.ToInt32(frmConsultaPesoBascula_MultiplesPesosNetos.ValReturn)
                        );

                    // An incomplete ticket returns before the quantity is locked, the grid is
                    // rebound and the customer is taken from the ticket, so none happens for a
                    // ticket without net weight or quintales.
                    if (pesoBascula.PesoNeto <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Peso Neto no existe...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (pesoBascula.Quintales <= 0)
                    {
                        MessageBox.Show("Peso incompleto. Quintales no existen...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Quantity is locked once the ticket is added. CantidadBloqueada also stops
                    // grdDetalle_SelectionChanged from unlocking the column when the user moves to
                    // another row.
                    CantidadBloqueada = true;
                    this.grcCantidad.ReadOnly = true;

                    // ResetBindings(false) redraws the grid from the binding source's current
                    // values without rereading its schema, so the weight and price set on the
                    // detail appear.
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();


                    // The ticket's third-party id is loaded as the sale's customer in mode 0, the
                    // same mode used for ids returned by dialogs.
                    BuscarTercero(pesoBascula.TerceroId.ToString(), 0);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Guards against no current row and against the new-row placeholder, whose index equals
        /// the detail count. Only a detail marked Seleccionado opens the additional data editor.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdDetalle.CurrentRow == null || this.grdDetalle.CurrentRow.Index >= _Venta.Detalle.Count)
                return;
            if (_Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
            {
                // Copies the current product name into the description before the editor opens, so
                // the editor starts from the name shown in the grid.
                _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
                Ixmezo.Winforms.Sistema.frmEdicionDatosAdicionalesDetalleVenta frmEdicionDatosAdicionalesDetalleVenta = new Ixmezo.Winforms.Sistema.frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                frmEdicionDatosAdicionalesDetalleVenta.ShowDialog();
                // On acceptance the edited data replaces the detail's additional data, and its
                // description becomes the product name shown in the row. On cancel the detail
                // keeps its previous data, except that its description now holds the product name.
                if (frmEdicionDatosAdicionalesDetalleVenta.OkReturn)
                {
                    DatoAdicionalDetalleVenta datoAdicionalDetalleVenta = (DatoAdicionalDetalleVenta)frmEdicionDatosAdicionalesDetalleVenta.ValReturn;
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datoAdicionalDetalleVenta;
                    _Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto = datoAdicionalDetalleVenta.Descripcion;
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

        #region Inicializa los componentes

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, not from the
        /// finalizer, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion



    }


}
