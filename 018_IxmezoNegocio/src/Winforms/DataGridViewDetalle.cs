/*
 * Configures a read-only grid with whole-row selection, Fill column sizing and the shared light or
 * dark colours. The base constructor and handlers still run, so Enter is suppressed and the row
 * position is saved and restored with the base class's fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms 
{
    public class DataGridViewDetalle : DataGridView
    {
        /// <summary>
        /// Hides the base SelectIndex; the base handlers read the base field, so setting this one
        /// through a DataGridViewDetalle reference does not pause their saving.
        /// </summary>
        public bool SelectIndex = true;

        public DataGridViewDetalle(){
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.BorderStyle = BorderStyle.None;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = Color.FromArgb(224, 224, 224);
            // ReadOnly turns off cell editing for every column, while selection still moves with
            // the keyboard and mouse.
            this.ReadOnly = true;
            this.MultiSelect = false;
			this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            if ( Entorno.Variables.DarkMode ){
                this.GridColor = DarkUI.Config.Colors.DarkGreySelection;
                this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
		}

		private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			try{

			}
			catch (Exception exp){
				System.Windows.Forms.MessageBox.Show(exp.ToString());
			}
		}
    }
}
