/*
 * A yes/no question shown as one check box whose text is the title. The answer is exchanged as "S"
 * or "N", and a change to the box sets Editado.
 */
using System.Drawing;
using Base = Ixmezo.Reportes.Controles.Base;

namespace Ixmezo.Farming.Controles
{
    /// <summary>
    /// Pregunta de sí o no: su valor es "S" cuando está marcada y "N" cuando no.
    /// </summary>
    public class Bool : Base
    {
        private readonly Ixmezo.Winforms.Controles.CheckBox chkValor;

        public Bool()
        {
            Tipo = "String";
            Control = "Bool";
            chkValor = new Ixmezo.Winforms.Controles.CheckBox { AutoSize = true, Location = new Point(3, 2), Text = "Título:" };
            chkValor.CheckedChanged += (s, e) => Editado = true;
            Controls.Add(chkValor);
            Size = new Size(964, 22);
            Nombre = "Bool";
        }

        public override void AsignarTitulo(string titulo)
        {
            chkValor.Text = titulo;
        }

        public override void AsignarValor(string valor)
        {
            // Only exactly "S" checks the box. Null, empty, lowercase "s" or any other text leaves
            // it unchecked.
            chkValor.Checked = valor == "S";
        }

        public override object ObtenerValor()
        {
            // The answer is also kept in Tag, so Tag holds the last value read.
            Tag = chkValor.Checked ? "S" : "N";
            return Tag;
        }

        public override string ObtenerTexto()
        {
            return chkValor.Text;
        }
    }
}
