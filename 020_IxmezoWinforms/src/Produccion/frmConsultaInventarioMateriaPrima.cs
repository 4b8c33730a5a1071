/*
 * A Windows Forms screen that lists production-order records for a date range in a grid, either
 * for all order types or for one type picked in a combo. The constructor fills the date boxes from
 * the shared Variables defaults, relabels the assigned-cost columns and loads the type list. The
 * Generar button calls ConsultarDetalle, which checks the date text, asks OrdenesProduccion for
 * the list and binds it to the grid through a new BindingSource. _OrdenesProduccion and
 * _BindingSource are the state the other handlers share: marking flips Seleccionado on every
 * loaded row, and a double-click opens one order in frmConsultaOrdenProduccion. Each method
 * catches its own exceptions and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Produccion;
using DetalleCostoIndirectoOrdenProduccion = Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion;
using DetalleManoObraDirectaOrdenProduccion = Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion;

namespace Ixmezo.Winforms.Produccion
{
    public class frmConsultaInventarioMateriaPrima : Maestro
    {
        #region Atributos

        /// <summary>
        /// Rows currently bound to the grid. It stays null until ConsultarDetalle assigns it, and
        /// each query replaces the whole list instead of updating it.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> _OrdenesProduccion;

        /// <summary>
        /// Result marker set by ConsultarDetalle: -1 when the query never got a count (empty date
        /// or exception), otherwise the number of rows returned. btnGenerar_Click reads it to tell
        /// "no rows" apart from failures that have already shown their own message.
        /// </summary>
        private int iRegCount = 0;
        private List<CostoIndirecto> _CostoIndirectoProduccion = new List<CostoIndirecto>();
        /// <summary>
        /// Replaced on every query; MarcarDesmarcar resets whichever instance the grid is bound to
        /// at that moment.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private int LibroDiarioId = 0;

        private List<DetalleCostoIndirectoOrdenProduccion> _DetalleCostoIndirectoOrdenProduccion =
            new List<DetalleCostoIndirectoOrdenProduccion>();

        private List<DetalleManoObraDirectaOrdenProduccion> _DetalleManoObraDirectaOrdenProduccion =
            new List<DetalleManoObraDirectaOrdenProduccion>();

        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposOrdenesProduccion;
        private Ixmezo.Winforms.Controles.CheckBox chkTodosTipos;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripCIF;
        private ToolStripMenuItem mnuEliminarCIF;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStripMOD;
        private ToolStripMenuItem mnuEliminarMOD;
        private ToolStripMenuItem mnuComprobanteDiarioCIF;
        private ToolStripMenuItem mnuComprobanteDiarioMOD;
        private DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmison;
        private DataGridViewTextBoxColumn grcFechaLiquidacion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private DataGridViewTextBoxColumn grcIdentificacion;
        private DataGridViewTextBoxColumn NombreTercero;
        private DataGridViewTextBoxColumn grcNombreTipoOrdenProduccion;
        private DataGridViewTextBoxColumn grcCodigoProducto;
        private DataGridViewTextBoxColumn grcNombreProducto;
        private DataGridViewTextBoxColumn grcNombreFormulaOrdenProduccion;
        private DataGridViewTextBoxColumn grcLote;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcCantidaProducidas;
        private DataGridViewTextBoxColumn grcCostoUnitario;
        private DataGridViewTextBoxColumn grcCantidadFormula;
        private DataGridViewTextBoxColumn grcBatchesFormula;
        private DataGridViewTextBoxColumn grcTotalMateriaPrima;
        private DataGridViewTextBoxColumn grcManoObraDirecta;
        private DataGridViewTextBoxColumn grcTotalCostosIndirectos;
        private DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCosto;
        private DataGridViewTextBoxColumn grc_Total;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step writes to controls it
        /// creates.
        /// </summary>
        public frmConsultaInventarioMateriaPrima()
        {
            try
            {
                InitializeComponent();
                // ToShortDateString uses the current culture, and ConsultarDetalle parses the text
                // back with Convert.ToDateTime in the same culture, so the round trip stays
                // consistent.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                // Mode 2 shows the CIF labels on the assigned-cost columns from the start.
                ConfigurarColumnas(2);
                ConsultarFormulas();
                ConsultarTiposOrdenProduccion();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Metodos

        private void ConsultarFormulas()
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (ComprobantesOrdenesProduccion x in _OrdenesProduccion)
                {
                    x.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
                grdDetalle.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changes only the header text of grcCosto and grc_Total: 1 gives the MOD labels and 2 the
        /// CIF labels. Any other value keeps the designer headers. The bound properties Costo and
        /// _Total stay the same in every mode.
        /// </summary>
        private void ConfigurarColumnas(int orden)
        {
            if (orden == 1)
            {
                grcCosto.HeaderText = "MOD Asignado";
                grc_Total.HeaderText = "Total + MOD Asig.";
            }
            if (orden == 2)
            {
                grcCosto.HeaderText = "CIF Asignado";
                grc_Total.HeaderText = "Total + CIF Asig.";
            }
        }

        /// <summary>
        /// Returns true only when at least one row was found. A false result with iRegCount -1
        /// means a message has already been shown, while 0 means the query ran and came back empty.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                // Set before validation so that an early return or an exception is never read as
                // "no results".
                iRegCount = -1;
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }
                // The checkbox starts checked, so the type filter applies only after the user
                // clears it. The type id comes from the combo's SelectedValue, which
                // ConsultarTiposOrdenProduccion maps to TipoOrdenProduccionId. Unparseable date
                // text throws here and ends up in the catch.
                if(chkTodosTipos.Checked)
                    _OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);
                else
                    _OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Convert.ToInt32(cboTiposOrdenesProduccion.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);
                // A new BindingSource is built for each query and then attached to the grid, so
                // rows from an earlier query are not kept.
                _BindingSource = new BindingSource
                {
                    DataSource = _OrdenesProduccion
                };
                iRegCount = _OrdenesProduccion.Count;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                // For example, 0 rows returns false with iRegCount 0, and the caller then shows
                // the "no results" message.
                return (iRegCount > 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
        }

        private void Guardar()
        {
            try
            {
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///     Consultar tipos de orden de producción
        /// </summary>
        private void ConsultarTiposOrdenProduccion()
        {
            try
            {
                // ValueMember must be TipoOrdenProduccionId because ConsultarDetalle converts
                // SelectedValue to an int id.
                cboTiposOrdenesProduccion.DataSource = TiposOrdenProduccion.Get().ConsultarOrdenNombre("S");
                cboTiposOrdenesProduccion.DisplayMember = "Nombre";
                cboTiposOrdenesProduccion.ValueMember = "TipoOrdenProduccionId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    // Only the empty-result case gets a message here, because the -1 paths in
                    // ConsultarDetalle have already reported their problem.
                    if (iRegCount == 0)
                        MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.",
                            Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // On success, focus moves to the grid so the keyboard can go straight into the
                    // results.
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            { 
                // A header double-click (row -1) and an empty list both return without opening
                // anything.
                if (e.RowIndex < 0 || _OrdenesProduccion.Count <= 0) return;
                // The grid row index is used directly as an index into _OrdenesProduccion, which
                // relies on the grid rows keeping the list's order.
                frmConsultaOrdenProduccion frm = new frmConsultaOrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the query with null EventArgs, which btnGenerar_Click never reads.
            btnGenerar_Click(this, null);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Moves the current cell to column 2 of the clicked row before the menu opens.
            // Anything that acts on CurrentRow then targets that row. A header (-1) is ignored.
            if (e.RowIndex < 0) return;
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

        private void chkTodosTipos_CheckedChanged(object sender, EventArgs e)
        {
            cboTiposOrdenesProduccion.Enabled = !chkTodosTipos.Checked;           
        }

        #endregion

        private void btnCambiarFormula_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the components container is disposed here; the base class disposes the child
        /// controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Creates and lays out the controls. The grid gets 24 columns, each bound by
        /// DataPropertyName to a property of the listed order objects. The "Costo" and "_Total"
        /// columns are the ones ConfigurarColumnas relabels, and "Seleccionado" is the checkbox
        /// column that MarcarDesmarcar drives.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaInventarioMateriaPrima));
            this.contextMenuStripCIF = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuComprobanteDiarioCIF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarCIF = new System.Windows.Forms.ToolStripMenuItem();
            this.chkTodosTipos = new Ixmezo.Winforms.Controles.CheckBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.cboTiposOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmison = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaLiquidacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTipoOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreFormulaOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidaProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidadFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBatchesFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalMateriaPrima = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcManoObraDirecta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalCostosIndirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCosto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grc_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.contextMenuStripMOD = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuComprobanteDiarioMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarMOD = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripCIF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStripMOD.SuspendLayout();
            this.SuspendLayout();
            this.contextMenuStripCIF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComprobanteDiarioCIF,
            this.mnuEliminarCIF});
            this.contextMenuStripCIF.Name = "contextMenuStrip";
            this.contextMenuStripCIF.Size = new System.Drawing.Size(199, 48);
            // 
            // mnuComprobanteDiarioCIF
            // 
            this.mnuComprobanteDiarioCIF.Name = "mnuComprobanteDiarioCIF";
            this.mnuComprobanteDiarioCIF.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiarioCIF.Text = "Comprobante de Diario";
            // 
            // mnuEliminarCIF
            // 
            this.mnuEliminarCIF.Name = "mnuEliminarCIF";
            this.mnuEliminarCIF.Size = new System.Drawing.Size(198, 22);
            this.mnuEliminarCIF.Text = "Eliminar";
            // 
            // chkTodosTipos
            // 
            this.chkTodosTipos.AutoSize = true;
            this.chkTodosTipos.Checked = true;
            this.chkTodosTipos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodosTipos.Location = new System.Drawing.Point(230, 22);
            this.chkTodosTipos.Name = "chkTodosTipos";
            this.chkTodosTipos.Size = new System.Drawing.Size(97, 17);
            this.chkTodosTipos.TabIndex = 284;
            this.chkTodosTipos.Text = "Todos los tipos";
            this.chkTodosTipos.UseVisualStyleBackColor = true;
            this.chkTodosTipos.CheckedChanged += new System.EventHandler(this.chkTodosTipos_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 241;
            this.label1.Text = "Tipo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTiposOrdenesProduccion
            // 
            this.cboTiposOrdenesProduccion.AutoTab = false;
            this.cboTiposOrdenesProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTiposOrdenesProduccion.Enabled = false;
            this.cboTiposOrdenesProduccion.FormattingEnabled = true;
            this.cboTiposOrdenesProduccion.Location = new System.Drawing.Point(45, 20);
            this.cboTiposOrdenesProduccion.Name = "cboTiposOrdenesProduccion";
            this.cboTiposOrdenesProduccion.Size = new System.Drawing.Size(179, 21);
            this.cboTiposOrdenesProduccion.TabIndex = 240;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(963, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(807, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(1082, 17);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(1004, 19);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(931, 17);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(1032, 402);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(849, 20);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaDocumento,
            this.grcFechaEmison,
            this.grcFechaLiquidacion,
            this.grcNumero,
            this.grcNombreEstadoDocumento,
            this.grcIdentificacion,
            this.NombreTercero,
            this.grcNombreTipoOrdenProduccion,
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreFormulaOrdenProduccion,
            this.grcLote,
            this.grcCantidad,
            this.grcCantidaProducidas,
            this.grcCostoUnitario,
            this.grcCantidadFormula,
            this.grcBatchesFormula,
            this.grcTotalMateriaPrima,
            this.grcManoObraDirecta,
            this.grcTotalCostosIndirectos,
            this.grcTotal,
            this.grcCosto,
            this.grc_Total,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 51);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(1121, 345);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmison
            // 
            this.grcFechaEmison.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaEmison.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaEmison.FillWeight = 50F;
            this.grcFechaEmison.HeaderText = "Fecha Emision";
            this.grcFechaEmison.Name = "grcFechaEmison";
            this.grcFechaEmison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmison.Width = 74;
            // 
            // grcFechaLiquidacion
            // 
            this.grcFechaLiquidacion.DataPropertyName = "FechaLiquidacion";
            this.grcFechaLiquidacion.HeaderText = "Fecha Liquidación";
            this.grcFechaLiquidacion.Name = "grcFechaLiquidacion";
            this.grcFechaLiquidacion.Width = 109;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcIdentificacion.FillWeight = 75F;
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // NombreTercero
            // 
            this.NombreTercero.DataPropertyName = "NombreTercero";
            this.NombreTercero.HeaderText = "Nombre";
            this.NombreTercero.Name = "NombreTercero";
            this.NombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreTercero.Width = 50;
            // 
            // grcNombreTipoOrdenProduccion
            // 
            this.grcNombreTipoOrdenProduccion.DataPropertyName = "NombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.HeaderText = "Tipo";
            this.grcNombreTipoOrdenProduccion.Name = "grcNombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTipoOrdenProduccion.Width = 34;
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.HeaderText = "Código Producto";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 83;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Nombre Producto";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 86;
            // 
            // grcNombreFormulaOrdenProduccion
            // 
            this.grcNombreFormulaOrdenProduccion.DataPropertyName = "NombreFormulaOrdenProduccion";
            this.grcNombreFormulaOrdenProduccion.HeaderText = "Fórmula";
            this.grcNombreFormulaOrdenProduccion.Name = "grcNombreFormulaOrdenProduccion";
            this.grcNombreFormulaOrdenProduccion.Width = 69;
            // 
            // grcLote
            // 
            this.grcLote.DataPropertyName = "Lote";
            this.grcLote.HeaderText = "Lote";
            this.grcLote.Name = "grcLote";
            this.grcLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcLote.Width = 34;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCantidaProducidas
            // 
            this.grcCantidaProducidas.DataPropertyName = "CantidadProducidas";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcCantidaProducidas.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidaProducidas.HeaderText = "Cantidad Producidas";
            this.grcCantidaProducidas.Name = "grcCantidaProducidas";
            this.grcCantidaProducidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 71;
            // 
            // grcCantidadFormula
            // 
            this.grcCantidadFormula.DataPropertyName = "CantidadFormula";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcCantidadFormula.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcCantidadFormula.HeaderText = "Cantidad Fórmula";
            this.grcCantidadFormula.Name = "grcCantidadFormula";
            this.grcCantidadFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidadFormula.Width = 86;
            // 
            // grcBatchesFormula
            // 
            this.grcBatchesFormula.DataPropertyName = "BatchesFormula";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcBatchesFormula.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcBatchesFormula.HeaderText = "Batches Fórmula";
            this.grcBatchesFormula.Name = "grcBatchesFormula";
            this.grcBatchesFormula.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcBatchesFormula.Width = 83;
            // 
            // grcTotalMateriaPrima
            // 
            this.grcTotalMateriaPrima.DataPropertyName = "TotalMaterialesDirectos";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcTotalMateriaPrima.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcTotalMateriaPrima.HeaderText = "Total MP";
            this.grcTotalMateriaPrima.Name = "grcTotalMateriaPrima";
            this.grcTotalMateriaPrima.Width = 69;
            // 
            // grcManoObraDirecta
            // 
            this.grcManoObraDirecta.DataPropertyName = "TotalManoObraDirecta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcManoObraDirecta.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcManoObraDirecta.HeaderText = "Total MOD";
            this.grcManoObraDirecta.Name = "grcManoObraDirecta";
            this.grcManoObraDirecta.Width = 78;
            // 
            // grcTotalCostosIndirectos
            // 
            this.grcTotalCostosIndirectos.DataPropertyName = "TotalCostosIndirectos";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcTotalCostosIndirectos.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcTotalCostosIndirectos.HeaderText = "Total CIF";
            this.grcTotalCostosIndirectos.Name = "grcTotalCostosIndirectos";
            this.grcTotalCostosIndirectos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotalCostosIndirectos.Width = 50;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle13.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcTotal.HeaderText = "Total Costos";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 65;
            // 
            // grcCosto
            // 
            this.grcCosto.DataPropertyName = "Costo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightGreen;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.grcCosto.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcCosto.FillWeight = 50F;
            this.grcCosto.HeaderText = "Costo Asignado";
            this.grcCosto.Name = "grcCosto";
            this.grcCosto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCosto.Width = 78;
            // 
            // grc_Total
            // 
            this.grc_Total.DataPropertyName = "_Total";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.grc_Total.DefaultCellStyle = dataGridViewCellStyle15;
            this.grc_Total.HeaderText = "Total Costo + Costo Asignado";
            this.grc_Total.Name = "grc_Total";
            this.grc_Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grc_Total.Width = 98;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.HeaderText = "!";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 16;
            // 
            // contextMenuStripMOD
            // 
            this.contextMenuStripMOD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComprobanteDiarioMOD,
            this.mnuEliminarMOD});
            this.contextMenuStripMOD.Name = "contextMenuStrip";
            this.contextMenuStripMOD.Size = new System.Drawing.Size(199, 48);
            // 
            // mnuComprobanteDiarioMOD
            // 
            this.mnuComprobanteDiarioMOD.Name = "mnuComprobanteDiarioMOD";
            this.mnuComprobanteDiarioMOD.Size = new System.Drawing.Size(198, 22);
            this.mnuComprobanteDiarioMOD.Text = "Comprobante de Diario";
            // 
            // mnuEliminarMOD
            // 
            this.mnuEliminarMOD.Name = "mnuEliminarMOD";
            this.mnuEliminarMOD.Size = new System.Drawing.Size(198, 22);
            this.mnuEliminarMOD.Text = "Eliminar";
            // 
            // frmConsultaInventarioMateriaPrima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 435);
            this.Controls.Add(this.chkTodosTipos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboTiposOrdenesProduccion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaInventarioMateriaPrima";
            this.TabText = "Materia Prima";
            this.Text = "Materia Prima";
            this.contextMenuStripCIF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStripMOD.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
