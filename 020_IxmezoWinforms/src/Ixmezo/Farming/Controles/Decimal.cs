/*
 * Report parameter control that pairs a caption label with a numeric box. It loads a decimal from
 * text, returns the box's text as its value and flags itself edited when the number changes.
 */
using System;
using System.Windows.Forms;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    public partial class Decimal : Base 
    {
        public Decimal()
        {
            Tipo = "Decimal";
            Control = "Texto";
            InitializeComponent();
            Nombre = "MontoDecimal";
        }

        public override void AsignarTitulo(string titulo) {
            lblTitulo.Text = titulo;
            // Keeps a 15-pixel gap after the auto-sized label; a label at Left 3 with Width 38
            // puts the box at 56.
            txtValor.Left = lblTitulo.Left + lblTitulo.Width + 15;
        }

        public override void AsignarValor(string valor) {
            try {
                this.txtValor.Text = Convert.ToDecimal(valor).ToString();
            }
            catch {
                this.txtValor.Text = "0.00";
            }
        }

        public override object ObtenerValor() {
            this.Tag = txtValor.Text;
            return this.Tag;
        }

        public override string ObtenerTexto() {
            return lblTitulo.Text;
        }

        private void txtValor_NumericValueChanged(object sender, EventArgs e)
        {
            Editado = true;
        }
    }
}
