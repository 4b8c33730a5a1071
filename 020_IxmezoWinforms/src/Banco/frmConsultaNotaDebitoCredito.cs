using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Banco
{
    /// <summary>
    /// One entry of the bank book as it was recorded (a bank debit or credit note; the cheque and
    /// withdrawal views are this one): its document and number, account, amounts and state, with
    /// its printing and audit trail.
    /// </summary>
    public class frmConsultaNotaDebitoCredito : Modal
    {
        private Ixmezo.Entidades.LibroBanco _LibroBanco;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label lblDetalle;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnAuditoria;
        private Ixmezo.Winforms.Controles.Button btnSalir;

        public frmConsultaNotaDebitoCredito(int libroBancoId)
        {
            try
            {
                InitializeComponent();
                _LibroBanco = Negocio.Banco.LibroBanco.Get().Consultar(libroBancoId)[0];
                Ixmezo.Entidades.CuentaCorriente cuenta = Negocio.Sistema.CuentasCorriente.Get().Consultar(_LibroBanco.CuentaCorrienteId)[0];
                string documento = Negocio.Sistema.Documentos.Get().Consultar(_LibroBanco.DocumentoId)[0].Nombre;
                Text = documento;
                lblDocumento.Text = documento + " No. " + _LibroBanco.Serie + "-" + _LibroBanco.Numero + "   Fecha: " + _LibroBanco.FechaEmision.ToShortDateString()
                    + (_LibroBanco.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO ? "   (ANULADO)" : "");
                lblDetalle.Text = "Cuenta: " + cuenta.Nombre + " " + cuenta.Numero + Environment.NewLine
                    + "Documento: " + _LibroBanco.NumeroDocumento + "   Referencia: " + _LibroBanco.Referencia + Environment.NewLine
                    + "Concepto: " + _LibroBanco.Concepto + Environment.NewLine
                    + "Debe: " + _LibroBanco.Debe.ToString("0.00") + "   Haber: " + _LibroBanco.Haber.ToString("0.00");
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
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnAuditoria = new Ixmezo.Winforms.Controles.Button();
            this.btnSalir = new Ixmezo.Winforms.Controles.Button();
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
            this.lblDetalle.Location = new System.Drawing.Point(8, 32);
            this.lblDetalle.Name = "lblDetalle";
            this.lblDetalle.Size = new System.Drawing.Size(460, 80);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(216, 120);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAuditoria
            // 
            this.btnAuditoria.Location = new System.Drawing.Point(302, 120);
            this.btnAuditoria.Name = "btnAuditoria";
            this.btnAuditoria.Size = new System.Drawing.Size(80, 25);
            this.btnAuditoria.TabIndex = 1;
            this.btnAuditoria.Text = "&Auditoría";
            this.btnAuditoria.Click += new System.EventHandler(this.btnAuditoria_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(388, 120);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 25);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmConsultaNotaDebitoCredito
            // 
            this.ClientSize = new System.Drawing.Size(476, 153);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblDetalle);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnAuditoria);
            this.Controls.Add(this.btnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaNotaDebitoCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                new Ixmezo.Reportes.frmImpresionComprobante(_LibroBanco.DocumentoId, _LibroBanco.LibroBancoId).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAuditoria_Click(object sender, EventArgs e)
        {
            new Sistema.frmConsultaAuditoriaDocumento(_LibroBanco.DocumentoId, _LibroBanco.LibroBancoId).ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
