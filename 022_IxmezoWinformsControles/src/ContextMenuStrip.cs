/*
 * Library type for the standard context menu strip; it adds no behavior.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class ContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        #region Constructor
        public ContextMenuStrip()
            : base()
        {
        }
        #endregion
    }
}
