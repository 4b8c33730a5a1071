/*
 * Text column whose custom cell sends a Tab keystroke whenever the cell is entered, so focus moves
 * past it.
 */
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class celda : DataGridViewTextBoxCell
    {
        protected override void OnEnter(int i, bool b)
        {
            SendKeys.Send("{tab}");
        }
    }

    public class ColumnaLock : DataGridViewTextBoxColumn
    {
        public ColumnaLock()
        {
            CellTemplate = new celda();
            ReadOnly = false;
        }
    }
}
