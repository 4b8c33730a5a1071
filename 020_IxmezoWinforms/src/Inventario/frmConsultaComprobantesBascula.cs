/*
 * Lists scale-weighing vouchers for a date range and opens the editor dialogs that record new
 * weighings. The constructor fills both date boxes from the `Variables` defaults.
 * `ConsultarDetalle` parses those dates, queries `PesosBascula`, keeps the list in `_PesosBascula`
 * and binds it to `grdDetalle` through a new `BindingSource`. `Entrada` and `Salida` read the
 * scale list and choose an editor from its `MultiplesPesos` flag, the
 * `Gestionar_Pesos_Bascula_Otras_Empresas` parameter and `TipoPeso`; `Entrada` re-runs the query
 * once the dialog closes. The toolbar buttons and the menu items reach the same calls, and a
 * double-click opens the selected record by looking it up through the grid's row index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;


namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaComprobantesBascula : WinFormsUI.Docking.DockContent
    {
        #region Atributos
        /// <summary>
        /// Replaced on every query. The double-click handler indexes it by grid row, so grid rows
        /// must stay in the same order as this list.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesPesoBascula> _PesosBascula;
        /// <summary>
        /// Row count of the last query. It stays 0 until the first query runs, which keeps the
        /// double-click handler inert until then.
        /// </summary>
        private int iRegCount = 0;
        private BindingSource _BindingSource = new BindingSource();
        
        #endregion

        public frmConsultaComprobantesBascula()
        {
            try
            {
                // Must run first, because it creates the date boxes that the next lines write to.
                InitializeComponent();
                
                // `ToShortDateString` formats with the current culture, and `ConsultarDetalle`
                // parses with `Convert.ToDateTime` in that same culture, so the value round-trips.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                // A failure is shown rather than rethrown, so the form still opens, possibly with
                // empty dates.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Entrada(int procesoId)
        {
            try
            {
                // Only the first scale of the list is consulted. An empty list makes `basculas[0]`
                // throw, and the catch below shows that message.
                var basculas = Basculas.Get().ConsultarOrdenCodigo();
                // Compared after upper-casing, so "n" also counts. Any value other than "N" opens
                // the multiple-net-weights editor.
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    // The parameter is turned into a string and matched to "S" exactly, case
                    // included.
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.ToString().Equals("S"))
                    {
                        // `procesoId` reaches only this editor; the other branches pass just
                        // `Modo.Entrada`.
                        var frmNuevo = new frmEdicionPesoBascula_OtrasEmpresas(procesoId, basculas[0]);
                        frmNuevo.ShowDialog();
                    }
                    else
                    {
                        // `TipoPeso` 0 opens the standard editor and 1 the rice editor. Any other
                        // value opens no dialog, but the query below still runs.
                        if (basculas[0].TipoPeso == 0)
                        {
                            var frmNuevo = new frmEdicionPesoBascula(Modo.Entrada);
                            frmNuevo.ShowDialog();
                        }
                        else if (basculas[0].TipoPeso == 1)
                        {
                            var frmNuevo = new frmEdicionPesoBascula_Arroz(Modo.Entrada);
                            frmNuevo.ShowDialog();
                        }
                    }
                }
                else
                {
                    var frmNuevo = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Entrada);
                    frmNuevo.ShowDialog();     
                }
                // Runs after the modal dialog closes, so a weighing saved there shows up. It
                // re-validates the dates and may show its own prompts.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same editor selection as `Entrada`, but each editor gets `Modo.Salida`, and the
        /// other-companies editor is built without a process id.
        /// </summary>
        private void Salida()
        {
            try
            {
                var basculas = Basculas.Get().ConsultarOrdenCodigo();
                if (basculas[0].MultiplesPesos.ToUpper().Equals("N"))
                {
                    if (Variables.Parametros.Gestionar_Pesos_Bascula_Otras_Empresas.ToString().Equals("S"))
                    {
                        var frmNuevo = new frmEdicionPesoBascula_OtrasEmpresas(Modo.Salida);
                        frmNuevo.ShowDialog();
                    }
                    else
                    {
                        if (basculas[0].TipoPeso == 0)
                        {
                            var frmNuevo = new frmEdicionPesoBascula(Modo.Salida);
                            frmNuevo.ShowDialog();
                        }
                        else if (basculas[0].TipoPeso == 1)
                        {
                            var frmNuevo = new frmEdicionPesoBascula_Arroz(Modo.Salida);
                            frmNuevo.ShowDialog();
                        }
                    }
                }
                else
                {
                    // No query follows this dialog, so the grid keeps its rows until the next
                    // Consultar.
                    var frmNuevo = new frmEdicionPesoBascula_MultiplesPesosNetos(Modo.Salida);
                    frmNuevo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the query finds at least one row. A missing date, an empty result
        /// and a caught exception all return false.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                // Each empty date moves focus to its box and stops before any query.
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                // With "Documentos anulados" checked, the overload with a leading argument of 3 is
                // called; otherwise only the two dates are passed.
                if (chkAnulados.Checked)
                {
                    // Text that can't be parsed as a date makes `Convert.ToDateTime` throw, and
                    // the catch below reports it.
                    _PesosBascula = PesosBascula.Get().ConsultarComprobantesPorFecha(3, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }
                else
                {
                    _PesosBascula = PesosBascula.Get().ConsultarComprobantesPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }

                // A fresh `BindingSource` over the new list, followed by `ResetBindings`, makes
                // the grid rebuild its rows from the current query.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _PesosBascula;
                iRegCount = _PesosBascula.Count;
                // For example, 12 rows give " 12 registro(s) encontrados." in the status label.
                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados."; 

                grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                // Print is enabled only when rows exist, matching the return value.
                if (iRegCount > 0)
                {
                    btnImprimir.Enabled = true;
                    return true;
                }
                else
                {
                    btnImprimir.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// The calendar opens on the current text, and the chosen date is written back in
        /// short-date form.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        /// <summary>
        /// Same as the start date, applied to the end-date box.
        /// </summary>
        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any false result shows the no-results message, including after a missing-date
                // prompt, so the user can see two messages in a row.
                if (!ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Gives the grid focus so the result can be browsed with the keyboard right away.
                grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount <= 0) return;
                // Uses `CurrentRow` rather than `e.RowIndex`, so a double-click on a header opens
                // whichever row is current. The record is passed by its `PesoBasculaId`.
                frmConsultaPesoBascula Formulario = new frmConsultaPesoBascula(_PesosBascula[grdDetalle.CurrentRow.Index].PesoBasculaId);
                Formulario.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to the Consultar logic; that handler ignores its arguments, so `null` is
            // harmless.
            btnGenerar_Click(this, null);
        }

        // menu por registro
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
             // A negative row index means a header cell, which is skipped.
             if (e.RowIndex < 0) return;
             // Moving the current cell to column 2 (Estado) of the clicked row makes a right-click
             // select that row, as a left-click would.
             grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
             grdDetalle.Select();
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
        }


        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Compra, Ventas, Ingreso and Egreso pass 59, 1, 23 and 24 to `Entrada`, the same values
        /// their menu items pass.
        /// </summary>
        private void btnCompra_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(59);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVenta_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIngreso_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(23);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnEgreso_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(24);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The Salida button and its menu item both go through `Salida`, which takes no process id.
        /// </summary>
        private void btnSalida_Click(object sender, EventArgs e)
        {
            try
            {
                Salida();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The menu items have the F8–F12 shortcut keys shown in the button captions, so those keys
        /// run the same calls as the buttons.
        /// </summary>
        private void mnuAgregaPesoCompra_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(59);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAgregaPesoVenta_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAgregaPesoOtrosIngresos_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(23);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuAgregaPesoOtrosEgresos_Click(object sender, EventArgs e)
        {
            try
            {
                Entrada(24);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// F12 shortcut path; it behaves exactly like the Salida button.
        /// </summary>
        private void mnuAgregaPesoSalida_Click(object sender, EventArgs e)
        {
            try
            {
                Salida();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
