/*
 * Queries two kinds of document for an issue point and date range, and lets the user approve them
 * or mark approved ones as not approved. The constructor fills the dates, loads the two document
 * choices and the issue points, and selects the first status. Generar runs ConsultarDetalle, which
 * loads _RetencionesImpuestos or _Compras depending on the document id, binds that list to the
 * grid, and records the document id and status it used. Guardar compares those recorded values
 * with the current combos before handing the list to the business layer, so every save needs a
 * matching query first. The mark buttons and the double-click reuse the same lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaAprobacionComprobantesRetencionesImpuesto : DockContent
    {
        /// <summary>
        /// Rebuilt on every successful query; the grid and MarcarDesmarcar refresh through
        /// whichever instance the last query created.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Row count of the last query, set to zero when a query throws; it sets the status text,
        /// decides whether the save button is enabled, and gates the double-click.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Document id of the last successful query, 0 before any query or after one fails; Guardar
        /// and the double-click read this instead of the live combo.
        /// </summary>
        private int iComprobanteConsultado = 0;
        /// <summary>
        /// Status index of the last query; it starts at -1 so Guardar's check fails until a query
        /// runs, e.g. -1 != 0 after the constructor selects index 0.
        /// </summary>
        private int iAprobadosConsultado = -1;
        /// <summary>
        /// Rows for document 48; the grid binds to these same objects, so checkbox edits land in
        /// their Seleccionado property before Guardar sends the list.
        /// </summary>
        public System.Collections.Generic.List<ComprobantesRetencionesImpuesto> _RetencionesImpuestos;
        /// <summary>
        /// Same role as _RetencionesImpuestos for document 9.
        /// </summary>
        public System.Collections.Generic.List<ComprobantesCompra> _Compras;

        #region constructor
        public frmConsultaAprobacionComprobantesRetencionesImpuesto()
        {
            try
            {
                InitializeComponent();
                // The start date is six months before Variables.FechaDesde; ConsultarDetalle reads
                // this text even while the box is disabled by chkFechaDesde.
                txtFechaDesde.Text = Variables.FechaDesde.AddMonths(-6).ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                this.ConsultarDocumentos();
                this.ConsultarPuntosEmision();
                // Changing from -1 to 0 raises cboAprobados_SelectedIndexChanged, which is wired
                // in InitializeComponent, so the reason box is already configured before the next
                // line.
                this.cboAprobados.SelectedIndex = 0;
                // Convert.ToBoolean maps index 0 to false and 1 to true, so the reason box appears
                // only when "Aprobados" is selected.
                this.ConfigurarMotivo(Convert.ToBoolean(this.cboAprobados.SelectedIndex));
            }
            catch (Exception ex)
            {
                // The form still opens; anything set before the failing step stays in place.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        private void cboAprobados_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the reason box changes here; the grid is not queried again, so Guardar's
                // comparison with iAprobadosConsultado asks for a new query.
                this.ConfigurarMotivo(Convert.ToBoolean(this.cboAprobados.SelectedIndex));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region métodos
        private void ConsultarDocumentos()
        {
            try
            {
                // Takes the first row of each lookup, 48 then 9; these ids are the ones the
                // branches in ConsultarDetalle, MarcarDesmarcar and Guardar test. A lookup with no
                // rows throws at [0] and ends up in the catch.
                System.Collections.Generic.List<Ixmezo.Entidades.Documento> documentos = new System.Collections.Generic.List<Ixmezo.Entidades.Documento>();
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(48)[0]);
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);

                this.cboComprobantes.DataSource = documentos;
                this.cboComprobantes.DisplayMember = "Nombre";
                // With ValueMember set, SelectedValue yields DocumentoId, which the other methods
                // convert with Convert.ToInt32.
                this.cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConfigurarMotivo(bool aprobado)
        {
            // Hiding and clearing first means every call leaves txtMotivo empty, and it is shown
            // again only when aprobado is true.
            this.lblMotivo.Visible = false;
            this.txtMotivo.Visible = false;
            this.txtMotivo.Text = null;
            if (aprobado)
            {
                this.lblMotivo.Visible = true;
                this.txtMotivo.Visible = true;
                this.txtMotivo.Text = null;
            }
        }
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Issue points are limited to the current establishment in Variables;
                // SelectedValue then gives PuntoEmisionId.
                this.cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigoComprobantesElectronicos(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private bool ConsultarDetalle()
        {
            try
            {
                // Checks run in order: issue point, document, start date, end date. Each failure
                // shows its message and returns false before any query, so the grid keeps its
                // previous rows.
                int iTipoMovimiento = 0;
                int iPuntoEmisionId = 0;
                // A SelectedIndex of -1 leaves the id at 0, which the next check rejects.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                { iPuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue); }
                if (iPuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (this.cboComprobantes.SelectedIndex >= 0)
                { iTipoMovimiento = Convert.ToInt32(this.cboComprobantes.SelectedValue); }
                if (iTipoMovimiento <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;
                }
                // 09 is the integer 9. Index 0 picks the not-approved query, and any other index
                // picks the approved one. Convert.ToDateTime throws on text it cannot parse, which
                // sends control to the catch.
                if (iTipoMovimiento == 09)
                {
                    if (this.cboAprobados.SelectedIndex == 0)
                    {
                        _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesNoAprobadosPorFecha(iTipoMovimiento, iPuntoEmisionId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text));
                    }
                    else
                    {
                        _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesAprobadosPorFecha(iTipoMovimiento, iPuntoEmisionId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text));
                    }
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _Compras;
                    iRegCount = _Compras.Count;
                    // The document name column is hidden in both branches.
                    grcNombreDocumento.Visible = false;
                }

                // Separate ifs; only one can match, because iTipoMovimiento holds one id.
                if (iTipoMovimiento == 48)
                {
                    if (this.cboAprobados.SelectedIndex == 0)
                    {
                        _RetencionesImpuestos = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ConsultarComprobantesNoAprobadosPorFecha(iPuntoEmisionId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text));
                    }
                    else
                    {
                        _RetencionesImpuestos = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ConsultarComprobantesAprobadosPorFecha(iPuntoEmisionId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text));
                    }

                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _RetencionesImpuestos;
                    iRegCount = _RetencionesImpuestos.Count;
                    grcNombreDocumento.Visible = false;

                }
                // Recorded only after the list loaded, so Guardar acts on the combination that is
                // actually on screen.
                iComprobanteConsultado = iTipoMovimiento;
                iAprobadosConsultado = this.cboAprobados.SelectedIndex;
                this.txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                this.grdDetalle.DataSource = _BindingSource;
                // Refreshes the bound values; false means the column layout is not rebuilt.
                _BindingSource.ResetBindings(false);

                // The save button is enabled only when the query returned rows, so Guardar never
                // runs on an empty list through the button. An empty result still returns true,
                // and Generar checks iRegCount.
                if (iRegCount > 0)
                {
                    this.btnGuardar.Enabled = true;
                }
                else
                {
                    this.btnGuardar.Enabled = false;
                }
                return true;


            }
            catch (Exception ex)
            {
                // Zeroing the count and the recorded document disables saving and makes the
                // double-click do nothing until a query succeeds; iAprobadosConsultado is left as
                // it was.
                iRegCount = 0;
                iComprobanteConsultado = 0;
                this.btnGuardar.Enabled = false;
                this.grdDetalle.DataSource = null;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This is reached only after an exception. iRegCount has then been reset to zero,
            // so the result is false.
            if (iRegCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {

                // Reads the live combo, not iComprobanteConsultado, to choose which list to
                // change; every item gets the same flag.
                if (System.Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == 48)
                {
                    foreach (ComprobantesRetencionesImpuesto retenciones in _RetencionesImpuestos)
                    {
                        retenciones.Seleccionado = seleccionado;
                    }
                }
                if (System.Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    foreach (ComprobantesCompra compra in _Compras)
                    {
                        compra.Seleccionado = seleccionado;
                    }
                }
                // Redraws the checkbox column from the updated objects.
                _BindingSource.ResetBindings(false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Generar()
        {
            try
            {
                // A false result means a failed validation or an error, after its own message.
                if (!this.ConsultarDetalle())
                    return;
                // A successful query with zero rows still returns true, so the empty case is
                // reported here.
                if (this.iRegCount <= 0)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Moves focus to the grid so the user can work with the rows straight away.
                this.grdDetalle.Select();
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

                // Order: issue point, match with the last query, confirmation, reason when needed,
                // then the business call and a new query. Example: query with "No Aprobados",
                // switch to "Aprobados", click save; 0 != 1 shows "Consulte nuevamente".
                int iPuntoEmisionId = 0;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                { iPuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue); }
                if (iPuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (iComprobanteConsultado != Convert.ToInt32(this.cboComprobantes.SelectedValue) || iAprobadosConsultado != this.cboAprobados.SelectedIndex)
                {
                    MessageBox.Show("Consulte nuevamente los comprobantes.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string iRespuesta = MessageBox.Show("¿Desea aprobar estos documentos?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                // DialogResult.No converts to the string "No".
                if (iRespuesta == "No")
                {
                    return;
                }

                // Index 1 lists approved documents, and saving them calls NoAprobar, which
                // requires the reason.
                if (this.cboAprobados.SelectedIndex == 1)
                {
                    if (string.IsNullOrEmpty(this.txtMotivo.Text))
                    {
                        MessageBox.Show("Ingrese un motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                if (System.Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == 48)
                {
                    if (this.cboAprobados.SelectedIndex == 0)
                    {
                        // The whole list is passed, including unchecked rows; this method does no
                        // filtering on Seleccionado.
                        Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Aprobar(_RetencionesImpuestos);
                    }
                    else
                    {
                        Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().NoAprobar(_RetencionesImpuestos, txtMotivo.Text);
                    }
                }
                if (System.Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == 9)
                {
                    if (this.cboAprobados.SelectedIndex == 0)
                    {
                        // Approving purchases also passes the issue point; the not-approve call
                        // takes only the list and the reason.
                        Ixmezo.Negocio.Compras.Compras.Get().Aprobar(iPuntoEmisionId, _Compras);
                    }
                    else
                    {
                        Ixmezo.Negocio.Compras.Compras.Get().NoAprobar(_Compras, txtMotivo.Text);
                    }
                }
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clears the reason, then queries again with the same filters so the grid shows
                // the updated state; that query's result is ignored.
                this.txtMotivo.Text = null;
                this.ConsultarDetalle();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void VerRetencion(int retencionImpuestoId)
        {
            try
            {
                // Opened as a modal dialog; the grid is not reloaded when it closes.
                frmConsultaRetencionImpuesto frmCompra = new frmConsultaRetencionImpuesto(retencionImpuestoId);
                frmCompra.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void VerLiquidacion(int compraId)
        {
            try
            {
                // Also modal, and the grid is not refreshed afterwards.
                frmConsultaCompra frmCompra = new frmConsultaCompra(compraId);
                frmCompra.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region eventos
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    // The row index maps straight to the list index because the grid is bound to
                    // the list and every data column is NotSortable. The branch follows
                    // iComprobanteConsultado, the list that was actually loaded.
                    if (iRegCount > 0)
                    {
                        if (iComprobanteConsultado == 48)
                        {
                            VerRetencion(_RetencionesImpuestos[this.grdDetalle.CurrentRow.Index].RetencionImpuestoId);
                        }
                        if (iComprobanteConsultado == 9)
                        {
                            VerLiquidacion(_Compras[this.grdDetalle.CurrentRow.Index].CompraId);
                        }


                    }
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            this.grpfechas.Visible = true;
        }
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar opens at the current text, and the date it returns is written back in
            // short date form.
            this.txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
        }
        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            this.txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
        }
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            this.Generar();
        }
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            { return; }
            // Moves the current cell to column 2 of the clicked row, so CurrentRow follows the row
            // under the pointer.
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }
        private void chkFechaDesde_CheckedChanged(object sender, EventArgs e)
        {
            // The start date box and its calendar button are enabled together, following the
            // checkbox.
            this.txtFechaDesde.Enabled = this.chkFechaDesde.Checked;
            this.btnfechadesde.Enabled = this.chkFechaDesde.Checked;
        }
        #endregion
    }
}
