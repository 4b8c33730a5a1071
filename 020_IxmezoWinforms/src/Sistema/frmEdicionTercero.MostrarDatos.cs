/*
 * Fills the third-party edit form's controls from the database according to the form's Modo, and
 * binds three supplier lookup combo boxes. MostrarDatos first resets the selectors to their first
 * entries. In insert mode it then fills defaults, and in consult or modify mode it reloads the
 * record by TerceroId and adds one tab per role flagged "S". Results are kept in shared fields
 * (_Tercero, _TerceroCliente, _TerceroProveedor and the others) and in binding sources for the
 * grids, so later code on the form works with what this method loaded. Each method catches
 * exceptions and shows the message in a box titled with Variables.TituloAplicacion instead of
 * letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Clases.Farming;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Tercero = Ixmezo.Entidades.Tercero;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using Finca = Ixmezo.Clases.Finca;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionTercero : Ixmezo.Winforms.Formularios.Edicion
    {
        #region " Metodos Locales "

        /// <summary>
        /// Works in three stages: a common reset, then an insert branch, then a consult/modify
        /// branch. The last two test Modo separately, so at most one of them runs for a given mode.
        /// Any exception from a lookup, an empty result indexed with [0], or a null flag compared
        /// with Equals stops the method where it happens. The outer catch then shows the message,
        /// so controls set before the failure keep their values.
        /// </summary>
        private void MostrarDatos()
        {
            try
            {
                // Common reset for every mode. Each selector goes to its first entry, so these
                // combos need at least one item, or SelectedIndex = 0 throws and the outer catch
                // reports it.
                cmbListasVenta.SelectedIndex = 0;
                cmbFormasPagoCliente.SelectedIndex = 0;
                cboTipoPersona.SelectedIndex = 0;
                cboTipoCupoMaximoCompra.SelectedIndex = 0;
                // Selects the country by its display text rather than by id. Consult and modify
                // mode later replace it through SelectedValue with the record's PaisId.
                cboPaises.Text = "Ecuador";
                cboActivo.SelectedIndex = 0;
                // The farming parameter is compared after ToUpper, so both "s" and "S" enable
                // these fields. Any other value, such as "N", leaves them alone.
                if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                {
                    cboSexo.SelectedIndex = 0;
                    cboInstruccion.SelectedIndex = 0;
                    cboDiscapacidad.SelectedIndex = 0;
                    cboEstadoCivil.SelectedIndex = 0;
                    // Convert.ToInt32 of a null SelectedValue gives 0, so the association combo is
                    // only reset when a positive association id is currently selected.
                    if(Convert.ToInt32(cboAsociaciones.SelectedValue) > 0)
                    {
                        cboAsociaciones.SelectedIndex = 0;
                    }
                }
                // When the form edits an employee, the seller selector is left as it is instead of
                // being moved to its first entry.
                if (!this.Tipo.Equals(TipoTercero.Empleado))
                {
                    cmbVendedores.SelectedIndex = 0;
                }
                cmbFormasPagoProveedor.SelectedIndex = 0;
                // These two supplier combos are set through SelectedValue = 0, so the entry whose
                // bound id is 0 is matched, not the first position in the list.
                cmbSustentosTributarios.SelectedValue = 0;
                cmbTipoProveedor.SelectedValue = 0;           
                // Sets a date-only default for the supplier's expiry date. Each of the branches
                // below writes this box again: insert and consult/modify use FechaHora, and a
                // loaded supplier record uses its own expiry date.
                txtFechaCaducidadProveedor.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                // Insert mode prepares a new record. The suggested code, the default seller code
                // and the default receivable and payable accounts are filled, and the fields are
                // copied from _Tercero when Busqueda is set.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
                {
                    txtFechaCaducidadProveedor.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                    // Asks the Terceros business object for a code without updating anything, so
                    // opening and cancelling the form does not use up a code.
                    txtCodigo.Text = Ixmezo.Negocio.Sistema.Terceros.Get().CodigoSugeridoSinActualizar().ToString();
                    cmbZonas.SelectedIndex = 0;
                    cmbListasVenta.SelectedIndex = 0;
                    txtCodigoVendedor.Text = "001";
                    List<CuentaContable> lista_cuenta = new List<CuentaContable>();
                    List<CuentaContable> lista_cuenta_cancela = new List<CuentaContable>();
                    // Both default accounts come from parameters. Only the first account returned
                    // is used; an empty list leaves the account id and its two text boxes
                    // unchanged.
                    lista_cuenta = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
                    lista_cuenta_cancela = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                    if (lista_cuenta.Count > 0)
                    {
                        this.CuentaContableCuentaCobrarId = lista_cuenta[0].CuentaContableId;
                        this.txtCuentaCuentasxCobrar.Text = lista_cuenta[0].Codigo.ToString();
                        this.txtNombreCuentaCuentasxCobrar.Text = lista_cuenta[0].Nombre.ToString();
                    }
                    if (lista_cuenta_cancela.Count > 0)
                    {
                        this.CuentaContableCuentaPagarId = lista_cuenta_cancela[0].CuentaContableId;
                        this.txtCuentaCuentasxPagar.Text = lista_cuenta_cancela[0].Codigo.ToString();
                        this.txtNombreCuentaCuentasxPagar.Text = lista_cuenta_cancela[0].Nombre.ToString();
                    }

                    // With Busqueda set, _Tercero must already hold a record, because its fields
                    // are read without a null check. They are copied into the controls so the new
                    // record starts from that data. Code and roles are not copied here.
                    if(Busqueda)
                    {
                        txtFechaCaducidadProveedor.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                        cboTipoPersona.SelectedValue = _Tercero.TipoPersonaId;
                        cboTipoIdentificacion.SelectedValue = _Tercero.TipoIdentificacionId;
                        cboProvincias.SelectedValue = _Tercero.ProvinciaId;
                        cboClaseContribuyente.Text = _Tercero.ClaseContribuyente;
                        cboParteRelacionada.SelectedValue = _Tercero.ParteRelacionada;
                        cboEstadoContribuyente.Text = _Tercero.EstadoContribuyente;
                        cboObligadoContabilidad.SelectedValue = _Tercero.ObligadoContabilidad;
                        // An empty or null Activo keeps the selection made by the reset above
                        // instead of clearing the active selector.
                        if (!string.IsNullOrEmpty(_Tercero.Activo))
                        {
                            cboActivo.SelectedValue = _Tercero.Activo;
                        }
                        txtNombre.Text = _Tercero.Nombre;
                        txtNombreComercial.Text = _Tercero.NombreComercial;
                        txtDireccion.Text = _Tercero.Direccion;
                        txtCiudad.Text = _Tercero.Ciudad;
                        txtContacto.Text = _Tercero.Contacto;
                        txtTelefonos.Text = _Tercero.Telefonos;
                        txtFax.Text = _Tercero.Fax;
                        txtEmail.Text = _Tercero.Email;
                        txtWhatsApp.Text = _Tercero.MensajeriaInstantanea;
                        txtIdentificacion.Text = _Tercero.Identificacion;
                        txtRegistroEmpresarial.Text = _Tercero.RegistroEmpresarial;
                        txtActividadComercial.Text = _Tercero.ActividadEconomica;
                        txtNotas.Text = _Tercero.Notas;
                    }
                    // If the customer role is already checked in insert mode, the delivery grid is
                    // loaded for _TerceroCliente. That field must therefore be set before this
                    // method runs, or reading TerceroClienteId fails and the outer catch reports
                    // it.
                    if (chkCustomer.Checked == true)
                    {
                        _DatosEntregaTerceroCliente = Negocio.Sistema.DatosEntregaTerceroCliente.Get().ConsultarPorTerceroCliente(_TerceroCliente.TerceroClienteId);
                        _BindingSourceDatosEntrega.DataSource = _DatosEntregaTerceroCliente;
                        grdDatosEntrega.DataSource = _BindingSourceDatosEntrega;
                    }
                }

                // Consult and edit modes reload the saved record by TerceroId and show the tabs
                // that match its roles.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Consultar) || Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    // Ventas and compras buttons are only shown here, so they stay in their
                    // designer state in insert mode.
                    btnVerVentas.Visible = true;
                    btnVerCompras.Visible = true;

                    txtFechaCaducidadProveedor.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                    // When Busqueda is set, the name already held in _Tercero is saved before
                    // _Tercero is replaced by the stored record. It is put back into txtNombre
                    // further down, so the searched name wins over the saved one.
                    string NombreTercero = "";
                    if(Busqueda)
                    {
                        NombreTercero = _Tercero.Nombre.ToString();
                    }
                    // Reloads the record by TerceroId and takes the first result. If no record
                    // matches, indexing [0] throws and the outer catch shows the error before any
                    // of the fields below are filled.
                    _Tercero = Negocio.Sistema.Terceros.Get().Consultar(TerceroId)[0];

                    // Each role flag of the record is turned into the matching checkbox through
                    // SettingSiNo. The role tabs further down depend only on the raw flag compared
                    // with "S".
                    chkCustomer.Checked = SettingSiNo(_Tercero.Cliente);
                    chkSupplier.Checked = SettingSiNo(_Tercero.Proveedor);
                    chkSeller.Checked = SettingSiNo(_Tercero.Vendedor);
                    chkEmployee.Checked = SettingSiNo(_Tercero.Empleado);
                    chkTransportator.Checked = SettingSiNo(_Tercero.Transportista);
                    chkRecaudador.Checked = SettingSiNo(_Tercero.Recaudador);
                    cboTipoPersona.SelectedValue = _Tercero.TipoPersonaId;
                    cboTipoIdentificacion.SelectedValue = _Tercero.TipoIdentificacionId;
                    cboProvincias.SelectedValue = _Tercero.ProvinciaId;
                    cboClaseContribuyente.Text = _Tercero.ClaseContribuyente;
                    cboPaises.SelectedValue = _Tercero.PaisId;
                    cboParteRelacionada.SelectedValue = _Tercero.ParteRelacionada;
                    cboEstadoContribuyente.Text = _Tercero.EstadoContribuyente;
                    // An empty ObligadoContabilidad falls back to "N", so the selector always gets
                    // a value in this mode.
                    if (!string.IsNullOrEmpty(_Tercero.ObligadoContabilidad))
                    {
                        cboObligadoContabilidad.SelectedValue = _Tercero.ObligadoContabilidad;
                    }
                    else
                    {
                        cboObligadoContabilidad.SelectedValue = "N";
                    }

                    // As in the insert branch, an empty Activo leaves the current active selection
                    // untouched.
                    if (!string.IsNullOrEmpty(_Tercero.Activo))
                    {
                        cboActivo.SelectedValue = _Tercero.Activo;
                    }
                    // Farming fields are filled only when the parameter is "S" in any case. Each
                    // text or value is applied only when the record holds a non-empty value, so
                    // blank fields keep the entry chosen by the reset at the top.
                    if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                    {
                        if (!string.IsNullOrEmpty(_Tercero.Sexo))
                        {
                            cboSexo.Text = _Tercero.Sexo;
                        }                        
                        if (!string.IsNullOrEmpty(_Tercero.Instruccion))
                        {
                            cboInstruccion.Text = _Tercero.Instruccion;
                        }
                        if (!string.IsNullOrEmpty(_Tercero.Discapacidad))
                        {
                            cboDiscapacidad.SelectedValue = _Tercero.Discapacidad;
                        }
                        if (!string.IsNullOrEmpty(_Tercero.EstadoCivil))
                        {
                            cboEstadoCivil.Text = _Tercero.EstadoCivil;
                        }
                        // The birth date is shown as a short date string formatted for the current
                        // culture.
                        if(!string.IsNullOrEmpty(_Tercero.FechaNacimiento.ToShortDateString()))
                        {
                            txtFechaNacimiento.Text = _Tercero.FechaNacimiento.ToShortDateString();
                        }
                    }
                    txtCodigo.Text = _Tercero.Codigo;
                    txtNombre.Text = _Tercero.Nombre;
                    // Restores the name saved before the reload, overriding the one just copied
                    // from the stored record.
                    if(Busqueda)
                    {
                        txtNombre.Text = NombreTercero;
                    }
                    txtNombreComercial.Text = _Tercero.NombreComercial;
                    txtDireccion.Text = _Tercero.Direccion;
                    txtCiudad.Text = _Tercero.Ciudad;
                    txtContacto.Text = _Tercero.Contacto;
                    txtTelefonos.Text = _Tercero.Telefonos;
                    txtFax.Text = _Tercero.Fax;
                    txtEmail.Text = _Tercero.Email;
                    txtWhatsApp.Text = _Tercero.MensajeriaInstantanea;
                    txtIdentificacion.Text = _Tercero.Identificacion;
                    txtRegistroEmpresarial.Text = _Tercero.RegistroEmpresarial;
                    txtActividadComercial.Text = _Tercero.ActividadEconomica;
                    // Appends the record id to the current window title, for example " [ref: 15]"
                    // when TerceroId is 15. Each call adds another suffix to whatever title is
                    // already there.
                    this.Text += " [ref: " + _Tercero.TerceroId.ToString() + "]";

                    // ParteRelacionada was already assigned above; this second pass adds the
                    // fallback to "N" when the stored value is empty.
                    if (!string.IsNullOrEmpty(_Tercero.ParteRelacionada))
                    {
                        cboParteRelacionada.SelectedValue = _Tercero.ParteRelacionada;
                    }
                    else
                    {
                        cboParteRelacionada.SelectedValue = "N";
                    }
                    txtNotas.Text = _Tercero.Notas;

                    // Removes every tab and puts back the general one. Role tabs are then added in
                    // a fixed order (client, supplier, seller, employee, carrier, collector),
                    // which is the order they appear in.
                    tabDatos.TabPages.Clear();
                    tabDatos.TabPages.Add(tabGeneral);

                    // The default receivable and payable accounts are set first. The client and
                    // supplier sections below replace them with the accounts stored for each role
                    // when those exist.
                    List<CuentaContable> lista_cuenta = new List<CuentaContable>();
                    List<CuentaContable> lista_cuenta_cancela = new List<CuentaContable>();
                    lista_cuenta = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
                    lista_cuenta_cancela = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                    if (lista_cuenta.Count > 0)
                    {
                        this.CuentaContableCuentaCobrarId = lista_cuenta[0].CuentaContableId;
                        this.txtCuentaCuentasxCobrar.Text = lista_cuenta[0].Codigo.ToString();
                        this.txtNombreCuentaCuentasxCobrar.Text = lista_cuenta[0].Nombre.ToString();
                    }
                    if (lista_cuenta_cancela.Count > 0)
                    {
                        this.CuentaContableCuentaPagarId = lista_cuenta_cancela[0].CuentaContableId;
                        this.txtCuentaCuentasxPagar.Text = lista_cuenta_cancela[0].Codigo.ToString();
                        this.txtNombreCuentaCuentasxPagar.Text = lista_cuenta_cancela[0].Nombre.ToString();
                    }

                    // The flag must be exactly "S". A lower-case "s" does not show the client tab,
                    // and a null flag throws, which ends the method through the outer catch.
                    if (_Tercero.Cliente.Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroCliente> lista = new List<Ixmezo.Entidades.TerceroCliente>();
                        lista = Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(TerceroId);
                        if (lista.Count > 0)
                        {
                            // Runs the same query again and keeps its first item. lista[0] holds
                            // the same client and is used further down for the delivery data.
                            _TerceroCliente = Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(TerceroId)[0];

                            tabDatos.TabPages.Add(tabCliente);

                            // Selections are made by id through SelectedValue, so they only land
                            // on an entry if the combo's bound list holds that id.
                            cmbFormasPagoCliente.SelectedValue = _TerceroCliente.FormaPagoId;

                            cmbVendedores.SelectedValue = _TerceroCliente.VendedorId;

                            cmbListasVenta.SelectedValue = _TerceroCliente.ListaVentaId;

                            cmbZonas.SelectedValue = _TerceroCliente.ZonaVentaId;

                            txtMaximoCreditoCliente.Text = _TerceroCliente.MaximoCredito.ToString();
                            txtPorcentajeInteresMoraCliente.Text = _TerceroCliente.PorcentajeInteresMora.ToString();

                            cboTipoDescuento.Text = _TerceroCliente.TipoDescuento;

                            List<CuentaContable> cuentas = new List<CuentaContable>();
                            // If the client's own account exists, it is shown through
                            // BuscarCuentaCuentasPorCobrar with the id passed as a string. If it
                            // does not, the default receivable account from the parameters is used
                            // again.
                            cuentas = Negocio.Sistema.CuentasContables.Get().Consultar(_TerceroCliente.CuentaContableId);
                            if (cuentas.Count > 0)
                            {
                                this.BuscarCuentaCuentasPorCobrar(_TerceroCliente.CuentaContableId.ToString(), 0);
                            }
                            else
                            {
                                List<CuentaContable> cuenta = new List<CuentaContable>();
                                cuenta = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Cobrar_Predeterminada);
                                if (cuenta.Count > 0)
                                {
                                    this.CuentaContableCuentaCobrarId = cuenta[0].CuentaContableId;
                                    this.txtCuentaCuentasxCobrar.Text = cuenta[0].Codigo.ToString();
                                    this.txtNombreCuentaCuentasxCobrar.Text = cuenta[0].Nombre.ToString();
                                }
                            }

                            // Shows the discount panel and binds the client's price discounts,
                            // queried by TerceroId, to the discount grid through its binding
                            // source.
                            this.panelDescuentos.Visible = true;
                            _DescuentoPrecioTercero = Negocio.Sistema.DescuentosPrecioTercero.Get().Consultar(TerceroId);
                            _BindingSourceDescuentos.DataSource = _DescuentoPrecioTercero;
                            grdDescuentos.DataSource = _BindingSourceDescuentos;
                            // The discount type is compared without regard to case. For example,
                            // "cantidad" selects entry 0 and the label CANTIDAD, while any other
                            // value, including an empty one, selects entry 1 and VALOR. This
                            // replaces the text set from TipoDescuento above.
                            if (_TerceroCliente.TipoDescuento.ToUpper().Equals("CANTIDAD"))
                            {
                                lbltipodescuento.Text = "CANTIDAD";
                                cboTipoDescuento.SelectedIndex = 0;
                            }
                            else
                            {
                                lbltipodescuento.Text = "VALOR";
                                cboTipoDescuento.SelectedIndex = 1;
                            }
                            // The delivery data is loaded for the client id taken from the first
                            // query result and bound to the delivery grid through its own binding
                            // source.
                            _DatosEntregaTerceroCliente = Negocio.Sistema.DatosEntregaTerceroCliente.Get().ConsultarPorTerceroCliente(lista[0].TerceroClienteId);
                            _BindingSourceDatosEntrega.DataSource = _DatosEntregaTerceroCliente;
                            grdDatosEntrega.DataSource = _BindingSourceDatosEntrega;
                        }
                    }

                    // As for clients, the flag must be exactly "S". The first supplier row found
                    // by TerceroId is taken, and an empty result throws into the outer catch.
                    if (_Tercero.Proveedor.Equals("S"))
                    {
                        _TerceroProveedor = Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(TerceroId)[0];
                        if (_TerceroProveedor != null)
                        {
                            tabDatos.TabPages.Add(tabProveedor);

                            // Payment form, tax support and supplier type are selected by id.
                            // Their combos are bound by the three methods at the end of this file.
                            cmbFormasPagoProveedor.SelectedValue = _TerceroProveedor.FormaPagoId;

                            txtMaximoCreditoProveedor.Text = _TerceroProveedor.MaximoCredito.ToString();
                            txtPorcentajeInteresMoraProveedor.Text = _TerceroProveedor.PorcentajeInteresMora.ToString();

                            cmbSustentosTributarios.SelectedValue = _TerceroProveedor.SustentoTributarioId;
                            cmbTipoProveedor.SelectedValue = _TerceroProveedor.TipoProveedorId;

                            txtAutorizacionFacturaProveedor.Text = _TerceroProveedor.AutorizacionComprobanteCompra;
                            txtSerieFacturaProveedor.Text = _TerceroProveedor.SerieComprobanteCompra;
                            // Blank authorization and series values are replaced with fixed
                            // default texts, so these boxes are never empty for a loaded supplier.
                            if (string.IsNullOrEmpty(txtAutorizacionFacturaProveedor.Text))
                            {
                                txtAutorizacionFacturaProveedor.Text = "1234567890";
                            }
                            if (string.IsNullOrEmpty(txtSerieFacturaProveedor.Text))
                            {
                                txtSerieFacturaProveedor.Text = "001001";
                            }
                            
                            // Replaces the earlier expiry-date text with the supplier's stored
                            // date, using the full ToString format of that value instead of
                            // ToShortDateString.
                            txtFechaCaducidadProveedor.Text = _TerceroProveedor.FechaCaducidadComprobanteCompra.ToString();

                            txtCupoMaximoCompra.Text = _TerceroProveedor.CupoMaximoCompra.ToString();
                            cboTipoCupoMaximoCompra.Text = _TerceroProveedor.TipoCupoMaximoCompra;

                            // With farming enabled, the association selector takes the first
                            // association linked to this third party. With no link, it keeps its
                            // current value.
                            if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
                            {
                                List<TerceroPorAsociacion> listaAsociaciones = new List<TerceroPorAsociacion>();
                                listaAsociaciones = Ixmezo.Negocio.Farming.TerceroPorAsociacion.Get().ConsultarPorTercero(TerceroId);
                                if (listaAsociaciones.Count > 0)
                                {
                                    cboAsociaciones.SelectedValue = listaAsociaciones[0].AsociacionId;
                                }
                            }
                            if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                            {
                                // Each finca linked to the supplier is looked up again by FincaId.
                                // The first result is appended to _Fincas, which is then bound to
                                // the finca grid. Entries are added to whatever _Fincas already
                                // contains.
                                List<Finca> fincasTerceroProveedor = Ixmezo.Negocio.Sistema.FincaPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_TerceroProveedor.TerceroProveedorId);
                                foreach (Finca fincaTerceroProveedor in fincasTerceroProveedor)
                                {
                                    _Fincas.Add(Ixmezo.Negocio.Sistema.Fincas.Get().Consultar(fincaTerceroProveedor.FincaId)[0]);
                                }

                                _BindingSourcesFincas.DataSource = _Fincas;
                                grdDetalleFincasProveedor.DataSource = _BindingSourcesFincas;
                            }

                            if(Variables.Parametros.Gestionar_Certificaciones_Proveedores.ToUpper().Equals("S"))
                            {
                                // Certifications are queried by the supplier id and bound to their
                                // grid only when the certification parameter is "S".
                                _Certificaciones = Ixmezo.Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_TerceroProveedor.TerceroProveedorId);
                                _BindingSourcesCertificaciones.DataSource = _Certificaciones;
                                grdDetalleCertificacionesProveedor.DataSource = _BindingSourcesCertificaciones;
                            }
                            List<CuentaContable> cuentasC = new List<CuentaContable>();
                            // Mirrors the client account step: the supplier's own account is shown
                            // through BuscarCuentaCuentasPorPagar when it exists, and the default
                            // payable account from the parameters is used otherwise.
                            cuentasC = Negocio.Sistema.CuentasContables.Get().Consultar(_TerceroProveedor.CuentaContableId);
                            if (cuentasC.Count > 0)
                            {
                                this.BuscarCuentaCuentasPorPagar(_TerceroProveedor.CuentaContableId.ToString(), 0);
                            }
                            else
                            {
                                List<CuentaContable> cuenta = new List<CuentaContable>();
                                cuenta = Negocio.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                                if (cuenta.Count > 0)
                                {
                                    this.CuentaContableCuentaPagarId = cuenta[0].CuentaContableId;
                                    this.txtCuentaCuentasxPagar.Text = cuenta[0].Codigo.ToString();
                                    this.txtNombreCuentaCuentasxPagar.Text = cuenta[0].Nombre.ToString();
                                }
                            }

                            List<Modulo> Modulos = new List<Modulo>();
                            Modulos = Negocio.Sistema.Modulos.Get().ConsultarPorCodigo("farming");
                        }
                    }

                    // Seller, employee, carrier and collector each follow the same pattern. When
                    // the role flag is "S", the method takes the first row for TerceroId, adds the
                    // role's tab and fills its fields.
                    if (_Tercero.Vendedor.Equals("S"))
                    {
                        _TerceroVendedor = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(TerceroId)[0];
                        if (_TerceroVendedor != null)
                        {
                            tabDatos.TabPages.Add(tabVendedor);
                            txtCodigoVendedor.Text = _TerceroVendedor.Codigo;
                            txtPorcentajeComisionVendedor.Text = _TerceroVendedor.PorcentajeComision.ToString();
                            cboActivoVendedor.SelectedValue = _TerceroVendedor.Activo;
                        }
                    }

                    if (_Tercero.Empleado.Equals("S"))
                    {
                        _TerceroEmpleado = Negocio.Sistema.TerceroEmpleado.Get().ConsultarPorTercero(TerceroId)[0];
                        if (_TerceroEmpleado != null)
                        {
                            // The employee id is stored before
                            // ConsultarUsuariosPorTerceroPorEmpleado is called, so the field
                            // already holds this employee when that method runs.
                            this.TerceroEmpleadoId = _TerceroEmpleado.TerceroEmpleadoId;
                            tabDatos.TabPages.Add(tabEmpleado);
                            ConsultarUsuariosPorTerceroPorEmpleado();
                            txtCodigoTerceroEmpleado.Text = _TerceroEmpleado.Codigo;
                            txtCostoHoraTerceroEmpleado.Text = _TerceroEmpleado.CostoHora.ToString();
                        }
                    }

                    if (_Tercero.Transportista.Equals("S"))
                    {
                        _TerceroTransportista = Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(TerceroId)[0];
                        if (_TerceroTransportista != null)
                        {
                            tabDatos.TabPages.Add(tabTransportista);
                            txtPlaca.Text = _TerceroTransportista.Placa;
                        }
                    }

                    if (_Tercero.Recaudador.Equals("S"))
                    {
                        _TerceroRecaudador = Negocio.Sistema.TerceroRecaudador.Get().ConsultarIdTercero(TerceroId)[0];
                        if (_TerceroRecaudador != null)
                        {
                            tabDatos.TabPages.Add(tabRecaudador);
                            txtCodigoRecaudador.Text = _TerceroRecaudador.Codigo;
                            txtPorcentajeComisionRecaudador.Text = _TerceroRecaudador.PorcentajeComision.ToString();
                        }
                    }
                    // Searches third parties by this record's identification. If more than one
                    // record comes back, for example this one plus another, the unify button is
                    // shown. Any exception here is ignored and leaves the button as it was.
                    try
                    {
                        List<Tercero> listaVendedoresTemp = new List<Tercero>();
                        listaVendedoresTemp = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(_Tercero.Identificacion);
                        if (listaVendedoresTemp.Count > 1)
                        {
                            btnUnificar.Visible = true;
                        }
                    }
                    catch { }
                }
            }
            catch (Exception e)
            {
                // Reports any failure from the steps above in an error box with the application
                // title. The method returns normally after that.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        /// <summary>
        /// Binds the supplier type combo to the types ordered by code. It shows the nombre
        /// property, and its value is TipoProveedorId. The SelectedValue assignments in
        /// MostrarDatos match against this value member, so the list must be bound before those
        /// selections can take effect.
        /// </summary>
        private void ConsultarTipoProveedor()
        {
            try
            {
                cmbTipoProveedor.DataSource = TiposProveedor.Get().ConsultarOrdenCodigo();
                cmbTipoProveedor.DisplayMember = "nombre";
                cmbTipoProveedor.ValueMember = "TipoProveedorId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the tax support combo with nombre as the display and SustentoTributarioId as the
        /// value that MostrarDatos selects through SelectedValue.
        /// </summary>
        private void ConsultarSustentosTributarios()
        {
            try
            {
                cmbSustentosTributarios.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                cmbSustentosTributarios.DisplayMember = "nombre";
                cmbSustentosTributarios.ValueMember = "SustentoTributarioId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the supplier payment form combo to the payment forms ordered by code. Its value
        /// member is formaPagoId, which MostrarDatos uses when it selects the supplier's
        /// FormaPagoId.
        /// </summary>
        private void ConsultarFormasPagoProveedor()
        {
            try
            {
                cmbFormasPagoProveedor.DataSource = FormasPago.Get().ConsultarOrdenCodigo();
                cmbFormasPagoProveedor.DisplayMember = "nombre";
                cmbFormasPagoProveedor.ValueMember = "formaPagoId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
