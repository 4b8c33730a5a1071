/*
 * Saves a sales quote from this editing form and, when asked, turns the saved quote into a sales
 * invoice; it also loads the form's fields, looks up sellers and handles the detail grid's events.
 * Guardar checks the header selections in a fixed order, asks for confirmation, writes the header
 * values into the shared _Proforma object and saves it. With GuardarFactura set, it then builds a
 * Venta from the saved quote, runs a payment-methods dialog, registers the sale and prints it;
 * otherwise it prints the quote. Both menu handlers set GuardarFactura before each call to
 * Guardar, and Guardar clears it on its normal end and on any exception. Every method with a try
 * block shows caught exceptions in a message box instead of letting them propagate.
 */
using Ixmezo.CS.Negocio.Ventas;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionProforma : Ixmezo.Winforms.Formularios.Edicion
    {

        /// <summary>
        /// Passes the detail line under the grid's current row to _Proforma.EditarSeriesProducto,
        /// along with the emission date, the warehouse of the selected emission point and the
        /// selected price list, then redraws the totals. Both ids must be positive; otherwise a
        /// prompt is shown and nothing changes. A current grid row is required, because its index
        /// picks the detail line.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;
                int listaprecioId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaprecioId = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (listaprecioId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The date text is parsed with the thread's current culture and validated before
                // the quote is touched. Text that fails either step throws into the catch below,
                // so the detail line stays unchanged.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                _Proforma.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaprecioId);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves focus according to configuration parameters: orden 1 targets a customer field and
        /// orden 2 a seller field. The customer parameter uses 1 for the identification box and 2
        /// for the name box, while the seller parameter uses 0 for the code box and 1 for the name
        /// box. Any other value, or any other orden, leaves focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (orden.Equals(1))
                {
                    int valor = Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura;

                    if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 1)
                    {
                        txtIdentificacion.Focus();
                    }
                    
                    if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 2)
                    {
                        txtNombreCliente.Focus();
                    }
                }

                if (orden.Equals(2))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura == 0)
                        txtCodigoVendedor.Focus();

                    if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura ==1)
                        txtNombreVendedor.Focus();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Looks up a third party from the search text and, if it has seller records, makes the
        /// first of them the quote's seller and shows its code and name. orden 0 treats cadbus as a
        /// numeric id, 1 as a seller code pattern and 2 as a seller name pattern. Any other orden
        /// matches no case, so the seller query runs with the id of a newly constructed Tercero.
        /// When tab is true, a match also moves the cursor into the detail grid.
        /// </summary>
        private void BuscarVendedor(String cadbus, Int32 orden, Boolean tab)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        // Non-numeric text makes Convert.ToInt32 throw, which ends in the catch's
                        // message box.
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }

                List<Ixmezo.Entidades.TerceroVendedor> TVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
                // With no seller records nothing changes: the previous VendedorId and text boxes
                // stay as they were, and the grid does not get focus.
                if (TVendedor.Count > 0)
                {
                    Ixmezo.Entidades.TerceroVendedor objVendedor = TVendedor[0];
                    // VendedorId receives the TerceroId of the seller record, while the displayed
                    // name comes from the third party found above.
                    _Proforma.VendedorId = objVendedor.TerceroId;
                    txtCodigoVendedor.Text = objVendedor.Codigo;
                    txtNombreVendedor.Text = tercero.Nombre;

                    if (tab)
                    {
                        ConfigurarCursorDetalle(3);
                        grdDetalle.Focus();
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets up the header in one of three ways chosen by orden. 0 clears the quote and the form
        /// to defaults, 1 loads the default customer and seller and reloads the detail, and 2 fills
        /// the form from the quote already held in _Proforma. The branches are separate if
        /// statements, so any other orden does nothing.
        /// </summary>
        private void ConfigurarCampos(Int32 orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _Proforma.Limpiar();
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtCodigoVendedor.Text = null;
                    txtNombreVendedor.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConfigurarClienteVendedor();
                    ConsultarDetalle();
                    MostrarTotal();
                    // A new quote starts in the detail grid; in any other mode focus goes to the
                    // number box, where Enter looks up an existing quote.
                    if (_Proforma.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                        grdDetalle.Focus();
                    else
                        txtNumero.Focus();
                }

                if (orden.Equals(1))
                {
                    // Both ids are zeroed before the lookups. When BuscarVendedor finds no seller
                    // it leaves VendedorId alone, so the id stays 0 and Guardar's seller check
                    // rejects the save.
                    _Proforma.TerceroId = 0;
                    _Proforma.VendedorId = 0;
                    BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    // orden 4 matches no case in BuscarVendedor, so the code box text is not used
                    // as a search key here.
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // A quote whose third party yields no record is not displayed, and the form
                    // keeps whatever it showed before.
                    if (Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Proforma.TerceroId).Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    txtFechaEmision.Text = _Proforma.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Proforma.Numero.ToString();
                    cboPuntosEmision.SelectedValue = _Proforma.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Proforma.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Proforma.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _Proforma.IVA.ToString();
                    txtMiscelaneos.Text = _Proforma.Miscelaneos.ToString();
                    txtNotas.Text = _Proforma.Notas;
                    
                    // Captured before BuscarTercero runs, so the seller lookup by id uses the
                    // value that came with the loaded quote whatever that call does to _Proforma.
                    Int32 vendedorId = _Proforma.VendedorId;

                    BuscarTercero(_Proforma.TerceroId.ToString(), 0);
                    BuscarVendedor(vendedorId.ToString(), 0, true);
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes the controls bound through _BindingSource reread
                    // their values; false signals that the schema itself has not changed.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    // The quote's own concept and reference, after BuscarTercero proposed its own.
                    txtConcepto.Text = _Proforma.Concepto;
                    txtReferencia.Text = _Proforma.Referencia;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the product name of the current detail line in the status label when that line is
        /// marked Seleccionado, and clears the label otherwise. It relies on grid row indexes
        /// matching _Proforma.Detalle indexes; with an empty list or grid the label is left as it
        /// was.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Proforma.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _Proforma.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the header, saves the quote and, when GuardarFactura is set, converts the
        /// quote into a sales invoice. Cancel becomes true only when the user declines a
        /// confirmation; a failed check returns with Cancel false and OkReturn untouched. On
        /// success OkReturn becomes true, the mode decides which document is printed, and
        /// ConfigurarCampos(0) clears the form.
        /// </summary>
        private void Guardar()
        {
            try
            {

                System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("es-PE");
                // The es-PE culture is set on the current UI thread and stays set after this
                // method returns, so this and later Convert.ToDateTime calls on the date box parse
                // with that culture.
                Thread.CurrentThread.CurrentCulture = customCulture;
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("es-PE", true);

                Int32 PuntoEmisionId = 0;
                Cancel = false;
                MostrarTotal();

                // The checks run in this order: emission point, loaded document in modify mode,
                // payment form, price list, warehouse, date, customer, seller and concept. The
                // first failure shows a prompt, focuses the related control where there is one,
                // and returns.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                if (PuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                // In modify mode the quote must already have been loaded, which gives it a
                // positive ProformaId.
                if (_Proforma.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar) && _Proforma.ProformaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cboFormasPago.SelectedIndex >= 0)
                    _Proforma.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                if (_Proforma.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    _Proforma.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (_Proforma.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                // Besides the id, the _FormasPago entry at the selected index is passed to
                // AsignarFormaPago and stored on the quote, so that list must follow the combo's
                // item order.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Proforma.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Proforma.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Proforma.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(_Proforma.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // Emission point and warehouse both come from the selected _PuntosEmision
                    // entry; the check below fails when that entry has no positive BodegaId.
                    _Proforma.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_Proforma.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Only emptiness is checked here. Text that is not a date throws at
                // Convert.ToDateTime after the confirmation and ends in the catch.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Proforma.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }
                if (_Proforma.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                String msj = null;
                MessageBoxIcon icon = MessageBoxIcon.Information;
                // Converting to an invoice uses a warning that the quote is saved first, because
                // the sale is generated from the stored quote.
                if (GuardarFactura)
                {
                    msj = "Antes de convertir esta proforma en factura de venta se procederá a guardar el documento ¿Desea continuar?";
                    icon = MessageBoxIcon.Warning;
                }
                else
                {
                    msj = "¿Desea guardar la proforma?";
                }

                // DialogResult.No converts to the string "No". Declining sets Cancel and leaves
                // the quote unsaved; GuardarFactura keeps its value here and on the returns above,
                // which is harmless because both menu handlers assign it before every call.
                if (MessageBox.Show(msj, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, icon, MessageBoxDefaultButton.Button1).ToString().Equals("No"))
                {
                    Cancel = true;
                    return;
                }

                // Header values reach _Proforma only after confirmation. The id returned by the
                // save replaces ProformaId, so the conversion and printing below use the stored
                // document.
                _Proforma.PuntoEmisionId = PuntoEmisionId;
                _Proforma.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                _Proforma.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Proforma.Concepto = txtConcepto.Text;
                _Proforma.Referencia = txtReferencia.Text;
                _Proforma.Notas = txtNotas.Text;
                _Proforma.ProformaId = Ixmezo.CS.Negocio.Ventas.Proformas.Get().Guardar(_Proforma);
                MessageBox.Show("Proforma guardada satisfactoriamente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Int32 ventaId = 0;
                if (GuardarFactura)
                {
                    // The 6 given to the constructor is the same value ImprimirVenta passes to the
                    // print form for a sale.
                    Ixmezo.CS.Negocio.Ventas.Venta venta = new Ixmezo.CS.Negocio.Ventas.Venta(6, 0);
                    venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                    // The sale is built from the saved quote's id, so this step must come after
                    // the save above.
                    venta.GenerarDesdeProforma(_Proforma.ProformaId);
                    venta.Modo = Ixmezo.Negocio.Sistema.Modo.Nuevo;

                    // The numbering read for the sale's document at this emission point supplies
                    // its authorization, series and number before the payment dialog opens.
                    // ActivarCambiarNumeracion is called on the dialog before it is shown.
                    NumeracionDocumento numeracionDoc = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(venta.DocumentoId, PuntoEmisionId);

                    venta.Autorizacion = numeracionDoc.Autorizacion;
                    venta.Serie = numeracionDoc.Serie;
                    venta.Numero = numeracionDoc.Numero;

                    frmEdicionMetodosPagoVenta frmMetodoPago = new frmEdicionMetodosPagoVenta(venta);
                    frmMetodoPago.ActivarCambiarNumeracion();
                    frmMetodoPago.ShowDialog();
                    // If the payment dialog is not confirmed, ventaId stays 0. The quote remains
                    // saved, nothing is printed, and the form is still cleared below.
                    if (frmMetodoPago.OkReturn)
                    {
                        // Declining here returns after the quote has been saved, without
                        // registering the sale or clearing the form.
                        if (MessageBox.Show("¿Desea convertir la proforma en factura de venta?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().Equals("No"))
                        {
                            Cancel = true;
                            return;
                        }
                        ventaId = Ixmezo.CS.Negocio.Ventas.Proformas.Get().AgregarVenta(_Proforma.ProformaId, venta);
                    }
                }

                // OkReturn is set once the quote is saved, including when the payment dialog was
                // not confirmed.
                OkReturn = true;
                if (!GuardarFactura)
                {
                    ImprimirProforma(_Proforma.ProformaId);
                }

                if (GuardarFactura && ventaId > 0)
                {
                    ImprimirVenta(ventaId);
                }

                // The flag is cleared before ConfigurarCampos(0) resets the quote and the form for
                // the next entry.
                GuardarFactura = false;
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                // An exception raised after the save call leaves the quote stored even though an
                // error is shown; the flag is reset so the next save starts as a plain quote save.
                GuardarFactura = false;
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the print form modally for the given quote id. Any exception is replaced by a
        /// generic print error message, and its details are discarded.
        /// </summary>
        private void ImprimirProforma(int proformaId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(14, proformaId);
                frm.ShowDialog();
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like ImprimirProforma, but for a registered sale id.
        /// </summary>
        private void ImprimirVenta(int ventaId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(6, ventaId);
                frm.ShowDialog();
                return;
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets GuardarFactura before Guardar runs, so the save goes on into invoice conversion.
        /// </summary>
        private void mnuConvertirFactura_Click(object sender, EventArgs e)
        {
            GuardarFactura = true;
            Guardar();
        }

        /// <summary>
        /// Enter with text that parses as an integer searches for a quote using the series box and
        /// that number; other text is ignored without a message.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            Int32 numero;
            if (e.KeyData == Keys.Return && Int32.TryParse(txtNumero.Text, out numero))
                BuscarProforma(14, txtSerie.Text, numero);
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the customer lookup dialog. On confirmation, its returned value is
                // searched as an id with orden 0, the same orden ConfigurarCampos uses to reload a
                // quote's customer by TerceroId.
                Ixmezo.Negocio.Winforms.frmConsultaTercero formulario = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Cliente);
                formulario.ShowDialog();
                if (formulario.OkReturn) BuscarTercero(formulario.ValReturn.ToString(), 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar's date is written back as a short date string and then parsed again
                // with the current culture for the quote. The detail and totals are reloaded
                // afterwards.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Proforma.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// A mouse click on the grid sets IsDoubleClick and a mouse-up clears it. While the flag is
        /// set, the edit that begins is cancelled and the flag cleared, so only one edit is
        /// suppressed.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                Editando = true;
                // Starting an edit in the code or name column clears the detail entry first; the
                // column name comparison ignores case.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        /// <summary>
        /// Clears GuardarFactura so Guardar only saves and prints the quote.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            GuardarFactura = false;
            Guardar();
        }

        /// <summary>
        /// Hides the product list and assigns the product at the clicked row; the grid rows must
        /// follow the order of _Productos.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid can show the editing control again for later cells. Removing the
                // handler before adding it keeps ValidarDigitoCelda attached only once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter searches customers by the typed name with orden 3.
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid, as
        /// grdProductos_Leave also does.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Records the new scroll position in RowsScrolling.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colors switch while the grid has focus, and grdDetalle_Leave sets the
                // other pair.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Together with grdDetalle_MouseUp, this sets the IsDoubleClick flag that
        /// grdDetalle_CellBeginEdit reads.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                // Enter searches sellers by name with orden 2 and, on a match, moves into the
                // detail grid.
                BuscarVendedor(txtNombreVendedor.Text, 2, true);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                // Enter searches by seller code with orden 1 and, on a match, moves into the
                // detail grid.
                BuscarVendedor(txtCodigoVendedor.Text, 1, true);
            }
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the seller lookup dialog; its returned value is searched as an id with
                // orden 0.
                Ixmezo.Negocio.Winforms.frmConsultaTercero formulario = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Vendedor);
                formulario.ShowDialog();
                if (formulario.OkReturn) BuscarVendedor(formulario.ValReturn.ToString(), 0, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }

}
