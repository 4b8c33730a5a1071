/*
 * Configures an editable full-row grid whose rows size to their content, and repeats the
 * row-position saving and restore with fields of its own. A new DataSource clears DataMember and
 * pauses saving. When DataMember is set again and rows exist, MyDataMemberChanged clamps and
 * reapplies the saved scroll and current row and resumes saving. The base class's handlers run
 * before these on each event, using the base fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms
{
    public class DataGridViewNoReadOnly : DataGridView
    {
        private int CurRow = 0;
        /// <summary>
        /// Hides the base field; the handlers below read this one, and the base handlers read
        /// theirs.
        /// </summary>
        public bool SelectIndex = true;
        private int FirstRow = 0;

        public DataGridViewNoReadOnly()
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
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = Color.FromArgb(224, 224, 224);
            this.ReadOnly = false;
            this.MultiSelect = false;
            this.DataSourceChanged += new EventHandler(this.MyDataSourceChanged);
            this.DataMemberChanged += new EventHandler(this.MyDataMemberChanged);
            this.SelectionChanged += new EventHandler(this.MySelectionChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            if (Entorno.Variables.DarkMode)
            {
                this.GridColor = DarkUI.Config.Colors.DarkGreySelection;
                this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
        }

        private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void MyDataSourceChanged(System.Object sender, System.EventArgs e)
        {
            // Unlike the base, saving is not resumed here; it stays off until the restore branch
            // below runs or outside code sets SelectIndex.
            SelectIndex = false;
            // Clearing a non-empty DataMember raises DataMemberChanged, whose restore branch then
            // does nothing because DataMember is empty.
            this.DataMember = null;
        }

        private void MyDataMemberChanged(System.Object sender, System.EventArgs e)
        {
            // Restores only when DataMember is non-empty and rows exist. The current cell goes to
            // column 1, or to column 0 when there is only one column.
            if (!string.IsNullOrEmpty(this.DataMember) & this.Rows.Count >= 1)
            {
                // Example: FirstRow 12 saved and 8 new rows clamps FirstRow to 7, so the view
                // scrolls to the last row.
                if (FirstRow >= 0)
                {
                    if (FirstRow >= this.Rows.Count)
                        FirstRow = this.Rows.Count - 1;

                    if (FirstRow >= 0)
                        this.FirstDisplayedScrollingRowIndex = FirstRow;
                    else
                        this.FirstDisplayedScrollingRowIndex = 0;
                }

                if (CurRow >= 0)
                {
                    if (CurRow >= this.Rows.Count)
                        CurRow = this.Rows.Count - 1;

                    // SelectIndex is still false here when a DataSource change paused it, so the
                    // selection change this raises does not overwrite CurRow.
                    if (CurRow >= 0)
                        this.CurrentCell = this.Rows[CurRow].Cells[this.Columns.Count > 1 ? 1 : 0];
                    else
                        this.CurrentCell = this.Rows[0].Cells[this.Columns.Count > 1 ? 1 : 0];
                }

                SelectIndex = true;
            }
        }

        private void MySelectionChanged(System.Object sender, System.EventArgs e)
        {
            if (SelectIndex & this.Rows.Count > 1 & this.CurrentRow != null)
            {
                CurRow = this.CurrentRow.Index;
                try
                {
                    // If reading the first displayed cell throws, FirstRow is reset to 0 while
                    // CurRow keeps the index just read.
                    FirstRow = this.FirstDisplayedCell.RowIndex;
                }
                catch (Exception)
                {
                    FirstRow = 0;
                }
            }
        }
    }
}
