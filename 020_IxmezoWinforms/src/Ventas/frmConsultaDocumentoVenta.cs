/*
 * Shows a saved sales document read-only. A protected base form holds the labels, grid and print
 * button, and each derived form loads its own document in its constructor and passes the header
 * values and lines to Mostrar. Mostrar stores the document and voucher ids that Imprimir later
 * hands to the print form, so printing depends on Mostrar having run. A derived constructor that
 * fails shows the error and leaves the form open with empty labels and grid.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The read-only view of a saved sales document: its number, customer, date, state, lines and
    /// totals, which it prints on request. The views of sales, export sales, credit notes and debit
    /// notes are this view filled from their own document.
    /// </summary>
    public class frmConsultaDocumentoVenta : Modal
    {
        /// <summary>
        /// Both stay 0 until Mostrar runs, and Imprimir passes them as they are.
        /// </summary>
        private int _DocumentoId;
        private int _ComprobanteId;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label lblTercero;
        private Ixmezo.Winforms.Controles.Label lblTotales;
        /// <summary>
        /// Protected so derived forms can adjust the lines grid; its columns are generated from
        /// whatever list is bound.
        /// </summary>
        protected Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        protected frmConsultaDocumentoVenta()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblDocumento = new Ixmezo.Winforms.Controles.Label();
            lblTercero = new Ixmezo.Winforms.Controles.Label();
            lblTotales = new Ixmezo.Winforms.Controles.Label();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            btnImprimir = new Ixmezo.Winforms.Controles.Button();
            btnCerrar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).BeginInit();
            SuspendLayout();
            lblDocumento.AutoSize = true;
            lblDocumento.Location = new System.Drawing.Point(9, 9);
            lblTercero.AutoSize = true;
            lblTercero.Location = new System.Drawing.Point(9, 30);
            grdDetalle.Location = new System.Drawing.Point(9, 54);
            grdDetalle.Size = new System.Drawing.Size(700, 260);
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.ReadOnly = true;
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AutoGenerateColumns = true;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            lblTotales.AutoSize = true;
            lblTotales.Location = new System.Drawing.Point(9, 324);
            lblTotales.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnImprimir.Location = new System.Drawing.Point(543, 320);
            btnImprimir.Size = new System.Drawing.Size(80, 25);
            btnImprimir.Text = "Imprimir";
            btnImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            btnCerrar.Location = new System.Drawing.Point(629, 320);
            btnCerrar.Size = new System.Drawing.Size(80, 25);
            btnCerrar.Text = "Cerrar";
            btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCerrar.Click += new EventHandler(btnCerrar_Click);
            Controls.Add(lblDocumento);
            Controls.Add(lblTercero);
            Controls.Add(grdDetalle);
            Controls.Add(lblTotales);
            Controls.Add(btnImprimir);
            Controls.Add(btnCerrar);
            CancelButton = btnCerrar;
            ClientSize = new System.Drawing.Size(718, 354);
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the document; its lines are whatever list the caller hands over.
        /// </summary>
        protected void Mostrar(string titulo, int documentoId, int comprobanteId, string serie, int numero, System.DateTime fechaEmision, int estadoDocumentoId,
            int terceroId, decimal subtotal, decimal iva, decimal total, object detalle)
        {
            _DocumentoId = documentoId;
            _ComprobanteId = comprobanteId;
            Text = titulo + " Nº.: " + serie + "-" + numero.ToString();
            // The state id is cast to Constantes.ESTADO_DOCUMENTO for its name; an id with no
            // matching member prints as its number.
            lblDocumento.Text = Text + "   Fecha: " + fechaEmision.ToShortDateString() + "   Estado: " + ((Constantes.ESTADO_DOCUMENTO)estadoDocumentoId).ToString();
            // The label keeps the last customer the query returns and stays blank if none comes
            // back.
            foreach (Ixmezo.Entidades.Tercero tercero in Negocio.Sistema.Terceros.Get().Consultar(terceroId))
            {
                lblTercero.Text = tercero.Identificacion + " - " + tercero.Nombre;
            }
            lblTotales.Text = "Subtotal: " + subtotal.ToString("N2") + "   IVA: " + iva.ToString("N2") + "   Total: " + total.ToString("N2");
            grdDetalle.DataSource = detalle;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The print form opens modally; any exception while building or showing it is
                // reported and this view stays open.
                new frmImpresionComprobante(_DocumentoId, _ComprobanteId).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// The view of a sale (invoice or nota de venta) with its lines.
    /// </summary>
    public class frmConsultaVentas : frmConsultaDocumentoVenta
    {
        public frmConsultaVentas(int ventaId)
        {
            try
            {
                // An empty result makes the [0] index throw, which the catch below turns into a
                // message.
                Ixmezo.Entidades.Venta venta = Negocio.Ventas.Ventas.Get().Consultar(ventaId)[0];
                Mostrar("Consulta de Venta", venta.DocumentoId, ventaId, venta.Serie, venta.Numero, venta.FechaEmision, venta.EstadoDocumentoId, venta.TerceroId,
                    venta.Subtotal, venta.IVA, venta.Total, Negocio.Ventas.Ventas.Get().ConsultarDetalle(ventaId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The view of an export sale: a sale, with its lines.
    /// </summary>
    public class frmConsultaVentasExportacion : frmConsultaVentas
    {
        public frmConsultaVentasExportacion(int ventaId)
            : base(ventaId)
        {
            // Runs after the base constructor, so it renames the title Mostrar set; if the load
            // failed before Mostrar, the title lacks that phrase and stays as it was.
            Text = Text.Replace("Consulta de Venta", "Consulta de Venta de Exportación");
        }
    }

    /// <summary>
    /// The view of a credit note of a sale with its lines.
    /// </summary>
    public class frmConsultaNotaCreditoVenta : frmConsultaDocumentoVenta
    {
        public frmConsultaNotaCreditoVenta(int notaCreditoVentaId)
        {
            try
            {
                // The same [0] rule applies: if no note is found the index throws and the message
                // is shown.
                Ixmezo.Entidades.NotaCreditoVenta nota = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(notaCreditoVentaId)[0];
                Mostrar("Consulta de Nota de Crédito", (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, notaCreditoVentaId, nota.Serie, nota.Numero, nota.FechaEmision,
                    nota.EstadoDocumentoId, nota.TerceroId, nota.Subtotal, nota.IVA, nota.Total, Negocio.Ventas.DetalleNotaCreditoVenta.Get().Consultar(notaCreditoVentaId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The view of a debit note of a sale with the accounts it is charged to.
    /// </summary>
    public class frmConsultaNotaDebitoVenta : frmConsultaDocumentoVenta
    {
        public frmConsultaNotaDebitoVenta(int notaDebitoVentaId)
        {
            try
            {
                // The note object is built from the invoice document id and this id, while Mostrar
                // receives the debit-note document id, which is the one Imprimir uses.
                Negocio.Ventas.NotaDebitoVenta nota = new Negocio.Ventas.NotaDebitoVenta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, notaDebitoVentaId);
                // The grid shows the note's DetalleLibroDiario, the accounts it is charged to,
                // instead of product lines.
                Mostrar("Consulta de Nota de Débito", (int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, notaDebitoVentaId, nota.Serie, nota.Numero, nota.FechaEmision,
                    nota.EstadoDocumentoId, nota.TerceroId, nota.Subtotal, nota.IVA, nota.Total, nota.DetalleLibroDiario);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
