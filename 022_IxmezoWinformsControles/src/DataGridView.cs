/*
 * Grid preset for cell-by-cell work: cell selection, Fill columns, fixed 22-pixel rows with a
 * highlight for selected cells, and no user add, delete or row resize. As the selection moves,
 * SelectionChanged saves the current row in CurRow and the first visible row in FirstRow. A new
 * DataSource turns SelectIndex off and clears DataMember. The next DataMemberChanged clamps the
 * saved rows to the new row count, scrolls to them and selects them, then turns SelectIndex back
 * on. Cell validation and changes of current cell go through one ValidacionCelda instance, and
 * Enter is marked handled in KeyDown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Row index taken from the last tracked selection; it is restored after rebinding, clamped
        /// to the new row count.
        /// </summary>
        private int CurRow = 0;
        /// <summary>
        /// While false, SelectionChanged leaves CurRow and FirstRow alone; being public, code
        /// outside the grid can also set it.
        /// </summary>
        public bool SelectIndex = true;
        /// <summary>
        /// Index of the first visible row, saved alongside CurRow and used to restore the scroll
        /// position.
        /// </summary>
        private int FirstRow = 0;

        #region Constructor
        public DataGridView()
            : base()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // Columns come only from the caller; none are generated from the data source.
            this.AutoGenerateColumns = false;
            // With no new-row placeholder, Rows.Count counts only data rows, which the clamping in
            // MyDataMemberChanged uses as the last valid index plus one.
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MultiSelect = false;

            // Cell selection, unlike the full-row grids, so the highlight colors set below mark a
            // single cell.
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            this.DataSourceChanged += new EventHandler(MyDataSourceChanged);
            this.DataMemberChanged += new EventHandler(MyDataMemberChanged);
            this.SelectionChanged += new EventHandler(MySelectionChanged);
            this.KeyDown += new KeyEventHandler(MyKeyDown);
        }
        #endregion

        #region Events
        private void MyKeyDown(object sender, KeyEventArgs e)
        {
            // Setting SuppressKeyPress also sets Handled, and no KeyPress is raised for Enter.
            if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = true;
        }
        private void MyDataSourceChanged(object sender, EventArgs e)
        {
            // Tracking goes off before the source is rebound, so selection changes raised
            // meanwhile do not overwrite the saved rows.
            this.SelectIndex = false;
            this.DataMember = null;
        }

        private void MyDataMemberChanged(object sender, EventArgs e)
        {
            // First block: runs only with a non-empty DataMember and at least one row.
            if (!(this.DataMember == null || string.IsNullOrEmpty(this.DataMember)))
            {
                if (!(this.Rows.Count < 1))
                {
                    if (this.FirstRow >= 0)
                    {
                        // Clamp to the last row: a saved FirstRow of 7 with 5 rows becomes 4,
                        // while 3 with 10 rows stays 3.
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
                        // Math.Min(1, ColumnCount - 1) picks column 1, or column 0 when the grid
                        // has a single column.
                        if (this.CurRow >= 0)
                            this.CurrentCell = this.Rows[this.CurRow].Cells[Math.Min(1, this.ColumnCount - 1)];
                        else
                            this.CurrentCell = this.Rows[0].Cells[Math.Min(1, this.ColumnCount - 1)];
                    }
                    // Tracking resumes only after the scroll position and CurrentCell are applied,
                    // so the SelectionChanged they raise while tracking was off records nothing.
                    this.SelectIndex = true;
                }
            }
            // Runs whenever there are rows, whether DataMember is set or not. After the block
            // above, it reapplies the same clamped rows and leaves the current cell in column 0.
            if (!(this.Rows.Count < 1))
            {
                if (this.FirstRow >= 0)
                {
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
                    if (this.CurRow >= 0)
                        this.CurrentCell = this.Rows[this.CurRow].Cells[0];
                    else
                        this.CurrentCell = this.Rows[0].Cells[0];
                }
                this.SelectIndex = true;
            }
        }

        private void MySelectionChanged(object sender, EventArgs e)
        {
            // A single-row grid never updates the saved position. Mono raises this event with no
            // current row while it clears a binding.
            if ((this.SelectIndex == true) && (this.Rows.Count > 1) && (this.CurrentRow != null))
            {
                this.CurRow = this.CurrentRow.Index;
                try
                {
                    // FirstDisplayedCell is null when no cell is shown, so reading RowIndex throws
                    // and the catch falls back to row 0.
                    this.FirstRow = this.FirstDisplayedCell.RowIndex;
                }
                catch
                {
                    this.FirstRow = 0;
                }
            }
        }

        /// <summary>
        /// One instance per grid, so whatever ValidacionCelda keeps between calls is shared by
        /// OnCellValidating and SetCurrentCellAddressCore.
        /// </summary>
        private readonly ValidacionCelda Validacion = new ValidacionCelda();

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // The base method is passed as a delegate rather than called, so base validation and
            // the CellValidating event run only when Validacion invokes it.
            Validacion.Validar(this, e, base.OnCellValidating);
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

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Validacion.Mover receives the target column and row and OnCellEndEdit before the
            // base moves the current cell.
            Validacion.Mover(this, columnIndex, rowIndex, this.OnCellEndEdit);
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
        #endregion


    }
}
