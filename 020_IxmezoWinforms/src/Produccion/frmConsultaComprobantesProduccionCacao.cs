/*
 * Lists production orders between two dates, filtered by one order type or all types and
 * optionally including voided documents, in a read-only grid that can open or print the selected
 * order. The constructor fills the type combo and seeds both date boxes from Variables. The
 * Generar button runs ConsultarDetalle, which validates the dates, queries OrdenesProduccion,
 * keeps the result in _OrdenesProduccion and binds it to grdDetalle through a fresh BindingSource.
 * Double-click and the Imprimir menu both take the order id from _OrdenesProduccion at
 * grdDetalle.CurrentRow.Index, so they rely on grid rows staying in list order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using System.Collections.Generic;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.Produccion
{
    public class frmConsultaComprobantesProduccionCacao : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Row count of the last query, set in ConsultarDetalle and used for the status text and
        /// its return value.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Result of the last query; it stays null until Generar first runs, and the open and print
        /// handlers index into it by grid row.
        /// </summary>
        public List<ComprobantesOrdenesProduccion> _OrdenesProduccion;
        /// <summary>
        /// Replaced with a new instance on every query rather than reused.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private Controles.Label txtInfo;
        public Controles.DataGridView grdDetalle;
        private Controles.Button btnGenerar;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Controles.CheckBox chkAnulados;
        private Controles.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label4;
        private Controles.GroupBox groupBox2;
        private Controles.CheckBox chkTodosTipos;
        private Controles.ComboBox cboTiposOrdenesProduccion;
        private Controles.GroupBox groupBox1;
        private Controles.Button btnfechahasta;
        public Controles.DateBox txtFechaDesde;
        private Controles.Label label3;
        private Controles.Button btnfechadesde;
        public Controles.DateBox txtFechaHasta;
        private Controles.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Controles.DataGridViewTextBoxColumn grcFechaEmison;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTipoOrdenProduccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalMaterialesDirectos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalManoObraDirecta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotalCostosIndirectos;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadProducidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private IContainer components = null;

        public frmConsultaComprobantesProduccionCacao()
        {
            try
            {
                InitializeComponent();

                // Runs before the dates are set; the combo starts disabled because chkTodosTipos
                // is designed as checked.
                ConsultarTiposOrdenProduccion();

                // Both boxes take the shared default range from Variables in short date format, so
                // a first query needs no typing.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTiposOrdenProduccion()
        {
            try
            {
                // Nombre is what the user sees; TipoOrdenProduccionId is what ConsultarDetalle
                // reads back through SelectedValue.
                cboTiposOrdenesProduccion.DataSource = TiposOrdenProduccion.Get().ConsultarOrdenNombreProductos();
                cboTiposOrdenesProduccion.DisplayMember = "Nombre";
                cboTiposOrdenesProduccion.ValueMember = "TipoOrdenProduccionId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true only when the query yields at least one row; returns false on an empty date
        /// box, zero rows or any exception, after showing the matching message.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                // Only emptiness is checked here; text that does not parse makes
                // Convert.ToDateTime throw, which lands in the catch below.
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
                // With all types checked the combo is ignored; otherwise its SelectedValue is
                // converted to int, and a null value converts to 0. chkAnulados is passed through
                // as the include-voided flag.
                if (chkTodosTipos.Checked)
                    _OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorFecha(
                        Convert.ToDateTime(txtFechaDesde.Text),
                        Convert.ToDateTime(txtFechaHasta.Text),
                        chkAnulados.Checked);
                else
                    _OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(
                        Convert.ToInt32(cboTiposOrdenesProduccion.SelectedValue), 
                        Convert.ToDateTime(txtFechaDesde.Text),
                        Convert.ToDateTime(txtFechaHasta.Text),
                        chkAnulados.Checked);

                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _OrdenesProduccion;
                iRegCount = _OrdenesProduccion.Count;
                // For example, 3 rows give " 3 registro(s) encontrados." in the status bar.
                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = _BindingSource;
                // Makes the grid reread the new list even when the same grid was already bound.
                _BindingSource.ResetBindings(false);

                if (iRegCount > 0)
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            // The calendar opens on the date already typed, and its pick is written back in short
            // date format.
            txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }
        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        /// <summary>
        /// Any false from ConsultarDetalle shows the no-results message, so a validation or error
        /// message is followed by this one as well. On success, focus moves to the grid.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConsultarDetalle())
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
        /// Opens the selected order in a modal detail window that the using block disposes. Header
        /// double-clicks have RowIndex -1 and are ignored; the id comes from CurrentRow, not
        /// e.RowIndex.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                if (_OrdenesProduccion.Count > 0)
                {
                    using (frmConsultaOrdenProduccionCacao fdic = new frmConsultaOrdenProduccionCacao(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId))
                        fdic.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the same query as the Generar button, with null event arguments.
            btnGenerar_Click(this, null);
        }

        /// <summary>
        /// On a right-click over a data row, this moves the current cell to column 2 of that row,
        /// so mnuImprimir prints the order under the pointer rather than the one selected before.
        /// Header rows are skipped.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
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
        /// Prints the order at the current row as a PRODUCCION_ORDEN document. Any failure,
        /// including a missing current row, shows one generic print message and discards the
        /// exception detail.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                using (Reportes.frmImpresionComprobante impresion = new Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.PRODUCCION_ORDEN, _OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId))
                    impresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bound to Click, not CheckedChanged, so the combo is enabled only while a single type is
        /// being filtered.
        /// </summary>
        private void chkTodosTipos_Click(object sender, EventArgs e)
        {
            cboTiposOrdenesProduccion.Enabled = !chkTodosTipos.Checked;
        }

        private void chkTodosTipos_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases designer components before the base DockContent cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid columns bind to order properties by DataPropertyName, and Total is
        /// formatted as currency with C2. The grid is read-only with single full-row selection and
        /// carries the Imprimir context menu. chkTodosTipos starts checked and the type combo
        /// starts disabled, which matches chkTodosTipos_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaComprobantesProduccionCacao));
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtInfo = new Controles.Label();
            this.btnGenerar = new Controles.Button();
            this.grdDetalle = new Controles.DataGridView();
            this.contextMenuStrip1 = new Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Controles.DataGridViewTextBoxColumn();
            this.chkAnulados = new Controles.CheckBox();
            this.pictureBox1 = new Controles.PictureBox();
            this.label1 = new Controles.Label();
            this.label4 = new Controles.Label();
            this.groupBox2 = new Controles.GroupBox();
            this.chkTodosTipos = new Controles.CheckBox();
            this.cboTiposOrdenesProduccion = new Controles.ComboBox();
            this.groupBox1 = new Controles.GroupBox();
            this.btnfechahasta = new Controles.Button();
            this.txtFechaDesde = new Controles.DateBox();
            this.label3 = new Controles.Label();
            this.btnfechadesde = new Controles.Button();
            this.txtFechaHasta = new Controles.DateBox();
            this.label2 = new Controles.Label();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmison = new Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Controles.DataGridViewTextBoxColumn();
            this.grcNombreTipoOrdenProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalMaterialesDirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalManoObraDirecta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalCostosIndirectos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidadProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtInfo.BackColor = SystemColors.Info;
            this.txtInfo.BorderStyle = BorderStyle.Fixed3D;
            this.txtInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = Color.Black;
            this.txtInfo.Location = new Point(-2, 369);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new Size(788, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnGenerar.ImagePadding = 2;
            this.btnGenerar.Location = new Point(698, 399);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new EventHandler(this.btnGenerar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.grcFechaDocumento,
            this.grcFechaEmison,
            this.grcNumero,
            this.grcNombreTipoOrdenProduccion,
            this.grcLote,
            this.grcNombreEstadoDocumento,
            this.grcIdentificacion,
            this.NombreTercero,
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcTotalMaterialesDirectos,
            this.grcTotalManoObraDirecta,
            this.grcTotalCostosIndirectos,
            this.grcTotal,
            this.grcCantidad,
            this.grcCantidadProducidas,
            this.grcCostoUnitario});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip1;
            this.grdDetalle.GridColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(-1, 119);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.RowTemplate.Height = 18;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(789, 247);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnuImprimir});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(121, 26);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new Size(120, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new EventHandler(this.mnuImprimir_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // chkAnulados
            // 
            this.chkAnulados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new Point(12, 407);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new Size(132, 17);
            this.chkAnulados.TabIndex = 1;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.Industria;
            this.pictureBox1.Location = new Point(13, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 139;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(34, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(198, 13);
            this.label1.TabIndex = 140;
            this.label1.Text = "Órdenes de Producción de Cacao";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = SystemColors.Control;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(34, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(336, 13);
            this.label4.TabIndex = 141;
            this.label4.Text = "Esta opción le permite consultar las órdenes de producción de cacao.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkTodosTipos);
            this.groupBox2.Controls.Add(this.cboTiposOrdenesProduccion);
            this.groupBox2.Location = new Point(12, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(315, 55);
            this.groupBox2.TabIndex = 138;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo de Órdenes";
            // 
            // chkTodosTipos
            // 
            this.chkTodosTipos.AutoSize = true;
            this.chkTodosTipos.Checked = true;
            this.chkTodosTipos.CheckState = CheckState.Checked;
            this.chkTodosTipos.Location = new Point(206, 25);
            this.chkTodosTipos.Name = "chkTodosTipos";
            this.chkTodosTipos.Size = new Size(97, 17);
            this.chkTodosTipos.TabIndex = 287;
            this.chkTodosTipos.Text = "Todos los tipos";
            this.chkTodosTipos.UseVisualStyleBackColor = true;
            this.chkTodosTipos.CheckedChanged += new EventHandler(this.chkTodosTipos_CheckedChanged);
            this.chkTodosTipos.Click += new EventHandler(this.chkTodosTipos_Click);
            // 
            // cboTiposOrdenesProduccion
            // 
            this.cboTiposOrdenesProduccion.AutoTab = false;
            this.cboTiposOrdenesProduccion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTiposOrdenesProduccion.Enabled = false;
            this.cboTiposOrdenesProduccion.FormattingEnabled = true;
            this.cboTiposOrdenesProduccion.Location = new Point(16, 23);
            this.cboTiposOrdenesProduccion.Name = "cboTiposOrdenesProduccion";
            this.cboTiposOrdenesProduccion.Size = new Size(179, 21);
            this.cboTiposOrdenesProduccion.TabIndex = 285;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnfechahasta);
            this.groupBox1.Controls.Add(this.txtFechaDesde);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnfechadesde);
            this.groupBox1.Controls.Add(this.txtFechaHasta);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(453, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(322, 55);
            this.groupBox1.TabIndex = 137;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fechas de Consulta";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnfechahasta.Image = Resources.Calendario;
            this.btnfechahasta.ImagePadding = 2;
            this.btnfechahasta.Location = new Point(288, 18);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = Color.White;
            this.txtFechaDesde.BorderColor = SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = Cursors.IBeam;
            this.txtFechaDesde.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaDesde.Location = new Point(55, 21);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new Point(169, 25);
            this.label3.Name = "label3";
            this.label3.Size = new Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnfechadesde.Image = Resources.Calendario;
            this.btnfechadesde.ImagePadding = 2;
            this.btnfechadesde.Location = new Point(137, 18);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = Color.White;
            this.txtFechaHasta.BorderColor = SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = Cursors.IBeam;
            this.txtFechaHasta.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaHasta.Location = new Point(210, 20);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.ReadOnly = true;
            this.grcFechaDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmison
            // 
            this.grcFechaEmison.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcFechaEmison.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaEmison.FillWeight = 50F;
            this.grcFechaEmison.HeaderText = "Fecha Emision";
            this.grcFechaEmison.Name = "grcFechaEmison";
            this.grcFechaEmison.ReadOnly = true;
            this.grcFechaEmison.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmison.Width = 74;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcNombreTipoOrdenProduccion
            // 
            this.grcNombreTipoOrdenProduccion.DataPropertyName = "NombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.HeaderText = "Tipo Orden";
            this.grcNombreTipoOrdenProduccion.Name = "grcNombreTipoOrdenProduccion";
            this.grcNombreTipoOrdenProduccion.ReadOnly = true;
            this.grcNombreTipoOrdenProduccion.Width = 78;
            // 
            // grcLote
            // 
            this.grcLote.DataPropertyName = "Lote";
            this.grcLote.HeaderText = "Lote";
            this.grcLote.Name = "grcLote";
            this.grcLote.ReadOnly = true;
            this.grcLote.Width = 53;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.ReadOnly = true;
            this.grcNombreEstadoDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcIdentificacion.FillWeight = 75F;
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // NombreTercero
            // 
            this.NombreTercero.DataPropertyName = "NombreTercero";
            this.NombreTercero.HeaderText = "Nombre";
            this.NombreTercero.Name = "NombreTercero";
            this.NombreTercero.ReadOnly = true;
            this.NombreTercero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NombreTercero.Width = 50;
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.HeaderText = "Código Producto";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 83;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Nombre Producto";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 86;
            // 
            // grcTotalMaterialesDirectos
            // 
            this.grcTotalMaterialesDirectos.DataPropertyName = "TotalMaterialesDirectos";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcTotalMaterialesDirectos.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcTotalMaterialesDirectos.HeaderText = "Total Materiales Directos";
            this.grcTotalMaterialesDirectos.Name = "grcTotalMaterialesDirectos";
            this.grcTotalMaterialesDirectos.ReadOnly = true;
            this.grcTotalMaterialesDirectos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotalMaterialesDirectos.Width = 117;
            // 
            // grcTotalManoObraDirecta
            // 
            this.grcTotalManoObraDirecta.DataPropertyName = "TotalManoObraDirecta";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcTotalManoObraDirecta.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcTotalManoObraDirecta.HeaderText = "Total Mano Obra Directa";
            this.grcTotalManoObraDirecta.Name = "grcTotalManoObraDirecta";
            this.grcTotalManoObraDirecta.ReadOnly = true;
            this.grcTotalManoObraDirecta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotalManoObraDirecta.Width = 86;
            // 
            // grcTotalCostosIndirectos
            // 
            this.grcTotalCostosIndirectos.DataPropertyName = "TotalCostosIndirectos";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcTotalCostosIndirectos.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcTotalCostosIndirectos.HeaderText = "Total Costos Indirectos";
            this.grcTotalCostosIndirectos.Name = "grcTotalCostosIndirectos";
            this.grcTotalCostosIndirectos.ReadOnly = true;
            this.grcTotalCostosIndirectos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotalCostosIndirectos.Width = 109;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcTotal.FillWeight = 50F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCantidadProducidas
            // 
            this.grcCantidadProducidas.DataPropertyName = "CantidadProducidas";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcCantidadProducidas.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcCantidadProducidas.HeaderText = "Cantidad Producidas";
            this.grcCantidadProducidas.Name = "grcCantidadProducidas";
            this.grcCantidadProducidas.ReadOnly = true;
            this.grcCantidadProducidas.Width = 119;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.Width = 90;
            // 
            // frmConsultaComprobantesProduccionCacao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(788, 435);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkAnulados);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConsultaComprobantesProduccionCacao";
            this.ShowInTaskbar = false;
            this.TabText = "Órdenes de Producción";
            this.Text = "Órdenes de Producción";
            ((ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
