/*
 * Provides an editable full-row grid on which Enter sends a Tab, repeats the row-position saving
 * and restore with its own fields, and reports its visible columns as a table through Campos. The
 * base class's handlers run first on each event, using the base CurRow, FirstRow and SelectIndex,
 * which are separate from the ones declared here. Unlike the base, these event handlers catch no
 * exceptions, apart from the fallback around the first displayed row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Ixmezo.Negocio.Winforms 
{
    public class DataGridViewCellNoFill : DataGridView
    {

        #region Campos
        /// <summary>
        /// devuelve la lista de columnas visibles que tiene el gridview
        /// formato
        /// campo, ancho de la columna, titulo, visible, seleccionable, alineacion
        /// </summary>
        public DataTable Campos 
        {
            get 
            {
                // Each read builds a new table from the current columns, so edits to it do not
                // reach the grid.
                return FillFieldTable(); 
            }
        }
		#endregion

        private int CurRow = 0;
        /// <summary>
        /// Hides the base field of the same name; code holding this control as the base type reads
        /// and writes the base field instead.
        /// </summary>
        public bool SelectIndex = true;
        private int FirstRow = 0;		

		/// <summary>
		/// AutoSizeColumnsMode is not set here, so the Fill mode from the base constructor stays in
		/// effect.
		/// </summary>
		public DataGridViewCellNoFill(){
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
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridColor = Color.FromArgb(224, 224, 224);
            this.ReadOnly = false;
            this.MultiSelect = false;
            this.RowTemplate.Height = 22;
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.DataSourceChanged += new EventHandler(this.MyDataSourceChanged);
			this.DataMemberChanged += new EventHandler(this.MyDataMemberChanged);
			this.SelectionChanged += new EventHandler(this.MySelectionChanged);			
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyDown);
            if ( Entorno.Variables.DarkMode ){
                this.GridColor = DarkUI.Config.Colors.DarkGreySelection;
                this.RowTemplate.DefaultCellStyle.BackColor = DarkUI.Config.Colors.GreyBackground;
                this.RowTemplate.DefaultCellStyle.ForeColor = DarkUI.Config.Colors.LightText;
            }
        }

		private void MyKeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			if( e.KeyCode == Keys.Return ){
				e.SuppressKeyPress = true;
				// SendKeys sends a Tab keystroke to the active application, so Enter moves on as
				// Tab would; the base handler has already suppressed the Enter key press.
				System.Windows.Forms.SendKeys.Send("{tab}");
			}
		}
        
		private void MyDataSourceChanged(System.Object sender, System.EventArgs e){
			// SelectIndex stays false until the restore branch of MyDataMemberChanged or outside
			// code sets it, so selections made meanwhile are not saved.
			SelectIndex = false;
            this.DataMember = null;
		}
        
		private void MyDataMemberChanged(System.Object sender, System.EventArgs e){
			// The current cell goes to column 1, or to column 0 when there is only one column.
			if( !string.IsNullOrEmpty(this.DataMember) & this.Rows.Count >= 1){
				if( FirstRow >= 0){
					if( FirstRow >= this.Rows.Count)
						FirstRow = this.Rows.Count - 1;
                    
					if( FirstRow >= 0)
						this.FirstDisplayedScrollingRowIndex = FirstRow;
					else
						this.FirstDisplayedScrollingRowIndex = 0;
				}
                
				// Example: CurRow 9 saved and 3 new rows gives CurRow 2, and with three columns
				// the current cell is row 2, column 1.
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
		}
        
		private void MySelectionChanged(System.Object sender, System.EventArgs e){
			if( SelectIndex & this.Rows.Count > 1 & this.CurrentRow != null ){
				CurRow = this.CurrentRow.Index;
				try{
					FirstRow = this.FirstDisplayedCell.RowIndex;
				}catch(Exception ){
					FirstRow = 0;
				}
			}
		} 

		private DataTable FillFieldTable() {			
			DataTable dtb = new DataTable();
			try{
				DataGridViewColumnCollection dvgc = Columns;

				dtb.Columns.Add("field", typeof(String));
				dtb.Columns.Add("width", typeof(Int32));
				dtb.Columns.Add("title", typeof(String));
				dtb.Columns.Add("visible", typeof(Boolean));
				dtb.Columns.Add("select", typeof(Boolean));
				dtb.Columns.Add("align", typeof(String));

				DataRow dr;

				// Only visible columns get a row, so visible is always true and select is set true
				// for each.
				foreach (DataGridViewColumn dc in dvgc){
					if (dc.Visible == true ) {
						dr = dtb.NewRow();
						dr["field"] = dc.DataPropertyName;
						dr["width"] = dc.Width;
						dr["title"] = dc.HeaderText;
						dr["visible"] = dc.Visible;
						dr["select"] = true;
						// Alignments other than the three middle ones, including an unset
						// alignment, stay I.
						string align = "I";
						switch (dc.DefaultCellStyle.Alignment){ 
							case DataGridViewContentAlignment.MiddleLeft :
								align = "I";
								break;
							case DataGridViewContentAlignment.MiddleCenter :
								align = "C";
								break;
							case DataGridViewContentAlignment.MiddleRight :
								align = "D";
								break;
						}
						dr["align"] = align;
						dtb.Rows.Add(dr);
					}
				}
			}catch(Exception exp){
				// On failure the message is shown with the grid's Text as caption and the rows
				// added so far are returned.
				System.Windows.Forms.MessageBox.Show(exp.Message, this.Text);
			}
			return dtb;
		}
    }
}
