/*
 * Library type for the standard list box; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class ListBox : System.Windows.Forms.ListBox
    {
        #region Constructor
        public ListBox()
            : base()
        {
        }
        #endregion


    }
}
