/*
 * Queries transaction audit records for a date range and shows them in a grid with a record count.
 * The range can be narrowed to one user and to one transaction code. Profiles are loaded first
 * because loading users reads the selected profile and its Tag flag. ConsultarDetalle fills
 * _AuditoriaTransacciones and iRegCount. btnGenerar_Click reads iRegCount to choose its message,
 * and a double-click on a row looks up that row's record in the same list to open a document audit
 * form for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Usuario = Ixmezo.Entidades.Usuario;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmConsultaAuditoriaTransaccion : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Holds the result of the last query. Grid row indexes map straight into this list because
        /// the grid is bound to it through _BindingSource.
        /// </summary>
        public List<AuditoriaTransaccion> _AuditoriaTransacciones;
        /// <summary>
        /// Set to -1 when a query starts or fails, and to the row count when it succeeds.
        /// btnGenerar_Click relies on this to tell "no rows" (0) apart from an aborted query.
        /// </summary>
        private int iRegCount = 0;
        private BindingSource _BindingSource = new BindingSource();

        public frmConsultaAuditoriaTransaccion()
        {
            try
            {
                InitializeComponent();
                // Both ends of the range start at the date returned by Negocio.Sistema.DateTime,
                // written as culture-formatted short dates.
                txtFechaDesde.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaHasta.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // Profiles must be bound before users, because ConsultarUsuarios casts
                // cboPerfiles.Tag and reads its SelectedValue as the profile id.
                ConsultarPerfiles();
                cboPerfiles_SelectedIndexChanged(this, null);
                ConsultarUsuarios();
                cboUsuarios_SelectedIndexChanged(this, null);
                ConsultarTransacciones();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTransacciones()
        {
            
            try
            {
                // The combo shows each transaction's Codigo, and its SelectedValue is the
                // TransaccionId that is passed to the filtered queries.
                cboTransacciones.DataSource = Negocio.Sistema.Transacciones.Get().ConsultarOrdenCodigo();
                cboTransacciones.DisplayMember = "Codigo";
                cboTransacciones.ValueMember = "TransaccionId";
                return;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
        }

        private void ConsultarPerfiles()
        {
            try
            {
                // Tag stays false while the list is bound. Binding can raise SelectedIndexChanged,
                // and the false Tag makes ConsultarUsuarios skip until ValueMember is set and
                // SelectedValue holds an id.
                cboPerfiles.Tag = false;
                List<Perfil> lstPerfiles = Ixmezo.Negocio.Sistema.Perfiles.Get().ConsultarOrdenNombre();
                cboPerfiles.DataSource = lstPerfiles;
                cboPerfiles.DisplayMember = "Nombre";
                cboPerfiles.ValueMember = "PerfilId";
                cboPerfiles.Tag = true;
                // Selects the last profile in name order. An empty list gives -1, which means no
                // selection.
                cboPerfiles.SelectedIndex = (lstPerfiles.Count) - 1;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConsultarUsuarios()
        {
            try
            {
                // Runs only after profiles are fully bound, see the Tag handling in
                // ConsultarPerfiles.
                if ((bool)cboPerfiles.Tag)
                {
                    cboUsuarios.Tag = false;
                    List<Usuario> lstUsuario = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarOrdenNombre(Convert.ToInt32(cboPerfiles.SelectedValue.ToString()));
                    cboUsuarios.DataSource = lstUsuario;
                    cboUsuarios.DisplayMember = "Nombre";
                    cboUsuarios.ValueMember = "UsuarioId";
                    cboUsuarios.Tag = true;
                    // With users present, the combo follows the Usuario checkbox and starts at the
                    // first user. With none, it stays disabled whatever the checkbox says.
                    if (lstUsuario.Count > 0)
                    {
                        cboUsuarios.Enabled = chkUsuario.Checked;
                        cboUsuarios.SelectedIndex = 0;
                    }
                    else
                    {
                        cboUsuarios.Enabled = false;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool ConsultarDetalle()
        {
            
            try
            {
                int iUsuarioId=0;
                iRegCount = -1;
                // Convert.ToInt32 of a null SelectedValue yields 0, so iUsuarioId stays 0 when no
                // user is selected.
                if (Convert.ToInt32(cboUsuarios.SelectedValue) > 0)
                {
                    iUsuarioId = Convert.ToInt32(cboUsuarios.SelectedValue);
                }
                // A user is required only when the user filter is on. Otherwise iUsuarioId is
                // ignored.
                if (iUsuarioId <= 0 && chkUsuario.Checked)
                {
                    MessageBox.Show("Seleccione un usuario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaHasta.Focus();
                    return false;
                }

                // The two checkboxes pick one of four query overloads: user and transaction, user
                // only, transaction only, or dates only.
                if (chkUsuario.Checked)
                {
                    if (chkTransaccion.Checked)
                    {
                        // Convert.ToDateTime parses the box text with the current culture. Text it
                        // cannot parse throws, which lands in the catch below and leaves iRegCount
                        // at -1.
                        _AuditoriaTransacciones = Ixmezo.Negocio.Sistema.AuditoriaTransacciones.Get().ConsultarPorUsuarioPorFecha(iUsuarioId, Convert.ToInt32(cboTransacciones.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    }
                    else
                    {
                        _AuditoriaTransacciones = Ixmezo.Negocio.Sistema.AuditoriaTransacciones.Get().ConsultarPorUsuarioPorFecha(iUsuarioId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    }
                }
                else
                {
                    if (chkTransaccion.Checked)
                    {
                        _AuditoriaTransacciones = Ixmezo.Negocio.Sistema.AuditoriaTransacciones.Get().ConsultarPorFecha(Convert.ToInt32(cboTransacciones.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    }
                    else
                    {
                        _AuditoriaTransacciones = Ixmezo.Negocio.Sistema.AuditoriaTransacciones.Get().ConsultarPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    }
                }
                // A fresh BindingSource replaces the previous one on each query, so the grid never
                // shows rows left from an earlier search.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _AuditoriaTransacciones;
                iRegCount = _AuditoriaTransacciones.Count;
                // For example, 3 rows give " 3 registro(s) encontrados."
                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                // This returns false for zero rows as well as for validation or query failure. The
                // caller tells them apart by iRegCount, which stays -1 on validation or query failure.
                if (iRegCount > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception exp)
            {
                iRegCount = -1;
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            System.DateTime fecha = Convert.ToDateTime(System.DateTime.Now);
            // This builds the first day of the current month as short-date text in the current
            // culture's format.
            string fecha_inicio = new System.DateTime(fecha.Year, fecha.Month, 1).ToShortDateString();
            txtFechaDesde.Text = Convert.ToString(fecha_inicio);
            // Unlike the start date, this writes DateTime.Now with Convert.ToString, so the text
            // includes the time of day as well as the date.
            txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar opens at the date currently typed, and the chosen date is written back
            // as a short date.
            txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    // Only an empty result (0) shows the "no results" message. A result of -1
                    // means ConsultarDetalle already showed its own validation or error message.
                    if (iRegCount == 0)
                    {
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                else
                {
                    // Moves focus to the grid so the user can move through the results with the
                    // keyboard right away.
                    grdDetalle.Select();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The count check keeps an empty result from opening the detail form.
                if (_AuditoriaTransacciones.Count > 0)
                {
                    // The current row's index selects the matching audit record, and its
                    // IdentificadorLocal is handed to the document audit form, which opens
                    // modally.
                    frmConsultaComprobantesAuditoriaDocumento frmAuditoria = new frmConsultaComprobantesAuditoriaDocumento(_AuditoriaTransacciones[grdDetalle.CurrentRow.Index].IdentificadorLocal);
                    frmAuditoria.ShowDialog();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-runs the query exactly as pressing Generar does.
            btnGenerar_Click(this, null);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative row index is the column header row, which has no record to select.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Makes the right-clicked row current, placing the cell on column 2, the transaction
            // code, so that whatever acts next uses that row.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void cboPerfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the profile reloads the user list for the newly selected profile.
            ConsultarUsuarios();
        }

        private void chkUsuario_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox enables both the profile and the user combos, since users are picked
            // within a profile.
            cboPerfiles.Enabled = chkUsuario.Checked;
            cboUsuarios.Enabled = chkUsuario.Checked;
        }

        private void cboUsuarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboUsuarios.Tag)
            {
            }
        }

        private void chkTransaccion_CheckedChanged(object sender, EventArgs e)
        {
            // The transaction combo is usable only while its filter is on. ConsultarDetalle reads
            // its value only in that case.
            cboTransacciones.Enabled = chkTransaccion.Checked;
        }
    }
}
