/*
 * Lists purchase vouchers for a date range in a docked window, lets the user tick or untick them,
 * and hands them to the business layer for posting. The Generar button calls ConsultarDetalle,
 * which parses the two date boxes and fetches the list into _Compras. It wraps the list in a new
 * BindingSource, binds the grid to it and writes the row count to the status label. The mark and
 * unmark buttons flip each item's Seleccionado flag. Contabilizar sends the whole list to
 * ContabilizarIndividualInventario and then repeats the query, so the list must be loaded before
 * the other actions have anything to act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.Compras
{
    public class frmConsultaComprobantesComprasContabilizacion : DockContent
    {
        /// <summary>
        /// List from the latest query. The grid shows it through _BindingSource, and both
        /// MarcarDesmarcar and Contabilizar read and change these same objects, so each query
        /// replaces what they act on.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesCompraContabilizar> _Compras;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        /// <summary>
        /// Status line that ConsultarDetalle fills with the row count, for example " 3 registro(s)
        /// encontrados.".
        /// </summary>
        private Ixmezo.Winforms.Controles.Label txtstatus;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnContabilizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacionReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFormaPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGravados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNoGravados;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        /// <summary>
        /// Bound to the Seleccionado property that MarcarDesmarcar sets, so ticks made in the grid
        /// and by the buttons live on the same objects sent for posting.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        int TerceroId = 0;
        /// <summary>
        /// Row count of the last query; ConsultarDetalle uses it both for the status text and for
        /// its return value.
        /// </summary>
        int iRegCount = 0;
        /// <summary>
        /// Replaced by a new instance on every query; MarcarDesmarcar refreshes whichever instance
        /// is current at the time.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, because the date boxes exist only after InitializeComponent.
        /// It then fills them with the shared default range from Variables. Any failure is shown in
        /// a message box instead of escaping the constructor.
        /// </summary>
        public frmConsultaComprobantesComprasContabilizacion()
        {
            try
            {
                InitializeComponent();
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the flag on every loaded item rather than on grid rows. ResetBindings(false) then
        /// makes the grid re-read the values; false means only values changed, not the property
        /// list. This needs a prior query to have filled _Compras; any exception is shown in a
        /// message box.
        /// </summary>
        private void MarcarDesmarcar(Boolean seleccionado)
        {
            try
            {
                foreach (Ixmezo.Clases.ComprobantesCompraContabilizar comprobante in _Compras)
                {
                    comprobante.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the query finds at least one row. It returns false for an empty
        /// date box, for zero rows, and for any caught exception. It shows its own message in those
        /// cases except for zero rows, where btnGenerar_Click shows the no-results message.
        /// </summary>
        private Boolean ConsultarDetalle()
        {
            try
            {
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

                // Convert.ToDateTime parses the masked text with the current culture. A date it
                // cannot parse throws, and the catch below reports it and returns false.
                _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesNoContabilizadosPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                // A fresh source is created each time, so the grid is rebound to it below rather
                // than reusing the previous binding.
                this._BindingSource = new BindingSource();
                this._BindingSource.DataSource = _Compras;
                iRegCount = _Compras.Count;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                grdDetalle.DataSource = this._BindingSource;
                this._BindingSource.ResetBindings(false);

                // Example: a range with no vouchers gives iRegCount 0, and the status reads " 0
                // registro(s) encontrados.". The method then returns false.
                if (iRegCount > 0)
                {
                    return true;
                }
                else
                {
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
        /// The date checks guard only the re-query made after posting. The posting call itself
        /// receives the whole _Compras list, ticked and unticked items alike. The grid's tick state
        /// reaches the business layer only through each item's Seleccionado flag.
        /// </summary>
        private void Contabilizar()
        {
            try
            {
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return;
                }

                Ixmezo.Negocio.Compras.Compras.Get().ContabilizarIndividualInventario(_Compras);
                // Repeats the query with the same dates so the grid and count show the state after
                // posting. Its return value is ignored, so an empty result adds no extra message.
                ConsultarDetalle();
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the calendar at the current text and writes back the chosen date as a short date
        /// string.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }

        /// <summary>
        /// The grid gets focus only when rows were found, so keyboard navigation can start on the
        /// results at once.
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

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The header row has index -1 and is ignored. For a data row, the current cell moves to
        /// column 2, the Numero column in the AddRange order below. With MultiSelect off and
        /// full-row selection, a right-click therefore selects that row.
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

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// The button posts the list currently loaded; it does not query again before posting.
        /// </summary>
        private void btnContabilizar_Click(object sender, EventArgs e)
        {
            Contabilizar();
        }

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form
        /// disposes itself.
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
        /// Builds the layout. The order of the columns in AddRange fixes the index used by the
        /// context-menu handler. Each DataPropertyName must name a property of
        /// ComprobantesCompraContabilizar, or that column stays empty. AllowUserToAddRows is false,
        /// so the grid's rows match the list one to one. The date boxes use the mask 00/00/0000
        /// with a space as the prompt character.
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
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnContabilizar = new Ixmezo.Winforms.Controles.Button();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutorizacionReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNoGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaDocumento,
            this.grcFechaEmision,
            this.grcNumero,
            this.grcDestino,
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.grcAutorizacionReferencia,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcFormaPago,
            this.grcConcepto,
            this.grcNombreEstadoDocumento,
            this.grcGravados,
            this.grcNoGravados,
            this.grcDescuento,
            this.grcSubtotal,
            this.grcIVA,
            this.grcTotal,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 52);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 322);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(646, 403);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-1, 377);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(788, 20);
            this.txtstatus.TabIndex = 131;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(634, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(476, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(755, 22);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(676, 24);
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
            this.btnfechadesde.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(600, 21);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(521, 22);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(732, 403);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 200;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(757, 403);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 201;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(33, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(306, 13);
            this.label4.TabIndex = 205;
            this.label4.Text = "Esta ventana le permite consultar la compras no contabilizadas.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(9, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 203;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(31, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 204;
            this.label5.Text = "Contabilización compras";
            // 
            // btnContabilizar
            // 
            this.btnContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnContabilizar.Image = Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnContabilizar.Location = new System.Drawing.Point(9, 403);
            this.btnContabilizar.Name = "btnContabilizar";
            this.btnContabilizar.Size = new System.Drawing.Size(127, 25);
            this.btnContabilizar.TabIndex = 206;
            this.btnContabilizar.Text = "Contabilizar";
            this.btnContabilizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnContabilizar.UseVisualStyleBackColor = true;
            this.btnContabilizar.Click += new System.EventHandler(this.btnContabilizar_Click);
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "fechaemision";
            this.grcFechaEmision.FillWeight = 50F;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcDestino
            // 
            this.grcDestino.DataPropertyName = "Destino";
            this.grcDestino.HeaderText = "Destino";
            this.grcDestino.Name = "grcDestino";
            this.grcDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDestino.Width = 49;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.FillWeight = 70F;
            this.grcIdentificacionTercero.HeaderText = "IdentificacionTercero";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 113;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "nombreTercero";
            this.grcNombreTercero.HeaderText = "Proveedor";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 62;
            // 
            // grcAutorizacionReferencia
            // 
            this.grcAutorizacionReferencia.DataPropertyName = "AutorizacionReferencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcAutorizacionReferencia.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcAutorizacionReferencia.FillWeight = 50F;
            this.grcAutorizacionReferencia.HeaderText = "Autorización Referencia";
            this.grcAutorizacionReferencia.Name = "grcAutorizacionReferencia";
            this.grcAutorizacionReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcAutorizacionReferencia.Width = 113;
            // 
            // grcSerieReferencia
            // 
            this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSerieReferencia.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcSerieReferencia.FillWeight = 50F;
            this.grcSerieReferencia.HeaderText = "Serie Referencia";
            this.grcSerieReferencia.Name = "grcSerieReferencia";
            this.grcSerieReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSerieReferencia.Width = 83;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcNumeroReferencia.FillWeight = 50F;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroReferencia.Width = 95;
            // 
            // grcFormaPago
            // 
            this.grcFormaPago.DataPropertyName = "NombreFormaPago";
            this.grcFormaPago.HeaderText = "Forma de Pago";
            this.grcFormaPago.Name = "grcFormaPago";
            this.grcFormaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFormaPago.Width = 54;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcNombreEstadoDocumento.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcGravados
            // 
            this.grcGravados.DataPropertyName = "Gravados";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcGravados.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcGravados.FillWeight = 50F;
            this.grcGravados.HeaderText = "Gravados";
            this.grcGravados.Name = "grcGravados";
            this.grcGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcGravados.Width = 59;
            // 
            // grcNoGravados
            // 
            this.grcNoGravados.DataPropertyName = "NoGravados";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcNoGravados.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcNoGravados.FillWeight = 50F;
            this.grcNoGravados.HeaderText = "No Gravados";
            this.grcNoGravados.Name = "grcNoGravados";
            this.grcNoGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNoGravados.Width = 68;
            // 
            // grcDescuento
            // 
            this.grcDescuento.DataPropertyName = "Descuento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcDescuento.FillWeight = 50F;
            this.grcDescuento.HeaderText = "Descuento";
            this.grcDescuento.Name = "grcDescuento";
            this.grcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuento.Width = 65;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotal.FillWeight = 50F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // grcIVA
            // 
            this.grcIVA.DataPropertyName = "IVA";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcIVA.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcIVA.FillWeight = 50F;
            this.grcIVA.HeaderText = "IVA";
            this.grcIVA.Name = "grcIVA";
            this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIVA.Width = 30;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcTotal.FillWeight = 50F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grcSeleccionado.Width = 35;
            // 
            // frmConsultaComprobantesComprasContabilizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnContabilizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.Name = "frmConsultaComprobantesComprasContabilizacion";
            this.ShowInTaskbar = false;
            this.TabText = "Contabilización compras";
            this.Text = "Contabilización compras";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
