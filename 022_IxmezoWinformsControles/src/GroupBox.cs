/*
 * Library type for the standard group box; it adds no behavior.
 */
using System.Windows.Forms;


namespace Ixmezo.Winforms.Controles
{
    public class GroupBox : System.Windows.Forms.GroupBox
    {
        #region Constructor
        public GroupBox()
            : base()
        {
        }
        #endregion
    }
}
