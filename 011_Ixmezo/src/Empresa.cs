/*
 * Lets the user pick a company and one of its establishments from a list passed in by the caller,
 * then starts a session and opens the main window. The constructor binds both combo boxes and then
 * restores the company, establishment and dark-mode choice saved for the current login. Picking a
 * company rebinds the establishment list; the combo's Tag keeps binding-time events from doing
 * that work early. The login button takes either the user path (SeleccionarEmpresa, then
 * AsignarEmpresa) or the admin path (IngresarAdmin). Closing this form exits the application, so
 * both paths only hide it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System.Runtime.InteropServices;
using DateTime = System.DateTime;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo
{
    /// <summary>
    /// Formulario de selección de empresa y establecimiento.
    /// </summary>
    internal class Empresa : Form
    {
        [DllImport("Kernel32.DLL")]
        private static extern bool SetProcessWorkingSetSize(IntPtr procHandle, Int32 min, Int32 max);
        /// <summary>
        /// Used with SendMessage by moverForm so the borderless window can be dragged.
        /// </summary>
        [DllImport("user32.DLL", CharSet = CharSet.Auto)]
        private extern static void ReleaseCapture();
        [DllImport("user32.DLL", CharSet = CharSet.Auto)]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        #region Variables
        /// <summary>
        /// Ids of the last validated company and establishment; 0 means none. They keep their old
        /// value when a combo has no selection, so the zero checks only catch the case where
        /// nothing was ever chosen.
        /// </summary>
        private int EmpresaId = 0;
        private int EstablecimientoId = 0;

        /// <summary>
        /// Establishment number saved for this login, read in the constructor and used only to
        /// preselect the establishment combo.
        /// </summary>
        private string _CodigoEstablecimiento = "001";

        /// <summary>
        /// Establishment number passed to session start. The default "001" stays unless
        /// SeleccionarEmpresa copies the selected establishment's number over it.
        /// </summary>
        private string CodigoEstablecimiento = "001";

        /// <summary>
        /// The combos are bound straight to this list and to each item's Establecimientos, so a
        /// combo's SelectedIndex is also an index into these lists.
        /// </summary>
        private List<Clases.Empresas> _Empresas = new List<Clases.Empresas>();

        private List<Ixmezo.Entidades.Establecimiento> _Establecimientos = new List<Entidades.Establecimiento>();

        private BackgroundWorker bgwWorker = new BackgroundWorker();
        /// <summary>
        /// RecordarEmpresa, InicioRapido and IndiceEmpresa are filled by SeleccionarEmpresa from
        /// the form, and AsignarEmpresa reads them afterwards.
        /// </summary>
        private bool RecordarEmpresa = false;
        private bool InicioRapido = false;
        private int IndiceEmpresa = 0;
        /// <summary>
        /// When true, ConsultarEstablecimientos lists the first company's establishments instead of
        /// the selected company's.
        /// </summary>
        private bool _Silent = false;
        private int _Indice = 0;
        #endregion

        /// <summary>
        /// 0x0112 is WM_SYSCOMMAND; the value below it is the command that moverForm sends.
        /// </summary>
        private const int WM_SYSCommand = 0x0112;
        private const int MOUSE_MOVE = 0xF012;
        /// <summary>
        /// Constructor
        /// </summary>
        public Empresa(List<Clases.Empresas> empresas)
        {
            try
            {
                _Empresas = empresas;

                InitializeComponent();

                // ConsultarEmpresas has to run first: ConsultarEstablecimientos casts
                // cboEmpresas.Tag to bool, and only ConsultarEmpresas gives it a value.
                ConsultarEmpresas();

                ConsultarEstablecimientos();

                Text = Variables.TituloAplicacion;

                int indice = 0;

                // Saved choices for this login. Only the first entry is used, and the restore is
                // skipped when there are none.
                List<Ixmezo.Clases.BaseDatosSeleccionada> BaseDatosSeleccionada = Usuarios.Get().ConsultarBaseDatosSeleccionada(Variables.Login);

                if (BaseDatosSeleccionada.Count > 0)
                {
                    _CodigoEstablecimiento = BaseDatosSeleccionada[0].Establecimiento;

                    foreach (Ixmezo.Clases.Empresas empresa in _Empresas)
                    {
                        // The company's name is lower-cased but the saved name is not, so the
                        // saved value only matches if it is already lower case. When several
                        // companies match, the last one wins.
                        if (empresa.BaseDatos.ToLower().Equals(BaseDatosSeleccionada[0].BaseDatos))
                        {
                            // Setting the index raises SelectedIndexChanged, which rebinds
                            // cboEstablecimientos to this company's establishments. The loop below
                            // depends on that rebinding having happened.
                            cboEmpresas.SelectedIndex = indice;
                        }

                        indice++;
                    }

                    chkRecordarEmpresa.Checked = Convert.ToBoolean(BaseDatosSeleccionada[0].Seleccionado);

                    indice = 0;

                    // Example: the saved database "ventas" is the second company, so index 1 is
                    // selected and its establishments are bound. A saved number "002" then selects
                    // the matching row.
                    foreach (Ixmezo.Entidades.Establecimiento estab in _Empresas[cboEmpresas.SelectedIndex].Establecimientos)
                    {
                        if (estab.Numero.Equals(_CodigoEstablecimiento))
                        {
                            cboEstablecimientos.SelectedIndex = indice;
                        }

                        indice++;
                    }                                        

                    // ToUpper makes the "S" flag case-insensitive.
                    if (BaseDatosSeleccionada[0].ModoOscuro.ToUpper().Equals("S"))
                    {
                        chkDarkMode.Checked = true;
                    }
                }

                // Both mode radio buttons stay hidden unless the login is admin or root and the
                // database server is localhost. Otherwise the designer default of user mode is the
                // only path.
                if (Variables.Login.ToLower().Equals("admin")|| Variables.Login.ToLower().Equals("root"))
                {
                    if (Variables.ServidorBaseDatos.ToLower().Equals("localhost"))
                    {
                        rbtModoUsuario.Visible = true;
                        rbtModoAdmin.Visible = true;
                    }
                }

                // Rebuilds the notice text with the current year in place of the designer's
                // placeholder text.
                lblCopyRigth.Text = "Torrono S.A. " + Environment.NewLine + "Todos los derechos reservados "+DateTime.Now.Year + Environment.NewLine + "www.torrono.example";

                BtnLogin.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Métodos

        /// <summary>
        /// Metodo mover form sin borde
        /// </summary>
        private void moverForm()
        {
            // Capture must be released first so the system move loop can take the mouse.
            // WM_SYSCOMMAND with 0xF012 then lets the borderless window be dragged.
            // Under Mono there is no user32 to hand the drag to: the form stays where it is.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            ReleaseCapture();
            SendMessage(Handle, WM_SYSCommand, MOUSE_MOVE, 0);
        }

        /// <summary>
        /// Example: database "ventas", application version "3.1" and product version "2" give
        /// "[ventas] Versión: [3.1][2]".
        /// </summary>
        private void SettingVersionEmpresa(string baseDatos)
        {
            lblVersion.Text = "[" + baseDatos + "] Versión: [" + Variables.VersionAplicacion + "][" + Variables.VersionProducto + "]";
        }

        /// <summary>
        /// Metodo que consulta las Empresas
        /// </summary>
        private void ConsultarEmpresas()
        {
            try
            {
                // Tag is false while the data source is being assigned, so the
                // SelectedIndexChanged events raised by binding are ignored by
                // ConsultarEstablecimientos. It becomes true only after binding finishes.
                cboEmpresas.Tag = false;

                cboEmpresas.DataSource = _Empresas;
                cboEmpresas.DisplayMember = "NombreComercial";
                cboEmpresas.ValueMember = "EmpresaId";

                cboEmpresas.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que consulta los Establecimientos
        /// </summary>
        private void ConsultarEstablecimientos()
        {
            try
            {
                // Skips all work while cboEmpresas is still being bound.
                if ((bool)cboEmpresas.Tag)
                {
                    int index = 0;

                    if (!_Silent)
                    {
                        index = cboEmpresas.SelectedIndex;
                    }

                    SettingVersionEmpresa(_Empresas[index].BaseDatos);

                    // The establishment combo's Tag follows the same false-then-true pattern
                    // during its own binding.
                    cboEstablecimientos.Tag = false;

                    // The combo is bound to the company's own list, so later index lookups into
                    // Establecimientos refer to the same rows.
                    cboEstablecimientos.DataSource = _Empresas[index].Establecimientos;
                    cboEstablecimientos.DisplayMember = "NombreComercialExtendido";
                    cboEstablecimientos.ValueMember = "EstablecimientoId";

                    cboEstablecimientos.Tag = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que asiga la empresa y establecimiento
        /// </summary>
        private bool SeleccionarEmpresa()
        {
            try
            {
                if (cboEmpresas.SelectedIndex >= 0)
                {
                    EmpresaId = _Empresas[cboEmpresas.SelectedIndex].EmpresaId;
                }

                // The checks run in a fixed order (company, establishment code, establishment id,
                // database name). The first one that fails shows a message, moves focus to the
                // related combo and returns false.
                if (EmpresaId == 0)
                {
                    MessageBox.Show("Seleccione una Empresa...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEmpresas.Focus();
                    return false;
                }

                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    // The code and the id are both taken from the same row, so they always
                    // describe one establishment.
                    CodigoEstablecimiento = _Empresas[cboEmpresas.SelectedIndex].Establecimientos[cboEstablecimientos.SelectedIndex].Numero;
                    EstablecimientoId = _Empresas[cboEmpresas.SelectedIndex].Establecimientos[cboEstablecimientos.SelectedIndex].EstablecimientoId;
                }

                // Because the field starts as "001", this check only fails when the selected
                // establishment's Numero is itself empty.
                if (string.IsNullOrEmpty(CodigoEstablecimiento))
                {
                    MessageBox.Show("Seleccione un Establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEstablecimientos.Focus();
                    return false;
                }

                if (EstablecimientoId == 0)
                {
                    MessageBox.Show("Seleccione un Establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEstablecimientos.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(_Empresas[cboEmpresas.SelectedIndex].BaseDatos))
                {
                    MessageBox.Show("La empresa no tiene base de datos relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEmpresas.Focus();
                    return false;
                }

                
                // Reached only after every check passes. These values are stored for
                // AsignarEmpresa, which reads the company by IndiceEmpresa.
                IndiceEmpresa = cboEmpresas.SelectedIndex;
                RecordarEmpresa = chkRecordarEmpresa.Checked;
                InicioRapido = chkInicioRapido.Checked;
                Variables.DarkMode = chkDarkMode.Checked;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void AsignarEmpresa()
        {
            try
            {
                // Stays false while the session starts, and is set back once it has started.
                Variables.EnviarMensaje = false;

                // A remote session skips LoadMenuPrincipal and SettingPOS and passes no
                // quick-start flag. A local session reads chkInicioRapido directly rather than the
                // stored InicioRapido.
                if (Variables.Remoto)
                {
                    Usuarios.Get().IniciarSesionRemota(_Empresas[IndiceEmpresa].BaseDatos, EmpresaId, CodigoEstablecimiento, EstablecimientoId, RecordarEmpresa, chkDarkMode.Checked);

                    MainForm main = new MainForm();
                    // The form is hidden, not closed, because closing it raises FormClosed, which
                    // exits the application.
                    Hide();
                    main.Show();
                    Hide();
                }
                else
                {
                    Usuarios.Get().IniciarSesion(_Empresas[IndiceEmpresa].BaseDatos, EmpresaId, CodigoEstablecimiento, EstablecimientoId, RecordarEmpresa, chkInicioRapido.Checked, chkDarkMode.Checked);

                    MainForm main = new MainForm();
                    main.LoadMenuPrincipal();
                    main.SettingPOS();

                    Hide();
                    main.Show();
                    Hide();
                }
                Variables.EnviarMensaje = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void IngresarAdmin()
        {
            try
            {
                // Applies the same checks as SeleccionarEmpresa, except that the establishment
                // code is not checked.
                if (cboEmpresas.SelectedIndex >= 0)
                {
                    EmpresaId = _Empresas[cboEmpresas.SelectedIndex].EmpresaId;
                }

                if (EmpresaId == 0)
                {
                    MessageBox.Show("Seleccione una Empresa...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEmpresas.Focus();
                    return;
                }

                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    EstablecimientoId = _Empresas[cboEmpresas.SelectedIndex].Establecimientos[cboEstablecimientos.SelectedIndex].EstablecimientoId;
                }

                if (EstablecimientoId == 0)
                {
                    MessageBox.Show("Seleccione un Establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEstablecimientos.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(_Empresas[cboEmpresas.SelectedIndex].BaseDatos))
                {
                    MessageBox.Show("La empresa no tiene base de datos indice 0 relacionada...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEmpresas.Focus();
                    return;
                }

                // Set only after the checks above have passed.
                Variables.Admin = true;

                // The admin session always uses establishment code "001" and never remembers the
                // company, whatever the checkbox says.
                Usuarios.Get().IniciarSesion(_Empresas[cboEmpresas.SelectedIndex].BaseDatos, EmpresaId, "001", EstablecimientoId, false, chkInicioRapido.Checked, chkDarkMode.Checked);

                // Admin mode opens the consolidated main form instead of MainForm.
                Main_Consolidado main = new Main_Consolidado();
                Hide();
                main.Show();
                Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        private void lblTerminosLicencia_Click(object sender, EventArgs e)
        {
            License frm = new License();

            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// The form has no border, so holding the left button and moving over its surface is how it
        /// gets dragged.
        /// </summary>
        private void Empresa_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                moverForm();
            }
        }

        #region Eventos

        /// <summary>
        /// rbtModoUsuario is checked by default in the designer, so the admin path is reached only
        /// after the admin radio button has been shown and chosen.
        /// </summary>
        void BtnLoginClick(object sender, EventArgs e)
        {
            try
            {
                if (rbtModoUsuario.Checked)
                {                
                    if (SeleccionarEmpresa())
                    {
                        AsignarEmpresa();
                    }
                }
                else
                {
                    IngresarAdmin();
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing this form ends the application, so paths that open another main form only hide
        /// this one.
        /// </summary>
        void CiclosFormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        #endregion

        /// <summary>
        /// When the company selection changes, the establishment list is rebuilt for that company,
        /// unless binding is still in progress.
        /// </summary>
        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarEstablecimientos();
        }

        #region bgwWorker
        private delegate void UpdateRegistrosBarEventHandler(string text, string color);

        /// <summary>
        /// An exception marks the run as cancelled. RunWorkerCompleted then shows the cancellation
        /// message instead of opening the main form.
        /// </summary>
        private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                AsignarEmpresa();
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Sets the flag back to true whatever the outcome. Only a run that finishes with
                // no error and no cancellation opens MainForm.
                Variables.EnviarMensaje = true;

                if (e.Error == null)
                {
                    if (e.Cancelled)
                    {
                        MessageBox.Show("Tarea cancelada por el usuario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MainForm main = new MainForm();
                        main.LoadMenuPrincipal();
                        main.SettingPOS();

                        Hide();
                        main.Show();
                        Hide();
                    }
                }
                else
                {
                    MessageBox.Show(e.Error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Both radio handlers run whenever their button's Checked value changes in either
        /// direction, so both run on every switch. The panel's visibility follows rbtModoUsuario in
        /// both, so the result is the same whichever runs last.
        /// </summary>
        private void rbtModoAdministrador_CheckedChanged(object sender, EventArgs e)
        {
            pnlModoUsuario.Visible = rbtModoUsuario.Checked;

            // Switching in either direction clears quick start. Returning to user mode shows the
            // checkbox again but leaves it unchecked.
            chkInicioRapido.Checked = false;
            chkInicioRapido.Visible = false;

            chkDarkMode.Visible = false;
        }

        private void rbtModoUsuario_CheckedChanged(object sender, EventArgs e)
        {
            pnlModoUsuario.Visible = rbtModoUsuario.Checked;

            chkInicioRapido.Checked = false;
            chkInicioRapido.Visible = true;

            chkDarkMode.Visible = true;
        }

        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Empresa_Load(object sender, EventArgs e)
        {
           
        }

        #region Diseñador
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ComboBox cboEmpresas;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button BtnLogin;
        private Ixmezo.Winforms.Controles.Button BtnClose;
        private Ixmezo.Winforms.Controles.ComboBox cboEstablecimientos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label lblVersion;
        private Ixmezo.Winforms.Controles.CheckBox chkRecordarEmpresa;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.RadioButton rbtModoUsuario;
        private Ixmezo.Winforms.Controles.RadioButton rbtModoAdmin;
        private Ixmezo.Winforms.Controles.Panel pnlModoUsuario;
        private Ixmezo.Winforms.Controles.CheckBox chkInicioRapido;
        private Ixmezo.Winforms.Controles.Label lblCopyRigth;
        private Ixmezo.Winforms.Controles.CheckBox chkDarkMode;

        /// <summary>
        /// Releases the designer's component container before the base form is disposed.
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

        /// <summary>
        /// Designer layout. Enter triggers BtnLogin (AcceptButton), and Escape triggers BtnClose
        /// (CancelButton), which closes the form and so exits the application. The form is
        /// borderless and stays on top, which is why MouseMove is wired to moverForm.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Empresa));
            this.BtnClose = new Ixmezo.Winforms.Controles.Button();
            this.BtnLogin = new Ixmezo.Winforms.Controles.Button();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.cboEmpresas = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboEstablecimientos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.lblVersion = new Ixmezo.Winforms.Controles.Label();
            this.chkRecordarEmpresa = new Ixmezo.Winforms.Controles.CheckBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.rbtModoUsuario = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtModoAdmin = new Ixmezo.Winforms.Controles.RadioButton();
            this.pnlModoUsuario = new Ixmezo.Winforms.Controles.Panel();
            this.chkInicioRapido = new Ixmezo.Winforms.Controles.CheckBox();
            this.lblCopyRigth = new Ixmezo.Winforms.Controles.Label();
            this.chkDarkMode = new Ixmezo.Winforms.Controles.CheckBox();
            this.pnlModoUsuario.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.SystemColors.Control;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.ImagePadding = 2;
            this.BtnClose.Location = new System.Drawing.Point(643, 277);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(80, 25);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.TabStop = false;
            this.BtnClose.Text = "&Cancelar";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // BtnLogin
            // 
            this.BtnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnLogin.BackColor = System.Drawing.SystemColors.Control;
            this.BtnLogin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnLogin.ImagePadding = 2;
            this.BtnLogin.Location = new System.Drawing.Point(557, 277);
            this.BtnLogin.Name = "BtnLogin";
            this.BtnLogin.Size = new System.Drawing.Size(80, 25);
            this.BtnLogin.TabIndex = 0;
            this.BtnLogin.Text = "&Ingresar";
            this.BtnLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnLogin.UseVisualStyleBackColor = true;
            this.BtnLogin.Click += new System.EventHandler(this.BtnLoginClick);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Empresa:";
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmpresas.AutoTab = false;
            this.cboEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new System.Drawing.Point(74, 5);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new System.Drawing.Size(366, 21);
            this.cboEmpresas.TabIndex = 82;
            this.cboEmpresas.TabStop = false;
            this.cboEmpresas.SelectedIndexChanged += new System.EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEstablecimientos.AutoTab = false;
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(107, 33);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(333, 21);
            this.cboEstablecimientos.TabIndex = 84;
            this.cboEstablecimientos.TabStop = false;
            this.cboEstablecimientos.SelectedIndexChanged += new System.EventHandler(this.cboEstablecimientos_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Establecimiento:";
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblVersion.Location = new System.Drawing.Point(35, 74);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(223, 13);
            this.lblVersion.TabIndex = 85;
            this.lblVersion.Text = "Versión 3.0.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkRecordarEmpresa
            // 
            this.chkRecordarEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRecordarEmpresa.AutoSize = true;
            this.chkRecordarEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.chkRecordarEmpresa.ForeColor = System.Drawing.Color.White;
            this.chkRecordarEmpresa.Location = new System.Drawing.Point(265, 63);
            this.chkRecordarEmpresa.Name = "chkRecordarEmpresa";
            this.chkRecordarEmpresa.Size = new System.Drawing.Size(179, 17);
            this.chkRecordarEmpresa.TabIndex = 90;
            this.chkRecordarEmpresa.TabStop = false;
            this.chkRecordarEmpresa.Text = "Recordar empresa seleccionada";
            this.chkRecordarEmpresa.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label3.Location = new System.Drawing.Point(23, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(186, 91);
            this.label3.TabIndex = 91;
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtModoUsuario
            // 
            this.rbtModoUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbtModoUsuario.AutoSize = true;
            this.rbtModoUsuario.BackColor = System.Drawing.Color.Transparent;
            this.rbtModoUsuario.Checked = true;
            this.rbtModoUsuario.ForeColor = System.Drawing.Color.White;
            this.rbtModoUsuario.Location = new System.Drawing.Point(23, 281);
            this.rbtModoUsuario.Name = "rbtModoUsuario";
            this.rbtModoUsuario.Size = new System.Drawing.Size(91, 17);
            this.rbtModoUsuario.TabIndex = 92;
            this.rbtModoUsuario.TabStop = true;
            this.rbtModoUsuario.Text = "Modo Usuario";
            this.rbtModoUsuario.UseVisualStyleBackColor = false;
            this.rbtModoUsuario.CheckedChanged += new System.EventHandler(this.rbtModoUsuario_CheckedChanged);
            // 
            // rbtModoAdmin
            // 
            this.rbtModoAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbtModoAdmin.AutoSize = true;
            this.rbtModoAdmin.BackColor = System.Drawing.Color.Transparent;
            this.rbtModoAdmin.ForeColor = System.Drawing.Color.White;
            this.rbtModoAdmin.Location = new System.Drawing.Point(127, 281);
            this.rbtModoAdmin.Name = "rbtModoAdmin";
            this.rbtModoAdmin.Size = new System.Drawing.Size(84, 17);
            this.rbtModoAdmin.TabIndex = 93;
            this.rbtModoAdmin.Text = "Modo Admin";
            this.rbtModoAdmin.UseVisualStyleBackColor = false;
            this.rbtModoAdmin.CheckedChanged += new System.EventHandler(this.rbtModoAdministrador_CheckedChanged);
            // 
            // pnlModoUsuario
            // 
            this.pnlModoUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModoUsuario.BackColor = System.Drawing.Color.Transparent;
            this.pnlModoUsuario.Controls.Add(this.cboEstablecimientos);
            this.pnlModoUsuario.Controls.Add(this.label4);
            this.pnlModoUsuario.Controls.Add(this.cboEmpresas);
            this.pnlModoUsuario.Controls.Add(this.label1);
            this.pnlModoUsuario.Controls.Add(this.chkRecordarEmpresa);
            this.pnlModoUsuario.Location = new System.Drawing.Point(282, 24);
            this.pnlModoUsuario.Name = "pnlModoUsuario";
            this.pnlModoUsuario.Size = new System.Drawing.Size(443, 87);
            this.pnlModoUsuario.TabIndex = 94;
            // 
            // chkInicioRapido
            // 
            this.chkInicioRapido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkInicioRapido.AutoSize = true;
            this.chkInicioRapido.BackColor = System.Drawing.Color.Transparent;
            this.chkInicioRapido.Checked = true;
            this.chkInicioRapido.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInicioRapido.ForeColor = System.Drawing.Color.White;
            this.chkInicioRapido.Location = new System.Drawing.Point(225, 283);
            this.chkInicioRapido.Name = "chkInicioRapido";
            this.chkInicioRapido.Size = new System.Drawing.Size(88, 17);
            this.chkInicioRapido.TabIndex = 95;
            this.chkInicioRapido.TabStop = false;
            this.chkInicioRapido.Text = "Inicio Rápido";
            this.chkInicioRapido.UseVisualStyleBackColor = false;
            // 
            // lblCopyRigth
            // 
            this.lblCopyRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCopyRigth.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyRigth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRigth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCopyRigth.Location = new System.Drawing.Point(23, 220);
            this.lblCopyRigth.Name = "lblCopyRigth";
            this.lblCopyRigth.Size = new System.Drawing.Size(246, 39);
            this.lblCopyRigth.TabIndex = 96;
            this.lblCopyRigth.Text = "Torrono S.A.\r\nTodos los derechos reservados @anio \r\nwww.torrono.example\r\n";
            this.lblCopyRigth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDarkMode
            // 
            this.chkDarkMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDarkMode.AutoSize = true;
            this.chkDarkMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDarkMode.ForeColor = System.Drawing.Color.White;
            this.chkDarkMode.Location = new System.Drawing.Point(606, 112);
            this.chkDarkMode.Name = "chkDarkMode";
            this.chkDarkMode.Size = new System.Drawing.Size(120, 17);
            this.chkDarkMode.TabIndex = 97;
            this.chkDarkMode.TabStop = false;
            this.chkDarkMode.Text = "Tema Modo Oscuro";
            this.chkDarkMode.UseVisualStyleBackColor = false;
            // 
            // Empresa
            // 
            this.AcceptButton = this.BtnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(740, 320);
            this.ControlBox = false;
            this.Controls.Add(this.chkDarkMode);
            this.Controls.Add(this.lblCopyRigth);
            this.Controls.Add(this.chkInicioRapido);
            this.Controls.Add(this.pnlModoUsuario);
            this.Controls.Add(this.rbtModoAdmin);
            this.Controls.Add(this.rbtModoUsuario);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnLogin);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Empresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torrono®";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CiclosFormClosed);
            this.Load += new System.EventHandler(this.Empresa_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Empresa_MouseMove);
            this.pnlModoUsuario.ResumeLayout(false);
            this.pnlModoUsuario.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
