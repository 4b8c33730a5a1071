/*
 * Lets the user pick an establishment and a module, then view, add or remove the profiles linked
 * to that module, storing each link through the ModulosPorPerfil business class. The modules combo
 * holds MenuId values. Grid loads and adds first look the menu up with Menus.Get().Consultar and
 * use the first result's ModuloId. Both combos use their Tag as a bool guard: it is false while a
 * DataSource is being bound, so the SelectedIndexChanged handlers return early, and true
 * afterwards. The grid is bound to the _PerfilesPorModulo list, so grid row indexes are list
 * indexes. Module export and import of format files are limited to the root and admin logins, and
 * TreeView helpers fill the option groups and options of a module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionPerfilesPorModulo : Maestro
    {
        private DataSet Ods0;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem agregarNuevaOpciónToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.ComboBox cboModulos;
        private ToolStripMenuItem mnuEliminar;
        private ImageList imglist;
        private FolderBrowserDialog FolderBrowserDialog;
        private OpenFileDialog odlgFile;
        private ToolStripMenuItem mnuDuplicar;
        private ToolStripMenuItem mnuModificar;
        private Ixmezo.Winforms.Controles.ComboBox cboEstablecimientos;
        private Ixmezo.Winforms.Controles.Label label4;
        private List<Establecimiento> _Establecimientos = new List<Establecimiento>();
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.DataGridView grdPerfilesPorModulo;
        private Ixmezo.Winforms.Controles.Button btnAgregarPerfil;
        private Ixmezo.Winforms.Controles.Button btnEliminarPerfil;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePerfil;

        /// <summary>
        /// Holds the rows shown in grdPerfilesPorModulo. It is replaced, not edited, on each load,
        /// and QuitarModulo indexes it with the grid's current row index.
        /// </summary>
        private List<Ixmezo.Clases.ModulosPorPerfil> _PerfilesPorModulo = new List<Ixmezo.Clases.ModulosPorPerfil>();
        private List<PermisosPorModulosPorPerfil> _PermisosPorModulosPorPerfil = new List<PermisosPorModulosPorPerfil>();
        /// <summary>
        /// ModuloId of the last grid load, or 0 when that load returned no profiles.
        /// trvNode_MouseDoubleClick passes it to the permissions dialog.
        /// </summary>
        private int _ModuloId = 0;
        private Ixmezo.Winforms.Controles.Label label3;

        public frmEdicionPerfilesPorModulo()
        {
            InitializeComponent();
            // Modules are bound with the guard off, then the handler is run by hand to fill the
            // grid. Establishments are not bound yet at this point, so this first load uses the
            // session's Variables.Establecimiento.
            ConsultarModulos();
            cboModulos_SelectedIndexChanged(this, null);
            // This binding runs with cboEstablecimientos.Tag false, so it does not reload the grid
            // by itself.
            ConsultarEstablecimientos();
        }

        /// <summary>
        /// Links the profiles chosen in frmConsultaPerfiles to the selected module for the selected
        /// establishment, then reloads the grid. Both combos must hold a positive value; otherwise
        /// a prompt is shown and nothing is saved.
        /// </summary>
        private void AgregarModulo()
        {
            try
            {
                var establecimientoId = 0;
                var menuId = 0;

                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    establecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue.ToString());
                }

                if (establecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboEstablecimientos.Focus();
                    return;
                }

                if (cboModulos.SelectedIndex >= 0)
                {
                    menuId = Convert.ToInt32(cboModulos.SelectedValue.ToString());
                }

                if (menuId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The combo value is a MenuId. The first menu returned supplies the ModuloId that
                // the dialog, the new links and the reload all use.
                var menu = Menus.Get().Consultar(Convert.ToInt32(cboModulos.SelectedValue));
                menuId = menu[0].ModuloId;

                frmConsultaPerfiles frm = new frmConsultaPerfiles(establecimientoId, menuId);
                frm.ShowDialog();
                var okReturn = frm.OkReturn;
                var valReturn = frm.ValReturn;
                frm.Dispose();

                // When the dialog closes without OkReturn, nothing is saved and the grid keeps its
                // rows.
                if (okReturn)
                {
                    // ValReturn is cast to List<Perfil> and one Modulo_Perfil is built per
                    // profile. For example, two chosen profiles give two links with the same
                    // ModuloId and EstablecimientoId, saved in a single Agregar call.
                    var lstPerfiles = (List<Perfil>)valReturn;
                    var lstModuloPerfil = new List<Modulo_Perfil>();

                    foreach (var perfil in lstPerfiles)
                    {
                        var moduloPerfil = new Modulo_Perfil();
                        moduloPerfil.ModuloId = menu[0].ModuloId;
                        moduloPerfil.PerfilId = perfil.PerfilId;
                        moduloPerfil.EstablecimientoId = establecimientoId;

                        lstModuloPerfil.Add(moduloPerfil);
                    }

                    Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().Agregar(lstModuloPerfil);
                    ConsultarPerfilesPorModulo(menu[0].ModuloId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the link behind the grid's current row, then reloads the grid for the selected
        /// module.
        /// </summary>
        private void QuitarModulo()
        {
            try
            {
                var moduloPerfilId = 0;

                // With an empty list the id stays 0 and the user is asked to pick a profile.
                // Otherwise the current row index, e.g. 2, reads the third item's Modulo_PerfilId.
                if (_PerfilesPorModulo.Count > 0)
                {
                    moduloPerfilId = _PerfilesPorModulo[grdPerfilesPorModulo.CurrentCell.RowIndex].Modulo_PerfilId;
                }
                if (moduloPerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().Eliminar(moduloPerfilId);
                grdPerfilesPorModulo.ClearSelection();

                // The module is looked up again from the combo, so the reload uses the same MenuId
                // to ModuloId step as the other paths.
                var menu = Menus.Get().Consultar(Convert.ToInt32(cboModulos.SelectedValue));
                ConsultarPerfilesPorModulo(menu[0].ModuloId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarEstablecimientos()
        {
            try
            {
                // The guard is off while DataSource is set, because binding raises
                // SelectedIndexChanged. If the query throws, the Tag stays false and later
                // selection changes do not reload the grid.
                cboEstablecimientos.Tag = false;

                _Establecimientos = Establecimientos.Get().ConsultarOrdenCodigo(Variables.Empresa.EmpresaId);
                cboEstablecimientos.DataSource = _Establecimientos;
                cboEstablecimientos.DisplayMember = "NombreComercial";
                cboEstablecimientos.ValueMember = "EstablecimientoId";

                cboEstablecimientos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarModulos()
        {
            try
            {
                // Same guard as for establishments. If ConsultarModulos throws, the Tag stays
                // false and cboModulos_SelectedIndexChanged keeps returning early.
                cboModulos.Tag = false;

                cboModulos.DataSource = Menus.Get().ConsultarModulos();
                cboModulos.DisplayMember = "Nombre";
                cboModulos.ValueMember = "MenuId";

                cboModulos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarPerfilesPorModulo(int moduloId)
        {
            try
            {
                // Profiles are read for the establishment picked in cboEstablecimientos, or for
                // the session's Variables.Establecimiento when none is picked.
                var establecimientoId = Variables.Establecimiento.EstablecimientoId;
                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    establecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue);
                }
                _PerfilesPorModulo = Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorModulo(moduloId, establecimientoId);
                grdPerfilesPorModulo.DataSource = _PerfilesPorModulo;

                // Cleared first so that an empty result leaves 0 rather than the previous module's
                // id.
                _ModuloId = 0;
                if (_PerfilesPorModulo.Count > 0)
                {
                    _ModuloId = moduloId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only checks that a module is selected, prompting otherwise. It saves or changes nothing
        /// else.
        /// </summary>
        private void Modificar()
        {
            try
            {
                var menuId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    menuId = Convert.ToInt32(cboModulos.SelectedValue.ToString());
                }

                if (menuId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears trv and adds one top-level node per active option group of ModuloId. Each group
        /// node is then filled with its options by CargarOpciones.
        /// </summary>
        private void CargarGrupoOpciones(TreeView trv, int ModuloId)
        {
            try
            {
                // Starts at -1 and is raised before each Add, so it is the index of the node just
                // added. This holds because the collection was cleared first; for example, the
                // third group ends at index 2.
                var intCantNodosPrincipales = -1;

                trv.Nodes.Clear();

                var entidades = Menus.Get().ConsultarGruposOpcionesActivas(ModuloId);

                foreach (var entidad in entidades)
                {
                    intCantNodosPrincipales += 1;
                    // The node key is the MenuId, a space and the name, e.g. MenuId 7 and name
                    // Ventas give the key 7 Ventas. The node text is the name alone.
                    var rutaCompleta = entidad.MenuId + " " + entidad.Nombre;

                    trv.Nodes.Add(rutaCompleta, entidad.Nombre);
                    // Groups whose Activo is N, in any letter case, are drawn in red. Group nodes
                    // keep their MenuId in Tag.
                    if (entidad.Activo.ToUpper().Equals("N"))
                    {
                        trv.Nodes[intCantNodosPrincipales].ForeColor = Color.Red;
                    }
                    trv.Nodes[intCantNodosPrincipales].Tag = entidad.MenuId;
                    trv.Nodes[intCantNodosPrincipales].ImageIndex = entidad.IndiceImagen;

                    CargarOpciones(entidad.MenuId, trv.Nodes[intCantNodosPrincipales]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one child node under trw for each active option of the group IdGrupoOpciones.
        /// </summary>
        private void CargarOpciones(int IdGrupoOpciones, TreeNode trw)
        {
            try
            {
                // Same counting as in CargarGrupoOpciones. It matches the child index because trw
                // is a newly added node with no children.
                var intCantNodos = -1;

                var entidades = Menus.Get().ConsultarOpcionesActivas(IdGrupoOpciones);

                foreach (var entidad in entidades)
                {
                    intCantNodos += 1;
                    // Child keys begin with the parent's FullPath, which is built from node texts.
                    // For example, parent text Ventas, MenuId 12 and name Facturas give the key
                    // Ventas\12 Facturas.
                    var rutaCompleta = trw.FullPath + "\\" + entidad.MenuId + " " + entidad.Nombre;

                    trw.Nodes.Add(rutaCompleta, entidad.Nombre);
                    if (entidad.Activo.ToUpper().Equals("N"))
                    {
                        trw.Nodes[intCantNodos].ForeColor = Color.Red;
                    }

                    // Option nodes keep PermisoId in Tag, unlike group nodes, which keep MenuId.
                    // trvNode_MouseDoubleClick reads this Tag as the permission id.
                    trw.Nodes[intCantNodos].Tag = entidad.PermisoId;
                    trw.Nodes[intCantNodos].ImageIndex = entidad.IndiceImagen;
                    trw.Nodes[intCantNodos].SelectedImageIndex = entidad.IndiceImagenSeleccionada;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the selected module's format into a folder the user chooses, through
        /// Menus.Get().Exportar.
        /// </summary>
        private void Exportar()
        {
            try
            {
                var moduloId = 0;

                // The login is compared in lower case, so ROOT or Admin also pass. Any other login
                // is refused before any dialog opens.
                if (Variables.Login.ToLower() != "root" && Variables.Login.ToLower() != "admin")
                {
                    MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cboModulos.SelectedIndex >= 0)
                {
                    // The combo value is passed as is, without the Menus lookup that maps it to a
                    // ModuloId in the grid paths.
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                FolderBrowserDialog.Description = "Seleccione el directorio de respaldo de Torrono®.";
                FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                FolderBrowserDialog.ShowNewFolderButton = false;
                String Ruta;

                // Cancelling the folder dialog ends the method with no export and no message.
                var ruta = FolderBrowserDialog.ShowDialog();
                if (ruta == DialogResult.OK)
                {
                    Ruta = FolderBrowserDialog.SelectedPath;
                    Menus.Get().Exportar(moduloId, Ruta);
                    MessageBox.Show("Formato exportado satisfactoriamente. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a format file the user chooses into the selected module through
        /// Menus.Get().Importar, under the same login and module checks as Exportar.
        /// </summary>
        private void Importar()
        {
            try
            {
                var moduloId = 0;

                if (Variables.Login.ToLower() != "root" && Variables.Login.ToLower() != "admin")
                {
                    MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The dialog accepts a single existing file, listing XML files first with an
                // all-files choice.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;


                // A cancelled dialog imports nothing. The grid is not reloaded after an import.
                if (odlgFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var strRuta = odlgFile.FileName;
                    Menus.Get().Importar(moduloId, strRuta);
                    MessageBox.Show("Formato importado satisfactorimente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the grid for the selected module. The constructor, chkPermisos_CheckedChanged
        /// and cboEstablecimientos_SelectedIndexChanged also call it by hand with null EventArgs,
        /// which it never reads.
        /// </summary>
        private void cboModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboModulos.Tag == false)
                {
                    return;
                }

                var intModuloId = 0;

                if (cboModulos.SelectedIndex >= 0)
                {
                    intModuloId = Convert.ToInt32(cboModulos.SelectedValue);
                }

                // No selection or a non-positive value leaves the grid and _ModuloId as they are.
                if (intModuloId > 0)
                {
                    var menu = Menus.Get().Consultar(intModuloId);
                    ConsultarPerfilesPorModulo(menu[0].ModuloId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens frmConsultaPerfilesPorPermiso with the _ModuloId of the last grid load and the
        /// node's Tag, which for option nodes is a PermisoId. On OkReturn, the returned permission
        /// list is saved with ActualizarPermisos.
        /// </summary>
        private void trvNode_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                frmConsultaPerfilesPorPermiso frm = new frmConsultaPerfilesPorPermiso(_ModuloId, Convert.ToInt32(e.Node.Tag.ToString()));
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    var permisosPorModuloPorPerfil = (List<PermisosPorModulosPorPerfil>)frm.ValReturn;
                    PermisosPorModuloPorPerfil.Get().ActualizarPermisos(permisosPorModuloPorPerfil);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiAgregarOpcion_Click(object sender, EventArgs e)
        {

        }

        private void btnAgregarModulo_Click(object sender, EventArgs e)
        {
            AgregarModulo();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            Exportar();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }

        private void mnuDuplicar_Click(object sender, EventArgs e)
        {

        }

        private void mnuModificar_Click(object sender, EventArgs e)
        {
            trvNode_MouseDoubleClick(this, null);
        }

        private void chkPermisos_CheckedChanged(object sender, EventArgs e)
        {
            cboModulos_SelectedIndexChanged(this, null);
        }

        private void otrv_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while establishments are being bound. Otherwise the profile grid is reloaded.
            if ((bool)cboEstablecimientos.Tag == false)
            {
                return;
            }
            cboModulos_SelectedIndexChanged(this, null);
        }

        private void btnAgregarPerfil_Click(object sender, EventArgs e)
        {
            AgregarModulo();
        }

        private void btnEliminarPerfil_Click(object sender, EventArgs e)
        {
            QuitarModulo();
        }

        private void grdPermisosPorModuloPorPerfil_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Windows

        private IContainer components = null;

        /// <summary>
        /// components owns imglist, so disposing it releases the image list before the base form is
        /// disposed.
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
        /// grcNombrePerfil binds to the NombrePerfil property of each ModulosPorPerfil item. Both
        /// combos' SelectedIndexChanged events are wired here, so they already fire during the
        /// binding the constructor does afterwards, which is why the Tag guards are needed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPerfilesPorModulo));
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.agregarNuevaOpciónToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAgregarPerfil = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarPerfil = new Ixmezo.Winforms.Controles.Button();
            this.grdPerfilesPorModulo = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombrePerfil = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.cboModulos = new Ixmezo.Winforms.Controles.ComboBox();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.cboEstablecimientos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesPorModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            this.imglist.Images.SetKeyName(17, "IconoLc16.png");
            this.imglist.Images.SetKeyName(18, "Pandora.ico");
            this.imglist.Images.SetKeyName(19, "IconoPc16.png");
            this.imglist.Images.SetKeyName(20, "IconoRe16.png");
            this.imglist.Images.SetKeyName(21, "IconoBk16.png");
            this.imglist.Images.SetKeyName(22, "IconoCo16.png");
            this.imglist.Images.SetKeyName(23, "reporte.png");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarNuevaOpciónToolStripMenuItem,
            this.mnuModificar,
            this.mnuDuplicar,
            this.mnuEliminar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(196, 92);
            // 
            // agregarNuevaOpciónToolStripMenuItem
            // 
            this.agregarNuevaOpciónToolStripMenuItem.Name = "agregarNuevaOpciónToolStripMenuItem";
            this.agregarNuevaOpciónToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.agregarNuevaOpciónToolStripMenuItem.Text = "Agregar Nueva Opción";
            this.agregarNuevaOpciónToolStripMenuItem.Click += new System.EventHandler(this.tsiAgregarOpcion_Click);
            // 
            // mnuModificar
            // 
            this.mnuModificar.Name = "mnuModificar";
            this.mnuModificar.Size = new System.Drawing.Size(195, 22);
            this.mnuModificar.Text = "&Modificar";
            this.mnuModificar.Click += new System.EventHandler(this.mnuModificar_Click);
            // 
            // mnuDuplicar
            // 
            this.mnuDuplicar.Name = "mnuDuplicar";
            this.mnuDuplicar.Size = new System.Drawing.Size(195, 22);
            this.mnuDuplicar.Text = "&Duplicar";
            this.mnuDuplicar.Click += new System.EventHandler(this.mnuDuplicar_Click);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(195, 22);
            this.mnuEliminar.Text = "&Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
            // 
            // btnAgregarPerfil
            // 
            this.btnAgregarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarPerfil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregarPerfil.Location = new System.Drawing.Point(472, 407);
            this.btnAgregarPerfil.Name = "btnAgregarPerfil";
            this.btnAgregarPerfil.Size = new System.Drawing.Size(100, 25);
            this.btnAgregarPerfil.TabIndex = 136;
            this.btnAgregarPerfil.Text = "Agregar Perfil";
            this.btnAgregarPerfil.UseVisualStyleBackColor = true;
            this.btnAgregarPerfil.Click += new System.EventHandler(this.btnAgregarPerfil_Click);
            // 
            // btnEliminarPerfil
            // 
            this.btnEliminarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminarPerfil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarPerfil.Location = new System.Drawing.Point(578, 407);
            this.btnEliminarPerfil.Name = "btnEliminarPerfil";
            this.btnEliminarPerfil.Size = new System.Drawing.Size(100, 25);
            this.btnEliminarPerfil.TabIndex = 137;
            this.btnEliminarPerfil.Text = "Quitar Perfil";
            this.btnEliminarPerfil.UseVisualStyleBackColor = true;
            this.btnEliminarPerfil.Click += new System.EventHandler(this.btnEliminarPerfil_Click);
            // 
            // grdPerfilesPorModulo
            // 
            this.grdPerfilesPorModulo.AllowUserToAddRows = false;
            this.grdPerfilesPorModulo.AllowUserToDeleteRows = false;
            this.grdPerfilesPorModulo.AllowUserToResizeColumns = false;
            this.grdPerfilesPorModulo.AllowUserToResizeRows = false;
            this.grdPerfilesPorModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPerfilesPorModulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPerfilesPorModulo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPerfilesPorModulo.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPerfilesPorModulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPerfilesPorModulo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPerfilesPorModulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombrePerfil});
            this.grdPerfilesPorModulo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPerfilesPorModulo.Location = new System.Drawing.Point(8, 89);
            this.grdPerfilesPorModulo.MultiSelect = false;
            this.grdPerfilesPorModulo.Name = "grdPerfilesPorModulo";
            this.grdPerfilesPorModulo.ReadOnly = true;
            this.grdPerfilesPorModulo.RowHeadersVisible = false;
            this.grdPerfilesPorModulo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPerfilesPorModulo.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPerfilesPorModulo.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPerfilesPorModulo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerfilesPorModulo.Size = new System.Drawing.Size(670, 312);
            this.grdPerfilesPorModulo.TabIndex = 9;
            // 
            // grcNombrePerfil
            // 
            this.grcNombrePerfil.DataPropertyName = "NombrePerfil";
            this.grcNombrePerfil.HeaderText = "Perfiles con Acceso al Módulo";
            this.grcNombrePerfil.Name = "grcNombrePerfil";
            this.grcNombrePerfil.ReadOnly = true;
            this.grcNombrePerfil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboModulos
            // 
            this.cboModulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboModulos.AutoTab = false;
            this.cboModulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModulos.FormattingEnabled = true;
            this.cboModulos.Location = new System.Drawing.Point(492, 60);
            this.cboModulos.Name = "cboModulos";
            this.cboModulos.Size = new System.Drawing.Size(185, 21);
            this.cboModulos.TabIndex = 8;
            this.cboModulos.SelectedIndexChanged += new System.EventHandler(this.cboModulos_SelectedIndexChanged);
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEstablecimientos.AutoTab = false;
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(232, 60);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(203, 21);
            this.cboEstablecimientos.TabIndex = 137;
            this.cboEstablecimientos.SelectedIndexChanged += new System.EventHandler(this.cboEstablecimientos_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(142, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 136;
            this.label4.Text = "Establecimiento:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(11, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 138;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 139;
            this.label1.Text = "Perfiles Por Módulo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(321, 13);
            this.label2.TabIndex = 140;
            this.label2.Text = "Esta opción le permite configurar la relación de perfiles por módulo.";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(441, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 141;
            this.label3.Text = "Módulo:";
            // 
            // frmEdicionPerfilesPorModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 440);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAgregarPerfil);
            this.Controls.Add(this.btnEliminarPerfil);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grdPerfilesPorModulo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboModulos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.label4);
            this.Name = "frmEdicionPerfilesPorModulo";
            this.TabText = "Perfiles Por Módulo";
            this.Text = "Perfiles Por Módulo";
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesPorModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        #endregion
    }
}
