/*
 * Event handlers for the purchase editing form. Each handler forwards grid, text-box, combo and
 * menu events to helper methods elsewhere in the class (BuscarTercero, MostrarTotal,
 * ConsultarDetalle, ConfigurarCampos and others), and most of them catch any exception and show it
 * in a message box so the form stays open. Grid edits are coordinated through shared flags:
 * IsDoubleClick is set by clicks and cleared on mouse-up so a click can cancel a cell edit, and
 * Editando marks an edit in progress. Amount and date boxes write their parsed values into _Compra
 * before totals are redrawn. The Tag of some controls is read as a boolean gate that lets their
 * change handlers run.
 */
namespace Ixmezo.Winforms.Compras
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Mensajes;
    using Ixmezo.Negocio.Compras;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Winforms.Sistema;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Modo = Ixmezo.Negocio.Sistema.Modo;

    public partial class frmEdicionCompraInventarioNoDeducible : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Eventos

        #region Detalle

        /// <summary>
        /// Validation is delegated to ValidarEntradaCelda. A thrown exception is only shown as a
        /// message; this handler never sets e.Cancel, so the cell still commits unless
        /// ValidarEntradaCelda sets it.
        /// </summary>
        private void grdDetalle_CellValidating(System.Object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decides whether a cell edit may start and clears the detail row when the product code or
        /// name is about to change.
        /// </summary>
        private void grdDetalle_CellBeginEdit(System.Object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // IsDoubleClick is set to true by grdDetalle_Click and grdDetalle_MouseClick and
                // set back to false by grdDetalle_MouseUp. If it is still true when an edit
                // begins, this edit is cancelled and the flag is reset, so only the next
                // begin-edit goes through.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Stays true until grdDetalle_CellEndEdit resets it.
                Editando = true;
                // Column names are lower-cased before comparing, so "grcCodigo" and "grcNombre"
                // both match. Starting to edit either column clears the row's current product data
                // before a new product is entered.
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

        private void grdDetalle_CellEndEdit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        /// <summary>
        /// Keys pressed in the product lookup grid are handled by SettingKeyDownProductos.
        /// </summary>
        private void grdProductos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Detalle

        #region Formulario

        /// <summary>
        /// Saving is done entirely by Guardar. Any exception it throws is shown and leaves the form
        /// open.
        /// </summary>
        private void mnuGuardar_Click(System.Object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the third-party lookup for issuers. Only when the dialog reports OkReturn is the
        /// returned value passed to BuscarTercero with search kind 0, the same kind used with a
        /// third-party id elsewhere in this class.
        /// </summary>
        private void btnBuscaProveedor_Click(System.Object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero ofrm = new frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Emisor);
                ofrm.ShowDialog();
                if (ofrm.OkReturn)
                {
                    BuscarTercero(ofrm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the date text with the calendar's pick in short-date form, then parses it back
        /// into _Compra. Payment terms, detail and totals are then recalculated in that order. The
        /// payment-terms handler is called directly with null event args.
        /// </summary>
        private void btnCalendario_Click(System.Object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                cboFormasPago_SelectedIndexChanged(this, null);
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the lookup panel, then assigns the product at the grid's current row. The row
        /// index is used directly as the index into _Productos, so the grid rows must be in the
        /// same order as that list.
        /// </summary>
        private void grdProductos_MouseDoubleClick(System.Object sender, MouseEventArgs e)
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

        /// <summary>
        /// DataGridView reuses its editing controls. Removing the handler before adding it keeps
        /// ValidarDigitoCelda attached once, however many times an editor is shown.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the provider name box searches by that text with search kind 3.
        /// </summary>
        private void txtNombreProveedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid.
        /// grdProductos_Leave does the same.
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

        /// <summary>
        /// Only vertical scrolling is recorded. RowsScrolling keeps the new first-row offset
        /// reported by the scroll event.
        /// </summary>
        private void grdDetalle_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            try
            {
                if (e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Highlights the column headers while the detail grid has focus. grdDetalle_Leave restores
        /// the dimmer colours.
        /// </summary>
        private void grdDetalle_Enter(object sender, System.EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, System.EventArgs e)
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
        /// Arms the flag that makes grdDetalle_CellBeginEdit cancel the next edit.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = true;
        }

        /// <summary>
        /// Mouse-up disarms the flag, so an edit that begins after the button is released is not
        /// cancelled.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = false;
        }

        /// <summary>
        /// Same behaviour as pnlProductos_Leave, for when focus leaves the lookup grid itself.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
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

        /// <summary>
        /// Refreshes the product information for the selected row and locks the quantity column for
        /// products whose GestionarSeries is "S".
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();

                // The current grid row index is used as the index into _Compra.Detalle. When
                // GestionarSeries is null or empty, ReadOnly keeps whatever value the previously
                // selected row left.
                if (_Compra.Detalle.Count > 0 && !string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    {
                        this.grcCantidad.ReadOnly = true;
                    }
                    else
                    {
                        this.grcCantidad.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like grdDetalle_MouseClick, a click arms IsDoubleClick.
        /// </summary>
        private void grdDetalle_Click(object sender, System.EventArgs e)
        {
            IsDoubleClick = true;
        }

        /// <summary>
        /// Cancelling stops the grid from raising its own error dialog. Only the exception text is
        /// shown.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Creates the third-party form in add mode. It is shown only if it reports Valid. When it
        /// returns OK, the new value is loaded with search kind 0.
        /// </summary>
        private void mnuAgregarTercero_Click(System.Object sender, EventArgs e)
        {
            try
            {
                frmEdicionTercero ofrm = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Emisor);
                if (ofrm.Valid)
                {
                    ofrm.ShowDialog();

                    if (ofrm.OkReturn)
                    {
                        BuscarTercero(ofrm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter here searches by the text of txtIdentificacion, using search kind 2.
        /// </summary>
        private void txtRegistroTributario_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter reloads an existing purchase only in Consultar mode, using the document id, series
        /// and number. Non-numeric number text makes Convert.ToInt32 throw, and the error is shown
        /// as a message.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    if (_Compra.Modo.Equals(Modo.Consultar))
                    {
                        BuscarCompra(_Compra.DocumentoId, this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Totals are recomputed both on every text change and again after validation for the
        /// discount and tax percentage boxes.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The amount is converted before it is stored. Empty or non-numeric text makes
        /// Convert.ToDecimal throw, so _Compra keeps its previous value, the totals are not
        /// redrawn, and an error message appears on that keystroke.
        /// </summary>
        private void txtMiscelaneos_TextChanged(System.Object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarMiscelaneos(Convert.ToDecimal(this.txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the reference box moves the cursor into the detail grid through
        /// ConfigurarCursorDetalle(3).
        /// </summary>
        private void txtReferencia_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ConfigurarCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as txtMiscelaneos_TextChanged: a failed conversion leaves the stored
        /// discount unchanged and shows an error.
        /// </summary>
        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(this.txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(this.txtDescuentoNoGravados.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(this.txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The number box follows the manual-numbering checkbox only while adding. In other modes
        /// its enabled state is left as is.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this._Compra.Modo == Modo.Agregar)
            {
                this.txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Runs only when the combo's Tag holds true. Tag must contain a boxed bool or the cast
        /// throws, and this handler has no try block, so the exception is not caught here.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                List<PuntoEmision> olstPuntosEmision;
                // Only the first point returned is used. An empty result would make the index
                // access throw.
                olstPuntosEmision = PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));

                // The warehouse, the electronic-document settings and the numbering are all taken
                // from the selected emission point.
                cboBodegas.SelectedValue = olstPuntosEmision[0].BodegaId;
                ConfigurarElectronica(olstPuntosEmision[0]);

                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Uses the same order as the calendar button: date, payment terms, detail, then totals.
        /// An unparsable date is reported as a message.
        /// </summary>
        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                // The payment-terms handler is invoked directly here, with null event args.
                cboFormasPago_SelectedIndexChanged(this, null);
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reacts only when the checkbox Tag holds true. Each change resets the purchase's
        /// confirmation, and a purchase that was already confirmed first gets a warning that
        /// payment-window changes will be discarded.
        /// </summary>
        private void chkCompraSujetaRetencion_CheckedChanged(System.Object sender, EventArgs e)
        {
            try
            {
                if ((bool)chkCompraSujetaRetencion.Tag)
                {
                    if (_Compra.Confirmada)
                    {
                        MessageBox.Show("Cualquier cambio realizado en la ventana de pagos se eliminarán.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // When the purchase is subject to retention, the income-tax retention concept
                    // is disabled and the retention type is enabled. Both branches tick
                    // chkAgregarRetencion and pass the new checked state to
                    // AsignarCompraSujetaRetencion with false as the second argument.
                    if (chkCompraSujetaRetencion.Checked)
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = false;
                        cboTipoCompraSujetaRetencion.Enabled = true;

                        chkAgregarRetencion.Checked = true;

                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    }
                    else
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                        cboTipoCompraSujetaRetencion.Enabled = false;
                        chkAgregarRetencion.Checked = true;

                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);

                        // Only for the COMPRAS_NOTA_VENTA document is the add-retention checkbox
                        // enabled again after unticking.
                        if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                        {
                            chkAgregarRetencion.Enabled = true;
                        }
                    }

                    // Setting Confirmada to false means the purchase must be confirmed again after
                    // any change to retention.
                    _Compra.AsignarConfirmada(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for one existing XML file and loads it into _Compra. Cancelling the dialog changes
        /// nothing. Errors are shown with the form caption as title.
        /// </summary>
        private void CargarXML()
        {
            try
            {
                this.odlgFile.CheckFileExists = true;
                this.odlgFile.CheckPathExists = true;
                this.odlgFile.DefaultExt = "xml";
                this.odlgFile.DereferenceLinks = true;
                this.odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                this.odlgFile.Multiselect = false;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.ShowHelp = false;
                this.odlgFile.ShowReadOnly = false;
                this.odlgFile.Title = "Seleccione un archivo para abrir";
                this.odlgFile.ValidateNames = true;

                if (this.odlgFile.ShowDialog() == DialogResult.OK)
                {
                    this._Compra.ImportarXML(this.odlgFile.FileName);
                    // After the import the fields are refreshed with 1 (load from the purchase) so
                    // they show the imported data.
                    ConfigurarCampos(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }
        /// <summary>
        /// Runs the same dialog setup, import and field refresh as CargarXML. It is reached from
        /// the authorised-XML menu item.
        /// </summary>
        private void CargarXMLAutorizado()
        {
            try
            {
                this.odlgFile.CheckFileExists = true;
                this.odlgFile.CheckPathExists = true;
                this.odlgFile.DefaultExt = "xml";
                this.odlgFile.DereferenceLinks = true;
                this.odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                this.odlgFile.Multiselect = false;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.ShowHelp = false;
                this.odlgFile.ShowReadOnly = false;
                this.odlgFile.Title = "Seleccione un archivo para abrir";
                this.odlgFile.ValidateNames = true;

                if (this.odlgFile.ShowDialog() == DialogResult.OK)
                {
                    this._Compra.ImportarXML(this.odlgFile.FileName);
                    ConfigurarCampos(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void chkElectronica_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the retention type text on the purchase; the comparison ignores case. "TOTAL"
        /// disables the non-retainable amount and the retention concept. "PARCIAL" and any other
        /// text enable both. Every branch resets the amount to "0.00".
        /// </summary>
        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                this.txtMontoNoRetenible.Enabled = false;
                this.txtMontoNoRetenible.Text = "0.00";
                this.cboConceptoRetencionImpuestoRenta.Enabled = false;
            }
            else if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("PARCIAL"))
            {
                this.txtMontoNoRetenible.Enabled = true;
                this.txtMontoNoRetenible.Text = "0.00";
                this.cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
            else
            {
                this.txtMontoNoRetenible.Enabled = true;
                this.txtMontoNoRetenible.Text = "0.00";
                this.cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        /// <summary>
        /// Merging needs a loaded third party. The lookup by identification must return at least
        /// two records, and the first two are handed to the merge form; otherwise an error message
        /// is shown.
        /// </summary>
        private void mnuUnificarTercero_Click(object sender, EventArgs e)
        {
            if (this._Compra.TerceroId > 0)
            {
                List<Ixmezo.Entidades.Tercero> lstTercero;
                lstTercero = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(this._Compra.Tercero.Identificacion);
                if (lstTercero.Count > 1)
                {
                    frmUnificarTercero ofrm;
                    ofrm = new frmUnificarTercero(lstTercero[0].TerceroId, lstTercero[1].TerceroId);
                    ofrm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuImportarXML_Click(object sender, EventArgs e)
        {
            CargarXML();
        }

        /// <summary>
        /// Like the other amount boxes, a failed conversion leaves the stored ICE value unchanged
        /// and shows the error.
        /// </summary>
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this._Compra.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the regime of the current third party. After an OK return the party is reloaded by
        /// its id with search kind 0, so the form shows the new regime.
        /// </summary>
        private void btnEditarRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Formularios.Base frmRegimenTercero = new frmEdicionRegimenTercero(_Compra.TerceroId);
                frmRegimenTercero.ShowDialog();

                if (frmRegimenTercero.OkReturn)
                {
                    this.BuscarTercero(_Compra.TerceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuImportarXMLAutorizado_Click(object sender, EventArgs e)
        {
            CargarXMLAutorizado();
        }
        #endregion Formulario
        #endregion Eventos

        /// <summary>
        /// Disposes the designer's component container only during an explicit dispose, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
