/*
 * Library type for the standard list view; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class ListView : System.Windows.Forms.ListView
    {
        #region Constructor
        public ListView()
            : base()
        {
        }
        #endregion
    }
}
