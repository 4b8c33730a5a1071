/*
 * Loads closing-of-cash-register records ("cierres de caja") for a date range, optionally narrowed
 * to one user, into a read-only grid, and lets the user void or open the selected record. The
 * profile combo feeds the user combo, and the user combo feeds the query. The chkUsuario checkbox
 * decides both whether those combos are enabled and which query method runs. The last query result
 * lives in Detalle, and the grid is bound straight to that list. Anular and the double-click
 * handler therefore read records from Detalle by the grid's current row index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Caja;
using System.Windows;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Caja {
    public partial class frmConsultaComprobantesCierreCaja : DockContent {
        
        /// <summary>
        /// Holds the last query result and is also the grid's DataSource. Grid rows map onto this
        /// list by position, so it must be replaced and rebound together with the grid.
        /// </summary>
        public List<CierreCaja> Detalle = new List<CierreCaja>();
        
        public frmConsultaComprobantesCierreCaja() {
            try {
                
                InitializeComponent();
                ConsultarPerfiles();
                // Runs the profile handler once more. This loads the users even when setting
                // SelectedIndex inside ConsultarPerfiles did not change the index, which means no
                // change event was raised.
                cboPerfiles_SelectedIndexChanged(this, null);
                ConsultarUsuarios();
                cboUsuarios_SelectedIndexChanged(this, null);

                // Fills both dates from the application-wide defaults in Variables before the
                // first query runs.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();

                ConsultarDetalle();
                // From this point on, later bindings only fill the designer's columns, which are
                // matched by DataPropertyName.
                grdDetalle.AutoGenerateColumns = false;

            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void ConsultarPerfiles() {
            try {

                // Binding DataSource raises SelectedIndexChanged, which calls ConsultarUsuarios.
                // That method does nothing while Tag is false, so it cannot read SelectedValue
                // before ValueMember is set to PerfilId.
                cboPerfiles.Tag = false;
                var lstPerfiles = Ixmezo.Negocio.Sistema.Perfiles.Get().ConsultarOrdenNombre();
                cboPerfiles.DataSource = lstPerfiles;
                cboPerfiles.DisplayMember = "Nombre";
                cboPerfiles.ValueMember = "PerfilId";
                cboPerfiles.Tag = true;
                // Selects the last profile in name order. If this changes the index, it raises the
                // handler that reloads the users.
                cboPerfiles.SelectedIndex = lstPerfiles.Count - 1;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ConsultarUsuarios() {
            try {
                // Skips the work while the profile combo is still being bound (see
                // ConsultarPerfiles).
                if ((bool)cboPerfiles.Tag) {
                    // Uses the same Tag guard as the profile combo, so the user combo's change
                    // handler can tell when binding is in progress.
                    cboUsuarios.Tag = false;
                    // Asks for users of the selected profile only. The profile itself is never
                    // passed to the grid query. It only narrows this list.
                    var lstUsuarios = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarOrdenNombre(Convert.ToInt32(cboPerfiles.SelectedValue.ToString()));
                    cboUsuarios.DataSource = lstUsuarios;
                    cboUsuarios.DisplayMember = "Nombre";
                    cboUsuarios.ValueMember = "UsuarioId";
                    cboUsuarios.Tag = true;
                    // Enabled here depends only on whether the profile has any users.
                    // chkUsuario_CheckedChanged sets it again each time the checkbox is toggled.
                    if (lstUsuarios.Count > 0) {
                        cboUsuarios.Enabled = true;
                        cboUsuarios.SelectedIndex = 0;
                    } else {
                        cboUsuarios.Enabled = false;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order: first the user, then the start date, then the end
        /// date. It then queries and rebinds the grid. It returns false on failed validation or on
        /// any exception, and in each case it has already shown a message.
        /// </summary>
        bool ConsultarDetalle() {
            try {
                var intUsuarioId = 0;

                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty user list leaves
                // intUsuarioId at 0.
                if (Convert.ToInt32(cboUsuarios.SelectedValue) > 0) {
                    intUsuarioId = Convert.ToInt32(cboUsuarios.SelectedValue);
                }

                // A missing user only blocks the query when the user filter is on. Otherwise the
                // ID is not used.
                if (intUsuarioId <= 0 && chkUsuario.Checked) {
                    MessageBox.Show("Seleccione un usuario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaDesde.Text)) {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text)) {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }
                // Both branches parse the masked date text with Convert.ToDateTime. Text that
                // cannot be parsed throws, and the exception is reported by the catch below.
                if (chkUsuario.Checked) {
                    Detalle = CierresCaja.Get().ConsultarComprobantesPorUsuarioPorFecha(intUsuarioId,
                                                                                         Convert.ToDateTime(
                                                                                             txtFechaDesde.Text),
                                                                                         Convert.ToDateTime(
                                                                                             txtFechaHasta.Text),
                                                                                         chkAnulados.Checked);
                } else {
                    Detalle = CierresCaja.Get().ConsultarComprobantesPorFecha(Convert.ToDateTime(txtFechaDesde.Text),
                                                                              Convert.ToDateTime(txtFechaHasta.Text),
                                                                              chkAnulados.Checked);
                }
                // For example, 3 records show " 3 registro(s) encontrados.".
                txtstatus.Text = " " + Detalle.Count + " registro(s) encontrados.";

                grdDetalle.DataSource = Detalle;

                // False means failed validation or an error; an empty result still returns true,
                // and Generar checks Detalle.Count for its "no results" message.
                return true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reports the no-results message only when ConsultarDetalle succeeded. On failure, that
        /// method has already shown its own message, so no second one appears.
        /// </summary>
        void Generar() {
            try {
                if (ConsultarDetalle() && Detalle.Count <= 0) {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.",
                                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ImprimirDetalle() {
            try {
                
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Voids the record under the grid's current row. The context-menu handler moves that row
        /// to the right-clicked cell first.
        /// </summary>
        void Anular() {
            try {
                if (Detalle.Count <= 0) {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Uses the current row index as an index into Detalle. This holds because the grid
                // is bound directly to that list, and the void reason text is fixed.
                CierresCaja.Get().Anular(Detalle[grdDetalle.CurrentRow.Index].CierreCajaId, "Anulación manual de cierre de caja.");
                // Re-queries with the same filters so the grid shows the new state. If the query
                // fails, the grid is cleared, so it never keeps showing a list that is out of
                // date.
                if (!ConsultarDetalle()) {
                    Detalle = new List<CierreCaja>();
                    grdDetalle.DataSource = Detalle;
                }
                // This confirmation appears after the void call even when the refresh failed.
                MessageBox.Show("Registro Anulado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);  
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void tsiAnular_Click(object sender, EventArgs e) {
            Anular();
        }

        private void btnSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Opens the calendar, starting from the typed date, and writes the chosen date back as
        /// short-date text.
        /// </summary>
        private void btnFechadDesde_Click(object sender, EventArgs e) {
            try {
                txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnFechaHasta_Click(object sender, EventArgs e) {
            try {
                txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGenerar_Click(object sender, EventArgs e) {
            Generar();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (!(Detalle.Count > 0)) {
                    return;
                }
                // Opens the detail form modally for the record's CierreCajaId and passes this form
                // as the second argument.
                frmConsultaCierreCaja frmImpresionTicket = new frmConsultaCierreCaja(Detalle[grdDetalle.CurrentRow.Index].CierreCajaId, this);
                frmImpresionTicket.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimirDetalle_Click(object sender, EventArgs e) {
            ImprimirDetalle();
        }

        private void tsiImprimirDocumento_Click(object sender, EventArgs e) {

        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e) {
            try {
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiModificar_Click(object sender, EventArgs e) {
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            try {
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellContextMenuStripNeeded_1(object sender, DataGridViewCellContextMenuStripNeededEventArgs e) {
            try {
                // A right-click does not move the current row on its own. Setting it here makes
                // Anular act on the row under the pointer. A header cell gives RowIndex -1 and has
                // no row to move to.
                if (e.RowIndex < 0)
                    return;
                // Any cell in the row would do. Cell 1, the profile column, is used only to move
                // the current row there before the menu opens.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboUsuarios_SelectedIndexChanged(object sender, EventArgs e) {
            if ((bool)cboUsuarios.Tag) {
            }
        }

        private void cboPerfiles_SelectedIndexChanged(object sender, EventArgs e) {
            ConsultarUsuarios();
        }

        /// <summary>
        /// One checkbox switches both combos together. ConsultarDetalle reads the same Checked
        /// value to choose between the per-user query and the date-only query.
        /// </summary>
        private void chkUsuario_CheckedChanged(object sender, EventArgs e) {
            cboPerfiles.Enabled = chkUsuario.Checked;
            cboUsuarios.Enabled = chkUsuario.Checked;
        }
           
        
    }
}
