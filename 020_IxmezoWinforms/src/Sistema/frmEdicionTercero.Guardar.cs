/*
 * Validates the form for a third party (tercero) and its optional roles, copies the inputs into
 * the _Tercero record and its role records, then inserts or updates it through
 * Negocio.Sistema.Terceros according to Modo. Guardar checks the fields from top to bottom. At the
 * first failure it shows a message, focuses the control and returns without saving. The role
 * checkboxes decide which role records are filled and which flags become "S". The two account
 * lookup helpers set CuentaContableCuentaCobrarId and CuentaContableCuentaPagarId, which Guardar
 * later checks and stores. The identification-type handler sets chkValidarRUC, which Guardar
 * copies into Variables.ValidarIdentificacion before saving.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Variables = Ixmezo.Entorno.Variables;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionTercero : Edicion
    {
        /// <summary>
        /// Guardar runs in a fixed order: the general checks, then the general assignments, then
        /// one block per checked role, and last the insert or update call. Any return before the
        /// try block leaves the database untouched. Values already copied onto _Tercero or the role
        /// records stay in memory, and the next call assigns them again.
        /// </summary>
        private void Guardar()
        {
            // Each id starts at 0 so that a combo with nothing selected (SelectedIndex -1) keeps
            // 0, and the following <= 0 check treats it as missing.
            int tipoidentificacionid = 0;
            int tipopersonaid = 0;
            int paisid = 0;
            int provinciaid = 0;

            // Convert.ToInt32 on a null SelectedValue yields 0, so a selected item with no value
            // also fails the check below.
            if (cboTipoIdentificacion.SelectedIndex >= 0) tipoidentificacionid = Convert.ToInt32(cboTipoIdentificacion.SelectedValue);
            if (tipoidentificacionid <= 0)
            {
                MessageBox.Show("Seleccione una tipo de identificacion.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboTipoIdentificacion.Focus();
                return;
            }
            if (cboTipoPersona.SelectedIndex >= 0) tipopersonaid = Convert.ToInt32(cboTipoPersona.SelectedValue);
            if (tipopersonaid <= 0)
            {
                MessageBox.Show("Seleccione una tipo de persona.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboTipoPersona.Focus();
                return;
            }

            if (cboPaises.SelectedIndex >= 0) paisid = Convert.ToInt32(cboPaises.SelectedValue);
            if (paisid <= 0)
            {
                MessageBox.Show("Seleccione un pais.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboPaises.Focus();
                return;
            }
            if (cboProvincias.SelectedIndex >= 0) provinciaid = Convert.ToInt32(cboProvincias.SelectedValue);
            if (provinciaid <= 0)
            {
                MessageBox.Show("Seleccione una provincia.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboProvincias.Focus();
                return;
            }
            // IsNullOrEmpty accepts whitespace, so a text box holding only " " passes this and the
            // similar checks below.
            if (string.IsNullOrEmpty(txtCodigo.Text))
            {
                MessageBox.Show("Ingrese un código...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtNombre.Text))
            {
                MessageBox.Show("Ingrese un nombre...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNombre.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtDireccion.Text))
            {
                MessageBox.Show("Ingrese la direccion...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDireccion.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtCiudad.Text))
            {
                MessageBox.Show("Ingrese la ciudad...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCiudad.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtTelefonos.Text))
            {
                MessageBox.Show("Ingrese los teléfonos ...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtTelefonos.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                MessageBox.Show("Ingrese el correo electrónico...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtEmail.Focus();
                return;
            }
            // This check reads the combo's Text, not its SelectedValue, so any displayed text is
            // enough to pass.
            if (string.IsNullOrEmpty(cboParteRelacionada.Text))
            {
                MessageBox.Show("Seleccione el campo parte relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboParteRelacionada.Focus();
                return;
            }
            // These assignments run only after every general check has passed. A failure in a
            // later role block still returns before anything is saved.
            _Tercero.TipoPersonaId = tipopersonaid;
            _Tercero.ProvinciaId = provinciaid;
            _Tercero.TipoIdentificacionId = tipoidentificacionid;
            _Tercero.ClaseContribuyente = cboClaseContribuyente.Text;
            _Tercero.ActividadEconomica = txtActividadComercial.Text;
            _Tercero.PaisId = paisid;
            _Tercero.ParteRelacionada = cboParteRelacionada.SelectedValue.ToString();
            _Tercero.EstadoContribuyente = cboEstadoContribuyente.Text;
            _Tercero.ObligadoContabilidad =cboObligadoContabilidad.SelectedValue.ToString();
            _Tercero.Activo = cboActivo.SelectedValue.ToString();
            // ToUpper makes the parameter test case-insensitive, so both "s" and "S" turn on the
            // extra personal fields. Any other value skips them and leaves whatever those
            // properties already held.
            if (Variables.Parametros.Gestionar_Farming_Program.ToUpper().Equals("S"))
            {
                _Tercero.Sexo = cboSexo.Text;
                _Tercero.Instruccion = cboInstruccion.Text;
                _Tercero.Discapacidad = cboDiscapacidad.SelectedValue.ToString();
                _Tercero.EstadoCivil = cboEstadoCivil.Text;
                // Empty or unparsable text stops the save with a message.
                System.DateTime fechaNacimiento;
                if (!System.DateTime.TryParse(txtFechaNacimiento.Text, out fechaNacimiento))
                {
                    MessageBox.Show("Ingrese una fecha de nacimiento válida...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtFechaNacimiento.Focus();
                    return;
                }
                _Tercero.FechaNacimiento = fechaNacimiento;

                // With nothing selected, a null SelectedValue converts to 0 and is stored without
                // a check.
                _Tercero.AsociacionId = Convert.ToInt32(cboAsociaciones.SelectedValue);
            }
            _Tercero.Codigo = txtCodigo.Text;
            _Tercero.Identificacion = txtIdentificacion.Text;
            _Tercero.Nombre = txtNombre.Text;
            _Tercero.Direccion = txtDireccion.Text;
            _Tercero.NombreComercial = txtNombreComercial.Text;
            _Tercero.Telefonos = txtTelefonos.Text;
            _Tercero.Ciudad = txtCiudad.Text;
            _Tercero.Fax = txtFax.Text;
            _Tercero.Contacto = txtContacto.Text;
            _Tercero.RegistroEmpresarial = txtRegistroEmpresarial.Text;
            _Tercero.Email = txtEmail.Text;
            _Tercero.MensajeriaInstantanea = txtWhatsApp.Text;
            _Tercero.Notas = txtNotas.Text;
            // All six role flags are reset to "N" before the role blocks run. A role unchecked
            // since the last save is therefore cleared, and only the checked blocks below set
            // their flag back to "S".
            _Tercero.Cliente = "N";
            _Tercero.Proveedor = "N";
            _Tercero.Vendedor = "N";
            _Tercero.Empleado = "N";
            _Tercero.Transportista = "N";
            _Tercero.Recaudador = "N";
            if (chkCustomer.Checked)
            {
                int zonaid = 0;
                int listaventaid = 0;
                int formapagoid = 0;
                int vendedorid = 0;
                // "Cantidad" is the discount type used in insert mode, because only the modify
                // branch below reads cboTipoDescuento.
                string strTipoDescuento = "Cantidad";

                if (cmbZonas.SelectedIndex >= 0) zonaid = Convert.ToInt32(cmbZonas.SelectedValue);
                if (zonaid <= 0)
                {
                    MessageBox.Show("Seleccione una zona.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbZonas.Focus();
                    return;
                }
                if (cmbListasVenta.SelectedIndex >= 0) listaventaid = Convert.ToInt32(cmbListasVenta.SelectedValue);
                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbListasVenta.Focus();
                    return;
                }
                if (cmbFormasPagoCliente.SelectedIndex >= 0) formapagoid = Convert.ToInt32(cmbFormasPagoCliente.SelectedValue);
                if (formapagoid <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago para el cliente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbFormasPagoCliente.Focus();
                    return;
                }

                if (cmbVendedores.SelectedIndex >= 0) vendedorid = Convert.ToInt32(cmbVendedores.SelectedValue);
                if (vendedorid <= 0)
                {
                    MessageBox.Show("Seleccione un vendedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbVendedores.Focus();
                    return;
                }
                if (Modo.Equals(Modo.Modificar))
                {
                    if (cboTipoDescuento.SelectedIndex >= 0) strTipoDescuento = cboTipoDescuento.SelectedValue.ToString();
                    // The default stays when nothing is selected. The message appears only when
                    // the selected item's value converts to an empty string.
                    if (string.IsNullOrEmpty(strTipoDescuento))
                    {
                        MessageBox.Show("Seleccione un tipo de descuento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The result count is what signals whether the account exists. A chosen account
                // that is missing stops the save; with none chosen (id 0) the save goes on.
                var objLisCuentasPorCobrar = Negocio.Sistema.CuentasContables.Get().Consultar(CuentaContableCuentaCobrarId);
                if (objLisCuentasPorCobrar.Count <= 0)
                {
                    MessageBox.Show("Cuenta contable de cuentas por cobrar no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    if (CuentaContableCuentaCobrarId > 0) return;
                }
                // The client flag and client data are set only after the zone, price list, payment
                // form, seller and account checks have passed.
                _Tercero.Cliente = "S";
                _TerceroCliente.ZonaVentaId = zonaid;
                _TerceroCliente.ListaVentaId = listaventaid;
                _TerceroCliente.FormaPagoId = formapagoid;
                _TerceroCliente.CuentaContableId = CuentaContableCuentaCobrarId;
                _TerceroCliente.VendedorId = vendedorid;
                // Convert.ToDecimal parses the text with the current culture, so the decimal
                // separator must match the machine's settings; for example, "1500,50" and
                // "1500.50" are read differently depending on the culture.
                _TerceroCliente.MaximoCredito = Convert.ToDecimal(txtMaximoCreditoCliente.Text);
                _TerceroCliente.PorcentajeInteresMora = Convert.ToDecimal(txtPorcentajeInteresMoraCliente.Text);
                _TerceroCliente.TipoDescuento = strTipoDescuento;
                // The delivery list is emptied and rebuilt from _DatosEntregaTerceroCliente on
                // every save. Rows removed in the form therefore do not reach the business call,
                // and repeated saves do not duplicate rows.
                _TerceroCliente.DatoEntregaTerceroCliente.Clear();
                foreach (var d in _DatosEntregaTerceroCliente)
                {
                    var f = new Entidades.DatoEntregaTerceroCliente();
                    f.AreaDistribucionEntregaId = d.AreaDistribucionEntregaId;
                    // The first row without a distribution area stops the save. The rebuilt list
                    // then holds only the rows copied before it, and the next call clears it
                    // again.
                    if (f.AreaDistribucionEntregaId <= 0)
                    {
                        MessageBox.Show("Seleccione un área de distribución de entrega.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                        return;
                    }
                    f.Direccion = d.Direccion;
                    f.Telefonos = d.Telefonos;
                    f.Referencia = d.Referencia;
                    f.Ubicacion = d.Ubicacion;
                    _TerceroCliente.DatoEntregaTerceroCliente.Add(f);
                }
                // The price discounts are attached to _Tercero itself, not to the client record,
                // although they are assigned only when the client role is checked.
                _Tercero.DescuentoPrecioTercero = _DescuentoPrecioTercero;
            }
            if (chkSupplier.Checked)
            {
                int formaPagoProveedorId = 0;
                int sustentotributarioid = 0;
                int tipoproveedorid = 0;

                if (cmbFormasPagoProveedor.SelectedIndex >= 0) formaPagoProveedorId = Convert.ToInt32(cmbFormasPagoProveedor.SelectedValue);
                if (formaPagoProveedorId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago para el proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbFormasPagoProveedor.Focus();
                    return;
                }
                if (cmbSustentosTributarios.SelectedIndex >= 0) sustentotributarioid = Convert.ToInt32(cmbSustentosTributarios.SelectedValue);
                if (sustentotributarioid <= 0)
                {
                    // From this check on, each supplier failure switches to tabProveedor before
                    // the message so the focused control is visible. The payment-form check above
                    // does not switch tabs.
                    tabDatos.SelectTab(tabProveedor);
                    MessageBox.Show("Seleccione un Sustento tributario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbSustentosTributarios.Focus();
                    return;
                }
                if (cmbTipoProveedor.SelectedIndex >= 0) tipoproveedorid = Convert.ToInt32(cmbTipoProveedor.SelectedValue);
                if (tipoproveedorid <= 0)
                {
                    tabDatos.SelectTab(tabProveedor);
                    MessageBox.Show("Seleccione un tipo de proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbTipoProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtSerieFacturaProveedor.Text))
                {
                    tabDatos.SelectTab(tabProveedor);
                    MessageBox.Show("Ingrese la serie de los comprobantes de venta del proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieFacturaProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtAutorizacionFacturaProveedor.Text))
                {
                    tabDatos.SelectTab(tabProveedor);
                    MessageBox.Show("Ingrese el número de autorización de los comprobantes de venta del proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAutorizacionFacturaProveedor.Focus();
                    return;
                }
                // A missing payable account, unlike a missing receivable one, only asks Yes/No.
                // Answering Yes keeps going and stores CuentaContableCuentaPagarId as it is, even
                // when the query returned nothing; for example, with id 0 the count is 0, the
                // question appears, and Yes saves 0.
                var objLisCuentasPorPagar = Negocio.Sistema.CuentasContables.Get().Consultar(CuentaContableCuentaPagarId);
                if (objLisCuentasPorPagar.Count <= 0)
                {
                    tabDatos.SelectTab(tabProveedor);
                    string response = MessageBox.Show("¿Cuenta contable de cuentas por pagar no existe, ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                    // The DialogResult is compared through its string form, so only the "No"
                    // button returns; "Yes" falls through.
                    if (response.Equals("No")) return;
                }
                _Tercero.Proveedor = "S";
                _TerceroProveedor.FormaPagoId = formaPagoProveedorId;
                _TerceroProveedor.SustentoTributarioId = sustentotributarioid;
                _TerceroProveedor.TipoProveedorId = tipoproveedorid;
                _TerceroProveedor.CuentaContableId = CuentaContableCuentaPagarId;
                _TerceroProveedor.MaximoCredito = Convert.ToDecimal(txtMaximoCreditoProveedor.Text);
                _TerceroProveedor.PorcentajeInteresMora = Convert.ToDecimal(txtPorcentajeInteresMoraProveedor.Text);
                _TerceroProveedor.SerieComprobanteCompra = txtSerieFacturaProveedor.Text;
                _TerceroProveedor.AutorizacionComprobanteCompra = txtAutorizacionFacturaProveedor.Text;
                // Convert.ToDateTime also uses the current culture, so the date text must follow
                // the machine's date format.
                _TerceroProveedor.FechaCaducidadComprobanteCompra = Convert.ToDateTime(txtFechaCaducidadProveedor.Text);
                _TerceroProveedor.CupoMaximoCompra = Convert.ToDecimal(txtCupoMaximoCompra.Text);
                _TerceroProveedor.TipoCupoMaximoCompra = cboTipoCupoMaximoCompra.Text;
                _TerceroProveedor.Finca = _Fincas;
                _TerceroProveedor.Certificacion = _Certificaciones;
                _TerceroProveedor.ModificarFechaInicioRimpe = chkModificarFechaInicioRimpe.Checked;
            }
            // Seller, employee and collector each require only their own code. The commission and
            // cost text boxes are converted without a prior check.
            if (chkSeller.Checked)
            {
                if (string.IsNullOrEmpty(txtCodigoVendedor.Text))
                {
                    MessageBox.Show("Ingrese un código para el vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigoVendedor.Focus();
                    return;
                }
                _Tercero.Vendedor = "S";
                _TerceroVendedor.Codigo = txtCodigoVendedor.Text;
                _TerceroVendedor.PorcentajeComision = Convert.ToDecimal(txtPorcentajeComisionVendedor.Text);
                _TerceroVendedor.Activo = cboActivoVendedor.SelectedValue.ToString();
            }
            if (chkEmployee.Checked)
            {
                if (string.IsNullOrEmpty(txtCodigoTerceroEmpleado.Text))
                {
                    MessageBox.Show("Ingrese un código para el empleado...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigoTerceroEmpleado.Focus();
                    return;
                }
                _Tercero.Empleado = "S";
                _TerceroEmpleado.Codigo = txtCodigoTerceroEmpleado.Text;
                _TerceroEmpleado.CostoHora = Convert.ToDecimal(txtCostoHoraTerceroEmpleado.Text);
            }
            // The carrier role has no check, so an empty plate is stored as an empty string.
            if (chkTransportator.Checked)
            {
                _Tercero.Transportista = "S";
                _TerceroTransportista.Placa = txtPlaca.Text;
            }
            if (chkRecaudador.Checked)
            {
                if (string.IsNullOrEmpty(txtCodigoRecaudador.Text))
                {
                    MessageBox.Show("Ingrese un código para el recaudador...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigoRecaudador.Focus();
                    return;
                }
                _Tercero.Recaudador = "S";
                _TerceroRecaudador.Codigo = txtCodigoRecaudador.Text;
                _TerceroRecaudador.PorcentajeComision = Convert.ToDecimal(txtPorcentajeComisionRecaudador.Text);
            }
            
            // This global flag is set before the business call and reset to true only after a
            // successful save. If the call throws, it keeps the checkbox's value until the next
            // change.
            Variables.ValidarIdentificacion = chkValidarRUC.Checked;
            try
            {
                // Modo selects insert or update. For the Vendedor, Cliente, Proveedor and
                // Transportista types, the overload that also receives Tipo is called; every other
                // type uses the overload without it.
                if (Modo == Modo.Insertar)
                {
                    if (Tipo.Equals(TipoTercero.Vendedor) || Tipo.Equals(TipoTercero.Cliente)|| Tipo.Equals(TipoTercero.Proveedor) || Tipo.Equals(TipoTercero.Transportista))
                        TerceroId =  Negocio.Sistema.Terceros.Get().Agregar(Tipo, _Tercero, _TerceroCliente, _TerceroProveedor, _TerceroVendedor, _TerceroEmpleado,_TerceroTransportista,_TerceroRecaudador , _Usuarios_TerceroEmpleado, true, true);
                    else
                        TerceroId = Negocio.Sistema.Terceros.Get().Agregar(_Tercero, _TerceroCliente, _TerceroProveedor, _TerceroVendedor, _TerceroEmpleado,_TerceroTransportista,_TerceroRecaudador, _Usuarios_TerceroEmpleado, true, true);
                }
                if (Modo == Modo.Modificar)
                {
                    if (Tipo.Equals(TipoTercero.Vendedor) || Tipo.Equals(TipoTercero.Cliente) || Tipo.Equals(TipoTercero.Proveedor) || Tipo.Equals(TipoTercero.Transportista))
                        TerceroId = Negocio.Sistema.Terceros.Get().Modificar(Tipo, _Tercero, _TerceroCliente, _TerceroProveedor, _TerceroVendedor, _TerceroEmpleado, _TerceroTransportista,_TerceroRecaudador, _Usuarios_TerceroEmpleado, true);
                    else
                        TerceroId = Negocio.Sistema.Terceros.Get().Modificar(_Tercero, _TerceroCliente, _TerceroProveedor, _TerceroVendedor, _TerceroEmpleado, _TerceroTransportista,_TerceroRecaudador, _Usuarios_TerceroEmpleado, true);
                }
                
                // ValReturn and OkReturn are set only after the business call returns without
                // throwing, so a caller checking OkReturn sees false after any failure.
                ValReturn = TerceroId;
                OkReturn = true;
                Variables.ValidarIdentificacion = true;
                // The form closes only after a successful save.
                Close();
            }
            catch (Exception ex)
            {
                // On an exception the form stays open with everything entered, so the user can
                // correct the data and press save again; the role records keep the values assigned
                // in this call.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// KeyPress filter for grdDescuentos. In columns 0 and 1 it lets through digits, any
        /// char.IsPunctuation character (for example '.', ',' and '-') and backspace (code 8), and
        /// blocks other keys by setting Handled. Keys typed in other columns are not filtered.
        /// </summary>
        private void valid(object sender, KeyPressEventArgs e)
        {
            if (grdDescuentos.CurrentCell.ColumnIndex.Equals(0) || grdDescuentos.CurrentCell.ColumnIndex.Equals(1))
            {
                if ((char.IsDigit(e.KeyChar)) || (char.IsPunctuation(e.KeyChar)) || (e.KeyChar == 8)) {e.Handled = false;}
                else{e.Handled = true;}
            }
        }
        /// <summary>
        /// Looks up a receivable account chosen by orden: 0 by primary key parsed from cadbus, 1 by
        /// code pattern, 2 by name pattern. The last two search only accounts of genre Movimiento.
        /// </summary>
        private void BuscarCuentaCuentasPorCobrar(string cadbus, int orden)
        {
            try
            {
                // item starts as a new empty entity, so an orden outside 0 to 2 keeps it. It is
                // not null, so its values are copied into the field and text boxes.
                Entidades.CuentaContable item = new Entidades.CuentaContable();
                switch (orden)
                {
                    case 0://Clave Principal
                        // Convert.ToInt32 throws on non-numeric text such as "11a". The catch
                        // below shows that message and changes nothing.
                        item = Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1://Codigo
                        item = Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Movimiento);
                        break;
                    case 2://Nombre
                        item = Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Movimiento);
                        break;
                }
                // When the lookup returns null, the current account id and both text boxes keep
                // their previous values.
                if (item != null)
                {
                    // Guardar queries this id when the client role is checked and copies it to
                    // _TerceroCliente.CuentaContableId.
                    CuentaContableCuentaCobrarId = item.CuentaContableId;
                    txtCuentaCuentasxCobrar.Text = item.Codigo;
                    txtNombreCuentaCuentasxCobrar.Text = item.Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup as the receivable one, with the same orden cases and the same Movimiento
        /// filter. The result goes to the payable account id and text boxes instead.
        /// </summary>
        private void BuscarCuentaCuentasPorPagar(string cadbus, int orden)
        {
            try
            {
                Entidades.CuentaContable item = new Entidades.CuentaContable();
                switch (orden)
                {
                    case 0://Clave Principal
                        item = Negocio.Winforms.CuentasContables.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1://Codigo
                        item = Negocio.Winforms.CuentasContables.Get().BuscarCodigoLike(cadbus, GeneroCuentaContable.Movimiento);
                        break;
                    case 2://Nombre
                        item = Negocio.Winforms.CuentasContables.Get().BuscarNombreLike(cadbus, GeneroCuentaContable.Movimiento);
                        break;
                }
                if (item != null)
                {
                    // Guardar queries this id when the supplier role is checked and stores it on
                    // _TerceroProveedor even when the user chose to continue without a found
                    // account.
                    CuentaContableCuentaPagarId = item.CuentaContableId;
                    txtCuentaCuentasxPagar.Text = item.Codigo;
                    txtNombreCuentaCuentasxPagar.Text = item.Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the identification search button and the RUC validation checkbox whenever the
        /// identification type changes.
        /// </summary>
        private void cmbTipoIdentificacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The search button is hidden first and shown again only in insert mode, so in modify
            // mode it stays hidden whatever the type.
            btnBuscarIdentificacion.Visible = false;
            if (Modo == Modo.Insertar)
            {
                btnBuscarIdentificacion.Visible = true;
            }
            // The rest runs only when the combo's Tag holds true.
            if ((bool)cboTipoIdentificacion.Tag)
            {
                // Consumer-final and foreign identification types hide the search button even in
                // insert mode.
                if (Convert.ToInt32(cboTipoIdentificacion.SelectedValue.ToString()) == (int)Constantes.TIPO_IDENTIFICACION.CONSUMIDOR_FINAL || Convert.ToInt32(cboTipoIdentificacion.SelectedValue.ToString()) == (int)Constantes.TIPO_IDENTIFICACION.IDENTIFICACION_EXTERIOR)
                {
                    btnBuscarIdentificacion.Visible = false;
                }
                // Only the RUC type lets the user uncheck the validation box. Every other type
                // disables the box but leaves it checked, so Guardar sends
                // Variables.ValidarIdentificacion as true for them.
                if (Convert.ToInt32(cboTipoIdentificacion.SelectedValue.ToString()) == (int)Constantes.TIPO_IDENTIFICACION.RUC)
                {
                    chkValidarRUC.Enabled = true;
                    chkValidarRUC.Checked = true;
                }
                else
                {
                    chkValidarRUC.Enabled = false;
                    chkValidarRUC.Checked = true;
                }


            }


        }
    }
}
