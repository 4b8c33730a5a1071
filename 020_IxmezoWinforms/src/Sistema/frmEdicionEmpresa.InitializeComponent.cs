/*
 * Builds the company form in code: creates the controls, sets names, password masks and list
 * styles, wires the click and change handlers, then lays out five tabs through Ubicar and adds the
 * tab control with save and close buttons. Names must be set before Ubicar runs, since it derives
 * each label from them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The layout of the company form, which no file held: a tab per group of the company's data,
    /// each control under a label made of its name, and the save and close buttons.
    /// </summary>
    public partial class frmEdicionEmpresa
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtRazonSocial = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtTelefonos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtDireccion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtEmail = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCiudad = new Ixmezo.Winforms.Controles.TextBox();
            this.cboEstado = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btncerrar = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.txtRegistroEmpresarial = new Ixmezo.Winforms.Controles.TextBox();
            this.cboTiposAgenteRetencion = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtNombreComercial = new Ixmezo.Winforms.Controles.TextBox();
            this.cboTiposIdentificacion = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaInicio = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaInscripcion = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaConstitucion = new Ixmezo.Winforms.Controles.DateBox();
            this.txtActividadEconómicaPrincipal = new Ixmezo.Winforms.Controles.TextBox();
            this.txtObligacionesTributarias = new Ixmezo.Winforms.Controles.TextBox();
            this.txtJurisdiccion = new Ixmezo.Winforms.Controles.TextBox();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabDatosGenerales = new Ixmezo.Winforms.Controles.TabPage();
            this.tabInformacionTributaria = new Ixmezo.Winforms.Controles.TabPage();
            this.txtNumeroEstablecimientosCerrados = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtNumeroEstablecimientosAbiertos = new Ixmezo.Winforms.Controles.NumericBox();
            this.tabParametrosContables = new Ixmezo.Winforms.Controles.TabPage();
            this.txtPeriodoInicial = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtEjercicioInicial = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtEjerciciosHistoria = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtPeriodoFiscal = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtEjercicioFiscal = new Ixmezo.Winforms.Controles.NumericBox();
            this.cboTipoPersona = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboClaseContribuyente = new Ixmezo.Winforms.Controles.ComboBox();
            this.tabComprobantesElectronicos = new Ixmezo.Winforms.Controles.TabPage();
            this.txtArchivoCertificadoComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.cboTipoEmisionComprobantesElectronicos = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTipoAmbienteComprobantesElectronicos = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboComprobantesElectronicos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtArchivoEmailComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtEmailEmisorComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPasswordSmtpComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtUsuarioSmtpComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPuertoServidorSmtpComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtServidorSmtpComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPasswordCertificadoComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarArchivoEmail = new System.Windows.Forms.Button();
            this.btnBuscarArchivoCertificado = new System.Windows.Forms.Button();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.cboTipoPublicacionComprobantesElectronicos = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboComercioExterior = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboObligadoContabilidad = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtContribuyenteEspecial = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPais = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnQuitarCuentaContableResultado = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitarCuentaContableCapital = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaContableResultado = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCuentaContableResultado = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContableResultado = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreCuentaContableCapital = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCuentaContableCapital = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContableCapital = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaInicioContabilidad = new Ixmezo.Winforms.Controles.DateBox();
            this.cboTipoContenedorCertificado = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboToken = new Ixmezo.Winforms.Controles.ComboBox();
            this.tabFtp = new Ixmezo.Winforms.Controles.TabPage();
            this.txtPasswordFTP = new Ixmezo.Winforms.Controles.TextBox();
            this.textBox2 = new Ixmezo.Winforms.Controles.TextBox();
            this.chkVerPasswordCertificadoComprobantesElectronicos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkPasswordSmtpComprobantesElectronicos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkPasswordFTP = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnQuitarCuentaContableResultadoAcumulado = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreCuentaContableResultadoAcumulado = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarCuentaContableResultadoAcumulado = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoCuentaContableResultadoAcumulado = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarRepresentanteLegal = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreRepresentanteLegal = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarContador = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreContador = new Ixmezo.Winforms.Controles.TextBox();
            this.chkActualizarEstablecimiento = new System.Windows.Forms.CheckBox();
            this.txtDirectorioArchivosCEPublicados = new Ixmezo.Winforms.Controles.TextBox();
            this.txtClaveIntenaComprobantesElectronicos = new Ixmezo.Winforms.Controles.TextBox();

            this.txtCodigo.Name = "txtCodigo";
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtTelefonos.Name = "txtTelefonos";
            this.txtDireccion.Name = "txtDireccion";
            this.txtEmail.Name = "txtEmail";
            this.txtCiudad.Name = "txtCiudad";
            this.cboEstado.Name = "cboEstado";
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtNotas.Name = "txtNotas";
            this.txtRegistroEmpresarial.Name = "txtRegistroEmpresarial";
            this.cboTiposAgenteRetencion.Name = "cboTiposAgenteRetencion";
            this.txtNombreComercial.Name = "txtNombreComercial";
            this.cboTiposIdentificacion.Name = "cboTiposIdentificacion";
            this.txtFechaInicio.Name = "txtFechaInicio";
            this.txtFechaInscripcion.Name = "txtFechaInscripcion";
            this.txtFechaConstitucion.Name = "txtFechaConstitucion";
            this.txtActividadEconómicaPrincipal.Name = "txtActividadEconómicaPrincipal";
            this.txtObligacionesTributarias.Name = "txtObligacionesTributarias";
            this.txtJurisdiccion.Name = "txtJurisdiccion";
            this.txtNumeroEstablecimientosCerrados.Name = "txtNumeroEstablecimientosCerrados";
            this.txtNumeroEstablecimientosAbiertos.Name = "txtNumeroEstablecimientosAbiertos";
            this.txtPeriodoInicial.Name = "txtPeriodoInicial";
            this.txtEjercicioInicial.Name = "txtEjercicioInicial";
            this.txtEjerciciosHistoria.Name = "txtEjerciciosHistoria";
            this.txtPeriodoFiscal.Name = "txtPeriodoFiscal";
            this.txtEjercicioFiscal.Name = "txtEjercicioFiscal";
            this.cboTipoPersona.Name = "cboTipoPersona";
            this.cboClaseContribuyente.Name = "cboClaseContribuyente";
            this.txtArchivoCertificadoComprobantesElectronicos.Name = "txtArchivoCertificadoComprobantesElectronicos";
            this.cboTipoEmisionComprobantesElectronicos.Name = "cboTipoEmisionComprobantesElectronicos";
            this.cboTipoAmbienteComprobantesElectronicos.Name = "cboTipoAmbienteComprobantesElectronicos";
            this.cboComprobantesElectronicos.Name = "cboComprobantesElectronicos";
            this.txtArchivoEmailComprobantesElectronicos.Name = "txtArchivoEmailComprobantesElectronicos";
            this.txtEmailEmisorComprobantesElectronicos.Name = "txtEmailEmisorComprobantesElectronicos";
            this.txtPasswordSmtpComprobantesElectronicos.Name = "txtPasswordSmtpComprobantesElectronicos";
            this.txtUsuarioSmtpComprobantesElectronicos.Name = "txtUsuarioSmtpComprobantesElectronicos";
            this.txtPuertoServidorSmtpComprobantesElectronicos.Name = "txtPuertoServidorSmtpComprobantesElectronicos";
            this.txtServidorSmtpComprobantesElectronicos.Name = "txtServidorSmtpComprobantesElectronicos";
            this.txtPasswordCertificadoComprobantesElectronicos.Name = "txtPasswordCertificadoComprobantesElectronicos";
            this.btnBuscarArchivoEmail.Name = "btnBuscarArchivoEmail";
            this.btnBuscarArchivoCertificado.Name = "btnBuscarArchivoCertificado";
            this.cboTipoPublicacionComprobantesElectronicos.Name = "cboTipoPublicacionComprobantesElectronicos";
            this.cboComercioExterior.Name = "cboComercioExterior";
            this.cboObligadoContabilidad.Name = "cboObligadoContabilidad";
            this.txtContribuyenteEspecial.Name = "txtContribuyenteEspecial";
            this.cboPais.Name = "cboPais";
            this.btnQuitarCuentaContableResultado.Name = "btnQuitarCuentaContableResultado";
            this.btnQuitarCuentaContableCapital.Name = "btnQuitarCuentaContableCapital";
            this.txtNombreCuentaContableResultado.Name = "txtNombreCuentaContableResultado";
            this.btnBuscarCuentaContableResultado.Name = "btnBuscarCuentaContableResultado";
            this.txtCodigoCuentaContableResultado.Name = "txtCodigoCuentaContableResultado";
            this.txtNombreCuentaContableCapital.Name = "txtNombreCuentaContableCapital";
            this.btnBuscarCuentaContableCapital.Name = "btnBuscarCuentaContableCapital";
            this.txtCodigoCuentaContableCapital.Name = "txtCodigoCuentaContableCapital";
            this.txtFechaInicioContabilidad.Name = "txtFechaInicioContabilidad";
            this.cboTipoContenedorCertificado.Name = "cboTipoContenedorCertificado";
            this.cboToken.Name = "cboToken";
            this.txtPasswordFTP.Name = "txtPasswordFTP";
            this.textBox2.Name = "textBox2";
            this.chkVerPasswordCertificadoComprobantesElectronicos.Name = "chkVerPasswordCertificadoComprobantesElectronicos";
            this.chkPasswordSmtpComprobantesElectronicos.Name = "chkPasswordSmtpComprobantesElectronicos";
            this.chkPasswordFTP.Name = "chkPasswordFTP";
            this.btnQuitarCuentaContableResultadoAcumulado.Name = "btnQuitarCuentaContableResultadoAcumulado";
            this.txtNombreCuentaContableResultadoAcumulado.Name = "txtNombreCuentaContableResultadoAcumulado";
            this.btnBuscarCuentaContableResultadoAcumulado.Name = "btnBuscarCuentaContableResultadoAcumulado";
            this.txtCodigoCuentaContableResultadoAcumulado.Name = "txtCodigoCuentaContableResultadoAcumulado";
            this.btnBuscarRepresentanteLegal.Name = "btnBuscarRepresentanteLegal";
            this.txtNombreRepresentanteLegal.Name = "txtNombreRepresentanteLegal";
            this.btnBuscarContador.Name = "btnBuscarContador";
            this.txtNombreContador.Name = "txtNombreContador";
            this.chkActualizarEstablecimiento.Name = "chkActualizarEstablecimiento";
            this.txtDirectorioArchivosCEPublicados.Name = "txtDirectorioArchivosCEPublicados";
            this.txtClaveIntenaComprobantesElectronicos.Name = "txtClaveIntenaComprobantesElectronicos";
            this.cboEstado.Items.AddRange(new object[] { "A", "I" });
            this.txtPasswordSmtpComprobantesElectronicos.PasswordChar = '*';
            this.txtPasswordCertificadoComprobantesElectronicos.PasswordChar = '*';
            this.txtPasswordFTP.PasswordChar = '*';
            this.cboTiposAgenteRetencion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTiposIdentificacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoPersona.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboComprobantesElectronicos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboComercioExterior.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboObligadoContabilidad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPais.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboToken.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtNumeroEstablecimientosCerrados.NumericScaleOnFocus = 0;
            this.txtNumeroEstablecimientosCerrados.NumericScaleOnLostFocus = 0;
            this.txtNumeroEstablecimientosAbiertos.NumericScaleOnFocus = 0;
            this.txtNumeroEstablecimientosAbiertos.NumericScaleOnLostFocus = 0;
            this.txtPeriodoInicial.NumericScaleOnFocus = 0;
            this.txtPeriodoInicial.NumericScaleOnLostFocus = 0;
            this.txtEjercicioInicial.NumericScaleOnFocus = 0;
            this.txtEjercicioInicial.NumericScaleOnLostFocus = 0;
            this.txtEjerciciosHistoria.NumericScaleOnFocus = 0;
            this.txtEjerciciosHistoria.NumericScaleOnLostFocus = 0;
            this.txtPeriodoFiscal.NumericScaleOnFocus = 0;
            this.txtPeriodoFiscal.NumericScaleOnLostFocus = 0;
            this.txtEjercicioFiscal.NumericScaleOnFocus = 0;
            this.txtEjercicioFiscal.NumericScaleOnLostFocus = 0;

            this.txtPasswordCertificadoComprobantesElectronicos.TextChanged += this.txtPasswordCertificadoComprobantesElectronicos_TextChanged;
            this.btnBuscarArchivoEmail.Click += this.btnBuscarArchivoEmail_Click;
            this.btnBuscarArchivoCertificado.Click += this.btnBuscarArchivoCertificado_Click;
            this.btnQuitarCuentaContableResultado.Click += this.btnQuitarCuentaContableResultado_Click;
            this.btnQuitarCuentaContableCapital.Click += this.btnQuitarCuentaContableCapital_Click;
            this.btnBuscarCuentaContableResultado.Click += this.btnBuscarCuentaContableResultado_Click;
            this.btnBuscarCuentaContableCapital.Click += this.btnBuscarCuentaContableCapital_Click;
            this.chkVerPasswordCertificadoComprobantesElectronicos.CheckedChanged += this.chkVerPasswordCertificadoComprobantesElectronicos_CheckedChanged;
            this.chkPasswordSmtpComprobantesElectronicos.CheckedChanged += this.chkPasswordSmtpComprobantesElectronicos_CheckedChanged;
            this.chkPasswordFTP.CheckedChanged += this.chkPasswordFTP_CheckedChanged;
            this.btnQuitarCuentaContableResultadoAcumulado.Click += this.btnQuitarCuentaContableResultadoAcumulado_Click;
            this.btnBuscarCuentaContableResultadoAcumulado.Click += this.btnBuscarCuentaContableResultadoAcumulado_Click;
            this.btnBuscarRepresentanteLegal.Click += this.btnBuscarRepresentanteLegal_Click;
            this.btnBuscarContador.Click += this.btnBuscarContador_Click;
            this.btnGuardar.Click += this.btnGuardar_Click;
            this.btncerrar.Click += this.btnCerrar_Click;

            this.tabDatosGenerales.Text = "Datos generales";
            Ubicar(this.tabDatosGenerales,
                this.txtCodigo, this.txtRazonSocial, this.txtTelefonos, this.txtDireccion, this.txtEmail, this.txtCiudad, this.cboEstado,
                this.txtIdentificacion, this.txtNotas, this.txtNombreComercial, this.cboTiposIdentificacion, this.cboTipoPersona, this.cboPais,
                this.txtNombreRepresentanteLegal, this.btnBuscarRepresentanteLegal, this.txtNombreContador, this.btnBuscarContador,
                this.chkActualizarEstablecimiento);
            this.tabInformacionTributaria.Text = "Información tributaria";
            Ubicar(this.tabInformacionTributaria,
                this.txtRegistroEmpresarial, this.cboTiposAgenteRetencion, this.txtFechaInicio, this.txtFechaInscripcion, this.txtFechaConstitucion,
                this.txtActividadEconómicaPrincipal, this.txtObligacionesTributarias, this.txtJurisdiccion, this.txtNumeroEstablecimientosCerrados,
                this.txtNumeroEstablecimientosAbiertos, this.cboClaseContribuyente, this.cboComercioExterior, this.cboObligadoContabilidad,
                this.txtContribuyenteEspecial);
            this.tabParametrosContables.Text = "Parámetros contables";
            Ubicar(this.tabParametrosContables,
                this.txtPeriodoInicial, this.txtEjercicioInicial, this.txtEjerciciosHistoria, this.txtPeriodoFiscal, this.txtEjercicioFiscal,
                this.txtNombreCuentaContableResultado, this.txtCodigoCuentaContableResultado, this.btnQuitarCuentaContableResultado,
                this.btnBuscarCuentaContableResultado, this.txtNombreCuentaContableCapital, this.txtCodigoCuentaContableCapital,
                this.btnQuitarCuentaContableCapital, this.btnBuscarCuentaContableCapital, this.txtFechaInicioContabilidad,
                this.txtNombreCuentaContableResultadoAcumulado, this.txtCodigoCuentaContableResultadoAcumulado,
                this.btnQuitarCuentaContableResultadoAcumulado, this.btnBuscarCuentaContableResultadoAcumulado);
            this.tabComprobantesElectronicos.Text = "Comprobantes electrónicos";
            Ubicar(this.tabComprobantesElectronicos,
                this.txtArchivoCertificadoComprobantesElectronicos, this.cboTipoEmisionComprobantesElectronicos,
                this.cboTipoAmbienteComprobantesElectronicos, this.cboComprobantesElectronicos, this.txtArchivoEmailComprobantesElectronicos,
                this.txtEmailEmisorComprobantesElectronicos, this.txtPasswordSmtpComprobantesElectronicos,
                this.txtUsuarioSmtpComprobantesElectronicos, this.txtPuertoServidorSmtpComprobantesElectronicos,
                this.txtServidorSmtpComprobantesElectronicos, this.txtPasswordCertificadoComprobantesElectronicos,
                this.cboTipoPublicacionComprobantesElectronicos, this.cboTipoContenedorCertificado, this.cboToken,
                this.chkVerPasswordCertificadoComprobantesElectronicos, this.chkPasswordSmtpComprobantesElectronicos,
                this.txtDirectorioArchivosCEPublicados, this.txtClaveIntenaComprobantesElectronicos, this.btnBuscarArchivoEmail,
                this.btnBuscarArchivoCertificado);
            this.tabFtp.Text = "FTP";
            Ubicar(this.tabFtp,
                this.txtPasswordFTP, this.textBox2, this.chkPasswordFTP);
            this.tabControl1.Controls.AddRange(new Control[] { this.tabDatosGenerales, this.tabInformacionTributaria, this.tabParametrosContables, this.tabComprobantesElectronicos, this.tabFtp });
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Size = new Size(760, 470);
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Location = new Point(606, 492);
            this.btnGuardar.Size = new Size(80, 26);
            this.btncerrar.Text = "&Cerrar";
            this.btncerrar.Location = new Point(692, 492);
            this.btncerrar.Size = new Size(80, 26);

            this.SuspendLayout();
            this.Controls.AddRange(new Control[] { this.tabControl1, this.btnGuardar, this.btncerrar });
            this.ClientSize = new Size(784, 530);
            this.Name = "frmEdicionEmpresa";
            this.Text = "Empresa";
            this.TabText = "Empresa";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places the controls in two columns of the tab, each under the label its name gives
        /// ("txtRazonSocial": "Razon social"); a button goes beside the control before it.
        /// </summary>
        private static void Ubicar(TabPage pagina, params Control[] controles)
        {
            int fila = 0, columna = 0;
            Control anterior = null;
            pagina.AutoScroll = true;

            foreach (Control control in controles)
            {
                if (control is Button && anterior != null)
                {
                    control.Location = new Point(anterior.Right + 4, anterior.Top);
                    // Width is chosen before any text is filled in, so a button with no text is 26
                    // wide and then shows "x" for btnQuitar names or "..." otherwise.
                    control.Size = new Size(control.Text.Length > 0 ? 60 : 26, 21);
                    control.Text = control.Text.Length > 0 ? control.Text : (control.Name.StartsWith("btnQuitar") ? "x" : "...");
                    anterior = control;
                    pagina.Controls.Add(control);
                    continue;
                }

                // Drops the three-letter prefix and splits the words, so cboTiposAgenteRetencion
                // becomes "tipos agente retencion".
                string nombre = System.Text.RegularExpressions.Regex.Replace(control.Name.Substring(3), "([a-z])([A-Z])", "$1 $2").ToLower();
                // Cells alternate between the two columns, so the fifth laid-out control lands in
                // column 0, row 2, at (10, 98).
                int x = 10 + columna * 370, y = 10 + fila * 44;
                pagina.Controls.Add(new Controles.Label { Text = char.ToUpper(nombre[0]) + nombre.Substring(1), Location = new Point(x, y), Size = new Size(340, 15) });
                control.Location = new Point(x, y + 16);
                control.Size = new Size(control is CheckBox ? 300 : 290, 21);
                pagina.Controls.Add(control);
                anterior = control;

                columna = 1 - columna;
                if (columna == 0) fila++;
            }
        }
    }
}
