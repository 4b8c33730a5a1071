/*
 * Lists the remission documents of one emission point within a date range, either not yet approved
 * or already approved, lets the user mark them, and sends them to the business layer to approve or
 * to un-approve with a reason. ConsultarDetalle checks the filters, runs the matching query and
 * stores the result in _Remisiones, which a fresh BindingSource feeds to the grid.
 * MarcarDesmarcar, Guardar and the double-click handler all work on that same list. The Estado
 * combo drives both the query and the action: at index 0 Guardar calls Aprobar, at index 1 it
 * calls NoAprobar with the typed reason, and then the query reruns.
 */
using System;
using Ixmezo.Winforms.Formularios;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.Remisiones
{
    public partial class frmConsultaAprobacionComprobantesRemisiones : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Result of the last query that reached the business layer, in grid row order; null until
        /// the first such query and unchanged when a query throws.
        /// </summary>
        public List<ComprobantesRemisiones> _Remisiones;

        /// <summary>
        /// Row count of the last completed query; it keeps its previous value when a query throws,
        /// and both the double-click guard and ConsultarDetalle's error path read it.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Replaced by a new instance on every query that runs, which lets Generar tell a refused
        /// query from one that returned nothing.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        #region FUNCIONES INICIALES

        public frmConsultaAprobacionComprobantesRemisiones()
        {
            try
            {
                InitializeComponent();
                // The range starts one year before the global start date, so the first query
                // covers a wider window than the global defaults.
                txtFechaDesde.Text = Variables.FechaDesde.AddYears(-1).ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                ConsultarPuntosEmision();
                // Index 0 is "No Aprobados"; moving from -1 to 0 also raises SelectedIndexChanged,
                // which runs ConfigurarMotivo too.
                cboAprobados.SelectedIndex = 0;
                ConfigurarMotivo(Convert.ToBoolean(cboAprobados.SelectedIndex));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the reason box only in the approved view; callers pass Convert.ToBoolean of the
        /// combo index, so index 1 gives true and 0 gives false. Both paths clear the text so a
        /// reason never carries over between modes.
        /// </summary>
        void ConfigurarMotivo(Boolean aprobado)
        {
            lblMotivo.Visible = false;
            txtMotivo.Visible = false;
            txtMotivo.Text = null;

            if (aprobado)
            {
                lblMotivo.Visible = true;
                txtMotivo.Visible = true;
                txtMotivo.Text = null;
            }
        }

        void ConsultarPuntosEmision()
        {
            try
            {
                // Loads the emission points of the current establishment; ConsultarDetalle later
                // reads SelectedValue as the point id.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigoComprobantesElectronicos(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region FUNCIONES DE BUSQUEDA

        /// <summary>
        /// Returns true only when the query ran and found rows. False covers both a refused filter,
        /// which shows its own message, and an empty result.
        /// </summary>
        private Boolean ConsultarDetalle()
        {
            try
            {
                Int32 iPuntoEmisionId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    iPuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                // No selection and a non-positive id both stop here.
                if (iPuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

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

                // Index 0 lists unapproved documents and any other index lists approved ones;
                // Convert.ToDateTime throws on a malformed date, and the catch below shows that
                // message.
                if (cboAprobados.SelectedIndex == 0)
                {
                    _Remisiones = Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarComprobantesNoAprobadosPorFecha(iPuntoEmisionId,
                        Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }
                else
                {
                    _Remisiones = Ixmezo.Negocio.Remisiones.Remisiones.Get().ConsultarComprobantesAprobadosPorFecha(iPuntoEmisionId,
                                      Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }

                // A new instance rather than a reassigned DataSource, so Generar can see by
                // reference that the query ran.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Remisiones;

                iRegCount = _Remisiones.Count;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);

                // The Aprobar button is enabled only when the query found rows.
                if (iRegCount > 0)
                {
                    btnGuardar.Enabled = true;
                    return true;
                }
                else
                {
                    btnGuardar.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an exception, so the result follows iRegCount from the previous
            // completed query.
            if (iRegCount > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets Seleccionado on every loaded item and repaints through ResetBindings; before any
        /// query the list is null, and the resulting exception is shown by the catch.
        /// </summary>
        private void MarcarDesmarcar(Boolean seleccionado)
        {
            try
            {
                foreach (var remision in _Remisiones)
                {
                    remision.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region FUNCIONES

        private void Generar()
        {
            try
            {
                // Only a query that ran replaces the BindingSource; a refused one has shown its own
                // message already.
                BindingSource bsAnterior = _BindingSource;
                if (!ConsultarDetalle())
                {
                    if (_BindingSource != bsAnterior)
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Gives the grid focus so the user can move through the results straight away.
                grdDetalle.Select();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        private void Guardar()
        {
            try
            {
                // In the approved view a reason is required, because NoAprobar receives it.
                if (cboAprobados.SelectedIndex == 1)
                {
                    if (string.IsNullOrEmpty(txtMotivo.Text))
                    {
                        MessageBox.Show("Ingrese un motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The whole list is passed, carrying each item's Seleccionado flag as set in the
                // grid or by the mark buttons.
                if (cboAprobados.SelectedIndex == 0)
                {
                    Ixmezo.Negocio.Remisiones.Remisiones.Get().Aprobar(_Remisiones);
                }
                else
                {
                    Ixmezo.Negocio.Remisiones.Remisiones.Get().NoAprobar(_Remisiones, txtMotivo.Text);
                }

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMotivo.Text = null;
                // Reruns the query with the same filters so the grid shows the saved state.
                ConsultarDetalle();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region EVENTOS

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no rows loaded there is nothing to open.
                if (iRegCount <= 0)
                {
                    return;
                }

                try
                {
                    // The grid row index is used directly as the list index, which works because
                    // the grid is bound to _Remisiones in list order through the BindingSource.
                    frmConsultaRemision Formulario = new frmConsultaRemision(_Remisiones[grdDetalle.CurrentRow.Index].RemisionId);
                    Formulario.ShowDialog();
                    Formulario.Dispose();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets both dates to the global defaults, without the one-year offset the constructor
        /// applies, and shows the date group.
        /// </summary>
        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            grpfechas.Visible = true;
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The current text is the calendar's starting value, and the chosen date is written
            // back in short format.
            txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();                    
        }     

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void cboAprobados_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ConfigurarMotivo(Convert.ToBoolean(cboAprobados.SelectedIndex));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A negative row index means a header cell. Otherwise the current cell moves to column 2
        /// of the clicked row, which is the Estado column in the designer's order, so that row
        /// becomes current.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }  

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        /// <summary>
        /// Only the enabled state follows the check box; ConsultarDetalle still reads
        /// txtFechaDesde.Text in either state, so the start date always filters the query.
        /// </summary>
        private void chkFechaDesde_CheckedChanged(object sender, EventArgs e)
        {
            txtFechaDesde.Enabled = chkFechaDesde.Checked;
            btnfechadesde.Enabled = chkFechaDesde.Checked;
        }
        #endregion

    }
}
