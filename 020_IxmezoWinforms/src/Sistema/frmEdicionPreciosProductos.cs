/*
 * Lets the user load product sale prices for one warehouse, optionally narrowed to a product line
 * and class, edit the profit percentage and price of each sale list in a grid, apply bulk changes,
 * and save them. The constructor loads warehouses, sale lists and lines, and adds a hidden
 * "utilidad{id}" and a visible "precio{id}" grid column for each sale list; later code parses
 * those names back into list ids. ConsultarDetalle fills the shared DataSet _Precios, which the
 * grid shows. Cell validation and the Herramientas tools write utility, price and a
 * "modificado{id}" flag straight into its first table. Guardar sends that DataSet for the
 * warehouse of the last query and then queries again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionPreciosProductos : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Variables

        /// <summary>
        /// System parameters loaded once in the constructor; its Numero_Decimales_Costos and
        /// Numero_Decimales_Precios set the cost and price formats and the rounding used in
        /// validation.
        /// </summary>
        Parametro _Parametros;
        /// <summary>
        /// Result of the last query; only Tables[0] is used and bound to the grid. Its rows are
        /// expected to carry "Costo" plus "utilidad{id}", "precio{id}" and "modificado{id}" for
        /// every sale list. It starts with no tables, which Ejecutar checks for.
        /// </summary>
        DataSet _Precios = new DataSet();

        int LineaProductoId = 0;
        int ClaseProductoId = 0;

        /// <summary>
        /// Set to "T" on reset, "L" when a line is committed and "C" when a class is committed.
        /// </summary>
        string LineaClase = "T";

        /// <summary>
        /// Warehouse of the last query or save; Guardar compares it with the combo to avoid saving
        /// prices under a different warehouse.
        /// </summary>
        int BodegaId = 0;

        /// <summary>
        /// Gate for the class handler: false while the class list is being rebound or after a reset
        /// to all products, so a class commit is only recorded after a line has been chosen.
        /// </summary>
        public bool doClase = false;
        private bool doOrder = false;

        #endregion

        #region Constructores

        /// <summary>
        /// Order matters here: _Parametros must be loaded before SettingListasVenta, because it
        /// reads the price decimals when it builds the price columns.
        /// </summary>
        public frmEdicionPreciosProductos()
        {
            try
            {
                InitializeComponent();

                // Any failure in this block shows a message, and the remaining setup is skipped
                // for the rest of the block.
                _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                this.ConsultarBodegas();

                #region Movidas

                // Fills the list selector for the Herramientas tools and appends the "Todas" entry
                // with id 0.
                ConsultarListasVenta();

                // Adds two grid columns for each sale list after the designer columns; the grid
                // binds them by name once _Precios is loaded.
                SettingListasVenta();

                #endregion

                this.ConsultarLineas();

                // Clears the shown line so no line looks selected while the filters are at their
                // "all products" values.
                cboLineasProductos.Text = null;

                LineaProductoId = 0;
                ClaseProductoId = 0;
                LineaClase = "T";

                // Example: with Numero_Decimales_Costos = 4, the cost column shows as "N4",
                // overriding the designer's "N8".
                grcCosto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

                // Setting this index raises cboAccion_SelectedIndexChanged, which disables cboTipo
                // for "Asignar"; the lines after it then set the shown origin and type.
                cboAccion.SelectedIndex = 0;
                cboOrigen.SelectedIndex = 0;
                cboTipo.SelectedIndex = 0;
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Metodos

        #region Consultar los productos y musatrlos en datagridview

        /// <summary>
        /// Reads the warehouse from the combo, runs the price query with the current filters and
        /// ordering, and rebinds the grid. Guardar also calls it to reload after a save.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // BodegaId keeps its previous value when the combo has no selection, so the guard
                // below only stops the query if no warehouse was ever chosen.
                if (cboBodegas.SelectedIndex >= 0)
                    BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    cboBodegas.Focus();

                    return;
                }

                // 1 orders by code (rbtCodigo), 2 by description; the radio buttons are only read
                // here, which is why their change handlers are empty.
                int OrdenadoPor = 0;

                if (rbtCodigo.Checked.Equals(true)) { OrdenadoPor = 1; } else
                { OrdenadoPor = 2; }

                // The result replaces _Precios as a whole, so unsaved edits and "modificado" flags
                // from earlier work are dropped.
                _Precios = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarPreciosPorLineaProductoPorClaseProducto(OrdenadoPor, Convert.ToInt32(BodegaId), Convert.ToInt32(LineaProductoId), Convert.ToInt32(ClaseProductoId), chkCorregir.Checked);

                grdDetalle.DataSource = _Precios;
                // Binds by table name so the grid shows the first table; the per-list columns
                // match that table's columns through their DataPropertyName.
                grdDetalle.DataMember = _Precios.Tables[0].TableName;

                grdDetalle.Focus();
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Consultar las listas de venta

        /// <summary>
        /// Builds the sale-list selector used by Ejecutar. It takes the lists in code order and
        /// appends a "Todas" entry whose ListaVentaId 0 means "apply to every list".
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                List<ListaVenta> pListaVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenCodigo();
                ListaVenta _TodasListas = new ListaVenta();

                _TodasListas.ListaVentaId = 0;
                _TodasListas.Codigo = "Todas";
                _TodasListas.Nombre = "Todas";

                pListaVenta.Add(_TodasListas);

                cboListasVenta.DataSource = pListaVenta;

                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";

                // Selects the last item, which is the appended "Todas" entry, so the tools act on
                // all lists by default.
                cboListasVenta.SelectedIndex = pListaVenta.Count - 1;
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Consultar las bodegas

        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Configurar el datagridview de acuerdo a las listas de ventas

        /// <summary>
        /// Adds a utility/price column pair for each sale list, in the order returned by
        /// ConsultarOrdenOrden. Example: list id 3 with code "A" gives hidden "utilidad3" ("%
        /// Utilidad A", N2) and visible "precio3" ("Precio A"). The names must keep the exact
        /// "utilidad"/"precio" prefix plus the id, because ValidacionCeldaDetalle and
        /// SettingColumnasUtilidad parse them.
        /// </summary>
        private void SettingListasVenta()
        {
            try
            {
                List<ListaVenta> pListasVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();

                foreach (ListaVenta _ListaVenta in pListasVenta)
                {
                    DataGridViewTextBoxColumn grcUtilidad = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn grcPrecio = new DataGridViewTextBoxColumn();

                    DataGridViewCellStyle grcCellUtilidad = new DataGridViewCellStyle();
                    DataGridViewCellStyle grcCellPrecio = new DataGridViewCellStyle();

                    #region Origen columnas

                    grcUtilidad.DataPropertyName = "utilidad" + _ListaVenta.ListaVentaId.ToString();

                    grcCellUtilidad.Alignment = DataGridViewContentAlignment.MiddleRight;
                    grcCellUtilidad.Format = "N2";

                    grcUtilidad.DefaultCellStyle = grcCellUtilidad;
                    grcUtilidad.HeaderText = "% Utilidad " + _ListaVenta.Codigo;
                    grcUtilidad.Name = "utilidad" + _ListaVenta.ListaVentaId.ToString();
                    grcUtilidad.Width = 50;
                    grcUtilidad.ReadOnly = false;
                    // Utility columns start hidden; the "Mostrar % de Utilidad" checkbox toggles
                    // them through SettingColumnasUtilidad.
                    grcUtilidad.Visible = false;
                    grcUtilidad.SortMode = DataGridViewColumnSortMode.NotSortable;

                    grcPrecio.DataPropertyName = "precio" + _ListaVenta.ListaVentaId.ToString();

                    grcCellPrecio.Alignment = DataGridViewContentAlignment.MiddleRight;
                    grcCellPrecio.Format = "N" + _Parametros.Numero_Decimales_Precios.ToString();
                    // The Info back color marks the price cells as the editable ones, unlike the
                    // read-only designer columns.
                    grcCellPrecio.BackColor = SystemColors.Info;

                    grcPrecio.DefaultCellStyle = grcCellPrecio;
                    grcPrecio.HeaderText = "Precio " + _ListaVenta.Codigo;
                    grcPrecio.Name = "precio" + _ListaVenta.ListaVentaId.ToString();
                    grcPrecio.ReadOnly = false;
                    grcPrecio.Width = 100;
                    grcPrecio.SortMode = DataGridViewColumnSortMode.NotSortable;
                    

                    grdDetalle.Columns.Add(grcUtilidad);
                    grdDetalle.Columns.Add(grcPrecio);
                    #endregion
                }
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Mostrar u ocultar las columnas de utilidad

        /// <summary>
        /// Shows or hides every utility column. It matches each grid column name, upper-cased,
        /// against "UTILIDAD" plus each current sale-list id. Price and designer columns never
        /// match.
        /// </summary>
        private void SettingColumnasUtilidad(bool visible)
        {
            try
            {
                // The lists are queried again, so a list added after the form opened has no column
                // here and is not matched.
                List<ListaVenta> pListasVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();

                for (int i = 0; i < grdDetalle.Columns.Count; i++)
                {
                    foreach (ListaVenta _ListaVenta in pListasVenta)
                    {
                        string strName = "UTILIDAD" + _ListaVenta.ListaVentaId.ToString();

                        if (grdDetalle.Columns[i].Name.ToString().ToUpper().Equals(strName))
                        { 
                                grdDetalle.Columns[i].Visible = visible;  
                        }
                    }
                }

                grdDetalle.Refresh();
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Consultar las lineas del producto

        /// <summary>
        /// Loads the product lines for the line filter; the argument "FISICO" is passed as is to
        /// the business layer.
        /// </summary>
        private void ConsultarLineas()
        {
            try
            {
                cboLineasProductos.DataSource = Ixmezo.Negocio.Sistema.LineasProducto.Get().ConsultarOrdenNombre("FISICO");
                cboLineasProductos.DisplayMember = "nombre";
                cboLineasProductos.ValueMember = "LineaProductoId";
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Consultar las clase del producto

        /// <summary>
        /// Reloads the classes for the line in LineaProductoId, so it must be called after that
        /// field is set.
        /// </summary>
        private void ConsultarClases()
        {
            try
            {
                cboClasesProductos.DataSource = Ixmezo.Negocio.Sistema.ClasesProducto.Get().ConsultarPorLineaProducto(LineaProductoId);
                cboClasesProductos.DisplayMember = "Nombre";
                cboClasesProductos.ValueMember = "ClaseProductoId";
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Impresion del reporte

        private void Imprimir()
        {
            try
            {
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Validacion de las celdas del detalle

        /// <summary>
        /// Runs for every cell the user leaves. For "utilidad{id}" cells it derives the price, and
        /// for "precio{id}" cells it derives the utility. Both values are written into the current
        /// row of _Precios and the row is flagged as modified. Other columns pass through
        /// unchanged. Setting e.Cancel keeps the user in the cell.
        /// </summary>
        private void ValidacionCeldaDetalle(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                Object FormValue = e.FormattedValue;

                decimal decCostoRow = 0.00m;
                decimal decUtilidadRow = 0.00m;
                decimal decPrecioRow = 0.00m;
                decimal decUtilidadAplicada = 0.00m;

                // Nothing is checked while the table is empty, and the handler returns early.
                if (_Precios.Tables[0].Rows.Count <= 0) { return; }

                // Grid rows are mapped to table rows by position. This relies on the grid being
                // unsorted, which holds because every column is NotSortable.
                if (!string.IsNullOrEmpty(_Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["Costo"].ToString()))
                {
                    decCostoRow = Convert.ToDecimal(_Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["Costo"].ToString());
                }
 
                // Length > 8 ensures at least one id digit follows "UTILIDAD" before Substring(8)
                // is parsed; "utilidad3" yields list id 3.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Length > 8)
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(0, 8).ToUpper().Equals("UTILIDAD"))
                    {
                        int ListaVentaID = Convert.ToInt32(grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(8));

                        if (!string.IsNullOrEmpty(FormValue.ToString()))
                        {
                            // Non-numeric input makes Convert throw; the outer catch then cancels
                            // the edit and shows the message.
                            decUtilidadRow = Convert.ToDecimal(FormValue.ToString());

                            if (decCostoRow > 0.00m)
                            {
                                // Example with 2 price decimals: cost 12.34 and utility 15 give
                                // 12.34 × 15 / 100 = 1.851, which rounds to 1.85, so the price is
                                // 14.19.
                                decUtilidadAplicada = Math.Round((decCostoRow * decUtilidadRow) / 100,_Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                                decPrecioRow = decCostoRow + (decUtilidadAplicada);

                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + ListaVentaID.ToString()] = decUtilidadRow;
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + ListaVentaID.ToString()] = (Math.Round(decPrecioRow, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                // With no positive cost, a price cannot be derived, so the utility
                                // is stored as 100.
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + ListaVentaID.ToString()] = Math.Round(100.00, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                      
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ingrese un porcentaje de utilidad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }

                        // An empty value keeps the cell in edit, so the flag is only set for a
                        // value that was taken.
                        _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["modificado" + ListaVentaID.ToString()] = 1;
                    }
                }

                // The same scheme applies to price cells: "precio3" is 7 characters long, and
                // Substring(6) gives list id 3.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Length > 6)
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(0, 6).ToUpper().Equals("PRECIO"))
                    {
                        int ListaVentaID = Convert.ToInt32(grdDetalle.Columns[e.ColumnIndex].Name.ToString().Substring(6));

                        if (!string.IsNullOrEmpty(FormValue.ToString()))
                        {
                            decPrecioRow = Convert.ToDecimal(FormValue.ToString());

                            if (decCostoRow > 0.00m)
                            {
                                // A zero or negative price stores utility 0, not a negative
                                // margin.
                                if (decPrecioRow <= 0.00m) { decUtilidadRow = 0.00m; }
                                else
                                { decUtilidadRow = Math.Round(Convert.ToDecimal(((decPrecioRow - decCostoRow) * 100) / decCostoRow), 2); }
                                    

                                // Example: cost 3 and price 4 give (4 − 3) × 100 / 3 = 33.333…,
                                // which is stored as 33.33.
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + ListaVentaID.ToString()] = Math.Round(decUtilidadRow,2);
                                _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + ListaVentaID.ToString()] = Math.Round(decPrecioRow,_Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // With no positive cost, only a positive price is written back,
                                // with utility 100. Otherwise the row values stay as they are, but
                                // the flag below is still set.
                                if (decPrecioRow > 0.00m)
                                {
                                    _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["utilidad" + ListaVentaID.ToString()] = 100.00;
                                    _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["precio" + ListaVentaID.ToString()] = Math.Round(decPrecioRow, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ingrese un precio.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }

                        _Precios.Tables[0].Rows[grdDetalle.CurrentRow.Index]["modificado" + ListaVentaID.ToString()] = 1;
                    }

                }
            }
            catch (Exception ex) { e.Cancel = true; MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Guardar los cambios

        /// <summary>
        /// Asks for confirmation, checks that the shown prices belong to the selected warehouse,
        /// sends the whole _Precios DataSet to ModificarPrecios, and then reloads the grid through
        /// ConsultarDetalle.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string strPregunta = MessageBox.Show("¿Desea guardar los precios modificados?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString();

                // The DialogResult is compared through its name; "No" cancels without saving.
                if (strPregunta == "No") { return; }

                // The prices in _Precios belong to the warehouse used by the last query.
                if (BodegaId > 0 && cboBodegas.SelectedIndex >= 0 && Convert.ToInt32(cboBodegas.SelectedValue) != BodegaId)
                {
                    MessageBox.Show("Los precios mostrados corresponden a otra bodega. Genere nuevamente la consulta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    cboBodegas.Focus();

                    return;
                }

                // Reached only when the combo matches BodegaId, or when BodegaId is still 0
                // because no query has run yet.
                if (cboBodegas.SelectedIndex >= 0)
                    BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    cboBodegas.Focus();

                    return;
                }

                Ixmezo.Negocio.Sistema.Productos.Get().ModificarPrecios(BodegaId, _Precios);

                MessageBox.Show("Precios actualizados satisfactoriamente", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.ConsultarDetalle();
            }
            catch (Exception e)
            { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        #endregion

        #region Rutina de calculo

        /// <summary>
        /// Recomputes the counterpart of a value the tools just changed in row indice of the list.
        /// For origin "UTILIDAD" (any case) it derives the price; for any other origin it derives
        /// the utility. The row is always flagged as modified. Unlike cell validation, the derived
        /// price is not rounded here, so only the column format rounds it on screen.
        /// </summary>
        private void Calcular(string origen, int listaVentaId, int indice)
        {
            if (origen.ToUpper().Equals("UTILIDAD"))
            {
                string strUtilidad = "utilidad" + listaVentaId.ToString();
                string strPrecio = "precio" + listaVentaId.ToString();

                // An empty cost counts as 0. The utility cell must hold a number, which the
                // callers ensure by writing 0 into empty cells first.
                decimal decCostoRow = string.IsNullOrEmpty(_Precios.Tables[0].Rows[indice]["Costo"].ToString()) ? 0.00m : Convert.ToDecimal(_Precios.Tables[0].Rows[indice]["Costo"].ToString());
                decimal decUtilidadRow = Convert.ToDecimal(_Precios.Tables[0].Rows[indice][strUtilidad].ToString());

                decimal decUtilidadAplicada = (decCostoRow * decUtilidadRow) / 100;

                // Example: cost 50 and utility 10 give 5, so the price is 55. With no positive
                // cost, the price is left unchanged.
                if (decCostoRow > 0.00m)
                { _Precios.Tables[0].Rows[indice][strPrecio] = (decCostoRow + decUtilidadAplicada); }
            }
            else
            {
                string strUtilidad = "utilidad" + listaVentaId.ToString();
                string strPrecio = "precio" + listaVentaId.ToString();

                decimal decCostoRow = string.IsNullOrEmpty(_Precios.Tables[0].Rows[indice]["Costo"].ToString()) ? 0.00m : Convert.ToDecimal(_Precios.Tables[0].Rows[indice]["Costo"].ToString());
                decimal decPrecioRow = Convert.ToDecimal(_Precios.Tables[0].Rows[indice][strPrecio].ToString());
                decimal decUtilidadRow = 0.00m;

                if (decCostoRow > 0.00m)
                {
                    // Example: cost 50 and price 60 give (60 − 50) × 100 / 50 = 20.00; with no
                    // positive cost, the utility becomes 100.
                    decUtilidadRow = Math.Round(Convert.ToDecimal(((decPrecioRow - decCostoRow) * 100) / decCostoRow), 2);
                }
                else
                { decUtilidadRow = 100.00m; }
                

                _Precios.Tables[0].Rows[indice][strUtilidad] = decUtilidadRow;
            }

            _Precios.Tables[0].Rows[indice]["modificado" + listaVentaId.ToString()] = 1;
        }

        #endregion

        #region A todas las listas de venta

        /// <summary>
        /// Applies one bulk action to the chosen field of every sale list in every loaded row, then
        /// calls Calcular for each cell to update the other field. The field name is cboOrigen's
        /// text plus the list id, e.g. "Utilidad3". It matches the table's "utilidad3" column
        /// because DataTable column lookup falls back to a case-insensitive match.
        /// </summary>
        private void Ejecutar_Listas_Venta(string accion, string origen, string tipo, Decimal valor)
        {
            List<ListaVenta> pListasVenta = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();

            foreach (ListaVenta _ListaVenta in pListasVenta)
            {
                for (int i = 0; i < _Precios.Tables[0].Rows.Count; i++)
                {
                    if (tipo.ToUpper().Equals("PORCENTAJE"))
                    {
                        string campo = origen + _ListaVenta.ListaVentaId.ToString();

                        // An empty cell becomes 0 first, so the conversion below succeeds and an
                        // increase starts from zero.
                        if (string.IsNullOrEmpty(_Precios.Tables[0].Rows[i][campo].ToString()))
                        { _Precios.Tables[0].Rows[i][campo] = 0; }

                        Decimal origenValor = Convert.ToDecimal(_Precios.Tables[0].Rows[i][campo].ToString());
                        // Example with "Porcentaje": price 200 and value 10 give Total 20, so
                        // "Aumentar" yields 220 and "Disminuir" yields 180. Any other action
                        // ("Asignar") stores the value itself.
                        Decimal Total = origenValor * valor / 100;

                        if (accion.ToUpper().Equals("AUMENTAR"))
                        { _Precios.Tables[0].Rows[i][campo] = origenValor + Total; }
                        else { if (accion.ToUpper().Equals("DISMINUIR")) { _Precios.Tables[0].Rows[i][campo] = origenValor - Total; } else { _Precios.Tables[0].Rows[i][campo] = valor; } }

                    }
                    else
                    {
                        string campo = origen + _ListaVenta.ListaVentaId.ToString();

                        if (string.IsNullOrEmpty(_Precios.Tables[0].Rows[i][campo].ToString()))
                        { _Precios.Tables[0].Rows[i][campo] = 0; }

                        // With "Valor", the entered amount is added or subtracted as is. Example:
                        // price 200 and value 15 give 215 or 185.
                        Decimal origenValor = Convert.ToDecimal(_Precios.Tables[0].Rows[i][campo].ToString());

                        if (accion.ToUpper().Equals("AUMENTAR"))
                        { _Precios.Tables[0].Rows[i][campo] = origenValor + valor; }
                        else { if (accion.ToUpper().Equals("DISMINUIR")) { _Precios.Tables[0].Rows[i][campo] = origenValor - valor; } else { _Precios.Tables[0].Rows[i][campo] = valor; } }
                    }

                    // Runs after every change, so price and utility stay consistent and the row is
                    // flagged for saving.
                    this.Calcular(origen, _ListaVenta.ListaVentaId, i);                 
                }
            }
        }

        #endregion

        #region A una lista de ventas

        /// <summary>
        /// Same arithmetic as Ejecutar_Listas_Venta, limited to the fields of the single list
        /// listaVentaId.
        /// </summary>
        private void Ejecutar_Lista_Venta(string accion, string origen, string tipo, Decimal valor,int listaVentaId)
        {
                for (int i = 0; i < _Precios.Tables[0].Rows.Count; i++)
                {
                    if (tipo.ToUpper().Equals("PORCENTAJE"))
                    {
                        string campo = origen + listaVentaId.ToString();

                        if (string.IsNullOrEmpty(_Precios.Tables[0].Rows[i][campo].ToString()))
                        { _Precios.Tables[0].Rows[i][campo] = 0; }

                        Decimal origenValor = Convert.ToDecimal(_Precios.Tables[0].Rows[i][campo].ToString());
                        Decimal Total = origenValor * valor / 100;

                        if (accion.ToUpper().Equals("AUMENTAR"))
                        { _Precios.Tables[0].Rows[i][campo] = origenValor + Total; }
                        else { if (accion.ToUpper().Equals("DISMINUIR")) { _Precios.Tables[0].Rows[i][campo] = origenValor - Total; } else { _Precios.Tables[0].Rows[i][campo] = valor; } }

                    }
                    else
                    {
                        string campo = origen + listaVentaId.ToString();

                        if (string.IsNullOrEmpty(_Precios.Tables[0].Rows[i][campo].ToString()))
                        { _Precios.Tables[0].Rows[i][campo] = 0; }

                        Decimal origenValor = Convert.ToDecimal(_Precios.Tables[0].Rows[i][campo].ToString());

                        if (accion.ToUpper().Equals("AUMENTAR"))
                        { _Precios.Tables[0].Rows[i][campo] = origenValor + valor; }
                        else { if (accion.ToUpper().Equals("DISMINUIR")) { _Precios.Tables[0].Rows[i][campo] = origenValor - valor; } else { _Precios.Tables[0].Rows[i][campo] = valor; } }
                    }

                    this.Calcular(origen, listaVentaId, i);

                }
           
        }

        #endregion

        #region Herramientas - Ejecutar

        /// <summary>
        /// Reads the Herramientas settings and applies them to the loaded rows. When "Todas" (value
        /// 0) is selected, the action runs over all lists; otherwise it runs over the selected
        /// list. The grid is then rebound to show the new values.
        /// </summary>
        private void Ejecutar()
        {
            // Before the first query, _Precios has no tables, so there is nothing to change.
            if (_Precios == null || _Precios.Tables.Count == 0) { return; }

            string strAccion = cboAccion.Text;
            string strOrigen = cboOrigen.Text;
            string strTipo = cboTipo.Text;

            decimal decValor;

            // The text is parsed with the current culture, and a value that does not parse stops
            // the action.
            if (!decimal.TryParse(txtValor.Text, out decValor))
            {
                MessageBox.Show("Ingrese un valor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                txtValor.Focus();

                return;
            }

            if (cboListasVenta.SelectedValue.ToString().Equals("0"))
            {
                this.Ejecutar_Listas_Venta(strAccion, strOrigen, strTipo, decValor);
            }
            else
            {
                this.Ejecutar_Lista_Venta(strAccion, strOrigen, strTipo, decValor,Convert.ToInt32(cboListasVenta.SelectedValue.ToString()));
            }

            // The grid is bound again after the bulk writes so it displays the updated table
            // values.
            grdDetalle.DataSource = _Precios;
            grdDetalle.DataMember = _Precios.Tables[0].TableName;

            grdDetalle.Focus();
        }

        #endregion

        #endregion

        #region Manejo de eventos

        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs only when the user commits a line, not
        /// when the list is rebound. It stores the line, reloads its classes and clears the class
        /// filter.
        /// </summary>
        private void cboLineasProductos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboLineasProductos.SelectedIndex >= 0)
            {
                LineaClase = "L";

                // doClase stays false while the class combo is rebound, so the class handler
                // ignores that change and re-enables only afterwards.
                this.doClase = false;

                LineaProductoId = Convert.ToInt32(cboLineasProductos.SelectedValue);

                this.ConsultarClases();

                cboClasesProductos.Text = null;

                ClaseProductoId = 0;

                this.doClase = true;
            }
        }

        /// <summary>
        /// A class is recorded only when a line is selected and doClase is true; otherwise
        /// ClaseProductoId stays 0.
        /// </summary>
        private void cboClasesProductos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLineasProductos.SelectedIndex >= 0 && doClase.Equals(true))
            {
                LineaClase = "C";

                ClaseProductoId = Convert.ToInt32(cboClasesProductos.SelectedValue);

                doOrder = true;
            }
        }

        private void rbtCodigo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtNombre_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The warehouse is read from the combo when querying or saving, so a change here takes
        /// effect only then.
        /// </summary>
        private void cboBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            this.ConsultarDetalle();

        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTodos.Checked.Equals(true))
            {
                LineaProductoId = 0;
                ClaseProductoId = 0;
                LineaClase = "T";

                doClase = false;

                cboLineasProductos.Text = null;
                cboClasesProductos.Text = null;

                cboLineasProductos.Enabled = false;
                cboClasesProductos.Enabled = false;
            }
            else {
                cboLineasProductos.Enabled = true;
                cboClasesProductos.Enabled = true;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.ValidacionCeldaDetalle(e);
        }

        /// <summary>
        /// Shows or hides every per-list utility column to match the checkbox.
        /// </summary>
        private void chkMostrarPorcentajeUtilidad_CheckedChanged(object sender, EventArgs e)
        {
            this.SettingColumnasUtilidad(chkMostrarPorcentajeUtilidad.Checked);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            this.Ejecutar();
        }

        #endregion



        /// <summary>
        /// "Asignar" (index 0) stores the entered value the same way for either type, so the type
        /// combo is locked and set to "Valor". "Aumentar" and "Disminuir" re-enable it.
        /// </summary>
        private void cboAccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboTipo.Enabled = true;

            if (cboAccion.SelectedIndex == 0)
            {
                cboTipo.Enabled = false;
                cboTipo.SelectedIndex = 1;
            }
 
        }

        private void frmEdicionPreciosProductos_Load(object sender, EventArgs e)
        {

        }
    }
}
