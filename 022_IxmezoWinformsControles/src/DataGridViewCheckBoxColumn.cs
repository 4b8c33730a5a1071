/*
 * Library type for the standard grid check box column; it adds no behavior or settings.
 */
using System.Windows.Forms;


namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewCheckBoxColumn : System.Windows.Forms.DataGridViewCheckBoxColumn
    {
        #region Constructor
        public DataGridViewCheckBoxColumn()
            : base()
        {
        }
        #endregion
    }
}
