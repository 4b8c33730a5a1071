/*
 * Voids or restores one journal voucher, depending on which constructor is used. The public
 * constructor voids. The protected one, given true, restores, and it also switches the title.
 * Construction loads the voucher to show its series, number, concept and debit amount. Aceptar
 * requires a reason that is not blank, then calls Restaurar or Anular on LibroDiario and closes
 * only when that call succeeds.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// Voids a journal voucher with the reason the user gives; a posted voucher is first taken out
    /// of the account balances. frmRestauracionContabilidad brings one back through the same dialog.
    /// </summary>
    public class frmAnulacionContabilidad : Modal
    {
        private int _LibroDiarioId;
        /// <summary>
        /// Set once in the constructor; it picks both the title and which LibroDiario call Aceptar
        /// makes.
        /// </summary>
        private bool _Restaurar;
        private Ixmezo.Winforms.Controles.Label lblComprobante;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmAnulacionContabilidad(int libroDiarioId)
            : this(libroDiarioId, false)
        {
        }

        protected frmAnulacionContabilidad(int libroDiarioId, bool restaurar)
        {
            try
            {
                // Must run first, because lblComprobante is created here and filled a few lines
                // below.
                InitializeComponent();
                _LibroDiarioId = libroDiarioId;
                _Restaurar = restaurar;
                Text = restaurar ? "Restaurar comprobante de diario" : "Anular comprobante de diario";
                // Only the first row is used. An empty result throws, the message is shown, and
                // the dialog still opens with an empty label.
                Ixmezo.Entidades.LibroDiario libro = Negocio.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId)[0];
                // The debit is shown with two decimals; 1234.5 appears as "1234.50".
                lblComprobante.Text = "Comprobante " + libro.Serie + "-" + libro.NumeroTipoComprobante + "   " + libro.Concepto + "   Monto: " + libro.Debe.ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblComprobante = new Ixmezo.Winforms.Controles.Label();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblComprobante
            // 
            this.lblComprobante.AutoSize = true;
            this.lblComprobante.Location = new System.Drawing.Point(8, 10);
            this.lblComprobante.Name = "lblComprobante";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(8, 38);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(60, 35);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(380, 20);
            this.txtMotivo.TabIndex = 0;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(274, 66);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(360, 66);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmAnulacionContabilidad
            // 
            this.ClientSize = new System.Drawing.Size(448, 99);
            this.Controls.Add(this.lblComprobante);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAnulacionContabilidad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming before the test makes a reason of only spaces count as empty. The text
                // passed on below is not trimmed.
                if (string.IsNullOrEmpty(txtMotivo.Text.Trim()))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMotivo.Focus();
                    return;
                }
                if (_Restaurar)
                {
                    Negocio.Contabilidad.LibroDiario.Get().Restaurar(_LibroDiarioId, txtMotivo.Text);
                }
                else
                {
                    Negocio.Contabilidad.LibroDiario.Get().Anular(_LibroDiarioId, txtMotivo.Text, true);
                }
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
