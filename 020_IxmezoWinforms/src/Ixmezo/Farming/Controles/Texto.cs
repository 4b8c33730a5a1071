/*
 * A free-text question: a label carries the title and a text box takes up to 25 typed characters.
 * Typing sets Editado, and the answer is the box text as written.
 */
using System.Drawing;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    /// <summary>
    /// Pregunta de respuesta libre: su valor es el texto escrito.
    /// </summary>
    public class Texto : Base
    {
        private readonly Ixmezo.Winforms.Controles.Label lblTitulo;
        private readonly Ixmezo.Winforms.Controles.TextBox txtValor;

        public Texto()
        {
            Tipo = "String";
            Control = "Texto";
            lblTitulo = new Ixmezo.Winforms.Controles.Label { AutoSize = true, Location = new Point(3, 4), Text = "Título:" };
            txtValor = new Ixmezo.Winforms.Controles.TextBox { Location = new Point(47, 1), Size = new Size(300, 20), MaxLength = 25 };
            txtValor.TextChanged += (s, e) => Editado = true;
            Controls.Add(txtValor);
            Controls.Add(lblTitulo);
            Size = new Size(964, 22);
            Nombre = "Texto";
        }

        public override void AsignarTitulo(string titulo)
        {
            lblTitulo.Text = titulo;
            // This uses the same layout rule as Entero: the box sits 15 pixels after the label's
            // right edge once the new title has resized the label.
            txtValor.Left = lblTitulo.Left + lblTitulo.Width + 15;
        }

        public override void AsignarValor(string valor)
        {
            txtValor.Text = valor;
        }

        public override object ObtenerValor()
        {
            Tag = txtValor.Text;
            return Tag;
        }

        public override string ObtenerTexto()
        {
            // With title "Lote:" and answer "A3" this gives "Lote: A3". An empty answer leaves a
            // trailing space.
            return lblTitulo.Text + " " + txtValor.Text;
        }
    }
}
