/*
 * Drives the purchase credit note edit form. ConfigurarCampos puts the fields into one of three
 * states: blank, default supplier, or filled from a loaded note or purchase. Guardar checks the
 * inputs and asks for two confirmations. It then copies the form into the shared
 * _NotaCreditoCompra entity and saves it through the business layer. After saving it prints the
 * journal voucher and resets the form with ConfigurarCampos(0). The grid handlers share the
 * IsDoubleClick and Editando flags, and _PuntosEmision and _Productos are indexed by the selected
 * combo or grid row, so their order must match what is on screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionNotaCreditoCompraInventario : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// The value of orden picks which block runs, and the three blocks are separate ifs, so any
        /// value other than 0, 1 or 2 changes nothing. An exception from any step is shown in a
        /// message box and not rethrown, so callers carry on as if the call completed.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                #region Configurar campos...

                // Blank state: the entity is cleared, the next numbering for the selected emission
                // point is fetched, and every field gets its default. Focus then goes to the
                // identification box for a new note, or to the number box so an existing note can
                // be looked up.
                if (orden.Equals(0))
                {
                    _NotaCreditoCompra.Limpiar();

                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    // These are placeholder values. A purchase number of "0" fails the "greater
                    // than zero" check in Guardar, so the user must enter or look up a real
                    // purchase before saving.
                    txtSerieCompra.Text = "001001";
                    txtNumeroCompra.Text = "0";
                    txtAutorizacionReferencia.Text = "";
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";

                    txtNotas.Text = null;
                    // Dates come from the system date helper rather than the local machine clock,
                    // and they are written with ToShortDateString so Guardar can read them back
                    // with Convert.ToDateTime in the same culture.
                    txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEmisionCompra.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    chkPagarDebito.Checked = true;

                    // The detail is reloaded before the totals are shown, so the totals are
                    // computed from the freshly cleared entity.
                    ConsultarDetalle();
                    MostrarTotal();

                    if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                // TerceroId is cleared before the default supplier lookup (mode 1). If that lookup
                // does not set a supplier, Guardar stops with "Ingrese un cliente...".
                if (orden.Equals(1))
                {
                    _NotaCreditoCompra.TerceroId = 0;

                    BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);

                    ConsultarDetalle();
                }

                // Fill-from-entity state, used after a note or purchase has been loaded into
                // _NotaCreditoCompra. A new note reads the purchase directly. In other modes the
                // purchase fields are filled only when ExisteCompra is true; otherwise a warning
                // is shown and the boxes keep their previous text.
                if (orden.Equals(2))
                {
                    if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                    {
                        txtFechaEmisionCompra.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();

                        txtIdentificacion.Text = _NotaCreditoCompra.Compra.Tercero.Identificacion;

                        txtNombreProveedor.Text = _NotaCreditoCompra.Compra.Tercero.Nombre;
                    }
                    else
                    {
                        if (_NotaCreditoCompra.ExisteCompra)
                        {
                            txtFechaEmisionCompra.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();

                            txtIdentificacion.Text = _NotaCreditoCompra.Compra.Tercero.Identificacion;

                            txtNombreProveedor.Text = _NotaCreditoCompra.Compra.Tercero.Nombre;
                        }
                        else
                            MessageBox.Show("No existe compra relacionada a esta Nota de Crédito.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
						
                    }

                    // The question is asked only for a new note whose purchase is dated before
                    // today, for example a purchase on the 10th when today is the 15th. The
                    // default button is No, so pressing Enter keeps today's date, and Yes copies
                    // the 10th. Every other case, including a new note whose purchase is dated
                    // today, takes the entity's own FechaEmision.
                    if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo) && _NotaCreditoCompra.Compra.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        string resultado = MessageBox.Show("La fecha de la Compra es menor a la fecha actual. ¿Desea asignar la misma fecha de la Compra a la Nota de Crédito?", Ixmezo.Entorno.Variables.TituloAplicacion, 
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString();

                        // The DialogResult is compared by its enum name, so "No" matches
                        // DialogResult.No.
                        if (resultado.Equals("No"))
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                            MessageBox.Show("Se asignó la fecha actual a la Nota de Crédito.", Ixmezo.Entorno.Variables.TituloAplicacion, 
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        txtFechaEmision.Text = _NotaCreditoCompra.FechaEmision.ToShortDateString();
                    }

                    // The numbering is queried again for the current emission point. In Editar
                    // mode it is then overwritten by the stored serie and number, so an existing
                    // note keeps its own number.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                    {
                        txtSerie.Text = _NotaCreditoCompra.Serie;
                        txtNumero.Text = _NotaCreditoCompra.Numero.ToString();
                        txtAutorizacionReferencia.Text = _NotaCreditoCompra.AutorizacionReferencia;
                        txtSerieReferencia.Text = _NotaCreditoCompra.SerieReferencia;
                        txtNumeroReferencia.Text = _NotaCreditoCompra.NumeroReferencia;
                    }

                    // The purchase reference and amounts are copied from the entity in every mode,
                    // whatever was typed before.
                    txtSerieCompra.Text = _NotaCreditoCompra.SerieCompra;
                    txtNumeroCompra.Text = _NotaCreditoCompra.NumeroCompra.ToString();

                    txtPorcentajeDescuento.Text = _NotaCreditoCompra.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _NotaCreditoCompra.IVA.ToString();
                    txtMiscelaneos.Text = _NotaCreditoCompra.Miscelaneos.ToString();
                    txtNotas.Text = _NotaCreditoCompra.Notas;
                    
                    ConsultarDetalle();
                    MostrarTotal();

                    // ResetBindings(false) makes bound controls re-read every item without
                    // treating the list schema as changed. The grid is then repainted.
                    _BindingSource.ResetBindings(false);

                    grdDetalle.Refresh();

                    // The concept is loaded only when editing. For a new note the box keeps
                    // whatever the user typed, or stays null after a reset.
                    if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                    {
                        txtConcepto.Text = _NotaCreditoCompra.Concepto;
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The grid's current row index is used directly as an index into Detalle, so grid rows
        /// must map one-to-one to the list. The product name is shown only for selected lines and
        /// cleared otherwise. When Detalle is empty the label is left as it was.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // Under Mono the grid rebuilds its rows without a current row while it is rebound.
                if (_NotaCreditoCompra.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                        lblStatusGrid.Text = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancel is reset first and set to true only when the user declines a confirmation. A
        /// failed validation returns with Cancel still false. OkReturn becomes true only after the
        /// business layer save returns without an exception.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string resultado = null;

                this.Cancel = false;

                // Format checks on authorization and serie run before anything else. If they
                // throw, the catch shows the message and nothing is saved or changed except the
                // Cancel flag.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);

                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la nota de crédito.");

                // The form's mode is copied into the entity first because the Editar check below
                // reads it from the entity.
                _NotaCreditoCompra.Modo = _Modo;

                // Totals are recalculated before validation so the entity holds current amounts.
                MostrarTotal();

                // Editing without a loaded note (id 0 or less) is refused before any other check.
                if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar) && _NotaCreditoCompra.NotaCreditoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                    return;
                }

                // The combo index is used as an index into _PuntosEmision, so the combo items must
                // be in the same order as that list. With no selection (-1) the entity keeps its
                // earlier ids, and the warehouse check below catches an unset BodegaId.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoCompra.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;

                    _NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_NotaCreditoCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    cboPuntosEmision.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtFechaEmision.Focus();
                    return;
                }

                if (_NotaCreditoCompra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtConcepto.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtSerieCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroCompra.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtNumeroCompra.Focus();
                    return;
                }

                // Convert.ToInt32 throws FormatException on text such as "12a". The outer catch
                // shows that message, so non-numeric input also stops the save. "0" or "-5" reach
                // the prompt instead.
                if (Convert.ToInt32(txtNumeroCompra.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Ixmezo.Entorno.Variables.TituloAplicacion, 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    txtNumeroCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text))
                {
                    MessageBox.Show("Ingrese la autorización del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtAutorizacionReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieReferencia.Text))
                {
                    MessageBox.Show("Ingrese la serie del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtSerieReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtNumeroReferencia.Focus();
                    return;
                }

                string mensaje = null;

                // The wording reflects the checkbox. The default button is No, so pressing Enter
                // cancels and sets Cancel, leaving the entity untouched from here on.
                if (chkEgresarProductos.Checked)
                {
                    mensaje = "¿Está seguro que SI desea egresar los productos?";
                }
                else
                {
                    mensaje = "¿Está seguro que NO desea egresar los productos?";
                }

                resultado = MessageBox.Show(mensaje, Ixmezo.Entorno.Variables.TituloAplicacion, 
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString();

                if (resultado.Equals("No"))
                {
                    this.Cancel = true;
                    return;
                }

                // The second confirmation defaults to Yes, unlike the first one.
                resultado = MessageBox.Show("¿Desea guardar esta nota de crédito?",Ixmezo.Entorno.Variables.TituloAplicacion, 
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString();

                if (resultado.Equals("No"))
                {
                    this.Cancel = true;
                    return;
                }

                // Form values are copied into the entity only after both confirmations. Earlier
                // returns have changed at most Modo, PuntoEmisionId and BodegaId.
                _NotaCreditoCompra.NumeracionManual = chkNumeracionManual.Checked;

                _NotaCreditoCompra.Serie = txtSerie.Text;
                // A non-numeric note number throws here and is reported by the catch before
                // anything is saved.
                _NotaCreditoCompra.Numero = Convert.ToInt32(txtNumero.Text);
                _NotaCreditoCompra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _NotaCreditoCompra.SerieReferencia = txtSerieReferencia.Text;
                _NotaCreditoCompra.NumeroReferencia = txtNumeroReferencia.Text;
                // The document type is always fixed to the purchase credit note constant, and
                // txtNumero lookups later use this id.
                _NotaCreditoCompra.DocumentoId = (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;

                // This replaces the id taken from _PuntosEmision above with the combo's
                // SelectedValue.
                _NotaCreditoCompra.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());

                // The date is parsed in the current culture, matching the ToShortDateString format
                // used to fill the box.
                _NotaCreditoCompra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaCreditoCompra.Concepto = txtConcepto.Text;
                _NotaCreditoCompra.Referencia = "";

                _NotaCreditoCompra.Notas = txtNotas.Text;

                _NotaCreditoCompra.SerieCompra = txtSerieCompra.Text;
                _NotaCreditoCompra.NumeroCompra = Convert.ToInt32(txtNumeroCompra.Text);

                _NotaCreditoCompra.EgresarProductos = chkEgresarProductos.Checked;

                _NotaCreditoCompra.PagarDebito = chkPagarDebito.Checked;

                _NotaCreditoCompra.AgregarDocumentoCuentaPorPagar = chkAgregarDocumentoCuentasPorPagar.Checked;

                // If the save throws, OkReturn stays false, nothing is printed, and the form keeps
                // its values so the user can correct them.
                Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().Guardar(_NotaCreditoCompra);

                this.OkReturn = true;

                // The id read here is the one held by the entity after Guardar; printing
                // uses it to find the journal entries just created.
                Imprimir(_NotaCreditoCompra.NotaCreditoCompraId);

                // The print dialog is modal, so the form is reset only after it closes.
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Journal entries are fetched for the saved note, and only the first entry's id is passed
        /// to the report form, with 36 forwarded unchanged. With no entries nothing opens. Any
        /// failure shows a generic message and is not rethrown, so Guardar still goes on to reset
        /// the form.
        /// </summary>
        private void Imprimir(int id)
        {
            try
            {
                List<Entidades.LibroDiario> Lista = Negocio.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(id);

                if (Lista.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante frmComprobante = new Ixmezo.Reportes.frmImpresionComprobante(36, Lista[0].LibroDiarioId);
                    frmComprobante.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// On Enter the serie box and the parsed number are passed to BuscarCompra. Other keys do
        /// nothing.
        /// </summary>
        private void txtNumeroCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                // Empty or non-numeric text shows a prompt instead of searching.
                int numeroCompra;
                if (!int.TryParse(txtNumeroCompra.Text, out numeroCompra))
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }

                BuscarCompra(txtSerieCompra.Text, numeroCompra);
            }
        }

        /// <summary>
        /// Manual numbering only affects new notes: the number, serie and emission point become
        /// editable exactly while the box is checked. In other modes toggling it leaves the
        /// controls as they are.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
                txtSerie.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// On Enter the existing note is looked up by the entity's current DocumentoId, the serie
        /// box and the parsed number.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                int numero;
                if (!int.TryParse(txtNumero.Text, out numero))
                {
                    MessageBox.Show("Ingrese el número de la nota de crédito...", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtNumero.Focus();
                    return;
                }

                BuscarNotaCreditoCompra(_NotaCreditoCompra.DocumentoId, txtSerie.Text, numero);
            }
        }
        
        /// <summary>
        /// The lookup dialog is opened filtered to clients. Only a confirmed choice is passed on,
        /// as text, to BuscarTercero with mode 0. Elsewhere in this form mode 1 looks up the
        /// default code and mode 3 searches by name.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero ConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Cliente);
                ConsultaTercero.ShowDialog();

                if (ConsultaTercero.OkReturn)
                {
                    BuscarTercero(ConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The calendar opens on the date already in the box and writes the picked date back as a
        /// short date.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #region Grid

        /// <summary>
        /// Key handling for the detail grid is delegated to a shared helper.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        /// <summary>
        /// Cell validation is delegated, so a cancel set by the helper keeps the user in the cell.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Two paths are chosen by the parameter being "S" (any case) together with the current
        /// line being selected. On that path an edit of the name column is always allowed and only
        /// marks Editando. Other columns take the same double-click check as the general path. On
        /// that path, only the code column reaches the clearing step, since the name column goes to
        /// the else branch.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    if (!grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                    {
                        // IsDoubleClick is set by MouseClick and cleared by MouseUp. A begin-edit
                        // that arrives while it is still true is cancelled once and the flag is
                        // cleared.
                        if (IsDoubleClick.Equals(true))
                        {
                            IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }

                        // Editando stays true until CellEndEdit clears it.
                        this.Editando = true;

                        // Starting to edit the code or name column clears the line through
                        // LimpiarDetalle before the new value is typed.
                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            LimpiarDetalle();
                        }
                    }
                    else
                    {
                        this.Editando = true;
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

                    this.Editando = true;

                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        #endregion

        #region Productos

        /// <summary>
        /// The row index is used directly as an index into _Productos, so the picker grid must list
        /// products in the same order. A missing current row throws and is shown by the catch.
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so the handler is removed before it is added.
        /// Otherwise ValidarDigitoCelda would run once more for each key press every time a cell is
        /// edited.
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// On Enter the typed supplier name is searched with mode 3.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Leaving the product picker hides it and returns focus to the detail grid, the same as
        /// grdProductos_Leave.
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Eventos Grid

        /// <summary>
        /// Only the vertical scroll position is kept in RowsScrolling; horizontal scrolling is
        /// ignored.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// A stronger header colour with white text marks that the grid has focus; grdDetalle_Leave
        /// restores the lighter colours.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
            }
        }

        /// <summary>
        /// The form title follows the text of the selected document in CboDocumento.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = this.CboDocumento.Text;
        }

        /// <summary>
        /// The same lookup dialog is filtered to salespeople, and a confirmed choice goes to
        /// BuscarVendedor with 0 and true.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero ConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Vendedor);
                ConsultaTercero.ShowDialog();

                if (ConsultaTercero.OkReturn)
                {
                    BuscarVendedor(ConsultaTercero.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
