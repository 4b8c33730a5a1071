/*
 * Read-only list grid that builds its columns from the data source and selects whole rows, one at
 * a time. Its columns fill the width and each row is sized to its contents. Users cannot add,
 * delete or resize rows.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewAutoGenerateColumns : System.Windows.Forms.DataGridView
    {
        #region Constructor
        public DataGridViewAutoGenerateColumns()
            : base()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoGenerateColumns = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            // This later assignment is the one in effect, so users can resize columns.
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            // Each row is sized to fit all its cells, so row heights vary with the content.
            this.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ReadOnly = true;
            this.MultiSelect = false;
            this.KeyDown += new KeyEventHandler(MyKeyDown);
        }
        #endregion

        #region Events
        private void MyKeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion


    }
}
