/*
 * Shows one cash book entry as read-only. The constructor looks the entry up by id, fills the
 * header labels from it and from the document type and third party records, and binds its detail
 * lines to the grid. The loaded entry is kept in _LibroCaja, and the print and audit buttons read
 * from it the document type id and entry id they pass to their own dialogs.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// A cash receipt or disbursement as it was recorded: its number, third party and amount, its
    /// payment and settlement lines, with its printing and audit trail.
    /// </summary>
    public class frmConsultaDocumentoCaja : Modal
    {
        /// <summary>
        /// Set once in the constructor. Both button handlers read DocumentoId and LibroCajaId from
        /// it.
        /// </summary>
        private Ixmezo.Entidades.LibroCaja _LibroCaja;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label lblDetalle;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreMetodoPago;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreCuentaContable;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnAuditoria;
        private Ixmezo.Winforms.Controles.Button btnSalir;

        public frmConsultaDocumentoCaja(int libroCajaId)
        {
            try
            {
                InitializeComponent();
                // Only the first row of each lookup is used. An empty result makes the index
                // throw, and the catch below then shows the message with the form only partly
                // filled.
                _LibroCaja = Negocio.Contabilidad.LibroCaja.Get().Consultar(libroCajaId)[0];
                Text = Negocio.Sistema.Documentos.Get().Consultar(_LibroCaja.DocumentoId)[0].Nombre;
                // For example, Serie 001 and Numero 15 give the document name followed by "No.
                // 001-15", then the short date, then the suffix "(ANULADO)" when the state is
                // ANULADO.
                lblDocumento.Text = Text + " No. " + _LibroCaja.Serie + "-" + _LibroCaja.Numero + "   Fecha: " + _LibroCaja.FechaEmision.ToShortDateString()
                    + (_LibroCaja.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? "   (ANULADO)" : "");
                lblDetalle.Text = "Tercero: " + Negocio.Sistema.Terceros.Get().Consultar(_LibroCaja.TerceroId)[0].Nombre + Environment.NewLine
                    + "Concepto: " + _LibroCaja.Concepto + "   Monto: " + _LibroCaja.Monto.ToString("0.00");
                grdDetalle.DataSource = Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(libroCajaId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.lblDetalle = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcTipo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreMetodoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnAuditoria = new Ixmezo.Winforms.Controles.Button();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(8, 8);
            this.lblDocumento.Name = "lblDocumento";
            // 
            // lblDetalle
            // 
            this.lblDetalle.Location = new System.Drawing.Point(8, 30);
            this.lblDetalle.Name = "lblDetalle";
            this.lblDetalle.Size = new System.Drawing.Size(640, 36);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTipo,
            this.grcNombreMetodoPago,
            this.grcNombreCuentaContable,
            this.grcNumeroDocumento,
            this.grcConcepto,
            this.grcMonto});
            this.grdDetalle.Location = new System.Drawing.Point(8, 70);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(640, 220);
            this.grdDetalle.TabIndex = 0;
            // 
            // grcTipo
            // 
            this.grcTipo.DataPropertyName = "Tipo";
            this.grcTipo.HeaderText = "Tipo";
            this.grcTipo.Name = "grcTipo";
            // 
            // grcNombreMetodoPago
            // 
            this.grcNombreMetodoPago.DataPropertyName = "NombreMetodoPago";
            this.grcNombreMetodoPago.HeaderText = "Método de pago";
            this.grcNombreMetodoPago.Name = "grcNombreMetodoPago";
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable.HeaderText = "Cuenta";
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            // 
            // grcNumeroDocumento
            // 
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Documento";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            this.grcMonto.DefaultCellStyle.Format = "N2";
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(396, 298);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAuditoria
            // 
            this.btnAuditoria.Location = new System.Drawing.Point(482, 298);
            this.btnAuditoria.Name = "btnAuditoria";
            this.btnAuditoria.Size = new System.Drawing.Size(80, 25);
            this.btnAuditoria.TabIndex = 2;
            this.btnAuditoria.Text = "&Auditoría";
            this.btnAuditoria.Click += new System.EventHandler(this.btnAuditoria_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(568, 298);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 25);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmConsultaDocumentoCaja
            // 
            this.ClientSize = new System.Drawing.Size(656, 331);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblDetalle);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnAuditoria);
            this.Controls.Add(this.btnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaDocumentoCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                new Ixmezo.Reportes.frmImpresionComprobante(_LibroCaja.DocumentoId, _LibroCaja.LibroCajaId).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAuditoria_Click(object sender, EventArgs e)
        {
            new Sistema.frmConsultaAuditoriaDocumento(_LibroCaja.DocumentoId, _LibroCaja.LibroCajaId).ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
