/*
 * Shows a one-line description of a receivable, asks for a reason and runs an action with it. The
 * public constructor and frmRestauracionCuentaPorCobrar each pass a title word, the description
 * and a lambda that calls Anular or Restaurar. The protected constructor stores that lambda in
 * _Accion. Accept checks the reason, runs _Accion and marks success only if it returns without
 * throwing.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CuentasPorCobrar
{
    /// <summary>
    /// Annuls a receivable with the reason the user gives; the credits applied to it or from it are
    /// given back first. frmRestauracionCuentaPorCobrar brings one back, and the payables' dialogs
    /// are this one over a payable.
    /// </summary>
    public class frmAnulacionCuentaPorCobrar : Modal
    {
        /// <summary>
        /// The dialog itself never knows which operation this lambda performs.
        /// </summary>
        private Action<string> _Accion;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label lblMotivo;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmAnulacionCuentaPorCobrar(int documentoId, int cuentaPorCobrarId)
            : this("Anular", Descripcion(documentoId, cuentaPorCobrarId), motivo => Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Anular(cuentaPorCobrarId, motivo, true))
        {
        }

        protected frmAnulacionCuentaPorCobrar(string accion, string documento, Action<string> ejecutar)
        {
            InitializeComponent();
            _Accion = ejecutar;
            Text = accion + " documento";
            lblDocumento.Text = documento;
        }

        protected static string Descripcion(int documentoId, int cuentaPorCobrarId)
        {
            // Takes the first row of the lookup. An empty result throws while the constructor
            // arguments are evaluated, before the dialog exists.
            Ixmezo.Entidades.CuentaPorCobrar cuenta = Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(cuentaPorCobrarId)[0];
            return Descripcion(documentoId, cuenta.Serie, cuenta.Numero, cuenta.Total);
        }

        protected static string Descripcion(int documentoId, string serie, int numero, decimal total)
        {
            // Example: a document named Factura, serie 001, numero 45 and total 1234.5 give
            // "Factura No. 001-45   Total: 1234.50".
            return Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(documentoId)[0].Nombre + " No. " + serie + "-" + numero + "   Total: " + total.ToString("0.00");
        }

        private void InitializeComponent()
        {
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.lblMotivo = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(8, 10);
            this.lblDocumento.Name = "lblDocumento";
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
            // frmAnulacionCuentaPorCobrar
            // 
            this.ClientSize = new System.Drawing.Size(448, 99);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAnulacionCuentaPorCobrar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // A reason of only spaces is rejected, but the untrimmed text is what gets passed
                // on.
                if (string.IsNullOrEmpty(txtMotivo.Text.Trim()))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMotivo.Focus();
                    return;
                }
                _Accion(txtMotivo.Text);
                // OkReturn is set only after the action succeeds.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                // A failed action leaves the dialog open, so the user can edit the reason and
                // retry or cancel.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting OkReturn.
            Close();
        }
    }

    /// <summary>
    /// Brings an annulled receivable back with the reason the user gives.
    /// </summary>
    public class frmRestauracionCuentaPorCobrar : frmAnulacionCuentaPorCobrar
    {
        public frmRestauracionCuentaPorCobrar(int documentoId, int cuentaPorCobrarId)
            : base("Restaurar", Descripcion(documentoId, cuentaPorCobrarId), motivo => Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Restaurar(cuentaPorCobrarId, motivo))
        {
        }
    }
}
