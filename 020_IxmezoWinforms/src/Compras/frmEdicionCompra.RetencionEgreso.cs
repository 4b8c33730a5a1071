/*
 * Fills the document-number fields and the voucher-type, emission-point, withholding-concept and
 * cash-box combos of the purchase form, and builds the withholding (Retencion) and cash
 * disbursement (Egreso) attached to the purchase held in _Compra. Values flow from the text boxes
 * and combos into _Compra and its Retencion and Egreso objects. The form then recalculates the
 * balance and refreshes the display through MostrarTotal. Withholding and disbursement each have
 * two paths: AgregarRetencion and AgregarEgreso open a modal dialog, while ConfigurarRetencion and
 * ConfigurarEgreso fill the objects directly without a window. Every method except ConsultarCajas
 * catches any exception and shows its message, so a failure partway leaves _Compra partly updated
 * and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Validacion = Ixmezo.Negocio.Sistema.Validaciones;

using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Contabilidad;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
using DetalleRetencionImpuestoRenta = Ixmezo.Clases.DetalleRetencionImpuestoRenta;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompra : Maestro
    {
        #region Funciones Privadas
        /// <summary>
        /// Fills the reference fields (authorization, expiry date, series, number) only when the
        /// purchase is a liquidación; for any other document the fields are left untouched.
        /// ObtenerNumeracionSinActualizar is used on both branches, so only the next number is read
        /// and the sequence is not advanced.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    NumeracionDocumento numeracionDocumento;

                    // The flag is compared to "S" after ToUpper, so "s" also counts; a null value
                    // throws and ends in the catch below.
                    if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                    {
                        // With electronic vouchers the numbering comes from the emission point
                        // stored on the purchase, and series and number are always filled.
                        numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar(9, _Compra.PuntoEmisionId);

                        txtAutorizacionReferencia.Text = numeracionDocumento.Autorizacion;
                        txtFechaCaducidadReferencia.Text = numeracionDocumento.FechaCaducidad.ToShortDateString();
                        txtSerieReferencia.Text = numeracionDocumento.Serie;
                        txtNumeroReferencia.Text = numeracionDocumento.Numero.ToString();
                    }
                    else
                    {
                        // Without electronic vouchers the numbering is read from the session's
                        // emission point in Variables, not from the one stored on the purchase.
                        numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar(9, Variables.PuntoEmision.PuntoEmisionId);

                        txtAutorizacionReferencia.Text = numeracionDocumento.Autorizacion;
                        txtFechaCaducidadReferencia.Text = numeracionDocumento.FechaCaducidad.ToShortDateString();

                        // When automatic assignment is off, the series is still shown but the
                        // number box is cleared so the user types it. If the box stays empty, the
                        // later Convert.ToInt32 in AgregarRetencion or ConfigurarRetencion throws,
                        // and that method's catch shows the message.
                        if (Variables.Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente.ToUpper().Equals("S"))
                        {
                            txtSerieReferencia.Text = numeracionDocumento.Serie;
                            txtNumeroReferencia.Text = numeracionDocumento.Numero.ToString();
                        }
                        else
                        {
                            txtSerieReferencia.Text = numeracionDocumento.Serie;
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

        //Función para consultar los tipos de comprobante de acuerdo al documento (compra, liquidación en compra, o nota de venta)
        private void ConsultarTiposComprobante()
        {
            try
            {
                // Builds the list of voucher types allowed for the current document: three for a
                // factura, one for a nota de venta and one for a liquidación. Any other
                // DocumentoId binds an empty list.
                List<TipoComprobante> _TiposComprobante = new List<TipoComprobante>();

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    // Each lookup takes element [0] of the result. An empty result throws, and the
                    // catch skips the binding below, so the combo keeps its previous data source.
                    _TiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido(1)[0]);
                    _TiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido(15)[0]);
                    _TiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido(41)[0]);
                } 
                
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {   
                    _TiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido(2)[0]);
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {  
                    _TiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido(3)[0]);
                }

                // With DisplayMember and ValueMember set, the combo shows Nombre and SelectedValue
                // returns TipoComprobanteId.
                cboTiposComprobante.DataSource = _TiposComprobante;
                cboTiposComprobante.DisplayMember = "Nombre";
                cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
  
        //Función para consultar los puntos de emisión
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false only while the data source is being bound, so code that reads it
                // can tell binding from a user selection. If the query throws, the catch runs and
                // Tag stays false.
                cboPuntosEmision.Tag = false;
                // The list is kept in _PuntosEmision as well as bound. It holds only the points of
                // the session's establishment, ordered by code.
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

        //Función para consultar los números de documentos, por defecto se coloca el número de secuencia(siempre y cuando la compra sea nueva)
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The purchase's emission point is taken from the combo's selected value, while
                // the numbering lookup below uses the puntoEmisionId argument. A null
                // SelectedValue throws, and the catch shows the message.
                _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));

                NumeracionDocumento numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);
                txtSerie.Text = numeracionDocumento.Serie;

                // The series is always refreshed. A new purchase shows the next sequence number,
                // and an existing one keeps its stored Numero. For example, when editing purchase
                // 57 the box shows 57 whatever the sequence is at.
                if (_Compra.Modo.Equals(Modo.Nuevo))
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
                else
                    txtNumero.Text = _Compra.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Función para consultar los conceptos de retenciones en la fuente del impuesto a la renta
        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                // Tag is false during binding, as with the emission points. If binding or the
                // index assignment throws, it stays false.
                cboConceptoRetencionImpuestoRenta.Tag = false;
                // The combo is bound to whatever ConsultarPorPorcentaje returns for an argument of
                // 0.00.
                cboConceptoRetencionImpuestoRenta.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00M);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // Selecting index 0 throws when the query returned no concepts. The message is
                // shown, and Tag is not set back to true.
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Función para inicializar la retención
        private void InicializarRetencion()
        {
            // Brings the withholding and the balance in line with the two checkboxes, then
            // refreshes the totals shown.
            try
            {
                //Si el check de retención está habilitado se configura la retención
                if (chkAgregarRetencion.Checked)
                {
                    // Setup runs only the first time, while no withholding exists yet. Later calls
                    // skip it and just copy Retencion.Total into TotalRetenciones.
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.AsignarExisteRetencion(true);
                        //Asignar el tercero en la retención
                        _Compra.Retencion.TerceroId = _Compra.TerceroId;
                        //Asignar los datos del proveedor a la retención
                        _Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                        _Compra.SerieReferencia = txtSerieReferencia.Text;
                        _Compra.NumeroReferencia = txtNumeroReferencia.Text;
                        //Asignar datos de referencia a la retención
                        _Compra.Retencion.AutorizacionReferencia = _Compra.AutorizacionReferencia;
                        _Compra.Retencion.SerieReferencia = _Compra.SerieReferencia;
                        _Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia;
                        // The text box is parsed with the current culture. A malformed date
                        // throws, and the catch shows the message after ExisteRetencion has
                        // already been set to true.
                        _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                        //Asignar si la compra es sujeta a retención
                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                        //Calcular retención
                        if (!_Compra.Retencion.Guardar)
                            _Compra.CalcularRetencion();
                    }
                    //Asignar total de retenciones
                    _Compra.TotalRetenciones = _Compra.Retencion.Total;
                    //Se habilita el botón para editar la retención
                    btnAgregarRetencion.Enabled = true;
                }

                // The disbursement is recalculated only when its checkbox is ticked.
                if (chkEgreso.Checked)
                    _Compra.CalcularEgresoCaja();
                
                // CalcularSaldo always runs with CalcularEgreso set to true. Afterwards the flag
                // is set to match chkEgreso for later calculations. For example, with the box
                // unchecked it is true during CalcularSaldo and false on return.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularSaldo();
                _Compra.CalcularEgreso = false;

                if (chkEgreso.Checked)
                    _Compra.CalcularEgreso = true;
                else
                    _Compra.CalcularEgreso = false;

                //Mostrar total
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Función para agregar la retención
        private void AgregarRetencion()
        {
            // The checks run in this order, and each returns or throws before _Compra is touched.
            // Convert.ToDateTime throws on malformed or empty text before the date validator sees
            // it, and any exception ends in the catch with its message.
            try
            {
                //Validando fecha de caducidad
                Validacion.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                //Validando autorización
                Validacion.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                //Validando serie
                Validacion.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                // The method stops only when all three bases are zero or negative; one positive
                // base is enough to continue. For example, gravados 0, no gravados 0 and exentos
                // 12.50 passes. An empty box makes Convert.ToDecimal throw.
                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Validar si el número ingresado es mayor a cero
                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //valida que seleccione un tercero
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reference data, date and subject flag are written to _Compra before the
                // dialog opens, so the dialog works with current values.
                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);

                // When FechaRetencion is set, the stored FechaEmisionRetencion replaces the date
                // typed in the form.
                if (FechaRetencion)
                    _Compra.AsignarFechaEmision(FechaEmisionRetencion);
                else
                    _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));

                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                
                // The dialog receives the _Compra instance itself. Any change it makes to the
                // withholding is seen by this form without copying back, which is why MostrarTotal
                // follows.
                frmEdicionRetencionImpuestoCompra frmEdicionRetencionImpuestoCompra = new frmEdicionRetencionImpuestoCompra(_Compra, _Compra.Modo);

                // The taxable base is Subtotal minus ICE when TipoSujetaRetencion is "TOTAL", and
                // Subtotal minus ICE minus MontoNoRetenible otherwise. For example, Subtotal 100,
                // ICE 5 and MontoNoRetenible 20 give 95 for TOTAL and 75 for any other type. A
                // null type throws in ToUpper.
                if (_Compra.CompraSujetaRetencion)
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        frmEdicionRetencionImpuestoCompra.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    else
                        frmEdicionRetencionImpuestoCompra.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible);
                }
                else
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        frmEdicionRetencionImpuestoCompra.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    else
                        frmEdicionRetencionImpuestoCompra.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible);
                }

                // ShowDialog blocks until the window closes. Its result is not checked, so the
                // totals are refreshed however the dialog was closed.
                frmEdicionRetencionImpuestoCompra.ShowDialog();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Función para para configurar la retención sin mostrar la ventana de retenciones
        private void ConfigurarRetencion(int conceptoRetencionImpuestoRentaId, DateTime fechaEmision)
        {
            // Builds the withholding without a window: one income-tax line for the given concept
            // on the purchase's taxable base, followed by the header fields. The checks repeat
            // those of AgregarRetencion and return before anything is written to _Compra.
            try
            {
                //Validando fecha de caducidad
                Validacion.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                //Validando autorización
                Validacion.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                //Validando serie
                Validacion.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Validar si el número ingresado es mayor a cero
                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //valida que seleccione un tercero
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
                // The concept id and emission date come from the caller rather than from the
                // form's controls.
                _Compra.AsignarConceptoRetencionImpuestoRenta(conceptoRetencionImpuestoRentaId);

                // The base uses the same rule as AgregarRetencion: minus ICE, and also minus
                // MontoNoRetenible unless the type is "TOTAL".
                decimal baseImponible = 0.00M;
                //calcula base imponible
                if (_Compra.CompraSujetaRetencion)
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        baseImponible = _Compra.Subtotal - _Compra.ICE;
                    else
                        baseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                }
                else
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        baseImponible = _Compra.Subtotal - _Compra.ICE;
                    else
                        baseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                }

                // Only the first concept returned is used. Its code, name and percentage are
                // copied into the new detail line.
                List<ConceptoRetencionImpuestoRenta> _Conceptos = ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);

                //Si hubo resultados al consultar el concepto de retención asigna el detalle a la retención
                if (_Conceptos.Count > 0)
                {
                    DetalleRetencionImpuestoRenta _Concepto = new DetalleRetencionImpuestoRenta();
                    _Concepto.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                    _Concepto.CodigoConceptoRetencionImpuestoRenta = _Conceptos[0].Codigo;
                    _Concepto.NombreConceptoRetencionImpuestoRenta = _Conceptos[0].Nombre;
                    _Concepto.Porcentaje = _Conceptos[0].Porcentaje;
                    _Concepto.Monto = baseImponible;
                    // Value = Monto × Porcentaje / 100, rounded to 2 places with midpoints away
                    // from zero. For example, 75.00 at 2% gives 1.50, and 10.50 at 1% gives 0.105,
                    // which rounds to 0.11.
                    _Concepto.Valor = Math.Round(_Concepto.Monto * _Concepto.Porcentaje / 100, 2, MidpointRounding.AwayFromZero);

                    // The line is appended to the existing details, so each call adds another line
                    // rather than replacing one.
                    _Compra.Retencion.DetalleRetencionRenta.Add(_Concepto);
                }
                else
                {
                    // After the message the method continues: the header below is still filled,
                    // Guardar becomes true, and no line has been added.
                    MessageBox.Show("Concepto de retención no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // With Guardar true, InicializarRetencion will not call CalcularRetencion on this
                // withholding.
                _Compra.Retencion.Guardar = true;
                // The emission point comes from the combo; a null selection throws and the catch
                // shows the message.
                _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _Compra.Retencion.DocumentoId = _Compra.DocumentoId;
                //Asignar el tercero en la retención
                _Compra.Retencion.TerceroId = _Compra.TerceroId;
                //Asignar los datos del proveedor a la retención
                _Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.Retencion.SerieReferencia = txtSerieReferencia.Text;
                _Compra.Retencion.NumeroReferencia = txtNumeroReferencia.Text;
                //Asignar datos de referencia a la retención
                _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                // The withholding total is computed before the withholding is attached to the
                // purchase, and the balance afterwards, so both reflect the new line.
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

        //Función para consultar las cajas
        private void ConsultarCajas()
        {
            // This method has no catch: an exception from the query or the binding reaches the
            // caller, and Tag stays false.
            cboCajas.Tag = false;
            _Cajas = Cajas.Get().ConsultarOrdenCodigo();
            cboCajas.DataSource = _Cajas;
            cboCajas.DisplayMember = "Nombre";
            cboCajas.ValueMember = "CajaId";
            cboCajas.Tag = true;
        }

        //Función para agregar comprobante de egreso
        private void AgregarEgreso()
        {
            try
            {
                // Holds the DialogResult as text, so the comparisons below check for "Yes".
                string mostrarMensaje;

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Validar si la compra está sujeta a retención para obligar a crear la retención
                if (_Compra.TotalRetenciones == 0.00M && chkCompraSujetaRetencion.Checked)
                {
                    mostrarMensaje = MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (mostrarMensaje == "Yes")
                        AgregarRetencion();
                }

                //Validar si la compra no está sujeta a retención para preguntar si desea crear la retención
                if (_Compra.TotalRetenciones == 0.00M && chkCompraSujetaRetencion.Checked == false && _Compra.Retencion.DetalleRetencionRenta.Count == 0)
                {
                    mostrarMensaje = MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (mostrarMensaje == "Yes")
                        AgregarRetencion();
                }

                // This base check runs after the prompts. AgregarRetencion applies its own copy of
                // the check, so an accepted withholding prompt with a zero base only shows the
                // message twice.
                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Creando el nuevo comprobante de egreso
                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                //consultar si es compra, nota de venta o liquidación
                string sigla = "FC";

                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA: sigla = "FC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION: sigla = "LC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA: sigla = "NV"; break;
                }

                // The reference joins the abbreviation, series and number with dashes. For
                // example, a liquidación with series 001001 and number 345 gives "LC-001001-345".
                _Compra.Egreso.Referencia = sigla + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
                frmEdicionComprobanteEgresoCaja_Compra frmEdicionComprobanteEgresoCaja_Compra = new frmEdicionComprobanteEgresoCaja_Compra(_Compra.Modo, _Compra.Egreso, true);
                frmEdicionComprobanteEgresoCaja_Compra.ShowDialog();

                // The balance is recalculated only when the dialog reports OkReturn. The display
                // is refreshed in either case.
                if (frmEdicionComprobanteEgresoCaja_Compra.OkReturn)
                    _Compra.CalcularSaldo();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Función para para configurar el egreso sin mostrar la ventana de comprobantes de egreso
        private void ConfigurarEgreso(int cajaId)
        {
            // Sets up the disbursement without a window, using the accounting account of the cash
            // box identified by cajaId. It returns early without a third party or with an all-zero
            // base.
            try
            {
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Comprobante de egreso es true siempre para que se habilite el total y el saldo aplicando también el egreso
                ComprobanteEgreso = true;
                btnEgreso.Enabled = true;

                //Creando el nuevo comprobante de egreso
                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                //consultar si es compra, nota de venta o liquidación
                string sigla = "FC";

                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA: sigla = "FC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION: sigla = "LC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA: sigla = "NV"; break;
                }

                _Compra.Egreso.Referencia = sigla + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                // CalcularEgreso is left true here. The disbursement is calculated and the
                // purchase total recomputed before the cash-box account is assigned.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularEgresoCaja();
                _Compra.CalcularTotal();
                MostrarTotal();

                // Only the first cash box returned is used. An empty result throws after the
                // totals above have already been shown, and the catch reports it.
                List<Entidades.Caja> _Caja = Cajas.Get().Consultar(cajaId);
                _Compra.Egreso.AsignarCuentaContablePago(0, _Caja[0].CuentaContableId);

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Egreso.Concepto = txtConcepto.Text;

                //consultar si es compra, nota de venta o liquidación
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA: sigla = "FC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION: sigla = "LC"; break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA: sigla = "NV"; break;
                }

                _Compra.Egreso.Referencia = sigla + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                // The balance is recalculated last, after the account and reference are set, and
                // the display is refreshed again.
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
