/*
 * Builds and runs a dockable main-menu window around a tree. Its top-level nodes are modules, each
 * holding option groups and then options, all read through Negocio.Sistema.Menus. An optional
 * "Opciones Recientes" section read through Negocio.Sistema.MenuPorUsuario can follow them.
 * Double-clicking a node turns its Tag into a menu option, loads that option's library from the
 * application path by reflection, builds constructor arguments from a "tipo:valor;..." string, and
 * shows the form either docked in the shared DockPanel or as a modal dialog. The field _l links
 * the two tree sections: CargaMenu sets it, and the recents code treats every top-level node after
 * it as recents, so CargaMenu must run first.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Ixmezo
{
    /// <summary>
    /// Tool window holding the menu tree. HideOnClose is set in InitializeComponent, so closing the
    /// tab hides the window rather than disposing it, and the tree survives being reopened.
    /// </summary>
    public class MenuPrincipal : WinFormsUI.Docking.ToolWindow
    {
        /// <summary>
        /// Panel received in the constructor. CargarOpcion shows every option form with Acoplable
        /// == 1 into it.
        /// </summary>
        private WinFormsUI.Docking.DockPanel MainDockPanel;
        /// <summary>
        /// One strip serves both the tree (right click) and the window's tab, through
        /// TabPageContextMenuStrip. Both places offer the same refresh, expand/collapse and recents
        /// toggles.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// Icons are referenced by index. Module nodes use fixed indexes chosen from ModuloId.
        /// Groups and options use indexes stored with each menu row. Index 28 marks the recents
        /// title.
        /// </summary>
        private System.Windows.Forms.ImageList imglist;
        /// <summary>
        /// Level 0 holds the module nodes followed by the recents title and recent options. Level 1
        /// holds option groups and level 2 holds options. CargarOpcion dispatches on this level.
        /// </summary>
        private Winforms.Controles.TreeView trvMain;
        private System.Windows.Forms.ToolStripMenuItem actualizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        /// <summary>
        /// Text boxes used as read-only captions. The constructor fills them once and nothing in
        /// this class updates them later.
        /// </summary>
        private Winforms.Controles.TextBox lblRazonSocial;
        private Winforms.Controles.TextBox txtDirectorio;
        private Winforms.Controles.TextBox lblTipoAgenteRetencion;
        /// <summary>
        /// Exactly one of these two items is made visible by ConfigurarMostrarOcultar. Both start
        /// hidden in InitializeComponent and stay hidden while the recents parameter is null or
        /// empty.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuMostrarOpcionesRecientes;
        private System.Windows.Forms.ToolStripMenuItem mnuOcultarOpcionesRecientes;
        /// <summary>
        /// Index of the last module node in trvMain.Nodes. Every top-level node with a higher index
        /// belongs to the recents section and is removed by CargarRecientes and
        /// ConfigurarOpcionesRecientes.
        /// </summary>
        private int _l = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the assignments below, because it creates the
        /// controls they fill. The tree itself is not populated here; DummyMenuPrincipalLoad does
        /// that.
        /// </summary>
        public MenuPrincipal(WinFormsUI.Docking.DockPanel dockpanel)
        {
            try
            {
                MainDockPanel = dockpanel;

                InitializeComponent();
                // Gives the docked tab the same context menu the tree already uses.
                this.TabPageContextMenuStrip = this.contextMenuStrip;

                // Reads Entorno.Variables.Empresa and TipoAgenteRetencion, which must already be
                // set. A null one throws NullReferenceException, and the catch then skips every
                // later step, including ConfigurarMostrarOcultar and the dark background.
                lblRazonSocial.Text = ":: " + Entorno.Variables.Empresa.RazonSocial;

                lblTipoAgenteRetencion.Text = ":: " + Entorno.Variables.TipoAgenteRetencion.Nombre;

                // Shows the working directory at construction time. Option libraries are loaded
                // from Entorno.Variables.PathAplicacion, not from this value.
                txtDirectorio.Text = System.IO.Directory.GetCurrentDirectory();

                // Only adjusts the visibility of the two recents items; no tree nodes exist yet at
                // this point.
                ConfigurarMostrarOcultar();

                // Only the window's own BackColor is changed here.
                if (Entorno.Variables.DarkMode)
                {
                    this.BackColor = DarkUI.Config.Colors.GreyBackground;
                }

            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Syncs the two context-menu items with the recents parameter. The comparison ignores
        /// case, so "s" counts as "S", and any other non-empty value such as "N" counts as off. A
        /// null or empty parameter changes nothing.
        /// </summary>
        public void ConfigurarMostrarOcultar()
        {
            if (!string.IsNullOrEmpty(Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal))
            {
                if (Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal.ToUpper().Equals("S"))
                {
                    // Recents are on, so only the item that turns them off is offered.
                    mnuMostrarOpcionesRecientes.Visible = false;
                    mnuOcultarOpcionesRecientes.Visible = true;
                }
                else
                {
                    // Recents are off, so only the item that turns them on is offered.
                    mnuMostrarOpcionesRecientes.Visible = true;
                    mnuOcultarOpcionesRecientes.Visible = false;
                }
            }
        }

        /// <summary>
        /// Removes every top-level node after index _l, walking from the last index down so that
        /// each removal does not shift indexes still to be visited. Example: with _l = 3 and 8
        /// top-level nodes, indexes 7, 6, 5 and 4 are removed and module nodes 0 to 3 remain.
        /// Unlike CargarRecientes, it does not look at the recents parameter.
        /// </summary>
        public void ConfigurarOpcionesRecientes()
        {
            for (int i = trvMain.Nodes.Count - 1; i > this._l; i--)
            {
                // Logs each removed index through Utilitarios.Log.
                Utilitarios.Log.Escribir(i.ToString());
                trvMain.Nodes[i].Remove();
            }
        }

        /// <summary>
        /// Opens the option behind a double-clicked node. Only level 0 (recent options) and level 2
        /// (module options) are handled, so a level 1 group does nothing. Any failure inside ends
        /// in the message box at the bottom and nothing is opened, including a missing library, an
        /// unknown type name or a malformed parameter string.
        /// </summary>
        private void CargarOpcion(TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // This instance is replaced by the ConsultarOpcion result in both handled
                // branches.
                Clases.OpcionMenu clase = new Clases.OpcionMenu();
                
                Assembly oAssembly;
                Type type;

                // The levels match the tree built by CargaMenu and CargarRecientes: 0 for modules,
                // the recents title and recent options, 1 for groups, 2 for options.
                switch (e.Node.Level)
                {
                    case 0: //opciones definidas por el usuario
                        // Module nodes and the recents title carry Tag 0, so only recent-option
                        // nodes, whose Tag is a MenuId, get past this check. A Tag that is not
                        // numeric throws in Convert.ToInt32.
                        if (Convert.ToInt32(e.Node.Tag.ToString()) <= 0) { return; }
                        clase = Negocio.Sistema.Menus.Get().ConsultarOpcion(Convert.ToInt32(e.Node.Tag.ToString()));
                        
                        // Any option whose form name contains frmMaestroMenu is refused unless the
                        // login, compared case-insensitively, is root. The check runs before any
                        // library is loaded.
                        if(clase.Formulario.Contains("frmMaestroMenu"))
                        {
                            if(!Entorno.Variables.Login.ToLower().Equals("root"))
                            {
                                MessageBox.Show("Esta opción únicamente puede ser ejecutada por el usuario root.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // The same rewrite is applied here to the file name and two lines below to
                        // the type name, so both must still match after it.
                        clase.NombreArchivo = clase.NombreArchivo.Replace("Torrono.", "Pandora.");
                        // Assembly.LoadFile needs an absolute path, so PathAplicacion must be one.
                        // A missing file throws and ends in the message box.
                        oAssembly = Assembly.LoadFile(Path.Combine(Entorno.Variables.PathAplicacion, clase.NombreArchivo));
                        clase.Formulario = clase.Formulario.Replace("Torrono.", "Pandora.");
                        // Assembly.GetType(string) returns null instead of throwing when the type
                        // is absent. That null then makes Activator.CreateInstance throw
                        // ArgumentNullException.
                        type = oAssembly.GetType(clase.Formulario);
                        // With no parameters, the empty array makes Activator.CreateInstance
                        // choose the parameterless constructor.
                        object[] Argumentos = new object[0];
                        if (!String.IsNullOrEmpty(clase.Parametros))
                        {
                            //parse parámetros
                            //parámetros del tipo = tipo:valor;tipo:valor;...;tipo:valorn
                            string listaParametros = clase.Parametros;
                            // One slot per ';'-separated element, empty ones included. A trailing
                            // ';' adds a final slot that no case fills, so it stays null and still
                            // counts toward constructor matching.
                            string[] elementos = listaParametros.Split(';');
                            Argumentos = new object[elementos.Length];
                            // ix advances for every element, whether its type matched or not. An
                            // unknown type or value leaves null at that position instead of
                            // shifting the later arguments.
                            int ix = 0;
                            foreach (string elemento in elementos)
                            {
                                // Only the first two ':' pieces are read, so "STRING:a:b" yields
                                // "a". An element without ':' has no parametro[1], and any case
                                // that reads it throws IndexOutOfRangeException.
                                string[] parametro = elemento.Trim().Split(':');
                                // Type names match case-insensitively, and Trim removes spaces
                                // around each element. Example: "String:abc; Int32:5; bool:TRUE"
                                // yields the arguments "abc", 5 and true, in that order.
                                switch (parametro[0].ToUpper())
                                {
                                    case "CHAR":
                                        // Convert.ToChar(string) accepts exactly one character;
                                        // any other length throws FormatException.
                                        Argumentos[ix] = Convert.ToChar(parametro[1]);
                                        break;
                                    case "STRING":
                                        Argumentos[ix] = parametro[1];
                                        break;
                                    case "INT32":
                                        // INT32 and INTEGER are synonyms. A value that is not
                                        // numeric throws FormatException.
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "INTEGER":
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "BOOL":
                                        // Only "true" in any letter case yields true; every other
                                        // value, "1" included, yields false.
                                        if (parametro[1].ToLower().Equals("true"))
                                        {
                                            Argumentos[ix] = true;
                                        }
                                        else
                                        {
                                            Argumentos[ix] = false;
                                        }
                                        break;
                                    case "BOOLEAN":
                                        if (parametro[1].ToLower().Equals("true"))
                                        {
                                            Argumentos[ix] = true;
                                        }
                                        else
                                        {
                                            Argumentos[ix] = false;
                                        }
                                        break;
                                    case "MODO":
                                        // Only AGREGAR and MODIFICAR are recognized here; any
                                        // other mode leaves this slot null.
                                        switch (parametro[1].ToUpper())
                                        {
                                            case "AGREGAR":
                                                Argumentos[ix] = Negocio.Sistema.Modo.Agregar;
                                                break;
                                            case "MODIFICAR":
                                                Argumentos[ix] = Negocio.Sistema.Modo.Modificar;
                                                break;
                                        }                                   
                                        break;
                                    case "PROCESO":
                                        // PROCESO is passed to the constructor as a plain int.
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "TIPOTERCERO":
                                        // Six third-party kinds are recognized. An unlisted value
                                        // leaves the slot null.
                                        switch(parametro[1].ToUpper())
                                        {
                                            case "CLIENTE":
                                                Argumentos[ix] = Clases.TipoTercero.Cliente;
                                                break;
                                            case "PROVEEDOR":
                                                Argumentos[ix] = Clases.TipoTercero.Proveedor;
                                                break;
                                            case "VENDEDOR":
                                                Argumentos[ix] = Clases.TipoTercero.Vendedor;
                                                break;
                                            case "EMPLEADO":
                                                Argumentos[ix] = Clases.TipoTercero.Empleado;
                                                break;
                                            case "TRANSPORTISTA":
                                                Argumentos[ix] = Clases.TipoTercero.Transportista;
                                                break;
                                            case "RECAUDADOR":
                                                Argumentos[ix] = Clases.TipoTercero.Recaudador;
                                                break;                                            
                                        }
                                        break;
                                }
                                ix++;
                            }
                        }
                        // Acoplable == 1 means a non-modal form docked into MainDockPanel. Any
                        // other value goes to the modal path below.
                        if (clase.Acoplable == 1)
                        {
                            // The cast requires the loaded type to derive from DockContent.
                            // Otherwise InvalidCastException reaches the message box after the
                            // form's constructor has already run.
                            WinFormsUI.Docking.DockContent dock = (WinFormsUI.Docking.DockContent)Activator.CreateInstance(type, Argumentos);

                            if (dock.Valid)
                            {
                                // Show returns at once and the form stays open in the panel.
                                // Clearing the local only drops this method's reference.
                                dock.Show(MainDockPanel);
                                dock = null;                                
                            }
                            else
                            {
                                dock = null;
                            }
                        }
                        else
                        {
                            // The constructor runs here, before the report check below.
                            object instancia = Activator.CreateInstance(type, Argumentos);
                            if(clase.TipoFormulario.ToUpper().Equals("REP"))
                            {
                            }
                            else
                            {
                                // Types that are not reports must derive from
                                // Winforms.Formularios.Modal, or this cast throws.
                                Winforms.Formularios.Modal dock = (Winforms.Formularios.Modal)instancia;

                                if (dock.Valid)
                                {
                                    // ShowDialog blocks until the dialog closes. A form shown this
                                    // way is not disposed when closed, hence the explicit Dispose.
                                    dock.ShowDialog();
                                    dock.Dispose();
                                    dock = null;
                                }
                                else
                                {
                                    dock = null;
                                }
                            }
                        }                
                        type = null;
                        // Forces a full garbage collection after every opened option.
                        GC.Collect();
                        
                        break;
                    case 2: //opciones definidas por el fabricante en la clase opcionmenu
                        //1.- consultar el directorio de aplicación
                        //2.- cargar librería

                        clase = Negocio.Sistema.Menus.Get().ConsultarOpcion(Convert.ToInt32(e.Node.Tag.ToString()));

                        // Same root-only rule as the level 0 branch. There is no Tag check first,
                        // because option nodes from CargarOpciones always carry a MenuId Tag.
                        if(clase.Formulario.Contains("frmMaestroMenu"))
                        {
                            if(!Entorno.Variables.Login.ToLower().Equals("root"))
                            {
                                MessageBox.Show("Esta opción únicamente puede ser ejecutada por el usuario root.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Replace rewrites every occurrence of "Torrono." in the file name and in
                        // the type name, not just a leading one. A form type name still carrying
                        // it would not be found in the loaded library.
                        clase.NombreArchivo = clase.NombreArchivo.Replace("Torrono.", "Pandora.");
                        oAssembly = Assembly.LoadFile(Path.Combine(Entorno.Variables.PathAplicacion, clase.NombreArchivo));
                        clase.Formulario = clase.Formulario.Replace("Torrono.", "Pandora.");
                        type = oAssembly.GetType(clase.Formulario);
                        // Argumentos was declared in the level 0 section. Switch sections share
                        // one scope but not definite assignment, so it is assigned again here.
                        Argumentos = new object[0];
                        if (!String.IsNullOrEmpty(clase.Parametros))
                        {
                            //parse parámetros
                            //parámetros del tipo = tipo:valor;tipo:valor;...;tipo:valorn
                            string listaParametros = clase.Parametros;
                            string[] elementos = listaParametros.Split(';');
                            Argumentos = new object[elementos.Length];
                            int ix = 0;
                            foreach (string elemento in elementos)
                            {
                                string[] parametro = elemento.Trim().Split(':');
                                switch (parametro[0].ToUpper())
                                {
                                    case "CHAR":
                                        Argumentos[ix] = Convert.ToChar(parametro[1]);
                                        break;
                                    case "STRING":
                                        Argumentos[ix] = parametro[1];
                                        break;
                                    case "INT32":
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "INTEGER":
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "BOOL":
                                        if (parametro[1].ToLower().Equals("true"))
                                        {
                                            Argumentos[ix] = true;
                                        }
                                        else
                                        {
                                            Argumentos[ix] = false;
                                        }
                                        break;
                                    case "BOOLEAN":
                                        if (parametro[1].ToLower().Equals("true"))
                                        {
                                            Argumentos[ix] = true;
                                        }
                                        else
                                        {
                                            Argumentos[ix] = false;
                                        }
                                        break;
                                    case "MODO":
                                        switch (parametro[1].ToUpper())
                                        {
                                            case "AGREGAR":
                                                Argumentos[ix] = Negocio.Sistema.Modo.Agregar;
                                                break;
                                            case "MODIFICAR":
                                                Argumentos[ix] = Negocio.Sistema.Modo.Modificar;
                                                break;
                                        }                                   
                                        break;
                                    // Only this branch understands TIPOARCHIVO, accepting XML or
                                    // XLS. In the level 0 branch the same element would leave a
                                    // null argument.
                                    case "TIPOARCHIVO":
                                        switch(parametro[1].ToUpper())
                                        {
                                            case "XML":
                                                Argumentos[ix] = Entorno.Constantes.TIPO_ARCHIVO.XML;
                                                break;
                                            case "XLS":
                                                Argumentos[ix] = Entorno.Constantes.TIPO_ARCHIVO.XLS;
                                                break;
                                        }
                                        break;
                                    case "PROCESO":
                                        Argumentos[ix] = Convert.ToInt32(parametro[1]);
                                        break;
                                    case "TIPOTERCERO":
                                        switch(parametro[1].ToUpper())
                                        {
                                            case "CLIENTE":
                                                Argumentos[ix] = Clases.TipoTercero.Cliente;
                                                break;
                                            case "PROVEEDOR":
                                                Argumentos[ix] = Clases.TipoTercero.Proveedor;
                                                break;
                                            case "VENDEDOR":
                                                Argumentos[ix] = Clases.TipoTercero.Vendedor;
                                                break;
                                            case "EMPLEADO":
                                                Argumentos[ix] = Clases.TipoTercero.Empleado;
                                                break;
                                            case "TRANSPORTISTA":
                                                Argumentos[ix] = Clases.TipoTercero.Transportista;
                                                break;
                                            case "RECAUDADOR":
                                                Argumentos[ix] = Clases.TipoTercero.Recaudador;
                                                break;
                                        }
                                        break;
                                }
                                ix++;
                            }
                        }
                        
                        if (clase.Acoplable == 1)
                        {
                            
                            // Same DockContent requirement as the level 0 branch. The form is
                            // shown only when Valid is true.
                            WinFormsUI.Docking.DockContent dock = (WinFormsUI.Docking.DockContent)Activator.CreateInstance(type, Argumentos);

                            if (dock.Valid)
                            {
                                dock.Show(MainDockPanel);
                                dock = null;                                
                            }
                            else
                            {
                                dock = null;
                            }
                        }
                        else
                        {
                            // As in level 0, the constructor runs before the report check.
                            object instancia = Activator.CreateInstance(type, Argumentos);



                            if (clase.TipoFormulario.ToUpper().Equals("REP"))
                            {
                            }
                            else
                            {
                                Winforms.Formularios.Modal dock = (Winforms.Formularios.Modal)instancia;

                                if (dock.Valid)
                                {
                                    // Blocks until the dialog closes, then releases it explicitly.
                                    dock.ShowDialog();
                                    dock.Dispose();
                                    dock = null;                                    
                                }
                                else
                                {
                                    dock = null;
                                }
                            }

                        }                
                        // This runs after the form was shown or, for a modal, after it closed. Any
                        // error here is swallowed by the empty catch, so a failed recents update
                        // never produces a message.
                        try
                        {
                            if(!String.IsNullOrEmpty(Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal))
                            {                            
                                if(Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal.ToUpper().Equals("S"))
                                {
                                    // Records clase.MenuId through MenuPorUsuario and then
                                    // rebuilds the recents section at once. Opening an option from
                                    // the recents section itself (level 0) does not record it
                                    // again.
                                    Negocio.Sistema.MenuPorUsuario.Get().Agregar(clase.MenuId);
                                    CargarRecientes();
                                }
                            }

                        }
                        catch{}
                        type = null;
                        // Same forced collection as in the level 0 branch.
                        GC.Collect();
                        break;                    
                }
            }
            catch (Exception Err)
            {
                // Catches failures from both branches, including reflection, casting and parameter
                // parsing.
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch, which also drops the recents section. Callers that
        /// want recents must call CargarRecientes afterwards, as DummyMenuPrincipalLoad and the
        /// Actualizar item do.
        /// </summary>
        private void CargaMenu()
        {
            try
            {
                // i counts only modules that get a node, so it always equals the index of the node
                // just added to trvMain.Nodes.
                int i = -1;

                // Clearing also removes recent nodes, so _l and the recents section must be
                // rebuilt together.
                if (this.trvMain.Nodes.Count > 0) this.trvMain.Nodes.Clear();

                System.Collections.Generic.List<Clases.Menu> modulos = new System.Collections.Generic.List<Clases.Menu>();

                // ConsultarModulos gives the module list in the order the nodes will appear.
                modulos = Negocio.Sistema.Menus.Get().ConsultarModulos();
                foreach (Clases.Menu m in modulos)
                {
                    System.Collections.Generic.List<Clases.Menu> MenuGrupoOpciones = new System.Collections.Generic.List<Clases.Menu>();
                    MenuGrupoOpciones = Negocio.Sistema.Menus.Get().ConsultarGruposOpcionesActivas(m.MenuId);
                    // Modules without active option groups get no node. Example: with modules A, B
                    // and C, and groups only in A and C, the nodes are 0 = A and 1 = C, and _l
                    // ends at 1.
                    if (MenuGrupoOpciones.Count > 0)
                    {
                        i++;
                        // Overwritten for each added module, so it ends at the last one. If no
                        // module qualifies, _l keeps its previous value.
                        this._l = i;
                        // The key is only stored with the node. Lookups in this class go by index
                        // and Tag.
                        string key = m.MenuId.ToString() + "@" + m.Nombre;
                        this.trvMain.Nodes.Add(key, m.Nombre);
                        // Tag 0 makes CargarOpcion ignore a double-click on a module node.
                        this.trvMain.Nodes[i].Tag = 0;
                        // Modules not listed here keep the tree's default image 0 set in
                        // InitializeComponent.
                        switch (m.ModuloId)
                        {
                            case (int)Entorno.Constantes.Modulos.Inventario:
                                this.trvMain.Nodes[i].ImageIndex = 2;
                                this.trvMain.Nodes[i].SelectedImageIndex = 2;
                                break;
                            case (int)Entorno.Constantes.Modulos.CXC:
                                this.trvMain.Nodes[i].ImageIndex = 3;
                                this.trvMain.Nodes[i].SelectedImageIndex = 3;
                                break;
                            case (int)Entorno.Constantes.Modulos.Caja:
                                this.trvMain.Nodes[i].ImageIndex = 17;
                                this.trvMain.Nodes[i].SelectedImageIndex = 17;
                                break;
                            case (int)Entorno.Constantes.Modulos.Despacho:
                                this.trvMain.Nodes[i].ImageIndex = 19;
                                this.trvMain.Nodes[i].SelectedImageIndex = 19;
                                break;
                            case (int)Entorno.Constantes.Modulos.CXP:
                                this.trvMain.Nodes[i].ImageIndex = 5;
                                this.trvMain.Nodes[i].SelectedImageIndex = 5;
                                break;
                            case (int)Entorno.Constantes.Modulos.Interfaz:
                                this.trvMain.Nodes[i].ImageIndex = 4;
                                this.trvMain.Nodes[i].SelectedImageIndex = 4;
                                break;
                            case (int)Entorno.Constantes.Modulos.Estacion:
                                this.trvMain.Nodes[i].ImageIndex = 20;
                                this.trvMain.Nodes[i].SelectedImageIndex = 20;
                                break;
                            case (int)Entorno.Constantes.Modulos.Bancos:
                                this.trvMain.Nodes[i].ImageIndex = 8;
                                this.trvMain.Nodes[i].SelectedImageIndex = 8;
                                break;
                            case (int)Entorno.Constantes.Modulos.Contabilidad:
                                this.trvMain.Nodes[i].ImageIndex = 9;
                                this.trvMain.Nodes[i].SelectedImageIndex = 9;
                                break;
                            case (int)Entorno.Constantes.Modulos.Documentos:
                                this.trvMain.Nodes[i].ImageIndex = 6;
                                this.trvMain.Nodes[i].SelectedImageIndex = 6;
                                break;
                            case (int)Entorno.Constantes.Modulos.Activos:
                                this.trvMain.Nodes[i].ImageIndex = 16;
                                this.trvMain.Nodes[i].SelectedImageIndex = 16;
                                break;
                            case (int)Entorno.Constantes.Modulos.SRI:
                                this.trvMain.Nodes[i].ImageIndex = 21;
                                this.trvMain.Nodes[i].SelectedImageIndex = 21;
                                break;                            
                            case (int)Entorno.Constantes.Modulos.CuadrarInventarioaContabilidad:
                                this.trvMain.Nodes[i].ImageIndex = 22;
                                this.trvMain.Nodes[i].SelectedImageIndex = 22;
                                break;
                            case (int)Entorno.Constantes.Modulos.CentrosCosto:
                                this.trvMain.Nodes[i].ImageIndex = 25;
                                this.trvMain.Nodes[i].SelectedImageIndex = 25;
                                break;
                            case (int)Entorno.Constantes.Modulos.Presupuesto:
                                this.trvMain.Nodes[i].ImageIndex = 26;
                                this.trvMain.Nodes[i].SelectedImageIndex = 26;
                                break;
                            case (int)Entorno.Constantes.Modulos.RDEP:
                                this.trvMain.Nodes[i].ImageIndex = 27;
                                this.trvMain.Nodes[i].SelectedImageIndex = 27;
                                break;
                        }
                        // The module node is already in trvMain at this point. That matters
                        // because CargarOpciones reads FullPath on the group nodes built beneath
                        // it.
                        CargarGrupoOpciones(this.trvMain.Nodes[i], m.MenuId, MenuGrupoOpciones);
                    }
                }
            }
            catch (Exception Err)
            {
                // A failure while loading the menu closes the whole application, unlike the other
                // loaders, which only show the error.
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// Adds one child per option group under a freshly created module node. trv.Nodes[i] points
        /// to the node just added only because trv starts with no children.
        /// </summary>
        private void CargarGrupoOpciones(TreeNode trv, int ModuloId, System.Collections.Generic.List<Ixmezo.Clases.Menu> menus)
        {
            try
            {
                int i = -1;
                foreach (Clases.Menu m in menus)
                {
                    i++;
                    string key = m.MenuId.ToString() + "@" + m.Nombre;
                    trv.Nodes.Add(key, m.Nombre);
                    // Tag 0 marks a group; level 1 nodes are ignored by CargarOpcion anyway.
                    trv.Nodes[i].Tag = 0;
                    // Group icons come from the menu data, not from a fixed table.
                    trv.Nodes[i].ImageIndex = m.IndiceImagen;
                    trv.Nodes[i].SelectedImageIndex = m.IndiceImagenSeleccionada;
                    // Each group's options are built right after the group is added, depth first.
                    CargarOpciones(m.MenuId, trv.Nodes[i]);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the recents section after the module nodes. When the parameter is not "S" it
        /// does nothing, so existing recent nodes stay in place. Errors while querying or adding
        /// recents are swallowed by the inner empty catch; only failures in the removal step reach
        /// the message box.
        /// </summary>
        private void CargarRecientes()
        {
            try
            {
                if (!String.IsNullOrEmpty(Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal))
                {
                    if (Entorno.Variables.Parametros.Mostrar_Opciones_Recientes_Menu_Principal.ToUpper().Equals("S"))
                    {
                        //remover los nodos recientes
                        Utilitarios.Log.Escribir(trvMain.Nodes.Count.ToString());
                        Utilitarios.Log.Escribir(_l.ToString());
                        // Same backward removal as ConfigurarOpcionesRecientes, leaving top-level
                        // nodes 0 to _l.
                        for (int i = trvMain.Nodes.Count - 1; i > this._l; i--)
                        {
                            Utilitarios.Log.Escribir(i.ToString());
                            trvMain.Nodes[i].Remove();
                        }

                        try
                        {
                            System.Collections.Generic.List<Ixmezo.Entidades.Menu> optMenu = new System.Collections.Generic.List<Ixmezo.Entidades.Menu>();
                            // The loop below only writes each returned entry to the log.
                            optMenu = Negocio.Sistema.MenuPorUsuario.Get().ConsultarPorUsuario();
                            foreach (Entidades.Menu mp in optMenu)
                            {
                                Utilitarios.Log.Escribir(mp.MenuId.ToString() + "-" + mp.Nombre);
                            }

                            // With no recents, not even the title node is added.
                            if (optMenu.Count > 0)
                            {
                                // Indexes continue from _l: the title lands at _l + 1 and each
                                // added recent after it. This relies on the removal above having
                                // left exactly nodes 0 to _l.
                                int i = this._l;
                                Utilitarios.Log.Escribir("Opción 2");
                                i += 1;
                                // Both the key prefix and the Tag are 0, so CargarOpcion ignores a
                                // double-click on the title.
                                string key = "0@titulo@reciente";
                                this.trvMain.Nodes.Add(key, "Opciones Recientes");
                                this.trvMain.Nodes[i].Tag = 0;
                                this.trvMain.Nodes[i].ImageIndex = 28;
                                this.trvMain.Nodes[i].SelectedImageIndex = 28;

                                // Holds the MenuIds already handled in this rebuild, boxed as
                                // objects; Convert.ToInt32 unboxes them for comparison.
                                System.Collections.ArrayList idsVistos = new System.Collections.ArrayList();

                                // Keeps only the first occurrence of each MenuId, in the order
                                // ConsultarPorUsuario returns. Example: ids 7, 3, 7, 5 give nodes
                                // 7, 3, 5. idsVistos receives every id, repeats included, and is only
                                // used for this check.
                                foreach (Entidades.Menu menuPor in optMenu)
                                {
                                    // The inner loop keeps scanning after a match; found only
                                    // needs to become true once.
                                    Boolean found = false;
                                    foreach (var menu in idsVistos)
                                    {
                                        Utilitarios.Log.Escribir(Convert.ToInt32(menu).ToString() + "@" + menuPor.MenuId.ToString());
                                        if (Convert.ToInt32(menu) == menuPor.MenuId)
                                        {
                                            Utilitarios.Log.Escribir("Found " + Convert.ToInt32(menu).ToString() + "@" + menuPor.MenuId.ToString());
                                            found = true;
                                        }
                                    }

                                    if (!found)
                                    {
                                        Utilitarios.Log.Escribir("NOT Found " + menuPor.MenuId.ToString());
                                        // i advances only for nodes actually added, so it keeps
                                        // pointing at the newest top-level node.
                                        i += 1;
                                        key = menuPor.MenuId.ToString() + "@" + menuPor.Nombre;
                                        trvMain.Nodes.Add(key, menuPor.Nombre);
                                        // This MenuId is what CargarOpcion's level 0 branch passes
                                        // to ConsultarOpcion.
                                        trvMain.Nodes[i].Tag = menuPor.MenuId;
                                        // Same module-to-icon table as CargaMenu. Unlisted modules
                                        // keep the tree's default image.
                                        switch (menuPor.ModuloId)
                                        {
                                            case (int)Entorno.Constantes.Modulos.Inventario:
                                                trvMain.Nodes[i].ImageIndex = 2;
                                                trvMain.Nodes[i].SelectedImageIndex = 2;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.CXC:
                                                trvMain.Nodes[i].ImageIndex = 3;
                                                trvMain.Nodes[i].SelectedImageIndex = 3;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Caja:
                                                trvMain.Nodes[i].ImageIndex = 17;
                                                trvMain.Nodes[i].SelectedImageIndex = 17;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Despacho:
                                                trvMain.Nodes[i].ImageIndex = 19;
                                                trvMain.Nodes[i].SelectedImageIndex = 19;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.CXP:
                                                trvMain.Nodes[i].ImageIndex = 5;
                                                trvMain.Nodes[i].SelectedImageIndex = 5;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Interfaz:
                                                trvMain.Nodes[i].ImageIndex = 4;
                                                trvMain.Nodes[i].SelectedImageIndex = 4;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Estacion:
                                                trvMain.Nodes[i].ImageIndex = 20;
                                                trvMain.Nodes[i].SelectedImageIndex = 20;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Bancos:
                                                trvMain.Nodes[i].ImageIndex = 8;
                                                trvMain.Nodes[i].SelectedImageIndex = 8;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Contabilidad:
                                                trvMain.Nodes[i].ImageIndex = 9;
                                                trvMain.Nodes[i].SelectedImageIndex = 9;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Documentos:
                                                trvMain.Nodes[i].ImageIndex = 6;
                                                trvMain.Nodes[i].SelectedImageIndex = 6;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Activos:
                                                trvMain.Nodes[i].ImageIndex = 16;
                                                trvMain.Nodes[i].SelectedImageIndex = 16;
                                                break;                                            
                                            case (int)Entorno.Constantes.Modulos.SRI:
                                                trvMain.Nodes[i].ImageIndex = 21;
                                                trvMain.Nodes[i].SelectedImageIndex = 21;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.CuadrarInventarioaContabilidad:
                                                trvMain.Nodes[i].ImageIndex = 22;
                                                trvMain.Nodes[i].SelectedImageIndex = 22;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.CentrosCosto:
                                                trvMain.Nodes[i].ImageIndex = 25;
                                                trvMain.Nodes[i].SelectedImageIndex = 25;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.Presupuesto:
                                                trvMain.Nodes[i].ImageIndex = 26;
                                                trvMain.Nodes[i].SelectedImageIndex = 26;
                                                break;
                                            case (int)Entorno.Constantes.Modulos.RDEP:
                                                trvMain.Nodes[i].ImageIndex = 27;
                                                trvMain.Nodes[i].SelectedImageIndex = 27;
                                                break;
                                        }
                                    }
                                    Utilitarios.Log.Escribir("Agregar menu reciente a ArrayList");
                                    idsVistos.Add(menuPor.MenuId);
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception Err)
            {
                // Only exceptions from the removal step or the parameter read arrive here.
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds every recent option as a child of the given node, with no de-duplication and no
        /// check of the recents parameter. trw.Nodes[i] matches the node just added only if trw had
        /// no children before the call.
        /// </summary>
        private void CargarRecientes(TreeNode trw)
        {
            try
            {
                System.Collections.Generic.List<Ixmezo.Entidades.Menu> optMenu = new System.Collections.Generic.List<Ixmezo.Entidades.Menu>();
                optMenu = Negocio.Sistema.MenuPorUsuario.Get().ConsultarPorUsuario();
                int i = -1;
                foreach (Entidades.Menu m in optMenu)
                {
                    i++;
                    string key = m.MenuId.ToString() + "@" + m.Nombre;
                    trw.Nodes.Add(key, m.Nombre);
                    // Tag holds the MenuId, as for top-level recent nodes.
                    trw.Nodes[i].Tag = m.MenuId;
                    // Same module-to-icon table as the other loaders.
                    switch (m.ModuloId)
                    {
                        case (int)Entorno.Constantes.Modulos.Inventario:
                            trw.Nodes[i].ImageIndex = 2;
                            trw.Nodes[i].SelectedImageIndex = 2;
                            break;
                        case (int)Entorno.Constantes.Modulos.CXC:
                            trw.Nodes[i].ImageIndex = 3;
                            trw.Nodes[i].SelectedImageIndex = 3;
                            break;
                        case (int)Entorno.Constantes.Modulos.Caja:
                            trw.Nodes[i].ImageIndex = 17;
                            trw.Nodes[i].SelectedImageIndex = 17;
                            break;
                        case (int)Entorno.Constantes.Modulos.Despacho:
                            trw.Nodes[i].ImageIndex = 19;
                            trw.Nodes[i].SelectedImageIndex = 19;
                            break;
                        case (int)Entorno.Constantes.Modulos.CXP:
                            trw.Nodes[i].ImageIndex = 5;
                            trw.Nodes[i].SelectedImageIndex = 5;
                            break;
                        case (int)Entorno.Constantes.Modulos.Interfaz:
                            trw.Nodes[i].ImageIndex = 4;
                            trw.Nodes[i].SelectedImageIndex = 4;
                            break;
                        case (int)Entorno.Constantes.Modulos.Estacion:
                            trw.Nodes[i].ImageIndex = 20;
                            trw.Nodes[i].SelectedImageIndex = 20;
                            break;
                        case (int)Entorno.Constantes.Modulos.Bancos:
                            trw.Nodes[i].ImageIndex = 8;
                            trw.Nodes[i].SelectedImageIndex = 8;
                            break;
                        case (int)Entorno.Constantes.Modulos.Contabilidad:
                            trw.Nodes[i].ImageIndex = 9;
                            trw.Nodes[i].SelectedImageIndex = 9;
                            break;
                        case (int)Entorno.Constantes.Modulos.Documentos:
                            trw.Nodes[i].ImageIndex = 6;
                            trw.Nodes[i].SelectedImageIndex = 6;
                            break;
                        case (int)Entorno.Constantes.Modulos.Activos:
                            trw.Nodes[i].ImageIndex = 16;
                            trw.Nodes[i].SelectedImageIndex = 16;
                            break;                        
                        case (int)Entorno.Constantes.Modulos.SRI:
                            trw.Nodes[i].ImageIndex = 21;
                            trw.Nodes[i].SelectedImageIndex = 21;
                            break;
                        case (int)Entorno.Constantes.Modulos.CuadrarInventarioaContabilidad:
                            trw.Nodes[i].ImageIndex = 22;
                            trw.Nodes[i].SelectedImageIndex = 22;
                            break;
                        case (int)Entorno.Constantes.Modulos.CentrosCosto:
                            trw.Nodes[i].ImageIndex = 25;
                            trw.Nodes[i].SelectedImageIndex = 25;
                            break;
                        case (int)Entorno.Constantes.Modulos.Presupuesto:
                            trw.Nodes[i].ImageIndex = 26;
                            trw.Nodes[i].SelectedImageIndex = 26;
                            break;
                        case (int)Entorno.Constantes.Modulos.RDEP:
                            trw.Nodes[i].ImageIndex = 27;
                            trw.Nodes[i].SelectedImageIndex = 27;
                            break;
                    }

                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the active options of one group as leaf nodes, which sit at level 2 when the group
        /// is under a module. Each Tag holds the MenuId that CargarOpcion's level 2 branch loads.
        /// </summary>
        private void CargarOpciones(int IdGrupoOpciones, TreeNode trw)
        {
            try
            {
                int i = -1;
                System.Collections.Generic.List<Clases.Menu> optMenu = new System.Collections.Generic.List<Clases.Menu>();
                optMenu = Negocio.Sistema.Menus.Get().ConsultarOpcionesActivas(IdGrupoOpciones);
                foreach (Clases.Menu m in optMenu)
                {
                    i++;
                    // FullPath joins ancestor texts with the tree's PathSeparator, "\" by default,
                    // and throws if trw is not attached to a TreeView. Example: option 42 "C"
                    // under group "B" in module "A" gets the key "A\B\42 C".
                    string key = trw.FullPath + "\\" + m.MenuId.ToString() + " " + m.Nombre;
                    trw.Nodes.Add(key, m.Nombre);
                    // The Tag must stay a MenuId, because CargarOpcion converts it with
                    // Convert.ToInt32.
                    trw.Nodes[i].Tag = m.MenuId;
                    trw.Nodes[i].ImageIndex = m.IndiceImagen;
                    trw.Nodes[i].SelectedImageIndex = m.IndiceImagenSeleccionada;
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Public entry that fills the tree. The order matters, because CargarRecientes places its
        /// nodes after the _l that CargaMenu sets.
        /// </summary>
        public void DummyMenuPrincipalLoad()
        {
            this.CargaMenu();
            this.CargarRecientes();
        }

        /// <summary>
        /// Rebuilds the modules only, so any recents section is lost until CargarRecientes runs
        /// again.
        /// </summary>
        private void mnuActualizarMenu_Click(object sender, EventArgs e)
        {
            this.CargaMenu();
        }

        /// <summary>
        /// Wired to NodeMouseDoubleClick in InitializeComponent. CargarOpcion reads e.Node, the
        /// node that was double-clicked.
        /// </summary>
        private void TreeViewNodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            CargarOpcion(e);
        }  

        /// <summary>
        /// CargaMenu clears the recents section, so CargarRecientes must follow to restore it.
        /// </summary>
        private void actualizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CargaMenu();
            this.CargarRecientes();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands every level at once: modules, groups and options.
            trvMain.ExpandAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses the tree back to the top-level nodes.
            trvMain.CollapseAll();
        }

        /// <summary>
        /// Stores "S" for the current establishment, then refreshes the item visibility and
        /// rebuilds recents. Both follow-up calls read Entorno.Variables.Parametros, not the value
        /// passed to Modificar.
        /// </summary>
        private void mnuMostrarOpcionesRecientes_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Sistema.Parametros.Get().Modificar(Entorno.Variables.Establecimiento.EstablecimientoId, "S");
                this.ConfigurarMostrarOcultar();
                this.CargarRecientes();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores "N", then updates the items and removes the recent nodes.
        /// ConfigurarOpcionesRecientes removes them regardless of the parameter.
        /// </summary>
        private void mnuOcultarOpcionesRecientes_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Sistema.Parametros.Get().Modificar(Entorno.Variables.Establecimiento.EstablecimientoId, "N");
                this.ConfigurarMostrarOcultar();
                this.ConfigurarOpcionesRecientes();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDirectorio_TextChanged(object sender, EventArgs e)
        {

        }

        private void trvMain_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// The components container owns contextMenuStrip and imglist, which were created with it,
        /// and is disposed before the base class disposes the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window's controls before the constructor fills them. It wires the
        /// double-click and context-menu handlers and starts both recents items hidden. It also
        /// fixes imglist's image order; the indexes 2 to 28 are hard-coded in CargaMenu and
        /// CargarRecientes, so reordering the images changes every module icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPrincipal));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.actualizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMostrarOpcionesRecientes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOcultarOpcionesRecientes = new System.Windows.Forms.ToolStripMenuItem();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.trvMain = new Winforms.Controles.TreeView();
            this.lblRazonSocial = new Winforms.Controles.TextBox();
            this.txtDirectorio = new Winforms.Controles.TextBox();
            this.lblTipoAgenteRetencion = new Winforms.Controles.TextBox();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actualizarToolStripMenuItem,
            this.expandirTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.mnuMostrarOpcionesRecientes,
            this.mnuOcultarOpcionesRecientes});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(222, 114);
            // 
            // actualizarToolStripMenuItem
            // 
            this.actualizarToolStripMenuItem.Name = "actualizarToolStripMenuItem";
            this.actualizarToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.actualizarToolStripMenuItem.Text = "&Actualizar";
            this.actualizarToolStripMenuItem.Click += new System.EventHandler(this.actualizarToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.expandirTodoToolStripMenuItem.Text = "&Expandir Todo";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.contraerTodoToolStripMenuItem.Text = "&Contraer Todo";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // mnuMostrarOpcionesRecientes
            // 
            this.mnuMostrarOpcionesRecientes.Name = "mnuMostrarOpcionesRecientes";
            this.mnuMostrarOpcionesRecientes.Size = new System.Drawing.Size(221, 22);
            this.mnuMostrarOpcionesRecientes.Text = "Mostrar Opciones Recientes";
            this.mnuMostrarOpcionesRecientes.Visible = false;
            this.mnuMostrarOpcionesRecientes.Click += new System.EventHandler(this.mnuMostrarOpcionesRecientes_Click);
            // 
            // mnuOcultarOpcionesRecientes
            // 
            this.mnuOcultarOpcionesRecientes.Name = "mnuOcultarOpcionesRecientes";
            this.mnuOcultarOpcionesRecientes.Size = new System.Drawing.Size(221, 22);
            this.mnuOcultarOpcionesRecientes.Text = "Ocultar Opciones Recientes";
            this.mnuOcultarOpcionesRecientes.Visible = false;
            this.mnuOcultarOpcionesRecientes.Click += new System.EventHandler(this.mnuOcultarOpcionesRecientes_Click);
            // 
            // imglist
            // 
            this.imglist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglist.ImageStream")));
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            this.imglist.Images.SetKeyName(0, "FolderClose.png");
            this.imglist.Images.SetKeyName(1, "FolderOpen.png");
            this.imglist.Images.SetKeyName(2, "IconoIn16.png");
            this.imglist.Images.SetKeyName(3, "IconoVt16.png");
            this.imglist.Images.SetKeyName(4, "IconoCc16.png");
            this.imglist.Images.SetKeyName(5, "IconoCp16.png");
            this.imglist.Images.SetKeyName(6, "IconoPe16.png");
            this.imglist.Images.SetKeyName(7, "IconoPv16.png");
            this.imglist.Images.SetKeyName(8, "IconoLb16.png");
            this.imglist.Images.SetKeyName(9, "IconoCt16.png");
            this.imglist.Images.SetKeyName(10, "ball_gray.png");
            this.imglist.Images.SetKeyName(11, "next red.png");
            this.imglist.Images.SetKeyName(12, "comprobantes16.png");
            this.imglist.Images.SetKeyName(13, "plancuentas.png");
            this.imglist.Images.SetKeyName(14, "sri.png");
            this.imglist.Images.SetKeyName(15, "IconoDp.ico");
            this.imglist.Images.SetKeyName(16, "IconoHd16.png");
            this.imglist.Images.SetKeyName(17, "IconoCj16.png");
            this.imglist.Images.SetKeyName(18, "IconoPc16.png");
            this.imglist.Images.SetKeyName(19, "IconoOn16.png");
            this.imglist.Images.SetKeyName(20, "IconoRe16.png");
            this.imglist.Images.SetKeyName(21, "IconoBk16.png");
            this.imglist.Images.SetKeyName(22, "IconoCo16.png");
            this.imglist.Images.SetKeyName(23, "reporte.png");
            this.imglist.Images.SetKeyName(24, "Pandora.ico");
            this.imglist.Images.SetKeyName(25, "IconoGt16.png");
            this.imglist.Images.SetKeyName(26, "IconoPr16.png");
            this.imglist.Images.SetKeyName(27, "IconoNo16.png");
            this.imglist.Images.SetKeyName(28, "watch-16.png");
            // 
            // trvMain
            // 
            this.trvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvMain.ContextMenuStrip = this.contextMenuStrip;
            this.trvMain.ImageIndex = 0;
            this.trvMain.ImageList = this.imglist;
            this.trvMain.ItemHeight = 19;
            this.trvMain.Location = new System.Drawing.Point(0, 40);
            this.trvMain.Name = "trvMain";
            this.trvMain.SelectedImageIndex = 0;
            this.trvMain.Size = new System.Drawing.Size(533, 538);
            this.trvMain.TabIndex = 2;
            this.trvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvMain_AfterSelect);
            this.trvMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeViewNodeMouseDoubleClick);
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRazonSocial.AutoTab = true;
            this.lblRazonSocial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblRazonSocial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRazonSocial.Location = new System.Drawing.Point(3, 5);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(527, 13);
            this.lblRazonSocial.TabIndex = 5;
            // 
            // txtDirectorio
            // 
            this.txtDirectorio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirectorio.AutoTab = true;
            this.txtDirectorio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDirectorio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDirectorio.Location = new System.Drawing.Point(3, 588);
            this.txtDirectorio.Name = "txtDirectorio";
            this.txtDirectorio.Size = new System.Drawing.Size(527, 13);
            this.txtDirectorio.TabIndex = 6;
            this.txtDirectorio.TextChanged += new System.EventHandler(this.txtDirectorio_TextChanged);
            // 
            // lblTipoAgenteRetencion
            // 
            this.lblTipoAgenteRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoAgenteRetencion.AutoTab = true;
            this.lblTipoAgenteRetencion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblTipoAgenteRetencion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTipoAgenteRetencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTipoAgenteRetencion.Location = new System.Drawing.Point(3, 20);
            this.lblTipoAgenteRetencion.Name = "lblTipoAgenteRetencion";
            this.lblTipoAgenteRetencion.Size = new System.Drawing.Size(527, 13);
            this.lblTipoAgenteRetencion.TabIndex = 7;
            // 
            // MenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(533, 606);
            this.Controls.Add(this.lblTipoAgenteRetencion);
            this.Controls.Add(this.txtDirectorio);
            this.Controls.Add(this.trvMain);
            this.Controls.Add(this.lblRazonSocial);
            this.DockAreas = ((WinFormsUI.Docking.DockAreas)((((WinFormsUI.Docking.DockAreas.DockLeft | WinFormsUI.Docking.DockAreas.DockRight)
            | WinFormsUI.Docking.DockAreas.DockTop)
            | WinFormsUI.Docking.DockAreas.DockBottom)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MenuPrincipal";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.ShowHint = WinFormsUI.Docking.DockState.DockRight;
            this.TabText = "Menu Principal";
            this.Text = "Menú Principal";
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
