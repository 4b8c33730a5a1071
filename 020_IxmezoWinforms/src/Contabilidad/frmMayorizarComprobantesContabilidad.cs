/*
 * Lists journal vouchers in a date range, filtered by voucher type and by state, and lets the user
 * tick rows and then run Mayorizar or NoMayorizar on them through LibroDiario. Generar calls
 * ConsultarDetalle, which checks the dates and loads one of two lists depending on the cboEstados
 * index. It then records that index in iEstadoConsultado and binds the list to grdDetalle. Guardar
 * requires the combo to still match iEstadoConsultado, sends the whole list to the business layer
 * and reloads it. Changing cboEstados also switches the reason box and the button caption through
 * ConfigurarControles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using WinFormsUI.Docking;
using LibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiario;
using DateTime = System.DateTime;

namespace Ixmezo.Winforms.Contabilidad
{
    public class frmMayorizarComprobantesContabilidad : DockContent
    {
        /// <summary>
        /// Row count of the last load. It is written by ConsultarDetalle and also decides that
        /// method's return value.
        /// </summary>
        public int iRegCount = 0;
        /// <summary>
        /// The list loaded by the last query, null until one succeeds. The grid shows it,
        /// MarcarDesmarcar edits its Seleccionado flags, VerDocumento indexes into it, and Guardar
        /// sends it to the business layer.
        /// </summary>
        public List<ComprobantesLibroDiario> _LibroDiario;
        /// <summary>
        /// Replaced by a new instance on each query and pointed at _LibroDiario. The grid is bound
        /// to the list itself, not to this source, so MarcarDesmarcar's ResetBindings is followed
        /// by grdDetalle.Refresh in its callers.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Index of cboEstados used for the last load: -1 before any load, then 0 or 1. Guardar
        /// picks the operation from this value, not from the combo.
        /// </summary>
        private int iEstadoConsultado = -1;

        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiConfirmar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiDesConfirmar;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.ComboBox cboEstados;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaGeneracion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaemision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreFuenteContabilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroComprobante;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMonto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grcSeleccionado;
        /// <summary>
        /// Variable requerida por el Diseñador.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Eventos y Delegados
        public frmMayorizarComprobantesContabilidad()
        {
            try
            {
                InitializeComponent();
                this.txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                this.ConsultarTipoComprobanteDiario();
                this.cboTiposComprobante.SelectedIndex = cboTiposComprobante.Items.Count - 1;
                this.cboEstados.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region Invocados por eventos

        private void ConsultarTipoComprobanteDiario()
        {
            try
            {
                var tipos = TiposComprobanteDiario.Get().ConsultarOrdenCodigo();
                var nuevoItem = new TipoComprobanteDiario { TipoComprobanteDiarioId = 0, Codigo = "000", Nombre = "Todos" };
                tipos.Add(nuevoItem);
                this.cboTiposComprobante.DataSource = tipos;
                this.cboTiposComprobante.DisplayMember = "Nombre";
                this.cboTiposComprobante.ValueMember = "TipoComprobanteDiarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Changes only the in-memory flags; nothing is saved until Guardar. A null list, before
        /// the first query, is ignored.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                if (_LibroDiario == null) return;
                foreach (var item in _LibroDiario)
                {
                    item.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns true only when at least one row was loaded. It returns false after a date
        /// warning, after an exception, or on an empty result. An empty result still replaces the
        /// list, the state and the grid contents.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                int iTipoComprobanteDiario = 0;
                if (this.cboTiposComprobante.SelectedIndex >= 0)
                {
                    iTipoComprobanteDiario = Convert.ToInt32(this.cboTiposComprobante.SelectedValue.ToString());
                }

                // Only emptiness is checked here. Convert.ToDateTime parses with the current
                // culture and throws FormatException on text like a half-filled mask, and the
                // catch below turns that into a message and false.
                if (string.IsNullOrEmpty(this.txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaHasta.Focus();
                    return false;
                }

                // Index 0 is the "No Mayorizados" item and index 1 is "Mayorizados", in the order
                // the designer added them.
                if (cboEstados.SelectedIndex == 0)
                {
                    _LibroDiario = LibroDiario.Get().ConsultarComprobantesNoMayorizadosPorFecha(iTipoComprobanteDiario, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }
                else
                {
                    _LibroDiario = LibroDiario.Get().ConsultarComprobantesMayorizadosPorFecha(iTipoComprobanteDiario, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }
                // Set only after the load returns, so an exception leaves both the previous list
                // and the previous state in place.
                iEstadoConsultado = cboEstados.SelectedIndex;

                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _LibroDiario;

                this.iRegCount = _LibroDiario.Count;
                this.iRegCount = _LibroDiario.Count;
                this.txtstatus.Text = " " + iRegCount + " registro(s) encontrados.";
                // Columns are matched by DataPropertyName to the list item properties, and
                // Seleccionado feeds the check box column.
                this.grdDetalle.DataSource = _LibroDiario;
                if (iRegCount > 0)
                {
                    return true;
                }

                return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Runs the operation that matches the loaded state, then reloads so the grid reflects the
        /// new state.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // A reason is required only when the loaded rows are in the "Mayorizados" state,
                // index 1, because only NoMayorizar takes one.
                if (cboEstados.SelectedIndex == 1)
                {
                    if (string.IsNullOrEmpty(txtMotivo.Text))
                    {
                        MessageBox.Show("Ingrese un motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The operation follows the state the list was loaded with, which must match the
                // combo. The whole loaded list, with each item's Seleccionado flag, goes to the
                // business layer.
                if (cboEstados.SelectedIndex != iEstadoConsultado)
                {
                    // Before any query iEstadoConsultado is -1, so this message also appears when
                    // nothing is loaded. It also appears when rows were loaded as "No Mayorizados"
                    // and the combo was then switched to index 1.
                    MessageBox.Show("Genere la consulta para el estado seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Index 0 loaded, so run Mayorizar. Otherwise run NoMayorizar with the typed
                // reason.
                if (iEstadoConsultado == 0)
                {
                    LibroDiario.Get().Mayorizar(_LibroDiario);
                }
                else
                {
                    LibroDiario.Get().NoMayorizar(_LibroDiario, txtMotivo.Text);   
                }
                
                
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The reason is cleared so it is not reused for the next batch.
                txtMotivo.Text = null;
                // Repeats the query with the current filters. Its result is ignored, so an empty
                // list after processing every row shows no "no results" message.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Any false from ConsultarDetalle shows the "no results" message. After a missing date,
        /// that message follows the date warning.
        /// </summary>
        private void Generar()
        {
            try
            {
                if (ConsultarDetalle() == false)
                {
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Focus moves to the grid so keyboard navigation starts on the results.
                    this.grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void VerDocumento()
        {
            try
            {
                // With no rows there is no current row to open.
                if (_LibroDiario == null || _LibroDiario.Count <= 0) return;
                // The grid row index equals the list index because the grid is bound straight to
                // the list and every column is NotSortable. The detail form opens modally for that
                // row's LibroDiarioId.
                frmConsultaComprobanteDiario f = new frmConsultaComprobanteDiario(_LibroDiario[grdDetalle.CurrentRow.Index].LibroDiarioId);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Hides and clears the reason box, then shows it again only for the "Mayorizados" state.
        /// Either way a stale reason never carries over. The &amp; in each caption marks the
        /// Alt-key letter.
        /// </summary>
        private void ConfigurarControles(bool mayorizados)
        {
            lblMotivo.Visible = false;
            txtMotivo.Visible = false;
            txtMotivo.Text = null;
            if (mayorizados)
            {
                lblMotivo.Visible = true;
                txtMotivo.Visible = true;
                txtMotivo.Text = null;   
                btnGuardar.Text = "&Desmayorizar Seleccionados";
            }
            else
            {
                btnGuardar.Text = "&Mayorizar Seleccionados";
                
            }
        }
        #endregion

        #region Botones
        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }
        #endregion
        #region Eventos de Controles
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            VerDocumento();
        }

        /// <summary>
        /// A right-click on a data row makes that row current, so actions that read CurrentRow
        /// follow the click. Header cells report RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[0];
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Builds the first day of the current month as "01/MM/yyyy"; for example, month 3
                // pads to "03". The end date is the current moment converted to text.
                DateTime x = Convert.ToDateTime(System.DateTime.Now);
                string Fec;
                Fec = "01/" + x.Month.ToString().PadLeft(2, '0') + "/" + x.Year.ToString();
                this.txtFechaDesde.Text = Convert.ToString(Fec);
                this.txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
                this.grpfechas.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the calendar starting from the typed text and writes back the pick in
                // short date format.
                this.txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            // Refresh repaints the grid, because the grid is bound to the list rather than to
            // _BindingSource.
            MarcarDesmarcar(true);
            grdDetalle.Refresh();
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
            grdDetalle.Refresh();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        #endregion
        /// <summary>
        /// Convert.ToBoolean on the index gives false for 0 and true for any other value. So
        /// "Mayorizados" (1) shows the reason box and the Desmayorizar caption.
        /// </summary>
        private void cboEstados_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ConfigurarControles(Convert.ToBoolean(cboEstados.SelectedIndex));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmMayorizarComprobantesContabilidad_Load(object sender, EventArgs e)
        {
            
        }

        private void txtMotivo_TextChanged(object sender, EventArgs e)
        {

        }


        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose and false from the finalizer. Only in the
            // first case are managed components released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboEstados = new Ixmezo.Winforms.Controles.ComboBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaGeneracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaemision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreFuenteContabilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiConfirmar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiDesConfirmar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboTiposComprobante = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.grpfechas.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboEstados);
            this.groupBox2.Location = new System.Drawing.Point(247, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 63);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Estado";
            // 
            // cboEstados
            // 
            this.cboEstados.AutoTab = false;
            this.cboEstados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstados.FormattingEnabled = true;
            this.cboEstados.Items.AddRange(new object[] {
            "No Mayorizados",
            "Mayorizados"});
            this.cboEstados.Location = new System.Drawing.Point(17, 24);
            this.cboEstados.Name = "cboEstados";
            this.cboEstados.Size = new System.Drawing.Size(123, 21);
            this.cboEstados.TabIndex = 146;
            this.cboEstados.SelectedIndexChanged += new System.EventHandler(this.cboEstados_SelectedIndexChanged);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaGeneracion,
            this.grcFechaemision,
            this.grcDocumento,
            this.grcNombreFuenteContabilidad,
            this.grcNumeroComprobante,
            this.grcConcepto,
            this.grcReferencia,
            this.grcNombreEstadoDocumento,
            this.grcMonto,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 78);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(781, 292);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcFechaGeneracion
            // 
            this.grcFechaGeneracion.DataPropertyName = "Fecha";
            this.grcFechaGeneracion.HeaderText = "Fecha Creación";
            this.grcFechaGeneracion.Name = "grcFechaGeneracion";
            this.grcFechaGeneracion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaGeneracion.Width = 79;
            // 
            // grcFechaemision
            // 
            this.grcFechaemision.DataPropertyName = "fechaemision";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaemision.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcFechaemision.FillWeight = 76F;
            this.grcFechaemision.HeaderText = "Fecha Emisión";
            this.grcFechaemision.Name = "grcFechaemision";
            this.grcFechaemision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaemision.Width = 74;
            // 
            // grcDocumento
            // 
            this.grcDocumento.DataPropertyName = "Numero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcDocumento.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcDocumento.FillWeight = 80F;
            this.grcDocumento.HeaderText = "Número";
            this.grcDocumento.Name = "grcDocumento";
            this.grcDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDocumento.Visible = false;
            this.grcDocumento.Width = 50;
            // 
            // grcNombreFuenteContabilidad
            // 
            this.grcNombreFuenteContabilidad.DataPropertyName = "NombreTipoComprobanteDiario";
            this.grcNombreFuenteContabilidad.FillWeight = 80F;
            this.grcNombreFuenteContabilidad.HeaderText = "Tipo Comprobante";
            this.grcNombreFuenteContabilidad.Name = "grcNombreFuenteContabilidad";
            this.grcNombreFuenteContabilidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreFuenteContabilidad.Width = 90;
            // 
            // grcNumeroComprobante
            // 
            this.grcNumeroComprobante.DataPropertyName = "NumeroTipoComprobante";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcNumeroComprobante.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcNumeroComprobante.FillWeight = 70F;
            this.grcNumeroComprobante.HeaderText = "Número Comprobante";
            this.grcNumeroComprobante.Name = "grcNumeroComprobante";
            this.grcNumeroComprobante.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroComprobante.Width = 104;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            this.grcReferencia.FillWeight = 120F;
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcReferencia.Width = 65;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado Documento";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 94;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcMonto.FillWeight = 80F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMonto.Width = 43;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(639, 410);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.label2);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new System.Drawing.Point(454, 7);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 63);
            this.grpfechas.TabIndex = 133;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(285, 20);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(207, 22);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(134, 20);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(52, 23);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Enabled = false;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiConfirmar,
            this.tsiDesConfirmar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(140, 48);
            // 
            // tsiConfirmar
            // 
            this.tsiConfirmar.Enabled = false;
            this.tsiConfirmar.Name = "tsiConfirmar";
            this.tsiConfirmar.Size = new System.Drawing.Size(139, 22);
            this.tsiConfirmar.Text = "Autorizar";
            // 
            // tsiDesConfirmar
            // 
            this.tsiDesConfirmar.Enabled = false;
            this.tsiDesConfirmar.Name = "tsiDesConfirmar";
            this.tsiDesConfirmar.Size = new System.Drawing.Size(139, 22);
            this.tsiDesConfirmar.Text = "Desautorizar";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Numero";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Número";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "fechaemision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 54;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nombreFuenteContabilidad";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fuente";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 108;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "referencia";
            this.dataGridViewTextBoxColumn4.FillWeight = 80F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 86;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Concepto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn5.FillWeight = 350F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 378;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "debe";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn6.HeaderText = "Monto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 108;
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(725, 410);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 158;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(750, 410);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 159;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnGuardar.Location = new System.Drawing.Point(10, 409);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(177, 25);
            this.btnGuardar.TabIndex = 160;
            this.btnGuardar.Text = "&Mayorizar Seleccionados";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-1, 371);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(789, 20);
            this.txtstatus.TabIndex = 164;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMotivo
            // 
            this.lblMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(193, 415);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(42, 13);
            this.lblMotivo.TabIndex = 162;
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.AutoTab = true;
            this.txtMotivo.Location = new System.Drawing.Point(241, 412);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(392, 20);
            this.txtMotivo.TabIndex = 161;
            this.txtMotivo.TextChanged += new System.EventHandler(this.txtMotivo_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTiposComprobante);
            this.groupBox1.Location = new System.Drawing.Point(10, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 65);
            this.groupBox1.TabIndex = 165;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo";
            // 
            // cboTiposComprobante
            // 
            this.cboTiposComprobante.AutoTab = false;
            this.cboTiposComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposComprobante.FormattingEnabled = true;
            this.cboTiposComprobante.Location = new System.Drawing.Point(9, 24);
            this.cboTiposComprobante.Name = "cboTiposComprobante";
            this.cboTiposComprobante.Size = new System.Drawing.Size(214, 21);
            this.cboTiposComprobante.TabIndex = 0;
            // 
            // frmMayorizarComprobantesContabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 439);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.groupBox2);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCt;
            this.Name = "frmMayorizarComprobantesContabilidad";
            this.ShowInTaskbar = false;
            this.TabText = "Mayorizar Comprobantes";
            this.Text = "Mayorizar Comprobantes";
            this.Load += new System.EventHandler(this.frmMayorizarComprobantesContabilidad_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
