/*
 * Fills the purchase form's combo boxes and builds the tax withholding (retención) and cash
 * disbursement (egreso) attached to the purchase held in _Compra. The retention and egreso methods
 * read the form's text boxes and check boxes, validate them, and copy the values into _Compra,
 * _Compra.Retencion and _Compra.Egreso. They then ask _Compra to recalculate its retention,
 * egreso, totals or balance, and call MostrarTotal to refresh the screen. Retentions can be edited
 * in a modal dialog (AgregarRetencion) or built directly from one concept id
 * (ConfigurarRetencion). Egresos work the same way through AgregarEgreso and ConfigurarEgreso.
 * Every method except ConsultarCajas catches its own exceptions and shows them in an error message
 * box, so a failed step leaves _Compra partly updated rather than stopping the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
using DetalleRetencionImpuestoRenta = Ixmezo.Clases.DetalleRetencionImpuestoRenta;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraDespacho : Maestro
    {
        #region Metodos

        /// <summary>
        /// Funcion que consulta todos los tipos de comprobante
        /// </summary>
        private void ConsultarTiposComprobante()
        {
            try
            {
                // The list gets entries only for the three purchase document types below; any
                // other DocumentoId binds an empty list. Each lookup takes element [0], so a
                // missing type throws and the error box is shown instead.
                List<TipoComprobante> tiposComprobante = new List<TipoComprobante>();
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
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
                // DataSource is set before DisplayMember and ValueMember, and the combo then shows
                // each item's Nombre and returns its TipoComprobanteId as SelectedValue.
                this.cboTiposComprobante.DataSource = tiposComprobante;
                this.cboTiposComprobante.DisplayMember = "Nombre";
                this.cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para consultar los puntos de emision
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the list is being rebound. It is set back to true only after
                // binding succeeds, so if the query throws, Tag stays false.
                this.cboPuntosEmision.Tag = false;
                // Only the emission points of the current establishment
                // (Variables.Establecimiento) are loaded, and the list is kept in _PuntosEmision
                // as well as bound to the combo.
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DataSource = _PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para consultar la numeracion del documento.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The purchase's emission point comes from the combo's current SelectedValue, not
                // from the puntoEmisionId parameter. The parameter is used only for the numbering
                // lookup on the next line. A null SelectedValue throws here, and the error box is
                // shown.
                this._Compra.AsignarPuntoEmision(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
                // Serie always comes from the document numbering for this document type and
                // emission point. Numero comes from it only for a new purchase.
                NumeracionDocumento NumeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);
                this.txtSerie.Text = NumeracionDocumento.Serie;
                if (_Compra.Modo == Modo.Inserccion)
                {
                    this.txtNumero.Text = NumeracionDocumento.Numero.ToString();
                }
                else
                {
                    // When editing an existing purchase, the stored number is kept so that
                    // changing the emission point does not renumber it.
                    this.txtNumero.Text = _Compra.Numero.ToString();
                }
            }
            catch (Exception Exception)
            {

                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion que permite consultar los conceptos de retencion
        /// </summary>
        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                this.cboConceptoRetencionImpuestoRenta.Tag = false;
                // Only retention concepts returned for a 0.00 percentage are offered.
                this.cboConceptoRetencionImpuestoRenta.DataSource = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
                this.cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                this.cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // Setting SelectedIndex to 0 throws when the query returns no concepts. In that
                // case Tag stays false and the error box is shown.
                this.cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                this.cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion que permite generar la retencion
        /// </summary>
        private void InicializarRetencion()
        {
            try
            {
                // When the retention check box is clear, no retention values are touched, and only
                // the egreso and balance steps below run.
                if (!this.chkAgregarRetencion.Checked)
                {
                    
                }
                else
                {
                    // The retention is set up only once. Later calls skip this block and just
                    // refresh TotalRetenciones from the existing retention's Total.
                    if (!_Compra.ExisteRetencion)
                    {
                        _Compra.AsignarExisteRetencion(true);
                        _Compra.Retencion.TerceroId = _Compra.TerceroId;
                        
                        // The reference text boxes are copied into the purchase first and then
                        // into the retention, so both carry the same authorization, serie and
                        // number.
                        _Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                        _Compra.SerieReferencia = txtSerieReferencia.Text;
                        _Compra.NumeroReferencia = txtNumeroReferencia.Text;
                        
                        _Compra.Retencion.AutorizacionReferencia = _Compra.AutorizacionReferencia;
                        _Compra.Retencion.SerieReferencia = _Compra.SerieReferencia;
                        _Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia;
                        // Convert.ToDateTime throws on text that is not a date. The exception is
                        // caught below, and the retention is then left marked as existing but
                        // without its remaining fields.
                        _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(this.txtFechaEmision.Text);
                        _Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);
                        // CalcularRetencion runs only while Retencion.Guardar is false.
                        // ConfigurarRetencion sets Guardar to true, so a retention built there is
                        // not recalculated here.
                        if (!_Compra.Retencion.Guardar)
                        {
                            _Compra.CalcularRetencion();
                        }
                        
                    }
                    _Compra.TotalRetenciones = _Compra.Retencion.Total;
                    btnAgregarRetencion.Enabled = true;
                }
                if (this.chkEgreso.Checked)
                {
                    // The egreso is recalculated only when the egreso check box is ticked.
                    _Compra.CalcularEgresoCaja();
                }
                // CalcularSaldo always runs with CalcularEgreso set to true, whatever the check
                // box says. Afterwards the flag is set to match chkEgreso, so later calculations
                // follow the check box.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularSaldo();
                _Compra.CalcularEgreso = false;
                if (this.chkEgreso.Checked)
                {
                    _Compra.CalcularEgreso = true;
                }
                else
                {
                    _Compra.CalcularEgreso = false;
                }
                this.MostrarTotal();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion que permite agregar la retencion
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {
                // The validations run in a fixed order: caducidad date, authorization, serie,
                // taxable base, number, tercero. The first failure stops the method. A failure in
                // the validators or in a Convert call reaches the catch block, while the later
                // checks show their own message and return.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");
                // The purchase counts as having no taxable base only when gravados, no gravados
                // and exentos are all zero or negative. For example, 0, 0 and 12.50 passes.
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00m && Convert.ToDecimal(txtNoGravados.Text) <= 0.00m && Convert.ToDecimal(txtExcentos.Text) <= 0.00m)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Convert.ToInt32 throws on empty or non-numeric text, and that also ends in the
                // error box.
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
                // When FechaRetencion is set, the separately held FechaEmisionRetencion is used as
                // the purchase's emission date instead of the date typed in txtFechaEmision.
                if (FechaRetencion)
                {
                    _Compra.AsignarFechaEmision(FechaEmisionRetencion);
                }
                else
                {
                    _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));    
                }
                
                _Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);                
                // The dialog receives the purchase itself and its current mode, and the base
                // imponible is assigned before ShowDialog so the dialog starts from it.
                frmEdicionRetencionImpuestoCompra Frm = new frmEdicionRetencionImpuestoCompra(_Compra, _Compra.Modo);
                // Both branches of CompraSujetaRetencion use the same formulas. The base depends
                // only on TipoSujetaRetencion, compared without regard to case. For example, with
                // Subtotal 100, ICE 5 and MontoNoRetenible 10, "Total" gives 95 and any other
                // value gives 85. A null TipoSujetaRetencion throws at ToUpper.
                if (_Compra.CompraSujetaRetencion)
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        Frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    }
                    else
                    {
                        Frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible);
                    }
                }
                else
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        Frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE);
                    }
                    else
                    {
                        Frm.AsignarBaseImponible(_Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible);
                    }
                }                
                Frm.ShowDialog();
                // Totals are refreshed after the dialog closes, whether or not anything was
                // changed in it.
                this.MostrarTotal();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para configurar la retencion.
        /// </summary>
        private void ConfigurarRetencion(int conceptoRetencionImpuestoRentaId, DateTime fechaEmision)
        {
            try
            {
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
    	        Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00m && Convert.ToDecimal(txtNoGravados.Text) <= 0.00m && Convert.ToDecimal(txtExcentos.Text) <= 0.00m)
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
                _Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);
                // The concept id is stored on the purchase before the concept is looked up, so it
                // is kept even when the lookup below finds nothing.
                _Compra.AsignarConceptoRetencionImpuestoRenta(conceptoRetencionImpuestoRentaId);
                decimal baseImponible = 0.00m;
                if (_Compra.CompraSujetaRetencion)
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        baseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        baseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                    }
                }
                else
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        baseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        baseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                    }
                }
                // Only the first matching concept supplies the code, name and percentage copied
                // into the detail line.
                List<ConceptoRetencionImpuestoRenta> conceptos = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);
                if (conceptos.Count > 0)
                {                   
                    // Each call appends a new detail line to DetalleRetencionRenta and never
                    // replaces one, so calling this twice with the same concept yields two lines.
                    DetalleRetencionImpuestoRenta detalle = new DetalleRetencionImpuestoRenta();
                    detalle.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                    detalle.CodigoConceptoRetencionImpuestoRenta = conceptos[0].Codigo;
                    detalle.NombreConceptoRetencionImpuestoRenta = conceptos[0].Nombre;
                    detalle.Porcentaje = conceptos[0].Porcentaje;
                    detalle.Monto = baseImponible;  
                    decimal monto = detalle.Monto;
                    decimal porcentaje = detalle.Porcentaje;
                    // The withheld value is base times percentage over 100, rounded to 2 decimals
                    // with midpoints away from zero. For example, base 90.50 at 1% gives 0.905,
                    // which becomes 0.91 (banker's rounding would give 0.90).
                    decimal valor = Math.Round(monto * porcentaje / 100, 2, MidpointRounding.AwayFromZero);
                    detalle.Valor = valor;
                    _Compra.Retencion.DetalleRetencionRenta.Add(detalle);
                }
                else
                {
                    // An unknown concept only shows this message. The method still goes on to mark
                    // the retention for saving and to fill its header below.
                    MessageBox.Show("Concepto de retención no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Marking Guardar true stops InicializarRetencion from calling CalcularRetencion
                // on this retention later.
                _Compra.Retencion.Guardar = true;

                // The retention takes the emission point selected in the combo. A null
                // SelectedValue throws here after the detail line has already been added.
                _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString());
                _Compra.Retencion.DocumentoId = _Compra.DocumentoId;
                _Compra.Retencion.TerceroId = _Compra.TerceroId;                

                _Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.Retencion.SerieReferencia = txtSerieReferencia.Text;
                _Compra.Retencion.NumeroReferencia = txtNumeroReferencia.Text;
                _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(this.txtFechaCaducidadReferencia.Text);
                
                // The retention total is computed before the retention is assigned to the purchase
                // and before the purchase balance is recalculated, so CalcularSaldo sees the new
                // total.
                _Compra.Retencion.CalcularTotal();

                _Compra.Retencion.AsignarNumeracionManual(false);
                _Compra.Retencion.Notas = this.txtNotas.Text;
                _Compra.AsignarRetencion(_Compra.Retencion);
                // The balance is recalculated here, but MostrarTotal is not called, so the caller
                // must refresh the displayed totals.
                _Compra.CalcularSaldo();               
                _Compra.Retencion.AsignarNumeracionManual(false);
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Funcion para consutlar las cajas
        /// </summary>
        private void ConsultarCajas()
        {
            this.cboCajas.Tag = false;
            // The cash boxes are kept in _Cajas and also bound to the combo, which returns CajaId
            // as SelectedValue.
            _Cajas = Ixmezo.Negocio.Sistema.Cajas.Get().ConsultarOrdenCodigo();
            this.cboCajas.DataSource = _Cajas;
            this.cboCajas.DisplayMember = "Nombre";
            this.cboCajas.ValueMember = "CajaId";
            this.cboCajas.Tag = true;
        }

        /// <summary>
        /// Funcion que permite agregar el comprobante de egreso
        /// </summary>
        private void AgregarEgreso()
        {
            try
            {
                string Resultado = null;
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // At most one of these two prompts appears, because they need opposite states of
                // the check box. The unchecked case asks only when the retention also has no
                // detail lines. Answering Yes opens the retention dialog before the egreso checks
                // go on.
                if (_Compra.TotalRetenciones == 0.00m && this.chkCompraSujetaRetencion.Checked)
                {
                    Resultado = MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    // MessageBox.Show returns a DialogResult, and its ToString for the Yes button
                    // is "Yes".
                    if (Resultado == "Yes")
                    {
                        this.AgregarRetencion();
                    }
                }
                if (_Compra.TotalRetenciones == 0.00m && !this.chkCompraSujetaRetencion.Checked && _Compra.Retencion.DetalleRetencionRenta.Count <= 0)
                {
                    Resultado = MessageBox.Show("¿Desea agregar retención de impuestos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Resultado == "Yes")
                    {
                        this.AgregarRetencion();
                    }
                }
                // The zero-base check comes after the retention prompts, so the user can be asked
                // about a retention before being told the base is zero.
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00m && Convert.ToDecimal(txtNoGravados.Text) <= 0.00m && Convert.ToDecimal(txtExcentos.Text) <= 0.00m)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Egreso.Concepto = this.txtConcepto.Text;
                // The reference prefix depends on the document type, and any other DocumentoId
                // keeps "FC". For example, serie "001001" and number "45" on a liquidación give
                // "LC-001001-45".
                String TipoComprobante = "FC";
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoComprobante = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoComprobante = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoComprobante = "NV";
                        break;
                }
                _Compra.Egreso.Referencia = TipoComprobante + "-" + this.txtSerieReferencia.Text + "-" + this.txtNumeroReferencia.Text;
                // The egreso dialog edits _Compra.Egreso directly in the purchase's mode.
                Contabilidad.frmEdicionComprobanteEgresoCaja_Compra Frm = new Contabilidad.frmEdicionComprobanteEgresoCaja_Compra(_Compra.Modo, _Compra.Egreso, true);
                Frm.ShowDialog();
                // The balance is recalculated only when the dialog reports OK, but the displayed
                // totals are refreshed either way.
                if (Frm.OkReturn)
                {
                    _Compra.CalcularSaldo();
                }
                this.MostrarTotal();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para configurar el egreso
        /// </summary>
        private void ConfigurarEgreso(int cajaId)
        {
            try
            {
                string Resultado = null;
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Convert.ToDecimal(txtGravados.Text) <= 0.00m && Convert.ToDecimal(txtNoGravados.Text) <= 0.00m && Convert.ToDecimal(txtExcentos.Text) <= 0.00m)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // These two are set only after the tercero and taxable-base checks pass, so a
                // rejected call leaves egreso mode unchanged.
                ComprobanteEgreso = true;
                btnEgreso.Enabled = true;

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Egreso.Concepto = this.txtConcepto.Text;
                String TipoComprobante = "FC";
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoComprobante = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoComprobante = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoComprobante = "NV";
                        break;
                }
                _Compra.Egreso.Referencia = TipoComprobante + "-" + this.txtSerieReferencia.Text + "-" + this.txtNumeroReferencia.Text;
                // CalcularEgreso is left true after this method, so later calculations on the
                // purchase include the egreso.
                _Compra.CalcularEgreso = true;
                _Compra.CalcularEgresoCaja();                
                // Totals are computed and shown before the cash box account is assigned. The
                // balance is computed only after the assignment, at the end.
                _Compra.CalcularTotal();
                this.MostrarTotal();
                            
                // An unknown cajaId returns an empty list, so _Caja[0] throws and the error box is
                // shown. By then the egreso amounts have already been recalculated.
                List<Entidades.Caja> _Caja = Ixmezo.Negocio.Sistema.Cajas.Get().Consultar(cajaId);
                // The payment account of the egreso becomes the cash box's accounting account.
                _Compra.Egreso.AsignarCuentaContablePago(0, _Caja[0].CuentaContableId);

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Egreso.Concepto = this.txtConcepto.Text;
                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                        TipoComprobante = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        TipoComprobante = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                        TipoComprobante = "NV";
                        break;
                }
                _Compra.Egreso.Referencia = TipoComprobante + "-" + this.txtSerieReferencia.Text + "-" + this.txtNumeroReferencia.Text;
                // The balance is recalculated after the payment account is set, and the totals are
                // then shown again so the screen matches the final balance.
                _Compra.CalcularSaldo();
                this.MostrarTotal();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
