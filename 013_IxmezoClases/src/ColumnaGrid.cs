/*
 * Text column for a DataGridView that marks itself editable as soon as it is constructed.
 */
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class ColumnaGrid : DataGridViewTextBoxColumn
    {
        public ColumnaGrid()
        {
            ReadOnly = false;
        }
    }
}
