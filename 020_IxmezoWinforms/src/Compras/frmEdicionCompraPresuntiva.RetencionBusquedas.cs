/*
 * Fills the shared _Compra purchase object from this form's text boxes and combos and keeps the
 * controls in step with it. ConfigurarRetencion adds one income-tax retention line and fills the
 * retention header. ConfigurarEgreso prepares the cash payment voucher, and Aceptar checks and
 * copies the purchase header. The remaining methods bind lookup combos, find purchases and
 * suppliers, and ask for save confirmation, with BuscarTercero also generating the authorization
 * and resetting the retention. The retention and payment methods stop until _Compra.TerceroId is
 * positive, and every method reports exceptions in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using DateTime = System.DateTime;
using Tercero = Ixmezo.Entidades.Tercero;
using DetalleRetencionImpuestoRenta = Ixmezo.Clases.DetalleRetencionImpuestoRenta;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraPresuntiva : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Metodos

        /// <summary>
        /// Validates the reference fields, copies them into _Compra and appends one retention
        /// detail for the given concept. It then fills the retention header and recomputes the
        /// purchase balance. The fechaEmision argument is used only for the purchase; the
        /// retention's reference dates are reread from txtFechaEmision. Any exception is shown by
        /// the catch, and whatever was already assigned to _Compra stays assigned.
        /// </summary>
        private void ConfigurarRetencion(int conceptoRetencionImpuestoRentaId, DateTime fechaEmision)
        {

            try
            {
                // Convert.ToDateTime throws on unparseable text, so a bad date or a failed
                // validator jumps to the catch before _Compra is touched.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");


                // Rejected only when all three bases are zero or negative; one positive amount is
                // enough. Non-numeric text makes Convert.ToDecimal throw, and the catch shows that
                // message instead.
                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Empty or non-numeric text makes Convert.ToInt32 throw, so the exception message
                // appears rather than this one.
                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // These assignments happen before the concept lookup, so an unknown concept still
                // leaves the new reference data and the retention flag on the purchase.
                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _Compra.AsignarFechaEmision(fechaEmision);
                _Compra.AsignarCompraSujetaRetencion(true);
                _Compra.AsignarConceptoRetencionImpuestoRenta(conceptoRetencionImpuestoRentaId);

                // The base is Subtotal minus ICE, also minus MontoNoRetenible when
                // TipoSujetaRetencion is not "TOTAL" (compared case-insensitively). Example:
                // Subtotal 1000, ICE 50 and MontoNoRetenible 200 give 950 for TOTAL and 750
                // otherwise. A null TipoSujetaRetencion makes ToUpper throw, and the catch reports
                // it.
                decimal BaseImponible = 0.00M;

                if (_Compra.CompraSujetaRetencion)
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                    }
                }
                else
                {
                    if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE;
                    }
                    else
                    {
                        BaseImponible = _Compra.Subtotal - _Compra.ICE - _Compra.MontoNoRetenible;
                    }
                }

                //Obtener conceptos de retención
                List<Ixmezo.Entidades.ConceptoRetencionImpuestoRenta> ConcRetenImpRent = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);

                // Only the first returned row supplies the code, name and percentage.
                if (ConcRetenImpRent.Count > 0)
                {
                    DetalleRetencionImpuestoRenta DetRetenImpRent = new DetalleRetencionImpuestoRenta();
                    DetRetenImpRent.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                    DetRetenImpRent.CodigoConceptoRetencionImpuestoRenta = ConcRetenImpRent[0].Codigo;
                    DetRetenImpRent.NombreConceptoRetencionImpuestoRenta = ConcRetenImpRent[0].Nombre;
                    DetRetenImpRent.Porcentaje = ConcRetenImpRent[0].Porcentaje;
                    DetRetenImpRent.Monto = BaseImponible;

                    decimal Monto = DetRetenImpRent.Monto;
                    decimal Porcentaje = DetRetenImpRent.Porcentaje;

                    // Value = base × percentage / 100, rounded to two decimals with halves away
                    // from zero. Example: base 750 at 2.75% gives 20.625, stored as 20.63.
                    decimal Valor = Math.Round(((Monto * Porcentaje) / 100), 2, MidpointRounding.AwayFromZero);

                    DetRetenImpRent.Valor = Valor;
                    // The detail is added to the existing collection; this method removes nothing
                    // from it, so each call contributes another line.
                    _Compra.Retencion.DetalleRetencionRenta.Add(DetRetenImpRent);
                }
                else
                {
                    // Execution stops after this message. The retention header below is not
                    // filled, marked to be saved or totalled.
                    MessageBox.Show("Concepto de retención no existe.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The header is filled only after a detail was added. SelectedValue.ToString
                // throws if no emission point is selected, and the catch reports it.
                _Compra.Retencion.Guardar = true;
                _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _Compra.Retencion.DocumentoId = _Compra.DocumentoId;
                _Compra.Retencion.TerceroId = _Compra.TerceroId;
                _Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.Retencion.SerieReferencia = txtSerieReferencia.Text;
                _Compra.Retencion.NumeroReferencia = txtNumeroReferencia.Text;

                // Both reference dates take the text-box date, not the fechaEmision argument.
                _Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(this.txtFechaEmision.Text);

                // The retention total is computed after the detail and header are in place. The
                // purchase balance is recomputed only after the retention is assigned back to
                // _Compra.
                _Compra.Retencion.CalcularTotal();
                _Compra.Retencion.AsignarNumeracionManual(false);
                _Compra.Retencion.Notas = txtNotas.Text;
                _Compra.AsignarRetencion(_Compra.Retencion);

                _Compra.CalcularSaldo();
                _Compra.Retencion.AsignarNumeracionManual(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks for a supplier and a nonzero base, then marks the form as having a payment
        /// voucher. It fills the voucher's date, concept and a reference of the form
        /// type-serie-number, has _Compra compute the cash payment and totals, and links the
        /// accounting account of the chosen cash box. Finally it recomputes and shows the balance.
        /// Example: a purchase invoice with serie 001-002 and number 345 gets the reference
        /// "FC-001-002-345".
        /// </summary>
        private void ConfigurarEgreso(int cajaId)
        {
            try
            {
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Convert.ToDecimal(txtGravados.Text) <= 0 && Convert.ToDecimal(txtNoGravados.Text) <= 0 && Convert.ToDecimal(txtExcentos.Text) <= 0)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The flag is set before any later step that can throw, so it stays true even if
                // the cash box lookup fails.
                ComprobanteEgreso = true;

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Egreso.Concepto = this.txtConcepto.Text;

                // "FC" remains for any document id not matched below.
                string TipoComprobante = "FC";

                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA: //01 Factura
                        TipoComprobante = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION: //03 Liquidación de compra
                        TipoComprobante = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA: //Nota de venta
                        TipoComprobante = "NV";
                        break;
                }

                _Compra.Egreso.Referencia = TipoComprobante + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
                _Compra.CalcularEgreso = true;
                _Compra.CalcularEgresoCaja();
                _Compra.CalcularTotal();
                MostrarTotal();

                //Consultar Cuenta Contable Relacionada con la Caja Seleccionada y Asignarle
                List<Ixmezo.Entidades.Caja> Caja = Ixmezo.Negocio.Sistema.Cajas.Get().Consultar(cajaId);
                // Caja[0] requires at least one row for cajaId. An empty list throws, and the
                // catch reports it after the totals have already been recomputed and shown.
                _Compra.Egreso.AsignarCuentaContablePago(0, Caja[0].CuentaContableId);

                _Compra.Egreso.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.Egreso.Concepto = this.txtConcepto.Text;

                switch (_Compra.DocumentoId)
                {
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA: //01 Factura
                        TipoComprobante = "FC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION: //03 Liquidación de compra
                        TipoComprobante = "LC";
                        break;
                    case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA: //Nota de venta
                        TipoComprobante = "NV";
                        break;
                }

                _Compra.Egreso.Referencia = TipoComprobante + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;

                // The balance is recomputed and displayed last, after the payment account is set.
                _Compra.CalcularSaldo();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks payment method, purchase type, date, supplier and concept in that order, stopping
        /// at the first missing one with a message and focus on its control. When all pass, it
        /// copies the header into _Compra, computes totals and takes Saldo from txtSaldo. Cancel is
        /// reset to false at the start and never set to true here, so a failed check is not
        /// signalled through it.
        /// </summary>
        private void Aceptar()
        {
            try
            {
                int PuntoEmisionId = 0;
                int FormaPagoId = 0;
                int TipoCompraId = 0;

                Cancel = false;

                // SelectedIndex -1 means nothing is chosen; the id stays 0 and the next check
                // stops.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue.ToString());
                }

                if (FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0)
                {
                    TipoCompraId = Convert.ToInt32(this.cboTiposCompra.SelectedValue.ToString());
                }

                if (TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboTiposCompra.Focus();
                    return;
                }

                // Only emptiness is checked here; unparseable date text throws later at
                // Convert.ToDateTime and is reported by the catch after concept, notes and
                // purchase type were already assigned.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }

                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un proveedor...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }


                _Compra.Concepto = this.txtConcepto.Text;
                _Compra.Notas = this.txtNotas.Text;

                _Compra.AsignarTipoCompra(Convert.ToInt32(this.cboTiposCompra.SelectedValue.ToString()));

                _Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.SerieReferencia = txtSerieReferencia.Text;
                _Compra.NumeroReferencia = txtNumeroReferencia.Text;
                // Issue, due and reference expiry dates all take the same text-box date.
                _Compra.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.FechaVencimiento = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Compra.FechaCaducidadReferencia = Convert.ToDateTime(this.txtFechaEmision.Text);

                // PuntoEmisionId still holds its initial 0 at this point.
                _Compra.AsignarPuntoEmision(PuntoEmisionId);
                _Compra.AsignarFormaPago(FormaPagoId);
                _Compra.CalcularTotal();
                // Saldo is set from the displayed balance text after CalcularTotal, so the value
                // on screen is what the purchase keeps.
                _Compra.Saldo = Convert.ToDecimal(txtSaldo.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarSustentosTributarios()
        {
            try
            {
                // The DisplayMember and ValueMember names must match property names of the
                // returned items, or the combo cannot bind them.
                this.cboSustentoTributario.DataSource = Ixmezo.Negocio.Sistema.SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                this.cboSustentoTributario.DisplayMember = "Nombre";
                this.cboSustentoTributario.ValueMember = "SustentoTributarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipos()
        {
            try
            {
                // Bound the same way as the other lookups; Aceptar later reads the TipoCompraId
                // value through SelectedValue.
                this.cboTiposCompra.DataSource = Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                this.cboTiposCompra.DisplayMember = "Nombre";
                this.cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up a purchase by document, serie and number. ConfigurarCampos(1) runs only when
        /// the search succeeds and the purchase is in modification mode. The inner catch shows any
        /// lookup error, so the outer one is reached only if showing that message fails.
        /// </summary>
        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Compra.Buscar(documentoId, serie, numero) && _Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificacion))
                    {
                        ConfigurarCampos(1);
                    }
                }
                catch (Exception p)
                {
                     MessageBox.Show(p.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                // Tag is false while DataSource and the members are being set, and true once
                // binding is done, so code reading the Tag can tell the two states apart.
                this.cboFormasPago.Tag = false;
                this.cboFormasPago.DataSource = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                this.cboFormasPago.DisplayMember = "nombre";
                this.cboFormasPago.ValueMember = "FormaPagoId";
                this.cboFormasPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Cancel to true only when the user answers No, matched by the DialogResult's string
        /// name. A Yes leaves Cancel unchanged, so the caller depends on an earlier reset such as
        /// the one in Aceptar.
        /// </summary>
        private void PreguntarGuardarCompra()
        {
            try
            {
                string response = MessageBox.Show("¿Desea pagar y guardar esta compra?", Ixmezo.Entorno.Variables.TituloAplicacion,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1).ToString();

                if (response == "No")
                {
                    Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarTercero()
        {
            try
            {
                // Opens the supplier editor modally in modification mode for the current
                // TerceroId. If it returns OkReturn, the supplier is reloaded using ValReturn as
                // the search text and order 0.
                frmEdicionTercero frm = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificacion, _Compra.TerceroId);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // On a match, fills identification and name, reruns the payment-method handler and
                // copies authorization, serie and tax support from _Compra into the controls. It
                // then generates the authorization, resets the retention and enables the edit and
                // retention buttons. On no match only those two buttons and the type label change;
                // other fields keep their old values.
                Tercero TerceroP = _Compra.BuscarTercero(cadbus, orden);

                if (TerceroP != null)
                {
                    this.txtIdentificacion.Text = TerceroP.Identificacion;
                    this.txtNombreProveedor.Text = TerceroP.Nombre;
                    // The handler is called directly with null EventArgs, so it must not rely on
                    // its e argument.
                    cboFormasPago_SelectedIndexChanged(this, null);
                    // These read _Compra after the supplier search, so they show whatever values
                    // that search left on the purchase.
                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                    txtSerieReferencia.Text = _Compra.SerieReferencia;
                    cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                    // Runs after the serie text box has been refreshed, since the generation reads
                    // txtSerieReferencia.
                    GenerarNumeroAutorizacionReferencia();
                    InicializarRetencion();
                    this.btnModificarTercero.Enabled = true;
                    btnAgregarRetencion.Enabled = true;

                    // The validation check box is enabled and checked only for RUC
                    // identifications; any other type disables and clears it.
                    if (TerceroP.TipoIdentificacionId == (int)Entorno.Constantes.TIPO_IDENTIFICACION.RUC)
                    {
                        chkValidarIdentificacion.Enabled = true;
                        chkValidarIdentificacion.Checked = true;
                    }
                    else
                    {
                        chkValidarIdentificacion.Enabled = false;
                        chkValidarIdentificacion.Checked = false;
                    }

                    // Uses the first row of the supplier-type query. An empty result throws, and
                    // the catch reports it after the fields above are already filled.
                    lblTipoProveedor.Text = "(" + Ixmezo.Negocio.Sistema.TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";

                    // Type ids 96, 97 and 99 colour the label red; any other id uses
                    // ControlDarkDark.
                    if (_Compra.TerceroProveedor.TipoProveedorId == 96
                        ||
                        _Compra.TerceroProveedor.TipoProveedorId == 97
                        ||
                        _Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = Color.FromKnownColor(KnownColor.ControlDarkDark);
                    }

                    txtConcepto.Focus();
                }
                else
                {
                    btnModificarTercero.Enabled = false;
                    btnAgregarRetencion.Enabled = false;

                    lblTipoProveedor.Text = "Proveedor:";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Funciones y Sub rutinas auxiliares

        /// <summary>
        /// Genera el número de autorización de referencia
        /// </summary>
        private void GenerarNumeroAutorizacionReferencia()
        {
            // Acts only when inserting, when _Compra.GenerarAutorizacion is set and the document
            // is a purchase invoice; otherwise the authorization text is left as it is. The date,
            // serie and number are copied into _Compra before generating. There is no local catch,
            // so a bad date propagates to the caller, here BuscarTercero's catch.
            if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
            {
                if (_Compra.GenerarAutorizacion)
                {
                    if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    {
                        _Compra.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                        _Compra.SerieReferencia = txtSerieReferencia.Text;
                        _Compra.NumeroReferencia = txtNumeroReferencia.Text;
                        _Compra.GenerarNumeroAutorizacionReferencia();
                        txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                    }
                }
            }
        }

        #endregion
    }
}
