/*
 * Keeps the purchase payment-editing form's numbering and retention controls in step with the
 * _Compra object and the global settings in Entorno.Variables. The liquidation method turns the
 * automatic-numbering setting into the manual-numbering checkbox and a string parameter, and locks
 * the reference boxes when that parameter reads "S". The two retention-numbering methods ask
 * _Compra.Retencion for the numbering of the point chosen in cboPuntosEmision, which
 * ConsultarPuntosEmision fills, and copy number, authorization and series into text boxes. Grid
 * validation turns a typed concept code into an assignment on _Compra and then reloads all
 * retention controls through ConfigurarDatosRetencion. Every method catches any exception and
 * shows its message in an error box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionMetodosPagoCompra : Formularios.Modal
    {
        #region Funciones y Procedimientos

        /// <summary>
        /// Acts only on liquidation purchases; any other DocumentoId changes nothing. Example: a
        /// new liquidation at a point whose ComprobantesElectronicos is "s", with the boolean
        /// setting true, ends with the checkbox enabled and clear and the parameter "S". If the
        /// purchase is also electronic, the three reference boxes are disabled and focus moves to
        /// txtMontoEfectivo.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                    {
                        // ToUpper makes the test case-insensitive, so "s" and "S" both mark an
                        // electronic point; a null value throws and ends in the error box below.
                        if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                        {
                            chkNumeracionManual.Enabled = true;

                            // The checkbox is cleared for automatic numbering and checked for
                            // manual, and the parameter is rewritten as "S" or "N" to match. The
                            // test further down therefore reads the value just set here.
                            if (Entorno.Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra)
                            {
                                chkNumeracionManual.Checked = false;
                                Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
                            }
                            else
                            {
                                chkNumeracionManual.Checked = true;
                                Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
                            }

                            // In new mode the reference boxes are locked only for an electronic
                            // purchase; a non-electronic one keeps them editable even with
                            // automatic numbering on.
                            if (_Compra.CompraElectronica)
                            {
                                if (Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                                {
                                    txtAutorizacionReferencia.Enabled = false;
                                    txtSerieReferencia.Enabled = false;
                                    txtNumeroReferencia.Enabled = false;

                                    txtMontoEfectivo.Focus();

                                }
                            }
                        
                        }

                    }
                    else
                    {
                        // Any mode other than Nuevo lands in this branch. Here the boxes are
                        // locked without checking CompraElectronica, and focus is not moved.
                        if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                        {
                            chkNumeracionManual.Enabled = true;

                            if (Entorno.Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra)
                            {
                                chkNumeracionManual.Checked = false;
                                Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
                            }
                            else
                            {
                                chkNumeracionManual.Checked = true;
                                Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
                            }

                            if (Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                            {
                                txtAutorizacionReferencia.Enabled = false;
                                txtSerieReferencia.Enabled = false;
                                txtNumeroReferencia.Enabled = false;
                            }                         

                        }
                        else
                        {
                            // For a point without electronic vouchers, neither the checkbox nor
                            // the parameter is set. This test therefore reads whatever value the
                            // parameter already held.
                            if (Entorno.Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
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
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills the retention number, authorization and series only while the purchase is
        /// unconfirmed. A new purchase always gets the selected point's numbering. An edited one
        /// gets it only when it has no retention yet, or when chkCambiarPuntoEmision is ticked.
        /// Modes other than Nuevo and Editar leave the boxes unchanged.
        /// </summary>
        private void ConsultarNumeracionRetencion()
        {
            try
            {
                if (!_Compra.Confirmada)
                {
                    if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                    {
                        // Convert.ToInt32 turns a null SelectedValue into 0, so a combo that
                        // ConsultarPuntosEmision has not yet filled queries point 0. The boxes
                        // copy Numero, Autorizacion and Serie from Retencion right after the
                        // query.
                        _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                        txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                        txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                        txtSerieRetencion.Text = _Compra.Retencion.Serie; 
                    }

                    if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Editar))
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
                            // btnEditarEstado is only shown here, for an existing retention with a
                            // positive id; this method never hides it.
                            if (_Compra.Retencion.RetencionImpuestoId > 0)
                                btnEditarEstado.Visible = true;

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
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same numbering refresh as ConsultarNumeracionRetencion, except that it runs whether or
        /// not the purchase is confirmed and never touches btnEditarEstado.
        /// </summary>
        private void NumeracionManualRetencion()
        {
            try
            {
                if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                {
                    _Compra.Retencion.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    txtNumeroRetencion.Text = _Compra.Retencion.Numero.ToString();
                    txtAutorizacionRetencion.Text = _Compra.Retencion.Autorizacion;
                    txtSerieRetencion.Text = _Compra.Retencion.Serie; 
                }

                if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Editar))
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
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while DataSource, DisplayMember and ValueMember are assigned, and
                // true again before SelectedValue is set. Code reading Tag can thus tell the
                // binding steps from the final selection; if binding throws, Tag stays false.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                // The numbering methods convert SelectedValue to an integer point id, which this
                // ValueMember supplies.
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;

                cboPuntosEmision.SelectedValue = Entorno.Variables.PuntoEmision.PuntoEmisionId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on grid cell validation and returns at once when there are no income-tax detail
        /// rows. When Editando is set and the cell is in the concept-code column, the typed code is
        /// looked up. A match assigns that concept to the current row and refreshes the purchase
        /// data; no match rejects the cell and reports it. The column name is compared in lower
        /// case, so its designer casing does not matter.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (_Compra.Retencion.DetalleRetencionImpuestoRenta.Count <= 0)
                    return;

                object value = e.FormattedValue;
                string CodigoRetencion = null;

                int ColumnaActual = grdDetalle.CurrentCell.ColumnIndex;
                int VerificarCelda = 0;

                // The code comes from the cell's pending FormattedValue. A null value throws on
                // ToString and ends in the error box.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigoconceptoretencionimpuestorenta"))
                {
                    VerificarCelda = 1;
                    CodigoRetencion = value.ToString();
                }

                if (Editando.Equals(true) && (VerificarCelda.Equals(1) || VerificarCelda.Equals(2)))
                {
                    List<Entidades.ConceptoRetencionImpuestoRenta> Conceptos = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(CodigoRetencion);

                    if (!Conceptos.Count.Equals(0))
                    {
                        // Only the first concept returned is assigned, to the row at the grid's
                        // current index.
                        _Compra.AsignarConceptoRetencionImpuestoRenta(grdDetalle.CurrentRow.Index, Conceptos[0].ConceptoRetencionImpuestoRentaId);

                        ConfigurarDatosCompra(); 
                    }
                    else
                    {
                        // Setting Cancel fails the validation, and EndEdit is called before the
                        // message box appears.
                        e.Cancel = true;
                        grdDetalle.EndEdit();

                        MessageBox.Show("Concepto retención impuesto a la renta no existe...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Every edit flagged by Editando ends here, whether the code matched or not. The
                // validation is cancelled, the flag cleared so a later validation without a new
                // edit skips the lookup, and the edit ended.
                if (Editando.Equals(true))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                }

                // Reached by every validation that passes the empty-list check; it reloads all
                // retention boxes and the grid binding.
                ConfigurarDatosRetencion();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }

        /// <summary>
        /// Copies the retention values from _Compra.Retencion into the form and rebinds the grid.
        /// CalcularRetencion is false while the boxes are written and set true only at the end. If
        /// any step throws, the catch shows the message and the flag stays false.
        /// </summary>
        private void ConfigurarDatosRetencion()
        {
            try
            {
                CalcularRetencion = false;

                // Moves the combo to the retention's own point, which may differ from the one
                // ConsultarPuntosEmision selected.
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

                // The checkbox is only ever ticked here, never cleared, so a value other than "S"
                // leaves it as it was.
                if (_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                    chkRetencionRentaMontoCero.Checked = true;

                // ResetBindings(false) refreshes the current source before DataSource is replaced
                // with DetalleRetencionRenta. The source is then handed to the grid, which is
                // refreshed to show the new rows.
                _BindingSourceRetenciones.ResetBindings(false);
                _BindingSourceRetenciones.DataSource = _Compra.Retencion.DetalleRetencionRenta;
                                
                grdDetalle.DataSource = _BindingSourceRetenciones;
                grdDetalle.Refresh();

                CalcularRetencion = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Funciones y Procedimientos
    }
}
