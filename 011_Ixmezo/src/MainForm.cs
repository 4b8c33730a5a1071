/*
 * Main MDI window of the application: it hosts module forms in a docking panel and restores or
 * saves that panel's layout in a file next to the executable. It also shows menu and toolbar
 * entries according to the profile, login name, parameters and, at a point of sale, whether a
 * shift is open. Most entry handlers ask the permission service about a code for the current
 * establishment and profile, and open the editing form only when it is granted. A one-minute timer
 * starts a background worker that looks for a newer version. The Busy flag, raised by the worker
 * and cleared when it completes, keeps checks from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Caja;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Pedidos;
using Ixmezo.Winforms.Contabilidad;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ToolStripSeparator = System.Windows.Forms.ToolStripSeparator;
using Bascula = Ixmezo.Entidades.Bascula;

namespace Ixmezo
{
	public class MainForm : Ixmezo.Winforms.Formularios.MdiFormulario
	{       
		/// <summary>
		/// Callback given to LoadFromXml in MainForm_Load; it wraps GetContentFromPersistString so
		/// that each pane string saved in the layout file becomes a live content object again.
		/// </summary>
		private WinFormsUI.Docking.DeserializeDockContent m_deserializeDockContent;
		/// <summary>
		/// Docked main-menu panel built on dockPanel. LoadMenuPrincipal fills it, and
		/// ConfigurarMenuTurno enables it only while a sales shift is open.
		/// </summary>
		private MenuPrincipal m_menuPrincipal;
        /// <summary>
        /// Created once in the constructor and reused. Every Show call re-docks the same instance,
        /// and GetContentFromPersistString hands this same object back when a saved layout is
        /// restored.
        /// </summary>
        private Info          m_info;
        private Display       m_display;
		/// <summary>
		/// Output, message and command windows follow the same rule as m_info: one instance per
		/// main window, shown again by the View menu and returned on layout restore.
		/// </summary>
		private OutputWindow  m_outputWindow;
        private MessageWindow m_errorWindow;
        private CommandWindow m_commandWindow;
		/// <summary>
		/// Read by MainForm_Closing. True writes the current dock layout to the config file on
		/// close; false deletes any saved file instead.
		/// </summary>
		private bool          m_bSaveLayout = true;
        /// <summary>
        /// Set to true at the start of the background version check and back to false in
        /// RunWorkerCompleted. timer_Tick starts no new run while it is true.
        /// </summary>
        private bool          Busy = false;
		/// <summary>
		/// Highest version this window knows of. It starts as the running version, and a balloon
		/// appears only for a strictly higher one, which then becomes the new value.
		/// </summary>
		private Version       _UltimaVersion = new Version();
		/// <summary>
		/// Becomes true after the first update balloon, and nothing in this class sets it back, so
		/// each main window shows at most one balloon.
		/// </summary>
		private bool          Notificado = false;
		private System.Windows.Forms.ToolStripSeparator SeparatorEjecutar;
		private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemEjecutar;
		private Ixmezo.Winforms.Controles.ToolStripMenuItem pluginsToolStripMenuItem;
		private Ixmezo.Winforms.Controles.ToolStripMenuItem herramientasToolStripMenuItem;
		private Ixmezo.Winforms.Controles.ToolStripMenuItem ventanaDeDisplayToolStripMenuItem;
		/// <summary>
		/// Buttons of the point-of-sale toolbar (toolBarCaja). All but password change and cash
		/// close start disabled and are switched by ConfigurarMenuTurno according to the open
		/// shift.
		/// </summary>
		private ToolStripButton mnuArqueoCaja;
		private ToolStripButton mnuComprobantesEmitidos;
		private ToolStripButton mnuNuevo;
		private ToolStripButton mnuCambiarPassword;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton mnuCerrarTurno;
		private ToolStripButton mnuCerrarCaja;
		private ToolStripButton mnuAbrirTurno;
		private System.Windows.Forms.ToolStrip toolBarCaja;
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem acercaDeToolStripMenuItem;
        /// <summary>
        /// Designer-enabled at 60000 ms; each tick may start bkgActualizaciones. It is stopped when
        /// the user switches company.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private Ixmezo.Winforms.Controles.MenuStrip MenuPrincipal;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem ventanaDeErroresToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemInfo;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemMainMenu;
        /// <summary>
        /// Host for every document and tool window; handlers pass it to Show so that new forms open
        /// as tabs inside this window rather than as separate windows.
        /// </summary>
        public WinFormsUI.Docking.DockPanel dockPanel;
        private ImageList imageList;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemClose;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemCloseAll;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemCloseAllButThisOne;
        private ToolStripSeparator menuItem4;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemExit;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemView;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemCommandWindow;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemToolBar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemStatusBar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemWindow;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemHelp;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSplitButton toolStripSplitButton1;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompraAgregar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVentaAgregar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuOtrosIngresosAgregar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuOtrosEgresosAgregar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuProformaAgregar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuPedidoAgregar;
        private ToolStripButton mnuProductos;
        private ToolStripButton mnuProveedores;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton mnuListaPrecios;
        private ToolStripButton mnuClientes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mnuCalculadora;
        private ToolStripButton mnuCalendario;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton mnuConfigurarImpresora;
        private ToolStripButton mnuPassword;
        private ToolStripButton mnuRespaldo;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton mnuBuscarActualizaciones;
        private ToolStripButton mnuSolucionadorProblemas;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton mnuEntrada;
        private ToolStripButton mnuSalida;
        /// <summary>
        /// General toolbar. SettingPOS hides it and shows toolBarCaja for point-of-sale users whose
        /// profile is neither 1 nor 2.
        /// </summary>
        private Ixmezo.Winforms.Controles.ToolStrip toolBar;
        private ToolStripSeparator toolStripSeparator6;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEmpresas;
        /// <summary>
        /// Runs the update check off the UI thread; DoWork and RunWorkerCompleted are wired in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bkgActualizaciones;
        private ToolStripButton mnuComprobantesElectronicosRecibidos;
        private ToolStripButton mnuDashboard;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem actualizarParámetrosToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuNotaVentaAgregar;
        private ToolStripButton mnuATS;
        /// <summary>
        /// Tray icon used for the new-version balloon. It is disposed both in MainForm_FormClosed
        /// and when the window is hidden for a company change.
        /// </summary>
        private NotifyIcon notifyIcon;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemOutputWindow;
        private ToolStripButton btnEmpresa;
        private ToolStripButton mnuAyuda;
        private ToolStripButton mnuTerceroBuscar;
        private ToolStripButton btnParametros;
        private ToolStripButton btnComprobantesElectronicos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuParametros;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerArchivoLog;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEstadosFinancieros;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEsf;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEri;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEfe;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuEcp;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuFlujoEfectivo;
        private ToolStripButton mnuPermisos;

		/// <summary>
		/// Builds the designer layout and the dockable tool windows, then applies the session data:
		/// window title, size, and which scale, administration and accounting entries are visible.
		/// </summary>
		public MainForm()
		{
            // Any failure during setup only shows its message, so the form is still constructed,
            // possibly with part of this configuration left undone.
            try
            {
                InitializeComponent();

                // The tool windows must exist before MainForm_Load restores the layout, because
                // the deserialize callback created below returns these fields.
                m_outputWindow = new OutputWindow();
                m_errorWindow  = new MessageWindow();
                m_commandWindow = new CommandWindow();
                m_display       = new Display();
        
                m_info = new Info(this);

                m_menuPrincipal = new MenuPrincipal(dockPanel);
                // The menu panel takes the form's right-to-left layout setting so that both use
                // the same direction.
                m_menuPrincipal.RightToLeftLayout = RightToLeftLayout;

                m_deserializeDockContent = new WinFormsUI.Docking.DeserializeDockContent(GetContentFromPersistString);
                dockPanel.ShowDocumentIcon = true;

                Random random = new Random();
                // The title joins trade name, establishment number left-padded with zeros to three
                // digits ("7" becomes "007", while "1234" stays as it is because PadLeft never
                // truncates), company identification, server:port:database with every "db"
                // removed, the three version numbers and the session id, separated by " | ". In
                // point-of-sale mode ConfigurarMenuTurno later replaces this title.
                Text = Variables.Establecimiento.NombreComercial + " [" + Variables.Establecimiento.Numero.PadLeft(3,'0') + "]" + " | " + Variables.Empresa.Identificacion + " | " + Variables.ServidorBaseDatos + ":" + Variables.PuertoServidorBaseDatos + ":" + Variables.BaseDatos.Replace("db","") + " | " + Variables.VersionAplicacion + " | " + Variables.VersionProducto + " | " + Variables.VersionBaseDatos + " | " + Variables.Sesion.SesionId;
                // Fixed start size of 1280 × 720, which overrides the designer's client size.
                Width = 1280;
                Height = 720;

                // Scale entry and exit buttons start hidden and appear only when the
                // Gestionar_Peso_Bascula parameter is "S" in either letter case.
                mnuEntrada.Enabled = false;
                mnuEntrada.Visible = false;
                mnuSalida.Visible  = false;
                mnuSalida.Visible  = false;

                if (Variables.Parametros.Gestionar_Peso_Bascula.ToUpper().Equals("S"))
                {
                    mnuEntrada.Enabled = true;
                    mnuEntrada.Visible = true;
                    mnuSalida.Visible  = true;
                    mnuSalida.Visible  = true;
                }

				// Starting from the running version means the update check raises a balloon only
				// for a strictly newer release.
				_UltimaVersion = Variables.VersionAplicacion;

                // Company, ATS and parameter buttons are hidden in the designer and are shown only
                // to profiles 1 and 2.
                if ((Variables.Perfil.PerfilId == 1)||(Variables.Perfil.PerfilId == 2))
                {
                    btnEmpresa.Visible   = true;
                    mnuATS.Visible       = true;
                    btnParametros.Visible = true;
                }

                // The login is lower-cased before the comparison, so "Root" or "ADMIN" also reveal
                // the financial statements menu and the permissions button.
                if ((Variables.Login.ToLower().Equals("root"))||(Variables.Login.ToLower().Equals("admin")))
                {
                    mnuEstadosFinancieros.Visible = true;
                    mnuPermisos.Visible           = true;
                }
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}   
		}
        
		/// <summary>
		/// Called from outside this class once the session is ready. It fills the docked menu panel
		/// and, for profile 1 only, reveals the Run entry and its separator, which start hidden in
		/// the designer.
		/// </summary>
		public void LoadMenuPrincipal()
		{
			try
			{

				m_menuPrincipal.DummyMenuPrincipalLoad();
                if (Variables.Perfil.PerfilId == 1)
                {
                  menuItemEjecutar.Visible = true;
                  SeparatorEjecutar.Visible = true;
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Switches to the cash-register layout only when the session is a point of sale and the
		/// user's profile is neither 1 nor 2; those two profiles keep the general toolbar even at a
		/// register. It is also run again after the cash-close dialog to reapply the state.
		/// </summary>
		public void SettingPOS()
		{
			try
			{
				if ((Variables.POS)&&((Variables.Usuario.PerfilId != 1)&&(Variables.Usuario.PerfilId != 2)))
				{
					toolBar.Visible    = false;
					toolBarCaja.Visible = true;
					ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Mirrors Variables.TurnoVentaAbierto in the POS buttons, the menu panel and the title.
		/// With no open shift, only "open shift" is enabled and the menu panel is disabled. With an
		/// open shift, sale, documents, cash count and close shift are enabled and "open shift" is
		/// disabled. Callers run it after opening or closing a shift.
		/// </summary>
		public void ConfigurarMenuTurno(int puntoVentaId)
		{
			try
			{
				if (!Variables.TurnoVentaAbierto)
				{
                    Text = Variables.TituloAplicacion + "";
                    mnuNuevo.Enabled = false;
					mnuComprobantesEmitidos.Enabled = false;
					mnuArqueoCaja.Enabled = false;
					mnuAbrirTurno.Enabled = true;
					mnuCerrarTurno.Enabled = false;
                    m_menuPrincipal.Enabled = false;
				}
				else
				{
                    // For example, point of sale "Caja 1" with shift 3 gives the application title
                    // followed by " | [Caja 1][TURNO: 3][INICIADO: " and the start date in the
                    // current culture's format.
                    Text = Variables.TituloAplicacion + " | " + "[" + Variables.PuntoVenta.Nombre + "]" + "[TURNO: " + Variables.TurnoVenta.Numero.ToString() + "]" + "[INICIADO: " + Variables.TurnoVenta.FechaDesde.ToString() + "]";
					mnuNuevo.Enabled = true;
					mnuComprobantesEmitidos.Enabled = true;
					mnuArqueoCaja.Enabled = true;
					mnuAbrirTurno.Enabled = false;
					mnuCerrarTurno.Enabled = true;
					m_menuPrincipal.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}      

		private bool ValidDocuments()
		{
			try
			{
				bool cancelDocument = false;
				if (this.dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
				{
					foreach (Form form in MdiChildren)
						form.Close();
				}
				else
				{
					WinFormsUI.Docking.IDockContent[] documents = dockPanel.DocumentsToArray();
					foreach (WinFormsUI.Docking.IDockContent document in documents)
						document.DockHandler.Close();
				}
				return cancelDocument;
			}
			catch (Exception )
			{
				return false;
			}
		}

		/// <summary>
		/// Closes every open document in either document style. In SystemMdi mode it walks the
		/// MdiChildren array; otherwise it walks the array copy from DocumentsToArray, so the loop
		/// goes on as each close takes a document out of the panel.
		/// </summary>
		private void CloseAllDocuments()
		{
			try
			{   
				if (dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
				{
					foreach (Form form in MdiChildren)
						form.Close();
				}
				else
				{
					WinFormsUI.Docking.IDockContent[] documents = dockPanel.DocumentsToArray();
					foreach (WinFormsUI.Docking.IDockContent document in documents)
						document.DockHandler.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private Doc CreateNewDocument()
		{
			try
			{
				Doc doc = new Doc();

				int count = 1;
				string text = "Document" + count.ToString();
				while (FindDocument(text) != null)
				{
					count ++;
					text = "Document" + count.ToString();
				}
				doc.Text = text;
				return doc;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		private Doc CreateNewDocument(string text)
		{
			try
			{
				Doc doc = new Doc();
				doc.Text = text;
				return doc;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// Maps each string stored in the layout file back to a pane. The six tool-window type
		/// names return the existing instances. Any other string must be exactly three
		/// comma-separated fields: the Doc type name, a file name and a title. For example "&lt;Doc
		/// type&gt;,report.txt,Notes" yields a Doc with FileName "report.txt" and Text "Notes", and
		/// empty fields keep the Doc defaults.
		/// </summary>
		private WinFormsUI.Docking.IDockContent GetContentFromPersistString(string persistString)
		{
			try
			{
                if (persistString == typeof(MenuPrincipal).ToString())
					return m_menuPrincipal;
				if (persistString == typeof(Info).ToString())
					return m_info;
                if (persistString == typeof(Display).ToString())
                    return m_display;
				if (persistString == typeof(OutputWindow).ToString())
					return m_outputWindow;
                if (persistString == typeof(CommandWindow).ToString())
                    return m_commandWindow;
                if (persistString == typeof(MessageWindow).ToString())
                    return m_errorWindow;

				// A file name or title that contains a comma splits into more than three fields,
				// and that pane is given no content (null).
				string[] parsedStrings = persistString.Split(new char[] {','});
				if (parsedStrings.Length != 3)
					return null;

				if (parsedStrings[0] != typeof(Doc).ToString())
					return null;

				Doc doc = new Doc();
				if (parsedStrings[1] != string.Empty)
					doc.FileName = parsedStrings[1];
				if (parsedStrings[2] != string.Empty)
					doc.Text = parsedStrings[2];

				return doc;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		private void CloseAllContents()
		{
			try
			{
                m_menuPrincipal.DockPanel = null;
                m_info.DockPanel = null;
				CloseAllDocuments();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private WinFormsUI.Docking.IDockContent FindDocument(string text)
		{
			try
			{    
				if (dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
				{
					foreach (Form form in MdiChildren)
						if (form.Text == text)
							return form as WinFormsUI.Docking.IDockContent;

					return null;
				}
				else
				{
					foreach (WinFormsUI.Docking.IDockContent content in dockPanel.Documents)
						if (content.DockHandler.TabText == text)
							return content;
					return null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// The update dialog is modal and disposed once it closes. Any exception, whatever its
		/// cause, is reported as an internet connection or download failure.
		/// </summary>
		private void FindUpdates()
		{
			try
			{
				Ixmezo.Winforms.Sistema.frmActualizacion f = new Ixmezo.Winforms.Sistema.frmActualizacion();
                f.ShowDialog();
                f.Dispose();
			}
			catch (Exception)
            {
                MessageBox.Show("Existe un error en la conexión de internet y/o la descarga del archivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
            // The empty catch below swallows any error during shutdown, so the user sees nothing
            // and the exit still goes ahead as far as it got.
            try
            {
                // The tray icon goes with its window; left to its finalizer, it would close its balloon once the
                // display is gone and end the program with an error.
                notifyIcon.Dispose();
                // The window goes with its documents before the application's exit closes the other windows: closed
                // one by one, a document would hand the focus on and make a grid left in edit check its cell.
                Dispose();
                // Ends the message loop of the application, so other top-level windows that are
                // still open, such as a company selector, close with it.
                Application.Exit();
            }
            catch (Exception)
            {
            }
        }

		/// <summary>
		/// Needs permission code compras_factura_agregar for the current establishment and profile.
		/// Only when it is granted does the purchase editor open in Agregar mode, docked; otherwise
		/// the shared access-denied warning appears. Reached from the "Nuevo" split button or
		/// Ctrl+Shift+C.
		/// </summary>
		private void ingresarCompraToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "compras_factura_agregar");

                if (formAutorizado)
                {
                    frmEdicionCompraInventario f = new frmEdicionCompraInventario(1,Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
      
		/// <summary>
		/// Code ventas_factura_agregar opens frmEdicionVenta with 6, docked (Ctrl+F).
		/// mnuNotaVentaAgregar_Click checks the same code and differs only in passing 5.
		/// </summary>
		private void ingresarFacturaToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{

                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "ventas_factura_agregar");

                if (formAutorizado)
                {
                    frmEdicionVenta f = new frmEdicionVenta(6,Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code inventario_otros_ingresos_agregar, then opens the other-income editor in
		/// Agregar mode, docked (Ctrl+I).
		/// </summary>
		private void ingresarOtrosIngresosToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "inventario_otros_ingresos_agregar");

                if (formAutorizado)
                {
                    frmEdicionOtrosIngresos f = new frmEdicionOtrosIngresos(Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
      
		/// <summary>
		/// Needs code inventario_otros_egresos_agregar, then opens the other-expense editor in
		/// Agregar mode, docked (Ctrl+E).
		/// </summary>
		private void ingresarOtrosEgresosToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "inventario_otros_egresos_agregar");

                if (formAutorizado)
                {
                    frmEdicionOtrosEgresos f = new frmEdicionOtrosEgresos(Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void ingresarNotaDeVentaToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
				frmEdicionVenta f = new frmEdicionVenta(5,Modo.Agregar);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code ventas_proforma_agregar, then opens the proforma editor in Agregar mode,
		/// docked (Ctrl+P).
		/// </summary>
		private void ingresarProformaToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "ventas_proforma_agregar");

                if (formAutorizado)
                {
                    frmEdicionProforma f = new frmEdicionProforma(Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
      
		/// <summary>
		/// Needs code pedidos_pedido_agregar, then opens the order editor in Agregar mode, docked
		/// (Ctrl+Shift+P).
		/// </summary>
		private void ingresarPedidoToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "pedidos_pedido_agregar");

                if (formAutorizado)
                {
                    frmEdicionPedido f = new frmEdicionPedido(Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void modificarProformaToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
      
		private void modificarPedidoToolStripMenuItem_Click(object sender,EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Starts calc.exe by name, so the system path search finds it. If it fails to start, the
		/// exception message is shown.
		/// </summary>
		private void TsbCalculadoraClick(object sender,EventArgs e)
		{
			try
			{
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.EnableRaisingEvents = false;
				p.StartInfo.FileName = "calc.exe";
				p.Start();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Shows the backup dialog only when the form reports itself Valid after construction. The
		/// toolbar button that leads here is hidden in the designer.
		/// </summary>
		private void TsbBackUpClick(object sender,EventArgs e)
		{
			try
			{
				frmRespaldoBaseDatos f = new frmRespaldoBaseDatos(true);
				if (f.Valid)
				{
					f.ShowDialog();
				}
				else
				{
					f = null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The profile 1 check is repeated here, so the Run dialog opens only for that profile
		/// however this handler is reached (menu entry or Ctrl+R).
		/// </summary>
		private void MenuItemEjecutarClick(object sender,EventArgs e)
		{
			try
            {
                if (Variables.Perfil.PerfilId == 1)
                {
                    Ejecutar f = new Ejecutar(dockPanel);
                    f.ShowDialog();
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Close goes through MainForm_Closing, which asks for confirmation and can cancel, and
        /// then through MainForm_FormClosed.
        /// </summary>
        private void menuItemExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These View-menu handlers re-show the single instance created in the constructor, so a
        /// pane the user closed comes back with its earlier content.
        /// </summary>
        private void menuItemMainMenu_Click(object sender, System.EventArgs e)
        {
            m_menuPrincipal.Show(dockPanel);
        }

        private void menuItemInfo_Click(object sender, System.EventArgs e)
        {
            m_info.Show(dockPanel);
        }

        private void menuItemOutputWindow_Click(object sender, EventArgs e)
        {
            m_outputWindow.Show(dockPanel);
		}

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Wired to DropDownOpening, so the close entries are re-evaluated each time the File menu
        /// opens. In SystemMdi mode both depend on an active MDI child; otherwise "close" needs an
        /// active document and "close all" needs at least one document.
        /// </summary>
        private void menuItemFile_Popup(object sender, System.EventArgs e)
        {
            if (dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
                menuItemClose.Enabled = menuItemCloseAll.Enabled = (this.ActiveMdiChild != null);
            else
            {
                menuItemClose.Enabled = (dockPanel.ActiveDocument != null);
                menuItemCloseAll.Enabled = (dockPanel.DocumentsCount > 0);
            }
        }

        /// <summary>
        /// In SystemMdi mode the entry is enabled only when ActiveMdiChild is non-null, as set by
        /// menuItemFile_Popup just before the menu shows.
        /// </summary>
        private void menuItemClose_Click(object sender, System.EventArgs e)
        {
            if (dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
                this.ActiveMdiChild.Close();
            else if (dockPanel.ActiveDocument != null)
                dockPanel.ActiveDocument.DockHandler.Close();
        }

        /// <summary>
        /// Same path as any other close-all request, so documents close one by one through their
        /// own close handling.
        /// </summary>
        private void menuItemCloseAll_Click(object sender, System.EventArgs e)
        {
            CloseAllDocuments();
        }

        /// <summary>
        /// Restores the saved dock layout from WinFormsUI.config in the executable's folder, only
        /// if that file exists. Then it opens the dashboard for the root login (any letter case) or
        /// for profiles 1 and 2.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WinFormsUI.config");

            if (File.Exists(configFile))
                dockPanel.LoadFromXml(configFile, m_deserializeDockContent);

            if ((Variables.Login.ToLower().Equals("root")) || (Variables.Perfil.PerfilId == 1) || (Variables.Perfil.PerfilId == 2))
            {
                frmDashboard f = new frmDashboard();
                f.Show(dockPanel);
            }
        }

        /// <summary>
        /// The layout is saved, or the saved file deleted when m_bSaveLayout is false, before the
        /// user is asked anything, so this happens even when the answer is No and closing is
        /// cancelled.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WinFormsUI.config");
                if (m_bSaveLayout)
                    dockPanel.SaveAsXml(configFile);
                else if (File.Exists(configFile))
                    File.Delete(configFile);

                // A window left hidden by a change of company asks nothing as the application's exit closes it.
                string respuesta = !Visible ? "Yes" : MessageBox.Show("¿Desea cerrar la sesión de " + this.Text + "?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                // The DialogResult is compared as text ("Yes" or "No"). No cancels the close and
                // skips CerrarSesion, so the session stays open. Exceptions are swallowed and the
                // close continues.
                if (respuesta == "No")
                {
                    e.Cancel = true;
                    return;
                }

                // Ends the user's session through the business layer only after the close has been
                // confirmed, or at once for a hidden window.
                Ixmezo.Negocio.Sistema.Usuarios.Get().CerrarSesion();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Flips the check mark and gives the toolbar the same value. The mark starts checked in
        /// the designer, so the first click hides the toolbar.
        /// </summary>
        private void menuItemToolBar_Click(object sender, System.EventArgs e)
        {
            toolBar.Visible = menuItemToolBar.Checked = !menuItemToolBar.Checked;
        }

        private void menuItemNewWindow_Click(object sender, System.EventArgs e)
        {
            MainForm newWindow = new MainForm();
            newWindow.Text = newWindow.Text + " - New";
            newWindow.Show();
        }

        private void menuItemLockLayout_Click(object sender, System.EventArgs e)
        {
            dockPanel.AllowEndUserDocking = !dockPanel.AllowEndUserDocking;
        }

        /// <summary>
        /// Keeps only the active document. In SystemMdi mode the comparison is against
        /// ActiveMdiChild, so with no active child every child closes. In the docking style,
        /// documents whose handler is not activated are closed, from an array copy.
        /// </summary>
        private void menuItemCloseAllButThisOne_Click(object sender, System.EventArgs e)
        {
            if (dockPanel.DocumentStyle == WinFormsUI.Docking.DocumentStyle.SystemMdi)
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
                foreach (WinFormsUI.Docking.IDockContent document in dockPanel.DocumentsToArray())
                {
                    if (!document.DockHandler.IsActivated)
                        document.DockHandler.Close();
                }
            }
        }

        private void exitWithoutSavingLayout_Click(object sender, System.EventArgs e)
        {
            m_bSaveLayout = false;
            Close();
            m_bSaveLayout = true;
        }

        /// <summary>
        /// Shows the single message window created in the constructor.
        /// </summary>
        private void VentanaDeErroresToolStripMenuItemClick(object sender, EventArgs e)
        {
            m_errorWindow.Show(dockPanel);
        }

		private void ToolStripButton4Click(object sender,EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code sistema_productos_gestionar. The form then depends on parameters, in this
		/// order: Gesionar_Codigos_Adicionales_Producto "S" opens the additional-codes maintenance;
		/// otherwise Gestionar_Productos_Por_Establecimientos not "S" opens the plain product
		/// master; otherwise the per-establishment master opens. For example "N" and "S" give the
		/// per-establishment form, and "S" with anything gives the first form. Both comparisons
		/// ignore letter case.
		/// </summary>
		private void TsbProductosClick(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "sistema_productos_gestionar");

                if (formAutorizado)
                {
                    if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    {
                        Ixmezo.Winforms.CS.Sistema.frmMantenimientoProductos f = new Ixmezo.Winforms.CS.Sistema.frmMantenimientoProductos();
                        f.Show(dockPanel);
                    }
                    else if (!Variables.Parametros.Gestionar_Productos_Por_Establecimientos.ToUpper().Equals("S"))
                    {
                        frmMaestroProducto f = new frmMaestroProducto();
                        f.Show(dockPanel);
                    }
                    else
                    {
                        frmMaestroProducto_Establecimientos f = new frmMaestroProducto_Establecimientos();
                        f.Show(dockPanel);
                    }
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code sistema_usuario_password_gestionar before the modal password dialog opens.
		/// The POS toolbar's own password button goes through ToolCambiarPasswordClick instead.
		/// </summary>
		private void TsbPasswordClick(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "sistema_usuario_password_gestionar");

                if (formAutorizado)
                {
                    frmEdicionPassword f = new frmEdicionPassword();
                    f.ShowDialog();
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Calendar is modal and disposed as soon as it closes.
		/// </summary>
		private void ToolStripButton18Click(object sender,EventArgs e)
		{
			try
			{
				Ixmezo.Negocio.Winforms.frmCalendario f = new Ixmezo.Negocio.Winforms.frmCalendario();
				f.ShowDialog();
				f.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code compras_proveedores_gestionar, then opens the third-party editor modally in
		/// Agregar mode with id 0 and the Proveedor type.
		/// </summary>
		private void TsbProveedoresClick(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "compras_proveedores_gestionar");

                if (formAutorizado)
                {
                    frmEdicionTercero f = new frmEdicionTercero(Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Proveedor);
                    f.ShowDialog();
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code sistema_listas_venta_gestionar, then opens the price-list editor, docked.
		/// </summary>
		private void TsbListaPreciosClick(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "sistema_listas_venta_gestionar");

                if (formAutorizado)
                {
                    frmEdicionPreciosProductos f = new frmEdicionPreciosProductos();
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Needs code ventas_clientes_gestionar, then opens the same third-party editor as
		/// suppliers, modally, with the Cliente type.
		/// </summary>
		private void TsbClientesClick(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "ventas_clientes_gestionar");

                if (formAutorizado)
                {
                    frmEdicionTercero f = new frmEdicionTercero(Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Cliente);
                    f.ShowDialog();
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void AcercaDeToolStripMenuItemClick(object sender,EventArgs e)
		{
			try
			{
				About f = new About();
				f.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The POS toolbar's password button opens the dialog directly, without a permission
		/// lookup.
		/// </summary>
		private void ToolCambiarPasswordClick(object sender,EventArgs e)
		{
			try
			{
				frmEdicionPassword f = new frmEdicionPassword();
				f.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The buttons are refreshed only when the opening dialog returns OkReturn. A cancelled
		/// dialog leaves the POS state as it was.
		/// </summary>
		private void ToolAbrirTurnoClick(object sender,EventArgs e)
		{
			try
			{
				frmAperturaTurnoVenta f = new frmAperturaTurnoVenta();
				f.ShowDialog();
				if (f.OkReturn)
				{
					ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Closes the current shift, then refreshes the buttons. If Cerrar throws, the refresh is
		/// skipped and the message is shown.
		/// </summary>
		private void ToolCerrarTurnoClick(object sender,EventArgs e)
		{
			try
			{
				Negocio.Ventas.TurnosVenta.Get().Cerrar();
				ConfigurarMenuTurno(Variables.PuntoVenta.PuntoVentaId);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the same cash-close dialog as mnuCerrarCaja_Click, but does not reapply SettingPOS
		/// afterwards.
		/// </summary>
		private void ToolArqueoCajaClick(object sender,EventArgs e)
		{
			try
			{
				frmCierreCaja f = new frmCierreCaja();
				f.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the same sale editor as the invoice menu entry (argument 6), docked, without a
		/// permission lookup. ConfigurarMenuTurno keeps this button enabled only while a shift is
		/// open.
		/// </summary>
		private void ToolNuevoClick(object sender,EventArgs e)
		{
			try
			{
				frmEdicionVenta f = new frmEdicionVenta(6,Modo.Agregar);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Docked list of documents issued for the cash close. It is enabled only with an open
		/// shift.
		/// </summary>
		private void ToolComprobantesEmitidosClick(object sender,EventArgs e)
		{
			try
			{
				frmConsultaComprobantesCierreCaja f = new frmConsultaComprobantesCierreCaja();
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Shows the single display window created in the constructor.
        /// </summary>
        private void VentanaDeDisplayToolStripMenuItemClick(object sender, EventArgs e)
        {
            m_display.Show(dockPanel);
        }

		/// <summary>
		/// Printer settings dialog, modal.
		/// </summary>
		private void TsbConfigurarImpresoraClick(object sender,EventArgs e)
		{
			try
			{
				frmConfiguracionImpresora f = new frmConfiguracionImpresora();
				f.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void TsbBuscarActualizacionesClick(object sender,EventArgs e)
		{
			FindUpdates();
		}

		private void PluginsToolStripMenuItemClick(object sender,EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// After the modal cash-close dialog ends, SettingPOS reapplies the toolbar choice and the
		/// shift-dependent button states.
		/// </summary>
		private void mnuCerrarCaja_Click(object sender,EventArgs e)
		{
			try
			{
				frmCierreCaja f = new frmCierreCaja();
				f.ShowDialog();
				SettingPOS();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Flips the check mark and gives the status bar the same value. The mark starts checked,
        /// so the first click hides the bar.
        /// </summary>
        private void menuItemStatusBar_Click(object sender, EventArgs e)
        {
            StatusMain.Visible = menuItemStatusBar.Checked = !menuItemStatusBar.Checked;
        }

        /// <summary>
        /// Opens the data-analysis form, docked, with no permission lookup.
        /// </summary>
        private void mnuSolucionadorProblemas_Click(object sender, EventArgs e)
        {
            frmAnalisisDatos f = new frmAnalisisDatos();
            f.Show(dockPanel);
        }

        /// <summary>
        /// Reads the scales ordered by code and uses only the first; with none, nothing happens. A
        /// first scale with MultiplesPesos "N" (any letter case) leads to a single-weight flow. In
        /// that flow, parameter Gestionar_Pesos_Bascula_Otras_Empresas "S" (exact case) opens the
        /// docked scale document list; otherwise TipoPeso 0 or 1 picks a weighing form in Agregar
        /// mode, and any other TipoPeso does nothing. Other MultiplesPesos values open the
        /// multiple-net-weight form.
        /// </summary>
        private void mnuEntrada_Click(object sender, EventArgs e)
        {
            List<Bascula> basculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
            if (basculas.Count > 0)
            {
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.Equals("S"))
                    {
                        frmConsultaComprobantesBascula f = new frmConsultaComprobantesBascula();
                        f.Show(dockPanel);
                    }
                    else if (basculas[0].TipoPeso == 0)
                    {
                        frmEdicionPesoBascula f = new frmEdicionPesoBascula(Modo.Agregar);
                        f.ShowDialog();
                    }
                    else if (basculas[0].TipoPeso == 1)
                    {
                        frmEdicionPesoBascula_Arroz f = new frmEdicionPesoBascula_Arroz(Modo.Agregar);
                        f.ShowDialog();
                    }
                }
                else
                {
                    frmEdicionPesoBascula_MultiplesPesosNetos f = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Agregar);
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Asks first, and any answer other than No goes on. If the login has no companies, nothing
        /// changes. Otherwise Variables.Empresas is rebuilt from the query result and the selector
        /// is shown without blocking, with the same list (also Ctrl+Shift+E).
        /// </summary>
        private void mnuEmpresas_Click(object sender, EventArgs e)
        {
            string respuesta = MessageBox.Show("Esta operación cerrará la sesión en la Empresa/Establecimiento actual y podría perder datos que no hayan sido guardados." + Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

            if (respuesta != "No")
            {
                List<Ixmezo.Clases.Empresas> empresas = Ixmezo.Negocio.Sistema.Empresas.Get().ConsultarPorLogin();
                if (empresas.Count > 0)
                {
                    Variables.Empresas.Clear();
                    foreach (Ixmezo.Clases.Empresas item in empresas)
                    {
                        Variables.Empresas.Add(item.Empresa);
                    }
                    Empresa f = new Empresa(empresas);
                    f.Show();
                    // Hidden rather than closed, because closing would run MainForm_FormClosed and
                    // exit the application while the company selector is open. Its tray icon and update timer go
                    // with its session, as they would in MainForm_FormClosed.
                    notifyIcon.Dispose();
                    timer.Stop();
                    Hide();
                }
            }
        }

        /// <summary>
        /// Exit weighing uses the same branching as mnuEntrada_Click, but in Modificar mode. The
        /// other-companies branch opens a modal editing dialog instead of the docked list.
        /// </summary>
        private void mnuSalida_Click(object sender, EventArgs e)
        {
            List<Bascula> basculas = Ixmezo.Negocio.Sistema.Basculas.Get().ConsultarOrdenCodigo();
            if (basculas.Count > 0)
            {
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.Equals("S"))
                    {
                        frmEdicionPesoBascula_OtrasEmpresas f = new frmEdicionPesoBascula_OtrasEmpresas(Modo.Modificar);
                        f.ShowDialog();
                    }
                    else if (basculas[0].TipoPeso == 0)
                    {
                        frmEdicionPesoBascula f = new frmEdicionPesoBascula(Modo.Modificar);
                        f.ShowDialog();
                    }
                    else if (basculas[0].TipoPeso == 1)
                    {
                        frmEdicionPesoBascula_Arroz f = new frmEdicionPesoBascula_Arroz(Modo.Modificar);
                        f.ShowDialog();
                    }
                }
                else
                {
                    frmEdicionPesoBascula_MultiplesPesosNetos f = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Modificar);
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It checks that the update server can be reached, then asks
        /// whether a newer version exists for this company's identification and the running
        /// version. Controls are only touched inside Invoke, which runs the update on the UI thread
        /// and blocks the worker until it finishes. Errors are written to the log and never shown.
        /// </summary>
        private void bkgActualizaciones_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Busy = true;
                if (Dominio.Conectar(Ixmezo.Actualizacion.Actualizacion.UpdateURL))
                {
                    Ixmezo.Actualizacion.Actualizacion actualizacion = new Ixmezo.Actualizacion.Actualizacion();
                    if (actualizacion.ConsultarNuevaVersion(Variables.Empresa.Identificacion, "pandora_erp", Variables.VersionAplicacion, "Torrono", "Torrono.exe"))
                    {
                        this.Invoke((MethodInvoker)delegate {
                        string cambios = actualizacion.Change;
                        // Pending count is the revision difference. For example, running revision
                        // 120 and found revision 123 give "3".
                        string pendientes = (actualizacion.Version.Revision - Variables.VersionAplicacion.Revision).ToString();

                        // A one-character count is shown as is. Longer counts get a leading space,
                        // so 12 becomes " 12" on the button's overlay text.
                        if (pendientes.Length == 1)
                        {
                            mnuBuscarActualizaciones.Text = pendientes;
                            mnuBuscarActualizaciones.ToolTipText = pendientes + " actualizaciones disponibles.";
                        }
                        else
                        {
                            mnuBuscarActualizaciones.Text = " " + pendientes;
                            mnuBuscarActualizaciones.ToolTipText = pendientes + " actualizaciones disponibles.";
                        }

                        // A balloon needs both no earlier balloon from this window and a version
                        // strictly above _UltimaVersion. It stays up to 10000 ms, a timeout the
                        // system may adjust.
                        if (!Notificado)
                        {
                            if (_UltimaVersion < actualizacion.Version)
                            {
                                _UltimaVersion = actualizacion.Version;
                                notifyIcon.BalloonTipTitle = "Actualización Disponible";
                                notifyIcon.BalloonTipText = "[" + actualizacion.Version.ToString() + "] " + cambios;
                                notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                                notifyIcon.ShowBalloonTip(10000);
                                Notificado = true;
                            }
                        }
                        });
                    }
                }
                else
                {
                    // An unreachable server only writes a fixed log line, and the button text
                    // stays as it was.
                    Log.Escribir("Error de comunicación con www.torrono.example");
                }
            }
            catch (Exception ex)
            {
                Log.Escribir(ex.Message + "...");
            }
        }

        /// <summary>
        /// Every 60 seconds it starts a check unless Busy is set. An exception from starting the
        /// worker is logged, not shown.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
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
            if (!Busy)
            {
                FindUpdates();
            }
        }

        /// <summary>
        /// Runs after DoWork returns. Because DoWork catches its own exceptions, Busy is cleared
        /// after a failed check too, and the next tick can try again.
        /// </summary>
        private void bkgActualizaciones_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Busy = false;
        }

        /// <summary>
        /// Docked list of received electronic documents, with no permission lookup.
        /// </summary>
        private void mnuComprobantesElectronicosRecibidos_Click(object sender, EventArgs e)
        {
            frmConsultaComprobantesElectronicosRecibidos f = new frmConsultaComprobantesElectronicosRecibidos();
            f.Show(dockPanel);
        }

        /// <summary>
        /// Opens a new dashboard instance, docked, each time it is clicked.
        /// </summary>
        private void mnuDashboard_Click(object sender, EventArgs e)
        {
            frmDashboard f = new frmDashboard();
            f.Show(dockPanel);
        }

        /// <summary>
        /// Reloads the parameters from the business layer. Visibility decided in the constructor
        /// from parameters, such as the scale buttons, is not re-evaluated here.
        /// </summary>
        private void actualizarParámetrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            MessageBox.Show("Parámetros actualizados satisfactoriamente.", Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

		/// <summary>
		/// Reached by Ctrl+N. It checks ventas_factura_agregar, the same code as the invoice entry,
		/// and then opens frmEdicionVenta with 5, docked.
		/// </summary>
		private void mnuNotaVentaAgregar_Click(object sender,EventArgs e)
		{
			try
			{
                // Verificar el permiso de ingreso del formulario seleccionado
                bool formAutorizado = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, "ventas_factura_agregar");

                if (formAutorizado)
                {
                    frmEdicionVenta f = new frmEdicionVenta(5,Modo.Agregar);
                    f.Show(dockPanel);
                }
                else
                {   //INFORMAR DE ACCESS DENEGADO
                    MessageBox.Show(Constantes.MensajeAccesoDenegadoFormulario, Constantes.NombreAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Modal ATS query, disposed when closed. The button is shown only for profiles 1 and 2.
		/// </summary>
		private void mnuATS_Click(object sender,EventArgs e)
		{
			try
			{
				frmConsultaAnexoTransaccional f = new frmConsultaAnexoTransaccional();
				f.ShowDialog();
				f.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Shows the single command window created in the constructor.
        /// </summary>
        private void menuItemCommandWindow_Click(object sender, EventArgs e)
        {
            m_commandWindow.Show(dockPanel);
        }

        /// <summary>
        /// Edits the current company (Variables.Empresa.EmpresaId) modally in Modificar mode. The
        /// button is visible only for profiles 1 and 2.
        /// </summary>
        private void btnEmpresa_Click(object sender, EventArgs e)
        {
            frmEdicionEmpresa f = new frmEdicionEmpresa(Modo.Modificar, Variables.Empresa.EmpresaId);
            f.ShowDialog();
        }

        private void dockPanel_ActiveContentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the user manuals form, docked.
        /// </summary>
        private void mnuAyuda_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.frmAyuda f = new Ixmezo.Winforms.frmAyuda();
            f.Show(dockPanel);
        }

		/// <summary>
		/// Modal third-party search, with no permission lookup.
		/// </summary>
		private void mnuTerceroBuscar_Click(object sender,EventArgs e)
		{
			try
			{
				frmBuscarTercero f = new frmBuscarTercero();
				f.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Same parameter master as the Tools menu entry, but modal here and docked there. The
        /// button is visible only for profiles 1 and 2.
        /// </summary>
        private void btnParametros_Click(object sender, EventArgs e)
        {
            frmMaestroParametro f = new frmMaestroParametro();
            f.ShowDialog();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
        }

        private void mnuCambiarEstablecimiento_Click(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Docked list of electronic documents.
		/// </summary>
		private void btnComprobantesElectronicos_Click(object sender,EventArgs e)
		{
			try
			{
				Ixmezo.Winforms.frmConsultaComprobantesElectronicos f = new Ixmezo.Winforms.frmConsultaComprobantesElectronicos();
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the parameter master docked inside the main window.
		/// </summary>
		private void mnuParametros_Click(object sender,EventArgs e)
		{
			try
			{
				frmMaestroParametro f = new frmMaestroParametro();
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens log.dat from Variables.PathAplicacion in the first editor named. If starting it
		/// throws, for example because it is not installed, the same file is opened in Windows
		/// Notepad, and only a second failure is shown.
		/// </summary>
		private void mnuVerArchivoLog_Click(object sender,EventArgs e)
		{
			try
			{
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.EnableRaisingEvents = false;
				p.StartInfo.FileName = "notepad++.exe";
				p.StartInfo.Arguments = Path.Combine(Variables.PathAplicacion, "log.dat");
				p.Start();
			}
			catch (Exception)
			{
				try
				{
					System.Diagnostics.Process p = new System.Diagnostics.Process();
					p.EnableRaisingEvents = false;
					p.StartInfo.FileName = "notepad.exe";
					p.StartInfo.Arguments = Path.Combine(Variables.PathAplicacion, "log.dat");
					p.Start();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Each of the five financial-statement entries passes the previous fiscal year, Ejercicio
		/// minus 1 (N gives N - 1). The menu is visible only for the root or admin logins.
		/// </summary>
		private void mnuEsf_Click(object sender,EventArgs e)
		{
			try
			{
				frmSaldosEsf f = new frmSaldosEsf(Variables.EjercicioContable.Ejercicio - 1);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Income statement form for the previous fiscal year, docked.
		/// </summary>
		private void mnuEri_Click(object sender,EventArgs e)
		{
			try
			{
				frmSaldosEri f = new frmSaldosEri(Variables.EjercicioContable.Ejercicio - 1);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Cash-flow statement form for the previous fiscal year, docked.
		/// </summary>
		private void mnuEfe_Click(object sender,EventArgs e)
		{
			try
			{
				frmSaldosEfe f = new frmSaldosEfe(Variables.EjercicioContable.Ejercicio - 1);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Equity-changes statement form for the previous fiscal year, docked.
		/// </summary>
		private void mnuEcp_Click(object sender,EventArgs e)
		{
			try
			{
				frmSaldosEcp f = new frmSaldosEcp(Variables.EjercicioContable.Ejercicio - 1);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Cash-flow form for the previous fiscal year, docked.
		/// </summary>
		private void mnuFlujoEfectivo_Click(object sender,EventArgs e)
		{
			try
			{
				frmFlujoEfectivo f = new frmFlujoEfectivo(Variables.EjercicioContable.Ejercicio - 1);
				f.Show(dockPanel);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// The root/admin check is repeated, ignoring letter case, so the permissions dialog opens
        /// only for those logins however the click arrives.
        /// </summary>
        private void mnuPermisos_Click(object sender, EventArgs e)
        {
            if ((Variables.Login.ToLower().Equals("root"))||(Variables.Login.ToLower().Equals("admin")))
            {
                frmConsultaAutorizacionesPermisos f = new frmConsultaAutorizacionesPermisos();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the image list, the timer and the tray
        /// icon, and then the base form. MainForm_FormClosed calls this directly before
        /// Application.Exit.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: it creates the menus and toolbars, wires every handler, and marks the
		/// entries that start hidden (Run, plugins, financial statements, backup, company, ATS,
		/// parameters, permissions) that the constructor or LoadMenuPrincipal may reveal. The timer
		/// is enabled here with a 60000 ms interval, so the first update check comes about a minute
		/// after construction. The Window menu is set as MdiWindowListItem so that it lists the
		/// open MDI children.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MenuPrincipal = new Ixmezo.Winforms.Controles.MenuStrip();
			this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemClose = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemCloseAll = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemCloseAllButThisOne = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.SeparatorEjecutar = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarParámetrosToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEmpresas = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemEjecutar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemExit = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemView = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemMainMenu = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemInfo = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemCommandWindow = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.ventanaDeErroresToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.ventanaDeDisplayToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemOutputWindow = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemToolBar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemStatusBar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.herramientasToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuParametros = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.pluginsToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEstadosFinancieros = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEsf = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEri = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEfe = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuEcp = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuFlujoEfectivo = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemWindow = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.menuItemHelp = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.acercaDeToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuVerArchivoLog = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.toolBarCaja = new System.Windows.Forms.ToolStrip();
			this.mnuNuevo = new System.Windows.Forms.ToolStripButton();
			this.mnuComprobantesEmitidos = new System.Windows.Forms.ToolStripButton();
			this.mnuArqueoCaja = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuAbrirTurno = new System.Windows.Forms.ToolStripButton();
			this.mnuCerrarTurno = new System.Windows.Forms.ToolStripButton();
			this.mnuCerrarCaja = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuCambiarPassword = new System.Windows.Forms.ToolStripButton();
			this.dockPanel = new WinFormsUI.Docking.DockPanel();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.mnuCompraAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuVentaAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuNotaVentaAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuOtrosIngresosAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuOtrosEgresosAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuProformaAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuPedidoAgregar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
			this.mnuProductos = new System.Windows.Forms.ToolStripButton();
			this.mnuProveedores = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuListaPrecios = new System.Windows.Forms.ToolStripButton();
			this.mnuClientes = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuCalculadora = new System.Windows.Forms.ToolStripButton();
			this.mnuCalendario = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuConfigurarImpresora = new System.Windows.Forms.ToolStripButton();
			this.mnuPassword = new System.Windows.Forms.ToolStripButton();
			this.mnuRespaldo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuBuscarActualizaciones = new System.Windows.Forms.ToolStripButton();
			this.mnuSolucionadorProblemas = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuEntrada = new System.Windows.Forms.ToolStripButton();
			this.mnuSalida = new System.Windows.Forms.ToolStripButton();
			this.toolBar = new Ixmezo.Winforms.Controles.ToolStrip();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnComprobantesElectronicos = new System.Windows.Forms.ToolStripButton();
			this.btnEmpresa = new System.Windows.Forms.ToolStripButton();
			this.mnuATS = new System.Windows.Forms.ToolStripButton();
			this.mnuDashboard = new System.Windows.Forms.ToolStripButton();
			this.mnuComprobantesElectronicosRecibidos = new System.Windows.Forms.ToolStripButton();
			this.mnuAyuda = new System.Windows.Forms.ToolStripButton();
			this.mnuTerceroBuscar = new System.Windows.Forms.ToolStripButton();
			this.btnParametros = new System.Windows.Forms.ToolStripButton();
			this.bkgActualizaciones = new System.ComponentModel.BackgroundWorker();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.mnuPermisos = new System.Windows.Forms.ToolStripButton();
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
																						   this.herramientasToolStripMenuItem,
																						   this.mnuEstadosFinancieros,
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
																								  this.menuItemClose,
																								  this.menuItemCloseAll,
																								  this.menuItemCloseAllButThisOne,
																								  this.SeparatorEjecutar,
																								  this.actualizarParámetrosToolStripMenuItem,
																								  this.mnuEmpresas,
																								  this.menuItemEjecutar,
																								  this.menuItem4,
																								  this.menuItemExit});
			this.menuItemFile.Name = "menuItemFile";
			this.menuItemFile.Size = new System.Drawing.Size(60, 20);
			this.menuItemFile.Text = "&Archivo";
			this.menuItemFile.DropDownOpening += new System.EventHandler(this.menuItemFile_Popup);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Name = "menuItemClose";
			this.menuItemClose.Size = new System.Drawing.Size(342, 22);
			this.menuItemClose.Text = "Cerrar &ventana";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// menuItemCloseAll
			// 
			this.menuItemCloseAll.Name = "menuItemCloseAll";
			this.menuItemCloseAll.Size = new System.Drawing.Size(342, 22);
			this.menuItemCloseAll.Text = "Cerrar &todas las ventanas";
			this.menuItemCloseAll.Click += new System.EventHandler(this.menuItemCloseAll_Click);
			// 
			// menuItemCloseAllButThisOne
			// 
			this.menuItemCloseAllButThisOne.Name = "menuItemCloseAllButThisOne";
			this.menuItemCloseAllButThisOne.Size = new System.Drawing.Size(342, 22);
			this.menuItemCloseAllButThisOne.Text = "Cerrar todas la ventana &menos la activa";
			this.menuItemCloseAllButThisOne.Click += new System.EventHandler(this.menuItemCloseAllButThisOne_Click);
			// 
			// SeparatorEjecutar
			// 
			this.SeparatorEjecutar.Name = "SeparatorEjecutar";
			this.SeparatorEjecutar.Size = new System.Drawing.Size(339, 6);
			this.SeparatorEjecutar.Visible = false;
			// 
			// actualizarParámetrosToolStripMenuItem
			// 
			this.actualizarParámetrosToolStripMenuItem.Name = "actualizarParámetrosToolStripMenuItem";
			this.actualizarParámetrosToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.actualizarParámetrosToolStripMenuItem.Text = "Actualizar Parámetros";
			this.actualizarParámetrosToolStripMenuItem.Click += new System.EventHandler(this.actualizarParámetrosToolStripMenuItem_Click);
			// 
			// mnuEmpresas
			// 
			this.mnuEmpresas.Name = "mnuEmpresas";
			this.mnuEmpresas.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
				| System.Windows.Forms.Keys.E)));
			this.mnuEmpresas.Size = new System.Drawing.Size(342, 22);
			this.mnuEmpresas.Text = "Cambiar &Empresa/Establecimiento";
			this.mnuEmpresas.Click += new System.EventHandler(this.mnuEmpresas_Click);
			// 
			// menuItemEjecutar
			// 
			this.menuItemEjecutar.Name = "menuItemEjecutar";
			this.menuItemEjecutar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.menuItemEjecutar.Size = new System.Drawing.Size(342, 22);
			this.menuItemEjecutar.Text = "Ejecutar";
			this.menuItemEjecutar.Visible = false;
			this.menuItemEjecutar.Click += new System.EventHandler(this.MenuItemEjecutarClick);
			// 
			// menuItem4
			// 
			this.menuItem4.Name = "menuItem4";
			this.menuItem4.Size = new System.Drawing.Size(339, 6);
			// 
			// menuItemExit
			// 
			this.menuItemExit.Name = "menuItemExit";
			this.menuItemExit.Size = new System.Drawing.Size(342, 22);
			this.menuItemExit.Text = "&Salir";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// menuItemView
			// 
			this.menuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																								   this.menuItemMainMenu,
																								   this.menuItemInfo,
																								   this.menuItemCommandWindow,
																								   this.ventanaDeErroresToolStripMenuItem,
																								   this.ventanaDeDisplayToolStripMenuItem,
																								   this.menuItemOutputWindow,
																								   this.menuItemToolBar,
																								   this.menuItemStatusBar});
			this.menuItemView.MergeIndex = 1;
			this.menuItemView.Name = "menuItemView";
			this.menuItemView.Size = new System.Drawing.Size(35, 20);
			this.menuItemView.Text = "&Ver";
			// 
			// menuItemMainMenu
			// 
			this.menuItemMainMenu.Name = "menuItemMainMenu";
			this.menuItemMainMenu.Size = new System.Drawing.Size(200, 22);
			this.menuItemMainMenu.Text = "&Menu Principal";
			this.menuItemMainMenu.Click += new System.EventHandler(this.menuItemMainMenu_Click);
			// 
			// menuItemInfo
			// 
			this.menuItemInfo.Name = "menuItemInfo";
			this.menuItemInfo.Size = new System.Drawing.Size(200, 22);
			this.menuItemInfo.Text = "&Ventana de Información";
			this.menuItemInfo.Click += new System.EventHandler(this.menuItemInfo_Click);
			// 
			// menuItemCommandWindow
			// 
			this.menuItemCommandWindow.Name = "menuItemCommandWindow";
			this.menuItemCommandWindow.Size = new System.Drawing.Size(200, 22);
			this.menuItemCommandWindow.Text = "&Ventana de Comandos";
			this.menuItemCommandWindow.Click += new System.EventHandler(this.menuItemCommandWindow_Click);
			// 
			// ventanaDeErroresToolStripMenuItem
			// 
			this.ventanaDeErroresToolStripMenuItem.Name = "ventanaDeErroresToolStripMenuItem";
			this.ventanaDeErroresToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.ventanaDeErroresToolStripMenuItem.Text = "Ventana de Mensajes";
			this.ventanaDeErroresToolStripMenuItem.Click += new System.EventHandler(this.VentanaDeErroresToolStripMenuItemClick);
			// 
			// ventanaDeDisplayToolStripMenuItem
			// 
			this.ventanaDeDisplayToolStripMenuItem.Name = "ventanaDeDisplayToolStripMenuItem";
			this.ventanaDeDisplayToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.ventanaDeDisplayToolStripMenuItem.Text = "Ventana de Display";
			this.ventanaDeDisplayToolStripMenuItem.Click += new System.EventHandler(this.VentanaDeDisplayToolStripMenuItemClick);
			// 
			// menuItemOutputWindow
			// 
			this.menuItemOutputWindow.Name = "menuItemOutputWindow";
			this.menuItemOutputWindow.Size = new System.Drawing.Size(200, 22);
			this.menuItemOutputWindow.Text = "Ventana de Salida";
			this.menuItemOutputWindow.Click += new System.EventHandler(this.menuItemOutputWindow_Click);
			// 
			// menuItemToolBar
			// 
			this.menuItemToolBar.Checked = true;
			this.menuItemToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuItemToolBar.Name = "menuItemToolBar";
			this.menuItemToolBar.Size = new System.Drawing.Size(200, 22);
			this.menuItemToolBar.Text = "&Barra de Herramientas";
			this.menuItemToolBar.Click += new System.EventHandler(this.menuItemToolBar_Click);
			// 
			// menuItemStatusBar
			// 
			this.menuItemStatusBar.Checked = true;
			this.menuItemStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuItemStatusBar.Name = "menuItemStatusBar";
			this.menuItemStatusBar.Size = new System.Drawing.Size(200, 22);
			this.menuItemStatusBar.Text = "&Barra de Estado";
			this.menuItemStatusBar.Click += new System.EventHandler(this.menuItemStatusBar_Click);
			// 
			// herramientasToolStripMenuItem
			// 
			this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																												this.mnuParametros,
																												this.pluginsToolStripMenuItem});
			this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
			this.herramientasToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
			this.herramientasToolStripMenuItem.Text = "&Herramientas";
			// 
			// mnuParametros
			// 
			this.mnuParametros.Image = ((System.Drawing.Image)(resources.GetObject("mnuParametros.Image")));
			this.mnuParametros.Name = "mnuParametros";
			this.mnuParametros.Size = new System.Drawing.Size(134, 22);
			this.mnuParametros.Text = "Parametros";
			this.mnuParametros.Click += new System.EventHandler(this.mnuParametros_Click);
			// 
			// pluginsToolStripMenuItem
			// 
			this.pluginsToolStripMenuItem.Name = "pluginsToolStripMenuItem";
			this.pluginsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.pluginsToolStripMenuItem.Text = "Plugins";
			this.pluginsToolStripMenuItem.Visible = false;
			this.pluginsToolStripMenuItem.Click += new System.EventHandler(this.PluginsToolStripMenuItemClick);
			// 
			// mnuEstadosFinancieros
			// 
			this.mnuEstadosFinancieros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											this.mnuEsf,
																											this.mnuEri,
																											this.mnuEfe,
																											this.mnuEcp,
																											this.mnuFlujoEfectivo});
			this.mnuEstadosFinancieros.Name = "mnuEstadosFinancieros";
			this.mnuEstadosFinancieros.Size = new System.Drawing.Size(122, 20);
			this.mnuEstadosFinancieros.Text = "Estados Financieros";
			this.mnuEstadosFinancieros.Visible = false;
			// 
			// mnuEsf
			// 
			this.mnuEsf.Name = "mnuEsf";
			this.mnuEsf.Size = new System.Drawing.Size(248, 22);
			this.mnuEsf.Text = "Estado de Situación Financiera";
			this.mnuEsf.Click += new System.EventHandler(this.mnuEsf_Click);
			// 
			// mnuEri
			// 
			this.mnuEri.Name = "mnuEri";
			this.mnuEri.Size = new System.Drawing.Size(248, 22);
			this.mnuEri.Text = "Estado de Resultados Integral";
			this.mnuEri.Click += new System.EventHandler(this.mnuEri_Click);
			// 
			// mnuEfe
			// 
			this.mnuEfe.Name = "mnuEfe";
			this.mnuEfe.Size = new System.Drawing.Size(248, 22);
			this.mnuEfe.Text = "Estado de Flujo de Efectivo";
			this.mnuEfe.Click += new System.EventHandler(this.mnuEfe_Click);
			// 
			// mnuEcp
			// 
			this.mnuEcp.Name = "mnuEcp";
			this.mnuEcp.Size = new System.Drawing.Size(248, 22);
			this.mnuEcp.Text = "Estado de Cambio de Patrimonio";
			this.mnuEcp.Click += new System.EventHandler(this.mnuEcp_Click);
			// 
			// mnuFlujoEfectivo
			// 
			this.mnuFlujoEfectivo.Name = "mnuFlujoEfectivo";
			this.mnuFlujoEfectivo.Size = new System.Drawing.Size(248, 22);
			this.mnuFlujoEfectivo.Text = "Flujo de Efectivo";
			this.mnuFlujoEfectivo.Click += new System.EventHandler(this.mnuFlujoEfectivo_Click);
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
																								  this.acercaDeToolStripMenuItem,
																								  this.mnuVerArchivoLog});
			this.menuItemHelp.MergeIndex = 3;
			this.menuItemHelp.Name = "menuItemHelp";
			this.menuItemHelp.Size = new System.Drawing.Size(53, 20);
			this.menuItemHelp.Text = "Ay&uda";
			// 
			// acercaDeToolStripMenuItem
			// 
			this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
			this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.acercaDeToolStripMenuItem.Text = "Acer&ca de...";
			this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.AcercaDeToolStripMenuItemClick);
			// 
			// mnuVerArchivoLog
			// 
			this.mnuVerArchivoLog.Name = "mnuVerArchivoLog";
			this.mnuVerArchivoLog.Size = new System.Drawing.Size(155, 22);
			this.mnuVerArchivoLog.Text = "Ver archivo Log";
			this.mnuVerArchivoLog.Click += new System.EventHandler(this.mnuVerArchivoLog_Click);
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
																						 this.mnuCerrarCaja,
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
			// mnuCerrarCaja
			// 
			this.mnuCerrarCaja.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.mnuCerrarCaja.Name = "mnuCerrarCaja";
			this.mnuCerrarCaja.Text = "Cerrar Caja";
			this.mnuCerrarCaja.Click += new System.EventHandler(this.mnuCerrarCaja_Click);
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
			this.dockPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.dockPanel.Location = new System.Drawing.Point(0, 63);
			this.dockPanel.Name = "dockPanel";
			this.dockPanel.RightToLeftLayout = true;
			this.dockPanel.Size = new System.Drawing.Size(1075, 485);
			this.dockPanel.TabIndex = 16;
			this.dockPanel.ActiveContentChanged += new System.EventHandler(this.dockPanel_ActiveContentChanged);
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											this.mnuCompraAgregar,
																											this.mnuVentaAgregar,
																											this.mnuNotaVentaAgregar,
																											this.mnuOtrosIngresosAgregar,
																											this.mnuOtrosEgresosAgregar,
																											this.mnuProformaAgregar,
																											this.mnuPedidoAgregar});
			this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
			this.toolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			this.toolStripSplitButton1.Size = new System.Drawing.Size(48, 36);
			this.toolStripSplitButton1.Text = "Nuevo";
			// 
			// mnuCompraAgregar
			// 
			this.mnuCompraAgregar.Name = "mnuCompraAgregar";
			this.mnuCompraAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
				| System.Windows.Forms.Keys.C)));
			this.mnuCompraAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuCompraAgregar.Text = "Ingresar Factura de Compra";
			this.mnuCompraAgregar.Click += new System.EventHandler(this.ingresarCompraToolStripMenuItem_Click);
			// 
			// mnuVentaAgregar
			// 
			this.mnuVentaAgregar.Name = "mnuVentaAgregar";
			this.mnuVentaAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.mnuVentaAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuVentaAgregar.Text = "Ingresar Factura de Venta";
			this.mnuVentaAgregar.Click += new System.EventHandler(this.ingresarFacturaToolStripMenuItem_Click);
			// 
			// mnuNotaVentaAgregar
			// 
			this.mnuNotaVentaAgregar.Name = "mnuNotaVentaAgregar";
			this.mnuNotaVentaAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.mnuNotaVentaAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuNotaVentaAgregar.Text = "Ingresar Nota de Venta";
			this.mnuNotaVentaAgregar.Click += new System.EventHandler(this.mnuNotaVentaAgregar_Click);
			// 
			// mnuOtrosIngresosAgregar
			// 
			this.mnuOtrosIngresosAgregar.Name = "mnuOtrosIngresosAgregar";
			this.mnuOtrosIngresosAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.mnuOtrosIngresosAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuOtrosIngresosAgregar.Text = "Ingresar Otros Ingresos";
			this.mnuOtrosIngresosAgregar.Click += new System.EventHandler(this.ingresarOtrosIngresosToolStripMenuItem_Click);
			// 
			// mnuOtrosEgresosAgregar
			// 
			this.mnuOtrosEgresosAgregar.Name = "mnuOtrosEgresosAgregar";
			this.mnuOtrosEgresosAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.mnuOtrosEgresosAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuOtrosEgresosAgregar.Text = "Ingresar Otros Egresos";
			this.mnuOtrosEgresosAgregar.Click += new System.EventHandler(this.ingresarOtrosEgresosToolStripMenuItem_Click);
			// 
			// mnuProformaAgregar
			// 
			this.mnuProformaAgregar.Name = "mnuProformaAgregar";
			this.mnuProformaAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.mnuProformaAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuProformaAgregar.Text = "Ingresar Proforma";
			this.mnuProformaAgregar.Click += new System.EventHandler(this.ingresarProformaToolStripMenuItem_Click);
			// 
			// mnuPedidoAgregar
			// 
			this.mnuPedidoAgregar.Name = "mnuPedidoAgregar";
			this.mnuPedidoAgregar.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
				| System.Windows.Forms.Keys.P)));
			this.mnuPedidoAgregar.Size = new System.Drawing.Size(308, 22);
			this.mnuPedidoAgregar.Text = "Ingresar Pedido";
			this.mnuPedidoAgregar.Click += new System.EventHandler(this.ingresarPedidoToolStripMenuItem_Click);
			// 
			// mnuProductos
			// 
			this.mnuProductos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuProductos.Image = ((System.Drawing.Image)(resources.GetObject("mnuProductos.Image")));
			this.mnuProductos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuProductos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuProductos.Name = "mnuProductos";
			this.mnuProductos.Size = new System.Drawing.Size(36, 36);
			this.mnuProductos.Text = "Gestión de productos";
			this.mnuProductos.Click += new System.EventHandler(this.TsbProductosClick);
			// 
			// mnuProveedores
			// 
			this.mnuProveedores.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuProveedores.Image = ((System.Drawing.Image)(resources.GetObject("mnuProveedores.Image")));
			this.mnuProveedores.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuProveedores.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuProveedores.Name = "mnuProveedores";
			this.mnuProveedores.Size = new System.Drawing.Size(36, 36);
			this.mnuProveedores.Text = "Agregar Proveedor";
			this.mnuProveedores.Click += new System.EventHandler(this.TsbProveedoresClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
			// 
			// mnuListaPrecios
			// 
			this.mnuListaPrecios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuListaPrecios.Image = ((System.Drawing.Image)(resources.GetObject("mnuListaPrecios.Image")));
			this.mnuListaPrecios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuListaPrecios.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuListaPrecios.Name = "mnuListaPrecios";
			this.mnuListaPrecios.Size = new System.Drawing.Size(36, 36);
			this.mnuListaPrecios.Text = "Lista de precios";
			this.mnuListaPrecios.Click += new System.EventHandler(this.TsbListaPreciosClick);
			// 
			// mnuClientes
			// 
			this.mnuClientes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuClientes.Image = ((System.Drawing.Image)(resources.GetObject("mnuClientes.Image")));
			this.mnuClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuClientes.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuClientes.Name = "mnuClientes";
			this.mnuClientes.Size = new System.Drawing.Size(36, 36);
			this.mnuClientes.Text = "Agregar Cliente";
			this.mnuClientes.Click += new System.EventHandler(this.TsbClientesClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
			// mnuRespaldo
			// 
			this.mnuRespaldo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuRespaldo.Image = global::Ixmezo.Properties.Resources.Respaldo_BaseDatos;
			this.mnuRespaldo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuRespaldo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuRespaldo.Name = "mnuRespaldo";
			this.mnuRespaldo.Size = new System.Drawing.Size(36, 36);
			this.mnuRespaldo.Text = "Respaldar Base deDatos";
			this.mnuRespaldo.Visible = false;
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
			this.mnuBuscarActualizaciones.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			// mnuSolucionadorProblemas
			// 
			this.mnuSolucionadorProblemas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuSolucionadorProblemas.Image = ((System.Drawing.Image)(resources.GetObject("mnuSolucionadorProblemas.Image")));
			this.mnuSolucionadorProblemas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuSolucionadorProblemas.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuSolucionadorProblemas.Name = "mnuSolucionadorProblemas";
			this.mnuSolucionadorProblemas.Size = new System.Drawing.Size(36, 36);
			this.mnuSolucionadorProblemas.Text = "Dianóstico de datos del ejercicio contable";
			this.mnuSolucionadorProblemas.Click += new System.EventHandler(this.mnuSolucionadorProblemas_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			// 
			// mnuEntrada
			// 
			this.mnuEntrada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuEntrada.Image = ((System.Drawing.Image)(resources.GetObject("mnuEntrada.Image")));
			this.mnuEntrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuEntrada.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuEntrada.Name = "mnuEntrada";
			this.mnuEntrada.Size = new System.Drawing.Size(36, 36);
			this.mnuEntrada.Text = "Peso de Entrada";
			this.mnuEntrada.Click += new System.EventHandler(this.mnuEntrada_Click);
			// 
			// mnuSalida
			// 
			this.mnuSalida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuSalida.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalida.Image")));
			this.mnuSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuSalida.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuSalida.Name = "mnuSalida";
			this.mnuSalida.Size = new System.Drawing.Size(36, 36);
			this.mnuSalida.Text = "Peso de Salida";
			this.mnuSalida.Click += new System.EventHandler(this.mnuSalida_Click);
			// 
			// toolBar
			// 
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																					 this.toolStripSplitButton1,
																					 this.mnuProductos,
																					 this.mnuProveedores,
																					 this.toolStripSeparator2,
																					 this.mnuListaPrecios,
																					 this.mnuClientes,
																					 this.toolStripSeparator1,
																					 this.mnuCalculadora,
																					 this.mnuCalendario,
																					 this.toolStripSeparator3,
																					 this.mnuConfigurarImpresora,
																					 this.mnuPassword,
																					 this.mnuRespaldo,
																					 this.toolStripSeparator7,
																					 this.mnuBuscarActualizaciones,
																					 this.toolStripSeparator6,
																					 this.btnComprobantesElectronicos,
																					 this.btnEmpresa,
																					 this.mnuATS,
																					 this.mnuDashboard,
																					 this.mnuComprobantesElectronicosRecibidos,
																					 this.mnuSolucionadorProblemas,
																					 this.mnuAyuda,
																					 this.mnuTerceroBuscar,
																					 this.btnParametros,
																					 this.toolStripSeparator4,
																					 this.mnuEntrada,
																					 this.mnuSalida,
																					 this.mnuPermisos});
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
			// btnComprobantesElectronicos
			// 
			this.btnComprobantesElectronicos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnComprobantesElectronicos.Image = ((System.Drawing.Image)(resources.GetObject("btnComprobantesElectronicos.Image")));
			this.btnComprobantesElectronicos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnComprobantesElectronicos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnComprobantesElectronicos.Name = "btnComprobantesElectronicos";
			this.btnComprobantesElectronicos.Size = new System.Drawing.Size(36, 36);
			this.btnComprobantesElectronicos.Text = "Comprobantes Electrónicos";
			this.btnComprobantesElectronicos.Click += new System.EventHandler(this.btnComprobantesElectronicos_Click);
			// 
			// btnEmpresa
			// 
			this.btnEmpresa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpresa.Image")));
			this.btnEmpresa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnEmpresa.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEmpresa.Name = "btnEmpresa";
			this.btnEmpresa.Size = new System.Drawing.Size(36, 36);
			this.btnEmpresa.Text = "Empresa";
			this.btnEmpresa.Visible = false;
			this.btnEmpresa.Click += new System.EventHandler(this.btnEmpresa_Click);
			// 
			// mnuATS
			// 
			this.mnuATS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuATS.Image = ((System.Drawing.Image)(resources.GetObject("mnuATS.Image")));
			this.mnuATS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuATS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuATS.Name = "mnuATS";
			this.mnuATS.Size = new System.Drawing.Size(36, 36);
			this.mnuATS.Text = "ATS";
			this.mnuATS.Visible = false;
			this.mnuATS.Click += new System.EventHandler(this.mnuATS_Click);
			// 
			// mnuDashboard
			// 
			this.mnuDashboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuDashboard.Image = ((System.Drawing.Image)(resources.GetObject("mnuDashboard.Image")));
			this.mnuDashboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuDashboard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuDashboard.Name = "mnuDashboard";
			this.mnuDashboard.Size = new System.Drawing.Size(36, 36);
			this.mnuDashboard.Text = "Dashboard";
			this.mnuDashboard.Click += new System.EventHandler(this.mnuDashboard_Click);
			// 
			// mnuComprobantesElectronicosRecibidos
			// 
			this.mnuComprobantesElectronicosRecibidos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuComprobantesElectronicosRecibidos.Image = ((System.Drawing.Image)(resources.GetObject("mnuComprobantesElectronicosRecibidos.Image")));
			this.mnuComprobantesElectronicosRecibidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuComprobantesElectronicosRecibidos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuComprobantesElectronicosRecibidos.Name = "mnuComprobantesElectronicosRecibidos";
			this.mnuComprobantesElectronicosRecibidos.Size = new System.Drawing.Size(36, 36);
			this.mnuComprobantesElectronicosRecibidos.Text = "Comprobantes Electrónicos Recibidos";
			this.mnuComprobantesElectronicosRecibidos.Click += new System.EventHandler(this.mnuComprobantesElectronicosRecibidos_Click);
			// 
			// mnuAyuda
			// 
			this.mnuAyuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuAyuda.Image = ((System.Drawing.Image)(resources.GetObject("mnuAyuda.Image")));
			this.mnuAyuda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuAyuda.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuAyuda.Name = "mnuAyuda";
			this.mnuAyuda.Size = new System.Drawing.Size(36, 36);
			this.mnuAyuda.Text = "Manuales de Usuario";
			this.mnuAyuda.Click += new System.EventHandler(this.mnuAyuda_Click);
			// 
			// mnuTerceroBuscar
			// 
			this.mnuTerceroBuscar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuTerceroBuscar.Image = ((System.Drawing.Image)(resources.GetObject("mnuTerceroBuscar.Image")));
			this.mnuTerceroBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuTerceroBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuTerceroBuscar.Name = "mnuTerceroBuscar";
			this.mnuTerceroBuscar.Size = new System.Drawing.Size(36, 36);
			this.mnuTerceroBuscar.Text = "Buscar Tercero";
			this.mnuTerceroBuscar.Click += new System.EventHandler(this.mnuTerceroBuscar_Click);
			// 
			// btnParametros
			// 
			this.btnParametros.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnParametros.Image = ((System.Drawing.Image)(resources.GetObject("btnParametros.Image")));
			this.btnParametros.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnParametros.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnParametros.Name = "btnParametros";
			this.btnParametros.Size = new System.Drawing.Size(36, 36);
			this.btnParametros.Text = "Parámetros";
			this.btnParametros.Visible = false;
			this.btnParametros.Click += new System.EventHandler(this.btnParametros_Click);
			// 
			// bkgActualizaciones
			// 
			this.bkgActualizaciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgActualizaciones_DoWork);
			this.bkgActualizaciones.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgActualizaciones_RunWorkerCompleted);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon.BalloonTipText = "Torrono® ERP";
			this.notifyIcon.BalloonTipTitle = "Actualización Disponible";
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Visible = true;
			// 
			// mnuPermisos
			// 
			this.mnuPermisos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.mnuPermisos.Image = ((System.Drawing.Image)(resources.GetObject("mnuPermisos.Image")));
			this.mnuPermisos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuPermisos.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnuPermisos.Name = "mnuPermisos";
			this.mnuPermisos.Size = new System.Drawing.Size(36, 36);
			this.mnuPermisos.Text = "Autorizacion de permisos";
			this.mnuPermisos.Visible = false;
			this.mnuPermisos.Click += new System.EventHandler(this.mnuPermisos_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1075, 573);
			this.Controls.Add(this.dockPanel);
			this.Controls.Add(this.toolBarCaja);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.MenuPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.MainMenuStrip = this.MenuPrincipal;
			this.Name = "MainForm";
			this.Text = "Torrono® 6.0";
			this.Activated += new System.EventHandler(this.MainForm_Activated);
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
