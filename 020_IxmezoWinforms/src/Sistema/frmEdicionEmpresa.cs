/*
 * Builds the company editing form: the constructor binds the lookup combo boxes (tokens, person
 * types, countries, three yes/no lists, withholding agent and identification types), picks default
 * selections and loads one company record. In edit mode the record's fields, its accountant, its
 * legal representative and its three ledger accounts are copied into the controls, and the
 * matching ids are kept in private fields; in insert mode only a suggested code is written. The
 * lists must be bound before values are selected, so the constructor calls the Consultar methods
 * first. Each helper catches its own exceptions and shows them in a message box, so a failing
 * lookup leaves its control empty while loading continues; an uncaught error in the constructor
 * body skips all its remaining steps.
 */
using System;
using Ixmezo.Entorno;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using System.Collections.Generic;
using Ixmezo.Negocio.Winforms;

using Ixmezo.Entidades;

using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentasContables = Ixmezo.Negocio.Sistema.CuentasContables;
using SiNo = Ixmezo.Negocio.Winforms.SiNo;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionEmpresa : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Controles.

        /// <summary>
        /// Controls of the form; in edit mode the constructor fills them from the loaded company
        /// record.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.TextBox txtRazonSocial;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.TextBox txtTelefonos;
        private Ixmezo.Winforms.Controles.TextBox txtDireccion;
        private Ixmezo.Winforms.Controles.TextBox txtEmail;
        private Ixmezo.Winforms.Controles.TextBox txtCiudad;
        private Ixmezo.Winforms.Controles.ComboBox cboEstado;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btncerrar;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.TextBox txtRegistroEmpresarial;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposAgenteRetencion;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.TextBox txtNombreComercial;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposIdentificacion;
        private Ixmezo.Winforms.Controles.Label label18;
        public Ixmezo.Winforms.Controles.DateBox txtFechaInicio;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.DateBox txtFechaInscripcion;
        private Ixmezo.Winforms.Controles.Label label20;
        public Ixmezo.Winforms.Controles.DateBox txtFechaConstitucion;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.TextBox txtActividadEconómicaPrincipal;
        private Ixmezo.Winforms.Controles.Label label22;
        private Ixmezo.Winforms.Controles.TextBox txtObligacionesTributarias;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label label24;
        private Ixmezo.Winforms.Controles.Label label25;
        private Ixmezo.Winforms.Controles.TextBox txtJurisdiccion;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabDatosGenerales;
        private Ixmezo.Winforms.Controles.TabPage tabInformacionTributaria;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroEstablecimientosCerrados;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroEstablecimientosAbiertos;
        private Ixmezo.Winforms.Controles.TabPage tabParametrosContables;
        private Ixmezo.Winforms.Controles.NumericBox txtPeriodoInicial;
        private Ixmezo.Winforms.Controles.Label label32;
        private Ixmezo.Winforms.Controles.NumericBox txtEjercicioInicial;
        private Ixmezo.Winforms.Controles.Label label31;
        private Ixmezo.Winforms.Controles.NumericBox txtEjerciciosHistoria;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.NumericBox txtPeriodoFiscal;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.NumericBox txtEjercicioFiscal;
        private Ixmezo.Winforms.Controles.Label label27;
        private Ixmezo.Winforms.Controles.Label label33;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoPersona;
        private Ixmezo.Winforms.Controles.ComboBox cboClaseContribuyente;
        private Ixmezo.Winforms.Controles.TabPage tabComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.TextBox txtArchivoCertificadoComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label40;
        private Ixmezo.Winforms.Controles.Label label44;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoEmisionComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label42;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoAmbienteComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label43;
        private Ixmezo.Winforms.Controles.ComboBox cboComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.TextBox txtArchivoEmailComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label39;
        private Ixmezo.Winforms.Controles.TextBox txtEmailEmisorComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label38;
        private Ixmezo.Winforms.Controles.TextBox txtPasswordSmtpComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label37;
        private Ixmezo.Winforms.Controles.TextBox txtUsuarioSmtpComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label36;
        private Ixmezo.Winforms.Controles.TextBox txtPuertoServidorSmtpComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label35;
        private Ixmezo.Winforms.Controles.TextBox txtServidorSmtpComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.TextBox txtPasswordCertificadoComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label41;
        private System.Windows.Forms.Button btnBuscarArchivoEmail;
        private System.Windows.Forms.Button btnBuscarArchivoCertificado;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.Label label45;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoPublicacionComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label46;
        private Ixmezo.Winforms.Controles.ComboBox cboComercioExterior;
        private Ixmezo.Winforms.Controles.Label label47;
        private Ixmezo.Winforms.Controles.ComboBox cboObligadoContabilidad;
        private Ixmezo.Winforms.Controles.TextBox txtContribuyenteEspecial;
        private Ixmezo.Winforms.Controles.Label label48;
        private Ixmezo.Winforms.Controles.ComboBox cboPais;
        private Ixmezo.Winforms.Controles.Label label49;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaContableResultado;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaContableCapital;
        /// <summary>
        /// Code and name of the result account loaded for the company; the account's id is kept in
        /// CuentaContableResultadoId, not in these text boxes.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaContableResultado;
        private Ixmezo.Winforms.Controles.Button btnBuscarCuentaContableResultado;
        private Ixmezo.Winforms.Controles.TextBox txtCodigoCuentaContableResultado;
        private Ixmezo.Winforms.Controles.Label label50;
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaContableCapital;
        private Ixmezo.Winforms.Controles.Button btnBuscarCuentaContableCapital;
        /// <summary>
        /// Code and name of the capital account; its id is kept in CuentaContableCapitalId.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtCodigoCuentaContableCapital;
        private Ixmezo.Winforms.Controles.Label label51;
        public Ixmezo.Winforms.Controles.DateBox txtFechaInicioContabilidad;
        private Ixmezo.Winforms.Controles.Label label52;
        private Ixmezo.Winforms.Controles.Label label53;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoContenedorCertificado;
        private Ixmezo.Winforms.Controles.Label label54;
        private Ixmezo.Winforms.Controles.ComboBox cboToken;
        private Ixmezo.Winforms.Controles.TabPage tabFtp;
        private Ixmezo.Winforms.Controles.TextBox txtPasswordFTP;
        private Ixmezo.Winforms.Controles.Label label55;
        private Ixmezo.Winforms.Controles.TextBox textBox2;
        private Ixmezo.Winforms.Controles.Label label56;
        /// <summary>
        /// These three checkboxes start disabled in the constructor and are enabled only when the
        /// login is root or admin, compared without regard to case.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkVerPasswordCertificadoComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.CheckBox chkPasswordSmtpComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.CheckBox chkPasswordFTP;
        private Ixmezo.Winforms.Controles.Button btnQuitarCuentaContableResultadoAcumulado;
        /// <summary>
        /// Code and name of the accumulated result account; its id is kept in
        /// CuentaContableResultadoAcumuladoId.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtNombreCuentaContableResultadoAcumulado;
        private Ixmezo.Winforms.Controles.Button btnBuscarCuentaContableResultadoAcumulado;
        private Ixmezo.Winforms.Controles.TextBox txtCodigoCuentaContableResultadoAcumulado;
        private Ixmezo.Winforms.Controles.Label label57;
        private Ixmezo.Winforms.Controles.Button btnBuscarRepresentanteLegal;
        /// <summary>
        /// Holds the legal representative as upper-case identification and name joined by " - ";
        /// the tercero id behind it is kept in RepresentanteLegalId.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtNombreRepresentanteLegal;
        private Ixmezo.Winforms.Controles.Button btnBuscarContador;
        /// <summary>
        /// Same format as the representative box, for the accountant whose id is kept in
        /// ContadorId.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtNombreContador;
        private System.Windows.Forms.CheckBox chkActualizarEstablecimiento;
        private Ixmezo.Winforms.Controles.TextBox txtDirectorioArchivosCEPublicados;
        private Ixmezo.Winforms.Controles.Label label58;
        private Ixmezo.Winforms.Controles.TextBox txtClaveIntenaComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.Label label30;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Variables.

        #region Firmas.

        /// <summary>
        /// Stays zero in insert mode; edit mode copies the loaded company's id here.
        /// </summary>
        int EmpresaId = 0;  // Firma de la empresa seleccionada.

        /// <summary>
        /// Each account id stays zero unless the lookup by the company's stored account id returns
        /// at least one row, in which case it takes the first row's CuentaContableId.
        /// </summary>
        int CuentaContableCapitalId = 0;       // Firma de la cuenta contable.
        int CuentaContableResultadoId = 0;     // Firma de la cuenta contable.
        int CuentaContableResultadoAcumuladoId = 0;     // Firma de la cuenta contable.

        /// <summary>
        /// Copied from the record in edit mode, then reset by BuscarContador, so it ends as the id
        /// of the tercero actually found, or zero when none matches.
        /// </summary>
        int ContadorId = 0;             // Firma del tercero.
        /// <summary>
        /// Follows the same rule as ContadorId, through BuscarRepresentanteLegal.
        /// </summary>
        int RepresentanteLegalId = 0;   // Firma del tercero.

        #endregion

        /// <summary>
        /// Stored first in the constructor; EDICION loads the record into the controls and keeps
        /// its ids, while INSERCION only fills a suggested code.
        /// </summary>
        private Modo Modo;  // Determina el modo de edición del formulario.

        #endregion

        #region Inicialización.

        /// <summary>
        /// Prepares the form for the given mode; empresaId is read only when the mode is EDICION.
        /// An exception anywhere in this body skips the remaining steps and is shown by the catch,
        /// so the constructor still returns with the controls filled only up to the failing step.
        /// </summary>
        public frmEdicionEmpresa(Modo modo, int empresaId)
        {
            try
            {
                this.Modo = modo;

                // Runs after Modo is stored and before any control is used, since the fields set
                // below are only usable once the form's components exist.
                InitializeComponent();

                // Lists are bound before any SelectedIndex or SelectedValue is set, because
                // SelectedValue is matched against the ValueMember of the bound items; setting
                // values first would leave nothing to match.
                this.ConsultarComprobantesElectronicos();
                this.ConsultarTiposAgenteRetencion();
                this.ConsultarTiposIdentificacion();
                this.ConsultarTipoPersona();
                this.ConsultarComercioExterior();
                this.ConsultarObligadoContabilidad();
                this.ConsultarPaises();
                this.ConsultarTokens();

                // Index 0 picks the first item of each list as the default. In edit mode the
                // values assigned below replace these defaults.
                this.cboTiposIdentificacion.SelectedIndex = 0;
                this.cboEstado.SelectedIndex = 0;
                this.cboTiposAgenteRetencion.SelectedIndex = 0;
                this.cboComprobantesElectronicos.SelectedIndex = 0;

                // In edit mode the record is read from the empresaId parameter; otherwise it is
                // read from the company in Variables.Empresa.EmpresaId. Indexing [0]
                // throws if the query returns no rows, and the catch below reports that as an
                // error.
                Empresa empresa = Empresas.Get().Consultar(Modo.Equals(Modo.EDICION) ? empresaId : Variables.Empresa.EmpresaId)[0];

                if (Modo.Equals(Modo.INSERCION))
                {
                    // CodigoSugerido supplies the initial code shown for a new company.
                    this.txtCodigo.Text = Empresas.Get().CodigoSugerido();
                }

                if (Modo.Equals(Modo.EDICION))
                {
                    // These ids are stored before the two tercero lookups run; both lookups reset
                    // their id to zero first, so the copies of ContadorId and RepresentanteLegalId
                    // made here are replaced by the lookup results.
                    this.EmpresaId = empresa.EmpresaId;
                    this.ContadorId = empresa.ContadorId;
                    this.RepresentanteLegalId = empresa.RepresentanteLegalId;

                    this.txtCodigo.Text = empresa.Codigo;

                    // Writes the representative's text from the tercero table; if no row matches,
                    // the box is cleared and RepresentanteLegalId ends at zero.
                    this.BuscarRepresentanteLegal(empresa.RepresentanteLegalId);

                    // Each SelectedValue assignment selects the item whose ValueMember equals the
                    // stored id in the list bound by the matching Consultar method.
                    this.cboTiposAgenteRetencion.SelectedValue = empresa.TipoAgenteRetencionId;
                    this.cboTiposIdentificacion.SelectedValue = empresa.TipoIdentificacionId;
                    this.cboTipoPersona.SelectedValue = empresa.TipoPersonaId;
                    this.BuscarContador(empresa.ContadorId);
                    this.cboPais.SelectedValue = empresa.PaisId;
                    this.txtIdentificacion.Text = empresa.Identificacion;
                    this.txtRazonSocial.Text = empresa.RazonSocial;
                    this.txtNombreComercial.Text = empresa.NombreComercial;
                    this.txtDireccion.Text = empresa.Direccion;
                    this.txtCiudad.Text = empresa.Ciudad;
                    this.txtTelefonos.Text = empresa.Telefonos;
                    this.txtEmail.Text = empresa.Email;
                    this.txtRegistroEmpresarial.Text = empresa.RegistroEmpresarial;
                    // The contributor class and the state are set through their Text property with
                    // the stored strings, not by id.
                    this.cboClaseContribuyente.Text = empresa.ClaseContribuyente;
                    // ToShortDateString formats each date with the current culture's short date
                    // pattern, so the text shown depends on the machine's regional settings.
                    this.txtFechaInicio.Text = empresa.FechaInicio.ToShortDateString();
                    this.txtFechaInscripcion.Text = empresa.FechaInscripcion.ToShortDateString();
                    this.txtFechaConstitucion.Text = empresa.FechaConstitucion.ToShortDateString();
                    this.txtActividadEconómicaPrincipal.Text = empresa.ActividadEconomicaPrincipal;
                    this.txtObligacionesTributarias.Text = empresa.ObligacionesTributarias;
                    // Counts and the fiscal year and period values are written as text with
                    // ToString in the current culture.
                    this.txtNumeroEstablecimientosAbiertos.Text = empresa.NumeroEstablecimientosAbiertos.ToString();
                    this.txtNumeroEstablecimientosCerrados.Text = empresa.NumeroEstablecimientosCerrados.ToString();
                    this.txtJurisdiccion.Text = empresa.Jurisdiccion;
                    this.txtNotas.Text = empresa.Notas;
                    this.cboEstado.Text = empresa.Estado;

                    this.txtEjercicioFiscal.Text = empresa.EjercicioFiscal.ToString();
                    this.txtPeriodoFiscal.Text = empresa.PeriodoFiscal.ToString();
                    this.txtEjerciciosHistoria.Text = empresa.EjerciciosHistoria.ToString();
                    this.txtEjercicioInicial.Text = empresa.EjercicioInicial.ToString();
                    this.txtPeriodoInicial.Text = empresa.PeriodoInicial.ToString();

                    // The three yes/no combos are matched by SiNoId, so ComprobantesElectronicos,
                    // ComercioExterior and ObligadoContabilidad are compared against the SiNoId
                    // values of their lists.
                    this.cboComprobantesElectronicos.SelectedValue = empresa.ComprobantesElectronicos;
                    this.cboTipoEmisionComprobantesElectronicos.Text = empresa.TipoEmisionComprobantesElectronicos;
                    this.cboTipoAmbienteComprobantesElectronicos.Text = empresa.TipoAmbienteComprobantesElectronicos;
                    // The SMTP, sender, file and certificate settings are copied into their text
                    // boxes as they are stored.
                    this.txtServidorSmtpComprobantesElectronicos.Text = empresa.ServidorSmtpComprobantesElectronicos;
                    this.txtPuertoServidorSmtpComprobantesElectronicos.Text = empresa.PuertoServidorSmtpComprobantesElectronicos;
                    this.txtUsuarioSmtpComprobantesElectronicos.Text = empresa.UsuarioSmtpComprobantesElectronicos;
                    this.txtPasswordSmtpComprobantesElectronicos.Text = empresa.PasswordSmtpComprobantesElectronicos;
                    this.txtEmailEmisorComprobantesElectronicos.Text = empresa.EmailEmisorComprobantesElectronicos;
                    this.txtArchivoEmailComprobantesElectronicos.Text = empresa.ArchivoEmailComprobantesElectronicos;
                    this.txtArchivoCertificadoComprobantesElectronicos.Text = empresa.ArchivoCertificadoComprobantesElectronicos;
                    this.txtPasswordCertificadoComprobantesElectronicos.Text = empresa.PasswordCertificadoComprobantesElectronicos;
                    this.txtClaveIntenaComprobantesElectronicos.Text = empresa.ClaveInterna;
                    this.cboTipoPublicacionComprobantesElectronicos.Text = empresa.TipoPublicacionComprobantesElectronicos;
                    // Matched by TokenId against the list bound in ConsultarTokens.
                    this.cboToken.SelectedValue = empresa.TokenId;

                    // The certificate container type, like the emission, environment and
                    // publication types above, is set through Text with the stored string.
                    this.cboTipoContenedorCertificado.Text = empresa.TipoContenedorCertificadoComprobantesElectronicos;

                    this.cboComercioExterior.SelectedValue = empresa.ComercioExterior;
                    this.cboObligadoContabilidad.SelectedValue = empresa.ObligadoContabilidad;
                    this.txtContribuyenteEspecial.Text = empresa.ContribuyenteEspecial;
                    this.txtFechaInicioContabilidad.Text = empresa.FechaInicioContabilidad.ToShortDateString();

                    // Each ledger account is looked up by the id stored in the company, and only
                    // the first returned row is used. When no row comes back, the id field stays
                    // zero and the code and name boxes are left as they were. This lookup has no
                    // catch of its own, so an exception here ends the constructor through the
                    // outer catch.
                    List<CuentaContable> cuentasContables = CuentasContables.Get().Consultar(empresa.CuentaContableCapitalId);
                    if (cuentasContables.Count > 0)
                    {
                        this.CuentaContableCapitalId = cuentasContables[0].CuentaContableId;
                        this.txtCodigoCuentaContableCapital.Text = cuentasContables[0].Codigo;
                        this.txtNombreCuentaContableCapital.Text = cuentasContables[0].Nombre;
                    }
                    // Same lookup for the result account.
                    cuentasContables = CuentasContables.Get().Consultar(empresa.CuentaContableResultadoId);
                    if (cuentasContables.Count > 0)
                    {
                        this.CuentaContableResultadoId = cuentasContables[0].CuentaContableId;
                        this.txtCodigoCuentaContableResultado.Text = cuentasContables[0].Codigo;
                        this.txtNombreCuentaContableResultado.Text = cuentasContables[0].Nombre;
                    }
                    // Same lookup for the accumulated result account.
                    cuentasContables = CuentasContables.Get().Consultar(empresa.CuentaContableResultadoAcumuladoId);
                    if (cuentasContables.Count > 0)
                    {
                        this.CuentaContableResultadoAcumuladoId = cuentasContables[0].CuentaContableId;
                        this.txtCodigoCuentaContableResultadoAcumulado.Text = cuentasContables[0].Codigo;
                        this.txtNombreCuentaContableResultadoAcumulado.Text = cuentasContables[0].Nombre;
                    }

                    // Filled last in edit mode, so an exception in any account lookup above leaves
                    // this box empty.
                    this.txtDirectorioArchivosCEPublicados.Text = empresa.DirectorioArchivosCEPublicadosServidorLocal;
                }

                // Disabled for every user first, so a login that is neither root nor admin leaves
                // all three unusable.
                this.chkVerPasswordCertificadoComprobantesElectronicos.Enabled = false;
                this.chkPasswordSmtpComprobantesElectronicos.Enabled = false;
                this.chkPasswordFTP.Enabled = false;

                // Login is lowercased before the comparison, so "ROOT" or "Admin" also match. A
                // null Login would throw here and end in the catch, with the checkboxes left
                // disabled.
                if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("admin"))
                {
                    this.chkVerPasswordCertificadoComprobantesElectronicos.Enabled = true;
                    this.chkPasswordSmtpComprobantesElectronicos.Enabled = true;
                    this.chkPasswordFTP.Enabled = true;                    
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception message under the application title; no exception
                // leaves the constructor.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Tokens

        /// <summary>
        /// Binds cboToken to the tokens ordered by name, showing Nombre and using TokenId as the
        /// value. On failure the message is shown and the combo stays unbound, while the
        /// constructor goes on with the next step.
        /// </summary>
        private void ConsultarTokens()
        {
            try
            {
                this.cboToken.DataSource = Tokens.Get().ConsultarOrdenNombre();
                this.cboToken.DisplayMember = "Nombre";
                this.cboToken.ValueMember = "TokenId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Tipos de personas.

        /// <summary>
        /// Person types ordered by code; TipoPersonaId is the value the constructor's SelectedValue
        /// is matched against.
        /// </summary>
        private void ConsultarTipoPersona()
        {
            try
            {
                this.cboTipoPersona.DataSource = TiposPersona.Get().ConsultarOrdenCodigo();
                this.cboTipoPersona.DisplayMember = "Nombre";
                this.cboTipoPersona.ValueMember = "TipoPersonaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Terceros.

        /// <summary>
        /// Looks up a tercero by id and shows it in txtNombreRepresentanteLegal. The id is reset to
        /// zero before the query, so an empty or failed lookup never keeps an earlier
        /// representative's id. For example, identification "0912" with name "abc" is shown as
        /// "0912 - ABC". If either value is null, ToUpper throws after the id has already been
        /// stored, and the catch shows the message.
        /// </summary>
        private void BuscarRepresentanteLegal(int terceroId)
        {
            try
            {
                this.RepresentanteLegalId = 0;

                // The first row is taken as the match; any further rows are ignored.
                List<Tercero> terceros = Terceros.Get().Consultar(terceroId);
                if (terceros.Count > 0)
                {
                    this.RepresentanteLegalId = terceros[0].TerceroId;
                    this.txtNombreRepresentanteLegal.Text = terceros[0].Identificacion.ToUpper() + " - " + terceros[0].Nombre.ToUpper();
                }
                else
                {
                    this.txtNombreRepresentanteLegal.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works the same way as BuscarRepresentanteLegal, but for the accountant, writing
        /// ContadorId and txtNombreContador.
        /// </summary>
        private void BuscarContador(int terceroId)
        {
            try
            {
                // Reset before the query so that a missing tercero leaves ContadorId at zero
                // instead of the value copied from the record.
                this.ContadorId = 0;

                List<Tercero> terceros = Terceros.Get().Consultar(terceroId);
                if (terceros.Count > 0)
                {
                    this.ContadorId = terceros[0].TerceroId;
                    this.txtNombreContador.Text = terceros[0].Identificacion.ToUpper() + " - " + terceros[0].Nombre.ToUpper();
                }
                else
                {
                    this.txtNombreContador.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Paises.

        /// <summary>
        /// Countries ordered by name; the constructor selects one by PaisId.
        /// </summary>
        private void ConsultarPaises()
        {
            try
            {
                this.cboPais.DataSource = Paises.Get().ConsultarOrdenNombre();
                this.cboPais.DisplayMember = "Nombre";
                this.cboPais.ValueMember = "PaisId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Comprobantes Electrónicos.

        /// <summary>
        /// Binds the yes/no list whose SiNoId values the constructor matches against the company's
        /// electronic receipts flag; the constructor then selects index 0 as the default.
        /// </summary>
        private void ConsultarComprobantesElectronicos()
        {
            try
            {
                this.cboComprobantesElectronicos.DataSource = SiNo.Get().Consultar();
                this.cboComprobantesElectronicos.DisplayMember = "Nombre";
                this.cboComprobantesElectronicos.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Comercio exterior.

        /// <summary>
        /// Binds the same kind of yes/no list, through its own call to SiNo.Get().Consultar(), for
        /// the foreign trade flag.
        /// </summary>
        private void ConsultarComercioExterior()
        {
            try
            {
                this.cboComercioExterior.DataSource = SiNo.Get().Consultar();
                this.cboComercioExterior.DisplayMember = "Nombre";
                this.cboComercioExterior.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Obligación contabilidad.

        /// <summary>
        /// Binds the yes/no list for the obligation to keep accounts; as with the other two, its
        /// value is matched by SiNoId.
        /// </summary>
        private void ConsultarObligadoContabilidad()
        {
            try
            {
                this.cboObligadoContabilidad.DataSource = SiNo.Get().Consultar();
                this.cboObligadoContabilidad.DisplayMember = "Nombre";
                this.cboObligadoContabilidad.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion        

        #region Tipos de agentes de retención.

        /// <summary>
        /// Withholding agent types ordered by name, using TipoAgenteRetencionId as the value; the
        /// constructor selects index 0 before any stored value is applied.
        /// </summary>
        private void ConsultarTiposAgenteRetencion()
        {
            try
            {
                this.cboTiposAgenteRetencion.DataSource = TiposAgenteRetencion.Get().ConsultarOrdenNombre();
                this.cboTiposAgenteRetencion.DisplayMember = "Nombre";
                this.cboTiposAgenteRetencion.ValueMember = "TipoAgenteRetencionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Tipos de identidicación.

        /// <summary>
        /// Identification types ordered by code, using TipoIdentificacionId as the value; the
        /// constructor first selects index 0 and, in edit mode, replaces it with the stored id.
        /// </summary>
        private void ConsultarTiposIdentificacion()
        {
            try
            {
                this.cboTiposIdentificacion.DataSource = TiposIdentificacion.Get().ConsultarOrdenCodigo();
                this.cboTiposIdentificacion.DisplayMember = "Nombre";
                this.cboTiposIdentificacion.ValueMember = "TipoIdentificacionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
