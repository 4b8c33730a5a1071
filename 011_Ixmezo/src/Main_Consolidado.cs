/*
 * The main MDI window of a desktop business application. It hosts a dock panel where sales,
 * purchase, inventory, scale, cash and payables forms open as docked documents or as modal
 * dialogs. Most menu and toolbar handlers first ask Permisos whether the current establishment and
 * profile hold a named permission code, then open a form or show an access-denied warning. In POS
 * mode, SettingPOS swaps the general toolbar for a cash toolbar whose buttons follow
 * Variables.TurnoVentaAbierto through ConfigurarMenuTurno. A one-minute timer drives a background
 * worker that checks for a newer version, marks the update button and shows a tray balloon. Load
 * restores a saved dock layout, Closing asks before ending the session, and FormClosed ends the
 * whole application.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using WinFormsUI.Docking;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Caja;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Pedidos;
using Ixmezo.Winforms.CuentasPorPagar;
using Ixmezo.Reportes;
using Ixmezo.Actualizacion;
using Ixmezo.Winforms.Formularios;
using System.Collections.Generic;
using Ixmezo.Comandos;
using Bascula = Ixmezo.Entidades.Bascula;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Permisos = Ixmezo.Negocio.Sistema.Permisos;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

namespace Ixmezo
{
	/// <summary>
	/// State is shared through the static Variables and Parametros values read by almost every
	/// handler, so the form only behaves as intended after the session values it reads (Perfil,
	/// Usuario, Establecimiento, PuntoVenta, TurnoVenta) have been filled. Most handlers catch
	/// every exception and show its message in an error box, so a failure leaves the window open
	/// and usable.
	/// </summary>
	public class Main_Consolidado : MdiFormulario
	{
        /// <summary>
        /// Delegate built in the constructor from GetContentFromPersistString and passed to
        /// dockPanel.LoadFromXml in MainForm_Load, which turns each saved persist string back into
        /// a window.
        /// </summary>
        private DeserializeDockContent m_deserializeDockContent;
        /// <summary>
        /// Single tool-window instance, reused by menuItemMainMenu_Click, LoadMenuPrincipal and the
        /// layout loader; ConfigurarMenuTurno enables or disables it with the sales shift.
        /// </summary>
        private MenuPrincipal m_menuPrincipal;
        private Info m_info;
        private Display m_display; 
        private OutputWindow m_outputWindow;
        private MessageWindow m_errorWindow;
        private CommandWindow m_commandWindow;
        /// <summary>
        /// Starts true; exitWithoutSavingLayout_Click sets it to false only while its Close call
        /// runs, then restores it.
        /// </summary>
        private bool m_bSaveLayout = true;
        /// <summary>
        /// Guard shared by timer_Tick and the worker: set at the start of bkgActualizaciones_DoWork
        /// and cleared in RunWorkerCompleted, so a tick never calls RunWorkerAsync while a check is
        /// still running.
        /// </summary>
        private bool Busy = false;
        /// <summary>
        /// Highest version already announced in a tray balloon; the constructor sets it to the
        /// running version, so only a strictly newer server version triggers a balloon.
        /// </summary>
        private System.Version _UltimaVersion = new System.Version();
        /// <summary>
        /// Container for the ImageList, Timer and NotifyIcon created in InitializeComponent;
        /// Dispose(bool) disposes it and therefore those three components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator separatorEjecutar;
        private System.Windows.Forms.ToolStripMenuItem menuItemEjecutar;
        private System.Windows.Forms.ToolStripMenuItem ventanaDeDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton mnuArqueoCaja;
        private System.Windows.Forms.ToolStripButton mnuComprobantesEmitidos;
        private System.Windows.Forms.ToolStripButton mnuNuevo;
        private System.Windows.Forms.ToolStripButton mnuCambiarPassword;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton mnuCerrarTurno;
        private System.Windows.Forms.ToolStripButton mnuAbrirTurno;
        private System.Windows.Forms.ToolStrip toolBarCaja;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        /// <summary>
        /// Enabled from construction with a 60000 ms interval, so the first update check runs about
        /// one minute after the window is built and then every minute.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.MenuStrip MenuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem ventanaDeErroresToolStripMenuItem;
        /// <summary>
        /// Public so that other code holding this form can open its own windows in the same dock
        /// panel.
        /// </summary>
        public WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemClose;
        private System.Windows.Forms.ToolStripMenuItem menuItemCloseAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemCloseAllButThisOne;
        private System.Windows.Forms.ToolStripSeparator menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemView;
        private System.Windows.Forms.ToolStripMenuItem menuItemCommandWindow;
        private System.Windows.Forms.ToolStripMenuItem menuItemToolBar;
        private System.Windows.Forms.ToolStripMenuItem menuItemStatusBar;
        private System.Windows.Forms.ToolStripMenuItem menuItemWindow;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton mnuCalculadora;
        private System.Windows.Forms.ToolStripButton mnuCalendario;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton mnuConfigurarImpresora;
        private System.Windows.Forms.ToolStripButton mnuPassword;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton mnuRespaldo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton mnuBuscarActualizaciones;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Runs bkgActualizaciones_DoWork off the UI thread; the only shown start is timer_Tick.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bkgActualizaciones;
        /// <summary>
        /// Visible from construction; it carries the update balloon and is disposed explicitly in
        /// MainForm_FormClosed and mnuSeleccionarEmpresa_Click.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem mnuSeleccionarEmpresa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagar;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagarConsultarComprobantesEmitidos;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagarConsultarBalanceAFecha;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagarConsultarEstadoDeCuenta;
        private System.Windows.Forms.ToolStripMenuItem mnuCuentasPorPagarConsultarFacturaPagos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Builds the window, its tool windows and the layout deserializer. Any
        /// failure is shown in a message box and the form is still returned partly built.
        /// </summary>
        public Main_Consolidado() {
			// If InitializeComponent throws, none of the tool windows below are created and their
			// fields stay null.
			try {
                InitializeComponent();

                // Each tool window is created once here and then reused: the Show handlers re-dock
                // the same instance, so its content survives being hidden.
                m_outputWindow = new OutputWindow();
                m_errorWindow = new MessageWindow();
                m_commandWindow = new CommandWindow();
                m_display = new Display();
                // Info receives this form, while MenuPrincipal receives only the dock panel it
                // lives in.
                m_info = new Info(this);
                m_menuPrincipal = new MenuPrincipal(dockPanel);
                // Must exist before MainForm_Load runs, because that handler passes it to
                // LoadFromXml; Load fires after the constructor returns, so the order holds.
                m_deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
                dockPanel.ShowDocumentIcon = true;
                // Temporary title showing the database server and port; ConfigurarMenuTurno
                // replaces it in POS mode, and MainForm_Closing quotes whatever title is current
                // in its question.
                Text = Variables.ServidorBaseDatos + ":" + Variables.PuertoServidorBaseDatos;

                // Garantizar 1280x720
                this.Width = 1280;
                // Width and Height set the outer size including borders, and they override the
                // 1075x409 client size chosen in InitializeComponent.
                this.Height = 720;

                //Incializamos la nueva version
                _UltimaVersion = Variables.VersionAplicacion;

            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Cargar la informacion del formulario Menu Principal
        /// </summary>
        public void LoadMenuPrincipal() {
            try {
                // If this call throws, the profile check below is skipped and the Ejecutar item
                // and its separator stay hidden.
                m_menuPrincipal.DummyMenuPrincipalLoad();
                // Only profile id 1 sees Ejecutar and its separator; both start hidden in
                // InitializeComponent, and MenuItemEjecutarClick repeats the same check before
                // opening anything.
                if (Variables.Perfil.PerfilId == 1) {
                    menuItemEjecutar.Visible = true;
                    separatorEjecutar.Visible = true;
                }

            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Verifica si el sistema esta en modo POS.
        /// </summary>
        public void SettingPOS() {
            // Nothing happens outside POS mode, so the general toolbar stays and the cash toolbar
            // stays hidden as built.
            try {
                if (Variables.POS) {
                    // Reads the profile from Variables.Usuario, not Variables.Perfil as the other
                    // checks do; users whose profile is 1 or 2 keep the general toolbar even in
                    // POS mode.
                    if (Variables.Usuario.PerfilId != 1 && Variables.Usuario.PerfilId != 2) {
                        toolBar.Visible = false;
                        toolBarCaja.Visible = true;
                        // Runs only after the cash toolbar is shown, so its buttons match the
                        // current shift at once instead of keeping their disabled designer state.
                        ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
                    }
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }   
        
        /// <summary>
        /// Configura los botones del toolbar en base de si existe o no un turno de venta abierto
        /// </summary>
        /// <param name="puntoVentaId"></param>
        public void ConfigurarMenuTurno(int puntoVentaId) {
            try {
                // With no open shift, Abrir turno is the only enabled shift action, the menu tool
                // window is disabled, and the title falls back to the plain application title,
                // dropping the server:port text set in the constructor.
                if (!Variables.TurnoVentaAbierto) {
                    Text = Variables.TituloAplicacion;
                    mnuNuevo.Enabled = false;
                    mnuComprobantesEmitidos.Enabled = false;
                    mnuArqueoCaja.Enabled = false;
                    mnuAbrirTurno.Enabled = true;
                    mnuCerrarTurno.Enabled = false;
                    m_menuPrincipal.Enabled = false;
                } else {
                    // For example, point of sale "Caja 1" with shift 12 gives "<title> | [Caja
                    // 1][TURNO: 12][INICIADO: <start>]", where the start is the default string
                    // form of FechaDesde.
                    Text =  Variables.TituloAplicacion + " | " +
                        "["+ Variables.PuntoVenta.Nombre + "]" 
                        + "[TURNO: " + Variables.TurnoVenta.Numero
                        + "][INICIADO: " + Variables.TurnoVenta.FechaDesde + "]";
                    // The exact mirror of the closed-shift branch: every button disabled there is
                    // enabled here and Abrir turno is disabled, so only one of the two shift
                    // buttons is ever usable.
                    mnuNuevo.Enabled = true;
                    mnuComprobantesEmitidos.Enabled = true;
                    mnuArqueoCaja.Enabled = true;
                    mnuAbrirTurno.Enabled = false;
                    mnuCerrarTurno.Enabled = true;
                    m_menuPrincipal.Enabled = true;
                }

            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }   

		#region Private Methods

        /// <summary>
        /// Validar si Existen Documentos Abiertos
        /// </summary>
        /// <returns>Boolean</returns>
        private Boolean ValidDocuments() {
            try {
                Boolean valor = false;

                if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi) {
                    foreach (Form form in MdiChildren)
                        form.Close();
                } else {
                    IDockContent[] documents = dockPanel.DocumentsToArray();
                    foreach (IDockContent content in documents)
                        content.DockHandler.Close();
                }
                return valor;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Cerrar todos los Documentos Abiertos en el Panel del Formulario
        /// </summary>
		private void CloseAllDocuments() {
            // Both branches close every open document; the branch depends on whether the panel
            // runs as classic MDI or as tabbed documents.
            try {
                if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi) {
                    // MdiChildren returns a fresh array, so closing forms inside the loop does not
                    // change the sequence being walked.
                    foreach (Form form in MdiChildren)
                        form.Close();
                } else {
                    // Copying to an array first matters because each Close removes the content
                    // from the panel's live document list.
                    IDockContent[] documents = dockPanel.DocumentsToArray();
                    foreach (IDockContent content in documents)
                        content.DockHandler.Close();
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Crear un nuevo documento de la clase Doc
        /// </summary>
		private Doc CreateNewDocument() {
            try {
                Doc doc = new Doc();
                // Picks the first free name: with "Document1" and "Document2" open, the loop tests
                // 1 and 2, then returns a Doc titled "Document3".
                int count = 1;
                string text = "Document" + count.ToString();
                // A FindDocument failure shows its own error and returns null, which this loop
                // reads as the name being free.
                while (FindDocument(text) != null) {
                    count++;
                    text = "Document" + count.ToString();
                }
                doc.Text = text;
                return doc;
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
		}

        /// <summary>
        /// Crear un nuevo documento de la clase Doc
        /// </summary>
        /// <param name="text">Titulo del Documento</param>
		private Doc CreateNewDocument(String text) {
            try {
                Doc doc = new Doc();
                doc.Text = text;
                return doc;
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
		}

        /// <summary>
        /// Obtener Contenido Guardado
        /// </summary>
        /// <param name="persistString">string</param>
        /// <returns>IDockContent</returns>
		private IDockContent GetContentFromPersistString(string persistString) {
            try {
                // Called once per saved entry while LoadFromXml restores the layout; known tool
                // windows return the existing instances, so restoring does not create duplicates.
                if (persistString == typeof(MenuPrincipal).ToString())
                    return m_menuPrincipal;
                else if (persistString == typeof(Info).ToString())
                    return m_info;
                else if (persistString == typeof(Display).ToString())
                    return m_display;
                else if (persistString == typeof(OutputWindow).ToString())
                    return m_outputWindow;
                else if (persistString == typeof(MessageWindow).ToString())
                    return m_errorWindow;
                else {
                    // A saved document is expected as "type,fileName,title", for example
                    // "…Doc,,Document2"; a comma inside the file name or title produces more than
                    // three parts, and the entry is dropped by returning null.
                    String[] parsedStrings = persistString.Split(new char[] { ',' });
                    if (parsedStrings.Length != 3)
                        return null;

                    // Only the Doc type is rebuilt from a persist string; any other unknown type
                    // also yields null.
                    if (parsedStrings[0] != typeof(Doc).ToString())
                        return null;

                    Doc doc = new Doc();
                    // Empty fields leave the Doc's own default file name or title untouched.
                    if (parsedStrings[1] != string.Empty)
                        doc.FileName = parsedStrings[1];
                    if (parsedStrings[2] != string.Empty)
                        doc.Text = parsedStrings[2];

                    return doc;
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
		}

        /// <summary>
        /// Cerrar todos los Dockpanel del Formulario
        /// </summary>
		private void CloseAllContents() {
            // Both tool windows are detached before any document is closed; if either step throws,
            // the error is shown and the remaining steps are skipped.
            try {
                // we don't want to create another instance of tool window, set DockPanel to null
                m_menuPrincipal.DockPanel = null;
                m_info.DockPanel = null;

                // Close all other document windows
                CloseAllDocuments();
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Buscar Dockpanel 
        /// </summary>
        /// <param name="text">string</param>
        /// <returns>IDockContent</returns>
		private IDockContent FindDocument(string text) {
            try {
                // Classic MDI compares each form's Text, and tabbed mode compares each tab's
                // TabText; both are exact, case-sensitive matches, and the first hit wins.
                if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi) {
                    foreach (Form form in MdiChildren)
                        if (form.Text == text)
                            return form as IDockContent;
                    return null;
                } else {
                    foreach (IDockContent content in dockPanel.Documents)
                        if (content.DockHandler.TabText == text)
                            return content;
                    return null;
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return null;
            }
		}

        /// <summary>
        /// Buscar actualizaciones
        /// </summary>
        private void FindUpdates() {
            try {
                // The dialog is modal and disposed after it closes, because a form shown with
                // ShowDialog is not disposed on close.
                frmActualizacion f = new frmActualizacion();
                f.ShowDialog();
                f.Dispose();

            } catch (Exception) {
                
                // Any exception, whatever its cause, is reported as a network or download problem,
                // and the dialog's Dispose is skipped.
                MessageBox.Show("Existe un error en la conexión de internet y/o la descarga del archivo.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Evento que cierra totalmente el sistema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The tray icon goes with its window; left to its finalizer, it would close its balloon once the
                // display is gone and end the program with an error.
                notifyIcon.Dispose();
                // The window goes with its documents before the application's exit closes the other windows: closed
                // one by one, a document would hand the focus on and make a grid left in edit check its cell.
                Dispose();
                // Ends the message loop for every form, so closing this window always ends the
                // program, including any company-selection window still open; exceptions from this
                // shutdown sequence are swallowed.
                Application.Exit();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edi7cion de Compras.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarCompraToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Queried on every click with the current establishment and profile from
                // Variables; a false result only shows the access-denied warning and opens
                // nothing.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                    Variables.Perfil.PerfilId, "compras_factura_agregar");
                
                if (permiso) {
                    // Show(dockPanel) docks the form as a document rather than showing a modal
                    // dialog, so several purchase forms can be open side by side.
                    frmEdicionCompraInventario frmEdicionCompra = new frmEdicionCompraInventario(1, Modo.Agregar);
                    frmEdicionCompra.Show(dockPanel);
                } else {
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edi7cion de Factura Ventas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ToolNuevoClick opens the same form with the same arguments but does not run this
                // permission check.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "ventas_factura_agregar");
                if (permiso)
                {
                    frmEdicionVenta frmEdicionFactura = new frmEdicionVenta(6, Modo.Agregar);
                    frmEdicionFactura.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edicion de Otros Ingresos a Inventario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarOtrosIngresosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same permission pattern as the other entry points, with its own code; the form
                // receives only the mode and opens docked.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "inventario_otros_ingresos_agregar");
                if (permiso)
                {
                    frmEdicionOtrosIngresos frmOtrosIngresos = new frmEdicionOtrosIngresos(Modo.Agregar);
                    frmOtrosIngresos.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edicion de Otros Egresos del Inventario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarOtrosEgresosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of the other-income handler with the egress form and its own permission
                // code.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "inventario_otros_egresos_agregar");
                if (permiso)
                {
                    frmEdicionOtrosEgresos frmOtrosEgresos = new frmEdicionOtrosEgresos(Modo.Agregar);
                    frmOtrosEgresos.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edicion de Notas de Venta.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarNotaDeVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the sales form with argument 5 without any permission query;
                // mnuNotaVentaAgregar_Click opens the same form only after checking
                // "ventas_factura_agregar".
                frmEdicionVenta frmFacturaVenta = new frmEdicionVenta(5, Modo.Agregar);
                frmFacturaVenta.Show(dockPanel);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir el Formulario de Edicion de Proformas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarProformaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Proformas have their own permission code; the form takes only the mode and opens
                // docked.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "ventas_proforma_agregar");
                if (permiso)
                {
                    frmEdicionProforma frmProformaVenta = new frmEdicionProforma(Modo.Agregar);
                    frmProformaVenta.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Abrir el Formulario de Edicion de Pedidos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ingresarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Orders follow the same pattern: a permission check, then a docked form in
                // Agregar mode.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "pedidos_pedido_agregar");

                if (permiso)
                {
                    frmEdicionPedido frmPedidoVenta = new frmEdicionPedido(Modo.Agregar);
                    frmPedidoVenta.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click de la opcion Modificar Proforma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modificarProformaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click de la opcion Modificar Pedido
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modificarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ejecuta la calculadora de windows.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbCalculadoraClick(object sender, EventArgs e)
        {
            try
            {
                // calc.exe is resolved through the normal executable search path; if it cannot be
                // started, the exception is shown in the error box.
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // With EnableRaisingEvents false, no Exited event is raised, and nothing here
                // waits for the calculator.
                p.EnableRaisingEvents = false;
                p.StartInfo.FileName = "calc.exe";
                p.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir la opción para respaldar la base de datos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbBackUpClick(object sender, EventArgs e)
        {
            try
            {
                // The constructor argument is true; the dialog is shown only when the form reports
                // itself Valid, and otherwise the user sees nothing from this click.
                frmRespaldoBaseDatos frm = new frmRespaldoBaseDatos(true);
                if (frm.Valid)
                { frm.ShowDialog(); }
                else
                { frm = null; }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click de la Opcion Ejecutar
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void MenuItemEjecutarClick(object sender, EventArgs e)
        {
            try
            {
                // Repeats the profile check from LoadMenuPrincipal, so the handler does nothing
                // for other profiles however it is invoked.
                if (Variables.Perfil.PerfilId == 1)
                {
                    // The Ejecutar dialog is handed the dock panel and shown modally.
                    Ejecutar frmEjecutar = new Ejecutar(dockPanel);
                    frmEjecutar.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Close the MainForm&apos;s window
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			// Close raises MainForm_Closing, where the user may cancel; only an accepted close
			// reaches MainForm_FormClosed and ends the program.
			Close();
		}

        /// <summary>
        /// Display a hidden MainMenu window
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void menuItemMainMenu_Click(object sender, System.EventArgs e)
		{
			// Re-docks the same instance created in the constructor, so a hidden window comes back
			// with its state.
			m_menuPrincipal.Show(dockPanel);
		}

        /// <summary>
        /// Display a hidden info window
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		void menuItemInfo_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the other Show handlers: the existing Info instance is shown again
			// in the panel.
			m_info.Show(dockPanel);
		}

        /// <summary>
        /// Display a hidden OutputWindow window
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void menuItemOutputWindow_Click(object sender, System.EventArgs e)
		{
			// The output window is created once in the constructor and only shown here.
			m_outputWindow.Show(dockPanel);
		}

        private void menuItemCommandWindow_Click(object sender, EventArgs e)
        {
            // The command window follows the same single-instance pattern, though the layout
            // loader has no branch for its type.
            m_commandWindow.Show(dockPanel);
        }

        /// <summary>
        /// Evento Click de la opcion Acerca de
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// Evento de Reconstrucion del Menu
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuItemFile_Popup(object sender, System.EventArgs e)
		{
			// Wired to DropDownOpening, so the Close items are re-evaluated each time the File
			// menu opens rather than kept in sync continuously.
			if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
			{
				// In classic MDI, both items depend on there being an active child; in tabbed
				// mode, Close needs an active document while Close all only needs one document to
				// exist.
				menuItemClose.Enabled = menuItemCloseAll.Enabled = (ActiveMdiChild != null);
			}
			else
			{
				menuItemClose.Enabled = (dockPanel.ActiveDocument != null);
				menuItemCloseAll.Enabled = (dockPanel.DocumentsCount > 0);
			}
		}

        /// <summary>
        /// Evento que cierra el documento activo
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuItemClose_Click(object sender, System.EventArgs e)
        {
			// In classic MDI this calls ActiveMdiChild without a null test and relies on
			// menuItemFile_Popup having disabled the item when no child is active.
			if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
				ActiveMdiChild.Close();
			else if (dockPanel.ActiveDocument != null)
				dockPanel.ActiveDocument.DockHandler.Close();
		}

        /// <summary>
        /// Cierra todos los documentos
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuItemCloseAll_Click(object sender, System.EventArgs e)
        {
			CloseAllDocuments();
		}

        /// <summary>
        /// Carga el formulario principal
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // The layout file must sit beside the executable as WinFormsUI.config; if it is
            // missing, the window keeps the designer layout, and each saved entry is rebuilt
            // through m_deserializeDockContent.
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WinFormsUI.config");
            if (File.Exists(configFile))
                dockPanel.LoadFromXml(configFile, m_deserializeDockContent);
        }

        /// <summary>
        /// Evento de cierre del sistema
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">CancelEventArgs</param>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A failure anywhere in this block, including CerrarSesion, is swallowed without
            // setting e.Cancel, so the window still closes.
            try
            {
                // DialogResult.ToString() returns "No" for the No button. Answering No cancels the
                // close and keeps the session open.
                // A window left hidden by a change of company asks nothing as the application's exit closes it.
                String respuesta = !Visible ? "Yes" : MessageBox.Show("¿Desea cerrar la sesión de " + this.Text + "?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                
                if (respuesta == "No")
                {
                    e.Cancel = true;
                    return;
                }
                
                // Runs only when the close was not cancelled, and therefore also for a hidden
                // window closed by the application's exit.
                Usuarios.Get().CerrarSesion();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mostrar o esconder la Barra de Herramientas
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuItemToolBar_Click(object sender, System.EventArgs e)
        {
            // Toggles the check mark and the toolbar together; because SettingPOS hides the
            // toolbar without clearing the check, in POS mode the first click leaves it hidden and
            // the second shows it.
            toolBar.Visible = menuItemToolBar.Checked = !menuItemToolBar.Checked;
        }

        private void menuItemNewWindow_Click(object sender, System.EventArgs e)
        {
			MainForm newWindow = new MainForm();
			newWindow.Text = newWindow.Text + " - New";
			newWindow.Show();
		}

        /// <summary>
        /// Bloquear Hacer Modificaciones en el Panel
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void menuItemLockLayout_Click(object sender, System.EventArgs e)
		{
			// Toggles whether the user may drag, float or re-dock panes; the menu item is not
			// updated to show the current state.
			dockPanel.AllowEndUserDocking = !dockPanel.AllowEndUserDocking;
		}

        /// <summary>
        /// Cerrar todos los Dockpanel menos el Activo
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void menuItemCloseAllButThisOne_Click(object sender, System.EventArgs e)
		{
			// Classic MDI keeps the active child by reference, while tabbed mode keeps whatever
			// document reports IsActivated; if none is activated, every document is closed.
			if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
			{
				Form activeMdi = ActiveMdiChild;
				foreach (Form form in MdiChildren)
				{
					if (form != activeMdi)
						form.Close();
				}
			}
			else
			{
				// Iterates over a snapshot array because each Close removes a document from the
				// panel.
				foreach (IDockContent document in dockPanel.DocumentsToArray())
				{
					if (!document.DockHandler.IsActivated)
						document.DockHandler.Close();
				}
			}
		}

        /// <summary>
        /// Exit without Saving Layout
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
		private void exitWithoutSavingLayout_Click(object sender, System.EventArgs e)
		{
			// The flag is false only while Close runs, and Closing and FormClosed run inside that
			// call; if the user answers No, Close returns and the flag is set back to true.
			m_bSaveLayout = false;
			Close();
			m_bSaveLayout = true;
		}

        /// <summary>
        /// Evento de mostrar la ventana de errores
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void VentanaDeErroresToolStripMenuItemClick(object sender, System.EventArgs e)
        {
			// Shows the single message-window instance, which the layout loader also reuses.
			m_errorWindow.Show(dockPanel);
		}

        /// <summary>
        /// Evento Click del Boton Arqueo de Caja
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        void ToolStripButton4Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Productos: Muestra la ventana de gestion de productos
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbProductosClick(object sender, EventArgs e)
        {
            try
            {
                // Requires "sistema_productos_gestionar"; without it, neither product master
                // opens.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "sistema_productos_gestionar");

                if (permiso)
                {
                    // The parameter is upper-cased before comparing, so "s" or "S" selects the
                    // per-establishment master and any other value selects the general one; a null
                    // parameter throws and lands in the error box.
                    if (!Variables.Parametros.Gestionar_Productos_Por_Establecimientos.ToUpper().Equals("S"))
                    {
                        frmMaestroProducto dialog = new frmMaestroProducto();
                        dialog.Show(dockPanel);
                    }
                    else
                    {
                        frmMaestroProducto_Establecimientos dialog = new frmMaestroProducto_Establecimientos();
                        dialog.Show(dockPanel);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Password:
        /// Muestra la ventana de cambio de contraseña
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbPasswordClick(object sender, EventArgs e)
        {
            try
            {

                // This toolbar button checks a permission first, while ToolCambiarPasswordClick on
                // the cash toolbar opens the same dialog without one.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "sistema_usuario_password_gestionar");

                if (permiso)
                {
                    frmEdicionPassword frm = new frmEdicionPassword();
                    frm.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Calendario:
        /// Muestra la ventana de calendario
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        void ToolStripButton18Click(object sender, EventArgs e)
        {
            try
            {
                // Modal, and disposed explicitly afterward since ShowDialog leaves the form alive.
                frmCalendario frm = new frmCalendario();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Proveedores:
        /// Muestra la ventana de gestion de proveedores
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbProveedoresClick(object sender, EventArgs e)
        {
            try
            {
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "compras_proveedores_gestionar");

                if (permiso)
                {
                    // Modal maintenance dialog for third parties, limited to suppliers by
                    // TipoTercero.PROVEEDOR; the clients handler uses the same form with CLIENTE.
                    frmEdicionTercero dialog = new frmEdicionTercero(Modo.Mantenimiento, 0, TipoTercero.PROVEEDOR);
                    dialog.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Lista de Precios:
        /// Muestra la ventana de gestion de precios de productos
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbListaPreciosClick(object sender, EventArgs e)
        {
            try
            {
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "sistema_listas_venta_gestionar");

                if (permiso)
                {
                    // Price lists open docked rather than modal, so the user can keep working in
                    // other documents.
                    frmEdicionPreciosProductos frm = new frmEdicionPreciosProductos();
                    frm.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton clientes:
        /// Muestra la ventana de gestion de clientes
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbClientesClick(object sender, EventArgs e)
        {
            try
            {
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "ventas_clientes_gestionar");

                if (permiso)
                {
                    // Same third-party form and mode as suppliers, but filtered to clients and
                    // gated by its own permission code.
                    frmEdicionTercero dialog = new frmEdicionTercero(Modo.Mantenimiento, 0, TipoTercero.CLIENTE);
                    dialog.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton AcercadeToolStripMenuItem:
        /// Muestra la ventana de informacion de Pandora
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void AcercaDeToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The About dialog is modal and does not depend on the session state.
                About frm = new About();
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Evento Click del Boton CambiarPasswordToolStripMenuItem:
        /// Muestra la ventana para cambiar la contraseña
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolCambiarPasswordClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the password dialog without a permission query; it is wired to the cash
                // toolbar's button.
                frmEdicionPassword frm = new frmEdicionPassword();
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del Boton Abrir Turno:
        /// Muestra la ventana para abrir el turno de venta
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolAbrirTurnoClick(object sender, EventArgs e)
        {
            try
            {
                // The toolbar and title change only when the dialog reports OkReturn; cancelling
                // leaves the closed-shift state, with only Abrir turno usable.
                frmAperturaTurnoVenta frm = new frmAperturaTurnoVenta();
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    this.ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }       
        /// <summary>
        /// Evento Click del Boton Cerrar Turno
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolCerrarTurnoClick(object sender, EventArgs e)
        {
            try
            {
                // The refresh reads Variables.TurnoVentaAbierto after Cerrar returns; if Cerrar
                // throws, the buttons and title keep showing the open shift.
                Negocio.Ventas.TurnosVenta.Get().Cerrar();
                this.ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento Click del Boton Arqueo de Caja
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolArqueoCajaClick(object sender, EventArgs e)
        {
            try
            {
                // Modal, so the user must finish or cancel the cash count before returning to the
                // main window.
                frmCierreCaja frm = new frmCierreCaja();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento Click del Boton NuevoToolStripMenuItem:
        /// Muestra la ventana de factura
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolNuevoClick(object sender, EventArgs e)
        {
            try
            {
                // The same form and arguments used by ingresarFacturaToolStripMenuItem_Click,
                // reachable only while the shift is open because ConfigurarMenuTurno enables this
                // button.
                frmEdicionVenta frmFacturaVenta = new frmEdicionVenta(6, Modo.Agregar);
                frmFacturaVenta.Show(dockPanel);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento Click del Boton ComprobantesEmitidosToolStripMenuItem
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ToolComprobantesEmitidosClick(object sender, EventArgs e)
        {
            try
            {
                // Enabled only during an open shift and opened docked, so it can stay open next to
                // the sales form.
                frmConsultaComprobantesCierreCaja frm = new frmConsultaComprobantesCierreCaja();
                frm.Show(dockPanel);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click de la opcion Ventana de Display:
        /// Muestra la ventana de display
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void VentanaDeDisplayToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Re-docks the single display instance created in the constructor.
            m_display.Show(dockPanel);
        }

        /// <summary>
        /// Evento Click del Boton: mnuConfigurarImpresora
        /// Muestra la ventana para calibrar la impresora.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbConfigurarImpresoraClick(object sender, EventArgs e)
        {
            try
            {
                // Printer setup is modal and independent of permissions.
                frmConfiguracionImpresora frm = new frmConfiguracionImpresora();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Abrir la opcion para buscar actualizaciones.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void TsbBuscarActualizacionesClick(object sender, EventArgs e)
        {
            // Opens the update dialog whatever the state of Busy, unlike
            // mnuBuscarActualizaciones_Ready_Click, which skips it while a background check runs.
            FindUpdates();
        }

        /// <summary>
        /// Evento Click del Boton Plugins
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void PluginsToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Evento Click del boton Cerrar Caja, abre el formulario de cierre de caja.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCerrarCaja_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal; only after it closes does SettingPOS rebuild the toolbars, and that
                // reaches ConfigurarMenuTurno only for POS users whose profile is neither 1 nor 2.
                frmCierreCaja frm = new frmCierreCaja();
                frm.ShowDialog();
                this.SettingPOS();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        private void menuItemStatusBar_Click(object sender, EventArgs e)
        {
            // StatusMain is not a field of this class, so it comes from the MdiFormulario base; it
            // is toggled together with the check mark.
            StatusMain.Visible = menuItemStatusBar.Checked = !menuItemStatusBar.Checked;
        }

        private void mnuSolucionadorProblemas_Click(object sender, EventArgs e)
        {
            // Opens docked with no permission check and no try/catch.
            frmAnalisisDatos frm = new frmAnalisisDatos();
            frm.Show(dockPanel);
        }

        private void mnuEntrada_Click(object sender, EventArgs e)
        {
            // Only the first scale in the returned order decides which form opens; an empty list
            // opens nothing, and this handler has no try/catch.
            List<Bascula> basculas = Basculas.Get().ConsultarOrdenCodigo();
            if (basculas.Count > 0)
            {
                // "N" (case-insensitive) means single weighing; any other value opens the
                // multiple-net-weights form in Agregar mode.
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    // Compared case-sensitively, unlike the scale flag above, so only an
                    // upper-case "S" opens the voucher list instead of a weighing form.
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.Equals("S"))
                    {
                        frmConsultaComprobantesBascula frm = new frmConsultaComprobantesBascula();
                        frm.Show(dockPanel);
                    }
                    else
                    {
                        // TipoPeso 0 opens the standard form and 1 opens the _Arroz variant; any
                        // other value opens nothing.
                        if (basculas[0].TipoPeso == 0)
                        {
                            frmEdicionPesoBascula frm = new frmEdicionPesoBascula(Modo.Agregar);
                            frm.ShowDialog();
                        }
                        else if (basculas[0].TipoPeso == 1)
                        {
                            frmEdicionPesoBascula_Arroz frm = new frmEdicionPesoBascula_Arroz(Modo.Agregar);
                            frm.ShowDialog();
                        }
                    }
                }
                else
                {
                    frmEdicionPesoBascula_MultiplesPesosNetos frm = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Agregar);
                    frm.ShowDialog();
                }
            }
        }

        private void mnuEmpresas_Click(object sender, EventArgs e)
        {
            // The answer is compared through DialogResult.ToString(), so "No" returns before
            // anything changes.
            String respuesta = MessageBox.Show("Esta operación cerrará la sesión en la empresa actual y podría perder datos que no hayan sido guardados." + Environment.NewLine + "¿Desea continuar?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();

            if (respuesta == "No")
            {
                return;
            }

            // When the login has no companies, nothing further happens and this window stays
            // visible.
            List<Ixmezo.Clases.Empresas> empresas = Ixmezo.Negocio.Sistema.Empresas.Get().ConsultarPorLogin();

            if (empresas.Count > 0)
            {
                // The shared list is cleared before refilling, so it holds exactly the companies
                // of this query with no duplicates from an earlier selection.
                Variables.Empresas.Clear();
                
                foreach (Ixmezo.Clases.Empresas item in empresas)
                {
                    Variables.Empresas.Add(item.Empresa);
                }

                Empresa empresa = new Empresa(empresas);
                empresa.Show();
                // The window is only hidden; unlike mnuSeleccionarEmpresa_Click, the tray icon and
                // timer stay alive, so update checks continue in the background.
                this.Hide();
            }
        }

        private void mnuSalida_Click(object sender, EventArgs e)
        {
            // Mirror of mnuEntrada_Click with Modo.Editar, choosing the form from the first scale
            // only.
            List<Bascula> basculas = Basculas.Get().ConsultarOrdenCodigo();
            if (basculas.Count > 0)
            {
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    // For weighings of other companies the exit opens an editing form directly,
                    // where the entry opens the voucher list.
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.Equals("S"))
                    {

                        frmEdicionPesoBascula_OtrasEmpresas frm = new frmEdicionPesoBascula_OtrasEmpresas(Modo.Editar);
                        frm.ShowDialog();
                    }
                    else
                    {
                        // TipoPeso 0 or 1 selects the form as on entry; other values open nothing.
                        if (basculas[0].TipoPeso == 0)
                        {
                            frmEdicionPesoBascula frm = new frmEdicionPesoBascula(Modo.Editar);
                            frm.ShowDialog();
                        }
                        else if (basculas[0].TipoPeso == 1)
                        {
                            frmEdicionPesoBascula_Arroz frm = new frmEdicionPesoBascula_Arroz(Modo.Editar);
                            frm.ShowDialog();
                        }
                    }
                }
                else
                {
                    // Multiple-weights scales open the same form as on entry, but in Editar mode.
                    frmEdicionPesoBascula_MultiplesPesosNetos frm = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Editar);
                    frm.ShowDialog();
                }
            }
        }

        private void bkgActualizaciones_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Set on the worker thread and cleared on the UI thread in RunWorkerCompleted,
                // which closes the window in which timer_Tick would call RunWorkerAsync on a busy
                // worker.
                Busy = true;
                // The version query runs only when the update host answers; otherwise a line is
                // written to the log and nothing changes on screen.
                if (Dominio.Conectar(Ixmezo.Actualizacion.Actualizacion.UpdateURL))
                {
                    Ixmezo.Actualizacion.Actualizacion actualizacion = new Ixmezo.Actualizacion.Actualizacion();
                    if (actualizacion.ConsultarNuevaVersion(Variables.Empresa.Identificacion, 
                        "torrono_erp", Variables.VersionAplicacion, 
                        "Torrono", "Pandora.exe"))
                    {
                        // Controls belong to the UI thread, so every change is marshalled through
                        // Invoke, which blocks the worker until the delegate finishes.
                        this.Invoke((MethodInvoker)delegate {
                        // Only the Revision components are subtracted: server revision 57 and
                        // local 52 give "5", shown as "5"; 112 and 100 give "12", shown as " 12"
                        // with a leading space, as does a negative result such as "-3".
                        string revision = (actualizacion.Version.Revision - Variables.VersionAplicacion.Revision).ToString();
                        if (revision.Length == 1)
                        {
                            mnuBuscarActualizaciones.Text = revision;
                            mnuBuscarActualizaciones.ToolTipText = String.Concat(revision, " actualizaciones disponibles.");
                        }
                        else
                        {
                            mnuBuscarActualizaciones.Text = String.Concat(" ", revision);
                            mnuBuscarActualizaciones.ToolTipText = String.Concat(revision, " actualizaciones disponibles.");
                        }

                        // Version comparison uses every component, so the balloon appears once per
                        // newer version, while the button text is refreshed on every successful
                        // check.
                        if (_UltimaVersion < actualizacion.Version)
                        {//En caso de ser nueva notificamos al usuario
                            _UltimaVersion = actualizacion.Version;
                            /////////////////////ENVIO DE NOTIFICACION HACIA EL ESCRITORIO
                            notifyIcon.BalloonTipTitle = "Torrono® ERP Actualizaciones";
                            notifyIcon.BalloonTipText = mnuBuscarActualizaciones.ToolTipText;
                            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                            // The argument is a timeout in milliseconds, 10000 being ten seconds.
                            notifyIcon.ShowBalloonTip(10000);
                            ////////////////////FIN DE ENVIO
                        }
                        });
                    }
                }
                else
                {
                    // A failed connection is only logged, with no message to the user, and the
                    // button keeps its last text.
                    Log.Escribir("Error de comunicación con www.erp-updates.example");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the query or from the invoked delegate are logged, not shown,
                // and the worker still completes, so Busy is cleared.
                Log.Escribir(ex.Message + "...");
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Skips a tick while a check is still running instead of queueing another one.
                if (!Busy)
                {
                    bkgActualizaciones.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Log.Escribir(ex.Message + "...");
            }
        }

        private void mnuBuscarActualizaciones_Ready_Click(object sender, EventArgs e)
        {
            // Unlike the toolbar button, this handler opens the update dialog only when no
            // background check is running.
            if (!Busy)
            {
                FindUpdates();
            }
        }

        private void bkgActualizaciones_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after every DoWork, including runs whose exceptions were
            // caught and logged, so the next tick can start a new check.
            Busy = false;
        }

        private void mnuComprobantesElectronicosRecibidos_Click(object sender, EventArgs e)
        {
            // Opens docked, with no permission check and no try/catch.
            frmConsultaComprobantesElectronicosRecibidos frm = new frmConsultaComprobantesElectronicosRecibidos();
            frm.Show(dockPanel);
        }

        private void mnuDashboard_Click(object sender, EventArgs e)
        {
            // Opens docked with no permission check; any constructor failure is not caught here.
            frmDashboard frm = new frmDashboard();
            frm.Show(dockPanel);
        }

        private void actualizarParámetrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The success message appears whenever the call returns without throwing; there is no
            // try/catch, so a failure skips the message.
            Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            MessageBox.Show("Parámetros actualizados satisfactoriamente.", Constantes.NombreAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuNotaVentaAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Sales notes are gated by the invoice permission code "ventas_factura_agregar"
                // and open with argument 5, the same form and argument that
                // ingresarNotaDeVentaToolStripMenuItem_Click opens without any check.
                bool permiso = Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                        Variables.Perfil.PerfilId, "ventas_factura_agregar");
                if (permiso)
                {
                    frmEdicionVenta frmFacturaVenta = new frmEdicionVenta(5, Modo.Agregar);
                    frmFacturaVenta.Show(dockPanel);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void mnuATS_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal and disposed after closing, like the calendar and update dialogs.
                frmConsultaAnexoTransaccional frm = new frmConsultaAnexoTransaccional();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void mnuNumeracionesDocumentos_Click(object sender, EventArgs e)
        {
            // Opens docked with no permission check.
            frmEdicionNumeracionDocumento_Admin frm = new frmEdicionNumeracionDocumento_Admin();
            frm.Show(dockPanel);
        }

        private void mnuNumeracionesComprobantesDeEgresoDeComprasImportadas_Click(object sender, EventArgs e)
        {
        }

        private void mnuSeleccionarEmpresa_Click(object sender, EventArgs e)
        {
            // Same flow as mnuEmpresas_Click; answering No leaves everything unchanged.
            String respuesta = MessageBox.Show("Esta operación cerrará la sesión en [Modo Admin], ¿Desea continuar?",
                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();

            if (respuesta == "No")
            {
                return;
            }

            List<Ixmezo.Clases.Empresas> empresas = Ixmezo.Negocio.Sistema.Empresas.Get().ConsultarPorLogin();

            // An empty result leaves the window visible, with the tray icon and timer still
            // running.
            if (empresas.Count > 0)
            {
                Variables.Empresas.Clear();
                
                foreach (Ixmezo.Clases.Empresas item in empresas)
                {
                    Variables.Empresas.Add(item.Empresa);
                }

                Empresa empresa = new Empresa(empresas);
                empresa.Show();
                // Its tray icon and update timer go with its session, as they would in MainForm_FormClosed.
                notifyIcon.Dispose();
                timer.Stop();
                this.Hide();
            }
        }

        private void mnuCuentasPorPagarConsultarComprobantesEmitidos_Click(object sender, EventArgs e)
        {
            // The four payables handlers open their query forms docked, without permission checks
            // or try/catch.
            frmConsultaComprobantesCuentasPorPagar frm = new frmConsultaComprobantesCuentasPorPagar();
            frm.Show(dockPanel);
        }

        private void mnuCuentasPorPagarConsultarBalanceAFecha_Click(object sender, EventArgs e)
        {
            // Balance query, docked like its siblings.
            frmBalanceCuentaCuentasPorPagar frm = new frmBalanceCuentaCuentasPorPagar();
            frm.Show(dockPanel);
        }

        private void mnuCuentasPorPagarConsultarEstadoDeCuenta_Click(object sender, EventArgs e)
        {
            // Statement-of-account query per third party, opened docked.
            frmEstadoCuentaCuentasPorPagarPorTercero frm = new frmEstadoCuentaCuentasPorPagarPorTercero();
            frm.Show(dockPanel);
        }

        private void mnuCuentasPorPagarConsultarFacturaPagos_Click(object sender, EventArgs e)
        {
            // Invoice and payment query, opened docked.
            frmConsultaFacturasDebitosPagosCuentasPorPagar frm = new frmConsultaFacturasDebitosPagosCuentasPorPagar();
            frm.Show(dockPanel);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the image list, the timer and the tray icon; the
            // controls on the form are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, the two toolbars and the dock panel, and wires every event used above,
        /// including Closing, FormClosed and Load. The cash toolbar starts hidden with its shift
        /// buttons disabled, the Ejecutar item starts hidden with a Ctrl+R shortcut, and the Window
        /// menu lists the MDI children. The SetChildIndex calls leave dockPanel at index 0, so the
        /// menu strip and both toolbars dock at the top first and the panel fills the remaining
        /// space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Consolidado));
            this.MenuPrincipal = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagarConsultarBalanceAFecha = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagarConsultarFacturaPagos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCloseAllButThisOne = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorEjecutar = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSeleccionarEmpresa = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEjecutar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCommandWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.ventanaDeErroresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventanaDeDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolBarCaja = new System.Windows.Forms.ToolStrip();
            this.mnuNuevo = new System.Windows.Forms.ToolStripButton();
            this.mnuComprobantesEmitidos = new System.Windows.Forms.ToolStripButton();
            this.mnuArqueoCaja = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbrirTurno = new System.Windows.Forms.ToolStripButton();
            this.mnuCerrarTurno = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCambiarPassword = new System.Windows.Forms.ToolStripButton();
            this.dockPanel = new WinFormsUI.Docking.DockPanel();
            this.mnuCalculadora = new System.Windows.Forms.ToolStripButton();
            this.mnuCalendario = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConfigurarImpresora = new System.Windows.Forms.ToolStripButton();
            this.mnuPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRespaldo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBuscarActualizaciones = new System.Windows.Forms.ToolStripButton();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bkgActualizaciones = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuPrincipal.SuspendLayout();
            this.toolBarCaja.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPrincipal
            // 
            this.MenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemView,
            this.menuItemWindow,
            this.menuItemHelp});
            this.MenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.MenuPrincipal.MdiWindowListItem = this.menuItemWindow;
            this.MenuPrincipal.Name = "MenuPrincipal";
            this.MenuPrincipal.Size = new System.Drawing.Size(1075, 24);
            this.MenuPrincipal.TabIndex = 7;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.mnuCuentasPorPagar,
            this.toolStripSeparator1,
            this.menuItemClose,
            this.menuItemCloseAll,
            this.menuItemCloseAllButThisOne,
            this.separatorEjecutar,
            this.mnuSeleccionarEmpresa,
            this.menuItemEjecutar,
            this.menuItem4,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            this.menuItemFile.DropDownOpening += new System.EventHandler(this.menuItemFile_Popup);
            // 
            // mnuCuentasPorPagar
            // 
            this.mnuCuentasPorPagar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos,
            this.mnuCuentasPorPagarConsultarBalanceAFecha,
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta,
            this.mnuCuentasPorPagarConsultarFacturaPagos});
            this.mnuCuentasPorPagar.Name = "mnuCuentasPorPagar";
            this.mnuCuentasPorPagar.Size = new System.Drawing.Size(280, 22);
            this.mnuCuentasPorPagar.Text = "Cuentas Por Pagar";
            // 
            // mnuCuentasPorPagarConsultarComprobantesEmitidos
            // 
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos.Name = "mnuCuentasPorPagarConsultarComprobantesEmitidos";
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos.Size = new System.Drawing.Size(256, 22);
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos.Text = "Consultar Comprobantes Emitidos";
            this.mnuCuentasPorPagarConsultarComprobantesEmitidos.Click += new System.EventHandler(this.mnuCuentasPorPagarConsultarComprobantesEmitidos_Click);
            // 
            // mnuCuentasPorPagarConsultarBalanceAFecha
            // 
            this.mnuCuentasPorPagarConsultarBalanceAFecha.Name = "mnuCuentasPorPagarConsultarBalanceAFecha";
            this.mnuCuentasPorPagarConsultarBalanceAFecha.Size = new System.Drawing.Size(256, 22);
            this.mnuCuentasPorPagarConsultarBalanceAFecha.Text = "Consultar Balance a Fecha";
            this.mnuCuentasPorPagarConsultarBalanceAFecha.Click += new System.EventHandler(this.mnuCuentasPorPagarConsultarBalanceAFecha_Click);
            // 
            // mnuCuentasPorPagarConsultarEstadoDeCuenta
            // 
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta.Name = "mnuCuentasPorPagarConsultarEstadoDeCuenta";
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta.Size = new System.Drawing.Size(256, 22);
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta.Text = "Consultar Estado de Cuenta";
            this.mnuCuentasPorPagarConsultarEstadoDeCuenta.Click += new System.EventHandler(this.mnuCuentasPorPagarConsultarEstadoDeCuenta_Click);
            // 
            // mnuCuentasPorPagarConsultarFacturaPagos
            // 
            this.mnuCuentasPorPagarConsultarFacturaPagos.Name = "mnuCuentasPorPagarConsultarFacturaPagos";
            this.mnuCuentasPorPagarConsultarFacturaPagos.Size = new System.Drawing.Size(256, 22);
            this.mnuCuentasPorPagarConsultarFacturaPagos.Text = "Consultar Factura/Pagos";
            this.mnuCuentasPorPagarConsultarFacturaPagos.Click += new System.EventHandler(this.mnuCuentasPorPagarConsultarFacturaPagos_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(277, 6);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Name = "menuItemClose";
            this.menuItemClose.Size = new System.Drawing.Size(280, 22);
            this.menuItemClose.Text = "Cerrar &ventana";
            this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
            // 
            // menuItemCloseAll
            // 
            this.menuItemCloseAll.Name = "menuItemCloseAll";
            this.menuItemCloseAll.Size = new System.Drawing.Size(280, 22);
            this.menuItemCloseAll.Text = "Cerrar &todas las ventanas";
            this.menuItemCloseAll.Click += new System.EventHandler(this.menuItemCloseAll_Click);
            // 
            // menuItemCloseAllButThisOne
            // 
            this.menuItemCloseAllButThisOne.Name = "menuItemCloseAllButThisOne";
            this.menuItemCloseAllButThisOne.Size = new System.Drawing.Size(280, 22);
            this.menuItemCloseAllButThisOne.Text = "Cerrar todas la ventana &menos la activa";
            this.menuItemCloseAllButThisOne.Click += new System.EventHandler(this.menuItemCloseAllButThisOne_Click);
            // 
            // separatorEjecutar
            // 
            this.separatorEjecutar.Name = "SeparatorEjecutar";
            this.separatorEjecutar.Size = new System.Drawing.Size(277, 6);
            this.separatorEjecutar.Visible = false;
            // 
            // mnuSeleccionarEmpresa
            // 
            this.mnuSeleccionarEmpresa.Name = "mnuSeleccionarEmpresa";
            this.mnuSeleccionarEmpresa.Size = new System.Drawing.Size(280, 22);
            this.mnuSeleccionarEmpresa.Text = "Seleccionar Empresa";
            this.mnuSeleccionarEmpresa.Click += new System.EventHandler(this.mnuSeleccionarEmpresa_Click);
            // 
            // menuItemEjecutar
            // 
            this.menuItemEjecutar.Name = "menuItemEjecutar";
            this.menuItemEjecutar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.menuItemEjecutar.Size = new System.Drawing.Size(280, 22);
            this.menuItemEjecutar.Text = "Ejecutar";
            this.menuItemEjecutar.Visible = false;
            this.menuItemEjecutar.Click += new System.EventHandler(this.MenuItemEjecutarClick);
            // 
            // menuItem4
            // 
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Size = new System.Drawing.Size(277, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(280, 22);
            this.menuItemExit.Text = "&Salir";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemView
            // 
            this.menuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCommandWindow,
            this.ventanaDeErroresToolStripMenuItem,
            this.ventanaDeDisplayToolStripMenuItem,
            this.menuItemToolBar,
            this.menuItemStatusBar});
            this.menuItemView.MergeIndex = 1;
            this.menuItemView.Name = "menuItemView";
            this.menuItemView.Size = new System.Drawing.Size(35, 20);
            this.menuItemView.Text = "&Ver";
            // 
            // menuItemCommandWindow
            // 
            this.menuItemCommandWindow.Name = "menuItemCommandWindow";
            this.menuItemCommandWindow.Size = new System.Drawing.Size(193, 22);
            this.menuItemCommandWindow.Text = "&Ventana de Comandos";
            this.menuItemCommandWindow.Click += new System.EventHandler(this.menuItemCommandWindow_Click);
            // 
            // ventanaDeErroresToolStripMenuItem
            // 
            this.ventanaDeErroresToolStripMenuItem.Name = "ventanaDeErroresToolStripMenuItem";
            this.ventanaDeErroresToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ventanaDeErroresToolStripMenuItem.Text = "Ventana de Mensajes";
            this.ventanaDeErroresToolStripMenuItem.Click += new System.EventHandler(this.VentanaDeErroresToolStripMenuItemClick);
            // 
            // ventanaDeDisplayToolStripMenuItem
            // 
            this.ventanaDeDisplayToolStripMenuItem.Name = "ventanaDeDisplayToolStripMenuItem";
            this.ventanaDeDisplayToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ventanaDeDisplayToolStripMenuItem.Text = "Ventana de Display";
            this.ventanaDeDisplayToolStripMenuItem.Click += new System.EventHandler(this.VentanaDeDisplayToolStripMenuItemClick);
            // 
            // menuItemToolBar
            // 
            this.menuItemToolBar.Checked = true;
            this.menuItemToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemToolBar.Name = "menuItemToolBar";
            this.menuItemToolBar.Size = new System.Drawing.Size(193, 22);
            this.menuItemToolBar.Text = "&Barra de Herramientas";
            this.menuItemToolBar.Click += new System.EventHandler(this.menuItemToolBar_Click);
            // 
            // menuItemStatusBar
            // 
            this.menuItemStatusBar.Checked = true;
            this.menuItemStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemStatusBar.Name = "menuItemStatusBar";
            this.menuItemStatusBar.Size = new System.Drawing.Size(193, 22);
            this.menuItemStatusBar.Text = "&Barra de Estado";
            this.menuItemStatusBar.Click += new System.EventHandler(this.menuItemStatusBar_Click);
            // 
            // menuItemWindow
            // 
            this.menuItemWindow.MergeIndex = 2;
            this.menuItemWindow.Name = "menuItemWindow";
            this.menuItemWindow.Size = new System.Drawing.Size(61, 20);
            this.menuItemWindow.Text = "Ven&tana";
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acercaDeToolStripMenuItem});
            this.menuItemHelp.MergeIndex = 3;
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(53, 20);
            this.menuItemHelp.Text = "Ay&uda";
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.acercaDeToolStripMenuItem.Text = "Acer&ca de...";
            this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.AcercaDeToolStripMenuItemClick);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // toolBarCaja
            // 
            this.toolBarCaja.ImageList = this.imageList;
            this.toolBarCaja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNuevo,
            this.mnuComprobantesEmitidos,
            this.mnuArqueoCaja,
            this.toolStripSeparator10,
            this.mnuAbrirTurno,
            this.mnuCerrarTurno,
            this.toolStripSeparator5,
            this.mnuCambiarPassword});
            this.toolBarCaja.Location = new System.Drawing.Point(0, 63);
            this.toolBarCaja.Name = "toolBarCaja";
            this.toolBarCaja.Size = new System.Drawing.Size(838, 39);
            this.toolBarCaja.TabIndex = 14;
            this.toolBarCaja.Visible = false;
            // 
            // mnuNuevo
            // 
            this.mnuNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuNuevo.Enabled = false;
            this.mnuNuevo.Image = ((System.Drawing.Image)(resources.GetObject("mnuNuevo.Image")));
            this.mnuNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuNuevo.Name = "mnuNuevo";
            this.mnuNuevo.Size = new System.Drawing.Size(36, 36);
            this.mnuNuevo.Text = "Nueva factura";
            this.mnuNuevo.Click += new System.EventHandler(this.ToolNuevoClick);
            // 
            // mnuComprobantesEmitidos
            // 
            this.mnuComprobantesEmitidos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuComprobantesEmitidos.Enabled = false;
            this.mnuComprobantesEmitidos.Image = ((System.Drawing.Image)(resources.GetObject("mnuComprobantesEmitidos.Image")));
            this.mnuComprobantesEmitidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuComprobantesEmitidos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuComprobantesEmitidos.Name = "mnuComprobantesEmitidos";
            this.mnuComprobantesEmitidos.Size = new System.Drawing.Size(36, 36);
            this.mnuComprobantesEmitidos.Text = "Comprobantes emitidos";
            this.mnuComprobantesEmitidos.Click += new System.EventHandler(this.ToolComprobantesEmitidosClick);
            // 
            // mnuArqueoCaja
            // 
            this.mnuArqueoCaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuArqueoCaja.Enabled = false;
            this.mnuArqueoCaja.Image = global::Ixmezo.Properties.Resources.Listado;
            this.mnuArqueoCaja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuArqueoCaja.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuArqueoCaja.Name = "mnuArqueoCaja";
            this.mnuArqueoCaja.Size = new System.Drawing.Size(36, 36);
            this.mnuArqueoCaja.Text = "Arqueo de caja";
            this.mnuArqueoCaja.Click += new System.EventHandler(this.ToolArqueoCajaClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Margin = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 39);
            // 
            // mnuAbrirTurno
            // 
            this.mnuAbrirTurno.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuAbrirTurno.Enabled = false;
            this.mnuAbrirTurno.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbrirTurno.Image")));
            this.mnuAbrirTurno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAbrirTurno.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuAbrirTurno.Name = "mnuAbrirTurno";
            this.mnuAbrirTurno.Size = new System.Drawing.Size(36, 36);
            this.mnuAbrirTurno.Text = "Abrir Turno";
            this.mnuAbrirTurno.ToolTipText = "Abrir Turno";
            this.mnuAbrirTurno.Click += new System.EventHandler(this.ToolAbrirTurnoClick);
            // 
            // mnuCerrarTurno
            // 
            this.mnuCerrarTurno.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuCerrarTurno.Enabled = false;
            this.mnuCerrarTurno.Image = ((System.Drawing.Image)(resources.GetObject("mnuCerrarTurno.Image")));
            this.mnuCerrarTurno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCerrarTurno.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCerrarTurno.Name = "mnuCerrarTurno";
            this.mnuCerrarTurno.Size = new System.Drawing.Size(36, 36);
            this.mnuCerrarTurno.Text = "Cerrar Turno";
            this.mnuCerrarTurno.ToolTipText = "Cerrar Turno";
            this.mnuCerrarTurno.Click += new System.EventHandler(this.ToolCerrarTurnoClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // mnuCambiarPassword
            // 
            this.mnuCambiarPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuCambiarPassword.Image = ((System.Drawing.Image)(resources.GetObject("mnuCambiarPassword.Image")));
            this.mnuCambiarPassword.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCambiarPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCambiarPassword.Name = "mnuCambiarPassword";
            this.mnuCambiarPassword.Size = new System.Drawing.Size(36, 36);
            this.mnuCambiarPassword.Text = "Cambiar Contraseña";
            this.mnuCambiarPassword.Click += new System.EventHandler(this.ToolCambiarPasswordClick);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.DockBottomPortion = 150D;
            this.dockPanel.DockLeftPortion = 200D;
            this.dockPanel.DockRightPortion = 200D;
            this.dockPanel.DockTopPortion = 150D;
            this.dockPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.dockPanel.Location = new System.Drawing.Point(0, 63);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.RightToLeftLayout = true;
            this.dockPanel.Size = new System.Drawing.Size(1075, 321);
            this.dockPanel.TabIndex = 16;
            // 
            // mnuCalculadora
            // 
            this.mnuCalculadora.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuCalculadora.Image = ((System.Drawing.Image)(resources.GetObject("mnuCalculadora.Image")));
            this.mnuCalculadora.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCalculadora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCalculadora.Name = "mnuCalculadora";
            this.mnuCalculadora.Size = new System.Drawing.Size(36, 36);
            this.mnuCalculadora.Text = "Calculadora";
            this.mnuCalculadora.Click += new System.EventHandler(this.TsbCalculadoraClick);
            // 
            // mnuCalendario
            // 
            this.mnuCalendario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuCalendario.Image = ((System.Drawing.Image)(resources.GetObject("mnuCalendario.Image")));
            this.mnuCalendario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCalendario.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCalendario.Name = "mnuCalendario";
            this.mnuCalendario.Size = new System.Drawing.Size(36, 36);
            this.mnuCalendario.Text = "Calendario";
            this.mnuCalendario.Click += new System.EventHandler(this.ToolStripButton18Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // mnuConfigurarImpresora
            // 
            this.mnuConfigurarImpresora.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuConfigurarImpresora.Image = global::Ixmezo.Properties.Resources.Impresora_Predeterminada;
            this.mnuConfigurarImpresora.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuConfigurarImpresora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuConfigurarImpresora.Name = "mnuConfigurarImpresora";
            this.mnuConfigurarImpresora.Size = new System.Drawing.Size(36, 36);
            this.mnuConfigurarImpresora.Text = "Configurar impresoa";
            this.mnuConfigurarImpresora.Click += new System.EventHandler(this.TsbConfigurarImpresoraClick);
            // 
            // mnuPassword
            // 
            this.mnuPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuPassword.Image = global::Ixmezo.Properties.Resources.Llave;
            this.mnuPassword.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuPassword.Name = "mnuPassword";
            this.mnuPassword.Size = new System.Drawing.Size(36, 36);
            this.mnuPassword.Text = "Cambiar Contraseña";
            this.mnuPassword.Click += new System.EventHandler(this.TsbPasswordClick);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // mnuRespaldo
            // 
            this.mnuRespaldo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuRespaldo.Image = global::Ixmezo.Properties.Resources.Respaldo_BaseDatos;
            this.mnuRespaldo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuRespaldo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuRespaldo.Name = "mnuRespaldo";
            this.mnuRespaldo.Size = new System.Drawing.Size(36, 36);
            this.mnuRespaldo.Text = "Respaldar Base deDatos";
            this.mnuRespaldo.Click += new System.EventHandler(this.TsbBackUpClick);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // mnuBuscarActualizaciones
            // 
            this.mnuBuscarActualizaciones.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuBuscarActualizaciones.ForeColor = System.Drawing.Color.Red;
            this.mnuBuscarActualizaciones.Image = ((System.Drawing.Image)(resources.GetObject("mnuBuscarActualizaciones.Image")));
            this.mnuBuscarActualizaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuBuscarActualizaciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuBuscarActualizaciones.Name = "mnuBuscarActualizaciones";
            this.mnuBuscarActualizaciones.Size = new System.Drawing.Size(36, 36);
            this.mnuBuscarActualizaciones.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.mnuBuscarActualizaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.mnuBuscarActualizaciones.Click += new System.EventHandler(this.TsbBuscarActualizacionesClick);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.SystemColors.Control;
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalculadora,
            this.mnuCalendario,
            this.toolStripSeparator3,
            this.mnuConfigurarImpresora,
            this.mnuPassword,
            this.toolStripSeparator8,
            this.mnuRespaldo,
            this.toolStripSeparator7,
            this.mnuBuscarActualizaciones,
            this.toolStripSeparator6});
            this.toolBar.Location = new System.Drawing.Point(0, 24);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1075, 39);
            this.toolBar.TabIndex = 6;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // bkgActualizaciones
            // 
            this.bkgActualizaciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgActualizaciones_DoWork);
            this.bkgActualizaciones.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgActualizaciones_RunWorkerCompleted);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "Torrono® ERP";
            this.notifyIcon.BalloonTipTitle = "Torrono® ERP Actualizaciones";
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Notificaciones de actualizaciones";
            this.notifyIcon.Visible = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(277, 6);
            // 
            // Main_Consolidado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1075, 409);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.toolBarCaja);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.MenuPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.MenuPrincipal;
            this.Name = "Main_Consolidado";
            this.Text = "Pandora";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Controls.SetChildIndex(this.MenuPrincipal, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.toolBarCaja, 0);
            this.Controls.SetChildIndex(this.dockPanel, 0);
            this.MenuPrincipal.ResumeLayout(false);
            this.MenuPrincipal.PerformLayout();
            this.toolBarCaja.ResumeLayout(false);
            this.toolBarCaja.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
