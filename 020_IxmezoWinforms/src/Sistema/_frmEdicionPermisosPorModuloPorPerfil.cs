/*
 * A WinForms screen that ties user profiles to an application module for one establishment and
 * edits the permissions each profile holds in that module. The module combo holds menu ids; every
 * reload maps that id to a module id through the first record that Menus.Get().Consultar returns.
 * cboModulos_SelectedIndexChanged is the one reload path: it rebuilds the group/option tree, the
 * linked-profiles grid and the grid of permissions not tied to the main menu, and the add, remove,
 * duplicate, delete and establishment-change paths all call it or part of it. Each combo's Tag is
 * a bool that is false while its data source is being bound, and the change handlers do nothing
 * while it is false. Permission edits are made in frmConsultaPerfilesPorPermiso, and the list it
 * returns is saved through ActualizarPermisos.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    public class _frmEdicionPermisosPorModuloPorPerfil : Maestro
    {
        #region Declaracion de Variables

        private DataSet Ods0;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem agregarNuevaOpciónToolStripMenuItem;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.TreeView otrv;
        private Ixmezo.Winforms.Controles.ComboBox cboModulos;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private System.Windows.Forms.ToolStripMenuItem mnuDuplicar;
        private System.Windows.Forms.ToolStripMenuItem mnuModificar;

        /// <summary>
        /// Data source of cboEstablecimientos, reloaded by ConsultarEstablecimientos.
        /// </summary>
        private List<Establecimiento> _Establecimientos = new List<Establecimiento>();
        /// <summary>
        /// The list bound to grdPerfilesPorModulo. QuitarModulo reads it by the grid's current row
        /// index, so it must stay the exact list that is bound, in the same order.
        /// </summary>
        private List<Ixmezo.Clases.ModulosPorPerfil> _PerfilesPorModulo = new List<Ixmezo.Clases.ModulosPorPerfil>();
        /// <summary>
        /// The list bound to the second tab's grid. The cell double-click handler reads it by
        /// CurrentRow.Index to get the PermisoId.
        /// </summary>
        private List<PermisosPorModulosPorPerfil> _PermisosPorModulosPorPerfil = new List<PermisosPorModulosPorPerfil>();
        private List<PermisosPorModulosPorPerfil> _Perfiles = new List<PermisosPorModulosPorPerfil>();
        /// <summary>
        /// Module id passed to the permission dialogs. ConsultarPerfilesPorModulo sets it to the
        /// module id when the module has at least one linked profile and to 0 otherwise.
        /// </summary>
        private int _ModuloId = 0;
        private Ixmezo.Winforms.Controles.ComboBox cboEstablecimientos;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.DataGridView grdPerfilesPorModulo;
        private Ixmezo.Winforms.Controles.Button btnAgregarPerfil;
        private Ixmezo.Winforms.Controles.Button btnEliminarPerfil;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePerfil;
        private DataGridViewEdicion grdPermisosPorModuloPorPerfil;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombrePermiso;
        private Ixmezo.Winforms.Controles.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabPage1;
        private Ixmezo.Winforms.Controles.TabPage tabPage2;
        private System.ComponentModel.IContainer components = null;

        #endregion Declaracion de Variables

        /// <summary>
        /// The order matters. Modules are bound first, so cboModulos.Tag is already true when the
        /// handler is forced on the next line. Establishments are bound last, so that first profile
        /// load finds cboEstablecimientos empty and falls back to the session's establishment.
        /// </summary>
        public _frmEdicionPermisosPorModuloPorPerfil()
        {
            InitializeComponent();
            ConsultarModulos();
            cboModulos_SelectedIndexChanged(this, null);
            ConsultarEstablecimientos();
        }

        #region Metodos

        /// <summary>
        /// Links profiles to the selected module for the selected establishment. It checks both
        /// combos, lets the user pick profiles in frmConsultaPerfiles, builds one Modulo_Perfil per
        /// chosen profile and saves them all in a single Agregar call. For example, choosing two
        /// profiles saves two rows that share the same ModuloId and EstablecimientoId, and the grid
        /// is then reloaded.
        /// </summary>
        private void AgregarModulo()
        {
            try
            {
                int empresaid = 0;
                int moduloId = 0;

                // SelectedIndex is checked first because SelectedValue has nothing to convert when
                // the combo is empty. An id left at 0 triggers the prompt below.
                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    empresaid = Convert.ToInt32(cboEstablecimientos.SelectedValue.ToString());
                }

                if (empresaid <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboEstablecimientos.Focus();
                    return;
                }

                if (cboModulos.SelectedIndex >= 0)
                {
                    moduloId = Convert.ToInt32(cboModulos.SelectedValue.ToString());
                }
                if (moduloId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The combo value is a MenuId. The first record returned here supplies the real
                // ModuloId, and an empty result throws into the catch.
                var menus = Menus.Get().Consultar(Convert.ToInt32(cboModulos.SelectedValue));
                moduloId = menus[0].ModuloId;

                // The dialog receives the ModuloId, not the combo's MenuId.
                frmConsultaPerfiles f = new frmConsultaPerfiles(empresaid, moduloId);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    // When OkReturn is set, ValReturn is expected to hold the chosen profiles as a
                    // List<Perfil>.
                    var m = (List<Ixmezo.Entidades.Perfil>)f.ValReturn;
                    List<Modulo_Perfil> m_Perfiles = new List<Modulo_Perfil>();

                    foreach (Perfil perfil in m)
                    {
                        Ixmezo.Entidades.Modulo_Perfil modulos = new Modulo_Perfil();
                        modulos.ModuloId = menus[0].ModuloId;
                        modulos.PerfilId = perfil.PerfilId;
                        modulos.EstablecimientoId = empresaid;

                        m_Perfiles.Add(modulos);
                    }

                    Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().Agregar(m_Perfiles);
                    ConsultarPerfilesPorModulo(menus[0].ModuloId);
                }
                // Forms shown with ShowDialog are not disposed when they close, so they are
                // disposed here.
                f.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the link that the selected grid row stands for. The grid's current row index
        /// maps straight into _PerfilesPorModulo because the grid is bound to that list.
        /// </summary>
        private void QuitarModulo()
        {
            try
            {
                int modulo_PerfilId = 0;
                // With no linked profiles the id stays 0 and the user is prompted instead of
                // indexing an empty list.
                if (_PerfilesPorModulo.Count > 0)
                {
                    modulo_PerfilId = _PerfilesPorModulo[grdPerfilesPorModulo.CurrentCell.RowIndex].Modulo_PerfilId;
                }

                if (modulo_PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().Eliminar(modulo_PerfilId);

                // Selection is cleared before the grid is rebound to the shorter list.
                grdPerfilesPorModulo.ClearSelection();

                // The remaining links are reloaded for the module id that corresponds to the
                // combo's MenuId.
                var menus = Menus.Get().Consultar(Convert.ToInt32(cboModulos.SelectedValue));
                ConsultarPerfilesPorModulo(menus[0].ModuloId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Consultar

        private void ConsultarEstablecimientos()
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged. With Tag false,
                // cboEstablecimientos_SelectedIndexChanged skips its reload during binding.
                cboEstablecimientos.Tag = false;

                // Only establishments of the session's company are listed.
                this._Establecimientos = Establecimientos.Get().ConsultarOrdenCodigo(Variables.Empresa.EmpresaId);
                cboEstablecimientos.DataSource = this._Establecimientos;

                cboEstablecimientos.DisplayMember = "NombreComercial";
                // With this member set, SelectedValue is the EstablecimientoId that AgregarModulo
                // and ConsultarPerfilesPorModulo convert.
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
                // Tag false stops cboModulos_SelectedIndexChanged from rebuilding the view for
                // each selection change raised while the list is bound.
                cboModulos.Tag = false;

                cboModulos.DataSource = Menus.Get().ConsultarModulos();

                cboModulos.DisplayMember = "Nombre";
                // Combo values are MenuIds, not module ids; the readers convert them through
                // Menus.Get().Consultar.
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
                // The list is filtered by the establishment picked in cboEstablecimientos, or by
                // the session's when none is picked.
                int establecimientoId = Variables.Establecimiento.EstablecimientoId;
                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    establecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue);
                }
                this._PerfilesPorModulo = Ixmezo.Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorModulo(moduloId, establecimientoId);
                grdPerfilesPorModulo.DataSource = this._PerfilesPorModulo;
                // The id is cleared before the check, so a module with no linked profiles leaves
                // it at 0 instead of keeping the previous module's id.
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

        private void ConsultarPermisosNoRelacionadosMenu(int moduloId)
        {
            try
            {
                // The result is stored as well as bound, because the double-click handler looks
                // rows up in it by index.
                _PermisosPorModulosPorPerfil = PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilNoRelacionadasMenu(moduloId);
                grdPermisosPorModuloPorPerfil.DataSource = _PermisosPorModulosPorPerfil;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPermisosPorModuloPorPerfil(int modulo_PerfilId)
        {
            try
            {
                // The result is stored in _Perfiles only; nothing is bound to it here.
                _Perfiles = PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilId(modulo_PerfilId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Consultar

        #region Modificar

        private void Modificar()
        {
            try
            {
                int id = 0;
                // The module check reads the combo only when an item is selected, so an empty
                // combo keeps the id at 0 and shows the prompt.
                if (cboModulos.SelectedIndex >= 0)
                {
                    id = Convert.ToInt32(cboModulos.SelectedValue.ToString());
                }

                if (id <= 0)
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

        #endregion Modificar

        #region Treeview

        /// <summary>
        /// Clears the tree and rebuilds it two levels deep: one root node for each group the
        /// business layer returns for the module, with that group's options as children. index
        /// follows the position of the node just added, which works because the nodes are appended
        /// in order into a cleared collection.
        /// </summary>
        private void CargarGrupoOpciones(System.Windows.Forms.TreeView trv, int ModuloId)
        {
            try
            {
                int index = -1;
                trv.Nodes.Clear();

                List<Ixmezo.Clases.Menu> grupo = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarGruposOpcionesActivas(ModuloId);

                foreach (Ixmezo.Clases.Menu m in grupo)
                {
                    index = index + 1;
                    // The node key joins MenuId and name. For example, MenuId 12 named Ventas
                    // gives the key "12 Ventas", while the node text is just Ventas.
                    string ruta = (m.MenuId.ToString()) + " " + (m.Nombre);
                    trv.Nodes.Add(ruta, (m.Nombre));



                    // The Activo flag is compared case-insensitively, so "n" and "N" both paint
                    // the node red.
                    if (m.Activo.ToUpper().Equals("N"))
                    {
                        trv.Nodes[index].ForeColor = Color.Red;
                    }

                    // A group node's Tag is its MenuId. Duplicar and Eliminar read the parent's
                    // Tag to query that group's options again.
                    trv.Nodes[index].Tag = m.MenuId;
                    trv.Nodes[index].ImageIndex = m.IndiceImagen;

                    // Children are loaded right after their group node is added, so each option
                    // lands under the right parent.
                    CargarOpciones(m.MenuId, trv.Nodes[index]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one child node per option of the group to the given node, with index tracking
        /// the child just added.
        /// </summary>
        private void CargarOpciones(int IdGrupoOpciones, TreeNode trw)
        {
            try
            {
                int index = -1;
                List<Ixmezo.Clases.Menu> opciones = Ixmezo.Negocio.Sistema.Menus.Get().ConsultarOpcionesActivas(IdGrupoOpciones);

                foreach (Ixmezo.Clases.Menu m in opciones)
                {
                    index = index + 1;
                    // FullPath joins node texts with the tree's separator. For example, parent
                    // text Ventas and option 34 named Facturas give the key "Ventas\34 Facturas".
                    string ruta = (trw.FullPath + "\\" + m.MenuId.ToString()) + " " + (m.Nombre);
                    trw.Nodes.Add(ruta, (m.Nombre));
                    if (m.Activo.ToUpper().Equals("N"))
                    {
                        trw.Nodes[index].ForeColor = Color.Red;
                    }

                    // An option node's Tag is its PermisoId, not its MenuId.
                    // trvNode_MouseDoubleClick passes it on as the permission id.
                    trw.Nodes[index].Tag = m.PermisoId;
                    trw.Nodes[index].ImageIndex = m.IndiceImagen;
                    trw.Nodes[index].SelectedImageIndex = m.IndiceImagenSeleccionada;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Duplicar()
        {
            try
            {
                int id = 0;
                int tipo = 0; //0.- Modulo, 1.- Opciones

                // Level 0 duplicates using the combo's MenuId, not the clicked group's Tag; level
                // 1 uses the MenuId of the option at the node's place under its group, in the order
                // CargarOpciones added them. Any other level, or no selected node, leaves id at 0
                // or throws into the catch.
                switch (otrv.SelectedNode.Level)
                {
                    case 0:
                        id = Convert.ToInt32(cboModulos.SelectedValue);
                        tipo = 0;
                        break;

                    case 1:
                        // The option's MenuId is found by querying the parent group's options
                        // again and indexing by the node's position. This only points at the same
                        // option if the query returns the same order as when the tree was built.
                        id = Menus.Get().ConsultarOpcionesActivas(Convert.ToInt32(otrv.SelectedNode.Parent.Tag))[otrv.SelectedNode.Index].MenuId;
                        tipo = 1;
                        break;
                }

                // A blank or non-positive id ends the operation silently.
                if (id <= 0)
                {
                    return;
                }

                // After duplicating, the module handler rebuilds the tree and both grids.
                Ixmezo.Negocio.Sistema.Menus.Get().Duplicar(Convert.ToInt32(id));
                cboModulos_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Eliminar()
        {
            try
            {
                int id = 0;
                int tipo = 0; //0.- Modulo, 1.- Opciones

                // Same level to id mapping as Duplicar: level 0 takes the combo's MenuId and level
                // 1 the MenuId of the option at the node's place under its group.
                switch (otrv.SelectedNode.Level)
                {
                    case 0:
                        id = Convert.ToInt32(cboModulos.SelectedValue);
                        tipo = 0;
                        break;

                    case 1:
                        id = Menus.Get().ConsultarOpcionesActivas(Convert.ToInt32(otrv.SelectedNode.Parent.Tag))[otrv.SelectedNode.Index].MenuId;
                        tipo = 1;
                        break;
                }

                if (id <= 0)
                {
                    return;
                }

                // After deleting, the module handler rebuilds the view so removed entries
                // disappear from the tree.
                Ixmezo.Negocio.Sistema.Menus.Get().Eliminar(Convert.ToInt32(id));
                cboModulos_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Exportar()
        {
            try
            {
                int moduloId = 0;

                // Only the logins root and admin, compared in lower case, may export.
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

                // The user picks an existing folder; the dialog does not offer to create one.
                FolderBrowserDialog.Description = "Seleccione el directorio de respaldo de Torrono®.";
                FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                FolderBrowserDialog.ShowNewFolderButton = false;

                DialogResult result = FolderBrowserDialog.ShowDialog();

                string FilePath;

                if (result == DialogResult.OK)
                {
                    FilePath = @FolderBrowserDialog.SelectedPath;
                    // The combo's MenuId is passed as the module id, without mapping it to a
                    // ModuloId.
                    Ixmezo.Negocio.Sistema.Menus.Get().Exportar(moduloId, FilePath);
                    MessageBox.Show("Formato exportado satisfactoriamente. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Importar()
        {
            try
            {
                int moduloId = 0;
                // Import is limited to the same two logins as export.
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

                // The dialog allows a single existing file, with xml as the default extension.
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
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    string folder = @odlgFile.FileName;
                    // The chosen file and the combo's MenuId go to the business layer; the view is
                    // not reloaded afterwards.
                    Ixmezo.Negocio.Sistema.Menus.Get().Importar(moduloId, folder);
                    MessageBox.Show("Formato importado satisfactorimente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Treeview

        #endregion Metodos

        #region Eventos

        private void btnEliminar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts as the view's full reload. Besides real selection changes, the constructor,
        /// Duplicar, Eliminar and the establishment handler call it with null arguments. It does
        /// nothing while Tag is false, and for a positive MenuId it rebuilds and expands the tree
        /// and then reloads both grids for the mapped ModuloId.
        /// </summary>
        private void cboModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((bool)cboModulos.Tag) == false)
                {
                    return;
                }

                int modulo = 0;
                if (cboModulos.SelectedIndex >= 0)
                {
                    modulo = Convert.ToInt32(cboModulos.SelectedValue);
                }

                if (modulo > 0)
                {
                    this.CargarGrupoOpciones(otrv, modulo);
                    otrv.ExpandAll();
                    // The profile grid and the permission grid need the ModuloId, while the tree
                    // was built from the combo's MenuId.
                    var menus = Menus.Get().Consultar(modulo);
                    this.ConsultarPerfilesPorModulo(menus[0].ModuloId);
                    this.ConsultarPermisosNoRelacionadosMenu(menus[0].ModuloId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void trvNode_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // A null e means a call from mnuModificar, so the selected node is used; a group
                // node's Tag is a MenuId, so only option nodes open the permission dialog.
                TreeNode node = e != null ? e.Node : otrv.SelectedNode;
                if (node.Level != 1)
                {
                    return;
                }
                // For option nodes, Tag holds the PermisoId. _ModuloId is 0 when the module has no
                // linked profiles.
                frmConsultaPerfilesPorPermiso f = new frmConsultaPerfilesPorPermiso(_ModuloId, Convert.ToInt32(node.Tag.ToString()));
                f.ShowDialog();
                if (f.OkReturn)
                {
                    var m = (List<Ixmezo.Clases.PermisosPorModulosPorPerfil>)f.ValReturn;

                    // The list returned by the dialog is saved as a whole; the tree is not rebuilt
                    // afterwards.
                    PermisosPorModuloPorPerfil.Get().ActualizarPermisos(m);
                }
                f.Dispose();
                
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
            Eliminar();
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
            Duplicar();
        }

        private void mnuModificar_Click(object sender, EventArgs e)
        {
            // A null event argument makes the handler use the tree's selected node.
            trvNode_MouseDoubleClick(this, null);
        }

        private void chkPermisos_CheckedChanged(object sender, EventArgs e)
        {
            cboModulos_SelectedIndexChanged(this, null);
        }

        private void otrv_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Tag becomes true only after binding ends. From then on, each establishment change
        /// reloads the whole module view, so the profile grid is filtered by the new establishment.
        /// </summary>
        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((bool)cboEstablecimientos.Tag) == true)
            {
                cboModulos_SelectedIndexChanged(this, null);
            }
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
                // An empty list skips the dialog, so CurrentRow is not read when there are no
                // rows.
                if (_PermisosPorModulosPorPerfil.Count > 0)
                {
                    // The current row index maps into _PermisosPorModulosPorPerfil because the
                    // grid is bound to that list. The row's PermisoId and _ModuloId open the
                    // dialog.
                    frmConsultaPerfilesPorPermiso f = new frmConsultaPerfilesPorPermiso(_ModuloId, _PermisosPorModulosPorPerfil[grdPermisosPorModuloPorPerfil.CurrentRow.Index].PermisoId);
                    f.ShowDialog();
                    if (f.OkReturn)
                    {
                        var m = (List<PermisosPorModulosPorPerfil>)f.ValReturn;

                        // The list returned by the dialog is saved through ActualizarPermisos.
                        PermisosPorModuloPorPerfil.Get().ActualizarPermisos(m);
                    }
                    f.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdPerfilesPorModulo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Eventos

        /// <summary>
        /// components owns imglist, which is created with it in InitializeComponent. Child controls
        /// are disposed by the base class through its Controls collection.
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
        /// Builds the layout and connects the events. A node double-click opens the permission
        /// dialog; the context menu items lead to the Modificar, Duplicar and Eliminar paths; the +
        /// and - buttons add and remove profile links; and both combos' changes lead to the reload
        /// handler. The grid columns bind by DataPropertyName to NombrePerfil and CodigoPermiso, so
        /// the bound lists must expose those properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPermisosPorModuloPorPerfil));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.otrv = new Ixmezo.Winforms.Controles.TreeView();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.agregarNuevaOpciónToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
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
            this.grdPermisosPorModuloPorPerfil = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombrePermiso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.tabControl1 = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPage1 = new Ixmezo.Winforms.Controles.TabPage();
            this.tabPage2 = new Ixmezo.Winforms.Controles.TabPage();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesPorModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloPorPerfil)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            // otrv
            // 
            this.otrv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.otrv.ContextMenuStrip = this.contextMenuStrip;
            this.otrv.ImageIndex = 0;
            this.otrv.ImageList = this.imglist;
            this.otrv.Location = new System.Drawing.Point(6, 6);
            this.otrv.Name = "otrv";
            this.otrv.SelectedImageIndex = 0;
            this.otrv.Size = new System.Drawing.Size(443, 335);
            this.otrv.TabIndex = 14;
            this.otrv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.otrv_AfterSelect);
            this.otrv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvNode_MouseDoubleClick);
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnAgregarPerfil);
            this.groupBox2.Controls.Add(this.btnEliminarPerfil);
            this.groupBox2.Controls.Add(this.grdPerfilesPorModulo);
            this.groupBox2.Controls.Add(this.cboModulos);
            this.groupBox2.Location = new System.Drawing.Point(8, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(197, 373);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Perfiles Por Módulo";
            // 
            // btnAgregarPerfil
            // 
            this.btnAgregarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregarPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregarPerfil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregarPerfil.Location = new System.Drawing.Point(138, 342);
            this.btnAgregarPerfil.Name = "btnAgregarPerfil";
            this.btnAgregarPerfil.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarPerfil.TabIndex = 136;
            this.btnAgregarPerfil.Text = "+";
            this.btnAgregarPerfil.UseVisualStyleBackColor = true;
            this.btnAgregarPerfil.Click += new System.EventHandler(this.btnAgregarPerfil_Click);
            // 
            // btnEliminarPerfil
            // 
            this.btnEliminarPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEliminarPerfil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEliminarPerfil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminarPerfil.Location = new System.Drawing.Point(166, 342);
            this.btnEliminarPerfil.Name = "btnEliminarPerfil";
            this.btnEliminarPerfil.Size = new System.Drawing.Size(25, 25);
            this.btnEliminarPerfil.TabIndex = 137;
            this.btnEliminarPerfil.Text = "-";
            this.btnEliminarPerfil.UseVisualStyleBackColor = true;
            this.btnEliminarPerfil.Click += new System.EventHandler(this.btnEliminarPerfil_Click);
            // 
            // grdPerfilesPorModulo
            // 
            this.grdPerfilesPorModulo.AllowUserToAddRows = false;
            this.grdPerfilesPorModulo.AllowUserToDeleteRows = false;
            this.grdPerfilesPorModulo.AllowUserToResizeColumns = false;
            this.grdPerfilesPorModulo.AllowUserToResizeRows = false;
            this.grdPerfilesPorModulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPerfilesPorModulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPerfilesPorModulo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPerfilesPorModulo.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPerfilesPorModulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPerfilesPorModulo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPerfilesPorModulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombrePerfil});
            this.grdPerfilesPorModulo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPerfilesPorModulo.Location = new System.Drawing.Point(6, 46);
            this.grdPerfilesPorModulo.MultiSelect = false;
            this.grdPerfilesPorModulo.Name = "grdPerfilesPorModulo";
            this.grdPerfilesPorModulo.ReadOnly = true;
            this.grdPerfilesPorModulo.RowHeadersVisible = false;
            this.grdPerfilesPorModulo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPerfilesPorModulo.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPerfilesPorModulo.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPerfilesPorModulo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPerfilesPorModulo.Size = new System.Drawing.Size(185, 290);
            this.grdPerfilesPorModulo.TabIndex = 9;
            this.grdPerfilesPorModulo.SelectionChanged += new System.EventHandler(this.grdPerfilesPorModulo_SelectionChanged);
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
            this.cboModulos.AutoTab = false;
            this.cboModulos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModulos.FormattingEnabled = true;
            this.cboModulos.Location = new System.Drawing.Point(6, 19);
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
            this.cboEstablecimientos.Location = new System.Drawing.Point(475, 23);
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
            this.label4.Location = new System.Drawing.Point(385, 27);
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
            // grdPermisosPorModuloPorPerfil
            // 
            this.grdPermisosPorModuloPorPerfil.AllowUserToAddRows = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToDeleteRows = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToResizeColumns = false;
            this.grdPermisosPorModuloPorPerfil.AllowUserToResizeRows = false;
            this.grdPermisosPorModuloPorPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPermisosPorModuloPorPerfil.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPermisosPorModuloPorPerfil.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModuloPorPerfil.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModuloPorPerfil.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPermisosPorModuloPorPerfil.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPermisosPorModuloPorPerfil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModuloPorPerfil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombrePermiso});
            this.grdPermisosPorModuloPorPerfil.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdPermisosPorModuloPorPerfil.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModuloPorPerfil.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdPermisosPorModuloPorPerfil.Location = new System.Drawing.Point(4, 4);
            this.grdPermisosPorModuloPorPerfil.MultiSelect = false;
            this.grdPermisosPorModuloPorPerfil.Name = "grdPermisosPorModuloPorPerfil";
            this.grdPermisosPorModuloPorPerfil.RowHeadersVisible = false;
            this.grdPermisosPorModuloPorPerfil.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModuloPorPerfil.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModuloPorPerfil.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModuloPorPerfil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModuloPorPerfil.ShowCellToolTips = false;
            this.grdPermisosPorModuloPorPerfil.Size = new System.Drawing.Size(446, 338);
            this.grdPermisosPorModuloPorPerfil.TabIndex = 142;
            this.grdPermisosPorModuloPorPerfil.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermisosPorModuloPorPerfil_CellDoubleClick);
            // 
            // grcNombrePermiso
            // 
            this.grcNombrePermiso.DataPropertyName = "CodigoPermiso";
            this.grcNombrePermiso.FillWeight = 300F;
            this.grcNombrePermiso.HeaderText = "Permisos";
            this.grcNombrePermiso.Name = "grcNombrePermiso";
            this.grcNombrePermiso.ReadOnly = true;
            this.grcNombrePermiso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(215, 59);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(463, 373);
            this.tabControl1.TabIndex = 143;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.otrv);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(455, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Permisos relacionados al menú principal";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdPermisosPorModuloPorPerfil);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(264, 347);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Permisos NO relacionados al menú principal";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _frmEdicionPermisosPorModuloPorPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 440);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Name = "_frmEdicionPermisosPorModuloPorPerfil";
            this.TabText = "Perfiles Por Módulo";
            this.Text = "Perfiles Por Módulo";
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPerfilesPorModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloPorPerfil)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
