/*
 * Lists the emission points of the establishment chosen in the combo box and lets the user create,
 * edit or delete them. The combo is filled first, and each change of selection reloads the grid
 * into the shared _PuntoEmisions list. Edit and delete read the selected row's entry from that
 * list. Create and edit open frmEdicionPuntoEmision as a modal dialog and reload the grid only
 * when it reports OkReturn. The combo's Tag works as a flag that stops reloads while the combo is
 * being bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroPuntoEmision : Maestro
    {
        #region Atributos
        List<Empresa> _Empresas = new List<Empresa>();
        /// <summary>
        /// Data source of the establishment combo, replaced on each call to
        /// ConsultarEstablecimientos.
        /// </summary>
        List<Establecimiento> _Establecimientos = new List<Establecimiento>();
        #endregion

        #region Constructor
        public frmMaestroPuntoEmision()
        {
            try
            {
                InitializeComponent();
                // Binding the combo can raise SelectedIndexChanged while Tag is still false, so
                // that event loads nothing. The next line loads the grid once for whichever
                // establishment ended up selected.
                ConsultarEstablecimientos();
                cboEstablecimientos_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos
        private void ConsultarDetalle()
        {
            try
            {
                // Stays 0 when nothing is selected, so the check below catches both an empty combo
                // and a value that is not positive.
                int establecimientoId = 0;

                if (cboEstablecimientos.SelectedIndex >= 0)
                {
                    establecimientoId = Convert.ToInt32(cboEstablecimientos.SelectedValue);
                }

                if (establecimientoId <= 0)
                {
                    MessageBox.Show("Seleccione un Establecimiento.",
                                    Variables.TituloAplicacion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Returns before the grid is touched, so it keeps showing its previous rows.
                    return;
                }

                // Modificar and Eliminar read this list by grid row index. That works because the
                // grid is bound directly to this list, so row n shows element n.
                _PuntoEmisions = PuntosEmision.Get().ConsultarOrdenCodigo(establecimientoId);
                grdDetalle.DataSource = _PuntoEmisions;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void ConsultarEstablecimientos()
        {
            try
            {
                // While false, cboEstablecimientos_SelectedIndexChanged ignores the selection
                // events raised by the DataSource, DisplayMember and ValueMember assignments
                // below. If one of the steps after this line throws, Tag stays false and later
                // selection changes never reload the grid.
                cboEstablecimientos.Tag = false;
                // Loads establishments using the session's current establishment id. Each one
                // shows its NombreComercial, and its EstablecimientoId becomes the combo's
                // SelectedValue.
                _Establecimientos = Establecimientos.Get().Consultar(Variables.Establecimiento.EstablecimientoId);
                cboEstablecimientos.DataSource = _Establecimientos;
                cboEstablecimientos.DisplayMember = "NombreComercial";
                cboEstablecimientos.ValueMember = "EstablecimientoId";
                cboEstablecimientos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void Agregar()
        {
            try
            {
                // Add mode passes 0 as the emission point id. The new record belongs to the
                // establishment currently selected in the combo.
                frmEdicionPuntoEmision edicion = new frmEdicionPuntoEmision(Modo.Adicion, 0, Convert.ToInt32(cboEstablecimientos.SelectedValue));
                edicion.ShowDialog();

                if (edicion.OkReturn)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void Modificar()
        {
            try
            {
                // Does nothing when the loaded list is empty, so it never indexes an empty list.
                if (_PuntoEmisions.Count > 0)
                {
                    // Passes the id of the list entry that matches the grid's current row, plus
                    // the selected establishment.
                    frmEdicionPuntoEmision edicion = new frmEdicionPuntoEmision(Modo.Edicion, _PuntoEmisions[grdDetalle.CurrentRow.Index].PuntoEmisionId, Convert.ToInt32(cboEstablecimientos.SelectedValue));
                    edicion.ShowDialog();

                    if (edicion.OkReturn)
                    {
                        ConsultarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void Eliminar()
        {
            try
            {
                if (_PuntoEmisions.Count > 0)
                {
                    PuntoEmision registro = _PuntoEmisions[grdDetalle.CurrentRow.Index];

                    // Any row whose Nombre is exactly "ADMIN" (case-sensitive) is refused before
                    // the delete call is made.
                    if (registro.Nombre.Equals("ADMIN"))
                    {
                        MessageBox.Show("Este usuario no se puede eliminar.", Variables.TituloAplicacion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Deletes without asking for confirmation, then reloads so the grid and the
                    // list stay in step.
                    PuntosEmision.Get().Eliminar(registro.PuntoEmisionId);
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void ReiniciarPassword()
        {
            try
            {
                MessageBox.Show("La nueva contraseña del usuario es '12345'",
                                Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Lower-cases the login before comparing, so "Root" or "ROOT" also pass; any other
            // login only gets the message.
            if (!Variables.Login.ToLower().Equals("root"))
            {
                MessageBox.Show(
                    "Esta operación únicamente la puede realizar el usuario root. Consulte con su administrador de sistemas.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                Agregar();

        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click edits through the same path as the Modificar button, using whichever
            // row is current.
            btnModificar_Click(sender,e);
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }
        private void tsiModificar_Click(object sender, EventArgs e)
        {
            btnModificar_Click(sender, e);
        }
        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            btnEliminar_Click(sender, e);
        }
        private void cboPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // A negative RowIndex means the header row; the current row is left as it is.
                if (e.RowIndex < 0)
                    return;

                // Moves the current row to the right-clicked row, using column 1 (Número), so the
                // context menu actions work on the row that was clicked rather than the row
                // selected before.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
        private void ReiniciarPassword_Click(object sender, EventArgs e)
        {
            ReiniciarPassword();
        }
        private void cboEstablecimientos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the flag set by ConsultarEstablecimientos says binding has
            // finished.
            if ((bool)cboEstablecimientos.Tag)
            {
                ConsultarDetalle();
            }
        }
        #endregion
    }
}
