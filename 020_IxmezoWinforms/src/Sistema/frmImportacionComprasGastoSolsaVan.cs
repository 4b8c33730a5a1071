/*
 * Lets the user pick an XML or Excel file of purchase and expense records, shows its "compra"
 * table in a grid with a check box on each row, and hands the DataSet to the purchases business
 * layer for import. The file type is fixed when the form is built and sets both the open-dialog
 * filter and how LoadData reads the file. Cargar opens the dialog and calls LoadData, which
 * replaces the shared _DataSet and rebinds the grid. The select and deselect buttons and Guardar
 * all work on that same _DataSet, so they have rows to act on only after a file has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using TIPO_ARCHIVO = Ixmezo.Entorno.Constantes.TIPO_ARCHIVO;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmImportacionComprasGastoSolsaVan : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Constructores - Destructores
        /// <summary>
        /// The parameterless constructor keeps this default, so it always reads XML; the other
        /// constructor overrides it.
        /// </summary>
        private TIPO_ARCHIVO _TipoArchivo = TIPO_ARCHIVO.XML;
        /// <summary>
        /// Replaced as a whole by each successful LoadData, never edited in place.
        /// </summary>
        public DataSet _DataSet = new DataSet();
        private Boolean Lote = true;
        public frmImportacionComprasGastoSolsaVan()
        {
            try
            {
                #region Validaciones
                // When this check fails the constructor returns before InitializeComponent, so the
                // form is left with no controls.
                Valid = Validaciones.Get().Productos();
                if (!Valid)
                    return;
                #endregion

                InitializeComponent();
                Parametros.Get().Consultar();
                grdDetalle.RowHeadersVisible = true;
                ConsultarDocumentos();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public frmImportacionComprasGastoSolsaVan(TIPO_ARCHIVO tipoArchivo)
        {
            try
            {
                // Set before the validation check, so the file type is stored even when the form
                // goes on to fail validation.
                _TipoArchivo = tipoArchivo;
                #region Validaciones
                Valid = Validaciones.Get().Productos();
                if (!Valid)
                    return;
                #endregion

                InitializeComponent();
                Parametros.Get().Consultar();
                grdDetalle.RowHeadersVisible = true;
                ConsultarDocumentos();

                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    groupBox1.Text = "Origen de Datos(Archivo XML)";
                }
                else
                {
                    groupBox1.Text = "Origen de Datos(Archivo XLS)";
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> listaDocumentos = new List<Documento>();
                Documento documentoTodos = new Documento();

                documentoTodos.DocumentoId = 0;
                documentoTodos.Codigo = "00";
                documentoTodos.Nombre = "Todos";

                listaDocumentos.Add(documentoTodos);
                // Each lookup takes only the first result; an empty result makes the indexer
                // throw, and the catch below then leaves the combo unfilled.
                listaDocumentos.Add(Documentos.Get().Consultar(1)[0]);
                listaDocumentos.Add(Documentos.Get().Consultar(9)[0]);
                listaDocumentos.Add(Documentos.Get().Consultar(59)[0]);

                cmbDocumentos.DataSource = listaDocumentos;
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
                cmbDocumentos.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos
        private void Guardar()
        {
            try
            {
                Int32 _Estado = 0;

                grdDetalle.Refresh();
                
                #region Guardar Compras
                // Passes the whole DataSet, unselected rows included, together with each row's
                // Seleccionado value. If nothing was loaded yet, this is the empty DataSet created
                // with the field.
                Negocio.Compras.Compras.Get().ImportarComprasGastosSolsaVan(_DataSet);
                #endregion
                
                // _Estado is never changed above, so this branch runs whenever the import call
                // returns without throwing. An exception skips it and leaves the form open.
                if (_Estado == 0)
                {
                    MessageBox.Show("Registro(s) guardado(s) satisfactoriamente", Variables.TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Information);
                    this.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Cargar()
        {
            try
            {
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DereferenceLinks = true;
                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    odlgFile.DefaultExt = "xml";
                    odlgFile.Filter = "Archivos XML (*.xml)|*.xml" + "| Todos los Archvios|*.*";
                }
                else
                {
                    odlgFile.DefaultExt = "xlsx";
                    // The "XLS" choice filters on the .xlsx extension.
                    odlgFile.Filter = "Archivos XLS (*.xlsx)|*.xlsx" + "| Todos los Archvios|*.*";
                }
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFielName.Text = odlgFile.FileName;

                    LoadData(txtFielName.Text);

                    // Numbers the row headers from 1 (the third row shows "3"). This runs after
                    // LoadData has rebound the grid, so the numbers match the new file's rows.
                    if (grdDetalle.Rows.Count > 0)
                    {
                        for (int i = 0; i < grdDetalle.Rows.Count; i++)
                        {
                            grdDetalle.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        }
                    }

                    grdDetalle.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            catch (Exception e)
            {
                // This catch uses the form's own Text as the caption, not the application title.
                MessageBox.Show(e.Message, Text);
            }
        }
        private void LoadData(string fileName)
        {
            // The old DataSet is kept so that a failed read, a missing "compra" table or an
            // existing "Seleccionado" column (Columns.Add then throws) restores it. The grid is
            // rebound only at the end, so after a failure it still shows the earlier data.
            DataSet anterior = _DataSet;
            try
            {
                if (_TipoArchivo == TIPO_ARCHIVO.XML)
                {
                    _DataSet = new DataSet();
                    _DataSet.ReadXml(fileName);
                }
                else
                {
                    _DataSet = CargarXLS(fileName);
                }

                DataColumn workColumn;

                // The grid's check-box column binds to "Seclccionado" by name, so this column must
                // exist before the DataSource is set; it also requires the loaded data to contain
                // a table named "compra", which XML files must supply themselves while the Excel
                // path names it itself.
                workColumn = _DataSet.Tables["compra"].Columns.Add("Seleccionado", typeof(bool));
                workColumn.AllowDBNull = true;
                workColumn.Unique = false;
                workColumn.DefaultValue = 1;

                #region Actualizar filas
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    // The column is bool, so the 1 written here and the 0 written by the deselect
                    // button are stored as true and false. Every loaded row therefore starts out
                    // checked.
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }
                #endregion
                
                // Setting DataSource and then DataMember binds the grid to the "compra" table. The
                // grid columns then fill by their DataPropertyName.
                this.grdDetalle.DataSource = _DataSet;
                this.grdDetalle.DataMember = "compra";
                
            }
            catch (Exception e)
            {
                _DataSet = anterior;
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The first sheet of the workbook as the table "compra", read as the settlements import
        /// reads it.
        /// </summary>
        public DataSet CargarXLS(string FileName)
        {
            return frmImportacionComprasLiteLote.CargarXLS(FileName);
        }
        #endregion

        #region Eventos
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any file is loaded, _DataSet has no "compra" table, so the lookup yields
                // null. The resulting exception is shown in the message box below.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }

                // The values are changed in the DataSet, and Refresh repaints the grid so the
                // check boxes show them.
                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
                }

                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

    }
}
