/*
 * Library type for the standard grid text box column; it adds no behavior or settings.
 */
using System.Windows.Forms;


namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewTextBoxColumn : System.Windows.Forms.DataGridViewTextBoxColumn
    {
        #region Constructor
        public DataGridViewTextBoxColumn()
            : base()
        {
        }
        #endregion
    }
}
