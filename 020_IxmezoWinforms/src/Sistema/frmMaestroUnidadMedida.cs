/*
 * Manages units of measure in two levels: base units shown in a drop-down list, and the report
 * units of the selected base unit shown in a grid. The constructor loads the base units, and each
 * base-unit load or selection change reloads the grid for the selected base unit. Add and edit
 * actions open frmEdicionUnidadMedida as a modal dialog and reload only when it reports OkReturn.
 * Delete calls UnidadesMedida directly and then reloads. Both lists are read by position, using
 * the combo's SelectedIndex and the grid's CurrentRow.Index, so each list must stay the DataSource
 * of its control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroUnidadMedida : Maestro
    {

        /// <summary>
        /// Backs cmbUnidadesBasicas as its DataSource, so cmbUnidadesBasicas.SelectedIndex is a
        /// valid index into this list whenever the combo has a selection.
        /// </summary>
        public List<UnidadMedida> _UnidadMedida;
        /// <summary>
        /// Backs grdUnidadesReportes. The grid columns are NotSortable, so CurrentRow.Index keeps
        /// matching the list position.
        /// </summary>
        public List<UnidadMedida> _UnidadMedidaReportes;

        public int Idmdu = 0;
        /// <summary>
        /// Holds the SelectedValue (UnidadMedidaId) of the last base unit that the user selected in
        /// the combo.
        /// </summary>
        public int Idbasica_mdu = 0;

        /// <summary>
        /// InitializeComponent must run first, because ConsultarUnidadesBasicas binds the combo and
        /// grid that it creates.
        /// </summary>
        public frmMaestroUnidadMedida()
        {
            InitializeComponent();
            ConsultarUnidadesBasicas();
        }
        #region Metodos Personalizados

        /// <summary>
        /// Loads the report units that belong to the selected base unit into the grid. It reads the
        /// base unit's id from _UnidadMedida at the combo's SelectedIndex. It shows a warning
        /// instead of querying when there are no base units or the id is zero or less.
        /// </summary>
        private void ConsultarUnidadesReportes()
        {
            try
            {
                int UnidadMedidaBasicaId = 0;

                if (_UnidadMedida.Count > 0)
                {
                    UnidadMedidaBasicaId = Convert.ToInt32(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId.ToString());
                }

                if (UnidadMedidaBasicaId <= 0)
                {
                    MessageBox.Show("Seleccione una unidad básica", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The returned list replaces the grid's DataSource, so any previous rows and the
                // current row position are discarded.
                _UnidadMedidaReportes = UnidadesMedida.Get().ConsultarPorUnidadBasica(UnidadMedidaBasicaId);
                grdUnidadesReportes.DataSource = _UnidadMedidaReportes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           

        }

        /// <summary>
        /// Rebinds the base-unit combo and then refreshes the grid. Add, edit and delete of base
        /// units call it afterwards so the combo reflects the change.
        /// </summary>
        private void ConsultarUnidadesBasicas() {
            try
            {
                // While Tag is false, cmbUnidadesBasicas_SelectedIndexChanged ignores the index
                // changes that setting DataSource raises. The grid is instead loaded once,
                // explicitly, below.
                cmbUnidadesBasicas.Tag = false;
                _UnidadMedida = UnidadesMedida.Get().ConsultarUnidadesBasicas();
                cmbUnidadesBasicas.DataSource = _UnidadMedida;
                cmbUnidadesBasicas.DisplayMember = "Nombre";
                cmbUnidadesBasicas.ValueMember   = "UnidadMedidaId";
                cmbUnidadesBasicas.Tag = true;
                // With no base units there is no selection to query, so an empty list is bound.
                // This clears the grid and keeps _UnidadMedidaReportes non-null for the Count
                // checks in the report handlers.
                if (_UnidadMedida.Count > 0)
                {
                    ConsultarUnidadesReportes();
                }
                else
                {
                    _UnidadMedidaReportes = new List<UnidadMedida>();
                    grdUnidadesReportes.DataSource = _UnidadMedidaReportes;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        
        }

        /// <summary>
        /// Opens the edit dialog in Agregar mode with "S" and zero ids. It rebuilds the base list
        /// only when the dialog sets OkReturn.
        /// </summary>
        private void AgregarUnidadBasica() {
            try
            {
                frmEdicionUnidadMedida PantallaAgregar = new frmEdicionUnidadMedida(Modo.Agregar, "S", 0, 0);

                PantallaAgregar.ShowDialog();
                if (PantallaAgregar.OkReturn)
                {
                    ConsultarUnidadesBasicas();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        
        }

        /// <summary>
        /// Opens the edit dialog in Modificar mode with "S" and the selected base unit's id. A
        /// cancelled dialog leaves the form unchanged.
        /// </summary>
        private void ModificarUnidadBasica() {
            try
            {
                if ((_UnidadMedida.Count <= 0) || (string.IsNullOrEmpty(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId.ToString())))
                {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmEdicionUnidadMedida PantallaModificar = new frmEdicionUnidadMedida(Modo.Modificar, "S", Convert.ToInt32(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId), 0);

                PantallaModificar.ShowDialog();
                if (PantallaModificar.OkReturn)
                {
                    ConsultarUnidadesBasicas();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        /// <summary>
        /// Deletes the selected base unit through UnidadesMedida.Eliminar. It then rebinds the
        /// combo, and through that the grid, before showing the confirmation message.
        /// </summary>
        private void EliminarUnidadBasica() 
        {
            try
            {
                if ((_UnidadMedida.Count <= 0) || (string.IsNullOrEmpty(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId.ToString())))
                {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                UnidadesMedida.Get().Eliminar(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId);

                ConsultarUnidadesBasicas();
                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Report units are always created under a base unit. The dialog gets "N", a zero own id
        /// and the selected base unit's id as the last argument.
        /// </summary>
        private void AgregarUnidadReportes()
        {
            try
            {
                if ((_UnidadMedida.Count <= 0) || (string.IsNullOrEmpty(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId.ToString())))
                {
                    MessageBox.Show("Seleccione una unidad básica.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmEdicionUnidadMedida PantallaAgregar = new frmEdicionUnidadMedida(Modo.Agregar, "N", 0, 
                    Convert.ToInt32(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId));

                PantallaAgregar.ShowDialog();
                if (PantallaAgregar.OkReturn)
                {
                    ConsultarUnidadesReportes();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes both ids to the dialog: the report unit at the grid's current row and its base
        /// unit from the combo. On OkReturn only the grid is reloaded, because the base list is
        /// unchanged.
        /// </summary>
        private void ModificarUnidadReportes()
        {
            try
            {
                if ((_UnidadMedidaReportes.Count <= 0))
                {
                    MessageBox.Show("Seleccione una unidad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                frmEdicionUnidadMedida PantallaModificar = new frmEdicionUnidadMedida(Modo.Modificar, "N", 
                    Convert.ToInt32(_UnidadMedidaReportes[grdUnidadesReportes.CurrentRow.Index].UnidadMedidaId), 
                    Convert.ToInt32(_UnidadMedida[cmbUnidadesBasicas.SelectedIndex].UnidadMedidaId));
                
                PantallaModificar.ShowDialog();
                if (PantallaModificar.OkReturn)
                {
                    ConsultarUnidadesReportes();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the report unit at the grid's current row, then reloads only the grid for the
        /// same base unit.
        /// </summary>
        private void EliminarUnidadReportes()
        {
            try
            {
                if ((_UnidadMedidaReportes.Count <= 0))
                {
                    MessageBox.Show("Seleccione una bodega.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }
                UnidadesMedida.Get().Eliminar(_UnidadMedidaReportes[grdUnidadesReportes.CurrentRow.Index].UnidadMedidaId);

                ConsultarUnidadesReportes();
                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Eventos Personalizados
        /// <summary>
        /// Runs when the user right-clicks a cell. Header cells (RowIndex -1) are skipped. For data
        /// rows, the right-clicked row becomes the current row, so the context menu handlers act on
        /// that row and not on the row selected before. Column 1 is the visible Factor column.
        /// </summary>
        private void grdUnidadesReportes_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            grdUnidadesReportes.CurrentCell = grdUnidadesReportes.Rows[e.RowIndex].Cells[1];
            grdUnidadesReportes.Select();
        }
        #endregion
        #region Eventos del Controlador
        private void btnModificarReportes_Click(object sender, EventArgs e)
        {
            ModificarUnidadReportes();
        }

        private void btnNuevoReportes_Click(object sender, EventArgs e)
        {
            AgregarUnidadReportes();
        }

        private void mnuModificarUnidadReportes_Click(object sender, EventArgs e)
        {
            ModificarUnidadReportes();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarUnidadReportes();
        }

        /// <summary>
        /// Guards the context-menu delete before handing over to EliminarUnidadReportes, which
        /// checks the report list again.
        /// </summary>
        private void mnuEliminarUnidadesReportes_Click(object sender, EventArgs e)
        {
            try
            {
                // The emptiness test looks at _UnidadMedida while the row is read from
                // _UnidadMedidaReportes: the grid, loaded with the base units, always lists the
                // selected base unit itself, so it has a row whenever base units exist.
                if ((_UnidadMedida.Count <= 0) || (string.IsNullOrEmpty(_UnidadMedidaReportes[grdUnidadesReportes.CurrentRow.Index].UnidadMedidaId.ToString())))
                {
                    MessageBox.Show("Seleccione una unidad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                EliminarUnidadReportes();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmblineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarUnidadesReportes();
        }

        private void btnNuevoUnidadBasica_Click(object sender, EventArgs e)
        {
            AgregarUnidadBasica();
        }

        /// <summary>
        /// Runs only after the Tag gate is opened by ConsultarUnidadesBasicas, and only for a real
        /// selection (index 0 or more). Changes raised during rebinding are skipped, so these
        /// buttons are enabled, and Idbasica_mdu is set, only by an index change that happens while
        /// the gate is open.
        /// </summary>
        private void cmbUnidadesBasicas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((Boolean) cmbUnidadesBasicas.Tag) {
                if (!(cmbUnidadesBasicas.SelectedIndex < 0))
                {
                    Idbasica_mdu = Convert.ToInt32(cmbUnidadesBasicas.SelectedValue);
                    ConsultarUnidadesReportes();
                    btnModificarBasica.Enabled = true;
                    btnEliminarBasica.Enabled = true;
                    btnNuevoReportes.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Double-clicking any grid cell opens the edit dialog for the current row. The guard tests
        /// the base-unit list, not the report list.
        /// </summary>
        private void grdUnidadesReportes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_UnidadMedida.Count <= 0) 
                return;
            
            ModificarUnidadReportes();
            
        }

        private void btnModificarUnidadBasica_Click(object sender, EventArgs e)
        {
            ModificarUnidadBasica();
        }

        /// <summary>
        /// The grid's edit button and menu items follow the base-unit count. The grid does not
        /// drive them by whether it has rows.
        /// </summary>
        private void grdUnidadesReportes_SelectionChanged(object sender, EventArgs e)
        {
            if (this._UnidadMedida.Count > 0)
            {
                btnModificarReportes.Enabled = true;
                mnuEliminarReportes.Enabled = true;
                mnuModificarReportes.Enabled = true;
            }
            else
            {
                btnModificarReportes.Enabled = false;
                mnuEliminarReportes.Enabled = false;
                mnuModificarReportes.Enabled = false;
            }
        }

        private void btnEliminarUnidadBasica_Click(object sender, EventArgs e)
        {
            EliminarUnidadBasica();
        }
        private void grdUnidadesReportes_CellContextMenuStripChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
    }
}
