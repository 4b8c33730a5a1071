/*
 * Lets a user pick an establishment and a profile, see the modules that profile can reach there,
 * add or remove modules, and tick the permissions granted inside the selected module. A change in
 * either combo runs ConsultarModulosPorPerfil, which fills the left grid and selects its first
 * row. The selection handler then calls ConsultarPermisosPorModuloPorPerfil, which fills the right
 * grid through a BindingSource. Saving, removing and reloading all look up entries in the field
 * lists by grid row index, so row order must match list order. The combos' Tag flags and the
 * SelectionChange field gate the event cascade, and every action reports exceptions in a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    public partial class __frmEdicionPermisosPorModuloPorPerfil : Formularios.Edicion
    {
        #region Variables
        private List<Entidades.Empresa> _Empresas = new List<Entidades.Empresa>();
        private List<Entidades.Establecimiento> _Establecimientos = new List<Entidades.Establecimiento>();
        private List<Clases.ModulosPorPerfil> _ModulosPorPerfil = new List<Clases.ModulosPorPerfil>();
        private List<Clases.PermisosPorModulosPorPerfil> _PermisosPorModuloPorPerfil = new List<Clases.PermisosPorModulosPorPerfil>();
        /// <summary>
        /// Read again from cboPerfiles at the start of each operation; when the combo has no
        /// selection the earlier value stays, so the "&lt;= 0" checks only catch the initial 0.
        /// </summary>
        private Int32 PerfilId = 0;
        private Int32 ModuloId = 0;
        /// <summary>
        /// Gate read by ConsultarModulosPorPerfil and grdRelacionados_SelectionChanged; while
        /// false, both return without querying, which keeps events fired during control setup from
        /// loading data.
        /// </summary>
        private bool SelectionChange = true;
        /// <summary>
        /// Wraps _PermisosPorModuloPorPerfil for the permissions grid so the mark/unmark buttons
        /// can edit the list items and then call ResetBindings to repaint the check boxes.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        #endregion Variables
	
        #region Constructor
        public __frmEdicionPermisosPorModuloPorPerfil()
        {
            try
            {
                this.InitializeComponent();
                // Binding the combos below raises SelectedIndexChanged; with the gate off, those
                // events load nothing. The grids stay empty until the user changes a combo after
                // construction.
                SelectionChange = false;
                this.ConsultarEstablecimientos();
                this.ConsultarPerfiles();
                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos
        private void ConsultarEstablecimientos()
        {
            try
            {
                // Tag is false while DataSource is assigned, so
                // cboEstablecimientos_SelectedIndexChanged ignores the index changes the rebinding
                // raises; it must be true again before user changes cascade.
                this.cboEstablecimientos.Tag = false;
                // Establishments are looked up for the company held in the shared environment
                // variables, not for a value chosen on this form.
                _Establecimientos = Ixmezo.Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Empresa.EmpresaId);

                this.cboEstablecimientos.DataSource = _Establecimientos;
                this.cboEstablecimientos.DisplayMember = "NombreComercial";
                this.cboEstablecimientos.ValueMember = "EstablecimientoId";
                this.cboEstablecimientos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPerfiles()
        {
            try
            {
                // Same Tag guard as for establishments: cmbPerfiles_SelectedIndexChanged reloads
                // modules only after the binding is complete and Tag is true.
                this.cboPerfiles.Tag = false;
                this.cboPerfiles.DataSource = Negocio.Sistema.Perfiles.Get().ConsultarOrdenNombre();
                this.cboPerfiles.DisplayMember = "nombre";
                this.cboPerfiles.ValueMember = "PerfilId";
                this.cboPerfiles.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the module grid for the current profile and establishment, then loads the
        /// permissions of the first module. Callers include both combo handlers, AgregarModulo and
        /// QuitarModulo.
        /// </summary>
        private void ConsultarModulosPorPerfil()
        {
            try
            {
                Int32 EstablecimientoId = 0;
                // The permission rows are cleared and the grid refreshed before any check, so a
                // failed validation or the SelectionChange gate still leaves the right grid empty
                // rather than showing rows of the previous module.
                _PermisosPorModuloPorPerfil.Clear();
                _BindingSource.ResetBindings(false);

                if (!SelectionChange)
                {
                    return;
                }

                if (this.cboPerfiles.SelectedIndex >= 0)
                {
                    PerfilId = Convert.ToInt32(this.cboPerfiles.SelectedValue.ToString());
                }

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPerfiles.Focus();
                    return;
                }

                if (this.cboEstablecimientos.SelectedIndex >= 0)
                {
                    EstablecimientoId = Convert.ToInt32(this.cboEstablecimientos.SelectedValue.ToString());
                }

                if (EstablecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboEstablecimientos.Focus();
                    return;
                }

                // The previous module list is emptied before the query result replaces it. If the
                // query returns null, the grid gets a null data source and the guard below skips
                // selecting a row.
                if (_ModulosPorPerfil != null) _ModulosPorPerfil.Clear();
                _ModulosPorPerfil = Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorPerfil(PerfilId, EstablecimientoId);

                this.grdModulosPorPerfil.DataSource = _ModulosPorPerfil;
                if (_ModulosPorPerfil != null)
                {
                    if (_ModulosPorPerfil.Count > 0)
                    {
                        // Setting the current cell may raise SelectionChanged on its own. The
                        // explicit call makes sure the first module's permissions load even when
                        // row 0 was already current.
                        this.grdModulosPorPerfil.CurrentCell = this.grdModulosPorPerfil.Rows[0].Cells[0];
                        this.grdRelacionados_SelectionChanged(this, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// index is a row of grdModulosPorPerfil and must be within _ModulosPorPerfil.
        /// grdRelacionados_SelectionChanged clamps it before calling.
        /// </summary>
        private void ConsultarPermisosPorModuloPorPerfil(Int32 index)
        {
            try
            {
                Int32 Modulo_PerfilId = 0;
                if (_ModulosPorPerfil.Count > 0)
                {
                    Modulo_PerfilId = _ModulosPorPerfil[index].Modulo_PerfilId;
                }

                // A row whose Modulo_PerfilId is 0 or negative, or an empty list, is treated as no
                // module selected.
                if (Modulo_PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The same list is kept in the field and in the BindingSource. Check-box edits in
                // the grid and the mark/unmark buttons change the items that Guardar later reads.
                _BindingSource.DataSource = _PermisosPorModuloPorPerfil = Negocio.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilId(Modulo_PerfilId);
                this.grdPermisosPorModuloPorPerfil.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AgregarModulo()
        {
            try
            {
                Int32 EstablecimientoId = 0;
                // Checks the establishment first and then the profile, the reverse of
                // ConsultarModulosPorPerfil. Only the establishment failure moves focus to its
                // combo.
                if (this.cboEstablecimientos.SelectedIndex >= 0)
                {
                    EstablecimientoId = Convert.ToInt32(this.cboEstablecimientos.SelectedValue.ToString());
                }

                if (EstablecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un establecimiento...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboEstablecimientos.Focus();
                    return;
                }

                if (this.cboPerfiles.SelectedIndex >= 0)
                {
                    PerfilId = Convert.ToInt32(this.cboPerfiles.SelectedValue.ToString());
                }

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog gets the establishment and profile. When OkReturn is true, ValReturn
                // is cast to a list of Entidades.Modulo, the modules the user picked.
                frmConsultaModulos modulos = new frmConsultaModulos(EstablecimientoId, PerfilId);
                modulos.ShowDialog();
                if (modulos.OkReturn)
                {
                    List<Entidades.Modulo> lst = (List<Entidades.Modulo>)modulos.ValReturn;
                    List<Entidades.Modulo_Perfil> LstModuloPerfil = new List<Entidades.Modulo_Perfil>();
                    // Each picked module becomes one Modulo_Perfil link carrying this profile and
                    // establishment. Picking 3 modules sends 3 links to Agregar in a single call.
                    foreach (Entidades.Modulo item in lst)
                    {
                        Entidades.Modulo_Perfil modulo_Perfil = new Entidades.Modulo_Perfil();
                        modulo_Perfil.ModuloId = item.ModuloId;
                        modulo_Perfil.PerfilId = PerfilId;
                        modulo_Perfil.EstablecimientoId = EstablecimientoId;
                        LstModuloPerfil.Add(modulo_Perfil);
                    }

                    Negocio.Sistema.ModulosPorPerfil.Get().Agregar(LstModuloPerfil);
                }
                // Runs whether the dialog was accepted or cancelled, so the module grid always
                // shows what is stored.
                this.ConsultarModulosPorPerfil();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void QuitarModulo()
        {
            try
            {
                Int32 Modulo_PerfilId = 0;
                if (_ModulosPorPerfil.Count > 0)
                {
                    // Uses the current cell's row. The context-menu handler moves the current cell
                    // to the right-clicked row, so the menu removes the row under the pointer.
                    Modulo_PerfilId = _ModulosPorPerfil[this.grdModulosPorPerfil.CurrentCell.RowIndex].Modulo_PerfilId;
                }

                if (Modulo_PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Negocio.Sistema.ModulosPorPerfil.Get().Eliminar(Modulo_PerfilId);
                this.grdModulosPorPerfil.ClearSelection();
                // The old permission rows are cleared before the reload, so no rows of the removed
                // module stay visible.
                _PermisosPorModuloPorPerfil.Clear();
                this.grdPermisosPorModuloPorPerfil.ClearSelection();
                this.ConsultarModulosPorPerfil();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                Int32 Modulo_PerfilId = 0;
                if (_ModulosPorPerfil.Count > 0)
                {
                    // The module comes from the grid's current row. The permissions saved are the
                    // ones loaded for that row by the last selection change.
                    Modulo_PerfilId = _ModulosPorPerfil[grdModulosPorPerfil.CurrentRow.Index].Modulo_PerfilId;
                }

                if (Modulo_PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un módulo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (this.cboPerfiles.SelectedIndex >= 0)
                {
                    PerfilId = Convert.ToInt32(this.cboPerfiles.SelectedValue.ToString());
                }

                if (PerfilId <= 0)
                {
                    MessageBox.Show("Seleccione un perfil..", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                List<Entidades.Permiso_Modulo_Perfil> permisosSeleccionados = new List<Entidades.Permiso_Modulo_Perfil>();
                // Only ticked rows are sent. For example, with 5 permissions loaded and 2 ticked,
                // Agregar receives the Modulo_PerfilId and a list of 2 entries.
                foreach (var item in _PermisosPorModuloPorPerfil)
                {
                    if (item.Seleccionado)
                    {
                        Entidades.Permiso_Modulo_Perfil Permiso = new Entidades.Permiso_Modulo_Perfil();
                        Permiso.Modulo_PerfilId = Modulo_PerfilId;
                        Permiso.PermisoId = item.PermisoId;
                        permisosSeleccionados.Add(Permiso);
                    }
                }
                Negocio.Sistema.PermisosPorModuloPorPerfil.Get().Agregar(Modulo_PerfilId, permisosSeleccionados);
                // Reloads the permissions of the current module so the grid shows the stored state
                // after saving.
                this.grdRelacionados_SelectionChanged(this, null);
                MessageBox.Show("Permisos actualizados satisfactoriamente...!", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos Controles
        /// <summary>
        /// Rebinds the establishment combo. Its Tag guard keeps the rebind from cascading into a
        /// module reload.
        /// </summary>
        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ConsultarEstablecimientos();
        }

        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to the profile handler, so a change of establishment goes through the
            // profile combo's Tag check before modules reload.
            if ((bool)this.cboEstablecimientos.Tag)
            {
                this.cmbPerfiles_SelectedIndexChanged(this, null);
            }
        }

        private void cmbPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)this.cboPerfiles.Tag)
            {
                this.ConsultarModulosPorPerfil();
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdRelacionados_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // While SelectionChange is false, changes to the module grid load nothing, and the
                // current permission rows stay as they are.
                if (this.SelectionChange)
                {
                    // With no current row, index 0 is used. If the index is past the end of the
                    // list, it is clamped: with 3 modules and index 5, it becomes 2.
                    Int32 index = this.grdModulosPorPerfil.CurrentRow != null ? this.grdModulosPorPerfil.CurrentRow.Index : 0;
                    if (_ModulosPorPerfil.Count > 0)
                    {
                        if (index >= _ModulosPorPerfil.Count)
                        {
                            index = (_ModulosPorPerfil.Count - 1);
                        }
                        this.ConsultarPermisosPorModuloPorPerfil(index);
                    }
                    else
                    {
                        // An empty module list empties the permission list. No refresh of the
                        // BindingSource follows here.
                        _PermisosPorModuloPorPerfil.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("- " + ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiAgregarModulo_Click(object sender, EventArgs e)
        {
            this.AgregarModulo();
        }

        private void tsiQuitarModulo_Click(object sender, EventArgs e)
        {
            this.QuitarModulo();
        }

        private void grdRelacionados_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Negative row indexes, such as the header row, are ignored. The menu then opens
                // without changing the current row.
                if (e.RowIndex < 0) return;
                this.grdModulosPorPerfil.CurrentCell = this.grdModulosPorPerfil.Rows[e.RowIndex].Cells[0];
                // Gives the module grid focus after the current cell moves to the clicked row,
                // which also raises SelectionChanged and reloads that module's permissions.
                this.grdModulosPorPerfil.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the check box's Click event. It only reloads the permissions of the current
        /// module.
        /// </summary>
        private void chkAvanzado_CheckedChanged(object sender, EventArgs e)
        {
            this.grdRelacionados_SelectionChanged(this, null);
        }

        private void cmbEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ConsultarModulosPorPerfil();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                // Edits the list items directly. ResetBindings then redraws the grid from them,
                // and nothing is stored until Guardar runs.
                foreach (var item in _PermisosPorModuloPorPerfil)
                {
                    item.Seleccionado = true;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btnMarcarTodos_Click: every loaded row is cleared in memory only, and
                // saving is still needed to persist it.
                foreach (var item in _PermisosPorModuloPorPerfil)
                {
                    item.Seleccionado = false;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarModulo_Click(object sender, EventArgs e)
        {
            this.AgregarModulo();
        }

        private void btnEliminarModulo_Click(object sender, EventArgs e)
        {
            this.QuitarModulo();
        }
        #endregion
    }
}
