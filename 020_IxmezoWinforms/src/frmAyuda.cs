/*
 * Help form titled "Manuales de Usuario"; it inherits the Maestro base form and adds only
 * designer-set size and titles.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms
{
    public partial class frmAyuda : Ixmezo.Winforms.Formularios.Maestro
    {
        public frmAyuda()
        {
            InitializeComponent();
        }
    }
}
