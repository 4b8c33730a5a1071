/*
 * Handles the withholding part of a purchase's payment form: it fills the emission-point combo,
 * fetches the withholding number, authorization and series for the selected point, checks concept
 * codes typed into the detail grid, and copies the purchase's withholding fields back into the
 * controls. The methods share the form's _Compra object and the flags CalcularRetencion and
 * Editando. Every method catches its own exceptions and shows the message in an error box, so
 * callers carry on after a failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.CS.Compras
{
    public partial class frmEdicionMetodosPagoCompra : Modal
    {
        /// <summary>
        /// Refreshes the withholding numbering only while the purchase is unconfirmed. In Nuevo
        /// mode it always asks for a new number. In Manual mode it asks only when the purchase has
        /// no withholding yet, or when chkCambiarPuntoEmision is checked.
        /// </summary>
        private void ConsultarNumeracionRetencion()
        {
            try
            {
                if (!_Compra.Confirmada)
                {
                    if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                    {
                        // The selected combo value is the emission point id, because
                        // ConsultarPuntosEmision binds ValueMember to PuntoEmisionId. The
                        // retention object updates its own Numero, Autorizacion and Serie, which
                        // are then copied into the text boxes.
                        _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                        this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                        this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                        this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
                    }
                    if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Manual))
                    {
                        if (!_Compra.ExisteRetencion)
                        {
                            _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                            this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                            this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                            this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
                        }
                        else
                        {
                            // An existing withholding with a positive RetencionImpuestoId exposes
                            // btnEditarEstado. The button is only ever made visible here, never
                            // hidden.
                            if (_Compra.Retencion.RetencionImpuestoId > 0)
                            {
                                this.btnEditarEstado.Visible = true;
                            }
                            if (chkCambiarPuntoEmision.Checked)
                            {
                                _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                                this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                                this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                                this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
                            }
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
        /// Same numbering rules as ConsultarNumeracionRetencion, but it does not check Confirmada
        /// and never touches btnEditarEstado, so it also runs for confirmed purchases.
        /// </summary>
        private void NumeracionManualRetencion()
        {
            try
            {
                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                    this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                    this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                    this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
                }
                if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Manual))
                {
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                        this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                        this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                        this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
                    }
                    else
                    {
                        if (chkCambiarPuntoEmision.Checked)
                        {
                            _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                            this.txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                            this.txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                            this.txtSerieRetencion.Text = _Compra.Retencion.Serie;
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
        /// Loads the emission points of the current establishment, sorted by code, and preselects
        /// the session's default point.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag works as a flag on the combo. It stays false while DataSource, DisplayMember
                // and ValueMember are assigned, because binding moves the selection on its own. It
                // turns true just before the default point is selected.
                cboPuntosEmision.Tag = false;
                this.cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
                // If the session's point is not among the loaded items, the selection set by the
                // binding is kept.
                this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates an edit in the detail grid. It does nothing when the purchase has no
        /// income-tax withholding lines. Only the concept-code column sets EstadoEditando, to 1, so
        /// the lookup below runs only for that column while Editando is true.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (!(_Compra.Retencion.DetalleRetencionImpuestoRenta.Count > 0))
                {
                    return;
                }
                object FormattedValue = e.FormattedValue;
                string FormattedValueCadena = null;

                int ColumnIndex = this.grdDetalle.CurrentCell.ColumnIndex;

                int EstadoEditando = 0;

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigoconceptoretencionimpuestorenta"))
                {
                    EstadoEditando = 1;
                    FormattedValueCadena = FormattedValue.ToString();
                }
                if (Editando.Equals(true) && (EstadoEditando.Equals(1) || EstadoEditando.Equals(2)))
                {
                    // Looks up concepts by the typed code. With no match, validation is cancelled
                    // and the user is told. Otherwise the first match's id is assigned to the
                    // current row, and the purchase data is reconfigured. For example, a code that
                    // returns two concepts uses only Conceptos[0].
                    List<ConceptoRetencionImpuestoRenta> Conceptos = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(FormattedValueCadena);
                    if (!(Conceptos.Count > 0))
                    {
                        e.Cancel = true;
                        this.grdDetalle.EndEdit();
                        MessageBox.Show("Concepto retención impuesto a la renta no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        _Compra.AsignarConceptoRetencionImpuestoRenta(this.grdDetalle.CurrentRow.Index, Conceptos[0].ConceptoRetencionImpuestoRentaId);
                        this.ConfigurarDatosCompra();
                    }
                }
                // While Editando is set, the event is cancelled and the edit is ended whatever the
                // column. The flag is cleared, so the next validation with no new edit skips the
                // lookup.
                if (Editando.Equals(true))
                {
                    e.Cancel = true;
                    Editando = false;
                    this.grdDetalle.EndEdit();
                }
                // The withholding controls are refilled after every validation that gets past the
                // empty-detail check, whether or not the lookup ran.
                this.ConfigurarDatosRetencion();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the purchase's withholding values into the form controls and rebinds the detail
        /// grid.
        /// </summary>
        private void ConfigurarDatosRetencion()
        {
            try
            {
                // CalcularRetencion is false while the controls are being filled and is set back
                // to true only at the end. If an exception stops the method early, the catch does
                // not restore it and the flag stays false.
                CalcularRetencion = false;
                this.cboPuntosEmision.SelectedValue                          = _Compra.Retencion.PuntoEmisionId;
                this.txtFechaRetencionImpuesto.Text                          = _Compra.Retencion.FechaEmision.ToShortDateString();
                this.txtAutorizacionRetencion.Text                           = _Compra.Retencion.Autorizacion;
                this.txtSerieRetencion.Text                                  = _Compra.Retencion.Serie;
                this.txtNumeroRetencion.Text                                 = _Compra.Retencion.Numero.ToString();
                this.chkCambiarNumeroRetencion.Checked                       = _Compra.Retencion.NumeracionManual;
                this.txtImpuestoBienes.Text                                  = _Compra.Retencion.IVABienes.ToString();
                this.txtImpuestoServicios.Text                               = _Compra.Retencion.IVAServicios.ToString();
                this.txtPorcentajeRetencionBienes.Text                       = _Compra.Retencion.PorcentajeRetencionIVABienes.ToString();
                this.txtPorcentajeRetencionServicios.Text                    = _Compra.Retencion.PorcentajeRetencionIVAServicios.ToString();
                this.txtValorRetencionBienes.Text                            = _Compra.Retencion.ValorRetencionIVABienes.ToString();
                this.txtValorRetencionServicios.Text                         = _Compra.Retencion.ValorRetencionIVAServicios.ToString();
                this.txtTotalRetencionImpuesto.Text                          = _Compra.Retencion.TotalRetencionIVA.ToString();
                this.txtTotalRetencionImpuestoRenta.Text                     = _Compra.Retencion.TotalRetencionImpuestoRenta.ToString();
                this.txtTotalRetenciones.Text                                = _Compra.TotalRetenciones.ToString();
                // The check box is only set when the value is "S" in any letter case. Any other
                // value leaves it as it was, since it is never unchecked here.
                if(_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S") == true)
                {
                    this.chkRetencionRentaMontoCero.Checked = true;
                }
                // The binding source is reset first, then pointed at DetalleRetencionRenta, and
                // then assigned to the grid. Refresh redraws the grid with the current lines.
                _BindingSourceRetenciones.ResetBindings(false);
                _BindingSourceRetenciones.DataSource    = _Compra.Retencion.DetalleRetencionRenta;
                this.grdDetalle.DataSource              = _BindingSourceRetenciones; 
                this.grdDetalle.Refresh();
                CalcularRetencion                       = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
