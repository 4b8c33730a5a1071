/*
 * Grid with the same cell-selection look as DataGridView: 22-pixel rows and the shared highlight
 * colors. It attaches no handlers, so it keeps no saved position, does not swallow Enter and adds
 * no validation. Columns keep their own widths, because no fill sizing is set.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewZero : System.Windows.Forms.DataGridView
    {
        public bool SelectIndex = true;

        #region Constructor
        public DataGridViewZero()
            : base()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MultiSelect = false;

            // A click selects one cell, not the whole row.
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        }
        #endregion
    }
}
