using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Framework = Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Clases;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmConsultaComprobantesContabilidad : WinFormsUI.Docking.DockContent
    {
        #region "Propiedades y Metodos"
        /// <summary>
        /// Number of rows returned by the last completed query. ConsultarDetalle uses it for the
        /// status text and to decide its return value.
        /// </summary>
        public int iRegCount = 0;
        /// <summary>
        /// Result of the last query, null until the first one completes. The grid is bound straight
        /// to this list, so grid row N is list element N.
        /// </summary>
        public List<ComprobantesLibroDiario> _LibroDiario;
        #endregion
        
        #region "BindingSource"
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Reset at the start of every ConsultarDetalle call and set only after the results are
        /// bound. This lets Generar tell "no matches" apart from a failed check or an exception.
        /// </summary>
        private bool _ConsultaRealizada = false;

        #endregion        

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before their text is
        /// set, and the combos must be loaded before an item can be selected in them.
        /// </summary>
        public frmConsultaComprobantesContabilidad()
        {
            try
            {
                InitializeComponent();
                // The number range starts as 1 to 1.
                this.txtNumeroDesde.Text = "1";
                this.txtNumeroHasta.Text = "1";

                // The date defaults come from Framework.Variables and are written with
                // ToShortDateString. ConsultarDetalle reads them back with Convert.ToDateTime
                // under the same current culture.
                this.txtFechaDesde.Text = Framework.Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Framework.Variables.FechaHasta.ToShortDateString();

                //Cargar comboBox Puntos de Emisión
                this.ConsultarTipoComprobanteDiario();
                this.ConsultarPuntosEmision();
                this.cboTiposComprobante.SelectedIndex = this.cboTiposComprobante.Items.Count - 1;                
                this.cboPuntosEmision.SelectedValue = 0;
            }
            catch (Exception ex)
            {
                // A failure while loading is reported here, and the form still opens.
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds up Monto over every row of _LibroDiario and writes the total to txtMonto. It is
        /// called only after ConsultarDetalle has assigned the list.
        /// </summary>
        private void Sumar()
        {
            try
            {
                // Zero with a scale of 2. Decimal addition keeps the larger scale, so an empty
                // list shows "0.00", and 0.00 + 10.5 + 4.25 gives 14.75. ToString uses the current
                // culture's decimal separator.
                decimal deTotalDebito = new decimal(0,0,0,false,2);

                foreach (ComprobantesLibroDiario Detalle in this._LibroDiario)
                {
                    deTotalDebito = deTotalDebito + Detalle.Monto;
                }
                this.txtMonto.Text = deTotalDebito.ToString();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Loads the issuing points of the current establishment, in code order.
                List<PuntoEmision> _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Framework.Variables.Establecimiento.EstablecimientoId);
                PuntoEmision _PuntoEmision = new PuntoEmision();
                _PuntoEmision.PuntoEmisionId = 0;
                _PuntoEmision.Nombre = "Todos";
                _PuntosEmision.Add(_PuntoEmision);
                this.cboPuntosEmision.DataSource = _PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void ConsultarTipoComprobanteDiario()
        {
            try
            {
                List<TipoComprobanteDiario> _TipoComprobanteDiario = Negocio.Sistema.TiposComprobanteDiario.Get().ConsultarOrdenCodigo();
                TipoComprobanteDiario _TipoComprobanteDiarioTodos = new TipoComprobanteDiario();
                _TipoComprobanteDiarioTodos.TipoComprobanteDiarioId = 0;
                _TipoComprobanteDiarioTodos.Codigo = "000";
                _TipoComprobanteDiarioTodos.Nombre = "Todos";
                _TipoComprobanteDiario.Add(_TipoComprobanteDiarioTodos);
                this.cboTiposComprobante.DataSource = _TipoComprobanteDiario;
                this.cboTiposComprobante.DisplayMember = "Nombre";
                this.cboTiposComprobante.ValueMember = "TipoComprobanteDiarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks the filters, runs the matching query and binds its rows to the grid. It reports
        /// its own messages and returns true only when at least one row was found.
        /// </summary>
        private bool ConsultarDetalle()
        {
            this._ConsultaRealizada = false;
            try
            {
               
                int iPuntoEmisionId = 0;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    iPuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue);
                }
                int iTipoComprobanteDiarioId = 0;
                if (this.cboTiposComprobante.SelectedIndex >= 0)
                { 
                    // SelectedValue is the TipoComprobanteDiarioId, because ValueMember was set to
                    // that field.
                    iTipoComprobanteDiarioId =Convert.ToInt32( this.cboTiposComprobante.SelectedValue.ToString());
                }

                // The number fields are required only in number mode.
                if (String.IsNullOrEmpty(this.txtNumeroDesde.Text) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número inicial de la consulta.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroDesde.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(this.txtNumeroHasta.Text) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número final de la consulta.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroHasta.Focus();
                    return false;
                }

                // The date fields are checked whatever the mode, so an empty date stops a
                // number-mode query as well.
                if (String.IsNullOrEmpty(this.txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;
                }
                
                if (iPuntoEmisionId > 0)
                { 
                    // Both radio buttons sit in groupBox1, so only one of them is checked and only
                    // one of these branches runs.
                    if (this.rbtNumeros.Checked.Equals(true))
                    {
                        // Non-numeric text makes Convert.ToInt32 throw. The catch at the end
                        // reports it and returns false, with _ConsultaRealizada still false.
                        this._LibroDiario =  Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorNumeroTipoComprobante(iPuntoEmisionId, iTipoComprobanteDiarioId, Convert.ToInt32(this.txtNumeroDesde.Text), Convert.ToInt32(this.txtNumeroHasta.Text), this.chkAnulados.Checked);                        
                    }
                    if (this.rbtFecha.Checked.Equals(true))
                    {
                        // Convert.ToDateTime parses with the current culture, matching how the
                        // constructor and the calendar buttons format these fields.
                        this._LibroDiario =  Negocio.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorFecha(iPuntoEmisionId, iTipoComprobanteDiarioId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), this.chkAnulados.Checked);                        
                    }
                }
                else
                {
                    if (this.rbtNumeros.Checked.Equals(true))
                    {
                        this._LibroDiario =  Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorNumeroTipoComprobante(iTipoComprobanteDiarioId, Convert.ToInt32(this.txtNumeroDesde.Text), Convert.ToInt32(this.txtNumeroHasta.Text), this.chkAnulados.Checked);
                    }
                    if (this.rbtFecha.Checked.Equals(true))
                    {
                        this._LibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorFecha(iTipoComprobanteDiarioId, Convert.ToDateTime(this.txtFechaDesde.Text), Convert.ToDateTime(this.txtFechaHasta.Text), this.chkAnulados.Checked);
                    }
                }

                this._BindingSource = new BindingSource();
                this._BindingSource.DataSource = this._LibroDiario;
                this.iRegCount = this._LibroDiario.Count;
                this.iRegCount = this._LibroDiario.Count;
                // For example, 5 rows give " 5 registro(s) encontrados."
                this.txtstatus.Text = " " + this.iRegCount.ToString() + " registro(s) encontrados.";

                // Binding the list itself keeps the grid order equal to the list order.
                // VerDocumento and the other row actions depend on this.
                this.grdDetalle.DataSource = this._LibroDiario;

                // The total is computed only after the new list is in place, so it always matches
                // what the grid shows.
                this.Sumar();
                this._ConsultaRealizada = true;
                // Returns false both for zero matches and after an exception already reported
                // above. Generar shows the "no results" message only when the query ran.
                if (this.iRegCount > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }

        }
        /// <summary>
        /// Runs the query. The "no results" message appears only when the query actually completed
        /// with zero rows, because failed checks and exceptions were already reported. On success,
        /// focus moves to the grid.
        /// </summary>
        private void Generar()
        {
            try
            {
                if (!this.ConsultarDetalle())
                {
                    if (this._ConsultaRealizada)
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.grdDetalle.Select();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the voucher detail dialog modally for the selected row's LibroDiarioId and passes
        /// this form to it. It does nothing when no query has run or the last one returned no rows.
        /// </summary>
        private void VerDocumento()
        {
            try
            {
                if (this._LibroDiario == null || this._LibroDiario.Count <= 0)
                {
                    return;
                }
                // CurrentRow.Index is used directly as the index into _LibroDiario.
                frmConsultaComprobanteDiario frm = new frmConsultaComprobanteDiario(this._LibroDiario[this.grdDetalle.CurrentRow.Index].LibroDiarioId, this);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the edit dialog modally for the selected voucher. This method does not re-run the
        /// query afterwards, so the grid shows the old values until Generar runs again.
        /// </summary>
        private void ModificarDocumento()
        {
            try
            {
                if (this._LibroDiario == null || this._LibroDiario.Count <= 0)
                {
                    return;
                }
                frmEdicionComprobanteDiario frm = new frmEdicionComprobanteDiario(this._LibroDiario[this.grdDetalle.CurrentRow.Index].LibroDiarioId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Calls LibroDiario.Mayorizar for the selected voucher with no confirmation step. The
        /// success message is shown only if the call returns without throwing. The grid is not
        /// refreshed.
        /// </summary>
        private void MayorizarDocumento()
        {
            try
            {
                if (this._LibroDiario == null || this._LibroDiario.Count <= 0)
                {
                    return;
                }
                Negocio.Contabilidad.LibroDiario.Get().Mayorizar(this._LibroDiario[this.grdDetalle.CurrentRow.Index].LibroDiarioId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Counterpart of MayorizarDocumento: calls LibroDiario.DesMayorizar for the selected
        /// voucher, with the same guard, messages and lack of refresh.
        /// </summary>
        private void DesMayorizarDocumento()
        {
            try
            {
                if (this._LibroDiario == null || this._LibroDiario.Count <= 0)
                {
                    return;
                }
                Negocio.Contabilidad.LibroDiario.Get().DesMayorizar(this._LibroDiario[this.grdDetalle.CurrentRow.Index].LibroDiarioId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the annulment dialog modally for the selected voucher. The list is not queried
        /// again when it closes.
        /// </summary>
        private void AnularDocumento()
        {
            try
            {
                if (this._LibroDiario == null || this._LibroDiario.Count <= 0)
                {
                    return;
                }
                frmAnulacionContabilidad frm = new frmAnulacionContabilidad(this._LibroDiario[this.grdDetalle.CurrentRow.Index].LibroDiarioId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        
        private void ConfirmarDesconfirmar(bool orden)
        { 
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        { 
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region "Eventos"
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            this.Generar();
        }
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.VerDocumento();
        }
        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires when a cell is right-clicked. Setting the current cell makes the clicked row the
        /// CurrentRow that the menu actions read. Header cells have RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Column index 2 is the third grid column. Any visible cell of the row would move
                // CurrentRow the same way.
                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The number and date panels occupy almost the same spot on the form, so one is hidden
        /// whenever the other is shown.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            this.grpnumeros.Visible = true;
            this.grpfechas.Visible = false;
        }
        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.grpfechas.Visible = true;
                this.grpnumeros.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the calendar starting from the field's current text and writes the chosen
                // date back in short date format.
                this.txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void tsiConfirmar_Click(object sender, EventArgs e)
        {
            this.ConfirmarDesconfirmar(true);
        }

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void chkAnulados_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        /// <summary>
        /// The same empty-list check is also made inside VerDocumento, so this handler and the
        /// double-click both end up in the same guarded path.
        /// </summary>
        private void mnuConsultarComprobante_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._LibroDiario != null && this._LibroDiario.Count > 0)
                {
                    this.VerDocumento();
                }
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuModificarComprobante_Click(object sender, EventArgs e)
        {
            try
            {
                this.ModificarDocumento();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuMayorizarComprobante_Click(object sender, EventArgs e)
        {
            try
            {
                this.MayorizarDocumento();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void mnuAnularComprobnate_Click(object sender, EventArgs e)
        {
            try
            {
                this.AnularDocumento();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuDesMayorizarComprobante_Click(object sender, EventArgs e)
        {
            try
            {
                this.DesMayorizarDocumento();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Framework.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
