/*
 * Lists tax retention receipts for one emission point, one current document state and a date
 * range. The user can flag rows, move the loaded receipts to another state with a written reason,
 * generate their access keys, or open one in a detail window. The constructor fills the three
 * combos and the default dates. The Consultar button runs Generar, which calls ConsultarDetalle to
 * check the filters, load the list and bind it to the grid. That list, its row count and the
 * BindingSource are shared state read by mark/unmark, the state change, key generation and
 * double-click, so a query must come first; after a state change or key generation the form
 * reloads with the same filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionEstadoDocumentosComprobantesRetencion : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Receipts from the last query and the list the grid shows; null until ConsultarDetalle
        /// first loads it. Its Seleccionado flags are edited through the grid's check column and by
        /// MarcarDesmarcar.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> _RetencionesImpuestos;
        /// <summary>
        /// Row count of the last load; it gates the double-click handler and Generar's no-results
        /// message, and decides whether Cambiar Estado is enabled.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Starts empty so a ResetBindings call has a target before any query; ConsultarDetalle
        /// replaces it with a new one for each fresh list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        #region Constructores

        public frmEdicionEstadoDocumentosComprobantesRetencion()
        {
            try
            {
                // Controls must exist before the dates and combos below are set.
                InitializeComponent();
                // Default dates come from the session-wide range in Variables, shown in the
                // current culture's short date format.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                // Each lookup catches and shows its own errors, so a failure in one still lets the
                // next one run.
                ConsultarEstadosDocumentos();
                ConsultarPuntosEmision();
                ConsultarNuevosEstadosDocumentos();
                // Set only after the state list is bound; index 0 is Solicitado, the first state
                // added, so that is the default current state.
                cboEstadosDocumentos.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any error raised directly here is shown, and the form still opens with whatever
                // was loaded.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Only emission points of the session's current establishment are offered.
                // DataSource is set first; DisplayMember and ValueMember then pick the shown text
                // and the id that SelectedValue returns.
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarEstadosDocumentos()
        {
            try
            {
                List<EstadoDocumento> EstadosDocumentos = new List<EstadoDocumento>();
                // Each Consultar call returns a list and [0] takes its first entry. If a state has
                // no record, the index throws, the catch shows the error and this combo is left
                // without this data source. The add order is the order the user sees.
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Solicitado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pendiente)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Rechazado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Negado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Aprobado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.EnProceso)[0]);

                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.PorEntregar)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Entregado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Atendido)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.EnEmision)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.ParaElPago)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pagado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cobrado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Anulado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cerrado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Observado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Asumido)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cancelado)[0]);

                // ConsultarDetalle and Guardar read SelectedValue as the EstadoDocumentoId.
                cboEstadosDocumentos.DataSource = EstadosDocumentos;
                cboEstadosDocumentos.DisplayMember = "Nombre";
                cboEstadosDocumentos.ValueMember = "EstadoDocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNuevosEstadosDocumentos()
        {
            try
            {
                // A new list with the same states is built instead of reusing the other combo's
                // list: two controls bound to one list object share a CurrencyManager through the
                // form's BindingContext, so picking a state in one combo would move the other.
                List<EstadoDocumento> EstadosDocumentos = new List<EstadoDocumento>();
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Solicitado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pendiente)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Rechazado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Negado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Aprobado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.EnProceso)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.PorEntregar)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Entregado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Atendido)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.EnEmision)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.ParaElPago)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Pagado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cobrado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Anulado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cerrado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Observado)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Asumido)[0]);
                EstadosDocumentos.Add(Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(Ixmezo.Entidades.EstadoDocumento.EstadosDocumentos.Cancelado)[0]);

                // Guardar reads this value as the target state.
                cboNuevoEstadoDocumento.DataSource = EstadosDocumentos;
                cboNuevoEstadoDocumento.DisplayMember = "Nombre";
                cboNuevoEstadoDocumento.ValueMember = "EstadoDocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the filters in a fixed order (emission point, current state, from date, to date),
        /// stopping at the first missing one with a message, then loads and binds the receipts.
        /// Returns true when the load finished, even with no rows, and false on a failed check or
        /// an error.
        /// </summary>
        private bool ConsultarDetalle()
        {
            int estadodocumentoid = 0;
            int puntoemisionid = 0;

            try
            {
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // SelectedValue is the PuntoEmisionId because ValueMember was set when the
                    // combo was bound.
                    puntoemisionid = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                // Covers both no selection (the id stays 0) and a bound id of 0 or less.
                if (puntoemisionid <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (cboEstadosDocumentos.SelectedIndex >= 0)
                {
                    estadodocumentoid = Convert.ToInt32(cboEstadosDocumentos.SelectedValue);
                }

                if (estadodocumentoid <= 0)
                {
                    MessageBox.Show("Seleccione un estado de documenton...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

                // Convert.ToDateTime parses the masked text with the current culture. An
                // unparsable date throws and lands in the catch, which also disables Cambiar
                // Estado. The last argument is passed as an empty string.
                _RetencionesImpuestos = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoemisionid, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), estadodocumentoid, "");

                // A fresh BindingSource per load rebinds the grid to the new list; MarcarDesmarcar
                // refreshes whichever one is current.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _RetencionesImpuestos;
                iRegCount = _RetencionesImpuestos.Count;
                // For example, 12 rows give " 12 registro(s) encontrados." in the status bar.
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                grdDetalle.DataSource = _BindingSource;
                // ResetBindings(false) makes the grid re-read every item while keeping its column
                // layout.
                _BindingSource.ResetBindings(false);
                // Changing state is enabled only when the last query returned rows. An empty
                // result still returns true, and Generar checks iRegCount for its message.
                if (iRegCount > 0)
                {
                    btnGuardar.Enabled = true;
                }
                else
                {
                    btnGuardar.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnGuardar.Enabled = false;
            }

            // This is reached only after an exception in the block above: saving is disabled and
            // no rows are reported.
            return false;
        }

        /// <summary>
        /// Sets Seleccionado on every loaded receipt to the given value, then refreshes the grid.
        /// Needs a prior query: before one the list is null, and the exception from the loop is
        /// shown by the catch.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (ComprobantesRetencionesImpuesto RetencionImpuesto in _RetencionesImpuestos)
                {
                    RetencionImpuesto.Seleccionado = seleccionado;
                }
                // The flags are changed on the objects themselves, not through the BindingSource,
                // so the grid is told to re-read them.
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the query, then either reports that nothing matched or moves focus to the grid.
        /// </summary>
        private void Generar()
        {
            try
            {
                // A false result has already shown its own message, so nothing more is said.
                if (!ConsultarDetalle())
                    return;
                if (iRegCount <= 0)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, then checks that both states are chosen, a reason is typed and
        /// the two states differ. It then sends the whole loaded list, with each item's
        /// Seleccionado flag, to ModificarEstado and reloads.
        /// </summary>
        private void Guardar()
        {
            int estadodocumentoid = 0;
            int estadodocumentonuevoid = 0;

            try
            {
                // The DialogResult is compared by its enum name, so "No" matches DialogResult.No.
                string resultado = MessageBox.Show("¿Desea cambiar el estado de este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (resultado == "No") return;

                // Reads the current-state combo as it is now, which can differ from the state used
                // by the last query if the user changed it since.
                if (cboEstadosDocumentos.SelectedIndex >= 0)
                {
                    estadodocumentoid = Convert.ToInt32(cboEstadosDocumentos.SelectedValue);
                }

                if (estadodocumentoid <= 0)
                {
                    MessageBox.Show("Seleccione un estado de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cboNuevoEstadoDocumento.SelectedIndex >= 0)
                {
                    estadodocumentonuevoid = Convert.ToInt32(cboNuevoEstadoDocumento.SelectedValue);
                }

                if (estadodocumentonuevoid <= 0)
                {
                    MessageBox.Show("Seleccione un nuevo estado de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only an empty string is refused; a reason made only of blanks passes.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Example: if both combos show Aprobado they yield the same id and the change is
                // refused.
                if (estadodocumentoid == estadodocumentonuevoid)
                {
                    MessageBox.Show("Seleccione dos estados de documentos diferentes .", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The list passed is the one from the last query; it is not filtered here by
                // Seleccionado.
                Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ModificarEstado(_RetencionesImpuestos, estadodocumentonuevoid, txtMotivo.Text);
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reason is cleared and the grid is reloaded with the current filters so it
                // shows the receipts as they now stand.
                txtMotivo.Text = null;
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Confirms, then hands the whole loaded list to GenerarClaveAcceso and reloads the grid
        /// with the current filters. Unlike Guardar, it checks no combo and no reason.
        /// </summary>
        private void GenerarClavesAcceso()
        {
            try
            {
                string resultado = MessageBox.Show("¿Desea generara las claves de acceso de estos documentos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (resultado == "No") return;

                Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().GenerarClaveAcceso(_RetencionesImpuestos);
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMotivo.Text = null;
                // Reloads as Guardar does after a change, so the grid shows the receipts after key
                // generation.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the receipt with the given id in a modal window; this form waits until that window
        /// is closed.
        /// </summary>
        private void VerRetencion(int retencionImpuestoId)
        {
             try
            {
                frmConsultaRetencionImpuesto f = new frmConsultaRetencionImpuesto(retencionImpuestoId);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }

        #endregion

        #region Eventos
        #endregion

        #region Controlador de Eventos

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Ignores double-clicks when the last load had no rows.
                if (iRegCount > 0)
                {
                    try
                    {
                        // The row comes from CurrentRow, not from e.RowIndex, and its index is
                        // used directly on the list. This holds because the grid shows the list in
                        // order: a BindingSource over a List does not sort.
                        VerRetencion(_RetencionesImpuestos[grdDetalle.CurrentRow.Index].RetencionImpuestoId);
                    }
                    catch (Exception ex)
                    {
                        // The inner catch reports errors from opening the receipt; the outer one
                        // covers the rest.
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            grpfechas.Visible = true;
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // Calendario opens a picker seeded with the box's text, and the chosen date is written
            // back in short date format.
            txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            // Same as the from-date button, for the end of the range.
            txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // The Consultar button runs the query through Generar.
            Generar();
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0) return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The Cambiar Estado button; it is enabled only when the last load returned rows.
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

        private void btnGenerarClavesAcceso_Click(object sender, EventArgs e)
        {
            GenerarClavesAcceso();
        }

        #endregion
    }
}
