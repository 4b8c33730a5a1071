/*
 * Windows Forms screen for assigning third parties (Tercero records) to a group. The right grid
 * lists the members of the group chosen in cboGrupos. The left grid lists candidates found by a
 * search string, a criterion and the chkExcluir option. Each grid is bound through its own
 * BindingSource to a list field that the query methods replace wholesale, and the current cell's
 * row index is used directly as an index into that list. The add and remove buttons apply the
 * business-layer call to every checked row and then re-query both lists, with cboGrupos.Tag acting
 * as a shared ready flag that blocks queries until the group combo has its data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionTercerosPorGruposTerceros : Formularios.Maestro
    {
        private Controles.ComboBox cboGrupos;
        private Controles.DataGridView grdPermisosPorModulo;
        private Controles.DataGridView grdPermisosPorModuloNoRelacionados;
        private Controles.Button btnQuitar;
        private Controles.Button btnAgregar;
        private Controles.Label label2;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label5;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.Button btnMarcarTodosNoRelacionados;
        private Controles.Button btnDesmarcarTodosNoRelacionados;
        private Controles.Button btnMarcarTodosRelacionados;
        private Controles.Button btnDesmarcarTodosRelacionados;
        private Controles.Label txtInfoNoRelacionados;
        private Controles.Label txtInfoRelacionados;
        private Controles.TextBox txtCadena;
        private Controles.Label label3;
        private Controles.Button btnBuscarProveedores;
        private Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private Controles.RadioButton rbtOrdenarPorIdentificacion;
        private Controles.RadioButton rtbOrdenarPorNombre;
        private Controles.Label label4;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private DataGridViewTextBoxColumn grcCodigo1;
        private DataGridViewTextBoxColumn grcSistemaPermisosDisponibles;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado2;
        private DataGridViewTextBoxColumn grcCodigo;
        private DataGridViewTextBoxColumn grcSistemaPermisosRelacionados;
        private Controles.DataGridViewTextBoxColumn grcNombrePermiso;
        private Controles.ComboBox cboCriteriosBusqueda;
        private Controles.RadioButton rbtOrdenarPorCodigo;
        private Controles.CheckBox chkExcluir;

        /// <summary>
        /// Members of the selected group; reassigned by every ConsultarTercerosPorGrupoTercero call
        /// and read by Quitar and MarcarDesmarcarRelacionados, which index it by
        /// grdPermisosPorModulo row.
        /// </summary>
        private List<Ixmezo.Clases.TerceroPorGrupoTercero> _TercerosPorGrupoTercero = new List<Ixmezo.Clases.TerceroPorGrupoTercero>();
        /// <summary>
        /// Candidate list for the left grid; Agregar indexes it by the row of
        /// grdPermisosPorModuloNoRelacionados, so grid rows and list positions must stay in step.
        /// </summary>
        private List<Tercero> _TercerosPorGrupoTerceroNoRelacionados = new List<Tercero>();
        /// <summary>
        /// Created once per form; each query only swaps the DataSource, so the grid keeps the same
        /// binding object across refreshes.
        /// </summary>
        private BindingSource _BindingSourceRelacionados = new BindingSource();
        private BindingSource _BindingSourceNoRelacionados = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Groups load first because the two list queries need cboGrupos.Tag set to true and a
        /// selected group id; any exception here is shown, but the form is still created.
        /// </summary>
        public frmEdicionTercerosPorGruposTerceros()
        {
            try
            {
                InitializeComponent();

                // Index 2 is "Nombre" in the designer's item list ("Código", "Identificación",
                // "Nombre"); the numeric index, not the text, is what the candidate queries pass
                // to the business layer as the search criterion.
                cboCriteriosBusqueda.SelectedIndex = 2;
                
                ConsultarGrupos();
                ConsultarTercerosPorGrupoTercero();
                ConsultarTercerosPorGrupoTerceroNoRelacionados();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region MÉTODOS

        /// <summary>
        /// Sets the check flag on every member in memory only; nothing is saved until Quitar runs,
        /// and an empty list just refreshes an empty grid.
        /// </summary>
        private void MarcarDesmarcarRelacionados(bool seleccionado)
        {
            try
            {
                foreach (var item in _TercerosPorGrupoTercero)
                {
                    item.Seleccionado = seleccionado;
                }

                // ResetBindings(false) makes the grid re-read each item's values with the same
                // schema, so the new check states appear without another query.
                _BindingSourceRelacionados.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as MarcarDesmarcarRelacionados, but for the candidate list and its binding source;
        /// Agregar later reads these flags.
        /// </summary>
        private void MarcarDesmarcarNoRelacionados(bool seleccionado)
        {
            try
            {
                foreach (var item in _TercerosPorGrupoTerceroNoRelacionados)
                {
                    item.Seleccionado = seleccionado;
                }

                _BindingSourceNoRelacionados.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the group combo to the business layer's group list, shown by Nombre and valued by
        /// GrupoTerceroId.
        /// </summary>
        private void ConsultarGrupos()
        {
            try
            {
                // Assigning DataSource raises SelectedIndexChanged, whose handler runs both list
                // queries; with Tag false they skip their work and show no prompt. If the fetch
                // throws, Tag stays false, so later queries do nothing until ConsultarGrupos
                // succeeds.
                cboGrupos.Tag = false;

                cboGrupos.DataSource = Ixmezo.Negocio.Sistema.GruposTercero.Get().ConsultarOrdenCodigo(true, true);
                cboGrupos.DisplayMember = "Nombre";
                cboGrupos.ValueMember = "GrupoTerceroId";

                cboGrupos.Tag = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the right grid with the selected group's members, in the order picked by the
        /// three "Ordenar por" radio buttons.
        /// </summary>
        private void ConsultarTercerosPorGrupoTercero()
        {
            try
            {
                if ((bool)cboGrupos.Tag)
                {
                    int grupoTerceroId = 0;

                    // With no selection (index -1), or an empty group list, the id stays 0; that
                    // fails the check below, so the user is prompted and the current list is kept.
                    if (cboGrupos.SelectedIndex >= 0)
                    {
                        grupoTerceroId = Convert.ToInt32(cboGrupos.SelectedValue); ;
                    }

                    if (grupoTerceroId <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Seleccione un grupo tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboGrupos.Focus();
                        return;
                    }

                    // Each radio button maps to one business query that differs only in sort
                    // order; if none is checked, the list keeps its previous contents.
                    if (rbtOrdenarPorCodigo.Checked)
                    {
                        _TercerosPorGrupoTercero = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenCodigo(grupoTerceroId);
                    }

                    if (rbtOrdenarPorIdentificacion.Checked)
                    {
                        _TercerosPorGrupoTercero = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenIdentificacion(grupoTerceroId);
                    }

                    if (rtbOrdenarPorNombre.Checked)
                    {
                        _TercerosPorGrupoTercero = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenNombre(grupoTerceroId);
                    }
                    
                    _BindingSourceRelacionados.DataSource = _TercerosPorGrupoTercero;
                    grdPermisosPorModulo.DataSource = _BindingSourceRelacionados;
                    // Example: 3 members give the text " 3 registro(s) encontrados.".
                    txtInfoRelacionados.Text = " " + _TercerosPorGrupoTercero.Count + " registro(s) encontrados.";
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads candidates using the group-id overload only, whatever chkExcluir shows; apart from
        /// that it matches ConsultarTercerosPorGrupoTerceroNoRelacionados.
        /// </summary>
        private void ConsultarTerceros()
        {
            try
            {
                if ((bool)cboGrupos.Tag)
                {
                    int grupoTerceroId = 0;

                    if (cboGrupos.SelectedIndex >= 0)
                    {
                        grupoTerceroId = Convert.ToInt32(cboGrupos.SelectedValue);
                    }

                    if (grupoTerceroId <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Seleccione un grupo de tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboGrupos.Focus();
                        return;
                    }

                    _TercerosPorGrupoTerceroNoRelacionados = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroNoRelacionados(cboCriteriosBusqueda.SelectedIndex, grupoTerceroId, txtCadena.Text);
                    _BindingSourceNoRelacionados.DataSource = _TercerosPorGrupoTerceroNoRelacionados;
                    grdPermisosPorModuloNoRelacionados.DataSource = _BindingSourceNoRelacionados;
                    txtInfoNoRelacionados.Text = " " + _TercerosPorGrupoTerceroNoRelacionados.Count + " registro(s) encontrados.";
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the left grid using the criterion index and the txtCadena text; this is the
        /// query run by the search button, the Enter key, group changes, chkExcluir and each add or
        /// remove.
        /// </summary>
        private void ConsultarTercerosPorGrupoTerceroNoRelacionados()
        {
            try
            {
                if ((bool)cboGrupos.Tag)
                {
                    int grupoTerceroId = 0;

                    if (cboGrupos.SelectedIndex >= 0)
                    {
                        grupoTerceroId = Convert.ToInt32(cboGrupos.SelectedValue); ;
                    }

                    if (grupoTerceroId <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Seleccione un grupo de tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboGrupos.Focus();
                        return;
                    }

                    // When checked, the overload without the group id is called, matching the
                    // checkbox caption about leaving out terceros already assigned to other
                    // groups; when unchecked, the selected group id is passed. The filtering
                    // itself happens in the business layer.
                    if (chkExcluir.Checked)
                    {
                        _TercerosPorGrupoTerceroNoRelacionados = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroNoRelacionados(cboCriteriosBusqueda.SelectedIndex, txtCadena.Text);
                    }
                    else
                    {
                        _TercerosPorGrupoTerceroNoRelacionados = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroNoRelacionados(cboCriteriosBusqueda.SelectedIndex, grupoTerceroId, txtCadena.Text);
                    }
                    
                    _BindingSourceNoRelacionados.DataSource = _TercerosPorGrupoTerceroNoRelacionados;
                    grdPermisosPorModuloNoRelacionados.DataSource = _BindingSourceNoRelacionados;
                    txtInfoNoRelacionados.Text = " " + _TercerosPorGrupoTerceroNoRelacionados.Count + " registro(s) encontrados.";
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds each checked candidate to the selected group, then refreshes both grids.
        /// </summary>
        private void Agregar()
        {
            try
            {
                int grupoTerceroId = 0;
                int terceroId = 0;

                if (cboGrupos.SelectedIndex >= 0)
                {
                    grupoTerceroId = Convert.ToInt32(cboGrupos.SelectedValue.ToString());
                }

                if (grupoTerceroId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un grupo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboGrupos.Focus();
                    return;
                }

                // The current row only acts as a gate: an empty list, or a current item with
                // TerceroId 0, stops the add with a prompt.
                if (_TercerosPorGrupoTerceroNoRelacionados.Count > 0)
                {
                    terceroId = _TercerosPorGrupoTerceroNoRelacionados[grdPermisosPorModuloNoRelacionados.CurrentCell.RowIndex].TerceroId;
                }

                if (terceroId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Every checked row is added, not just the current one. Example: with rows 0 to 2,
                // the current row at 1, and rows 0 and 2 checked, only rows 0 and 2 are added.
                foreach (Tercero item in _TercerosPorGrupoTerceroNoRelacionados)
                {
                    if ((bool)item.Seleccionado)
                    {
                        Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().Agregar(item.TerceroId, grupoTerceroId);
                    }
                }

                // The refresh is inside the try. If an Agregar call throws partway, the earlier
                // rows stay added, but the grids show the old lists until the next query.
                ConsultarTercerosPorGrupoTercero();
                ConsultarTercerosPorGrupoTerceroNoRelacionados();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes each checked member by its relation id; no group check is needed because
        /// Tercero_GrupoTerceroId alone identifies the link.
        /// </summary>
        private void Quitar()
        {
            try
            {
                int tercero_GrupoTerceroId = 0;

                if (_TercerosPorGrupoTercero.Count > 0)
                {
                    // Like Agregar, the current row is only a gate; an empty list or a row with id
                    // 0 stops the removal.
                    tercero_GrupoTerceroId = _TercerosPorGrupoTercero[grdPermisosPorModulo.CurrentCell.RowIndex].Tercero_GrupoTerceroId;
                }

                if (tercero_GrupoTerceroId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                foreach (Ixmezo.Clases.TerceroPorGrupoTercero item in _TercerosPorGrupoTercero)
                {
                    if ((bool)item.Seleccionado)
                    {
                        Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().Eliminar(item.Tercero_GrupoTerceroId);
                    }
                }

                // Both grids are refreshed because a removed member can then appear among the
                // candidates.
                ConsultarTercerosPorGrupoTercero();
                ConsultarTercerosPorGrupoTerceroNoRelacionados();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region EVENTOS

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            Quitar();
        }

        /// <summary>
        /// Runs when the group changes; during ConsultarGrupos it returns early because Tag is
        /// false at that point.
        /// </summary>
        private void cmbModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarTercerosPorGrupoTercero();
            ConsultarTercerosPorGrupoTerceroNoRelacionados();
        }

        private void btnMarcarTodosNoRelacionados_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarNoRelacionados(true);
        }

        private void btnDesmarcarTodosNoRelacionados_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarNoRelacionados(false);
        }

        private void btnMarcarTodosRelacionados_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarRelacionados(true);
        }

        private void btnDesmarcarTodosRelacionados_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarRelacionados(false);
        }

        private void grdPermisosPorModulo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs the candidate search with the current criterion and text.
        /// </summary>
        private void btnBuscarProveedores_Click(object sender, EventArgs e)
        {
            ConsultarTercerosPorGrupoTerceroNoRelacionados();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyData includes modifier keys, so only a plain Enter runs the search; Shift+Enter,
            // for example, does not.
            if (e.KeyData == Keys.Enter)
            {
                ConsultarTercerosPorGrupoTerceroNoRelacionados();
            }
        }

        /// <summary>
        /// Selecting a different radio button raises CheckedChanged on both the old and the new
        /// button, so the member query can run twice. Each run reads the current Checked states, so
        /// both give the same result.
        /// </summary>
        private void rbtOrdenarPorIdentificacion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ConsultarTercerosPorGrupoTercero();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rtbOrdenarPorNombre_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ConsultarTercerosPorGrupoTercero();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both lists are reloaded, though only the candidate query reads chkExcluir.
        /// </summary>
        private void chkExcluir_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarTercerosPorGrupoTercero();
            ConsultarTercerosPorGrupoTerceroNoRelacionados();
        }

        #endregion

        #region COMPONENTES DE DISEÑO

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the two BindingSource fields are not
            // part of it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires the event handlers. Column DataPropertyName values
        /// (Seleccionado, Codigo, Identificacion, Nombre) tie grid cells to the bound items'
        /// properties, which is how check states reach the loops in Agregar and Quitar. txtCadena
        /// starts with "A*" and rtbOrdenarPorNombre starts checked, so the first load sorts members
        /// by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdPermisosPorModuloNoRelacionados = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcCodigo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSistemaPermisosDisponibles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdPermisosPorModulo = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSeleccionado2 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSistemaPermisosRelacionados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombrePermiso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.cboGrupos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregar = new Ixmezo.Winforms.Controles.Button();
            this.btnQuitar = new Ixmezo.Winforms.Controles.Button();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnMarcarTodosNoRelacionados = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodosNoRelacionados = new Ixmezo.Winforms.Controles.Button();
            this.btnMarcarTodosRelacionados = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodosRelacionados = new Ixmezo.Winforms.Controles.Button();
            this.txtInfoNoRelacionados = new Ixmezo.Winforms.Controles.Label();
            this.txtInfoRelacionados = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProveedores = new Ixmezo.Winforms.Controles.Button();
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtCadena = new Ixmezo.Winforms.Controles.TextBox();
            this.rbtOrdenarPorIdentificacion = new Ixmezo.Winforms.Controles.RadioButton();
            this.rtbOrdenarPorNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.cboCriteriosBusqueda = new Ixmezo.Winforms.Controles.ComboBox();
            this.rbtOrdenarPorCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.chkExcluir = new Ixmezo.Winforms.Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloNoRelacionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPermisosPorModuloNoRelacionados
            // 
            this.grdPermisosPorModuloNoRelacionados.AllowUserToAddRows = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToDeleteRows = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToResizeColumns = false;
            this.grdPermisosPorModuloNoRelacionados.AllowUserToResizeRows = false;
            this.grdPermisosPorModuloNoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPermisosPorModuloNoRelacionados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdPermisosPorModuloNoRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModuloNoRelacionados.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModuloNoRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPermisosPorModuloNoRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModuloNoRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado,
            this.grcCodigo1,
            this.grcSistemaPermisosDisponibles,
            this.grcNombre});
            this.grdPermisosPorModuloNoRelacionados.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModuloNoRelacionados.Location = new System.Drawing.Point(12, 99);
            this.grdPermisosPorModuloNoRelacionados.MultiSelect = false;
            this.grdPermisosPorModuloNoRelacionados.Name = "grdPermisosPorModuloNoRelacionados";
            this.grdPermisosPorModuloNoRelacionados.RowHeadersVisible = false;
            this.grdPermisosPorModuloNoRelacionados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModuloNoRelacionados.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModuloNoRelacionados.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModuloNoRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModuloNoRelacionados.Size = new System.Drawing.Size(374, 229);
            this.grdPermisosPorModuloNoRelacionados.TabIndex = 0;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // grcCodigo1
            // 
            this.grcCodigo1.DataPropertyName = "Codigo";
            this.grcCodigo1.HeaderText = "Código";
            this.grcCodigo1.Name = "grcCodigo1";
            this.grcCodigo1.Width = 65;
            // 
            // grcSistemaPermisosDisponibles
            // 
            this.grcSistemaPermisosDisponibles.DataPropertyName = "Identificacion";
            this.grcSistemaPermisosDisponibles.FillWeight = 30F;
            this.grcSistemaPermisosDisponibles.HeaderText = "Identificación";
            this.grcSistemaPermisosDisponibles.Name = "grcSistemaPermisosDisponibles";
            this.grcSistemaPermisosDisponibles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSistemaPermisosDisponibles.Width = 76;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 200F;
            this.grcNombre.HeaderText = "Poveedores No Asignados";
            this.grcNombre.Name = "grcNombre";
            // 
            // grdPermisosPorModulo
            // 
            this.grdPermisosPorModulo.AllowUserToAddRows = false;
            this.grdPermisosPorModulo.AllowUserToDeleteRows = false;
            this.grdPermisosPorModulo.AllowUserToResizeColumns = false;
            this.grdPermisosPorModulo.AllowUserToResizeRows = false;
            this.grdPermisosPorModulo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPermisosPorModulo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdPermisosPorModulo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdPermisosPorModulo.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdPermisosPorModulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdPermisosPorModulo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermisosPorModulo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado2,
            this.grcCodigo,
            this.grcSistemaPermisosRelacionados,
            this.grcNombrePermiso});
            this.grdPermisosPorModulo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdPermisosPorModulo.Location = new System.Drawing.Point(422, 72);
            this.grdPermisosPorModulo.MultiSelect = false;
            this.grdPermisosPorModulo.Name = "grdPermisosPorModulo";
            this.grdPermisosPorModulo.RowHeadersVisible = false;
            this.grdPermisosPorModulo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPermisosPorModulo.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdPermisosPorModulo.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdPermisosPorModulo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPermisosPorModulo.Size = new System.Drawing.Size(350, 256);
            this.grdPermisosPorModulo.TabIndex = 1;
            this.grdPermisosPorModulo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPermisosPorModulo_CellContentClick);
            // 
            // grcSeleccionado2
            // 
            this.grcSeleccionado2.DataPropertyName = "Seleccionado";
            this.grcSeleccionado2.HeaderText = "!";
            this.grcSeleccionado2.Name = "grcSeleccionado2";
            this.grcSeleccionado2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado2.Width = 35;
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.Width = 65;
            // 
            // grcSistemaPermisosRelacionados
            // 
            this.grcSistemaPermisosRelacionados.DataPropertyName = "Identificacion";
            this.grcSistemaPermisosRelacionados.FillWeight = 30F;
            this.grcSistemaPermisosRelacionados.HeaderText = "Identificación";
            this.grcSistemaPermisosRelacionados.Name = "grcSistemaPermisosRelacionados";
            this.grcSistemaPermisosRelacionados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSistemaPermisosRelacionados.Width = 76;
            // 
            // grcNombrePermiso
            // 
            this.grcNombrePermiso.DataPropertyName = "Nombre";
            this.grcNombrePermiso.FillWeight = 300F;
            this.grcNombrePermiso.HeaderText = "Proveedores Asignados";
            this.grcNombrePermiso.Name = "grcNombrePermiso";
            this.grcNombrePermiso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombrePermiso.Width = 113;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(551, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Grupo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboGrupos
            // 
            this.cboGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGrupos.AutoTab = false;
            this.cboGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupos.FormattingEnabled = true;
            this.cboGrupos.Items.AddRange(new object[] {
            "TODOS",
            "INVENTARIO",
            "FACTURACION",
            "PUNTO DE VENTA",
            "PANEL DE CONTROL"});
            this.cboGrupos.Location = new System.Drawing.Point(599, 15);
            this.cboGrupos.Name = "cboGrupos";
            this.cboGrupos.Size = new System.Drawing.Size(173, 21);
            this.cboGrupos.TabIndex = 75;
            this.cboGrupos.SelectedIndexChanged += new System.EventHandler(this.cmbModulos_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Terceros por Grupos";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 32);
            this.label2.TabIndex = 79;
            this.label2.Text = "Esta opción le permite configurar la relación de terceros por grupos.";
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregar.ImagePadding = 2;
            this.btnAgregar.Location = new System.Drawing.Point(392, 194);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(25, 25);
            this.btnAgregar.TabIndex = 80;
            this.btnAgregar.Text = ">";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnQuitar
            // 
            this.btnQuitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuitar.ImagePadding = 2;
            this.btnQuitar.Location = new System.Drawing.Point(392, 225);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(25, 25);
            this.btnQuitar.TabIndex = 81;
            this.btnQuitar.Text = "<";
            this.btnQuitar.UseVisualStyleBackColor = true;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "NombreModulo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Permisos Disponibles";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 349;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NombrePermiso";
            this.dataGridViewTextBoxColumn2.FillWeight = 108.3527F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Permisos Relacionados";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 349;
            // 
            // btnMarcarTodosNoRelacionados
            // 
            this.btnMarcarTodosNoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarcarTodosNoRelacionados.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodosNoRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodosNoRelacionados.ImagePadding = 2;
            this.btnMarcarTodosNoRelacionados.Location = new System.Drawing.Point(13, 353);
            this.btnMarcarTodosNoRelacionados.Name = "btnMarcarTodosNoRelacionados";
            this.btnMarcarTodosNoRelacionados.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodosNoRelacionados.TabIndex = 158;
            this.btnMarcarTodosNoRelacionados.Click += new System.EventHandler(this.btnMarcarTodosNoRelacionados_Click);
            // 
            // btnDesmarcarTodosNoRelacionados
            // 
            this.btnDesmarcarTodosNoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesmarcarTodosNoRelacionados.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodosNoRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodosNoRelacionados.ImagePadding = 2;
            this.btnDesmarcarTodosNoRelacionados.Location = new System.Drawing.Point(38, 353);
            this.btnDesmarcarTodosNoRelacionados.Name = "btnDesmarcarTodosNoRelacionados";
            this.btnDesmarcarTodosNoRelacionados.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodosNoRelacionados.TabIndex = 159;
            this.btnDesmarcarTodosNoRelacionados.Click += new System.EventHandler(this.btnDesmarcarTodosNoRelacionados_Click);
            // 
            // btnMarcarTodosRelacionados
            // 
            this.btnMarcarTodosRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarcarTodosRelacionados.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodosRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodosRelacionados.ImagePadding = 2;
            this.btnMarcarTodosRelacionados.Location = new System.Drawing.Point(423, 353);
            this.btnMarcarTodosRelacionados.Name = "btnMarcarTodosRelacionados";
            this.btnMarcarTodosRelacionados.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodosRelacionados.TabIndex = 160;
            this.btnMarcarTodosRelacionados.Click += new System.EventHandler(this.btnMarcarTodosRelacionados_Click);
            // 
            // btnDesmarcarTodosRelacionados
            // 
            this.btnDesmarcarTodosRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesmarcarTodosRelacionados.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodosRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodosRelacionados.ImagePadding = 2;
            this.btnDesmarcarTodosRelacionados.Location = new System.Drawing.Point(448, 353);
            this.btnDesmarcarTodosRelacionados.Name = "btnDesmarcarTodosRelacionados";
            this.btnDesmarcarTodosRelacionados.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodosRelacionados.TabIndex = 161;
            this.btnDesmarcarTodosRelacionados.Click += new System.EventHandler(this.btnDesmarcarTodosRelacionados_Click);
            // 
            // txtInfoNoRelacionados
            // 
            this.txtInfoNoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfoNoRelacionados.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfoNoRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfoNoRelacionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoNoRelacionados.ForeColor = System.Drawing.Color.Black;
            this.txtInfoNoRelacionados.Location = new System.Drawing.Point(12, 330);
            this.txtInfoNoRelacionados.Name = "txtInfoNoRelacionados";
            this.txtInfoNoRelacionados.Size = new System.Drawing.Size(374, 20);
            this.txtInfoNoRelacionados.TabIndex = 165;
            this.txtInfoNoRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInfoRelacionados
            // 
            this.txtInfoRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfoRelacionados.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfoRelacionados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfoRelacionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoRelacionados.ForeColor = System.Drawing.Color.Black;
            this.txtInfoRelacionados.Location = new System.Drawing.Point(422, 330);
            this.txtInfoRelacionados.Name = "txtInfoRelacionados";
            this.txtInfoRelacionados.Size = new System.Drawing.Size(350, 20);
            this.txtInfoRelacionados.TabIndex = 166;
            this.txtInfoRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuscarProveedores
            // 
            this.btnBuscarProveedores.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarProveedores.ImagePadding = 2;
            this.btnBuscarProveedores.Location = new System.Drawing.Point(361, 70);
            this.btnBuscarProveedores.Name = "btnBuscarProveedores";
            this.btnBuscarProveedores.Size = new System.Drawing.Size(25, 25);
            this.btnBuscarProveedores.TabIndex = 169;
            this.btnBuscarProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscarProveedores.UseVisualStyleBackColor = true;
            this.btnBuscarProveedores.Click += new System.EventHandler(this.btnBuscarProveedores_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 35;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn2.HeaderText = "!";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn2.Width = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 168;
            this.label3.Text = "Filtrar por:";
            // 
            // txtCadena
            // 
            this.txtCadena.AutoTab = true;
            this.txtCadena.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCadena.Location = new System.Drawing.Point(190, 73);
            this.txtCadena.Name = "txtCadena";
            this.txtCadena.Size = new System.Drawing.Size(167, 20);
            this.txtCadena.TabIndex = 167;
            this.txtCadena.Text = "A*";
            this.txtCadena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // rbtOrdenarPorIdentificacion
            // 
            this.rbtOrdenarPorIdentificacion.AutoSize = true;
            this.rbtOrdenarPorIdentificacion.Location = new System.Drawing.Point(554, 49);
            this.rbtOrdenarPorIdentificacion.Name = "rbtOrdenarPorIdentificacion";
            this.rbtOrdenarPorIdentificacion.Size = new System.Drawing.Size(88, 17);
            this.rbtOrdenarPorIdentificacion.TabIndex = 170;
            this.rbtOrdenarPorIdentificacion.Text = "Identificación";
            this.rbtOrdenarPorIdentificacion.UseVisualStyleBackColor = true;
            this.rbtOrdenarPorIdentificacion.CheckedChanged += new System.EventHandler(this.rbtOrdenarPorIdentificacion_CheckedChanged);
            // 
            // rtbOrdenarPorNombre
            // 
            this.rtbOrdenarPorNombre.AutoSize = true;
            this.rtbOrdenarPorNombre.Checked = true;
            this.rtbOrdenarPorNombre.Location = new System.Drawing.Point(650, 49);
            this.rtbOrdenarPorNombre.Name = "rtbOrdenarPorNombre";
            this.rtbOrdenarPorNombre.Size = new System.Drawing.Size(62, 17);
            this.rtbOrdenarPorNombre.TabIndex = 171;
            this.rtbOrdenarPorNombre.TabStop = true;
            this.rtbOrdenarPorNombre.Text = "Nombre";
            this.rtbOrdenarPorNombre.UseVisualStyleBackColor = true;
            this.rtbOrdenarPorNombre.CheckedChanged += new System.EventHandler(this.rtbOrdenarPorNombre_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(420, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "Ordenar por:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCriteriosBusqueda
            // 
            this.cboCriteriosBusqueda.AutoTab = true;
            this.cboCriteriosBusqueda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCriteriosBusqueda.FormattingEnabled = true;
            this.cboCriteriosBusqueda.Items.AddRange(new object[] {
            "Código",
            "Identificación",
            "Nombre"});
            this.cboCriteriosBusqueda.Location = new System.Drawing.Point(69, 72);
            this.cboCriteriosBusqueda.Name = "cboCriteriosBusqueda";
            this.cboCriteriosBusqueda.Size = new System.Drawing.Size(115, 21);
            this.cboCriteriosBusqueda.TabIndex = 173;
            // 
            // rbtOrdenarPorCodigo
            // 
            this.rbtOrdenarPorCodigo.AutoSize = true;
            this.rbtOrdenarPorCodigo.Location = new System.Drawing.Point(492, 49);
            this.rbtOrdenarPorCodigo.Name = "rbtOrdenarPorCodigo";
            this.rbtOrdenarPorCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbtOrdenarPorCodigo.TabIndex = 174;
            this.rbtOrdenarPorCodigo.Text = "Código";
            this.rbtOrdenarPorCodigo.UseVisualStyleBackColor = true;
            // 
            // chkExcluir
            // 
            this.chkExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkExcluir.AutoSize = true;
            this.chkExcluir.Location = new System.Drawing.Point(66, 358);
            this.chkExcluir.Name = "chkExcluir";
            this.chkExcluir.Size = new System.Drawing.Size(219, 17);
            this.chkExcluir.TabIndex = 175;
            this.chkExcluir.Text = "Excluir terceros asignados a otros grupos";
            this.chkExcluir.UseVisualStyleBackColor = true;
            this.chkExcluir.CheckedChanged += new System.EventHandler(this.chkExcluir_CheckedChanged);
            // 
            // frmEdicionTercerosPorGruposTerceros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 383);
            this.Controls.Add(this.chkExcluir);
            this.Controls.Add(this.rbtOrdenarPorCodigo);
            this.Controls.Add(this.cboCriteriosBusqueda);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rtbOrdenarPorNombre);
            this.Controls.Add(this.rbtOrdenarPorIdentificacion);
            this.Controls.Add(this.btnBuscarProveedores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCadena);
            this.Controls.Add(this.txtInfoRelacionados);
            this.Controls.Add(this.txtInfoNoRelacionados);
            this.Controls.Add(this.btnMarcarTodosRelacionados);
            this.Controls.Add(this.btnDesmarcarTodosRelacionados);
            this.Controls.Add(this.btnMarcarTodosNoRelacionados);
            this.Controls.Add(this.btnDesmarcarTodosNoRelacionados);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboGrupos);
            this.Controls.Add(this.grdPermisosPorModulo);
            this.Controls.Add(this.grdPermisosPorModuloNoRelacionados);
            this.Controls.Add(this.label5);
            this.Name = "frmEdicionTercerosPorGruposTerceros";
            this.TabText = "Tercero por Grupos";
            this.Text = "Terceros por Grupos";
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModuloNoRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermisosPorModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
