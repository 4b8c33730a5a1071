/*
 * Library type for the standard link label; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class LinkLabel : System.Windows.Forms.LinkLabel
    {
        #region Constructor
        public LinkLabel()
            : base()
        {
        }
        #endregion
    }
}
