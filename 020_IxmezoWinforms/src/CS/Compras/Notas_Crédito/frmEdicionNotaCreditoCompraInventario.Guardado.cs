/*
 * Runs the editing form for an inventory purchase credit note: it fills and clears the fields,
 * checks what the user entered, saves through the business layer and prints the journal voucher,
 * along with the grid and text-box events that drive these steps. The shared _NotaCreditoCompra
 * entity moves in both directions: ConfigurarCampos copies entity values into the controls, while
 * Guardar checks the controls, copies them back into the entity, saves it, prints and then calls
 * ConfigurarCampos(0) to reset the form. The detail grid handlers coordinate through the Editando
 * and IsDoubleClick flags, which the mouse and edit events set and clear. Most methods catch any
 * exception and show its message in an error box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.CS.Reportes.Documentos;
using Ixmezo.Winforms.Formularios;
using Pandora.Configuracion.Sistema;
using Ixmezo.Entorno;
namespace Ixmezo.Winforms.CS.Compras.Notas_Crédito
{
    public partial class frmEdicionNotaCreditoCompraInventario : Edicion
    {        
        #region Métodos

        /// <summary>
        /// Moves focus to a supplier field according to orden and the configured focus parameters,
        /// and acts only when the entity's DocumentoId is 1. For orden 1, a parameter value of 1
        /// focuses txtIdentificacion and a value of 2 focuses txtNombreProveedor. Both blocks test
        /// the same DocumentoId, so the Nota_Venta block runs last and its choice of focus wins.
        /// The orden 2 branches change nothing.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_NotaCreditoCompra.DocumentoId == 1)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {

                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            txtIdentificacion.Focus();
                        }


                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            txtNombreProveedor.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {

                        }

                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {

                        }

                    }
                }
                if (_NotaCreditoCompra.DocumentoId == 1)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {

                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            txtIdentificacion.Focus();
                        }


                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            txtNombreProveedor.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {

                        }

                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {

                        }

                    }
                }


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a third party in the way orden selects: 0 by numeric id, 1 by a seller code
        /// pattern and 2 by an employee name pattern. It then loads that party's seller records. If
        /// there are none it returns without a message. If there is one and tab is true, it sets
        /// the detail cursor and focuses the grid.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, Boolean tab)
        {
            try
            {
                // item starts as a fresh entity, so an orden outside 0 to 2 reaches the seller
                // query with this empty object.
                Ixmezo.Entidades.Tercero item = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {

                    case 0:
                        // Convert.ToInt32 throws on non-numeric text, and the catch below turns
                        // that into an error box.
                        item = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        item= Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        item = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Empleado, cadbus);
                        break;
                }


                var vendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(item.TerceroId);
                // An empty result ends the search here, so focus stays where it was.
                if (!(vendedor.Count > 0))
                {
                    return;
                }
                Ixmezo.Entidades.TerceroVendedor nuevo = vendedor[0];
                if (tab)
                {
                    // Passes 3 to ConfigurarCursorDetalle and only then gives the grid focus.
                    this.ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sets up the form according to orden. Value 0 clears the entity and resets the controls
        /// to defaults. Value 1 drops the current third party and loads the default one from the
        /// parameters. Value 2 copies a loaded note into the controls. The branches are separate
        /// ifs that test distinct values, so at most one runs, and any other orden does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {

            try
            {
                if (orden.Equals(0))
                {
                    // Limpiar runs first so that the ConsultarDetalle and MostrarTotal calls below
                    // read the emptied entity.
                    _NotaCreditoCompra.Limpiar();

                    txtSerie.Text = "001001";
                    // "0" keeps txtNumero parseable by the Convert.ToInt32 call in Guardar even
                    // when the user types nothing.
                    txtNumero.Text = "0";


                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtSerieCompra.Text = "001001";
                    txtNumeroCompra.Text = "0";

                    // Amount fields are reset as text with two decimals rather than left blank.
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";

                    txtNotas.Text = null;

                    this.ConsultarDetalle();
                    this.MostrarTotal();

                    // A new note starts at the supplier identification. Any other mode starts at
                    // the note number, where pressing Enter loads an existing note through
                    // txtNumero_KeyDown.
                    if (_NotaCreditoCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }


                if (orden.Equals(1))
                {
                    // Clears the current third party, then searches with mode 1 for the default
                    // code configured for invoices.
                    _NotaCreditoCompra.TerceroId = 0;
                    this.BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    this.ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // The stored third party must exist. If it does not, an error box appears and
                    // no field is filled.
                    var terceros= Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_NotaCreditoCompra.TerceroId);
                    if (!(terceros.Count > 0))
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Written in the current culture's short date format, which Guardar parses
                    // back with Convert.ToDateTime under the same culture.
                    txtFechaEmision.Text = _NotaCreditoCompra.FechaEmision.ToShortDateString();
                    txtAutorizacionReferencia.Text = _NotaCreditoCompra.AutorizacionReferencia;
                    txtSerieReferencia.Text = _NotaCreditoCompra.SerieReferencia;
                    txtNumeroReferencia.Text = _NotaCreditoCompra.NumeroReferencia;
                    txtNumero.Text = _NotaCreditoCompra.Numero.ToString();
                    txtSerieCompra.Text = _NotaCreditoCompra.SerieCompra;
                    txtNumeroCompra.Text = _NotaCreditoCompra.NumeroCompra.ToString();

                    cboPuntosEmision.SelectedValue = _NotaCreditoCompra.PuntoEmisionId;

                    txtPorcentajeDescuento.Text = _NotaCreditoCompra.PorcentajeDescuento.ToString();

                    txtImpuesto.Text = _NotaCreditoCompra.IVA.ToString();
                    
                    txtMiscelaneos.Text = _NotaCreditoCompra.Miscelaneos.ToString();

                    txtNotas.Text = _NotaCreditoCompra.Notas;


                    // Mode 0 searches the third party by the numeric id held in the entity.
                    BuscarTercero(_NotaCreditoCompra.TerceroId.ToString(), 0);
                    this.ConsultarDetalle();
                    this.MostrarTotal();


                    // ResetBindings(false) makes bound controls reread every item, since only the
                    // values changed and not the schema. The grid refresh then repaints the
                    // detail.
                    _BindingSource.ResetBindings(false);

                    grdDetalle.Refresh();

                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Shows the product name of the grid's current row in the status label when that detail
        /// line is marked Seleccionado, and clears the label otherwise. It indexes Detalle with the
        /// grid row index, so the two must stay in the same order.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both counts are checked before indexing, so with an empty detail or grid the
                // label is left as it is.
                if (_NotaCreditoCompra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works in a fixed order. It checks the authorization and series formats, recomputes
        /// totals, checks required fields, asks two confirmations, copies the controls into the
        /// entity, saves, prints and resets. Each failed check shows a message, focuses the
        /// offending control and returns without saving. Any exception, including format errors
        /// from the conversions, ends in the catch.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string result = null;
                // Cancel becomes true only when the user answers No to one of the confirmations. A
                // failed validation returns with Cancel still false.
                Cancel = false;
                // Nothing returned by these two calls is checked, so only an exception from them
                // stops the save, through the catch.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);

                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la nota de crédito.");

                // The form's mode is copied into the entity before the edit-mode check below reads
                // it.
                _NotaCreditoCompra.Modo = _Modo;


                MostrarTotal();
                if (_NotaCreditoCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Edicion)
                {
                    // In edit mode a note must already be loaded, so an id of zero or less stops
                    // the save.
                    if (!(_NotaCreditoCompra.NotaCreditoCompraId > 0))
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The id and the warehouse both come from _PuntosEmision at the combo's selected
                // index, so the list and the combo items must be in the same order. With nothing
                // selected, the entity keeps the values it already had.
                if (!(cboPuntosEmision.SelectedIndex < 0))
                {
                    _NotaCreditoCompra.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (!(_NotaCreditoCompra.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (!(_NotaCreditoCompra.TerceroId > 0))
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }


                // Non-numeric text throws here and goes to the catch. Text such as "0" or "-3"
                // parses, and the message is shown instead.
                if (!(Convert.ToInt32(txtNumeroCompra.Text) > 0))
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text))
                {
                    MessageBox.Show("Ingrese la autorización del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAutorizacionReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieReferencia.Text))
                {
                    MessageBox.Show("Ingrese la serie del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroReferencia.Focus();
                    return;
                }

                string msg = null;

                // The first question repeats whether products will be taken out of stock, matching
                // EgresarProductos set below.
                if (chkEgresarProductos.Checked)
                {
                    msg = "¿Está seguro que SI desea egresar los productos?";
                }
                else
                {
                    msg = "¿Está seguro que NO desea egresar los productos?";
                }


                // Button2 is the default, so pressing Enter answers No and cancels the save.
                result = MessageBox.Show(msg, Variables.TituloAplicacion, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2).ToString();

                // DialogResult.No.ToString() yields "No". Answering No leaves the entity changed
                // only by the Modo, PuntoEmisionId and BodegaId assignments above.
                if (result == "No")
                {
                    Cancel = true;
                    return;
                }


                // This second confirmation defaults to Yes.
                result = MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1).ToString();

                if (result == "No")
                {
                    Cancel = true;
                    return;
                }

                // Control values reach the entity only after both confirmations.
                _NotaCreditoCompra.NumeracionManual = chkNumeracionManual.Checked;
                _NotaCreditoCompra.Serie = txtSerie.Text;
                _NotaCreditoCompra.Numero = Convert.ToInt32(txtNumero.Text);

                _NotaCreditoCompra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _NotaCreditoCompra.SerieReferencia = txtSerieReferencia.Text;
                _NotaCreditoCompra.NumeroReferencia = txtNumeroReferencia.Text;

                // DocumentoId is overwritten on every save, whatever value it held when the note
                // was loaded.
                _NotaCreditoCompra.DocumentoId = 4;//Nota de Crédito

                // PuntoEmisionId is taken again, this time from SelectedValue. If nothing is
                // selected, SelectedValue is null and the ToString call throws into the catch.
                _NotaCreditoCompra.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());

                // Parsed with the current culture, matching the format ConfigurarCampos uses to
                // write the date.
                _NotaCreditoCompra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaCreditoCompra.Concepto = txtConcepto.Text;
                _NotaCreditoCompra.Referencia = "";
                _NotaCreditoCompra.Notas = txtNotas.Text;

                _NotaCreditoCompra.SerieCompra = txtSerieCompra.Text;
                _NotaCreditoCompra.NumeroCompra = Convert.ToInt32(txtNumeroCompra.Text);

                _NotaCreditoCompra.EgresarProductos = chkEgresarProductos.Checked;


                // If this call throws, OkReturn keeps its previous value and the form is not
                // reset.
                Ixmezo.Negocio.CS.Compras.NotasCreditoCompra.Get().Guardar(_NotaCreditoCompra);


                // Set before printing, and Imprimir catches its own errors, so a print problem
                // neither undoes this flag nor skips the reset.
                OkReturn = true;

                // The note's id as it stands after the save call is used to find the journal
                // entries linked to it.
                Imprimir(_NotaCreditoCompra.NotaCreditoCompraId);
                ConfigurarCampos(0);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the journal book entries linked to the note id. If any exist, it opens the voucher
        /// print form modally for the first one; if there are none, nothing is shown. Any error
        /// shows a fixed message instead of the exception text.
        /// </summary>
        private void Imprimir(int id)
        {
            try
            {

                var diarios = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(id);
                if (diarios.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante frmImp = new  Ixmezo.Reportes.frmImpresionComprobante((int)Ixmezo.Clases.Documento.NotaCreditoCompra, diarios[0].LibroDiarioId);
                    frmImp.ShowDialog();
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter looks up the referenced document by the purchase series and the number
                // parsed from the text box.
                this.BuscarVenta(txtSerieCompra.Text, Convert.ToInt32(txtNumeroCompra.Text));
            }
        }

        /// <summary>
        /// The number box becomes editable only for a new note with manual numbering. In other
        /// modes, toggling the check box leaves it as it is.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_NotaCreditoCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {

                // Enter loads an existing note by the entity's document type, the series and the
                // typed number.
                this.BuscarNotaCreditoCompra(_NotaCreditoCompra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The third-party picker is limited to clients. If the user confirms, the chosen
                // id is loaded with lookup mode 0.
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsTerc = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0,null,Ixmezo.Clases.TipoTercero.Cliente);
                frmConsTerc.ShowDialog();
                if (frmConsTerc.OkReturn)
                {
                    this.BuscarTercero(frmConsTerc.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the current text and writes the picked date back in short
                // date format.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Decides whether a detail cell edit may start. If the IsDoubleClick flag is still true,
        /// the edit is cancelled once and the flag reset. Otherwise Editando is set, and for the
        /// code or name column the detail line is cleared through LimpiarDetalle. When
        /// Datos_Adicionales_Detalle_Venta is "S" and the line is already selected, editing the
        /// name column only sets Editando and skips both the flag check and the clearing.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                {
                    if (_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (!grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                        {
                            if (IsDoubleClick.Equals(true))
                            {
                                IsDoubleClick = false;
                                e.Cancel = true;
                                return;
                            }

                            Editando = true;
                            // The name column was excluded by the check above, so only grccodigo
                            // can match here.
                            if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                            {
                                this.LimpiarDetalle();
                            }
                        }
                        else
                        {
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
                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            this.LimpiarDetalle();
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
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        this.LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the flag set when editing began, so other handlers can tell an edit is no
            // longer in progress.
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The panel is hidden first. The product is then taken from _Productos at the
                // grid's current row index, so both must stay in the same order.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // After this, ValidarDigitoCelda sees every key typed into the cell editor.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                //E.Control generally changes for each cell so we always need to remove handler before adding one to avoid multiple handlers getting added.
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {

                    // Enter searches third parties by the typed supplier name using lookup mode 3.
                    BuscarTercero(txtNombreProveedor.Text, 3);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel hides it and returns focus to the detail grid, which
                // grdProductos_Leave also does.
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
            // Stores the new scroll value from either scroll bar in RowsScrolling.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours switch to one fixed set while the grid has focus, and
                // grdDetalle_Leave restores the other set.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick sets the flag that CellBeginEdit uses to cancel an edit once, and MouseUp
            // clears it.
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

            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData.Equals(Keys.Return))
            {

            }
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The window title follows the text of the selected document.
            this.Text = CboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker is limited to employees. The chosen id is looked up with mode 0, and
                // because tab is true, focus moves to the detail grid when a seller record exists.
                Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsTerc = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0,null,Ixmezo.Clases.TipoTercero.Empleado);
                frmConsTerc.ShowDialog();
                if (frmConsTerc.OkReturn)
                {
                    this.BuscarVendedor(frmConsTerc.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
