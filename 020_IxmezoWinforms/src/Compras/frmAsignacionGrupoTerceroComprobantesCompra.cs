/*
 * Lists purchase vouchers that no third-party group has yet, filtered by document type, issue
 * point and date range, and assigns one chosen group to them. The constructor fills the three
 * combo boxes. Consultar runs ConsultarDetalle, which loads _Compras and binds it to the grid
 * through _BindingSource. The grid's check-box column, the mark/unmark buttons and SumarTotales
 * all read or change the Seleccionado flag on the items in _Compras. Guardar hands that same list
 * to the business layer and then queries again, so each save refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Clases;
using System.Data;
using System.Linq;
using System.Drawing;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmAsignacionGrupoTerceroComprobantesCompra : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Result of the last successful query. It stays null until Consultar first succeeds. The
        /// grid, MarcarDesmarcar, SumarTotales, Guardar and the double-click handler all use this
        /// same list, so grid row indexes are used directly as positions in it.
        /// </summary>
        public List<ComprobantesCompra> _Compras;
        /// <summary>
        /// Row count of the last successful query. An exception in ConsultarDetalle leaves the
        /// previous value in place. Generar and the double-click handler read it to tell an empty
        /// result from a loaded one.
        /// </summary>
        int iRegCount = 0;
        
        /// <summary>
        /// ConsultarDetalle replaces this with a new instance on each query. Anything that held the
        /// old instance no longer sees the grid's current data.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        #region Contructor

        public frmAsignacionGrupoTerceroComprobantesCompra()
        {
            try
            {
                // Controls must exist before their Text and DataSource can be set, so
                // InitializeComponent has to run first. The grid is only filled later, when the
                // user clicks Consultar.
                InitializeComponent();
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                // Each loader catches its own errors, so one failing loader does not stop the
                // others from running.
                ConsultarDocumentos();
                ConsultarGruposTerceros();
                ConsultarPuntosEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Consultas

        private void ConsultarDocumentos()
        {
            try
            {
                var documentos = new List<Documento>();
                // Each call takes the first element of the lookup result. An empty result throws
                // and lands in the catch below, which leaves the combo box unbound.
                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]);

                cboComprobantes.DataSource = documentos;
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private int ConsultarGruposTerceros()
        {
            try
            {
                // The placeholder "Ninguno" with id 0 is appended last and selected by default.
                // Guardar treats any id of 0 or less as "no group" and asks for confirmation.
                List<GrupoTercero> listaGrupoTercero = Negocio.Sistema.GruposTercero.Get().ConsultarOrdenCodigo(false, true);
                GrupoTercero nuevoGrupoTercero = new GrupoTercero();
                nuevoGrupoTercero.GrupoTerceroId = 0;
                nuevoGrupoTercero.Nombre ="Ninguno";
                listaGrupoTercero.Add(nuevoGrupoTercero);
                cboGruposTerceros.DisplayMember = "Nombre";
                cboGruposTerceros.ValueMember = "GrupoTerceroId";
                cboGruposTerceros.DataSource = listaGrupoTercero;
                cboGruposTerceros.SelectedIndex = listaGrupoTercero.Count - 1;
                // The count includes the placeholder, so a successful load returns at least 1,
                // while 0 means the load failed. The constructor ignores this value.
                return listaGrupoTercero.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }

        private bool ConsultarDetalle()
        {
            try
            {
                // The checks run in this order: document, issue point, start date, end date. Each
                // failure shows its own message, sets focus where it applies, and returns false
                // before any query runs.
                int iDocumentoId = 0;
                if (cboComprobantes.SelectedIndex >= 0)
                    iDocumentoId = Convert.ToInt32(cboComprobantes.SelectedValue);

                if (iDocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                int iPuntoEmisionId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                    iPuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);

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

                // Convert.ToDateTime parses the masked text with the current culture. A date that
                // cannot be parsed throws here, is caught below, and disables saving.
                _Compras = Ixmezo.Negocio.Compras.ComprasPorGrupoTercero.Get().ConsultarNoRelacionadas(
                                                                                                    iPuntoEmisionId,
                                                                                                    iDocumentoId,
                                                                                                    Convert.ToDateTime(txtFechaDesde.Text),
                                                                                                    Convert.ToDateTime(txtFechaHasta.Text));

                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _Compras;
                iRegCount = _Compras.Count;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = _BindingSource;
                // ResetBindings(false) asks the grid to reread the whole list, not only the
                // changed values.
                _BindingSource.ResetBindings(false);

                // Saving is enabled only when the current query returned rows, so Guardar never
                // runs on an empty result from this screen. False means failed validation or an
                // error; an empty result still returns true, and Generar checks iRegCount.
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
            // Reached only after an exception: saving is disabled and no rows are reported.
            return false;
        }

        /// <summary>
        /// Sets every loaded item's flag to the same value and refreshes the grid. If no query has
        /// run yet, _Compras is null, the foreach throws, and the error message is shown. The
        /// Cantidad and Total labels are not recalculated here, so they update on the next grid
        /// event that calls SumarTotales.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (ComprobantesCompra compra in _Compras) 
                {
                    compra.Seleccionado = seleccionado;
                }

                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        #endregion

        #region Metodos

        private void Generar()
        {
            try
            {
                // A false result means ConsultarDetalle has already shown a message, so this
                // method only handles the empty-but-successful case.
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

        private void Guardar()
        {
            try
            {
                int iDocumentoId = 0;

                string result = MessageBox.Show("¿Desea asignar el Grupo de Terceros a las compras seleccionadas?",
                                          Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                // The dialog result is compared by its name. Choosing "No" stops the method before
                // anything else is validated.
                if (result == "No")
                {
                    return;
                }

                if (cboComprobantes.SelectedIndex >= 0)
                    iDocumentoId = Convert.ToInt32(cboComprobantes.SelectedValue);

                if (iDocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // SelectedValue comes from GrupoTerceroId, so the "Ninguno" placeholder (id 0)
                // triggers this extra confirmation before saving.
                if (Convert.ToInt32(cboGruposTerceros.SelectedValue) <= 0)
                {
                    result = MessageBox.Show("No ha seleccionado un grupo de tercero. ¿Desea continuar?",
                                         Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (result == "No")
                    {
                        return;
                    }
                }

                // The whole loaded list is passed in, with each item's Seleccionado flag as set in
                // the grid, together with the chosen group id, which can be 0 when "Ninguno" was
                // confirmed.
                Ixmezo.Negocio.Compras.Compras.Get().AsignarGrupoTercero(_Compras, Convert.ToInt32(cboGruposTerceros.SelectedValue));

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Queries again with the same filters, which rebinds the grid and resets the
                // status text, iRegCount and the enabled state of the Guardar button.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VerCompra(int compraId)
        {
            try
            {
                // Opens the voucher as a modal dialog, so this form waits until the dialog closes.
                frmConsultaCompra _frmConsultaCompra = new frmConsultaCompra(compraId);
                _frmConsultaCompra.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount <= 0)
                    return;

                // Uses the current row's index as a position in _Compras, so the grid's row order
                // must match the list order.
                VerCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the date boxes back to the application-wide defaults and makes the date group
        /// visible.
        /// </summary>
        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            grpfechas.Visible = true;
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // Calendario starts from the current text and returns a date, which is written back in
            // short date format.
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

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Column 2 is the status column. Moving the current cell there selects the
            // right-clicked row. A negative row index means the header row, which is ignored.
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

        private void grdDetalle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds up quantity and total over the selected items only. Example: two selected rows with
        /// quantities 2.5 and 1 and totals 10 and 4.5 give 3.5 and 14.5. When the list is null or
        /// empty the labels are left as they were. The sums are shown with the default decimal
        /// ToString, without the N2 format the grid uses.
        /// </summary>
        private void SumarTotales()
        {
            try
            {
                if (_Compras != null && _Compras.Count > 0)
                {
                    decimal totalCantidad = 0.00M;
                    decimal totalGeneral = 0.00M;

                    foreach (ComprobantesCompra compra in _Compras)
                    {
                        if (compra.Seleccionado)
                        {
                            totalCantidad += compra.ProductoCantidad;
                            totalGeneral += compra.Total;
                        }
                    }

                    txtCantidad.Text = totalCantidad.ToString();
                    txtTotal.Text = totalGeneral.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SumarTotales();
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            SumarTotales();
        }

        private void grdDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 13 is the check-box column, the last of the fourteen grid columns. A negative
            // row index means the header row.
            if (e.ColumnIndex == 13 && e.RowIndex >= 0)
            {
                DataGridViewRow dr = grdDetalle.Rows[e.RowIndex];
                // ContentBounds is relative to the cell, so it is shifted by the cell's display
                // location to get grid coordinates. Example: a cell at (700, 92) with content
                // bounds (0, 3, 13, 13) gives a box from (700, 95) to (713, 108). The mouse
                // position is then converted to grid coordinates and tested against that box.
                Rectangle rContenido = dr.Cells[e.ColumnIndex].ContentBounds;
                rContenido.Offset(grdDetalle.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location);
                // Only a click on the check box itself flips the item's flag, and the new value is
                // the opposite of the cell's current edited value. This way the list item is
                // updated before SumarTotales runs below.
                if (rContenido.Contains(grdDetalle.PointToClient(Control.MousePosition)))
                    _Compras[e.RowIndex].Seleccionado = !Convert.ToBoolean(dr.Cells["grcSeleccionado"].EditedFormattedValue);
            }

            SumarTotales();
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            SumarTotales();
        }

        #endregion

    }
}
