/*
 * Fills the purchase form's combos and numbering fields and builds the withholding (retención) and
 * cash disbursement (egreso) attached to the purchase held in _Compra. The Consultar methods load
 * data into combo boxes and text boxes from the business layer, using _Compra.DocumentoId to pick
 * which comprobante types and numbering apply. The retention and egreso methods validate the
 * on-screen amounts and reference fields, copy them into _Compra, its Retencion and its Egreso,
 * and then ask _Compra to recalculate saldo and totals before MostrarTotal refreshes the display.
 * The Agregar methods open a child dialog for manual entry, while the Configurar methods build the
 * same objects directly from a given concept or caja id. Every method except ConsultarCajas
 * catches any exception and shows its message in an error box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Negocio.Compras;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
using DetalleRetencionImpuestoRenta = Ixmezo.Clases.DetalleRetencionImpuestoRenta;
namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraNoDeducible : Maestro
    {
        #region Metodos

        /// <summary>
        /// Fills the reference fields (autorización, caducidad, serie, número) only when the
        /// purchase is a liquidación; other document types leave them untouched. Numbering comes
        /// from Documentos for document id 9. An electronic punto de emisión (flag "S") uses the
        /// purchase's own punto. Any other value uses the configured punto for non-deductible
        /// purchases.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    NumeracionDocumento NumLiquidacion;
                    if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                    {
                        NumLiquidacion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(9, _Compra.PuntoEmisionId);
                        txtAutorizacionReferencia.Text = NumLiquidacion.Autorizacion;
                        txtFechaCaducidadReferencia.Text = NumLiquidacion.FechaCaducidad.ToShortDateString();
                        txtSerieReferencia.Text = NumLiquidacion.Serie;
                        txtNumeroReferencia.Text = NumLiquidacion.Numero.ToString();
                    }
                    else
                    {
                        NumLiquidacion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(9, Ixmezo.Entorno.Variables.Parametros.Punto_Emision_Compras_No_Deducibles);
                        txtAutorizacionReferencia.Text = NumLiquidacion.Autorizacion;
                        txtFechaCaducidadReferencia.Text = NumLiquidacion.FechaCaducidad.ToShortDateString();
                        // With the automatic-numbering parameter not set to "S", the serie is
                        // still filled but the número is cleared, so the user must type it.
                        // AgregarRetencion and ConfigurarRetencion later reject a número of zero
                        // or less.
                        if (Ixmezo.Entorno.Variables.Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente.ToUpper().Equals("S"))
                        {
                            txtSerieReferencia.Text = NumLiquidacion.Serie;
                            txtNumeroReferencia.Text = NumLiquidacion.Numero.ToString();
                        }
                        else
                        {
                            txtSerieReferencia.Text = NumLiquidacion.Serie;
                            txtNumeroReferencia.Text = null;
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
        /// Builds the list of allowed comprobante types from the document kind. A factura gets
        /// three entries, a nota de venta one and a liquidación one. Any other DocumentoId binds an
        /// empty list.
        /// </summary>
        private void ConsultarTiposComprobante()
        {
            try
            {
                List<TipoComprobante> tiposComprobante = new List<TipoComprobante>();

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    // Each lookup takes element [0], so a code that returns no rows throws. The
                    // catch then reports it, and the combo keeps its previous source.
                    tiposComprobante.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(1)[0]);
                    tiposComprobante.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(15)[0]);
                    tiposComprobante.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(41)[0]);
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    tiposComprobante.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(2)[0]);
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    tiposComprobante.Add(Ixmezo.Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido(3)[0]);
                }

                cboTiposComprobante.DataSource = tiposComprobante;
                cboTiposComprobante.DisplayMember = "Nombre";
                cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the punto de emisión combo to the current establecimiento's puntos, ordered by
        /// code, and keeps the list in _PuntosEmision for other code in the form.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source and members are set and true only after
                // binding finishes. An exception during the query or binding leaves Tag false.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves _Compra to the chosen punto de emisión first, so later reads of _Compra see the
        /// new punto, and then shows the serie of that punto's numbering.
        /// </summary>
        private void ConsultarNumeracion(Int32 puntoEmisionId)
        {
            try
            {
                _Compra.AsignarPuntoEmision(puntoEmisionId);
                NumeracionDocumento NumCompra = Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);

                txtSerie.Text = NumCompra.Serie;

                // In insert mode the next number from the numbering is proposed. When editing, the
                // purchase's stored number is kept, so changing the punto alters only the serie
                // shown.
                if (_Compra.Modo.Equals(Modo.Insertar))
                {
                    txtNumero.Text = NumCompra.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the income-tax retention concepts that ConsultarPorPorcentaje returns for 0.00 and
        /// preselects the first one. With an empty result, setting SelectedIndex to 0 throws, so
        /// the catch shows the error and Tag stays false.
        /// </summary>
        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                cboConceptoRetencionImpuestoRenta.Tag = false;
                cboConceptoRetencionImpuestoRenta.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00M);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares the retention and egreso state from the two check boxes and then recomputes the
        /// saldo. The retention is set up only once: if _Compra.ExisteRetencion is already true, it
        /// only refreshes TotalRetenciones from the existing Retencion.
        /// </summary>
        private void InicializarRetencion()
        {
            try
            {
                if (chkAgregarRetencion.Checked)
                {
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.AsignarExisteRetencion(true);

                        // Copies the reference data from the text boxes into both the purchase and
                        // its Retencion, so the two carry the same autorización, serie and número.
                        // The emission date is parsed from txtFechaEmision, and text that is not a
                        // valid date throws.
                        _Compra.Retencion.TerceroId = _Compra.TerceroId;

                        //Asignar valores de la referencia
                        _Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                        _Compra.SerieReferencia = txtSerieReferencia.Text;
                        _Compra.NumeroReferencia = txtNumeroReferencia.Text;
                        _Compra.Retencion.AutorizacionReferencia = _Compra.AutorizacionReferencia;
                        _Compra.Retencion.SerieReferencia = _Compra.SerieReferencia;
                        _Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia;
                        _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);

                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);

                        // Retencion.Guardar is set to true by ConfigurarRetencion after it adds a
                        // detail line by hand. In that case CalcularRetencion is skipped, so the
                        // manually built detail is not recalculated over.
                        if (!_Compra.Retencion.Guardar)
                        {
                            _Compra.CalcularRetencion();
                        }
                    }

                    _Compra.TotalRetenciones = _Compra.Retencion.Total;
                    btnAgregarRetencion.Enabled = true;
                }

                if (chkEgreso.Checked)
                {
                    _Compra.CalcularEgresoCaja();
                }

                // CalcularSaldo always runs with CalcularEgreso on. The flag is then reset and
                // finally left true only when chkEgreso is checked, so later calculations include
                // the egreso only when that box is ticked.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularSaldo();
                _Compra.CalcularEgreso = false;

                if (chkEgreso.Checked)
                {
                    _Compra.CalcularEgreso = true;
                }
                else
                {
                    _Compra.CalcularEgreso = false;
                }

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the reference data and purchase amounts, copies them into _Compra, and then opens
        /// the retention dialog with a computed base imponible. MostrarTotal runs after the dialog
        /// closes, whatever the user did in it.
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {
                // The three validators run first, and any exception they raise ends the method in
                // the catch. Convert.ToDateTime and the Convert calls below also throw on text
                // that does not parse, with the same result.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                // Retention is refused only when all four amount boxes (gravados, gravados
                // diferenciado, no gravados, exentos) are zero or negative. For example, 0, 0, 0,
                // 5.00 passes.
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00M && Convert.ToDecimal(txtGravadosDiferenciado.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0.00M && Convert.ToDecimal(txtExcentos.Text) <= 0.00M)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Convert.ToInt32 needs a numeric número de referencia. An empty box throws, which
                // the catch reports, rather than showing the message below.
                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);


                // When the FechaRetencion flag is set, the purchase takes FechaEmisionRetencion as
                // its emission date. Otherwise it takes the date typed in txtFechaEmision.
                if (FechaRetencion)
                {
                    _Compra.AsignarFechaEmision(FechaEmisionRetencion);
                }
                else
                {
                    _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                }

                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);

                frmEdicionRetencionImpuestoCompra frm = new frmEdicionRetencionImpuestoCompra(_Compra, _Compra.Modo);

                // The base depends only on TipoSujetaRetencion, since both outer branches assign
                // the same values. "TOTAL" (case-insensitive) gives Subtotal − ICE; any other
                // value also subtracts MontoNoRetenible. For example, Subtotal 1000, ICE 50 and
                // MontoNoRetenible 200 give 950 for TOTAL and 750 otherwise.
                if (_Compra.CompraSujetaRetencion)//Retencion de todo
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    }
                    else
                    {
                        frm.AsignarBaseImponible((_Compra.Subtotal - _Compra.ICE) - _Compra.MontoNoRetenible);
                    }
                }
                else//Retencion de lo no reembolsado
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    }
                    else
                    {
                        frm.AsignarBaseImponible((_Compra.Subtotal - _Compra.ICE) - _Compra.MontoNoRetenible);
                    }
                }

                frm.ShowDialog();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one income-tax retention line for the given concept without opening a dialog. It
        /// applies the same validations as AgregarRetencion, then fills the Retencion header and
        /// recomputes its total and the purchase saldo. fechaEmision becomes the purchase date,
        /// while the retention's reference date is still read from txtFechaEmision.
        /// </summary>
        private void ConfigurarRetencion(Int32 conceptoRetencionImpuestoRentaId, DateTime fechaEmision)
        {
            try
            {
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                if (Convert.ToDecimal(txtGravados.Text) <= 0.00M && Convert.ToDecimal(txtGravadosDiferenciado.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0.00M && Convert.ToDecimal(txtExcentos.Text) <= 0.00M)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _Compra.AsignarFechaEmision(fechaEmision);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(conceptoRetencionImpuestoRentaId);
   

                // Same base rule as in AgregarRetencion: Subtotal − ICE for "TOTAL", and that
                // minus MontoNoRetenible for any other TipoSujetaRetencion.
                decimal BaseImponible = 0.00M;

                if (_Compra.CompraSujetaRetencion)//Retencion de todo
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        BaseImponible = (_Compra.Subtotal - _Compra.ICE) - _Compra.MontoNoRetenible;
                    }
                }
                else//Retencion de lo no reembolsado
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        BaseImponible = (_Compra.Subtotal - _Compra.ICE) - _Compra.MontoNoRetenible;
                    }

                }

                // Only the first concept returned is used for code, name and percentage.
                List<ConceptoRetencionImpuestoRenta> conceptoRetencionImpuestoRenta = ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);

                if (conceptoRetencionImpuestoRenta.Count > 0)
                {
                    DetalleRetencionImpuestoRenta regRetencion = new DetalleRetencionImpuestoRenta();
                    regRetencion.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                    regRetencion.CodigoConceptoRetencionImpuestoRenta = conceptoRetencionImpuestoRenta[0].Codigo;
                    regRetencion.NombreConceptoRetencionImpuestoRenta = conceptoRetencionImpuestoRenta[0].Nombre;
                    regRetencion.Porcentaje = conceptoRetencionImpuestoRenta[0].Porcentaje;
                    regRetencion.Monto = BaseImponible;
                    // The value is base × percentage / 100, rounded to 2 decimals with midpoints
                    // away from zero. For example, a base of 12.25 at 10% gives 1.225, which
                    // becomes 1.23 (banker's rounding would give 1.22).
                    regRetencion.Valor = decimal.Round(regRetencion.Monto * regRetencion.Porcentaje / 100, 2, MidpointRounding.AwayFromZero);
                    // The line is appended, so calling this again adds another line rather than
                    // replacing the earlier one.
                    _Compra.Retencion.DetalleRetencionRenta.Add(regRetencion);
                }
                else
                {
                    // A missing concept only shows this message. Execution continues, so the
                    // header below is still filled and Guardar is still set to true, with no new
                    // detail line.
                    MessageBox.Show("Concepto de retención no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Guardar = true is the flag InicializarRetencion checks to skip CalcularRetencion
                // on this retention.
                _Compra.Retencion.Guardar = true;
                // SelectedValue must be set here. A null selection throws on ToString, and the
                // catch reports it.
                _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _Compra.Retencion.DocumentoId = _Compra.DocumentoId;
                _Compra.Retencion.TerceroId = _Compra.TerceroId;
                _Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.Retencion.SerieReferencia = txtSerieReferencia.Text;
                _Compra.Retencion.NumeroReferencia = txtNumeroReferencia.Text;
                _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                // CalcularTotal runs after the detail line is added, so the Retencion total
                // includes the new value before the retention is reassigned and the saldo is
                // recalculated.
                _Compra.Retencion.CalcularTotal();

                _Compra.Retencion.AsignarNumeracionManual(false);

                _Compra.Retencion.Notas = txtNotas.Text;
                _Compra.AsignarRetencion(_Compra.Retencion);
                _Compra.CalcularSaldo();
                _Compra.Retencion.AsignarNumeracionManual(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the caja combo to all cajas ordered by code and keeps them in _Cajas. With no
        /// try/catch here, a failing query reaches the caller.
        /// </summary>
        private void ConsultarCajas()
        {
            cboCajas.Tag = false;
            _Cajas = Cajas.Get().ConsultarOrdenCodigo();
            cboCajas.DataSource = _Cajas;
            cboCajas.DisplayMember = "Nombre";
            cboCajas.ValueMember = "CajaId";
            cboCajas.Tag = true;
        }

        /// <summary>
        /// Offers to add a retention before the egreso when none has been recorded, then fills the
        /// egreso's date, concept and reference and opens the egreso dialog. The saldo is
        /// recomputed only when the dialog reports OkReturn.
        /// </summary>
        private void AgregarEgreso()
        {
            try
            {
                
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Both prompts need TotalRetenciones to be 0. The first applies when the purchase
                // is marked sujeta a retención. The second applies when it is not marked and no
                // income-tax detail lines exist yet. The answer is compared through ToString()
                // with "Yes", meaning DialogResult.Yes.
                if (_Compra.TotalRetenciones == 0 && chkCompraSujetaRetencion.Checked)
                {
                    if (MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
                    {
                        AgregarRetencion();
                    }
                }

                if (_Compra.TotalRetenciones == 0 && !chkCompraSujetaRetencion.Checked && _Compra.Retencion.DetalleRetencionRenta.Count <= 0)
                {
                    if (MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
                    {
                        AgregarRetencion();
                    }
                }

                // This base check runs after the optional retention step. A zero base can
                // therefore still lead to AgregarRetencion being called, and that method stops on
                // the same condition with its own message.
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00M && Convert.ToDecimal(txtGravadosDiferenciado.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0.00M && Convert.ToDecimal(txtExcentos.Text) <= 0.00M)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                // The reference prefix defaults to "FC" for document kinds not listed. For
                // example, a liquidación with serie 001001 and número 123 gives "LC-001001-123".
                String TipoReferencia = "FC";
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoReferencia = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoReferencia = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoReferencia = "NV";
                        break;
                }

                _Compra.Egreso.Referencia = TipoReferencia + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                frmEdicionComprobanteEgresoCaja_Compra frm = new frmEdicionComprobanteEgresoCaja_Compra(_Compra.Modo, _Compra.Egreso, true);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    _Compra.CalcularSaldo();
                }

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets up the cash egreso without a dialog and charges it to the given caja. It marks the
        /// form as having a comprobante de egreso, enables the egreso button, and runs the egreso
        /// and total calculations before linking the caja's account.
        /// </summary>
        private void ConfigurarEgreso(Int32 cajaId)
        {
            try
            {
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Unlike AgregarRetencion and ConfigurarRetencion, this checks gravados
                // diferenciado against the decimal 0.00M. The rule is the same: it stops only when
                // all four amounts are zero or negative.
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00M && Convert.ToDecimal(txtGravadosDiferenciado.Text) <= 0.00M && Convert.ToDecimal(txtNoGravados.Text) <= 0.00M && Convert.ToDecimal(txtExcentos.Text) <= 0.00M)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ComprobanteEgreso = true;
                btnEgreso.Enabled = true;

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                String TipoReferencia = "FC";
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoReferencia = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoReferencia = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoReferencia = "NV";
                        break;
                }

                _Compra.Egreso.Referencia = TipoReferencia + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                // CalcularEgreso is left true here, so later calculations on _Compra keep
                // including the egreso. InicializarRetencion sets the flag again from chkEgreso.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularEgresoCaja();
                _Compra.CalcularTotal();

                MostrarTotal();

                Ixmezo.Entidades.Caja caja = Cajas.Get().Consultar(cajaId)[0];
                _Compra.Egreso.AsignarCuentaContablePago(0, caja.CuentaContableId);

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoReferencia = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoReferencia = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoReferencia = "NV";
                        break;
                }

                _Compra.Egreso.Referencia = TipoReferencia + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                // The saldo is recalculated after the caja account and reference are in place, and
                // MostrarTotal runs a second time to show the final figures.
                _Compra.CalcularSaldo();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
