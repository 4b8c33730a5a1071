/*
 * Grid preset with its own header look: headers drawn without the system visual style, a fixed
 * 30-pixel header row, black vertical lines only between columns, no row headers and no scroll
 * bars. Cells are not made read-only, and users cannot add, delete or resize rows. Columns fill
 * the width.
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Controles
{
    public class DataGridViewProfesional : System.Windows.Forms.DataGridView
    {
        #region Constructor
        public DataGridViewProfesional()
            : base()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.AllowUserToAddRows = false;
            this.AutoGenerateColumns = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            // This overrides the ControlDarkDark set above, so AppWorkspace is the background in
            // effect.
            this.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
            // Only vertical lines are drawn between cells, in the black GridColor set below.
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // With header visual styles off, the header border and cell styles are drawn as set
            // rather than by the system theme.
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.Black;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            // Location, Name, Size and TabIndex are defaults that a form's own settings after
            // construction replace.
            this.Location = new System.Drawing.Point(0, 78);
            this.MultiSelect = false;
            this.Name = "base";
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.RowTemplate.Height = 22;
            // No scroll bars are shown, whatever the number of rows or the column widths.
            this.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ShowCellToolTips = false;
            this.Size = new System.Drawing.Size(787, 275);
            this.TabIndex = 5;
            this.ColumnHeadersHeight = 30;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
