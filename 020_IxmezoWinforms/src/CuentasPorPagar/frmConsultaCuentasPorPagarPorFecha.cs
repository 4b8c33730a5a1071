/*
 * Date-range payables queries that share one window, where each subclass supplies only the query
 * behind Generar. The base form fills both date boxes with the shared default range. On Generar it
 * parses the two boxes, passes them to the subclass's Consultar, binds whatever comes back to the
 * grid and shows the row count. Any exception raised on that path, such as a malformed date or an
 * unknown supplier, appears in a message box. Three of the subclasses change the form: the balance
 * hides the start date, the supplier statement adds a supplier box, and the last query merges each
 * document with its payments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using WinFormsUI.Docking;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// The plain queries of the payables by date: a range (or one date), a grid and Generar, which
    /// fills the grid from the query of each window. The issued documents, the balance at a date
    /// and the statement of one supplier are this window over their own query.
    /// </summary>
    public abstract class frmConsultaCuentasPorPagarPorFecha : DockContent
    {
        protected Ixmezo.Winforms.Controles.Label lblFechaDesde;
        protected Ixmezo.Winforms.Controles.TextBox txtFechaDesde;
        protected Ixmezo.Winforms.Controles.Label lblFechaHasta;
        protected Ixmezo.Winforms.Controles.TextBox txtFechaHasta;
        protected Ixmezo.Winforms.Controles.Button btnGenerar;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label txtstatus;

        protected frmConsultaCuentasPorPagarPorFecha(string titulo)
        {
            InitializeComponent();
            // Text and TabText get the same title, so the docked tab and the window caption read
            // alike.
            Text = TabText = titulo;
            // The default range is written with ToShortDateString in the current culture, and
            // Generar reads it back with Convert.ToDateTime in that same culture.
            txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
        }

        /// <summary>The rows of the range, as the grid shows them.</summary>
        protected abstract object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta);

        private void InitializeComponent()
        {
            this.lblFechaDesde = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.TextBox();
            this.lblFechaHasta = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            this.lblFechaDesde.AutoSize = true;
            this.lblFechaDesde.Location = new System.Drawing.Point(9, 12);
            this.lblFechaDesde.Text = "Desde:";
            this.txtFechaDesde.Location = new System.Drawing.Point(60, 9);
            this.txtFechaDesde.Size = new System.Drawing.Size(90, 20);
            this.lblFechaHasta.AutoSize = true;
            this.lblFechaHasta.Location = new System.Drawing.Point(160, 12);
            this.lblFechaHasta.Text = "Hasta:";
            this.txtFechaHasta.Location = new System.Drawing.Point(210, 9);
            this.txtFechaHasta.Size = new System.Drawing.Size(90, 20);
            this.btnGenerar.Location = new System.Drawing.Point(620, 7);
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.Click += new EventHandler(this.btnGenerar_Click);
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoGenerateColumns = true;
            // Each column is sized to its header and values once its rows are bound, at every Generar.
            this.grdDetalle.DataBindingComplete += (s, e) => grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Location = new System.Drawing.Point(9, 40);
            this.grdDetalle.Size = new System.Drawing.Size(691, 380);
            this.txtstatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtstatus.AutoSize = true;
            this.txtstatus.Location = new System.Drawing.Point(9, 428);
            this.ClientSize = new System.Drawing.Size(710, 450);
            this.Controls.Add(this.lblFechaDesde);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.lblFechaHasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtstatus);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both boxes are parsed even when one is hidden, as in the balance window, where
                // the hidden start box still holds its default. Text that is not a date throws
                // before Consultar runs.
                grdDetalle.DataSource = Consultar(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                // Because AllowUserToAddRows is false, the grid has no blank new-row line, so
                // Rows.Count equals the number of bound rows.
                txtstatus.Text = " " + grdDetalle.Rows.Count + " registro(s) encontrados.";
            }
            catch (Exception ex)
            {
                // On failure, the grid keeps the rows from the previous successful Generar.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The payables issued in the range, with what their withholdings and payments took off.
    /// </summary>
    public class frmConsultaComprobantesCuentasPorPagar : frmConsultaCuentasPorPagarPorFecha
    {
        /// <summary>
        /// Holds the exact list last bound to the grid, so a grid row index also indexes this list.
        /// Before the first Generar it is empty, and the grid has no rows.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> _CuentasPorPagar = new List<ComprobantesCuentaPorPagar>();

        public frmConsultaComprobantesCuentasPorPagar()
            : base("Comprobantes Emitidos")
        {
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
        }

        /// <summary>The payable of the line, in its view, whose arrows walk this list.</summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header gives RowIndex -1, which would otherwise index
            // outside the list.
            if (e.RowIndex < 0) return;
            // The form passes itself, so the document view can reach _CuentasPorPagar and move
            // through it.
            frmConsultaDocumentoCuentaPorPagar consulta = new frmConsultaDocumentoCuentaPorPagar(_CuentasPorPagar[grdDetalle.CurrentRow.Index].CuentaPorPagarId, this);
            consulta.ShowDialog();
        }

        protected override object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            // This is the same call frmConsultaFacturasDebitosPagosCuentasPorPagar makes, except
            // that one passes the supplier id in the second argument instead of 0.
            _CuentasPorPagar = Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarComprobantesPorFecha(0, 0, fechaDesde, fechaHasta);
            return _CuentasPorPagar;
        }
    }

    /// <summary>
    /// What is owed to each supplier at a date.
    /// </summary>
    public class frmBalanceCuentaCuentasPorPagar : frmConsultaCuentasPorPagarPorFecha
    {
        public frmBalanceCuentaCuentasPorPagar()
            : base("Balance de Cuentas por Pagar")
        {
            // Only the end date drives this query, so the remaining box is relabelled as the
            // single date.
            lblFechaDesde.Visible = txtFechaDesde.Visible = false;
            lblFechaHasta.Text = "Fecha:";
        }

        protected override object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            // fechaDesde is ignored here, and the balance is taken at fechaHasta.
            return Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarBalancePorFecha(fechaHasta);
        }
    }

    /// <summary>
    /// The movements of the supplier whose identification is typed, with the balance after each.
    /// </summary>
    public class frmEstadoCuentaCuentasPorPagarPorTercero : frmConsultaCuentasPorPagarPorFecha
    {
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;

        public frmEstadoCuentaCuentasPorPagarPorTercero()
            : this("Estado de Cuenta por Proveedor")
        {
        }

        /// <summary>
        /// This constructor is protected, so a subclass can supply its own title while inheriting
        /// the supplier box.
        /// </summary>
        protected frmEstadoCuentaCuentasPorPagarPorTercero(string titulo)
            : base(titulo)
        {
            // These controls are added after InitializeComponent, between the end-date box and
            // Generar, which sits at x 620.
            Ixmezo.Winforms.Controles.Label lblIdentificacion = new Ixmezo.Winforms.Controles.Label();
            lblIdentificacion.AutoSize = true;
            lblIdentificacion.Location = new System.Drawing.Point(310, 12);
            lblIdentificacion.Text = "Proveedor:";
            txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            txtIdentificacion.Location = new System.Drawing.Point(380, 9);
            txtIdentificacion.Size = new System.Drawing.Size(120, 20);
            Controls.Add(lblIdentificacion);
            Controls.Add(txtIdentificacion);
        }

        /// <summary>The id of the supplier whose identification is typed.</summary>
        protected int Proveedor()
        {
            // If several suppliers share the identification, the first one returned is used.
            List<Ixmezo.Entidades.Tercero> proveedor = Negocio.Sistema.Terceros.Get().ConsultarPorIdentificacion(txtIdentificacion.Text);
            if (proveedor.Count <= 0)
            {
                // This exception reaches the handler in btnGenerar_Click, so the message is shown
                // and the grid stays unchanged.
                throw new Exception("Ingrese la identificación de un proveedor.");
            }
            return proveedor[0].TerceroId;
        }

        protected override object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            // Only the first table of the returned DataSet is bound.
            return Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorFecha(Proveedor(), fechaDesde, fechaHasta).Tables[0];
        }
    }

    /// <summary>
    /// The documents of the supplier typed issued in the range, each followed by the payments
    /// (credits, cash vouchers, withholdings) that it received.
    /// </summary>
    public class frmConsultaFacturasDebitosPagosCuentasPorPagar : frmEstadoCuentaCuentasPorPagarPorTercero
    {
        public frmConsultaFacturasDebitosPagosCuentasPorPagar()
            : base("Facturas, Débitos y Pagos")
        {
        }

        protected override object Consultar(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            // Order matters here: each document row is followed immediately by the rows of its own
            // payments.
            List<FacturasDebitosPagosCuentaPorPagar> filas = new List<FacturasDebitosPagosCuentaPorPagar>();
            foreach (ComprobantesCuentaPorPagar documento in Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarComprobantesPorFecha(0, Proveedor(), fechaDesde, fechaHasta))
            {
                filas.Add(new FacturasDebitosPagosCuentaPorPagar { CuentaPorPagarId = documento.CuentaPorPagarId, NombreDocumento = documento.NombreDocumento,
                    TerceroIdentificacion = documento.IdentificacionTercero, TerceroNombre = documento.NombreTercero, FechaEmision = documento.FechaEmision,
                    SerieNumero = documento.SerieNumero, Concepto = documento.Concepto, Referencia = documento.Referencia, Monto = documento.Monto, Saldo = documento.Saldo });
                // This issues one payments query per document in the range.
                foreach (PagosCuentaPorPagar pago in Negocio.CuentasPorPagar.PagosCuentasPorPagar.Get().ConsultarPorDebito(documento.CuentaPorPagarId))
                {
                    // Payment rows fill NombreDocumentoPago rather than NombreDocumento, which
                    // separates them from document rows in the grid. Their Saldo keeps its default
                    // value.
                    filas.Add(new FacturasDebitosPagosCuentaPorPagar { CuentaPorPagarId = pago.CuentaPorPagarId, LibroCajaId = pago.LibroCajaId, RetencionImpuestoId = pago.RetencionImpuestoId,
                        DocumentoId = pago.DocumentoId, NombreDocumentoPago = pago.NombreDocumento, TerceroIdentificacion = pago.IdentificacionTercero, TerceroNombre = pago.NombreTercero,
                        FechaEmision = pago.FechaEmision, SerieNumero = pago.SerieNumero, Concepto = pago.Referencia, Referencia = pago.Referencia, Monto = pago.Monto });
                }
            }
            // The grid builds its columns from the public properties of
            // FacturasDebitosPagosCuentaPorPagar, because AutoGenerateColumns is on.
            return filas;
        }
    }
}
