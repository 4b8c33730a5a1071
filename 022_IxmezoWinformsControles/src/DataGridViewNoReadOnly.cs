/*
 * Editable grid with full-row selection, Fill columns and rows sized to their contents. Like
 * DataGridViewCellNoFill, it saves the current and first visible rows as the selection moves. When
 * a non-empty DataMember follows a DataSource change, it restores them, clamped to the new row
 * count. SelectIndex blocks tracking in between. A click gives the grid the focus, and Enter is
 * left to the base grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewNoReadOnly : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Row index from the last tracked selection, restored and clamped after rebinding.
        /// </summary>
        private int CurRow = 0;
        /// <summary>
        /// While false, SelectionChanged leaves the saved rows alone; being public, code outside
        /// the grid can also set it.
        /// </summary>
        public bool SelectIndex = true;
        /// <summary>
        /// First visible row saved with CurRow, used to restore the scroll position.
        /// </summary>
        private int FirstRow = 0;

        #region Constructor
        public DataGridViewNoReadOnly()
            : base()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // Each row is sized to its tallest cell; no fixed RowTemplate height is set here.
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ReadOnly = false;
            this.MultiSelect = false;

            this.DataSourceChanged += new EventHandler(MyDataSourceChanged);
            this.DataMemberChanged += new EventHandler(MyDataMemberChanged);
            this.SelectionChanged += new EventHandler(MySelectionChanged);
            this.KeyDown += new KeyEventHandler(MyKeyDown);
        }
        #endregion

        #region Events
        private void MyKeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// SelectIndex goes off before DataMember is cleared, so selection changes during rebinding
        /// leave the saved rows alone.
        /// </summary>
        private void MyDataSourceChanged(object sender, EventArgs e)
        {
            this.SelectIndex = false;
            this.DataMember = null;
        }

        private void MyDataMemberChanged(object sender, EventArgs e)
        {
            // A null or empty DataMember, or an empty grid, restores nothing and leaves
            // SelectIndex unchanged.
            if (!(this.DataMember == null || string.IsNullOrEmpty(this.DataMember)))
            {
                if (!(this.Rows.Count < 1))
                {
                    if (this.FirstRow >= 0)
                    {
                        // Clamp to the last row: with 5 rows a saved index of 7 becomes 4, while 3
                        // with 10 rows stays 3.
                        if (this.FirstRow >= this.Rows.Count - 1)
                            this.FirstRow = this.Rows.Count - 1;
                        if (this.FirstRow >= 0)
                            this.FirstDisplayedScrollingRowIndex = this.FirstRow;
                        else
                            this.FirstDisplayedScrollingRowIndex = 0;
                    }
                    if (this.CurRow >= 0)
                    {
                        if (this.CurRow >= this.Rows.Count - 1)
                            this.CurRow = this.Rows.Count - 1;
                        // Selects column 1, or column 0 when the grid has a single column.
                        if (this.CurRow >= 0)
                            this.CurrentCell = this.Rows[this.CurRow].Cells[Math.Min(1, this.ColumnCount - 1)];
                        else
                            this.CurrentCell = this.Rows[0].Cells[Math.Min(1, this.ColumnCount - 1)];
                    }
                    // Tracking resumes only after the scroll position and current cell are set, so
                    // the SelectionChanged they raise while tracking was off records nothing.
                    this.SelectIndex = true;
                }
            }
        }

        /// <summary>
        /// A click gives the grid the focus, as DataGridViewEdicion takes it, so the keys typed
        /// next start an edit even where a closed dialog left the focus with no control.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus)
                Focus();
            base.OnMouseDown(e);
        }

        private void MySelectionChanged(object sender, EventArgs e)
        {
            // Needs tracking on, more than one row and a current row; otherwise the saved rows
            // stay as they were.
            if ((this.SelectIndex == true) && (this.Rows.Count > 1) && (this.CurrentRow != null))
            {
                this.CurRow = this.CurrentRow.Index;
                try
                {
                    // FirstDisplayedCell is null when no cell is shown, so reading RowIndex throws
                    // and the catch falls back to row 0.
                    this.FirstRow = this.FirstDisplayedCell.RowIndex;
                }
                catch (Exception)
                {
                    this.FirstRow = 0;
                }
            }
        }
        #endregion


    }
}
