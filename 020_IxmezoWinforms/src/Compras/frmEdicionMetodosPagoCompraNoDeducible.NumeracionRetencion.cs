/*
 * Sets up numbering for purchase settlement and retention documents on this purchase payment form,
 * and fills the retention fields from the shared `_Compra` object. Settlement setup enables or
 * disables the numbering controls from the emission point's electronic flag and a global
 * auto-numbering setting. Retention numbering is fetched either from the principal emission point
 * or from the one chosen in `cboPuntosEmision`, depending on the caller. Grid edits to income tax
 * lines go into `_Compra`, and `ConfigurarDatosRetencion` then redraws every retention control
 * from it. Each method catches its own exceptions and shows them in a message box instead of
 * rethrowing.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionMetodosPagoCompraNoDeducible : Formularios.Modal
    {
        /// <summary>
        /// Has a side effect on global state: besides changing controls, it overwrites
        /// `Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra`
        /// with "S" or "N" to match the boolean setting.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                // Any other document type leaves every control and the parameter untouched.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                    {
                        // Only emission points whose `ComprobantesElectronicos` flag is "S" (any
                        // case) enable the manual-numbering checkbox.
                        if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                        {
                            chkNumeracionManual.Enabled = true;
                            // Automatic management maps to an unchecked box and "S", manual to a
                            // checked box and "N". The test just below therefore reads the value
                            // written here, not an older one.
                            if (Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra)
                            {
                                chkNumeracionManual.Checked = false;
                                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
                            }
                            else
                            {
                                chkNumeracionManual.Checked = true;
                                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
                            }
                            // In new mode the reference fields are locked only if the purchase
                            // itself is also electronic, and focus then moves to the cash amount.
                            if (_Compra.CompraElectronica && Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                            {
                                txtAutorizacionReferencia.Enabled = false;
                                txtSerieReferencia.Enabled = false;
                                txtNumeroReferencia.Enabled = false;
                                txtMontoEfectivo.Focus();
                            }
                        }                        
                    }
                    else
                    {
                        if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                        {
                            chkNumeracionManual.Enabled = true;
                            if (Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra)
                            {
                                chkNumeracionManual.Checked = false;
                                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
                            }
                            else
                            {
                                chkNumeracionManual.Checked = true;
                                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
                            }
                            // In edit mode there is no `CompraElectronica` check and focus is not
                            // moved, so an electronic emission point alone locks the reference
                            // fields.
                            if (Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                            {
                                txtAutorizacionReferencia.Enabled = false;
                                txtSerieReferencia.Enabled = false;
                                txtNumeroReferencia.Enabled = false;
                            }
                        }
                        else
                        {
                            // For a non-electronic point in edit mode, the checkbox is left alone
                            // and the parameter is not rewritten. The test uses whatever value an
                            // earlier call or setting left in it.
                            if (Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                            {
                                txtAutorizacionReferencia.Enabled = false;
                                txtSerieReferencia.Enabled = false;
                                txtNumeroReferencia.Enabled = false;
                                txtMontoEfectivo.Focus();
                            }                                                                        
                        }                        
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Gets retention numbering from the principal emission point
        /// (`Variables.PuntoEmisionPrincipal`). In new mode it always fetches. In edit mode it
        /// fetches only when the purchase has no retention yet, or when the user has checked
        /// `chkCambiarPuntoEmision`. Any other mode does nothing.
        /// </summary>
        private void ConsultarNumeracionRetencion()
        {
            try
            {
                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    // `ConsultarNumeracion` is called first; the three text boxes then copy
                    // `Numero`, `Autorizacion` and `Serie` from the retention object.
                    _Compra.Retencion.ConsultarNumeracion(Variables.PuntoEmisionPrincipal.PuntoEmisionId);

                    txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                    txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                    txtSerieRetencion.Text = _Compra.Retencion.Serie;
                }

                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Edicion))
                {
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.Retencion.ConsultarNumeracion(Variables.PuntoEmisionPrincipal.PuntoEmisionId);

                        txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                        txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                        txtSerieRetencion.Text = _Compra.Retencion.Serie;
                    }
                    else
                    {
                        // The state-edit button appears only for a retention with a positive
                        // `RetencionImpuestoId`. With id 0 it keeps its current visibility.
                        if(_Compra.Retencion.RetencionImpuestoId > 0)
                        {
                            btnEditarEstado.Visible = true;
                        }

                        // Without this checkbox, an existing retention keeps the number,
                        // authorization and series already shown.
                        if (chkCambiarPuntoEmision.Checked)
                        {
                            _Compra.Retencion.ConsultarNumeracion(Variables.PuntoEmisionPrincipal.PuntoEmisionId);

                            txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                            txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                            txtSerieRetencion.Text = _Compra.Retencion.Serie;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same mode branches as `ConsultarNumeracionRetencion`, but numbers from the
        /// point chosen in `cboPuntosEmision` and never shows `btnEditarEstado`. If nothing is
        /// selected, `Convert.ToInt32(null)` returns 0, and that 0 is passed as the point id.
        /// </summary>
        private void NumeracionManualRetencion()
        {
            try
            {
                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                    txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                    txtSerieRetencion.Text = _Compra.Retencion.Serie;
                }

                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Edicion))
                {
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                        txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                        txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                        txtSerieRetencion.Text = _Compra.Retencion.Serie;
                    }
                    else
                    {
                        if (chkCambiarPuntoEmision.Checked)
                        {
                            _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                            txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                            txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                            txtSerieRetencion.Text = _Compra.Retencion.Serie;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the emission-point combo. `Tag` is false while the data source and display/value
        /// members are set, and true before the default selection is made. If an exception occurs
        /// before that, `Tag` stays false.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;

                // Non-remote users get a fresh list for the current establishment, ordered by
                // code. Remote users ("S") get the list already held in `Variables.PuntosEmision`.
                if (!Variables.Usuario.Remoto.ToUpper().Equals("S"))
                {
                    cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                }
                else
                {
                    cboPuntosEmision.DataSource = Variables.PuntosEmision;
                }
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

                cboPuntosEmision.Tag = true;
                // Selects the session's current point (`Variables.PuntoEmision`), which can differ
                // from the principal point used by `ConsultarNumeracionRetencion`.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        

        /// <summary>
        /// Handles cell validation in the income tax grid. It maps the edited column name, compared
        /// case-insensitively, to option 1 (concept code), 2 (percentage) or 3 (amount). It pushes
        /// the value into `_Compra` only while `Editando` is true, then redraws the retention data.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // With no income tax detail lines, nothing is validated and the controls are not
                // refreshed.
                if (_Compra.Retencion.DetalleRetencionImpuestoRenta.Count <= 0)
                {
                    return;
                }

                var valor = e.FormattedValue;
                string textoCelda = null;

                var indice = grdDetalle.CurrentCell.ColumnIndex;
                int opcion = 0;

                // Any other column leaves `opcion` at 0. Only the trailing `Editando` reset and
                // the refresh run for it.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigoconceptoretencionimpuestorenta"))
                {
                    opcion = 1;
                    textoCelda = valor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentaje"))
                {
                    opcion = 2;
                    textoCelda = valor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcmonto"))
                {
                    opcion = 3;
                    textoCelda = valor.ToString();
                }

                if (Editando.Equals(true) && opcion.Equals(1))
                {
                    // Looks the typed code up in the concept catalogue. With no match, validation
                    // is cancelled and a message is shown. With one or more matches, the first
                    // match's id goes to the current row, and `ConfigurarDatosCompra` recomputes
                    // the purchase.
                    var consulta = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(textoCelda);
                    if (consulta.Count <= 0)
                    {
                        e.Cancel = true;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Concepto retención impuesto a la renta no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        _Compra.AsignarConceptoRetencionImpuestoRenta(grdDetalle.CurrentRow.Index, consulta[0].ConceptoRetencionImpuestoRentaId);
                        ConfigurarDatosCompra();
                    }
                }

                if (Editando.Equals(true) && opcion.Equals(2))
                {
                    // `Convert.ToDecimal` throws on non-numeric text such as "abc". The catch
                    // below then shows the message, and the reset of `Editando` further down is
                    // skipped.
                    _Compra.AsignarPorcentajeRetencionImpuestoRenta(grdDetalle.CurrentRow.Index, Convert.ToDecimal(textoCelda));
                    ConfigurarDatosCompra();
                }

                if (Editando.Equals(true) && opcion.Equals(3))
                {
                    _Compra.AsignarMontoRetencionImpuestoRenta(grdDetalle.CurrentRow.Index, Convert.ToDecimal(textoCelda));
                    ConfigurarDatosCompra();
                }

                // Clears `Editando` before `EndEdit`, so if validation runs again during the end
                // of the edit, none of the assignment branches above repeat. The cell's own value
                // is cancelled, and the grid is redrawn from `_Compra` instead.
                if (Editando.Equals(true))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                }

                // Runs whether or not anything was edited, so every retention control is re-read
                // from the business object.
                ConfigurarDatosRetencion();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        

        /// <summary>
        /// Copies every retention value from `_Compra.Retencion` into the form's controls and
        /// rebinds the detail grid. `CalcularRetencion` is false while the controls are filled and
        /// true again at the end. If an exception occurs partway, it stays false.
        /// </summary>
        private void ConfigurarDatosRetencion()
        {
            try
            {
                CalcularRetencion = false;

                // Selecting the retention's stored emission point here overrides whatever
                // `ConsultarPuntosEmision` selected earlier.
                cboPuntosEmision.SelectedValue = _Compra.Retencion.PuntoEmisionId;
                txtFechaRetencionImpuesto.Text = _Compra.Retencion.FechaEmision.ToShortDateString();
                txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                txtSerieRetencion.Text = _Compra.Retencion.Serie;
                txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                chkCambiarNumeroRetencion.Checked = _Compra.Retencion.NumeracionManual;
                txtImpuestoBienes.Text = _Compra.Retencion.IVABienes.ToString();
                txtImpuestoServicios.Text = _Compra.Retencion.IVAServicios.ToString();
                txtPorcentajeRetencionBienes.Text = _Compra.Retencion.PorcentajeRetencionIVABienes.ToString();
                txtPorcentajeRetencionServicios.Text = _Compra.Retencion.PorcentajeRetencionIVAServicios.ToString();
                txtValorRetencionBienes.Text = _Compra.Retencion.ValorRetencionIVABienes.ToString();
                txtValorRetencionServicios.Text = _Compra.Retencion.ValorRetencionIVAServicios.ToString();
                txtTotalRetencionImpuesto.Text = _Compra.Retencion.TotalRetencionIVA.ToString();
                txtTotalRetencionImpuestoRenta.Text = _Compra.Retencion.TotalRetencionImpuestoRenta.ToString();
                txtTotalRetenciones.Text = _Compra.TotalRetenciones.ToString();
                // The zero-amount checkbox is only ever checked here, never cleared. A value other
                // than "S" leaves its previous state.
                if(_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                {
                    chkRetencionRentaMontoCero.Checked = true;
                } 
                
                // Resets the bindings before the source is switched to the retention's
                // `DetalleRetencionRenta` list. The grid is then pointed at the binding source and
                // repainted.
                _BindingSourceRetenciones.ResetBindings(false);
                _BindingSourceRetenciones.DataSource = _Compra.Retencion.DetalleRetencionRenta;
                grdDetalle.DataSource = _BindingSourceRetenciones;
                grdDetalle.Refresh();
                CalcularRetencion = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
    }
}
