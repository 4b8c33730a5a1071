/*
 * Loads the purchase quotas of the suppliers in one third-party group, lets the user change them
 * in bulk in a grid, saves them, and exports the grid to Excel. Consultar starts a
 * BackgroundWorker whose DoWork calls ConsultarDetalle, which hands itself back to the UI thread
 * to fill the shared list _Proveedores and bind it to grdDetalle. The bulk actions edit the
 * objects in _Proveedores in place: they set the available quota from the purchase quota or from
 * purchases, or set either date from the date box. Nothing is stored until Guardar validates the
 * list and passes it to ModificarCupoPorGrupo, so every action needs a prior query. grdDetalle.Tag
 * switches off the row coloring while the list is being replaced.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionCuposCompraProveedorPorGrupoTercero : Formularios.Maestro
    {
        #region Constructores

        public frmEdicionCuposCompraProveedorPorGrupoTercero()
        {
            // The controls must exist before the group list is bound and an index is selected, so
            // this runs first.
            InitializeComponent();
            ConsultarGrupos();
            // Selecting index 0 is only valid once ConsultarGrupos has bound at least one group;
            // with an empty source this line throws.
            cboGrupos.SelectedIndex = 0;
            grdDetalle.RowHeadersVisible = true;
            // The date box starts at the date from the business layer, written in the current
            // culture's short format, which is the same format the date actions read back with
            // Convert.ToDateTime.
            txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
        }

        private void ConsultarGrupos()
        {
            try
            {
                // Tag is false while the data source and member names are being set, and true once
                // binding is complete.
                cboGrupos.Tag = false;
                cboGrupos.DataSource = Negocio.Sistema.GruposTercero.Get().ConsultarOrdenCodigo(false, true);
                cboGrupos.DisplayMember = "Nombre";
                // SelectedValue becomes the GrupoTerceroId of the chosen group, and
                // ConsultarDetalle converts it to int for the query.
                cboGrupos.ValueMember = "GrupoTerceroId";
                cboGrupos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos

        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Metodo que valida las entidades existentes.
        /// </summary>
        private void ValidaEntidades()
        {
            try
            {
                OkReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que consulta los cupos de compra de los proveedores del grupo seleccionado.
        /// </summary>
        private void ConsultarDetalle()
        {
           
            try
            {
                // A false Tag makes grdDetalle_CellFormatting skip coloring while _Proveedores and
                // the grid binding are being replaced.
                grdDetalle.Tag = false;
            
                // When called from bgWorker_DoWork this is true, so the method re-enters itself on
                // the UI thread through Invoke, and only that call reads the combo and touches the
                // grid.
                if (grdDetalle.InvokeRequired)
                {
                    ConsultarEventHandler rh = new ConsultarEventHandler(ConsultarDetalle);
                    this.Invoke(rh);
                }
                else
                {
                    // The list replaces the previous query's objects; every later bulk action and
                    // the save work on this same list.
                    _Proveedores = Negocio.Sistema.CuposPorTerceroProveedor.Get().ConsultarOrdenNombre(Convert.ToInt32(cboGrupos.SelectedValue));

                    grdDetalle.DataSource = _Proveedores;

                    // For example, a group with 12 suppliers shows "12 registro(s) encontrado(s)."
                    // in the bar under the grid.
                    txtInfo.Text = _Proveedores.Count.ToString() + " registro(s) encontrado(s).";
                }

                // Coloring is turned back on only after the new list is bound, so the formatter
                // indexes a list that matches the rows.
                grdDetalle.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Metodo que guarda los cupos de compra de los proveedores consultados.
        /// </summary>
        private void Modificar()
        {
            try
            {
                // Before any query _Proveedores is null, so Count throws and the catch shows the
                // message; an empty query result gets the warning instead.
                if (_Proveedores.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Every row is checked before anything is stored, so one bad row blocks the whole
                // save. For example, an available quota of 1500 against a purchase quota of 1000
                // stops here, while 1000 against 1000 or a negative value passes.
                foreach(Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores)
                {
                    if (Proveedor.CupoDisponible > Proveedor.CupoMaximoCompra)
                    {
                        MessageBox.Show("Tercero: " + Proveedor.NombreTercero + ", El cupo disponible es mayor a el cupo máximo de compra.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }                    
                }

                // The whole list goes to the business layer in a single call, including rows the
                // user did not edit.
                Negocio.Sistema.CuposPorTerceroProveedor.Get().ModificarCupoPorGrupo(_Proveedores);

                MessageBox.Show("Registros actualizados satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CupoDisponibleIgualCupoCompra()
        {
            try
            {
                if (_Proveedores.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Every row gets its purchase quota as available quota. Only the objects in memory
                // change until Guardar is used.
                foreach (Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores)
                {
                    Proveedor.CupoDisponible = Proveedor.CupoMaximoCompra;                    
                }

                // A List raises no change notifications, so the grid is bound again and the form
                // repainted to show the edited values.
                grdDetalle.DataSource = _Proveedores;
                this.Refresh();

                MessageBox.Show("Debe guardar los cambios para hacerlos permamentes.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarFehcaDesde()
        {
            try
            {
                if (_Proveedores.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores)
                {
                    // The text is parsed again for each row. Text that does not parse throws on
                    // the first row, so no row changes and the catch shows the error.
                    Proveedor.FechaDesde = Convert.ToDateTime(txtFechaEmision.Text);
                }

                grdDetalle.DataSource = _Proveedores;
                this.Refresh();

                MessageBox.Show("Debe guardar los cambios para hacerlos permamentes.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarFehcaHasta()
        {
            try
            {
                if (_Proveedores.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores)
                {
                    // Same rule as the start date: every row gets the parsed date, and the first
                    // failed parse leaves all rows unchanged.
                    Proveedor.FechaHasta = Convert.ToDateTime(txtFechaEmision.Text);
                }

                grdDetalle.DataSource = _Proveedores;
                this.Refresh();                

                MessageBox.Show("Debe guardar los cambios para hacerlos permamentes.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCupoDisponibleCompra()
        {
            try
            {
                if (_Proveedores.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }               

                // One business-layer query per supplier, so the time grows with the number of
                // rows.
                foreach (Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores)
                {
                    decimal Compras = Negocio.Sistema.TerceroProveedor.Get().ConsultarCantidadCompraPorTercero(Proveedor.TerceroId);                                      
                        // The available quota is the purchase quota minus the purchases. For
                        // example, 1000 − 1200 gives −200, which the formatter paints red, and
                        // Modificar still accepts it because it is not above 1000.
                        Proveedor.CupoDisponible = Proveedor.CupoMaximoCompra - Compras;
                }

                grdDetalle.DataSource = _Proveedores;
                this.Refresh();

                MessageBox.Show("Debe guardar los cambios para hacerlos permamentes.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(int terceroId)
        {
            int i = 0;
            try
            {
                foreach (Clases.CupoMaximoCompraProveedor Proveedor in _Proveedores )
                {                    
                    if (Proveedor.TerceroId == terceroId)
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[i].Cells[1];
                        grdDetalle.Select();
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos
        #endregion

        #region Eventos de clic

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A right-click on the column header row has RowIndex −1 and leaves the current cell
            // alone.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Moving the current cell to the right-clicked row, column 1 (Nombre), makes the
            // context menu act on the row under the pointer.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Winforms.frmConsultaTercero f = new Negocio.Winforms.frmConsultaTercero(0, (string)null);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarTercero(Convert.ToInt32(f.ValReturn.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }
        #endregion

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // RunWorkerAsync throws InvalidOperationException if a previous query is still
                // running, and the catch reports it.
                bgWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a pool thread; ConsultarDetalle marshals itself back to the UI thread before
            // reading controls.
            ConsultarDetalle();
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only an exception that escapes DoWork arrives here; the worker returns no result to
            // read.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMaestroTercero_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets ConsultarDetalle pass itself to Control.Invoke when called from the worker thread.
        /// </summary>
        private delegate void ConsultarEventHandler();

      
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The DialogResult is compared through its name, so any answer other than No saves.
            string Dialog = MessageBox.Show("¿Desea guardar los cambios?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
            if (Dialog == "No")
            { 
            }
            else
	        {
                Modificar();
            }
        }

        private void btnReiniciarCupoDisponible_Click(object sender, EventArgs e)
        {
            string Dialog = MessageBox.Show("¿Desea que el cupo disponible sea igual que el cupo de compra?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
            if (Dialog == "No")
            {
            }
            else
            {
                CupoDisponibleIgualCupoCompra();
            }
        }

        /// <summary>
        /// Writes the quotas the grid shows, its visible columns under their headers, to an Excel book the user names.
        /// </summary>
        private void GenerarXLS()
        {
            try
            {
                // The default file name carries the shown group name, for example "Cupos
                // INVENTARIO.xlsx".
                using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "Libro de Excel (*.xlsx)|*.xlsx", FileName = "Cupos " + cboGrupos.Text + ".xlsx" })
                {
                    // Cancelling the dialog ends the export before any workbook is created.
                    if (dialogo.ShowDialog() != DialogResult.OK)
                        return;
                    using (ClosedXML.Excel.XLWorkbook libro = new ClosedXML.Excel.XLWorkbook())
                    {
                        ClosedXML.Excel.IXLWorksheet hoja = libro.Worksheets.Add("Cupos");
                        // Only visible columns are exported, in the order the user sees them
                        // (DisplayIndex) rather than the order they were added.
                        DataGridViewColumn[] columnas = grdDetalle.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                        for (int c = 0; c < columnas.Length; c++)
                        {
                            // Headers fill row 1 and data starts at row 2. For example, 9 visible
                            // columns and 5 rows fill A1:I1 and A2:I6.
                            hoja.Cell(1, c + 1).Value = columnas[c].HeaderText;
                            for (int f = 0; f < grdDetalle.Rows.Count; f++)
                                hoja.Cell(f + 2, c + 1).Value = grdDetalle.Rows[f].Cells[columnas[c].Index].Value;
                        }
                        // The workbook is written only after all cells are filled; the using
                        // blocks then dispose the workbook and the dialog.
                        libro.SaveAs(dialogo.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            GenerarXLS();
        }

        private void btnConsultarCupoDisponible_Click(object sender, EventArgs e)
        {
            string Dialog = MessageBox.Show("¿Desea que el cupo disponible sea igual que el cupo de compra?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
            if (Dialog == "No")
            {
            }
            else
            {
                // Sets each available quota from the purchase quota minus the recorded purchases,
                // not equal to the purchase quota.
                ConsultarCupoDisponibleCompra();
            }
        }

        private void btnModificarFechaDesde_Click(object sender, EventArgs e)
        {
            ModificarFehcaDesde();
        }

        private void btnModificarFechaHasta_Click(object sender, EventArgs e)
        {
            ModificarFehcaHasta();
        }

        private void frmEdicionCuposCompraProveedorPorGrupoTercero_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Metodo que permite colocar los colores a los registros en el grid
        /// </summary>
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Tag is false while ConsultarDetalle rebinds the list, so coloring waits until the
            // list and the rows agree.
            if ((bool)grdDetalle.Tag)
            {
                if (_Proveedores.Count > 0)
                {
                    // The row index is used directly as the list index, so this relies on the grid
                    // showing _Proveedores in list order. A negative available quota paints the
                    // cell white on red.
                    if (_Proveedores[e.RowIndex].CupoDisponible < decimal.Zero)
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.White;
                        e.CellStyle.BackColor = System.Drawing.Color.Red;
                    }

                    // An available quota of exactly zero paints the cell black on violet; a
                    // positive one keeps the default style.
                    if (_Proveedores[e.RowIndex].CupoDisponible == decimal.Zero)
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Black;
                        e.CellStyle.BackColor = System.Drawing.Color.Violet;
                    }
                }
            }
        }

    }
}
