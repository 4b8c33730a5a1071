/*
 * Lists the purchase orders of one emission point between two dates and opens the chosen one in a
 * detail view. The constructor fills the emission point combo from the session's establishment and
 * fills the date boxes from the session's default range. btnGenerar_Click queries with those three
 * values and keeps the result in _OrdenesCompra, which is both the grid's data source and the list
 * a double click indexes into. The detail form receives this form as well as the order id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The purchase orders of an emission point between two dates; a double click opens the order's
    /// view, which steps through this list.
    /// </summary>
    public class frmConsultaComprobantesOrdenesCompra : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Replaced as a whole by each query and bound to the grid, so a grid row index picks the
        /// same order here.
        /// </summary>
        private List<Ixmezo.Clases.ComprobantesOrdenesCompra> _OrdenesCompra = new List<Ixmezo.Clases.ComprobantesOrdenesCompra>();

        public frmConsultaComprobantesOrdenesCompra()
        {
            try
            {
                InitializeComponent();
                // The combo lists only the emission points of the session's establishment; its
                // SelectedValue is the PuntoEmisionId the query later converts to int.
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                // Written as short-date text in the current culture, the same text
                // Convert.ToDateTime parses back when querying.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                // A failure while building or filling the form is shown as a message, and the form
                // still opens, possibly with an empty combo.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime throws on text that is not a date; the catch shows it and the
                // grid keeps the previous results.
                _OrdenesCompra = Ixmezo.Negocio.Compras.OrdenesCompra.Get().ConsultarComprobantesPorPuntoPorFecha(Convert.ToInt32(cboPuntosEmision.SelectedValue), Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                grdDetalle.DataSource = _OrdenesCompra;
                // Example: 12 orders found gives "12 registro(s) consultados".
                txtstatus.Text = _OrdenesCompra.Count + " registro(s) consultados";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no order behind it.
            if (e.RowIndex < 0) return;
            // The row index is used directly on _OrdenesCompra, which holds while the grid rows
            // follow the bound list's order.
            frmConsultaOrdenCompra frmConsultaOrdenCompra = new frmConsultaOrdenCompra(_OrdenesCompra[e.RowIndex].OrdenCompraId, this);
            frmConsultaOrdenCompra.ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Diseño Formulario

        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Button btnSalir;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        /// <summary>
        /// Public, unlike the other controls, so code given this form can reach the grid.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Location = new System.Drawing.Point(12, 12);
            this.cboPuntosEmision.Size = new System.Drawing.Size(200, 21);
            this.txtFechaDesde.Location = new System.Drawing.Point(220, 12);
            this.txtFechaDesde.Size = new System.Drawing.Size(80, 20);
            this.txtFechaHasta.Location = new System.Drawing.Point(306, 12);
            this.txtFechaHasta.Size = new System.Drawing.Size(80, 20);
            this.btnGenerar.Location = new System.Drawing.Point(394, 10);
            this.btnGenerar.Size = new System.Drawing.Size(90, 25);
            this.btnGenerar.Text = "Consultar";
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.AutoGenerateColumns = false;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Columns.Add(Columna("SerieNumero", "Número"));
            this.grdDetalle.Columns.Add(Columna("FechaEmision", "Fecha"));
            this.grdDetalle.Columns.Add(Columna("NombreTercero", "Proveedor"));
            this.grdDetalle.Columns.Add(Columna("NombreEstadoDocumento", "Estado"));
            this.grdDetalle.Columns.Add(Columna("Total", "Total"));
            this.grdDetalle.Location = new System.Drawing.Point(12, 42);
            this.grdDetalle.Size = new System.Drawing.Size(660, 350);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtstatus.AutoSize = true;
            this.txtstatus.Location = new System.Drawing.Point(12, 405);
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.Location = new System.Drawing.Point(582, 400);
            this.btnSalir.Size = new System.Drawing.Size(90, 25);
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            this.ClientSize = new System.Drawing.Size(684, 437);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cboPuntosEmision, this.txtFechaDesde, this.txtFechaHasta, this.btnGenerar, this.grdDetalle, this.txtstatus, this.btnSalir });
            this.Text = "Órdenes de Compra";
            this.TabText = "Órdenes de Compra";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds a text column that shows the named property of each bound row object; AllCells
        /// sizing widens the column to its longest value, header included.
        /// </summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn Columna(string propiedad, string titulo)
        {
            return new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = titulo, AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells };
        }

        #endregion
    }
}
