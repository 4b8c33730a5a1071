/*
 * Asks for a percentage and returns it as a decimal through ValReturn, with OkReturn set. Enter in
 * the box and the Aceptar button take the same path.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms
{
    public partial class frmEdicionIncrementoPorcentajeCantidad : Modal
    {
        public frmEdicionIncrementoPorcentajeCantidad()
        {
            InitializeComponent();
        }

        private void txtPorcentaje_KeyDown( object sender, KeyEventArgs e )
        {
            // Exact KeyData match: Return with any modifier, such as Shift, does not accept.
            if ( e.KeyData == Keys.Return )
            {
                this.Aceptar();
            }
        }
        private void Aceptar()
        {
            this.OkReturn = true;
            // Convert.ToDecimal parses with the current culture. Text it cannot parse throws
            // FormatException here, before OkReturn is read by anyone.
            this.ValReturn = Convert.ToDecimal( txtPorcentaje.Text );
            this.Close();
        }
        private void btnAceptar_Click( object sender, EventArgs e )
        {
            this.Aceptar();
        }
    }
}
