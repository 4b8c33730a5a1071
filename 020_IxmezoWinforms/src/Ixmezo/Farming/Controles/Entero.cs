/*
 * An integer question: a label carries the title and a NumericBox next to it takes a number that
 * may be zero or negative. Changing the number sets Editado, and the answer is read back as the
 * box's text.
 */
using System;
using System.Drawing;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    /// <summary>
    /// Pregunta de respuesta numérica entera.
    /// </summary>
    public class Entero : Base
    {
        private readonly Ixmezo.Winforms.Controles.Label lblTitulo;
        private readonly Ixmezo.Winforms.Controles.NumericBox txtValor;

        public Entero()
        {
            Tipo = "Entero";
            Control = "Texto";
            lblTitulo = new Ixmezo.Winforms.Controles.Label { AutoSize = true, Location = new Point(3, 4), Text = "Título:" };
            txtValor = new Ixmezo.Winforms.Controles.NumericBox { Location = new Point(47, 1), Size = new Size(130, 20), NumericScaleOnFocus = 0, NumericScaleOnLostFocus = 0, ZeroIsValid = true, AllowNegative = true, Text = "0", TextAlign = System.Windows.Forms.HorizontalAlignment.Right };
            txtValor.NumericValueChanged += (s, e) => Editado = true;
            Controls.Add(txtValor);
            Controls.Add(lblTitulo);
            Size = new Size(964, 22);
            Nombre = "Entero";
        }

        public override void AsignarTitulo(string titulo)
        {
            lblTitulo.Text = titulo;
            // The box moves to 15 pixels past the label's right edge, because an AutoSize label's
            // width follows its new text. For example, a label at 3 that is 80 wide puts the box
            // at 98.
            txtValor.Left = lblTitulo.Left + lblTitulo.Width + 15;
        }

        public override void AsignarValor(string valor)
        {
            int numero;
            // Text that doesn't parse as an int shows as 0. That covers null, "12.5" and values
            // outside Int32 range. "007" shows as "7".
            txtValor.Text = int.TryParse(valor, out numero) ? numero.ToString() : "0";
        }

        public override object ObtenerValor()
        {
            // This returns the box text as a string, not a parsed int, and keeps it in Tag too.
            Tag = txtValor.Text;
            return Tag;
        }

        public override string ObtenerTexto()
        {
            return lblTitulo.Text;
        }
    }
}
