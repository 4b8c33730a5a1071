#region -- NAMESPACES --

/* Propias */

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

using Ixmezo.Utilitarios;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

using Ixmezo.Clases;
using Ixmezo.Configuracion;
using Ixmezo.Negocio;
using Perfil = Ixmezo.Entidades.Perfil;

#endregion

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionPermisosPorModuloPorPerfil : Edicion
    {
        #region -- OBJETOS --
        private List<Empresa> _Empresas = new List<Empresa>();
        /// <summary>
        /// Establishments of the session's company, bound to cboEstablecimientos; ValueMember
        /// EstablecimientoId is what the load and add paths read back.
        /// </summary>
        private List<Establecimiento> _Establecimientos = new List<Establecimiento>();
        /// <summary>
        /// Modules the selected profile has in the selected establishment, bound to
        /// grdModulosPorPerfil; the grid column is NotSortable, so grid row i and list index i name
        /// the same module, which every lookup by CurrentRow or CurrentCell index relies on.
        /// </summary>
        private List<ModulosPorPerfil> _ModulosPorPerfil = new List<Clases.ModulosPorPerfil>();
        /// <summary>
        /// Saved permissions of the loaded module; CargarOpciones and CheckNodes check tree nodes
        /// against it, and the non-menu list is marked from it.
        /// </summary>
        private List<PermisosPorModulosPorPerfil> _PermisosPorModuloPorPerfil = new List<PermisosPorModulosPorPerfil>();
        /// <summary>
        /// Permissions of the loaded module that have no menu option, shown in the second tab;
        /// their Seleccionado flags are what Guardar stores besides the checked tree options.
        /// </summary>
        private List<PermisosPorModulosPorPerfil> _PermisosNoRelacionadosMenu = new List<PermisosPorModulosPorPerfil>();
        /// <summary>
        /// Only overwritten when cboPerfiles has a selection, so with no selected item the
        /// validations below test the value kept from the last successful read.
        /// </summary>
        private int PerfilId = 0;
        private int ModuloId = 0;
        /// <summary>
        /// While false, ConsultarModulosPorPerfil stops right after clearing and
        /// grdRelacionados_SelectionChanged skips loading.
        /// </summary>
        private bool SelectionChange = true;
        /// <summary>
        /// Module list used by CargarGrupoOpciones to find the root MenuId of a ModuloId; it is
        /// loaded once here.
        /// </summary>
        private List<Clases.Menu> _Modulos = new List<Clases.Menu>();
        /// <summary>
        /// Set by user checks in the tree or clicks in the non-menu grid; every handler that
        /// reloads or changes modules asks to save first while it is true.
        /// </summary>
        private bool Cambios = false;
        /// <summary>
        /// Modulo_PerfilId of the module whose tree is on screen; Guardar saves under this id, not
        /// the grid's current row, so the save targets what the user edited.
        /// </summary>
        private int ModuloPerfilIdCargado = 0;
        #endregion

        #region -- FUNCIONES --

        /// <summary>
        /// Fills both combos, loads the module-to-menu map and defers the first module query to the
        /// Load event.
        /// </summary>
        public frmEdicionPermisosPorModuloPorPerfil()
        {
            try
            {
                InitializeComponent();
                // SelectionChange is false while the combos are first filled, so
                // ConsultarModulosPorPerfil returns right after clearing and no modules are
                // queried before both combos hold a value; the handler loads them when the form
                // shows its grid.
                SelectionChange = false;
                ConsultarEstablecimientos();
                ConsultarPerfiles();
                SelectionChange = true;
                // Loaded after the combos because nothing reads it until the grid shows a module.
                _Modulos = Negocio.Sistema.Menus.Get().ConsultarModulos();
                // By Load both combo Tags are true, so this handler runs ConsultarModulosPorPerfil
                // and then loads the first module's tree.
                Load += cmbPerfiles_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Rebinds cboEstablecimientos to the session company's establishments ordered by code.
        /// </summary>
        private void ConsultarEstablecimientos()
        {
            try
            {
                // Setting DataSource raises SelectedIndexChanged; with Tag false
                // cboEstablecimientos_SelectedIndexChanged does not reload modules for this
                // intermediate selection. If the query throws, Tag stays false and later
                // selections stay ignored.
                cboEstablecimientos.Tag = false;

                _Establecimientos = Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Variables.Empresa.EmpresaId);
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

        /// <summary>
        /// Binds cboPerfiles to the profiles ordered by name, leaving out the profiles with
        /// PerfilId 1 and 2, so those two cannot be edited from this form.
        /// </summary>
        private void ConsultarPerfiles()
        {
            try
            {
                List<Entidades.Perfil> Perfiles = Negocio.Sistema.Perfiles.Get().ConsultarOrdenNombre();

                List<Entidades.Perfil> PerfilesNuevos = new List<Perfil>();

                foreach (Perfil item in Perfiles)
                {
                    if (item.PerfilId != 1 && item.PerfilId != 2)
                    {
                        PerfilesNuevos.Add(item);
                    }
                }

                // Tag false makes cmbPerfiles_SelectedIndexChanged skip the reload that binding
                // the DataSource triggers; it is set only after the query and filter succeed.
                cboPerfiles.Tag = false;
                cboPerfiles.DataSource = PerfilesNuevos;
                cboPerfiles.DisplayMember = "nombre";
                cboPerfiles.ValueMember = "PerfilId";
                cboPerfiles.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Clears the current module and permission state, validates profile and establishment,
        /// then queries and binds that profile's modules and points the grid at the first row.
        /// </summary>
        private void ConsultarModulosPorPerfil()
        {
            try
            {
                // Tag false blocks grdRelacionados_SelectionChanged during the rebind and the
                // explicit call below; it turns true only at the end of a successful load, so
                // after an early return grid selections load nothing until a later reload
                // succeeds.
                grdModulosPorPerfil.Tag = false;
                int EstablecimientoId = 0;
                _PermisosPorModuloPorPerfil.Clear();
                grdModulosPorPerfil.ClearSelection();
                otrv.Nodes.Clear();
                // No module is loaded after the clear, so a Guardar before the next selection
                // change finds id 0 and asks for a module.
                ModuloPerfilIdCargado = 0;
                Cambios = false;
                // State above is cleared even when SelectionChange is false.
                if (!SelectionChange)
                    return;
                if (cboPerfiles.SelectedIndex >= 0)
                    PerfilId = Convert.ToInt32(cboPerfiles.SelectedValue.ToString());

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPerfiles.Focus();
                    return;
                }

                if (cboEstablecimientos.SelectedIndex >= 0)
                    EstablecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue.ToString());

                if (EstablecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEstablecimientos.Focus();
                    return;
                }

                if (_ModulosPorPerfil != null)
                {
                    _ModulosPorPerfil.Clear();
                }
                _ModulosPorPerfil = Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorPerfil(PerfilId, EstablecimientoId);
                // Binding the new list raises SelectionChanged, which is ignored because the grid
                // Tag is still false.
                grdModulosPorPerfil.DataSource = _ModulosPorPerfil;
                _PermisosNoRelacionadosMenu.Clear();

                if (_ModulosPorPerfil != null)
                {
                    if (_ModulosPorPerfil.Count > 0 )
                    {
                        // Makes row 0 current so callers that run grdRelacionados_SelectionChanged
                        // after this method, once Tag is true, load the first module.
                        grdModulosPorPerfil.CurrentCell = grdModulosPorPerfil.Rows[0].Cells[0];
                        grdRelacionados_SelectionChanged(this, null);
                    }
                }

                grdModulosPorPerfil.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Loads the saved permissions of the module at index, checks the matching tree options and
        /// marks the matching non-menu permissions; the tree and _PermisosNoRelacionadosMenu must
        /// already hold that module's data.
        /// </summary>
        private void ConsultarPermisosPorModuloPorPerfil(int index)
        {
            try
            {
                int ModuloPerfilId = 0;
                // With an empty module list ModuloPerfilId stays 0 and the message below is shown
                // instead of indexing.
                if (_ModulosPorPerfil.Count > 0)
                {
                    ModuloPerfilId = _ModulosPorPerfil[index].Modulo_PerfilId;
                }

                if (ModuloPerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                _PermisosPorModuloPorPerfil = Negocio.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilId(ModuloPerfilId);
                // CheckNodes walks the children of each group, so the group nodes themselves are
                // checked only through a matching option.
                foreach (TreeNode Node in otrv.Nodes)
                {
                    CheckNodes(Node);
                }

                // Marks by PermisoId match only; entries already true stay true. Example: non-menu
                // ids 12 and 15, saved ids 5 and 12, so only 12 is flagged.
                foreach (PermisosPorModulosPorPerfil item in _PermisosNoRelacionadosMenu)
                {
                    foreach (PermisosPorModulosPorPerfil guardado in _PermisosPorModuloPorPerfil)
                    {
                        if (guardado.PermisoId == item.PermisoId)
                        {
                            item.Seleccionado = true;
                        }
                    }
                }
                grdPermisosNoRelacionadosMenu.DataSource = _PermisosNoRelacionadosMenu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Replaces the non-menu permission list with the one for moduloId and rebinds the grid;
        /// the Seleccionado flags are set afterwards by ConsultarPermisosPorModuloPorPerfil.
        /// </summary>
        private void ConsultarPermisosNoRelacionadosMenu(int moduloId)
        {
            try
            {
                _PermisosNoRelacionadosMenu = Negocio.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilNoRelacionadasMenu(moduloId);
                grdPermisosNoRelacionadosMenu.DataSource = _PermisosNoRelacionadosMenu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        /// <summary>
        /// Offers to save pending changes, lets the user pick modules for the current establishment
        /// and profile in frmConsultaModulos, links each picked module, then reloads the module
        /// grid.
        /// </summary>
        private void AgregarModulo()
        {
            try
            {
                if (Cambios)
                {
                    string Respuesta = MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                    if (Respuesta == "Yes")
                    {
                        btnGuardar_Click(this, null);
                    }
                }

                // Consultar los módulos existentes
                int EstablecimientoId = 0;
                if (cboEstablecimientos.SelectedIndex >= 0)
                    EstablecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue.ToString());

                if (EstablecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEstablecimientos.Focus();
                    return;
                }

                if (cboPerfiles.SelectedIndex >= 0)
                    PerfilId = Convert.ToInt32(cboPerfiles.SelectedValue.ToString());

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog receives both ids, which it can use to decide which modules to offer.
                frmConsultaModulos frm = new frmConsultaModulos((int)EstablecimientoId, PerfilId);
                frm.ShowDialog();

                // On cancel nothing is added, but the module list is still reloaded below.
                if (frm.OkReturn)
                {
                    List<Modulo> ModulosSeleccionados = (List<Modulo>)frm.ValReturn;

                    List<Modulo_Perfil> ModulosAsociados = new List<Modulo_Perfil>();

                    // One Modulo_Perfil per picked module, all for the same profile and
                    // establishment, sent in one Agregar call.
                    foreach (Modulo item in ModulosSeleccionados)
                    {
                        Modulo_Perfil novoModuloPerfil = new Modulo_Perfil();
                        novoModuloPerfil.ModuloId = item.ModuloId;
                        novoModuloPerfil.PerfilId = PerfilId;
                        novoModuloPerfil.EstablecimientoId = EstablecimientoId;
                        ModulosAsociados.Add(novoModuloPerfil);
                    }

                    Negocio.Sistema.ModulosPorPerfil.Get().Agregar(ModulosAsociados);
                }

                // The reload leaves the grid Tag true, so the next call loads the first module's
                // tree and permissions.
                ConsultarModulosPorPerfil();
                grdRelacionados_SelectionChanged(this, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Offers to save pending changes, then removes the module of the grid's current row from
        /// the profile and reloads.
        /// </summary>
        private void QuitarModulo()
        {
            try
            {
                if (Cambios)
                {
                    string Respuesta = MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                    if (Respuesta == "Yes")
                    {
                        btnGuardar_Click(this, null);
                    }
                }
                int ModuloPerfilId = 0;
                if (_ModulosPorPerfil.Count > 0)
                {
                    // Works because grid rows map one to one to _ModulosPorPerfil.
                    ModuloPerfilId = _ModulosPorPerfil[grdModulosPorPerfil.CurrentCell.RowIndex].Modulo_PerfilId;
                }

                if (ModuloPerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Deletes by the module-profile link id only.
                Negocio.Sistema.ModulosPorPerfil.Get().Eliminar(ModuloPerfilId);
                grdModulosPorPerfil.ClearSelection();
                _PermisosPorModuloPorPerfil.Clear();
                // After the reload the first remaining module becomes current; with none left the
                // tree and lists stay empty.
                ConsultarModulosPorPerfil();
                grdRelacionados_SelectionChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Collects every checked option of the tree plus every selected non-menu permission and
        /// stores them as the full permission set of the loaded module.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int ModuloPerfilId = 0;
                // The id comes from ModuloPerfilIdCargado, which ConsultarModulosPorPerfil resets
                // to 0, so there is nothing to save until a module's tree is loaded.
                if (_ModulosPorPerfil.Count > 0)
                {
                    ModuloPerfilId = ModuloPerfilIdCargado;
                }

                if (ModuloPerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cboPerfiles.SelectedIndex >= 0)
                    PerfilId = Convert.ToInt32(cboPerfiles.SelectedValue.ToString());

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                List<Permiso_Modulo_Perfil> lPermisos = new List<Permiso_Modulo_Perfil>();

                // Only the first two tree levels are walked: group nodes are containers and only
                // their child options, whose Tag is a PermisoId, become permissions. Example:
                // group A checked with options 5 checked and 7 unchecked, plus non-menu 12
                // selected, gives the list {5, 12}.
                foreach (TreeNode Node in otrv.Nodes)
                {
                    if (Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode NodeDetalle in Node.Nodes)
                        {
                            if (NodeDetalle.Checked)
                            {
                                Permiso_Modulo_Perfil Permiso = new Permiso_Modulo_Perfil();
                                Permiso.Modulo_PerfilId = ModuloPerfilId;
                                Permiso.PermisoId = (int)NodeDetalle.Tag;
                                lPermisos.Add(Permiso);
                            }
                        }
                    }
                }
                foreach (PermisosPorModulosPorPerfil item in _PermisosNoRelacionadosMenu)
                {
                    if (item.Seleccionado)
                    {
                        Permiso_Modulo_Perfil Permiso = new Permiso_Modulo_Perfil();
                        Permiso.Modulo_PerfilId = ModuloPerfilId;
                        Permiso.PermisoId = item.PermisoId;
                        lPermisos.Add(Permiso);
                    }
                }
                // The whole list goes in one call with the module-profile id; an empty list is
                // sent when nothing is checked.
                Negocio.Sistema.PermisosPorModuloPorPerfil.Get().Agregar(ModuloPerfilId, lPermisos);
                Cambios = false;
                MessageBox.Show("Permisos actualizados satisfactoriamente...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Rebuilds trv as a two-level checkbox tree: one node per active option group under the
        /// module's root menu, each filled with its options by CargarOpciones.
        /// </summary>
        private void CargarGrupoOpciones(System.Windows.Forms.TreeView trv, int ModuloId)
        {
            try
            {
                int Orden = -1;

                trv.Nodes.Clear();
                trv.CheckBoxes = true;
                int MenuId = 0;
                // Maps ModuloId to its root MenuId; if several entries match the last one wins,
                // and with no match MenuId stays 0 and the query runs with 0.
                foreach (var item in _Modulos)
                {
                    if (item.ModuloId == ModuloId)
                    {
                        MenuId = item.MenuId;
                    }
                }

                List<Clases.Menu> ListaGrupo = Negocio.Sistema.Menus.Get().ConsultarGruposOpcionesActivas(MenuId);

                foreach (var Menu in ListaGrupo)
                {
                    // Nodes.Add appends after the Clear above, so Orden is the index of the node
                    // just added.
                    Orden = Orden + 1;
                    // Node key is "MenuId Name", e.g. menu 40 "Ventas" gives "40 Ventas".
                    string sRama = Menu.MenuId.ToString() + " " + Menu.Nombre;
                    trv.Nodes.Add(sRama, Menu.Nombre);
                    // Groups flagged "N" in Activo are still listed, but drawn in red.
                    if (Menu.Activo.ToUpper().Equals("N"))
                    {
                        trv.Nodes[Orden].ForeColor = Color.Red;
                    }

                    // Group Tag holds a MenuId, never a PermisoId; Guardar and CheckNodes read Tag
                    // only on the child options.
                    trv.Nodes[Orden].Tag = Menu.MenuId;
                    trv.Nodes[Orden].ImageIndex = Menu.IndiceImagen;

                    CargarOpciones(Menu.MenuId, trv.Nodes[Orden]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the active options of group IdGrupoOpciones under trw, tagging each with its
        /// PermisoId and checking those saved as selected in _PermisosPorModuloPorPerfil, which at
        /// that moment holds whatever the last ConsultarPermisosPorModuloPorPerfil loaded.
        /// </summary>
        private void CargarOpciones(int IdGrupoOpciones, TreeNode trw)
        {
            try
            {
                int Orden = -1;
                List<Clases.Menu> lNombres = Negocio.Sistema.Menus.Get().ConsultarOpcionesActivas(IdGrupoOpciones);

                foreach (var In in lNombres)
                {
                    Orden = Orden + 1;
                    // Key is the group's FullPath, a backslash, then "MenuId Name", e.g.
                    // "Ventas\\41 Facturar".
                    string sRama = trw.FullPath + "\\" + In.MenuId.ToString() + " " + In.Nombre;
                    trw.Nodes.Add(sRama, In.Nombre);
                    if (In.Activo.ToUpper().Equals("N"))
                    {
                        trw.Nodes[Orden].ForeColor = Color.Red;
                    }
                    // Guardar casts this Tag to int, so every option node needs a PermisoId here.
                    trw.Nodes[Orden].Tag = In.PermisoId;
                    trw.Nodes[Orden].ImageIndex = In.IndiceImagen;
                    trw.Nodes[Orden].SelectedImageIndex = In.IndiceImagenSeleccionada;
                    // Checking an option also checks its group; these programmatic checks raise
                    // AfterCheck with TreeViewAction.Unknown, so they do not set Cambios.
                    foreach (var item in _PermisosPorModuloPorPerfil)
                    {
                        if (In.PermisoId == item.PermisoId)
                        {
                            if (item.Seleccionado)
                            {
                                trw.Nodes[Orden].Parent.Checked = true;
                                trw.Nodes[Orden].Checked = true;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recursively checks every descendant of treeNode whose PermisoId is saved as selected,
        /// together with its parent; nodes are never unchecked here.
        /// </summary>
        private void CheckNodes(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                foreach (PermisosPorModulosPorPerfil p in _PermisosPorModuloPorPerfil)
                {
                    // The cast assumes every descendant carries an int Tag, which CargarOpciones
                    // sets on options.
                    if ((int)tn.Tag == p.PermisoId)
                    {
                        if (p.Seleccionado)
                        {
                            tn.Parent.Checked = true;
                            tn.Checked = true;
                        }
                    }
                }
                if (tn.Nodes.Count > 0)
                {
                    CheckNodes(tn);
                }
            }
        }

        /// <summary>
        /// Sets every descendant of treeNode to nodeChecked; the resulting AfterCheck events carry
        /// TreeViewAction.Unknown, so otrv_AfterCheck neither marks changes nor recurses again.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }


        #endregion

        #region -- EVENTOS --

        /// <summary>
        /// Reloads the establishments; the cascading selection event is suppressed by the Tag guard
        /// in ConsultarEstablecimientos.
        /// </summary>
        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarEstablecimientos();
        }

        /// <summary>
        /// Runs the same path as a profile change, but only after the combo was bound, which the
        /// Tag guard ensures.
        /// </summary>
        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboEstablecimientos.Tag)
            {
                cmbPerfiles_SelectedIndexChanged(this, null);
            }
        }

        /// <summary>
        /// Offers to save pending changes, then reloads the profile's modules and loads the first
        /// one's tree. Also attached to Load by the constructor.
        /// </summary>
        private void cmbPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cambios)
            {
                string Respuesta = MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                if (Respuesta == "Yes")
                {
                    btnGuardar_Click(this, null);
                }
            }
            // Two steps are needed: ConsultarModulosPorPerfil sets the grid Tag true only at its
            // end, so its own SelectionChanged call loads nothing and this second call does.
            if ((bool)cboPerfiles.Tag)
            {
                ConsultarModulosPorPerfil();
                grdRelacionados_SelectionChanged(this, null);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Loads the tree, non-menu permissions and saved permissions of the module in the current
        /// grid row, after asking whether to save changes of the previous module.
        /// </summary>
        private void grdRelacionados_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (Cambios)
                {
                    string Respuesta = MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                    if (Respuesta == "Yes")
                    {
                        btnGuardar_Click(this, null);
                    }
                    // Reset even when the user answers No, so unsaved edits of the previous module
                    // are discarded.
                    Cambios = false;
                }
                if ((bool)grdModulosPorPerfil.Tag)
                {
                    if (SelectionChange)
                    {
                        if (_ModulosPorPerfil.Count > 0)
                        {
                            int Index = grdModulosPorPerfil.CurrentRow.Index;
                            // Clamps the index for ConsultarPermisosPorModuloPorPerfil: with 3
                            // modules a current row index of 3 becomes 2.
                            if (Index >= _ModulosPorPerfil.Count)
                            {
                                Index = _ModulosPorPerfil.Count - 1;
                            }

                            // Order matters: the tree must exist before
                            // ConsultarPermisosPorModuloPorPerfil checks it, and the non-menu list
                            // must be loaded before that call marks its Seleccionado flags.
                            CargarGrupoOpciones(otrv, _ModulosPorPerfil[grdModulosPorPerfil.CurrentRow.Index].ModuloId);
                            ModuloPerfilIdCargado = _ModulosPorPerfil[grdModulosPorPerfil.CurrentRow.Index].Modulo_PerfilId;
                            ConsultarPermisosNoRelacionadosMenu(_ModulosPorPerfil[grdModulosPorPerfil.CurrentRow.Index].ModuloId);
                            ConsultarPermisosPorModuloPorPerfil(Index);
                        }
                        else
                        {
                            _PermisosPorModuloPorPerfil.Clear();
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("- " + ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void tsiAgregarModulo_Click(object sender, EventArgs e)
        {
            AgregarModulo();
        }

        private void tsiQuitarModulo_Click(object sender, EventArgs e)
        {
            QuitarModulo();
        }

        /// <summary>
        /// Right-clicking a module row makes it current before the context menu opens, so Agregar
        /// or Quitar acts on that row; moving the current cell also raises SelectionChanged and
        /// loads that module.
        /// </summary>
        private void grdRelacionados_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Column header clicks come with RowIndex -1 and leave the selection alone.
                if (e.RowIndex < 0) return;
                grdModulosPorPerfil.CurrentCell = grdModulosPorPerfil.Rows[e.RowIndex].Cells[0];
                grdModulosPorPerfil.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Wired to Click; reloads the current module, discarding the check states on screen after
        /// the save prompt.
        /// </summary>
        private void chkAvanzado_CheckedChanged(object sender, EventArgs e)
        {
            grdRelacionados_SelectionChanged(this, null);
        }

        #endregion

        /// <summary>
        /// Offers to save pending changes, then reloads the module grid; unlike the profile handler
        /// it does not call grdRelacionados_SelectionChanged afterwards, so the grid Tag is already
        /// true when the module's own SelectionChanged events fire.
        /// </summary>
        private void cmbEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cambios)
            {
                string Respuesta = MessageBox.Show("¿Desea guardar los cambios?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                if (Respuesta == "Yes")
                {
                    btnGuardar_Click(this, null);
                }
            }
            ConsultarModulosPorPerfil();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Checks every group and option and flags every non-menu permission. The tree checks are
        /// programmatic, so AfterCheck sees TreeViewAction.Unknown and Cambios stays as it was.
        /// </summary>
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TreeNode node in otrv.Nodes)
                {
                    node.Checked = true;
                    if (node.Nodes.Count > 0)
                    {
                        // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                        this.CheckAllChildNodes(node, true);
                    }
                }

                foreach (PermisosPorModulosPorPerfil item in _PermisosNoRelacionadosMenu)
                {
                    item.Seleccionado = true;
                }
                grdPermisosNoRelacionadosMenu.DataSource = _PermisosNoRelacionadosMenu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Mirror of btnMarcarTodos_Click with false; the next Guardar then stores an empty
        /// permission set for the loaded module.
        /// </summary>
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TreeNode node in otrv.Nodes)
                {
                    node.Checked = false;
                    if (node.Nodes.Count > 0)
                    {
                        // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                        this.CheckAllChildNodes(node, false);
                    }
                }

                foreach (PermisosPorModulosPorPerfil item in _PermisosNoRelacionadosMenu)
                {
                    item.Seleccionado = false;
                }
                grdPermisosNoRelacionadosMenu.DataSource = _PermisosNoRelacionadosMenu;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnAgregarModulo_Click(object sender, EventArgs e)
        {
            AgregarModulo();
        }

        private void btnEliminarModulo_Click(object sender, EventArgs e)
        {
            QuitarModulo();
        }

        private void otrv_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Reacts only to checks made by the user; programmatic checks arrive with
        /// TreeViewAction.Unknown and are skipped, which also stops the parent and child updates
        /// below from cascading back through this handler.
        /// </summary>
        private void otrv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                Cambios = true;
                // Any user change on an option, check or uncheck, leaves its group checked.
                if (e.Node.Level == 1)
                {
                    e.Node.Parent.Checked = true;
                }
                // A user change on a group is copied to all of its options.
                if (e.Node.Nodes.Count > 0)
                {
                    /* Calls the CheckAllChildNodes method, passing in the current 
                    Checked value of the TreeNode whose checked state changed. */
                    this.CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        /// <summary>
        /// Any content click in the non-menu grid marks unsaved changes; the checkbox column is
        /// bound to Seleccionado, which Guardar reads.
        /// </summary>
        private void grdPermisosNoRelacionadosMenu_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Cambios = true;
        }
    }
}
