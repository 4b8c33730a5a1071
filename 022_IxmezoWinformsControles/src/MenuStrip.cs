/*
 * Library type for the standard menu strip; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class MenuStrip : System.Windows.Forms.MenuStrip
    {
        #region Constructor
        public MenuStrip()
            : base()
        {
        }
        #endregion
    }
}
