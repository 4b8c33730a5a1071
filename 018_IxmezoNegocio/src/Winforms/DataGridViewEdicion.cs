/*
 * Configures an editable grid in which typing starts cell editing, with centred, wrapping column
 * headers of fixed height and the shared row colours. The base constructor runs first and its
 * KeyDown handler fires before the one here, so Enter is suppressed twice with the same effect,
 * and row positions are saved and restored by the base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms 
{
    public class DataGridViewEdicion : DataGridView 
    {
        public System.Drawing.Color BackColorGrid;

        public DataGridViewEdicion()
        {
            // One header style object is built here and assigned whole, so the headers get
            // centring, wrapping and the Control colour together.
            DataGridViewCellStyle gridViewCellStyleWorkflow = new DataGridViewCellStyle();

            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.AllowUserToAddRows = false;
            this.AutoGenerateColumns = false;
            this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeColumns = true;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridViewCellStyleWorkflow.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyleWorkflow.BackColor = System.Drawing.SystemColors.Control;
            gridViewCellStyleWorkflow.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = gridViewCellStyleWorkflow;
            this.GridColor = Color.FromArgb(224, 224, 224);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            // Location, Size, Name and TabIndex are only starting values; a form that places the
            // grid can set them again after construction.
            this.Location = new System.Drawing.Point(0, 78);
            this.MultiSelect = false;
            this.Name = "base";
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 22;
            this.ShowCellToolTips = false;
            this.Size = new System.Drawing.Size(787, 275);
            this.TabIndex = 5;
            // With header height resizing disabled below, the headers keep this 35-pixel height
            // instead of growing to fit wrapped text.
            this.ColumnHeadersHeight = 35;
            this.BorderStyle = BorderStyle.None;
			this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
			this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // ReadOnly is not set here or in the base, so cells stay editable and the first
            // keystroke on a cell opens it for editing.
            this.EditMode = DataGridViewEditMode.EditOnKeystroke;

            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            if ( Entorno.Variables.DarkMode ){
                this.GridColor = DarkUI.Config.Colors.DarkGreySelection;
                this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
        }

		private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
				if( e.KeyCode == Keys.Return )
					e.SuppressKeyPress = true;
			}
			catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
	}
}
