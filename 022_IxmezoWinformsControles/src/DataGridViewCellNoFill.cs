/*
 * Editable grid with full-row selection; its columns keep their own widths, because no fill sizing
 * is set. Like DataGridView, it saves the current and first visible rows and restores them across
 * rebinding. Restoring happens only when a non-empty DataMember arrives and the grid has rows.
 * Enter becomes a Tab keystroke. Campos describes the visible columns as a new DataTable on every
 * read: one row per column, with its bound field, width, header text and an alignment code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewCellNoFill : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// Built anew on each read, so edits to the returned table do not reach the grid, and every
        /// read repeats the work.
        /// </summary>
        public DataTable Campos
        {
            get { return FillFieldTable(); }
        }

        /// <summary>
        /// Row index from the last tracked selection, restored and clamped after rebinding.
        /// </summary>
        private int CurRow = 0;
        /// <summary>
        /// False from a DataSource change until positions are restored, so SelectionChanged does
        /// not overwrite them in between.
        /// </summary>
        public bool SelectIndex = true;
        /// <summary>
        /// First visible row saved with CurRow, used to restore the scroll position.
        /// </summary>
        private int FirstRow = 0;

        #region Constructor
        public DataGridViewCellNoFill()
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
            // This later assignment is the one in effect, so users can resize columns.
            this.AllowUserToResizeColumns = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // Cells are editable; MyKeyDown makes Enter move on with a Tab.
            this.ReadOnly = false;
            this.MultiSelect = false;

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
            if (e.KeyCode == Keys.Return)
            {
                // The Enter press is swallowed, then a Tab is sent to the active window. With the
                // grid's default StandardTab setting, the Tab moves to the next cell.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }
        private void MyDataSourceChanged(object sender, EventArgs e)
        {
            this.SelectIndex = false;
            // Restoring waits for a later change that sets a non-empty DataMember.
            this.DataMember = null;
        }

        private void MyDataMemberChanged(object sender, EventArgs e)
        {
            // A null or empty DataMember, or an empty grid, restores nothing and leaves
            // SelectIndex as it was, which is false after a DataSource change.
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
                        // Selects cell 1, or cell 0 when the grid has a single column.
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

        private void MySelectionChanged(object sender, EventArgs e)
        {
            // A single-row grid or a missing current row leaves the saved rows unchanged.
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

        #region Funciones
        private DataTable FillFieldTable()
        {
            DataTable myTable = new DataTable();
            try
            {
                DataGridViewColumnCollection myColumnCollection = this.Columns;

                //crear tabla de campos
                myTable.Columns.Add("field", typeof(string));
                myTable.Columns.Add("width", typeof(int));
                myTable.Columns.Add("title", typeof(string));
                myTable.Columns.Add("visible", typeof(bool));
                myTable.Columns.Add("select", typeof(bool));
                myTable.Columns.Add("align", typeof(string));

                DataRow dr;

                // Columns come in collection order, not display order, and hidden ones are
                // skipped, so every row's visible value is true.
                foreach (DataGridViewColumn myColumn in myColumnCollection)
                {
                    if (myColumn.Visible == true)
                    {
                        dr = myTable.NewRow();
                        // An unbound column has an empty DataPropertyName, giving an empty field.
                        dr["field"] = myColumn.DataPropertyName;
                        // Width in pixels, as the column currently stands.
                        dr["width"] = myColumn.Width;
                        dr["title"] = myColumn.HeaderText;
                        dr["visible"] = myColumn.Visible;
                        // Every listed column is marked as selected.
                        dr["select"] = true;
                        // Alignment codes: MiddleLeft gives I, MiddleCenter gives C and
                        // MiddleRight gives D. Any other alignment, such as NotSet or TopRight,
                        // keeps the default I.
                        string align = "I";
                        switch (myColumn.DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.MiddleLeft: align = "I"; break;
                            case DataGridViewContentAlignment.MiddleCenter: align = "C"; break;
                            case DataGridViewContentAlignment.MiddleRight: align = "D"; break;
                        }
                        dr["align"] = align;
                        myTable.Rows.Add(dr);
                    }
                }

            }
            catch (Exception ex)
            {
                // The message box is captioned with the grid's Text, and the table is still
                // returned with the rows added before the error.
                MessageBox.Show(ex.Message, this.Text);
            }

            return myTable;
        }
        #endregion
    }
}
