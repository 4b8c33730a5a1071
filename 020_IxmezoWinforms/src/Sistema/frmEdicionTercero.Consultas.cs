/*
 * Fills the third-party edit form's combo boxes from business-layer lookups, finds a third party
 * by identification, and keeps several in-memory lists (delivery data, employee users, farms,
 * certifications) shown in grids through BindingSource objects. Every lookup binds a combo the
 * same way and reports failures in an error message box rather than letting them escape. The tabs
 * and the checkboxes both follow the same TipoTercero value. The list editors share form fields:
 * the Agregar methods index _Usuarios by cmbUsuarios.SelectedIndex, so ConsultarUsuarios must run
 * before them. ConsultarUsuariosPorTerceroPorEmpleado must bind _BindingSource before
 * ResetBindings can show additions or removals in the users grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;
using Ixmezo.Entorno;
using DatosEntregaTerceroCliente = Ixmezo.Clases.DatosEntregaTerceroCliente;
using Tercero = Ixmezo.Entidades.Tercero;
using Usuario = Ixmezo.Entidades.Usuario;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionTercero : Edicion
    {
        /// <summary>
        /// Consulta las partes relacionadas.
        /// </summary>
        private void ConsultarParteRelacionada()
        {
            // DataSource is assigned before DisplayMember and ValueMember, a pattern every lookup
            // below repeats. If the query throws, the combo keeps whatever source it had and only
            // the message box is shown.
            try
            {
                cboParteRelacionada.DataSource = Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboParteRelacionada.DisplayMember = "nombre";
                // With SiNoId as ValueMember, SelectedValue returns the id of the chosen Si/No
                // row, not its displayed name.
                cboParteRelacionada.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las fincas.
        /// </summary>
        private void ConsultarFincas()
        {
            try
            {
                // ValueMember FincaId makes cboFincas.SelectedValue a farm id, while the visible
                // text is the farm name.
                cboFincas.DataSource = Ixmezo.Negocio.Sistema.Fincas.Get().ConsultarOrdenCodigo();
                cboFincas.DisplayMember = "Nombre";
                cboFincas.ValueMember = "FincaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las certificaciones.
        /// </summary>
        private void ConsultarCertificaciones()
        {
            try
            {
                cboCertificaciones.DataSource = Ixmezo.Negocio.Sistema.Certificaciones.Get().ConsultarOrdenCodigo();
                cboCertificaciones.DisplayMember = "Nombre";
                cboCertificaciones.ValueMember = "CertificacionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca un tercero por su identificación.
        /// Se valida que la longitud de la identificación sea al menos 10.
        /// Si existe registro se muestre los datos en la pantalla.
        /// </summary>
        /// <param name="identificacion">Cédula de identidad.</param>
        public void BuscarPorIdentificacion(string identificacion)
        {

            Tercero ter = new Tercero();

            // Length rules: under 10 is rejected, 11 or 12 is rejected, and 10, 13 or more pass.
            // For example, a 12-character value stops at the second message box.
            if (identificacion.Length < 10)
            {
                MessageBox.Show("La longitud de la identificación debe ser mínimo 10 dígitos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (identificacion.Length == 11 || identificacion.Length == 12)
            {
                MessageBox.Show("La longitud de la identificación debe ser mínimo 10 dígitos máximo 13 dígitos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Busqueda is cleared before the query, so a search that finds nothing leaves it
                // false.
                Busqueda = false;
                // Only the first 10 characters are sent, so a 13-character value is looked up by
                // its first 10. The form's current Tipo narrows the search.
                ter = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionCatastros(this.Tipo, identificacion.Substring(0, 10));

                if (ter != null)
                {
                    // Busqueda and _Tercero are both set before MostrarDatos is called, so the
                    // found record replaces the previous one first.
                    Busqueda = true;
                    this._Tercero = ter;
                    MostrarDatos();
                }
                else
                {
                    MessageBox.Show("No existen resultados de busqueda.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                
            }
        }

        /// <summary>
        /// Agrega los datos de entrega.
        /// </summary>
        public void AgregarDatosEntrega(DatosEntregaTerceroCliente datosEntregaTerceroCliente)
        {
            try
            {
                // A delivery entry needs an AreaDistribucionEntregaId above zero. Zero or a
                // negative id shows the message and the entry is not added.
                if (!(datosEntregaTerceroCliente.AreaDistribucionEntregaId > 0))
                {
                    MessageBox.Show("Seleccione un área de distribución de entrega.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this._DatosEntregaTerceroCliente.Add(datosEntregaTerceroCliente);
                // Reassigning the source and then calling ResetBindings(false) makes bound
                // controls reread every item. False means only the values changed, not the item
                // properties.
                this._BindingSourceDatosEntrega.DataSource = _DatosEntregaTerceroCliente;
                this._BindingSourceDatosEntrega.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Elimina Datos de Entrega.
        /// </summary>
        public void EliminarDatosEntrega()
        {
            try
            {
                // On an empty list nothing happens. Otherwise the grid's current row index selects
                // the list item, which relies on the grid rows staying in list order. If there is
                // no current row, the exception goes to the catch block's message box.
                if (_DatosEntregaTerceroCliente.Count > 0)
                {
                    _DatosEntregaTerceroCliente.Remove(_DatosEntregaTerceroCliente[grdDatosEntrega.CurrentRow.Index]);
                    this._BindingSourceDatosEntrega.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Arregla los tab para cada tipo de tercero.
        /// </summary>
        private void SettingTabs(TipoTercero tipo)
        {

            // Clearing first and re-adding the general tab keeps it as the first tab for every
            // type. It also removes tabs left from the previous type.
            this.tabDatos.TabPages.Clear();
            this.tabDatos.TabPages.Add(tabGeneral);
            switch (tipo)
            {
                case TipoTercero.Cliente:
                    this.tabDatos.TabPages.Add(tabCliente);
                    break;
                case TipoTercero.Proveedor:
                    this.tabDatos.TabPages.Add(tabProveedor);
                    break;
                case TipoTercero.Vendedor:
                    this.tabDatos.TabPages.Add(tabVendedor);
                    break;
                case TipoTercero.Empleado:
                    this.tabDatos.TabPages.Add(tabEmpleado);
                    break;
                case TipoTercero.Transportista:
                    this.tabDatos.TabPages.Add(tabTransportista);
                    break;
                case TipoTercero.Recaudador:
                    this.tabDatos.TabPages.Add(tabRecaudador);
                    break;
                // The combined type is the only one that gets more than one extra tab: client,
                // supplier and transportista, in that order.
                case TipoTercero.ClienteProveedorTransportista:
                    this.tabDatos.TabPages.Add(this.tabCliente);
                    this.tabDatos.TabPages.Add(this.tabProveedor);
                    this.tabDatos.TabPages.Add(this.tabTransportista);
                    break;
                // An unlisted type leaves only the general tab.
                default:
                    break;
            }

            List<Modulo> _Modulos;
            _Modulos = Ixmezo.Negocio.Sistema.Modulos.Get().ConsultarPorCodigo("farming");
        }

        /// <summary>
        /// Convierte S o N a booleano.
        /// </summary>
        /// <param name="valor">valor convertir.</param>
        /// <returns></returns>
        private bool SettingSiNo(string valor)
        {
            // The comparison is case-insensitive, so "s" and "S" both give true. "N", an empty
            // string or any other text gives false, and a null value throws because there is no
            // try block here.
            if (valor.ToUpper().Equals("S"))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Convierte un booleano a S o N.
        /// </summary>
        /// <param name="valor">Booleano a comparar.</param>
        /// <returns>Retorna S si es true o N si es false.</returns>
        private string SettingTrueFalse(bool valor)
        {
            // Inverse of SettingSiNo: true gives "S" and false gives "N", so a round trip returns
            // the uppercase form.
            if (valor.Equals(true))
            {
                return "S";
            }
            else
                return "N";
        }

        /// <summary>
        /// Configurar los check box del formulario.
        /// </summary>
        /// <param name="tipo"></param>
        private void SettingCheckBox(TipoTercero tipo)
        {
            // All six boxes are cleared first so checks from a previous type do not carry over.
            // The switch then sets only the ones for the new type.
            this.chkCustomer.Checked = false;
            this.chkSupplier.Checked = false;
            this.chkEmployee.Checked = false;
            this.chkSeller.Checked = false;
            this.chkTransportator.Checked = false;
            this.chkRecaudador.Checked = false;
            switch (tipo)
            {
                case TipoTercero.Cliente:
                    this.chkCustomer.Checked = true;
                    break;
                case TipoTercero.Proveedor:
                    this.chkSupplier.Checked = true;
                    break;
                case TipoTercero.Vendedor:
                    this.chkSeller.Checked = true;
                    break;
                case TipoTercero.Empleado:
                    this.chkEmployee.Checked = true;
                    break;
                case TipoTercero.Transportista:
                    this.chkTransportator.Checked = true;
                    break;
                case TipoTercero.Recaudador:
                    this.chkRecaudador.Checked = true;
                    break;
                // The combined type checks three boxes, matching the three tabs SettingTabs adds
                // for it.
                case TipoTercero.ClienteProveedorTransportista:
                    this.chkCustomer.Checked = true;
                    this.chkSupplier.Checked = true;
                    this.chkTransportator.Checked = true;
                    break;
                default:
                    break;
            }
        }

        #region Métodos Empleado

        /// <summary>
        /// Consulta los usaurios
        /// </summary>
        private void ConsultarUsuarios()
        {
            try
            {
                // The list is kept in _Usuarios as well as bound to the combo. AgregarUsuario and
                // AgregarFinca read the selected user as _Usuarios[cmbUsuarios.SelectedIndex],
                // which works because the combo shows this list in the same order.
                _Usuarios = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarOrdenNombre();
                cmbUsuarios.DataSource = _Usuarios;
                cmbUsuarios.DisplayMember = "Nombre";
                cmbUsuarios.ValueMember = "UsuarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta los paises
        /// </summary>
        private void ConsultarPaises()
        {
            try
            {
                cboPaises.DataSource = Ixmezo.Negocio.Sistema.Paises.Get().ConsultarOrdenNombre();
                cboPaises.DisplayMember = "Nombre";
                cboPaises.ValueMember = "PaisId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta los usuarios de un empleado.
        /// </summary>
        private void ConsultarUsuariosPorTerceroPorEmpleado()
        {
            try
            {
                // Loads the users already linked to TerceroEmpleadoId into
                // _Usuarios_TerceroEmpleado. The grid is bound through the shared _BindingSource,
                // so later Add and Remove calls on this list appear after ResetBindings.
                _Usuarios_TerceroEmpleado = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarPorTerceroPorEmpleado(this.TerceroEmpleadoId);
                _BindingSource.DataSource = _Usuarios_TerceroEmpleado;
                grdDetalleUsuariosPorEmpleados.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos Vendedor


        /// <summary>
        /// Consulta los Vendedores
        /// </summary>
        private void ConsultarVendedores()
        {
            try
            {
                // ValueMember TerceroId makes the selected value a third-party id, since sellers
                // come from the Terceros lookup.
                cmbVendedores.DataSource = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarVendedoresOrdenNombre();
                cmbVendedores.DisplayMember = "nombre";
                cmbVendedores.ValueMember = "TerceroId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos General

        /// <summary>
        /// Consulta los Tipos de Persona
        /// </summary>
        private void ConsultarTipoPersona()
        {
            try
            {
                cboTipoPersona.DataSource = Ixmezo.Negocio.Sistema.TiposPersona.Get().ConsultarOrdenCodigo();
                cboTipoPersona.DisplayMember = "Nombre";
                cboTipoPersona.ValueMember = "TipoPersonaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar Tipos de Identificacion.
        /// </summary>
        private void ConsultarTipoIdentificacion()
        {
            try
            {
                // Tag stays false while the data source and members are being set and becomes true
                // only once all three succeed. If the lookup throws, Tag is left false.
                cboTipoIdentificacion.Tag = false;
                cboTipoIdentificacion.DataSource = Ixmezo.Negocio.Sistema.TiposIdentificacion.Get().ConsultarOrdenCodigo();
                cboTipoIdentificacion.DisplayMember = "Nombre";
                cboTipoIdentificacion.ValueMember = "TipoIdentificacionId";
                cboTipoIdentificacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las provincias.
        /// </summary>
        private void ConsultarProvincias()
        {
            try
            {
                // The provinces are kept in a typed List<Provincia> before binding. The combo
                // shows Nombre and returns ProvinciaId.
                List<Provincia> lista = Ixmezo.Negocio.Sistema.Provincias.Get().ConsultarOrdenNombre();
                this.cboProvincias.DataSource = lista;
                cboProvincias.DisplayMember = "Nombre";
                cboProvincias.ValueMember = "ProvinciaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las Listas de venta.
        /// </summary>
        private void ConsultarListaVenta()
        {
            try
            {
                // Sales lists show their Codigo rather than a name. ValueMember ListaVentaId is
                // what SelectedValue returns.
                this.cmbListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cmbListasVenta.DisplayMember = "Codigo";
                cmbListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta los tipos de descuento.
        /// </summary>
        private void ConsultarTipoDescuento()
        {
            try
            {
                // Discount types come from the Winforms business namespace, like the Si/No list,
                // not from Sistema.
                this.cboTipoDescuento.DataSource = Ixmezo.Negocio.Winforms.TipoDescuento.Get().Consultar();
                cboTipoDescuento.DisplayMember = "Nombre";
                cboTipoDescuento.ValueMember = "TipoDescuentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos Cliente

        /// <summary>
        /// Consulta las formas de pago del cliente.
        /// </summary>
        private void ConsultarFormasPagoCliente()
        {
            try
            {
                // SelectedValue on this combo is a FormaPagoId.
                this.cmbFormasPagoCliente.DataSource = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cmbFormasPagoCliente.DisplayMember = "nombre";
                cmbFormasPagoCliente.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultas las zonas de venta.
        /// </summary>
        private void ConsultarZonas()
        {
            try
            {
                // SelectedValue on this combo is a ZonaVentaId.
                this.cmbZonas.DataSource = Ixmezo.Negocio.Sistema.ZonasVenta.Get().ConsultarOrdenCodigo();
                cmbZonas.DisplayMember = "Nombre";
                cmbZonas.ValueMember = "ZonaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos Empleado

        /// <summary>
        /// Cargar un nuevo usuario al empleado y refrescar la grilla.
        /// </summary>
        private void AgregarFinca()
        {
            try
            {
                // Adds the user selected in cmbUsuarios to the employee's user list. It runs the
                // same two checks as AgregarUsuario but refreshes the grid instead of rebinding
                // it.
                bool estado = false;
                foreach (Usuario item in _Usuarios_TerceroEmpleado)
                {
                    // Compares by UsuarioId, so a user already in the grid list counts as a
                    // duplicate even when the object differs. The loop does not stop early, but
                    // the result is the same.
                    if (item.UsuarioId == _Usuarios[cmbUsuarios.SelectedIndex].UsuarioId)
                    {
                        estado = true;
                    }
                }
                if (estado)
                {
                    MessageBox.Show("Este usuario ya se encuentra relacionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Second check: asks the business layer which third parties the selected UsuarioId
                // belongs to. Any match, even one not yet in the grid, blocks the add, and the
                // message names the first match.
                List<Tercero> terceroUsuario = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarPorUsuario(Convert.ToInt32(cmbUsuarios.SelectedValue.ToString()));
                if (terceroUsuario.Count > 0)
                {
                    MessageBox.Show("Este usuario ya se encuentra relacionado a " + terceroUsuario[0].Nombre + ".", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The object added is taken from _Usuarios by combo index, the same user whose
                // SelectedValue was checked above.
                _Usuarios_TerceroEmpleado.Add(_Usuarios[cmbUsuarios.SelectedIndex]);
                // ResetBindings makes the grid show the new row, and Refresh then repaints it.
                _BindingSource.ResetBindings(false);
                grdDetalleUsuariosPorEmpleados.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cargar un nuevo usuario al empleado.
        /// </summary>
        private void AgregarUsuario()
        {
            try
            {
                // Same duplicate rules as AgregarFinca. The local list is checked first, so the
                // business-layer query runs only when the user is not already in the grid.
                bool estado = false;
                foreach (Usuario item in _Usuarios_TerceroEmpleado)
                {
                    if (item.UsuarioId == _Usuarios[cmbUsuarios.SelectedIndex].UsuarioId)
                    {
                        estado = true;
                    }
                }
                if (estado)
                {
                    MessageBox.Show("Este usuario ya se encuentra relacionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A user linked to any third party in the business layer is rejected here, and the
                // message names the first one found.
                List<Tercero> terceroUsuario = Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarPorUsuario(Convert.ToInt32(cmbUsuarios.SelectedValue.ToString()));
                if (terceroUsuario.Count > 0)
                {
                    MessageBox.Show("Este usuario ya se encuentra relacionado a " + terceroUsuario[0].Nombre + ".", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                _Usuarios_TerceroEmpleado.Add(_Usuarios[cmbUsuarios.SelectedIndex]);
                _BindingSource.ResetBindings(false);

                // Binding the grid to _BindingSource again makes sure it shows the list after the
                // reset.
                grdDetalleUsuariosPorEmpleados.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Quitar un usaurio de la lista.
        /// </summary>
        private void EliminarUsuario()
        {
            try
            {
                // Only removes when the list has items. The current grid row index picks the user,
                // so grid order must match list order. A missing current row throws, and the
                // message box reports it.
                if (_Usuarios_TerceroEmpleado.Count > 0)
                {
                    _Usuarios_TerceroEmpleado.Remove(_Usuarios_TerceroEmpleado[grdDetalleUsuariosPorEmpleados.CurrentRow.Index]);
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos Proveedor
        /// <summary>
        /// Elinar la finca del Proveedor.
        /// </summary>
        private void EliminarFinca()
        {
            try
            {
                // Same removal rule as the users: the selected row of grdDetalleFincasProveedor
                // picks the farm in _Fincas, and _BindingSourcesFincas is then reset so the grid
                // drops it.
                if (_Fincas.Count > 0)
                {
                    _Fincas.Remove(_Fincas[grdDetalleFincasProveedor.CurrentRow.Index]);
                    this._BindingSourcesFincas.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Eliminar la certificación del proveedor.
        /// </summary>
        private void EliminarCertificacion()
        {
            try
            {
                // Removes the certification at the current row of
                // grdDetalleCertificacionesProveedor. Nothing happens when _Certificaciones is
                // empty, and the binding source is reset after the removal.
                if (_Certificaciones.Count > 0)
                {
                    _Certificaciones.Remove(_Certificaciones[grdDetalleCertificacionesProveedor.CurrentRow.Index]);
                    this._BindingSourcesCertificaciones.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
