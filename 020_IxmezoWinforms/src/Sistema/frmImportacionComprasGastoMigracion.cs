/*
 * Loads purchase records from a user-picked XML file into a grid, lets the user tick which rows to
 * keep, and hands the whole DataSet to the purchases business layer on save. Cargar runs the file
 * dialog and calls LoadData, which builds a new _DataSet, adds a Seleccionado column, pre-ticks
 * rows and binds the grid to its "compra" table. The select and deselect buttons write straight
 * into that same table, so the grid and the save both see their changes. Guardar copies the three
 * checkbox states into global Entorno.Variables before calling the import, which must happen in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmImportacionComprasGastoMigracion : Edicion
    {
        /// <summary>
        /// Shared by loading, the selection buttons and saving; it starts with no tables, so the
        /// selection buttons fail on Tables["compra"] until a file is loaded, and the error is
        /// shown by their catch blocks.
        /// </summary>
        public DataSet _DataSet = new DataSet();

        #region Constructor
        public frmImportacionComprasGastoMigracion()
        {
            try
            {
                // When validation fails the constructor returns before InitializeComponent, so
                // none of the form's controls are created.
                this.Valid = Negocio.Winforms.Validaciones.Get().Productos();
                if (!this.Valid)
                {
                    return;
                }

                this.InitializeComponent();
                //// Negocios
                Negocio.Sistema.Parametros.Get().Consultar();
                // Overrides the designer's hidden row headers so the numbers Cargar writes into
                // them can be seen.
                this.grdDetalle.RowHeadersVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos

        private void Guardar()
        {
            
            try
            {
                // These flags are global, so they must be set before the import call that runs
                // under them.
                Entorno.Variables.ValidarIdentificacion = this.chkValidarRUC.Checked;
                Entorno.Variables.IgnorarRegimenMicroEmpresa = this.chkIgnorarREgimenMicroempresas.Checked;
                Entorno.Variables.IgnorarRegimenRIMPE = this.chkIgnorarRegimenRIMPE.Checked;

                // The whole DataSet goes through, including rows whose Seleccionado is false.
                Negocio.Compras.Compras.Get().ImportarComprasGastosMigracion(this._DataSet);
                // Only ValidarIdentificacion is put back to true, on success here and on failure
                // in the catch; the two regime flags keep the user's choice.
                Entorno.Variables.ValidarIdentificacion = true;
                MessageBox.Show("Resgistro(s) guardado(s) satisfactoriamente", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                Entorno.Variables.ValidarIdentificacion = true;
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cargar()
        {
            try
            {
                this.odlgFile.CheckFileExists = true;
                this.odlgFile.CheckPathExists = true;
                this.odlgFile.DefaultExt = "xml";
                this.odlgFile.DereferenceLinks = true;
                this.odlgFile.Filter = @"Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                this.odlgFile.Multiselect = false;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.ShowHelp = false;
                this.odlgFile.ShowReadOnly = false;
                this.odlgFile.Title = "Seleccione un archivo para abrir";
                this.odlgFile.ValidateNames = true;

                // Cancelling leaves the file name, grid and _DataSet as they were.
                if (this.odlgFile.ShowDialog() == DialogResult.OK)
                {
                    this.txtFielName.Text = this.odlgFile.FileName;

                    this.LoadData(this.txtFielName.Text);
                    if (this.grdDetalle.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.grdDetalle.Rows.Count; i++)
                        {
                            // Headers are 1-based: the row at index 0 is labelled "1", index 4 is
                            // labelled "5".
                            this.grdDetalle.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        }
                    }
                    this.grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void LoadData(string fileName)
        {
            // Kept so a file that fails to read or lacks the expected layout leaves _DataSet
            // pointing at the data still bound to the grid.
            DataSet anterior = this._DataSet;
            try
            {
                this._DataSet = new DataSet();
                this._DataSet.ReadXml(fileName);
                // Throws when the file has no "compra" table or that table already has a
                // Seleccionado column; either way the catch restores the previous DataSet.
                DataColumn dataColumn = this._DataSet.Tables["compra"].Columns.Add("Seleccionado", typeof(bool));
                dataColumn.AllowDBNull = true;
                dataColumn.Unique = false;
                dataColumn.DefaultValue = 1;
                for (int i = 0; i < this._DataSet.Tables["compra"].Rows.Count; i++)
                {
                    this._DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                    string ruc = this._DataSet.Tables["compra"].Rows[i]["identificacion"].ToString();
                    if (!string.IsNullOrEmpty(ruc))
                    {
                        // Matches on at most the first 10 characters plus a wildcard:
                        // "1790012345001" is searched as "1790012345%", "12345" as "12345%"; rows
                        // with no matching third party are unticked, while rows with an empty
                        // identificacion stay ticked.
                        if (Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(ruc.Substring(0, Math.Min(10, ruc.Length)) + "%").Count <= 0)
                        {
                            this._DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                        }
                    }
                }
                this.grdDetalle.Tag = false;
                this.grdDetalle.DataSource = this._DataSet;
                // The designer columns bind by DataPropertyName to this table's columns.
                this.grdDetalle.DataMember = "compra";
                this.grdDetalle.Tag = true;
            }
            catch (Exception ex)
            {
                this._DataSet = anterior;
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }

        private void btnCargar_Click(object sender, EventArgs e)
        {
            this.Cargar();
        }

        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._DataSet.Tables["compra"].Rows.Count; i++)
                {
                    this._DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                }
                // The values were written to the table rather than the cells, so the grid is
                // repainted to show them.
                this.grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this._DataSet.Tables["compra"].Rows.Count; i++)
                {
                    this._DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }
                this.grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Wired to the Microempresas checkbox; its state is only read in Guardar.
        /// </summary>
        private void chkIgnorarREgimenMicroempresas_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
