/*
 * Lets a user load purchase records from an XML file into a grid, adjust which rows are marked and
 * their series, and then send the whole DataSet to the purchases import. The constructor fills the
 * document-type combo and, when the production-order parameter is "S", the lot combo. Cargar picks
 * a file and LoadData replaces the shared _DataSet, then binds its "compra" table to the grid. The
 * select, deselect and series buttons edit that same table in place, and Guardar passes it to
 * ImportarCompras with the chosen document id and, optionally, a production-order id.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;

#endregion

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmImportacionComprasInventarioMigracion : Formularios.Edicion
    {
        /// <summary>
        /// Shared by every handler. It starts with no tables, so the row-editing buttons fail into
        /// their catch blocks until a file has been loaded. Each successful load replaces it.
        /// </summary>
        public DataSet _DataSet = new DataSet();

        public frmImportacionComprasInventarioMigracion()
        {
            try
            {
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Productos();
                // When validation fails, the constructor returns before InitializeComponent, so
                // none of the controls are created.
                if (!Valid) return;
                InitializeComponent();
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // The designer hides row headers; they are shown here so Cargar can number the
                // rows.
                grdDetalle.RowHeadersVisible = true;
                ConsultarDocumentos();

                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    chkLote.Visible = true;
                    cboOrdenesProduccion.Visible = true;
                    int resultado = ConsultarOrdenesProduccion();

                    // The count includes the placeholder added in ConsultarOrdenesProduccion, so a
                    // successful query returns at least 1 and this branch is reached through the
                    // catch path's 0.
                    if (resultado <= 0)
                    {
                        MessageBox.Show("No existen órdenes de producción.", Variables.TituloAplicacion, 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Selects the placeholder with id 0, so the user must pick a real lot before
                    // Guardar accepts the form.
                    cboOrdenesProduccion.SelectedValue = 0;
                }
                else
                {
                    chkLote.Visible = false;
                    cboOrdenesProduccion.Visible = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private int ConsultarOrdenesProduccion()
        {
            try
            {
                // Placeholder entry with id 0 and an empty lot. It is appended after the queried
                // orders, and Guardar treats any value of 0 or less as "no lot chosen".
                ComprobantesOrdenesProduccion destacado = new ComprobantesOrdenesProduccion();
                destacado.OrdenProduccionId = 0;
                destacado.Lote = "";

                List<ComprobantesOrdenesProduccion> resultado =
                    Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado(1);
                resultado.Add(destacado);

                cboOrdenesProduccion.DisplayMember = "Lote";
                cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                cboOrdenesProduccion.DataSource = resultado;

                return resultado.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return 0;
        }

        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> documentos = new List<Documento>();

                Documento documento = new Documento();
                documento.DocumentoId = 0;
                documento.Codigo = "00";
                documento.Nombre = "Todos";
                documentos.Add(documento);

                // Each call takes the first result, so an empty result throws before the combo is
                // bound. The catch shows the error and leaves the combo empty.
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]); //FACTURA
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]); //NOTA DE CREDITO
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]); //LIQUIDACION DE COMPRAS

                cmbDocumentos.DataSource = documentos;
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
                cmbDocumentos.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // Copied into the shared Variables before the import call, so it reflects the
                // checkboxes at the moment Guardar runs.
                Variables.IgnorarRegimenMicroEmpresa = chkIgnorarREgimenMicroempresas.Checked;
                Variables.IgnorarRegimenRIMPE = chkIgnorarRegimenRIMPE.Checked;

                bool resultado = false;

                if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S"))
                {
                    if (chkLote.Checked == true)
                    {
                        // A value of 0 is the placeholder entry, and SelectedValue is null when
                        // nothing is bound; both convert to 0 or less and stop the save here.
                        if (Convert.ToInt32(cboOrdenesProduccion.SelectedValue) <= 0)
                        {
                            MessageBox.Show("Seleccione un lote...", Variables.TituloAplicacion, 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        Utilitarios.Log.Escribir("IMPORTACION LOTES");
                        // The lot overload also takes the production-order id. The two other
                        // branches call the overload without it.
                        resultado = Negocio.Compras.Compras.Get().ImportarCompras(_DataSet,
                            Convert.ToInt32(cboOrdenesProduccion.SelectedValue),
                            Convert.ToInt32(cmbDocumentos.SelectedValue), false);
                    }
                    else
                    {
                        Utilitarios.Log.Escribir("IMPORTACION SIN LOTES");
                        resultado = Negocio.Compras.Compras.Get().ImportarCompras(_DataSet,
                            Convert.ToInt32(cmbDocumentos.SelectedValue), false);
                    }
                }
                else
                {
                    resultado = Negocio.Compras.Compras.Get().ImportarCompras(_DataSet,
                        Convert.ToInt32(cmbDocumentos.SelectedValue), false);
                }

                // The success message and Close happen only when ImportarCompras returns false.
                // When it returns true, the form stays open with its data.
                if (resultado == false)
                {
                    MessageBox.Show("Registro(s) guardado(s) satisfactoriamente", Variables.TituloAplicacion, 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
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
                // Dialog options are reapplied on each call. Multiselect is off, so exactly one
                // path reaches LoadData.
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

                    LoadData(txtFielName.Text);

                    if (grdDetalle.Rows.Count > 0)
                    {
                        // Numbers the row headers from 1. For example, three rows are labeled "1",
                        // "2" and "3", and the header width is then fitted to the longest label.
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
                MessageBox.Show(e.Message, Text);
            }
        }

        private void LoadData(String fileName)
        {
            // Keeps the previous DataSet so a failed load can restore it. The grid is bound only
            // after every step succeeds, so on failure both the grid and _DataSet still point at
            // the old data.
            DataSet anterior = _DataSet;
            try
            {
                _DataSet = new DataSet();
                // A file with no "compra" table makes the next line throw, which leads to the
                // restore in the catch.
                _DataSet.ReadXml(fileName);

                // The column is added to a new _DataSet for each file, so it does not exist yet
                // when this Add runs.
                DataColumn column = _DataSet.Tables["compra"].Columns.Add("Seleccionado", System.Type.GetType("System.Boolean"));
                // DefaultValue is set after the column has been added, so existing rows do not
                // receive it. The loop below fills every row explicitly, and 1 is stored as true
                // in the Boolean column.
                column.AllowDBNull = true;
                column.Unique = false;
                column.DefaultValue = 1;

                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }

                // DataMember must name the table that gets the Seleccionado column, because the
                // grid's check-box column binds to that property.
                grdDetalle.DataSource = _DataSet;
                grdDetalle.DataMember = "compra";
            }
            catch (Exception e)
            {
                _DataSet = anterior;
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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
                // Writes the value into the bound table, not the grid cells. Refresh then redraws
                // the grid from the changed rows.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 1;
                }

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
                    // Sets every row to 0, stored as false, so every row is shown unchecked.
                    _DataSet.Tables["compra"].Rows[i]["Seleccionado"] = 0;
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

        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                // Despite the method's name, this overwrites the Serie column of every loaded row
                // with the text box value, for example the designer default "001001". The boolean
                // argument is not read.
                for (int i = 0; i < _DataSet.Tables["compra"].Rows.Count; i++)
                {
                    _DataSet.Tables["compra"].Rows[i]["Serie"] = txtSerie.Text;
                }

                grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnModificarSerie_Click(object sender, EventArgs e)
        {
            // Applies the typed series to all rows at once; individual rows cannot be targeted
            // here.
            MarcarDesmarcar(true);
        }
    }
}
