/*
 * Adds to the partial form class a delegate type for methods that take one string and return
 * nothing.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;
using System.IO.Ports;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_Arroz : Modal
    {
        /// <summary>
        /// Being nested and internal, other code in this assembly names it
        /// frmEdicionPesoBascula_Arroz.StringDelegate.
        /// </summary>
        internal delegate void StringDelegate(string data);
    }
}
