/*
 * Backs the purchase-with-dispatches editing form. It fills the purchase type, tax support and
 * payment form lists, finds a purchase or a supplier, and moves values between the controls and
 * the shared _Compra object. ConfigurarCampos either clears everything (orden 0) or loads the
 * screen from _Compra (orden 1). Aceptar runs the other way, checking the screen and then copying
 * it into _Compra. The Cancel flag links PreguntarGuardarCompra and Aceptar, and the list-loading
 * methods must run before ConfigurarCampos(1) or BuscarTercero set SelectedValue on those lists.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using System.Drawing;
using Ixmezo.Winforms.Controles;


using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;


namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraDespacho : Maestro
	{
        #region Metodos

        /// <summary>
        /// Checks the required inputs in a fixed order: payment form, purchase type, emission date,
        /// supplier, then concept. At the first failure it shows a message, focuses that control
        /// and returns. Nothing is written to _Compra until every check passes. Any exception
        /// thrown during the copy is shown in a message box.
        /// </summary>
        void Aceptar() {
            try {
                int ptoEmisionId = 0;
                int formaPagoId = 0;
                int tipoCompraId = 0;
                // Clears any earlier true value, such as the one PreguntarGuardarCompra sets when
                // the user answers No.
                Cancel = false;
               
                // A SelectedIndex of -1 means nothing is selected, so the id stays 0. The emission
                // point is never validated, so 0 can reach AsignarPuntoEmision.
                if (cboPuntosEmision.SelectedIndex >= 0) {
                    ptoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                }
                if (cboFormasPago.SelectedIndex >= 0) {
                    formaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue.ToString());
                }
                // Zero or a negative id counts as no selection. Items whose value is 0 are
                // therefore rejected as well.
                if (formaPagoId <= 0) {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0) {
                    tipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
                }
                if (tipoCompraId <= 0) {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposCompra.Focus();
                    return;
                }
               
                if (string.IsNullOrEmpty(txtFechaEmision.Text)) {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                // The supplier check reads _Compra.TerceroId, which BuscarTercero fills through
                // _Compra.BuscarTercero. Typing a name in the text box alone does not pass this
                // check.
                if (_Compra.TerceroId <= 0) {
                    MessageBox.Show("Seleccione un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text)) {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // Copying starts only after every check has passed, so a failed check leaves
                // _Compra as it was.
                _Compra.Concepto = txtConcepto.Text;
                _Compra.Notas = txtNotas.Text;

                _Compra.AsignarTipoCompra(Convert.ToInt32(cboTiposCompra.SelectedValue.ToString()));
                _Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                _Compra.SerieReferencia = txtSerieReferencia.Text;
                _Compra.NumeroReferencia = txtNumeroReferencia.Text;                
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // empty or unreadable text. The exception is caught below, but the fields assigned
                // before it stay written to _Compra.
                _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
                _Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                _Compra.AsignarPuntoEmision(ptoEmisionId);
                _Compra.AsignarFormaPago(formaPagoId);
                                             
                // Saldo is assigned after CalcularTotal, so _Compra ends up holding the value
                // typed in txtSaldo.
                _Compra.CalcularTotal();
                
               _Compra.Saldo = Convert.ToDecimal(txtSaldo.Text);
                                               
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the tax-support list, showing Nombre and using SustentoTributarioId as the value.
        /// BuscarTercero and ConfigurarCampos(1) select entries in it by that id.
        /// </summary>
        void ConsultarSustentosTributarios() {
            try {                
                cboSustentoTributario.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                cboSustentoTributario.DisplayMember = "Nombre";
                cboSustentoTributario.ValueMember = "SustentoTributarioId";
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the purchase types by TipoCompraId. Aceptar converts the selected value to int, so
        /// the value member must be numeric.
        /// </summary>
        void ConsultarTipos() {
            try {
                cboTiposCompra.DataSource = TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks _Compra to load the purchase identified by document id, series and number. The
        /// screen is refilled through ConfigurarCampos(1) only when the purchase is found and
        /// _Compra is in Modificar mode; otherwise the controls keep their values.
        /// </summary>
        void BuscarCompra(int documentoId, string serie, int numero) {
            try {
                try {
                    if (_Compra.Buscar(documentoId, serie, numero)) {
                        if (_Compra.Modo.Equals(Modo.Modificar)) {
                            ConfigurarCampos(1);
                        }
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ConsultarFormasPago() {
            try {
                // The Tag stays false while the list is being bound and becomes true only after
                // both members are set. If the query throws, the Tag is left false.
                this.cboFormasPago.Tag = false;
                this.cboFormasPago.DataSource = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                this.cboFormasPago.DisplayMember = "nombre";
                this.cboFormasPago.ValueMember = "FormaPagoId";
                this.cboFormasPago.Tag = true;
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a No answer sets Cancel, by comparing the DialogResult's name with "No". A Yes
        /// answer leaves Cancel as Aceptar last set it.
        /// </summary>
        void PreguntarGuardarCompra() {
            try {
                string SN = MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (SN.Equals("No")) {
                    Cancel = true;
                    return;
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the supplier editor in Modificar mode for the current TerceroId. If the editor
        /// returns OK, the supplier is looked up again using the returned value, so the name,
        /// identification and dependent fields are refreshed.
        /// </summary>
        void ModificarTercero() {
            try {
                if (Convert.ToInt32(_Compra.TerceroId) > 0) {
                    Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificar, _Compra.TerceroId);
                    frm.ShowDialog();
                    if (frm.OkReturn) {                        
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                } else {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Has three outcomes. A supplier that is returned fills the screen. One that was found but
        /// not returned opens the editor and retries. No match disables the controls that depend on
        /// a supplier.
        /// </summary>
        void BuscarTercero(string cadbus, int orden) {
            try {
                bool encontrado = false;
                int terceroId = 0;

                // The out values encontrado and terceroId are used only when no Tercero object
                // comes back.
                Tercero terceroBuscar = _Compra.BuscarTercero(cadbus, orden, out encontrado, out terceroId);

                if (terceroBuscar != null) {                
                    txtIdentificacion.Text = terceroBuscar.Identificacion;
                    txtNombreProveedor.Text = terceroBuscar.Nombre;

                    // Calls the payment-form change handler directly with null event arguments, so
                    // the form's payment-dependent state is refreshed for the new supplier.
                    cboFormasPago_SelectedIndexChanged(this, null);

                    // Shows the reference authorization and series that the lookup left in
                    // _Compra.
                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                    txtSerieReferencia.Text = _Compra.SerieReferencia;

                    cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;

                    // Runs after txtSerieReferencia has been set above, because it copies that
                    // text box back into _Compra before generating.
                    GenerarNumeroAutorizacionReferencia();

                    InicializarRetencion();
                        
                    btnModificarTercero.Enabled = true;
                    chkEgreso.Enabled = true;

                    btnAgregarRetencion.Enabled = true;

                    // Identification validation is enabled and checked only for the RUC
                    // identification type. Every other type leaves it disabled and unchecked.
                    if (terceroBuscar.TipoIdentificacionId == (int)Entorno.Constantes.TIPO_IDENTIFICACION.RUC) {
                        chkValidarIdentificacion.Enabled = true;
                        chkValidarIdentificacion.Checked = true;
                    } else {
                        chkValidarIdentificacion.Enabled = false;
                        chkValidarIdentificacion.Checked = false;
                    }

                    // Shows the supplier type name in parentheses. Indexing [0] expects Consultar
                    // to return at least one row. An empty result throws after the fields above
                    // are already filled, and the exception is shown by the catch below.
                    lblTipoProveedor.Text = "(" + Ixmezo.Negocio.Sistema.TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    
                    // Supplier types 96, 97 and 99 are shown in red; every other type uses
                    // ControlDarkDark.
                    if ((_Compra.TerceroProveedor.TipoProveedorId == 96) || (_Compra.TerceroProveedor.TipoProveedorId == 97) || (_Compra.TerceroProveedor.TipoProveedorId == 99)) {      
                        lblTipoProveedor.ForeColor = Color.Red;                                         
                    } else {
                        lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;                        
                    }

                    // Overwrites any typed concept with this fixed text and moves the focus there
                    // so it can be edited.
                    txtConcepto.Text = "PAGO DE TRANSPORTE";
                    
                    txtConcepto.Focus();

                } else {
                    // The supplier exists, but the lookup returned no object. The editor opens,
                    // set up by ConfigurarProveedor, and if the user confirms, the lookup repeats
                    // with the id as the search text. The recursion ends once a Tercero is
                    // returned or the user cancels.
                    if (encontrado && terceroId > 0) {
                        Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificar, terceroId);
                        frm.ConfigurarProveedor();  
                        frm.ShowDialog();
                        if (frm.OkReturn) {
                            BuscarTercero(terceroId.ToString(), 0);
                        }
                    } else {
                        // No match: the supplier text boxes are left as they are, and only the
                        // dependent buttons and the label are reset.
                        btnModificarTercero.Enabled = false;
                        chkEgreso.Enabled = false;
                        btnAgregarRetencion.Enabled = false;

                        lblTipoProveedor.Text = "Proveedor:";
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only in Agregar mode, when GenerarAutorizacion is set and the document is a
        /// purchase invoice. The date, series and number on screen are copied into _Compra before
        /// the generator runs, and its result is shown. There is no try block here, so a bad date
        /// throws to the caller.
        /// </summary>
        private void GenerarNumeroAutorizacionReferencia() {
            if (_Compra.Modo.Equals(Modo.Agregar) && _Compra.GenerarAutorizacion) {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) {                                                             
                    _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                    _Compra.SerieReferencia = txtSerieReferencia.Text;
                    _Compra.NumeroReferencia = txtNumeroReferencia.Text;

                    _Compra.GenerarNumeroAutorizacionReferencia();
                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                }
            }
        }

        /// <summary>
        /// orden 0 resets the entity and every control for a new entry, and orden 1 loads the
        /// controls from _Compra. Any other value does nothing.
        /// </summary>
        void ConfigurarCampos(int orden) {
            try {
                if (orden.Equals(0)) {
                    // The entity is reset first, so the handlers and MostrarTotal called below
                    // work from an empty purchase.
                    _Compra.Limpiar();
                    cboPuntosEmision_SelectedIndexChanged(this, null);

                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    
                    txtConcepto.Text = null;
                    txtConcepto.Text = null;

                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtExcentos.Text = "0.00";
                    txtDescuentoGravados.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";                                        

                    txtDescuento.Text = "0.00"; 
                    txtSubtotal.Text = "0.00";
                    txtIVA.Text = "0.00";
                    txtTotal.Text = "0.00";

                    txtTotalRetenciones.Text = "0.00";
                    txtPago.Text = "0.00";
                    txtSaldo.Text = "0.00";

                    // Starts each new entry with the default series text "001001" and reference
                    // number 0.
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";
                    chkEgreso.Checked = false;

                    txtNotas.Text = null;

                    MostrarTotal();

                    // In Agregar mode the cursor goes to the supplier identification; otherwise it
                    // goes to the purchase number so a purchase can be looked up.
                    if (_Compra.Modo == Modo.Agregar) {
                        txtIdentificacion.Focus();
                    } else {
                        txtNumero.Focus();
                    }

                    ComprobanteEgreso = false;
                    cboPuntosEmision_SelectedIndexChanged(this, null);

                    ConsultarNumeracionLiquidacion();
                    // Clears the dispatch list and binds the grid to that same now-empty
                    // collection.
                    _Compra.Despachos.Clear();
                    grdDetalle.DataSource = _Compra.Despachos;
                }
                if (orden.Equals(1)) {
                    cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;

                    // A purchase type id of 0 falls back to the first list entry. An empty list
                    // makes SelectedIndex = 0 throw, which the catch below reports.
                    if (_Compra.TipoCompraId > 0) {
                        cboTiposCompra.SelectedValue = _Compra.TipoCompraId;
                    } else {
                        cboTiposCompra.SelectedIndex = 0;    
                    }

                    if (_Compra.SustentoTributarioId > 0) {
                        cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                    } else {
                        cboSustentoTributario.SelectedIndex = 0;
                    }

                    if (!string.IsNullOrEmpty(_Compra.TipoComprobanteId.ToString())) {
                        // A comprobante type of 0 leaves the current selection in place.
                        if (_Compra.TipoComprobanteId != 0) {
                            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
                        }
                    }

                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;

                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Compra.Numero.ToString();

                    txtConcepto.Text = _Compra.Concepto;
                    txtIVA.Text = _Compra.IVA.ToString();
                    txtNotas.Text = _Compra.Notas;

                    txtFechaVencimiento.Text = _Compra.FechaVencimiento.ToShortDateString();
                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                    txtSerieReferencia.Text = _Compra.SerieReferencia;
                    txtNumeroReferencia.Text = _Compra.NumeroReferencia;
                    txtFechaCaducidadReferencia.Text = _Compra.FechaCaducidadReferencia.ToShortDateString();

                    // Rounds to two decimals with ties away from zero, so 12.345 shows as 12.35
                    // rather than banker's 12.34. The discounts and IVA are shown unrounded.
                    txtGravados.Text = Math.Round(_Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                    txtNoGravados.Text = Math.Round(_Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                    txtNoObjetos.Text = Math.Round(_Compra.NoObjeto, 2, MidpointRounding.AwayFromZero).ToString();
                    txtExcentos.Text = Math.Round(_Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                    
                    txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                    txtICE.Text = Math.Round(_Compra.ICE, 2, MidpointRounding.AwayFromZero).ToString();
                    txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();
                    txtNotas.Text = _Compra.Notas;

                    chkElectronica.Checked = _Compra.CompraElectronica;
                    
                    // A missing journal entry only triggers a warning, and loading continues.
                    if (!_Compra.ExisteLibroDiario) {
                        MessageBox.Show("Libro diario por compra no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (_Compra.ConceptoRetencionImpuestoRentaId > 0) {
                        cboConceptoRetencionImpuestoRenta.SelectedValue = _Compra.ConceptoRetencionImpuestoRentaId;
                    }

                    // When the purchase is not subject to retention, the subject checkbox is
                    // cleared and the add-retention checkbox mirrors ExisteRetencion. The add
                    // button is enabled in both branches.
                    if (!_Compra.CompraSujetaRetencion) {
                        chkCompraSujetaRetencion.Checked = false;
                        if (_Compra.ExisteRetencion) {
                            chkAgregarRetencion.Checked = true;
                            btnAgregarRetencion.Enabled = true;
                        } else {
                            chkAgregarRetencion.Checked = false;
                            btnAgregarRetencion.Enabled = true;
                        }                        
                    } else {//compra sujeta a retencion
                        // The retention type is compared with "TOTAL" ignoring case. A total
                        // retention locks the income-tax concept on its first entry. Any other
                        // type restores the stored concept, keeps it editable and shows the
                        // non-retainable amount.
                        cboTipoCompraSujetaRetencion.Text = _Compra.TipoSujetaRetencion;

                        if (_Compra.TipoSujetaRetencion.ToUpper().Equals("TOTAL")) {
                            cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                            cboConceptoRetencionImpuestoRenta.Enabled = false;
                        } else {
                            cboConceptoRetencionImpuestoRenta.SelectedValue = _Compra.ConceptoRetencionImpuestoRentaId;
                            cboConceptoRetencionImpuestoRenta.Enabled = true;

                            txtMontoNoRetenible.Text = _Compra.MontoNoRetenible.ToString ();
                        }
                        
                        if (_Compra.ExisteRetencion) {
                            chkAgregarRetencion.Checked = true;
                            btnAgregarRetencion.Enabled = true;
                        } else {
                            chkAgregarRetencion.Checked = false;
                            btnAgregarRetencion.Enabled = true;
                        }
                    }

                    // The IVA regime is compared with "TURISMO" ignoring case.
                    // ConfigurarIVATurismo runs after the checkbox is set so that it sees the new
                    // state.
                    if (_Compra.RegimenIVA.ToUpper().Equals("TURISMO")) {
                        chkIVATurismo.Checked = true;
                    } else {
                        chkIVATurismo.Checked = false;
                    }

                    ConfigurarIVATurismo();

                    MostrarTotal();
                                        
                    // Passing false tells the controls bound through _BindingSource to re-read
                    // their values only, without reloading the schema, so they show the purchase
                    // just loaded.
                    _BindingSource.ResetBindings(false);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion        
    }
}
