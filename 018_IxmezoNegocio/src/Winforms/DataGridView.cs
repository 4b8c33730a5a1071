/*
 * Extends the WinForms grid with a fixed look, an optional dark palette and suppression of the
 * Enter key press, and keeps the scroll position and current row across a rebind.
 * MySelectionChanged saves the current row in CurRow and the top visible row in FirstRow.
 * MyDataMemberChanged clamps both to the new row count and moves the view and current cell back.
 * The other grids in this namespace derive from this class, so its constructor and handlers also
 * run in them, before their own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        private int CurRow = 0;
        /// <summary>
        /// While false, MySelectionChanged saves nothing, so selection changes raised during a
        /// rebind cannot overwrite CurRow and FirstRow.
        /// </summary>
        public bool SelectIndex = true;
        private int FirstRow = 0;
        
        public DataGridView(){
            this.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.BorderStyle = BorderStyle.None;
            this.GridColor = Color.FromArgb(224, 224, 224);
            this.MultiSelect = false;
            this.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.DataSourceChanged += new EventHandler(this.MyDataSourceChanged);
			this.DataMemberChanged += new EventHandler(this.MyDataMemberChanged);
			this.SelectionChanged += new EventHandler(this.MySelectionChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            // The dark palette is read only here, in the constructor, and applies to rows created
            // from the template after construction.
            if ( Entorno.Variables.DarkMode ){
                this.GridColor = DarkUI.Config.Colors.DarkGreySelection;
                this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
        }

		private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
				// Setting SuppressKeyPress also marks the event handled, so no KeyPress event
				// follows for Enter.
				if( e.KeyCode == Keys.Return )
					e.SuppressKeyPress = true;
			}
            catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
        
		private void MyDataSourceChanged(System.Object sender, System.EventArgs e){
			try{
				SelectIndex = false;
                // A new DataSource leaves DataMember empty; setting DataMember again raises
                // DataMemberChanged, which runs the restore in MyDataMemberChanged.
                this.DataMember = null;
                SelectIndex = true;
			}
			catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
        
		private void MyDataMemberChanged(System.Object sender, System.EventArgs e){
			try{
                
				// The current cell goes to column 1, or to column 0 when there is only one
				// column. Both sides of the single & are always evaluated.
				if( !string.IsNullOrEmpty(this.DataMember) & this.Rows.Count >= 1){
					// Example: with FirstRow 3 and CurRow 7 saved and 5 new rows, the view scrolls
					// to row 3 and CurRow is clamped to 4, the last row.
					if( FirstRow >= 0){
						if( FirstRow >= this.Rows.Count)
							FirstRow = this.Rows.Count - 1;
                        
						if( FirstRow >= 0)
							this.FirstDisplayedScrollingRowIndex = FirstRow;
						else
							this.FirstDisplayedScrollingRowIndex = 0;
					}
                    
					if( CurRow >= 0){
						if( CurRow >= this.Rows.Count)
							CurRow = this.Rows.Count - 1;
                        
						if( CurRow >= 0)
							this.CurrentCell = this.Rows[CurRow].Cells[this.Columns.Count > 1 ? 1 : 0];
						else
							this.CurrentCell = this.Rows[0].Cells[this.Columns.Count > 1 ? 1 : 0];
					}
                    
					SelectIndex = true;
				}
                
				// Runs whenever rows exist, with or without DataMember, so after the block above
				// it repeats the clamping and leaves the current cell in column 0 of the saved
				// row.
				if( this.Rows.Count >= 1){
					if( FirstRow >= 0){
						if( FirstRow >= this.Rows.Count)
							FirstRow = this.Rows.Count - 1;
                        
						if( FirstRow >= 0)
							this.FirstDisplayedScrollingRowIndex = FirstRow;
						else
							this.FirstDisplayedScrollingRowIndex = 0;
					}
                
					if( CurRow >= 0 ){
						if( CurRow >= this.Rows.Count)
							CurRow = this.Rows.Count - 1;
                        
						if( CurRow >= 0 )
							this.CurrentCell = this.Rows[CurRow].Cells[0];
						else
							this.CurrentCell = this.Rows[0].Cells[0];
					}
					SelectIndex = true;
				}
			}
			catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
        
		private void MySelectionChanged(System.Object sender, System.EventArgs e){
			try{
				// Positions are saved only when there are two or more rows and a current row; a
				// one-row result leaves the last saved values in place.
				if( SelectIndex & this.Rows.Count > 1 & this.CurrentRow != null ){
					CurRow = this.CurrentRow.Index;
					// If reading the first displayed cell throws, FirstRow falls back to 0 while
					// CurRow keeps the index just read.
					try{
						FirstRow = this.FirstDisplayedCell.RowIndex;
					}catch{
						FirstRow = 0;
					}
				}
			}
			catch (Exception exp){
                System.Windows.Forms.MessageBox.Show(exp.ToString(), Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		} 
    }
}
