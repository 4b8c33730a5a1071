/*
 * Drives a sales document editing form: it looks up the client and vendor, fills or clears the
 * on-screen fields, validates and saves the sale, prints it, and handles grid and key events. All
 * members share the form's _Venta object; the controls are copied into it and it is filled back
 * into them by index-matched lists such as _FormasPago, _PuntosEmision and _Productos. Guardar is
 * the main path. It checks the controls in a fixed order and copies their values into _Venta. It
 * then recalculates totals, opens the payment-method dialog and, if that dialog is accepted, saves
 * the sale, prints it through Imprimir and resets the form through ConfigurarCampos. Most handlers
 * catch any exception and show its message in a box instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo;
using System.IO;
using Pandora.Configuracion;
using System.Data.SqlClient;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Metodos Propios

        #region Configurar Campos

        /// <summary>
        /// Finds a vendor third party by id (orden 0), by code (1) or by name (2), then loads its
        /// vendor record to fill _Venta.VendedorId and the two vendor text boxes. Any other orden
        /// skips all three lookups and queries with the TerceroId of a newly constructed Tercero.
        /// If no vendor record is found, nothing changes, so _Venta.VendedorId keeps its earlier
        /// value. Callers such as Guardar depend on that when they check VendedorId afterwards. A
        /// non-numeric cadbus with orden 0 throws inside Convert.ToInt32 and ends in the error box.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero ter = new Tercero();

                switch (orden)
                {
                    case 0:
                        ter = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        ter = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;

                    case 2:
                        ter = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }
                // Only the first vendor record for the third party is used; any further matches
                // are ignored.
                List<Ixmezo.Entidades.TerceroVendedor> terCli = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(ter.TerceroId);

                if (terCli.Count > 0)
                {
                    Ixmezo.Entidades.TerceroVendedor terC = terCli[0];
                    // The vendor id stored on the sale is the TerceroId from the vendor record,
                    // while the displayed name comes from the Tercero found above.
                    _Venta.VendedorId = terC.TerceroId;
                    txtCodigoVendedor.Text = terC.Codigo;
                    txtNombreVendedor.Text = ter.Nombre;
                    // When tab is true, focus moves to the code column of the detail grid so entry
                    // can continue there. Guardar passes false so its validation flow keeps
                    // control of focus.
                    if (tab)
                    {
                        ConfigurarCursorDetalle(CursorDetalle.Codigo);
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
        /// Sets the form up for one of four situations chosen by orden. 0 clears the sale for a new
        /// document. 1 resets client and vendor to the configured defaults. 2 shows an existing
        /// _Venta in the controls. 3 clears the sale after it has been issued. Values other than 0
        /// to 3 do nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Case 0 empties _Venta and every entry field, including the vendor boxes. It
                    // then reloads client/vendor defaults for the current document type, the
                    // detail and the totals.
                    _Venta.Limpiar();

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
                    lblFlagCliente.Visible = false;

                    ConfigurarClienteVendedor(_Venta.DocumentoId);

                    ConsultarDetalle();

                    MostrarTotal();

                    // In insert mode, focus goes to the detail grid when
                    // Predeterminar_Cliente_Factura is "S" in any letter case, because the client
                    // is filled by default. Otherwise focus goes to the client name box. Editing
                    // an existing sale puts focus on the number box.
                    if (_Venta.Modo == Modo.Insertar)
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                            grdDetalle.Focus();
                        else
                            txtNombreCliente.Focus();
                    }
                    else
                        txtNumero.Focus();
                }

                if (orden.Equals(1))
                {

                    // Both ids are zeroed first so the lookups below start from an empty client
                    // and vendor.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;

                    BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    // Orden 4 matches none of BuscarVendedor's cases, so the vendor is resolved
                    // only through the code already in txtCodigoVendedor via the fallback query
                    // there.
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);

                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // The client must still exist; if it does not, the method stops before any
                    // control is filled.
                    List<Ixmezo.Entidades.Tercero> ter = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (ter.Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Venta.Numero.ToString();
                    cboPuntosEmision.SelectedValue = _Venta.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _Venta.IVA.ToString();
                    txtMiscelaneos.Text = _Venta.Miscelaneos.ToString();
                    txtNotas.Text = _Venta.Notas;
                    // The vendor id is read into a local before BuscarTercero runs, so the vendor
                    // lookup below uses the value loaded with the sale.
                    int VendedorId = _Venta.VendedorId;

                    BuscarTercero(_Venta.TerceroId.ToString(), (int)FormOrden.Id);
                    BuscarVendedor(VendedorId.ToString(), (int)FormOrden.Id, true);

                    // The payment method is set again after the client and vendor lookups,
                    // together with the price list.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;

                    ConsultarDetalle();
                    MostrarTotal();

                    // Rebinding and refreshing the grid makes it show the detail rows that
                    // ConsultarDetalle just loaded.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                }

                if (orden.Equals(3))
                {
                    // Case 3 is like case 0, but it keeps the vendor text boxes and calls
                    // ConfigurarCliente instead of ConfigurarClienteVendedor.
                    _Venta.Limpiar();

                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;

                    ConfigurarCliente(_Venta.DocumentoId);

                    ConsultarDetalle();

                    MostrarTotal();

                    if (_Venta.Modo == Modo.Insertar)
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            // This needs the grid to have a first row and a current cell. If
                            // either is missing, an exception is thrown and shown by the catch
                            // below.
                            grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                            grdDetalle.Select();
                            grdDetalle.Focus();
                        }
                        else
                            txtNombreCliente.Focus();

                        // Runs the emission-point change handler by hand, with a null event
                        // argument. The serie and number it leaves on _Venta are then copied into
                        // the text boxes.
                        cboPuntosEmision_SelectionChange(this, null);

                        txtSerie.Text = _Venta.Serie;
                        txtNumero.Text = _Venta.Numero.ToString();
                    }
                    else
                        txtNumero.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills lblInfo with the current detail row's position, product name, units per box and
        /// stock in the emission point's warehouse on the emission date. The label is cleared when
        /// that row is not selected.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // The thread culture is set to Spanish (Peru) with a day/month/year short date, so
                // Convert.ToDateTime below reads txtFechaEmision day first.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("es-PE");
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureInfo;

                // Both the detail list and the grid must have rows, because the grid's current row
                // index is also used as the index into _Venta.Detalle.
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // The warehouse is taken from the emission point at the combo's selected
                        // index, so _PuntosEmision must be in the same order as the combo.
                        int BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        int ProductoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                        decimal Stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(BodegaId, ProductoId, Convert.ToDateTime(txtFechaEmision.Text));
                        // Example: current row index 2, NumeroRegistros 5, 8 detail items, 12
                        // units per box and a stock of 40 give "3/5/8, <product>, Unidades Caja:
                        // 12, Stock: 40".
                        string Texto = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros.ToString() + "/" + _Venta.Detalle.Count.ToString() + ", " + _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", " + "Unidades Caja: " + _Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto + ", Stock: " + Stock;
                        lblInfo.Text = Texto;
                    }
                    else
                        lblInfo.Text = null;
                }

                DateTime FechaPredeterminada = new DateTime(2000, 1, 1);
                // This runs outside the Count check above, so it checks for a current row within the
                // detail list on its own.
                if (grdDetalle.CurrentRow != null && grdDetalle.CurrentRow.Index < _Venta.Detalle.Count &&
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].FechaCaducidad > FechaPredeterminada)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                                Ixmezo.Entorno.Variables.TituloAplicacion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Menu

        /// <summary>
        /// Validates and saves the sale. Each failed check shows a message, focuses the offending
        /// control and returns without saving, so the order of checks sets which error the user
        /// sees first. Saving happens only after the payment-method dialog is accepted. Afterwards
        /// the sale is printed and the form is reset.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // The culture is set so that the emission date text is parsed day first when it is
                // copied into the sale further down.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("es-PE");
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureInfo;

                List<PuntoEmision> PuntoEmisiones;
                PuntoEmisiones = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();

                string vRespuesta = null;
                // The warning is shown only when Mostrar_Advertencias_Puntos_Emision is "S" and
                // more than one emission point exists. "No" is the default button, and choosing it
                // cancels the save.
                if (Ixmezo.Entorno.Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {
                    if (PuntoEmisiones.Count > 1)
                    {
                        vRespuesta =
                        MessageBox.Show(
                            "Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?",
                            Ixmezo.Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2).ToString();
                        if (vRespuesta == "No")
                        {
                            return;
                        }
                    }
                }
                vRespuesta = null;

                Cancel = false;
                // Totals are refreshed before validation so the sale reflects the grid as it is
                // now.
                MostrarTotal();

                // A sale being modified must already have an id greater than zero.
                if (_Venta.Modo == Modo.Modificar)
                {
                    if (_Venta.VentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ",
                                        Ixmezo.Entorno.Variables.TituloAplicacion,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                }

                // The payment method is copied from the combo only when something is selected.
                // Otherwise the id already on _Venta is validated.
                if (cboFormasPago.SelectedIndex >= 0)
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);

                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // The price list follows the same rule: the combo value is used when something is
                // selected, otherwise the existing id is checked.
                if (cboListasVenta.SelectedIndex >= 0)
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                // _Venta also receives the payment-method object at the combo's index, which
                // assumes _FormasPago is in the same order as the combo.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }

                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                // The emission point id, its object and its warehouse all come from the same index
                // of _PuntosEmision. If nothing is selected, the warehouse check below relies on
                // the BodegaId already stored on _Venta.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                // The vendor is looked up again from the typed code, without moving focus. If the
                // code no longer matches anything, the earlier VendedorId stays and the check
                // below tests that value.
                BuscarVendedor(txtCodigoVendedor.Text, (int)FormOrden.Codigo, false);

                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...",
                                    Ixmezo.Entorno.Variables.TituloAplicacion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // Non-numeric text in txtNumero, or a date that cannot be parsed, throws here and
                // ends in the error box without saving.
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;

                // The total is computed first. The balance calculation is then switched on only
                // around the single CalcularSaldo call, so it is computed from the fresh total.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();

                _Venta.NumeracionManual = chkNumeracionManual.Checked;

                #region Metodos de Pagos

                // The payment-method dialog works on the same _Venta instance and is shown
                // modally. Its OkReturn decides whether the sale is stored.
                frmEdicionMetodosPagoVenta Metodos = new frmEdicionMetodosPagoVenta(_Venta);

                Metodos.ShowDialog();

                #endregion

                #region Guardar

                if (Metodos.OkReturn)
                {
                    // After storing, MostrarMensajes is turned off while printing and resetting
                    // run, and turned back on after them. Imprimir and ConfigurarCampos catch
                    // their own errors, so the flag is restored unless the save itself throws.
                    Ixmezo.CS.Negocio.Ventas.Ventas.Get().Guardar(_Venta);
                    Ixmezo.Entorno.Variables.MostrarMensajes = false;
                    this.OkReturn = true;
                    // Printing uses _Venta.VentaId as it stands after the save call.
                    Imprimir(_Venta.VentaId);
                    ConfigurarCampos((int)FormOrden.Emitido);
                    Ixmezo.Entorno.Variables.MostrarMensajes = true;
                }
                else
                {
                    return;
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Prints the receipt for the sale's document type. Then, if
        /// ImpresionDocumentosAdicionalesVenta.xml exists in the working directory, it prints one
        /// more document set up by that file's section for the current company's identification.
        /// Any failure shows a fixed error text instead of the exception message.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                frmImpresionComprobante ImprimirVenta = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                ImprimirVenta.ShowDialog();

                if (File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Ixmezo.Configuracion.Xml docAdicionalXml = new Ixmezo.Configuracion.Xml("ImpresionDocumentosAdicionalesVenta.xml");

                    string Empresa = Ixmezo.Entorno.Variables.Empresa.Identificacion;
                    // Keys that are missing from the file fall back to the defaults given here. An
                    // empty Mensaje, Matricial or Formato means that setting is not applied.
                    string Mensaje = docAdicionalXml.GetValue(Empresa, "Mensaje", "");
                    string DocumentoId = docAdicionalXml.GetValue(Empresa, "DocumentoId", "6");
                    string Matricial = docAdicionalXml.GetValue(Empresa, "Matricial", "");
                    string Formato = docAdicionalXml.GetValue(Empresa, "Formato", "");

                    if (!string.IsNullOrEmpty(Mensaje))
                    {
                        MessageBox.Show(Mensaje, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    frmImpresionComprobante vImprimirDocAdicional = new frmImpresionComprobante(Convert.ToInt32(DocumentoId), ventaId);


                    if (!string.IsNullOrEmpty(Matricial))
                    {
                        bool matricial = false;
                        // Only the value 1 turns matrix printing on. Any other integer turns it
                        // off, and non-numeric text throws and reaches the catch.
                        if (Convert.ToInt32(Matricial) == 1)
                        {
                            matricial = true;
                        }
                        vImprimirDocAdicional.ConfigurarMatricial(matricial);
                    }

                    if (!string.IsNullOrEmpty(Formato))
                    {
                        vImprimirDocAdicional.ConfigurarFormato(Formato);
                    }

                    vImprimirDocAdicional.ShowDialog();

                }

            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos Winforms

        #region Else

        /// <summary>
        /// Pressing Enter loads the sale with the current document type, serie and typed number.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Non-numeric text in txtNumero is ignored and no search is made.
                int numero;
                if (int.TryParse(txtNumero.Text, out numero))
                    BuscarVenta(_Venta.DocumentoId, txtSerie.Text, numero);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the third-party search dialog limited to clients. If the user accepts it, the
        /// client is loaded by the returned id.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero Cliente = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Cliente);
                Cliente.ShowDialog();

                if (Cliente.OkReturn)
                {
                    BuscarTercero(Cliente.ValReturn.ToString(), (int)FormOrden.Id);
                }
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
                // The chosen date is written back as a short date in the current culture and given
                // to the sale. The detail and totals are then reloaded so they follow the new
                // emission date.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Grids

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Decides whether a detail cell may enter edit mode. A pending IsDoubleClick flag is used
        /// up once and cancels that one edit. Starting an edit in the code or name column of a
        /// selected row clears that row through LimpiarDetalle. When
        /// Datos_Adicionales_Detalle_Venta is "S" and the row is selected, editing the name column
        /// is not cancelled but shows a hint about the F2 key.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (!grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                        {
                            if (IsDoubleClick.Equals(true))
                            {
                                IsDoubleClick = false;
                                e.Cancel = true;
                                return;
                            }

                            // Editando stays true until grdDetalle_CellEndEdit clears it.
                            Editando = true;

                            if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                                grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                            {
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                                    LimpiarDetalle();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Si lo que desea es borrar este producto pulse la tecla F2.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Editando = true;
                        }
                    }
                    else
                    {
                        if (IsDoubleClick.Equals(true))
                        {
                            IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }

                        Editando = true;

                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                            grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                                LimpiarDetalle();
                        }
                    }
                }
                else
                {
                    if (IsDoubleClick.Equals(true))
                    {
                        IsDoubleClick = false;
                        e.Cancel = true;
                        return;
                    }

                    Editando = true;

                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                        grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                            LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the flag set when editing started, so other handlers know no cell is being
        /// edited.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        #endregion

        #region Menu

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        #endregion

        #region Events (Leave)

        /// <summary>
        /// Hides the product panel and puts the double-clicked product into the detail. This relies
        /// on _Productos being in the same order as the grid's rows.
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

        #endregion

        #region Editing Control Showing

        /// <summary>
        /// The grid reuses its editing control between cells, so the handler is removed before it
        /// is added. That keeps exactly one ValidarDigitoCelda subscription and stops each key from
        /// being checked more than once.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region KeyDown

        /// <summary>
        /// Enter searches for a client by the typed name, using search mode 3.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Leave

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid.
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

        #endregion

        #region Scroll

        /// <summary>
        /// Stores the grid's new scroll position in RowsScrolling.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        #endregion

        #endregion
    }
}
