 /*
  * Lets the user pick an XML file of sales, shows its "venta" table in the grid with a per-row
  * "Seleccionado" flag, and passes the whole DataSet to the sales business layer on save. Cargar
  * sets up the file dialog and calls LoadData, which reads the file, sets each row's flag and
  * binds the grid; Cargar then numbers the row headers. The two select buttons rewrite the flag in
  * the shared _DataSet, and Guardar closes the form only if the import succeeds.
  */
 using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;


namespace Ixmezo.Winforms.Ventas
{
    public partial class frmImportacionVentasMigracion : Ixmezo.Winforms.Formularios.Edicion
	{
		/// <summary>
		/// Shared by LoadData, the select buttons and Guardar; it is replaced on each successful
		/// load.
		/// </summary>
		public DataSet _DataSet = new DataSet();
		public frmImportacionVentasMigracion()
		{
			try
			{
				Valid = Negocio.Winforms.Validaciones.Get().Productos();
				// When validation fails, the constructor returns before InitializeComponent, so
				// the form's controls are never created.
				if (!Valid)
				{
					return;
				}
				InitializeComponent();
				Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
				grdDetalle.RowHeadersVisible = true;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		#region Metodos
		private void Guardar()
		{
			try
			{
				Ixmezo.Negocio.Ventas.Ventas.Get().ImportarVentasMigracion(_DataSet);
				Variables.ValidarIdentificacion = true;
				MessageBox.Show("Resgistro(s) guardado(s) satisfactoriamente", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			catch (Exception ex)
			{
				Ixmezo.Entorno.Variables.ValidarIdentificacion = true;
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void Cargar()
		{
			try
			{
				odlgFile.CheckFileExists = true;
				odlgFile.CheckPathExists = true;
				odlgFile.DefaultExt = "xml";
				odlgFile.DereferenceLinks = true;
				odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
				odlgFile.Multiselect = false;
				odlgFile.RestoreDirectory = true;
				odlgFile.ShowHelp = false;
				odlgFile.ShowReadOnly = false;
				odlgFile.Title = "Seleccione un archivo para abrir";
				odlgFile.ValidateNames = true;
				if (odlgFile.ShowDialog() == DialogResult.OK)
				{
					txtFielName.Text = odlgFile.FileName;
					this.LoadData(txtFielName.Text);

					if (grdDetalle.Rows.Count > 0)
					{
						for (int j = 0; j < (int)grdDetalle.Rows.Count; j++)
						{
							// Headers count from 1, so the third row shows "3".
							grdDetalle.Rows[j].HeaderCell.Value = (j + 1).ToString();
						}
					}
					grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
				}
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message, this.Text);
			}

		}
		private void LoadData(string fileName)
		{
			// Keeps the previous DataSet so a failed read, or a file without a "venta" table,
			// restores it while the grid stays bound to the old data.
			DataSet anterior = _DataSet;
			try
			{
				_DataSet = new DataSet();
				_DataSet.ReadXml(fileName);
				// Adding the column throws if the file already has a "Seleccionado" column, and
				// the catch then restores the previous DataSet.
				DataColumn Seleccionado = _DataSet.Tables["venta"].Columns.Add("Seleccionado", typeof(bool));
				Seleccionado.AllowDBNull = true;
				Seleccionado.Unique = false;
				Seleccionado.DefaultValue = 1;

				for (int i = 0; i < _DataSet.Tables["venta"].Rows.Count; i++)
				{
					// Every row starts selected and is unselected only when its identification
					// matches no third party.
					_DataSet.Tables["venta"].Rows[i]["Seleccionado"] = 1;
                    string identificacion = _DataSet.Tables["venta"].Rows[i]["identificacion"].ToString();
                    if (!string.IsNullOrEmpty(identificacion)) 
                    { 
                        // Only the first 10 characters are used as a LIKE prefix: "1234567890123"
                        // queries "1234567890%", while shorter values are used whole. An empty
                        // identification skips the lookup and stays selected.
                        string prefijo = identificacion.Length > 10 ? identificacion.Substring(0, 10) : identificacion;
                        if (Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(prefijo + "%").Count <= 0)
                        {
                            _DataSet.Tables["venta"].Rows[i]["Seleccionado"] = 0;
                        }
                    }
				}
				grdDetalle.Tag = false;
				grdDetalle.DataSource = _DataSet;
				grdDetalle.DataMember = "venta";
				grdDetalle.Tag = true;
			}
			catch (Exception ex)
			{
				_DataSet = anterior;
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Eventos
 
		private void btnGuardar_Click(object sender, System.EventArgs e)
		{
			Guardar();
		}
 
		private void btnCargar_Click(object sender, System.EventArgs e)
		{
			Cargar();
		}

		private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
		{
			try
			{
				// Before any file is loaded there is no "venta" table, so the exception is caught
				// and shown in a message box.
				for (int i = 0; i < _DataSet.Tables["venta"].Rows.Count; i++)
				{
					_DataSet.Tables["venta"].Rows[i]["Seleccionado"] = 0;
				}
				// Repaints the grid so the check boxes show the rewritten flags.
				grdDetalle.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void btnSeleccionarTodo_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < _DataSet.Tables["venta"].Rows.Count; i++)
				{
					_DataSet.Tables["venta"].Rows[i]["Seleccionado"] = 1;
				}
				grdDetalle.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{

		}
		private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void chkIgnorarREgimenMicroempresas_CheckedChanged(object sender, EventArgs e)
		{
		}

		#endregion
	}
}
