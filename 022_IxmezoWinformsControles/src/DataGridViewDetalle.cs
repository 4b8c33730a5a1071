/*
 * Read-only grid for showing rows: single whole-row selection, columns filling the width, 22-pixel
 * rows with the shared highlight colors, and no user add, delete or row resize. Unlike
 * DataGridView, it keeps no saved position across rebinding, leaves Enter to the base grid and
 * adds no validation.
 */
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewDetalle : System.Windows.Forms.DataGridView
    {
        public bool SelectIndex = true;

        #region Constructor
        public DataGridViewDetalle()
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
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;

            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            // No cell can be edited through the grid.
            this.ReadOnly = true;
            this.MultiSelect = false;
            this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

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
