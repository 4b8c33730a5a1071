/*
 * Library type for the standard list view column header; it adds no behavior.
 */
using System.Windows.Forms;


namespace Ixmezo.Winforms.Controles
{
    public class ColumnHeader : System.Windows.Forms.ColumnHeader
    {
        #region Constructor
        public ColumnHeader()
            : base()
        {
        }
        #endregion
    }
}
