/*
 * Configures a read-only grid that builds its own columns from the bound data, selects whole rows
 * and sizes rows to their content. The base constructor runs first, so its Enter-key suppression,
 * its position restore and settings not repeated here, such as the border and selection colours,
 * still apply.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms
{
    public class DataGridViewAutoGenerateColumns : DataGridView
    {
        public DataGridViewAutoGenerateColumns()
        {
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Columns come from the bound data, while the other grids here keep this off and need
            // their columns defined in code.
            this.AutoGenerateColumns = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // This replaces the dark-mode grid colour set by the base constructor; the dark block
            // below sets only the row colours.
            this.GridColor = Color.FromArgb(224, 224, 224);
            this.ReadOnly = true;
            this.MultiSelect = false;
			
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            if ( Entorno.Variables.DarkMode ){
				this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
        }

		private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
			}
			catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
    }
}
