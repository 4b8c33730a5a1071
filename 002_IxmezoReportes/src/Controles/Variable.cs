/*
 * Shows one environment value, such as the current company, establishment or emission point, as a
 * read-only report parameter. The constructor turns the token string into the value kept in Tag
 * and into the display name shown in lblNombre, and ObtenerValor and ObtenerTexto return those
 * two.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Reportes.Controles
{
    public partial class Variable : Base
    {
        #region "Constructores"

        // ---------- CONSTRUCTORES
        public Variable(String variable)
        {
            InitializeComponent();
            // Tag gets the token string with ids substituted, e.g. "@EmpresaId" with EmpresaId 3
            // becomes "3"; a null argument throws at the first Replace.
            Tag = AsignarVariablesEntornoId(variable);
            lblNombre.Text = AsignarVariablesEntornoNombre(variable);

            Nombre = "Variable";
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
            return Tag;
        }

        public override String ObtenerTexto()
        {
            return lblNombre.Text;
        }

        private String AsignarVariablesEntornoId(String variable)
        {
            // String.Replace is case-sensitive and works on substrings, so only exact-case tokens
            // are substituted and any surrounding text is kept.
            variable = variable.Replace("@EstablecimientoId", Variables.Establecimiento.EstablecimientoId.ToString());
            variable = variable.Replace("@EmpresaId", Variables.Empresa.EmpresaId.ToString());
            variable = variable.Replace("@PuntoEmisionId", Variables.PuntoEmision.PuntoEmisionId.ToString());

            return variable;
        }

        private String AsignarVariablesEntornoNombre(String variable)
        {
            String nombre = null;
            // Matches the whole string case-insensitively; any other text, including a token
            // embedded in longer text, leaves the name null.
            switch (variable.ToUpper())
            {
                case "@ESTABLECIMIENTOID":
                    nombre = Variables.Establecimiento.NombreComercial;
                    break;

                case "@EMPRESAID":
                    nombre = Variables.Empresa.RazonSocial;
                    break;

                case "@PUNTOEMISIONID":
                    nombre = Variables.PuntoEmision.Nombre;
                    break;
            }
            return nombre;
        }
    }
}
