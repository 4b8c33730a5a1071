/*
 * Event handlers for a product catalogue form that pairs a tree of product lines and classes with
 * a product grid, plus price, discount, stock, image and bulk-update controls. Each tree node
 * keeps its record id as a string in Tag; the handlers parse it back to call the business
 * singletons reached through Get(), then rebuild the tree node text or reload the grid. Dialog
 * forms are shown modally, and their OkReturn and ValReturn values decide whether anything is
 * queried or changed. Several handlers share form state: Modo, LineaClase, IdLinea, IdClase and
 * the _Productos list, which is indexed by grid row position. Most handlers catch any exception
 * and show its message in an error box instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using System.Drawing;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Productos = Ixmezo.Negocio.Sistema.Productos;


namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Clase que representa el formulario "Maestro-Detalle del Catalogo de Productos"
    /// </summary>
    public partial class frmMaestroProducto_Establecimientos: Maestro
    {
        #region Metodos Locales

        // Mover el producto de Clasificación       
        protected void tvwClasificacion_DragDrop(object sender, DragEventArgs e)
        {
            // Drop handler for the classification tree: every product row selected in grdProductos
            // is moved to the class of the node under the drop point, and the grid is then
            // reloaded.
            try
            {
                // The drag flag is cleared first, before anything that can throw, so it is reset
                // even when the move fails and the catch block runs.
                this.IsDragDrop = false;
                // The tree is taken from sender rather than the tvwClasificacion field, so the
                // handler works against whichever tree raised the event.
                Ixmezo.Winforms.Controles.TreeView tvwClasificacion = (Ixmezo.Winforms.Controles.TreeView)sender;
                Point posicion = new Point(e.X, e.Y);
                // DragEventArgs gives screen coordinates; GetNodeAt needs client coordinates, so
                // the point is converted first. For example, a screen point of (400, 300) on a
                // tree whose client area starts at (350, 220) becomes (50, 80).
                posicion = tvwClasificacion.PointToClient(posicion);
                TreeNode nodoDestino=tvwClasificacion.GetNodeAt(posicion);
                // The target class id is parsed from the node's Tag, which the add handlers store
                // as a string. Only idClase receives this value here; idProducto is set inside the
                // loop.
                int idProducto, idClase = Convert.ToInt32(nodoDestino.Tag.ToString());
                
                // The grid row index is used directly as a position in _Productos, so the list and
                // the grid rows must stay in the same order. Each product is updated with its own
                // call. If one call throws, the products already moved stay moved and the grid is
                // not reloaded.
                foreach (DataGridViewRow dgvrFila in grdProductos.SelectedRows)
                {
                    // Obtener los productos que se van a modificar
                    idProducto = _Productos[dgvrFila.Index].ProductoId;

                    // Modificar
                    Productos.Get().ModificarClaseProducto(idProducto, idClase);                                                                                                                            
                }

                // The cached list is emptied before ConsultarProductos repopulates it. The reload
                // uses IdClase, the class currently being shown, so moved products drop out of the
                // visible list.
                _Productos.Clear();
                
                // Selection is cleared so that no stale rows stay selected when the grid is
                // repopulated.
                this.grdProductos.ClearSelection();

                // Actualizar Productos
                ConsultarProductos(IdClase);

                // Configurar
                ConfigurarCampos(0, 0);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing node under the drop point or a non-numeric Tag,
                // ends up here as a message box.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Menu Contextual Arbol de Productos

        // Nueva Linea de Productos
        protected void tsiAgregarLinea_Click(object sender, EventArgs e)
        {
            // Creates a new product line through a modal dialog and, on confirmation, appends a
            // root node to the tree.
            try
            {
                // Instanciar la clase
                frmEdicionLinea tmpfrmEdicionLinea = new frmEdicionLinea(Modo.Nuevo, 0, "Fisico");
                // Mostrar
                tmpfrmEdicionLinea.ShowDialog();

                // Verificar estado Exit
                if (tmpfrmEdicionLinea.OkReturn)
                {
                    // Agregar Nodo
                    List<LineaProducto> Linea = LineasProducto.Get().Consultar(Convert.ToInt32(tmpfrmEdicionLinea.ValReturn));

                    // Consultar returns a list; only its first element is used to build the node
                    // text as "Codigo Nombre".
                    string Codigo = Linea[0].Codigo;
                    string Nombre = Linea[0].Nombre;

                    // Agregar el nodo Raiz
                    tvwClasificacion.Nodes.Add(Codigo + " " + Nombre);
                    // Add appends, so the new node is the last in Nodes and Count - 1 addresses
                    // it. Its Tag takes the new line id as a string, which the drop and modify
                    // handlers later parse with Convert.ToInt32.
                    tvwClasificacion.Nodes[tvwClasificacion.Nodes.Count - 1].Tag = tmpfrmEdicionLinea.ValReturn.ToString();
                }                
            }
            catch (Exception ex)
            {
                // A failed query, or an empty result list that makes Linea[0] throw, is reported
                // here and no node is added.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }       
        // Modificar Clasificacion
        protected void tsiModificarClasificacion_Click(object sender, EventArgs e)
        {
            // Edits the selected line or class in its own dialog and rewrites the node text from
            // the stored record.
            try
            {
                // An empty tree is reported as a warning instead of opening a dialog.
                if (this.tvwClasificacion.Nodes.Count > 0)
                {
                    // LineaClase decides the node kind: "L" edits a line and "C" edits a class.
                    // Any other value, including an unset one, falls through with no action.
                    switch (this.LineaClase)
                    {
                        // Línea
                        case "L":
                            {
                                // Instanciar la clase
                                frmEdicionLinea tmpfrmEdicionLinea = new frmEdicionLinea(Modo.Modificar, Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString()), "Servicio");
                                // Mostrar
                                tmpfrmEdicionLinea.ShowDialog();

                                // Verificar estado Exit
                                if (tmpfrmEdicionLinea.OkReturn)
                                {
                                    // Agregar Nodo
                                    List<LineaProducto> Linea = LineasProducto.Get().Consultar(Convert.ToInt32(tmpfrmEdicionLinea.ValReturn));

                                    // Only the node text is rebuilt; the Tag keeps the same id
                                    // because the record is modified, not replaced.
                                    string Codigo = Linea[0].Codigo;
                                    string Nombre = Linea[0].Nombre;

                                    // Modificar Texto del Nodo
                                    tvwClasificacion.SelectedNode.Text = Codigo + " " + Nombre;
                                }
                                // This break ends the line case so the class case is not reached.
                                break;
                            }
                        // Clase
                        case "C":
                            {

                                // Instanciar la clase
                                frmEdicionClase tmpfrmEdicionClase = new frmEdicionClase(Modo.Modificar, Convert.ToInt32(tvwClasificacion.SelectedNode.Parent.Tag.ToString()), Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString()));
                                // Mostrar
                                tmpfrmEdicionClase.ShowDialog();

                                // Verificar estado Exit
                                if (tmpfrmEdicionClase.OkReturn)
                                {
                                    // Agregar Nodo
                                    List<ClaseProducto> Clase = ClasesProducto.Get().Consultar(Convert.ToInt32(tmpfrmEdicionClase.ValReturn.ToString()));

                                    // As with lines, the first record returned gives the code and
                                    // name for the refreshed node text.
                                    string Codigo = Clase[0].Codigo;
                                    string Nombre = Clase[0].Nombre;

                                    // Modificar Texto del Nodo
                                    tvwClasificacion.SelectedNode.Text = Codigo + " " + Nombre;                              
                                }
                                // This break ends the class case.
                                break;
                            }
                    }
                
                }
                else
                {
                    // This warning appears when the tree has no root nodes at all.
                    MessageBox.Show("No hay nada para modificar", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the query, such as a null SelectedNode, are shown
                // here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Nueva Clase de Productos
        protected void tsiAgregarClase_Click(object sender, EventArgs e)
        {
            // Adds a class under the line held in IdLinea and attaches it as a child of the
            // selected node.
            try
            {
                // Instanciar la clase
                frmEdicionClase tmpfrmEdicionClase = new frmEdicionClase(Modo.Nuevo, this.IdLinea, 0);
                // Mostrar
                tmpfrmEdicionClase.ShowDialog();

                // Verificar estado Exit
                if (tmpfrmEdicionClase.OkReturn)
                {
                    // Agregar Nodo
                    List<ClaseProducto> Clase = ClasesProducto.Get().Consultar(Convert.ToInt32(tmpfrmEdicionClase.ValReturn.ToString()));

                    // The dialog result is queried even when nothing is selected in the tree, but
                    // a child node is attached only when a node is selected.
                    if (this.tvwClasificacion.SelectedNode != null)
                    {
                        // The code and name of the first returned class form the child node text.
                        string Codigo = Clase[0].Codigo;
                        string Nombre = Clase[0].Nombre;

                        // Agregar el subNodo
                        tvwClasificacion.SelectedNode.Nodes.Add(Codigo + " " + Nombre);
                        // The new child is the last one after Add. Its Tag stores the class id as
                        // a string, which is the form that the drop handler parses.
                        tvwClasificacion.SelectedNode.Nodes[tvwClasificacion.SelectedNode.Nodes.Count - 1].Tag = tmpfrmEdicionClase.ValReturn.ToString();
                     }

                }
            }
            catch (Exception ex)
            {
                // A query failure or an empty result is reported here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Eliminar Clasificacion
        protected void tsiEliminarClasificacion_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before deleting the selected line or class; deletion itself is
            // done by EiminarNodo.
            try
            {
                // Estado starts at "No" so that nothing is deleted unless a Yes answer replaces
                // it. This also covers a LineaClase that is neither "L" nor "C".
                string Estado = "No";

                // Verificar si se puede aliminar
                if (this.tvwClasificacion.Nodes.Count > 0)
                {
                    // Verificar si es Linea
                    if (this.LineaClase.Equals("L"))
                    {
                        // DialogResult.ToString() yields the enum name, "Yes" or "No", which is
                        // compared later. Button2 makes No the default, so pressing Enter does not
                        // delete.
                        Estado = MessageBox.Show("¿Desea eliminar está línea? " + Environment.NewLine + "Se borrarán las clases y " + Environment.NewLine + " productos que ésta contenga.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2).ToString();
                    }
                    // Verificar si es Clase
                    if (this.LineaClase.Equals("C"))
                    {
                        // For a class, the prompt warns that its products are deleted too; the
                        // same "Yes" string test applies.
                        Estado = MessageBox.Show("¿Desea eliminar está clase? " + Environment.NewLine + " Se borrarán todos los productos " + Environment.NewLine + " que ésta contenga.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2).ToString();
                    }
                }
                else
                {
                    // With an empty tree, the method warns and returns before reaching the
                    // deletion check.
                    MessageBox.Show("No hay nada para eliminar", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // This early return skips the Estado check.
                    return;
                }

                // Verificar Estado de Eliminacion
                if (Estado.Equals("Yes"))
                {
                    // Eliminar Nodo
                    EiminarNodo();
                }
            }
            catch (Exception ex)
            {
                // Errors from the confirmation or from EiminarNodo are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos Grid de Productos

        // Agregar Producto
        protected void tsiAgregarProducto_Click(object sender, EventArgs e)
        {
            // AgregarProducto is called without a try block here, unlike btnNuevo_Click.
            AgregarProducto();
        }
        #endregion

        #region Metodos Grid Descuentos

        /// <summary>
        /// Mirrors the selected discount type into the label, but only while the product grid has
        /// rows; with no products the label shows "CANTIDAD". The discount update fields are
        /// refreshed in both cases.
        /// </summary>
        protected void cboTipoDescuento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RowCount is checked so that an empty grid shows the fixed caption instead of the
            // combo text.
            if (this.grdProductos.RowCount > 0)
            {
                // Asignar el nombre del Label
                this.lbltipodescuento.Text = this.cboTipoDescuento.Text;
            }
            else
            {
                // Asignar el nombre del Label
                this.lbltipodescuento.Text = "CANTIDAD";
            }

            // Actualizar los campos de Actualizacion
            this.SettingActualizacionDescuento();
        }
    
        #endregion

        /// <summary>
        /// Copies the conversion factor of the chosen report unit into the units-per-bundle box
        /// when the combo's Tag flag is true and the bundle mode parameter is "AVANZADA".
        /// </summary>
        protected void cboUnidadesReportes_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The combo's Tag is read as a bool flag, so the factor is copied only while that flag
            // is true.
            if ((bool)this.cboUnidadesReportes.Tag)
            {
                // ToUpper makes the mode comparison case-insensitive: "avanzada" matches as well.
                if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADA"))
                {
                    // The combo index is used as a position in _UnidadesMedidaReporte, so the
                    // combo items must be in the same order as that list. A factor of 12, for
                    // example, puts "12" in the box.
                    this.txtUnidadesBulto.Text = _UnidadesMedidaReporte[this.cboUnidadesReportes.SelectedIndex].Factor.ToString();
                }
            }
        }

        #region Botones de Acceso Rapido
        /// <summary>
        /// The toolbar's New button does the same work as the add-product menu item, but inside a
        /// try block.
        /// </summary>
        protected void btnNuevo_Click(object sender, EventArgs e)
        {
            // Any exception from AgregarProducto is shown instead of escaping the click.
            try
            {
                // Agregar Producto
                this.AgregarProducto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saving is delegated to Guardar; failures are shown as an error box.
        /// </summary>
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            // This try block surrounds the single call to Guardar.
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enters edit mode: Modo becomes Modificar, the buttons switch to set 2, and both field
        /// groups are configured for the current grid index before the price-list and discount
        /// update fields are refreshed.
        /// </summary>
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // Cambiar el modo
            this.Modo = Modo.Modificar;

            // Nombre del Boton
            this.SettingBotones(2);

            // Activar Campos
            this.ConfigurarCampos(2, this.IndexGrid);
            // This second call uses code 3 after code 2; tsiModificarProducto_Click makes only the
            // code 3 call.
            this.ConfigurarCampos(3, this.IndexGrid);

            // Actualizar los campos de Actualizacion
            this.SettingActualizacionListaVenta();

            // Actualizar los campos de Actualizacion
            this.SettingActualizacionDescuento();
        }
        /// <summary>
        /// Leaves edit mode without saving: prices and discounts are reloaded, buttons return to
        /// set 1, fields are reconfigured, and the image panel is reset.
        /// </summary>
        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            // Everything runs inside one try block, so a failure in an early step skips the later
            // ones.
            try
            {
                // Cambiar modo Modo Consultar
                this.Modo = Modo.Consultar;

                // Seleccionar los precios
                this.ConsultarPrecios();

                // Seleccionar los descuentos
                this.ConsultarDescuentos();

                // Nombre del Boton
                this.SettingBotones(1);

                // Desactivar campos
                this.ConfigurarCampos(2, this.IndexGrid);

                // HayImagen selects image setting 1 when an image is present and 0 when it is not.
                if (HayImagen)
                {
                    // This is the branch for a product that has an image.
                    SettingImagen(1);
                }
                else
                {
                    // This is the branch for a product without an image.
                    SettingImagen(0);
                }

                // Verificar si hay datos
                if (this.grdProductos.RowCount > 0)
                {
                    // CurrentCell is read only when the grid has rows, and the current row's index
                    // is passed as the product to show.
                    ConfigurarCampos(1, this.grdProductos.CurrentCell.RowIndex);
                }

                // LoadImagen is reset last, once the display has been restored.
                this.LoadImagen = false;
            }
            catch (Exception ex)
            {
                // Any failure during the restore is shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletion is delegated to EliminarProducto with no try block here.
        /// </summary>
        protected void tsiEliminarProducto_Click(object sender, EventArgs e)
        {
            // Eliminar producto
            this.EliminarProducto();
        }
        #endregion

        #region Eventos Especiales
        // Evento Validacion Textbox StockMinimo
        protected void txtStockMinimo_Validated(object sender, EventArgs e)
        {
            // The warehouse combo index must match the position in _StockBodegas, which is empty
            // while no product is shown (the form validates every box when it closes);
            // Convert.ToDecimal throws on empty or non-numeric text.
            if (this._StockBodegas.Count > 0)
                _StockBodegas[this.cboBodegasStock.SelectedIndex].StockMinimo = Convert.ToDecimal(txtStockMinimo.Text);
        }

        // Evento Validacion Textbox StockMaximo
        protected void txtStockMaximo_Validated(object sender, EventArgs e)
        {
            // The same guard and index rule as the minimum stock box apply: the warehouse combo
            // position selects the entry in _StockBodegas, and Convert.ToDecimal throws on empty
            // or non-numeric text.
            if (this._StockBodegas.Count > 0)
                _StockBodegas[this.cboBodegasStock.SelectedIndex].StockMaximo = Convert.ToDecimal(txtStockMaximo.Text);
        }

        /// <summary>
        /// Buscar producto con datos del proveedor 
        /// </summary>
        protected void tsiBuscarProducto_Click(object sender, EventArgs e)
        {
            // Opens the product lookup dialog and loads the chosen product, but only in Consultar
            // mode.
            try
            {
                // Outside Consultar mode the click does nothing, so an edit in progress is not
                // replaced by another product.
                if (this.Modo.Equals(Modo.Consultar))
                {
                    // The dialog is opened with 0 and null as its arguments.
                    frmConsultaProducto tmpfrmBuscar = new frmConsultaProducto(0, null);
                    // The dialog is shown modally; the method waits until it closes.
                    tmpfrmBuscar.ShowDialog();
                    // ValReturn is converted to an int id only when the user confirmed the dialog.
                    if (tmpfrmBuscar.OkReturn)
                    {
                        // Búsqueda
                        BuscarProducto(Convert.ToInt32(tmpfrmBuscar.ValReturn.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                // A non-numeric ValReturn or a failed search is reported here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs the supplier lookup when Enter is pressed in the supplier code box.
        /// </summary>
        protected void txtCodigodelProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match
            // Keys.Return.
            if (e.KeyData == Keys.Return)
            {
                // BuscarProveedor is called with no try block here.
                BuscarProveedor();
            }
        }
        #endregion

        #region EVENTOS GRID PRECIOS

        /// <summary>
        /// In Modificar mode, rounds a value typed in price grid column 1 or 2 and passes it to
        /// SettingValoresPrecios; other columns and modes are ignored.
        /// </summary>
        protected void grdPrecios_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Conversion errors are caught and shown; e.Cancel is never set, so the edit is not
            // blocked.
            try
            {
                // Only columns 1 and 2 are handled, and only while editing.
                if (this.Modo.Equals(Modo.Modificar) && (e.ColumnIndex == 1 || e.ColumnIndex == 2))
                {
                    // numero stays 0 for an empty column 1 cell.
                    decimal numero = 0.00m;

                    // Column 1 is rounded to 2 places with the default banker's rounding, so 2.345
                    // becomes 2.34 and 2.355 becomes 2.36.
                    if (e.ColumnIndex == 1)
                    {
                       // An empty cell skips conversion and keeps numero at 0.
                       if(!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                       {
                            // Convert.ToDecimal throws on non-numeric text, and the catch block
                            // reports it.
                            numero = Math.Round(Convert.ToDecimal(e.FormattedValue.ToString()), 2);
                       }
                    }

                    // Column 2 is rounded to the configured cost decimals, away from zero. With 2
                    // decimals, 2.345 becomes 2.35.
                    if (e.ColumnIndex == 2)
                    {
                        // An empty cell becomes zero at the configured scale, matching the branch
                        // for non-empty cells.
                        if(string.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            // Rounding a zero still returns zero; only its decimal scale is set by
                            // the parameter.
                            numero = Math.Round(0.000000000m,Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // With Numero_Decimales_Costos = 4, an input of 1.23456 becomes
                            // 1.2346.
                            numero = Math.Round(Convert.ToDecimal(e.FormattedValue.ToString()), Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Row, column and rounded value go to SettingValoresPrecios, and the grid is
                    // repainted afterwards so any recalculated cells show.
                    this.SettingValoresPrecios(e.RowIndex, e.ColumnIndex, numero);

                    // Refresh repaints the whole grid at once.
                    this.grdPrecios.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog for bad cell
        /// values; the try block is empty.
        /// </summary>
        protected void grdPrecios_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Nothing runs inside this try block.
            try
            {
            }
            catch (Exception ex)
            {
                // This catch block wraps an empty try.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sets lower-case input on the price editing text box and attaches the ValidgrdPrecios key
        /// filter.
        /// </summary>
        protected void grdPrecios_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Failures while attaching the filter are reported instead of escaping the event.
            try
            {
                // The cast applies only to the application's TextBox control type; other editing
                // controls keep their casing.
                if (e.Control is Ixmezo.Winforms.Controles.TextBox)
                {
                    ((Ixmezo.Winforms.Controles.TextBox)e.Control).CharacterCasing = CharacterCasing.Lower;
                }

                // The handler is removed before it is added, so the reused editing control holds
                // it once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidgrdPrecios);
                e.Control.KeyPress += new KeyPressEventHandler(ValidgrdPrecios);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks that a price cell edit has begun by setting EditgrdPrecios; nothing in this file
        /// clears it.
        /// </summary>
        protected void grdPrecios_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The flag is set for every cell edit, whatever the column.
            EditgrdPrecios = true;
        }

        /// <summary>
        /// Saving prices is delegated to GuardarPrecios without a try block.
        /// </summary>
        private void btnGuardarPrecio_Click(object sender, EventArgs e)
        {
            this.GuardarPrecios();
        }

        /// <summary>
        /// Enters Modificar mode with button set 2 and configures only field group 3, unlike
        /// btnModificar_Click, which also configures group 2 and refreshes the update fields.
        /// </summary>
        protected void tsiModificarProducto_Click(object sender, EventArgs e)
        {
            // Cambiar el modo
            this.Modo = Modo.Modificar;

            // Nombre del Boton
            this.SettingBotones(2);

            // Activar Campos
            this.ConfigurarCampos(3, this.IndexGrid);
        }
        #endregion

        #region EVENTOS GRID DESCUENTOS

        /// <summary>
        /// Does the same setup as the price grid, but for discounts: lower-case text input and the
        /// ValidgrdDescuentos key filter.
        /// </summary>
        protected void grdDescuentos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Exceptions while wiring the editing control are shown in a message box.
            try
            {
                // Only the application's TextBox control is switched to lower case.
                if (e.Control is  Ixmezo.Winforms.Controles.TextBox)
                {
                    ((Ixmezo.Winforms.Controles.TextBox)e.Control).CharacterCasing = CharacterCasing.Lower;    
                }
              
                // As in the price grid, the handler is removed before it is added, so the reused
                // control keeps one subscription.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidgrdDescuentos);
                // The filter is attached again after its removal.
                e.Control.KeyPress += new KeyPressEventHandler(ValidgrdDescuentos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Key filter for discount cells: in the CANTIDAD and PORCENTAJEDESCUENTO columns, only
        /// digits, punctuation and backspace (char 8) get through; other keys are swallowed by
        /// setting Handled.
        /// </summary>
        private void ValidGrid2(object sender, KeyPressEventArgs e)
        {
            // A null CurrentCell or a similar failure is reported in a message box.
            try
            {
                // The column is found from the grid's current cell, not from the sender.
                int columIndex = this.grdDescuentos.CurrentCell.ColumnIndex;

                // Column names are compared in upper case, so the match does not depend on how the
                // designer cased them.
                if (this.grdDescuentos.Columns[columIndex].Name.ToString().ToUpper().Equals("CANTIDAD")
                 || this.grdDescuentos.Columns[columIndex].Name.ToString().ToUpper().Equals("PORCENTAJEDESCUENTO"))
                { 
                    // IsPunctuation lets through '.', ',' and '-', so the text can still fail to
                    // convert later.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8)
                    {
                        // Handled = false lets the key reach the text box.
                        e.Handled = false;
                    }
                    else
                    {
                        // Handled = true drops the key before it reaches the text box.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As with prices, having this handler stops the grid's default data error dialog for
        /// discount cells.
        /// </summary>
        protected void grdDescuentos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This try block is empty.
            try
            {
            }
            catch (Exception ex)
            {
                // This catch block wraps an empty try.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds a discount row through AgregarDescuento and reports any failure.
        /// </summary>
        protected void tsiAgregarDescuento_Click(object sender, EventArgs e)
        {
            // The single call to AgregarDescuento is wrapped so that errors become a message box.
            try
            {
                // AgregarDescuento does the actual work of adding the row.
                AgregarDescuento();
            }
            catch (Exception ex)
            {
                // Errors from AgregarDescuento are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Cancelling the price save only re-enables the warehouse cost combo; no prices are
        /// reloaded here.
        /// </summary>
        private void btnCancelarGuardarPrecio_Click(object sender, EventArgs e)
        {
            // Re-enabling lets the user pick a warehouse again.
            this.cboCostoBodegas.Enabled = true;
        }

        /// <summary>
        /// Loading a new image is delegated to CargaImagen.
        /// </summary>
        protected void LnkCambiarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CargaImagen is called with no try block here.
            this.CargaImagen();
        }

        /// <summary>
        /// Removes the image from the picture box, clears the image flags and path, and applies
        /// image setting 4.
        /// </summary>
        protected void LnkQuitarImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting Image to null clears the displayed picture.
            this.pctImagen.Image = null;

            // Both flags are reset, so btnCancelar_Click later chooses image setting 0 while no
            // image is loaded.
            this.HayImagen = false;
            this.LoadImagen = false;
            // The stored path is dropped so that a later save has no file to use.
            this.UbicacionImagen = null;                                       
            
            // Image setting 4 is used only by this remove action in this file.
            SettingImagen(4);
        }

        /// <summary>
        /// Showing the image is delegated to MostrarImagen.
        /// </summary>
        protected void LnkVerImagenLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // MostrarImagen is called with no try block.
            MostrarImagen();
        }

        /// <summary>
        /// Opens the barcode dialog for the product on the current grid row when the product list
        /// is not empty.
        /// </summary>
        protected void tsiGenerarCodigoBarras_Click(object sender, EventArgs e)
        {
            // A null CurrentRow or a failure in the dialog is reported here.
            try
            {
                // With no products the click does nothing.
                if (this._Productos.Count > 0)
                {
                    // CurrentRow.Index is used as a position in _Productos, so the list and the
                    // grid rows must be in the same order.
                    frmConsultaCodigoBarrasProducto frmTmpConsultaCodigoBarrasProducto = new frmConsultaCodigoBarrasProducto(this._Productos[this.grdProductos.CurrentRow.Index].ProductoId);
                    // The dialog is modal and nothing is read back from it.
                    frmTmpConsultaCodigoBarrasProducto.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors from the barcode dialog are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the account lookup filtered to the chart of accounts and, on confirmation, loads
        /// the chosen account through BuscarCuentaContable.
        /// </summary>
        protected void btnBuscaCuentaContable_Click(object sender, EventArgs e)
        {
            // Any error from the lookup or the conversion is caught.
            try
            {
                // GeneroCuentaContable.PlanContable is the filter passed to the lookup dialog.
                frmConsultaCuentasContable frmTmpBuscar = new frmConsultaCuentasContable(0, null, GeneroCuentaContable.PlanContable);
                // The dialog is shown modally.
                frmTmpBuscar.ShowDialog();

                // The account id is taken from ValReturn only when the user confirmed.
                if (frmTmpBuscar.OkReturn)
                {
                    // Convert.ToInt32 on ValReturn throws if it is not numeric; the catch reports
                    // it.
                    BuscarCuentaContable(Convert.ToInt32(frmTmpBuscar.ValReturn));
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the user commits a costing type choice, and applies the index currently
        /// selected in cboCostoPredeterminado, not the index of the combo that raised the event.
        /// </summary>
        protected void cboTipoCosteo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Errors from SettingCostoPredeterminado are caught.
            try
            {
                // The index passed to SettingCostoPredeterminado comes from
                // cboCostoPredeterminado.
                SettingCostoPredeterminado(this.cboCostoPredeterminado.SelectedIndex);
            }
            catch (Exception ex)
            {
                // Failures are reported in a message box.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the last-purchase cost on the prices tab in step with the main box on every text
        /// change.
        /// </summary>
        protected void txtCostoUltimaCompra_TextChanged(object sender, EventArgs e)
        {
            // Copying on TextChanged means each keystroke in the main box is repeated in the
            // prices box.
            this.txtCostoUltimaCompraPrecios.Text = this.txtCostoUltimaCompra.Text;
        }

        /// <summary>
        /// Pressing Enter in the prices-tab cost box copies its text back to the main box and
        /// recalculates the price grid.
        /// </summary>
        protected void txtCostoUltimaCompraPrecios_KeyDown(object sender, KeyEventArgs e)
        {
            // Errors from the recalculation are caught.
            try
            {
                // Only Enter without modifiers triggers the copy.
                if (e.KeyData == Keys.Return)
                {
                    // This assignment fires txtCostoUltimaCompra_TextChanged, which copies the
                    // same text straight back, so the two boxes end up equal.
                    this.txtCostoUltimaCompra.Text = this.txtCostoUltimaCompraPrecios.Text;
                    // The price grid is recalculated only after the copy, so it uses the new cost.
                    this.SettingGridPrecios();
                }
            }
            catch (Exception ex)
            {
                // Recalculation errors are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the price-list update fields whenever the auto-update option changes.
        /// </summary>
        protected void cboActualizarPrecioAutomaticamente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Errors from SettingActualizacionListaVenta are caught.
            try
            {
                // SettingActualizacionListaVenta is also called from btnModificar_Click.
                this.SettingActualizacionListaVenta();
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Herramientas
        /// <summary>
        /// Bulk tool: sets the "IVA" field for every product of the current line or class to the
        /// selected tax value, then refreshes the product detail when a class is selected.
        /// </summary>
        protected void btnUpdateToolsImpuesto_Click(object sender, EventArgs e)
        {
            // A null SelectedValue makes ToString throw, and the catch reports it.
            try
            {
                // An empty LineaClase means no tree node has been chosen, so the update is
                // skipped.
                if(string.IsNullOrEmpty(this.LineaClase)) {return;}

                // Modificar receives both IdLinea and IdClase, the field name and the new value.
                Productos.Get().Modificar(this.IdLinea,this.IdClase,"IVA", this.cboToolsImpuesto.SelectedValue.ToString());

                // Only a class selection triggers the refresh; for a line, no detail refresh is
                // made here.
                if(this.LineaClase.ToUpper().Equals("C"))
                {
                    // The grid's SelectionChanged handler is called directly with a null EventArgs
                    // to redisplay the current product.
                    this.grdProductos_SelectionChanged(this,null);
                }

                // The success message is shown only after the update and refresh finished without
                // an exception.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Update errors are shown instead of the success message.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "FacturarSinStock", following the same steps as the tax update.
        /// </summary>
        protected void btnUpdateToolsFacturarSinStock_Click(object sender, EventArgs e)
        {
            // The whole update runs in one try block.
            try
            {
                // Nothing is updated until a line or class is chosen.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // The selected combo value is sent as a string.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "FacturarSinStock", this.cboToolsFacturarSinStock.SelectedValue.ToString());

                // The refresh is done for classes only.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // This direct call redisplays the current product.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The confirmation appears only after a successful update.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Update errors replace the confirmation.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "ActualizarAutomaticamentePrecio", following the same steps.
        /// </summary>
        protected void btnUpdateToolsActualizarPrecioAutomaticamente_Click(object sender, EventArgs e)
        {
            // Exceptions are shown, not raised.
            try
            {
                // An unset selection skips the update.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // The new value comes from cboToolsActualizarPrecioAutomaticamente.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "ActualizarAutomaticamentePrecio", this.cboToolsActualizarPrecioAutomaticamente.SelectedValue.ToString());

                // Only a class selection refreshes the detail.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // The product detail is redisplayed through the grid handler.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The success message follows the update.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are reported here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "CostoPredeterminado", which maps the combo position to a one-letter code
        /// instead of using SelectedValue.
        /// </summary>
        protected void btnUpdateToolsCostoPredeterminado_Click(object sender, EventArgs e)
        {
            // Errors are shown in a message box.
            try
            {
                // Without a selected line or class, nothing is changed.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // param is always assigned by one of the two branches below.
                string param=null;
                // Index 0 sends "P"; any other index sends "U", including -1 when nothing is
                // selected.
                if (this.cboToolsCostoPredeterminado.SelectedIndex == 0)
                {
                    // This is the value for the first combo item.
                    param = "P";
                }
                else
                {
                    // Every other index maps to "U".
                    param = "U";
                }

                // The mapped letter is stored for every product of the selection.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "CostoPredeterminado", param);

                // Only a class selection refreshes the current product.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // This call redisplays the current product.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The confirmation is shown after a successful update.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors replace the confirmation.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "PermitirFraccionUnidad", following the same steps.
        /// </summary>
        protected void btnUpdateToolsPermitirFraccionUnidad_Click(object sender, EventArgs e)
        {
            // Failures are caught.
            try
            {
                // An empty LineaClase returns early.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // SelectedValue is converted to a string for Modificar.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "PermitirFraccionUnidad", this.cboToolsPermitirFraccionUnidad.SelectedValue.ToString());

                // The detail refresh is done for classes only.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // This call redisplays the current product.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The confirmation follows success.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "UnidadesBulto", the only one here that sends a decimal parsed from a text
        /// box.
        /// </summary>
        protected void btnUpdateToolsUnidadesBulto_Click(object sender, EventArgs e)
        {
            // A non-numeric value ends in the catch block.
            try
            {
                // With no selection, the update is skipped.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // Convert.ToDecimal throws on empty or non-numeric text, so bad input stops the
                // update before Modificar runs. For example, "12" is sent as 12m.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "UnidadesBulto", Convert.ToDecimal(this.txtToolsUnidadesBulto.Text));

                // Only a class selection refreshes the detail.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // This call redisplays the current product.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The confirmation appears after a successful update.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Conversion and update errors are shown here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bulk tool for "PermitirFraccionBulto", following the same steps.
        /// </summary>
        protected void btnUpdateToolsPermitirFraccionBulto_Click(object sender, EventArgs e)
        {
            // Errors are caught.
            try
            {
                // An empty selection returns early.
                if (string.IsNullOrEmpty(this.LineaClase)) { return; }

                // The combo's SelectedValue is sent as a string.
                Productos.Get().Modificar(this.IdLinea, this.IdClase, "PermitirFraccionBulto", this.cboToolsPermitirFraccionBulto.SelectedValue.ToString());

                // The refresh is done for classes only.
                if (this.LineaClase.ToUpper().Equals("C"))
                {
                    // This call redisplays the current product.
                    this.grdProductos_SelectionChanged(this, null);
                }

                // The confirmation follows success.
                MessageBox.Show("Registros actualizados satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Errors are reported here.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion
    }

}
