/*
 * Handles the company edit form's button and check box events and saves the company through the
 * business layer. Lookup buttons open modal query forms, read OkReturn and ValReturn after they
 * close, and store the chosen id in form fields such as CuentaContableCapitalId or ContadorId
 * while showing the code and name in text boxes. Guardar reads those ids and the controls, checks
 * required values in a fixed order, then calls Empresas.Get().Agregar when Modo is Nuevo and
 * Modificar in any other mode. On success it sets OkReturn and closes the form; any exception is
 * shown in an error message box and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Colector = Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using System.IO;
using Ixmezo.Clases;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionEmpresa : Edicion
    {
        #region Eventos
        #region Boton Guardar
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // All validation, persistence and closing happen inside Guardar, so this handler needs
            // no error handling of its own.
            Guardar();
        }
        #endregion

        #region Boton Cerrar
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Closes without saving, so OkReturn keeps whatever value it already had.
            Close();
        }
        #endregion

        #region Boton BuscarArchivoEmail
        private void btnBuscarArchivoEmail_Click(object sender, EventArgs e)
        {
            try
            {

                // The same odlgFile dialog is also set up by the certificate browse button, so
                // each property is assigned again here; otherwise the extension, filter and start
                // folder from the other button would carry over.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "html";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos html (*.html)|*.html| Todos los Archivos|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.InitialDirectory = Variables.PathReportes;
                odlgFile.ValidateNames = true;
                // ShowDialog blocks until the user closes the dialog; the text box changes only
                // when the result is OK, so cancelling keeps the previous value.
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    // SafeFileName holds only the file name without its folder, so the text box
                    // gets a bare name such as "plantilla.html" rather than a full path.
                    txtArchivoEmailComprobantesElectronicos.Text = odlgFile.SafeFileName;
                }
            }
            catch (Exception ex)
            {
                // Any exception from setting up or showing the dialog is reported here, and the
                // text box is left unchanged.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Boton BuscarArchivoCertificado
        private void btnBuscarArchivoCertificado_Click(object sender, EventArgs e)
        {
            try
            {

                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "p12";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos de certificado (*.pfx)|*.pfx|Archivos de certificado (*.p12)|*.p12| Todos los Archivos|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.InitialDirectory = "";
                odlgFile.ValidateNames = true;
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    // Path.Combine with a single argument returns that path as given, so unlike
                    // the email template this field stores the full path that FileName reports.
                    txtArchivoCertificadoComprobantesElectronicos.Text = Path.Combine(odlgFile.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Boton BuscarCuentaContableCapital
        private void btnBuscarCuentaContableCapital_Click(object sender, EventArgs e)
        {
            // Opens the account lookup modally, passing the Patrimonio genre; the lookup's
            // OkReturn and ValReturn are read only after ShowDialog returns.
            frmConsultaCuentasContable ofrmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Patrimonio);
            ofrmConsultaCuentasContable.ShowDialog();

            if (ofrmConsultaCuentasContable.OkReturn)
            {
                // The id is stored before the account is looked up, so if Consultar returns an
                // empty list the new id is kept while the code and name boxes still show the
                // earlier account.
                CuentaContableCapitalId = Convert.ToInt32(ofrmConsultaCuentasContable.ValReturn);

                // Consultar returns a list; only its first element is used to fill the code and
                // name boxes.
                List<CuentaContable> colCuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(CuentaContableCapitalId);

                if (colCuentaContable.Count > 0)
                {
                    txtCodigoCuentaContableCapital.Text = colCuentaContable[0].Codigo;
                    txtNombreCuentaContableCapital.Text = colCuentaContable[0].Nombre;
                }
            }
        }
        #endregion

        #region Boton BuscarCuentaContableResultado
        private void btnBuscarCuentaContableResultado_Click(object sender, EventArgs e)
        {
            // Uses the same Patrimonio genre as the capital account lookup, and stores the result
            // in CuentaContableResultadoId, which Guardar passes to Modificar.
            frmConsultaCuentasContable ofrmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Patrimonio);
            ofrmConsultaCuentasContable.ShowDialog();

            if (ofrmConsultaCuentasContable.OkReturn)
            {               
                CuentaContableResultadoId = Convert.ToInt32(ofrmConsultaCuentasContable.ValReturn);

                List<CuentaContable> colCuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(CuentaContableResultadoId);

                if (colCuentaContable.Count > 0)
                {
                    txtCodigoCuentaContableResultado.Text = colCuentaContable[0].Codigo;
                    txtNombreCuentaContableResultado.Text = colCuentaContable[0].Nombre;
                }
            }
        }        
        #endregion

        #region Boton QuitarCuentaContableCapital
        private void btnQuitarCuentaContableCapital_Click(object sender, EventArgs e) {
            // Resetting the id to 0 is what clears the account: Guardar passes this field to
            // Modificar as is, so 0 is sent for the capital account.
            CuentaContableCapitalId = 0;
            txtCodigoCuentaContableCapital.Text = null;
            txtNombreCuentaContableCapital.Text = null;
        }
        #endregion

        #region Boton QuitarCuentaContableResultado
        private void btnQuitarCuentaContableResultado_Click(object sender, EventArgs e) {
            // Same reset for the result account: the id becomes 0 and both display boxes are
            // emptied.
            CuentaContableResultadoId = 0;
            txtCodigoCuentaContableResultado.Text = null;
            txtNombreCuentaContableResultado.Text = null;
        }
        #endregion

        #region TextBox PasswordCertificadoComprobantesElectronicos
        private void txtPasswordCertificadoComprobantesElectronicos_TextChanged(object sender, EventArgs e) {
        }
        #endregion

        #region Check VerPasswordCertificadoComprobantesElectronicos
        private void chkVerPasswordCertificadoComprobantesElectronicos_CheckedChanged(object sender, EventArgs e)
        {
            // Setting PasswordChar to '\0' shows the typed characters; '*' masks each one again
            // when the box is unchecked.
            if (chkVerPasswordCertificadoComprobantesElectronicos.Checked)
            {
                txtPasswordCertificadoComprobantesElectronicos.PasswordChar = '\0';
            }
            else
            {
                txtPasswordCertificadoComprobantesElectronicos.PasswordChar = '*';
            }
        }
        #endregion

        #region Check PasswordSmtpComprobantesElectronicos
        private void chkPasswordSmtpComprobantesElectronicos_CheckedChanged(object sender, EventArgs e)
        {
            // Same show or mask toggle, applied to the SMTP password box.
            if (chkPasswordSmtpComprobantesElectronicos.Checked)
            {
                txtPasswordSmtpComprobantesElectronicos.PasswordChar = '\0';
            }
            else
            {
                txtPasswordSmtpComprobantesElectronicos.PasswordChar = '*';
            }
        }
        #endregion

        #region Check PasswordFTP
        private void chkPasswordFTP_CheckedChanged(object sender, EventArgs e)
        {
            // Same show or mask toggle, applied to the FTP password box.
            if (chkPasswordFTP.Checked)
            {
                txtPasswordFTP.PasswordChar = '\0';
            }
            else
            {
                txtPasswordFTP.PasswordChar = '*';
            }
        }
        #endregion

        #region Boton BuscarCuentaContableResultadoAcumulado
        private void btnBuscarCuentaContableResultadoAcumulado_Click(object sender, EventArgs e) {
            frmConsultaCuentasContable ofrmConsultaCuentasContable = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.Patrimonio);
            ofrmConsultaCuentasContable.ShowDialog();

            if (ofrmConsultaCuentasContable.OkReturn) {
                // Third account picked through the Patrimonio lookup; the same rule holds that the
                // id changes even when Consultar finds no row.
                CuentaContableResultadoAcumuladoId = Convert.ToInt32(ofrmConsultaCuentasContable.ValReturn);

                List<CuentaContable> colCuentaContable = Ixmezo.Negocio.Sistema.CuentasContables.Get().Consultar(CuentaContableResultadoAcumuladoId);

                if (colCuentaContable.Count > 0) {
                    txtCodigoCuentaContableResultadoAcumulado.Text = colCuentaContable[0].Codigo;
                    txtNombreCuentaContableResultadoAcumulado.Text = colCuentaContable[0].Nombre;
                }
            }
        }
        #endregion

        #region Boton QuitarCuentaContableResultadoAcumulado
        private void btnQuitarCuentaContableResultadoAcumulado_Click(object sender, EventArgs e) {
            // Clears the accumulated result account; 0 is what Guardar then passes for
            // CuentaContableResultadoAcumuladoId.
            CuentaContableResultadoAcumuladoId = 0;
            txtCodigoCuentaContableResultadoAcumulado.Text = null;
            txtNombreCuentaContableResultadoAcumulado.Text = null;
        }
        #endregion

        #region Boton Buscar Contador
        private void btnBuscarContador_Click(object sender, EventArgs e) {
            try {
                // The third-party lookup is modal; only after it closes with OkReturn set is its
                // ValReturn turned into an int and handed to BuscarContador.
                frmConsultaTercero ofrmConsultaTercero = new frmConsultaTercero(0, null);
                ofrmConsultaTercero.ShowDialog();
                if (ofrmConsultaTercero.OkReturn) {
                    // A ValReturn that cannot be converted to an int throws here and is caught
                    // below, so BuscarContador is not called.
                    BuscarContador(Convert.ToInt32(ofrmConsultaTercero.ValReturn.ToString()));
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Boton Buscar RepresentanteLegal
        private void btnBuscarRepresentanteLegal_Click(object sender, EventArgs e) {
            try {
                // Same flow as the accountant search, but the chosen id goes to
                // BuscarRepresentanteLegal.
                frmConsultaTercero ofrmConsultaTercero = new frmConsultaTercero(0, null);
                ofrmConsultaTercero.ShowDialog();
                if (ofrmConsultaTercero.OkReturn) {
                    BuscarRepresentanteLegal(Convert.ToInt32(ofrmConsultaTercero.ValReturn.ToString()));
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        #region Metodos Privados
        #region Guardar
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a message box, so the
        /// user fixes one problem per save attempt; nothing is written until every check passes.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int TipoAgenteRetencionId = 0;
                int TipoIdentificacionId = 0;
                int TipoPersonaId = 0;
                int PaisId = 0;

                // The representative and accountant ids come from the lookup buttons, so a value
                // of 0 or less means no third party was chosen; these two checks move focus
                // nowhere.
                if (RepresentanteLegalId <= 0) {
                    MessageBox.Show("Seleccione un representante Legal.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (ContadorId <= 0) {
                    MessageBox.Show("Seleccione un contador.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The id is read only when an item is selected; with no selection it stays 0 and
                // the next check rejects it, e.g. an empty country combo leaves PaisId at 0 and
                // shows "Seleccione un pais.".
                if (cboTiposAgenteRetencion.SelectedIndex >= 0)
                {
                    TipoAgenteRetencionId = Convert.ToInt32(cboTiposAgenteRetencion.SelectedValue);
                }
                if (TipoAgenteRetencionId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de agente de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposAgenteRetencion.Focus();
                    return;
                }

                if (cboTiposIdentificacion.SelectedIndex >= 0)
                {
                    TipoIdentificacionId = Convert.ToInt32(cboTiposIdentificacion.SelectedValue);
                }
                if (TipoIdentificacionId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de identificacion.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposIdentificacion.Focus();
                    return;
                }

                if (cboTipoPersona.SelectedIndex >= 0)
                {
                    TipoPersonaId = Convert.ToInt32(cboTipoPersona.SelectedValue);
                }
                if (TipoPersonaId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de persona.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTipoPersona.Focus();
                    return;
                }

                if (cboPais.SelectedIndex >= 0)
                {
                    PaisId = Convert.ToInt32(cboPais.SelectedValue);
                }
                if (PaisId <= 0)
                {
                    MessageBox.Show("Seleccione un pais.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPais.Focus();
                    return;
                }

                // IsNullOrEmpty only rejects empty text, so a value of only spaces passes these
                // text checks.
                if (string.IsNullOrEmpty(txtCodigo.Text))
                {
                    MessageBox.Show("Ingrese un código.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtRazonSocial.Text))
                {
                    MessageBox.Show("Ingrese un nombre.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRazonSocial.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtIdentificacion.Text)) {
                    MessageBox.Show("Ingrese el registro tributario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIdentificacion.Focus();
                    return;
                }
         
                if (string.IsNullOrEmpty(txtCiudad.Text))
                {
                    MessageBox.Show("Ingrese una ciudad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCiudad.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDireccion.Text))
                {
                    MessageBox.Show("Ingrese una dirección.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDireccion.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtTelefonos.Text))
                {
                    MessageBox.Show("Ingrese un número de teléfono.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTelefonos.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtIdentificacion.Text)) {                                        
                    txtIdentificacion.Text = "0";
                }

                // The Nuevo branch sends only the general company data; token, electronic-document
                // settings, start-of-accounting date and the three accounting accounts go only
                // through Modificar in the other branch.
                if (Modo == Negocio.Sistema.Modo.Nuevo)
                {
                    // All arguments are evaluated before Agregar runs, so unparsable date text or
                    // establishment counts throw in Convert.ToDateTime or Convert.ToInt32 and
                    // nothing is saved; the catch below shows the message.
                    Ixmezo.Negocio.Sistema.Empresas.Get().Agregar(PaisId, RepresentanteLegalId, TipoAgenteRetencionId, TipoIdentificacionId, TipoPersonaId, ContadorId, txtIdentificacion.Text, txtCodigo.Text, txtRazonSocial.Text, txtNombreComercial.Text, txtCiudad.Text, txtDireccion.Text, txtTelefonos.Text,
                        txtEmail.Text, cboEstado.Text, txtRegistroEmpresarial.Text,
                        cboClaseContribuyente.Text, Convert.ToDateTime(txtFechaInicio.Text), Convert.ToDateTime(txtFechaInscripcion.Text), Convert.ToDateTime(txtFechaConstitucion.Text),
                        txtActividadEconómicaPrincipal.Text, txtObligacionesTributarias.Text, Convert.ToInt32(txtNumeroEstablecimientosAbiertos.Text), Convert.ToInt32(txtNumeroEstablecimientosCerrados.Text), txtJurisdiccion.Text, txtNotas.Text);
                }
                else
                {
                    // Combos read through SelectedValue.ToString() throw when nothing is selected,
                    // and like the date and number conversions this happens before Modificar is
                    // called, so the edit is not saved.
                    Ixmezo.Negocio.Sistema.Empresas.Get().Modificar(EmpresaId, PaisId, RepresentanteLegalId, TipoAgenteRetencionId, TipoIdentificacionId,
                        TipoPersonaId, ContadorId, Convert.ToInt32(cboToken.SelectedValue), txtIdentificacion.Text, txtCodigo.Text, txtRazonSocial.Text,
                        txtNombreComercial.Text, txtCiudad.Text, txtDireccion.Text, txtTelefonos.Text, txtEmail.Text, cboEstado.Text, txtRegistroEmpresarial.Text,
                        cboClaseContribuyente.Text, Convert.ToDateTime(txtFechaInicio.Text), Convert.ToDateTime(txtFechaInscripcion.Text), Convert.ToDateTime(txtFechaConstitucion.Text),
                        txtActividadEconómicaPrincipal.Text, txtObligacionesTributarias.Text, Convert.ToInt32(txtNumeroEstablecimientosAbiertos.Text), Convert.ToInt32(txtNumeroEstablecimientosCerrados.Text), txtJurisdiccion.Text,
                        cboComprobantesElectronicos.SelectedValue.ToString(), cboTipoAmbienteComprobantesElectronicos.Text, cboTipoEmisionComprobantesElectronicos.Text,
                        txtServidorSmtpComprobantesElectronicos.Text, txtPuertoServidorSmtpComprobantesElectronicos.Text,
                        txtUsuarioSmtpComprobantesElectronicos.Text, txtPasswordSmtpComprobantesElectronicos.Text,
                        txtEmailEmisorComprobantesElectronicos.Text, txtArchivoEmailComprobantesElectronicos.Text, txtArchivoCertificadoComprobantesElectronicos.Text,
                        txtPasswordCertificadoComprobantesElectronicos.Text, txtClaveIntenaComprobantesElectronicos.Text, cboTipoPublicacionComprobantesElectronicos.Text, cboTipoContenedorCertificado.Text,
                        cboComercioExterior.SelectedValue.ToString(), txtContribuyenteEspecial.Text, cboObligadoContabilidad.SelectedValue.ToString(), Convert.ToDateTime(txtFechaInicioContabilidad.Text),
                        CuentaContableCapitalId, CuentaContableResultadoId, CuentaContableResultadoAcumuladoId, txtNotas.Text, chkActualizarEstablecimiento.Checked, txtDirectorioArchivosCEPublicados.Text);
                }

                // Reached only when Agregar or Modificar returned without throwing.
                MessageBox.Show("Registro guardado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (Modo == Negocio.Sistema.Modo.Editar) {
                    // The restart notice appears only when the edited company's id matches
                    // Variables.Empresa.EmpresaId; editing any other company skips it.
                    if (((Variables.Empresa.EmpresaId == this.EmpresaId))) {
                        MessageBox.Show("Los cambios realizados tendrán efecto luego de reinicar el sistema.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // OkReturn is set before Close so that whoever opened this form can tell a save
                // succeeded; on any failure path it is never set here.
                this.OkReturn = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the components container only when disposing is true, meaning an explicit
        /// Dispose call rather than finalization, and always ends with the base class so the form's
        /// own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
