/*
 * A bold caption that heads a section. It sets no Tipo or Control and overrides only the title
 * methods, so it holds no answer.
 */
using System.Drawing;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    /// <summary>
    /// Título de una categoría dentro de una pestaña de la encuesta; no guarda respuesta.
    /// </summary>
    public class Etiqueta : Base
    {
        private readonly Ixmezo.Winforms.Controles.Label lblTitulo;

        public Etiqueta()
        {
            // Unlike the question controls, the label has no default text until AsignarTitulo sets
            // one.
            lblTitulo = new Ixmezo.Winforms.Controles.Label { AutoSize = true, Location = new Point(3, 4), Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold) };
            Controls.Add(lblTitulo);
            Size = new Size(964, 22);
            Nombre = "Etiqueta";
        }

        public override void AsignarTitulo(string titulo)
        {
            lblTitulo.Text = titulo;
        }

        public override string ObtenerTexto()
        {
            return lblTitulo.Text;
        }
    }
}
