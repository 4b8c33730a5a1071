using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Unifies two third parties that stand for the same one: the documents of the one not kept
    /// pass to the one kept.
    /// </summary>
    public class frmUnificarTercero : Modal
    {
        private readonly Tercero[] _Terceros = new Tercero[2];

        private System.Windows.Forms.RadioButton rbtTercero1;
        private System.Windows.Forms.RadioButton rbtTercero2;
        private Ixmezo.Winforms.Controles.Label lblInstruccion;
        private Ixmezo.Winforms.Controles.Button btnUnificar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmUnificarTercero(int terceroId, int terceroNuevoId)
        {
            try
            {
                InitializeComponent();
                _Terceros[0] = Negocio.Sistema.Terceros.Get().Consultar(terceroId)[0];
                _Terceros[1] = Negocio.Sistema.Terceros.Get().Consultar(terceroNuevoId)[0];
                rbtTercero1.Text = Descripcion(_Terceros[0]);
                rbtTercero2.Text = Descripcion(_Terceros[1]);
                rbtTercero2.Checked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblInstruccion = new Ixmezo.Winforms.Controles.Label();
            this.rbtTercero1 = new System.Windows.Forms.RadioButton();
            this.rbtTercero2 = new System.Windows.Forms.RadioButton();
            this.btnUnificar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblInstruccion
            // 
            this.lblInstruccion.AutoSize = true;
            this.lblInstruccion.Location = new System.Drawing.Point(12, 12);
            this.lblInstruccion.Name = "lblInstruccion";
            this.lblInstruccion.Text = "Seleccione el tercero que se conserva:";
            // 
            // rbtTercero1
            // 
            this.rbtTercero1.Location = new System.Drawing.Point(15, 36);
            this.rbtTercero1.Name = "rbtTercero1";
            this.rbtTercero1.Size = new System.Drawing.Size(480, 24);
            this.rbtTercero1.TabIndex = 0;
            // 
            // rbtTercero2
            // 
            this.rbtTercero2.Location = new System.Drawing.Point(15, 64);
            this.rbtTercero2.Name = "rbtTercero2";
            this.rbtTercero2.Size = new System.Drawing.Size(480, 24);
            this.rbtTercero2.TabIndex = 1;
            // 
            // btnUnificar
            // 
            this.btnUnificar.Location = new System.Drawing.Point(329, 100);
            this.btnUnificar.Name = "btnUnificar";
            this.btnUnificar.Size = new System.Drawing.Size(80, 25);
            this.btnUnificar.TabIndex = 2;
            this.btnUnificar.Text = "&Unificar";
            this.btnUnificar.Click += new System.EventHandler(this.btnUnificar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(415, 100);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmUnificarTercero
            // 
            this.ClientSize = new System.Drawing.Size(507, 137);
            this.Controls.Add(this.lblInstruccion);
            this.Controls.Add(this.rbtTercero1);
            this.Controls.Add(this.rbtTercero2);
            this.Controls.Add(this.btnUnificar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmUnificarTercero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unificar terceros";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static string Descripcion(Tercero tercero)
        {
            return "[" + tercero.Codigo + "] " + tercero.Identificacion + " " + tercero.Nombre;
        }

        private void btnUnificar_Click(object sender, EventArgs e)
        {
            try
            {
                Tercero conservado = rbtTercero1.Checked ? _Terceros[0] : _Terceros[1];
                Tercero unificado = rbtTercero1.Checked ? _Terceros[1] : _Terceros[0];
                Negocio.Sistema.Terceros.Get().Unificar(unificado.TerceroId, conservado.TerceroId);
                ValReturn = conservado.TerceroId;
                OkReturn = true;
                Close();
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
}
