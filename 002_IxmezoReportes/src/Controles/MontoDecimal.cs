using System;
using System.Windows.Forms;

namespace Ixmezo.Reportes.Controles
{
    public partial class MontoDecimal : Base
    {
        #region "Constructores"

        // ---------- CONSTRUCTORES
        public MontoDecimal()
        {
            InitializeComponent();
            Nombre = "MontoDecimal";
        }

        #endregion

        // ---------- METODOS

        /// <summary>
        /// Asigna el título del control necesario para la captura del valor.
        /// </summary>
        /// <param name="titulo">String que se asignará al título del control.</param>
        public override void AsignarTitulo(string titulo)
        {
            lblTitulo.Text = titulo;
        }

        public override Object ObtenerValor()
        {
            // Returns the box text as formatted to two decimals, e.g. "0.00", not a decimal. Tag
            // is refreshed on every call so it matches the box.
            Tag = txtValor.Text;
            return Tag;
        }

        public override String ObtenerTexto()
        {
            return lblTitulo.Text;
        }
    }
}
