/*
 * Edits a product transformation: rows of products taken out of an origin warehouse are entered in
 * the detail grid, and one product entered in the lower group box is booked into a destination
 * warehouse. Every change goes through the _TransformacionProducto object, which the grid reads
 * through _BindingSource; after each change MostrarTotal copies that object's totals to the screen
 * and Calcular derives the lower group's unit cost from the outgoing total. Cell editing is
 * coordinated by the Editando and IsDoubleClick flags across CellBeginEdit, CellValidating and
 * CellEndEdit, and a code or name search with several matches opens a pick list under the edited
 * row. Guardar checks the header fields in a fixed order, hands everything to the business object,
 * saves, prints three documents and resets the form.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario;
using System.Drawing;
using Ixmezo.Reportes;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

namespace Ixmezo.Winforms.Inventario
{
	public partial class frmEdicionTransformacion : Edicion
    {
        #region Variables

        /// <summary>
        /// Result of the latest product search made from the detail grid. grdProductos is bound to
        /// this same list, so a pick-list row index is also an index into it, which
        /// SettingKeyDownProductos and grdProductos_MouseDoubleClick rely on.
        /// </summary>
        public List<Ixmezo.Clases.Productos> _Productos;
        /// <summary>
        /// Copy of the constructor's mode. Guardar uses it to choose between Agregar and Modificar
        /// and to require a loaded document in Modificar, while txtNumero_KeyDown and
        /// ConfigurarCampos read the mode kept by _TransformacionProducto, which is set from the
        /// same argument.
        /// </summary>
        public Modo Modo = Modo.Agregar;
        /// <summary>
        /// Vertical scroll value of grdDetalle, kept by grdDetalle_Scroll and subtracted from the
        /// edited row index when the pick list is placed, so the list follows the visible row
        /// rather than the unscrolled position.
        /// </summary>
        public int RowsScrolling = 0;
        /// <summary>
        /// True from grdDetalle_CellBeginEdit until grdDetalle_CellEndEdit or ValidarEntradaCelda
        /// clears it. ValidarEntradaCelda does nothing past its zero-filling while this is false,
        /// so a cell that is only visited and left triggers no search and applies no value.
        /// </summary>
        public bool Editando = false;
        /// <summary>
        /// Set by a click on grdDetalle and cleared on mouse-up. An edit that begins while it is
        /// set is cancelled in grdDetalle_CellBeginEdit and the flag is cleared there, so a click
        /// selects a cell without opening its editor.
        /// </summary>
        public bool IsDoubleClick = false;
        /// <summary>
        /// The document being edited; every row, total and header value the form shows is read from
        /// it or written to it, and Guardar passes it whole to the save call.
        /// </summary>
        private Ixmezo.Negocio.Inventario.TransformacionProducto _TransformacionProducto = new Ixmezo.Negocio.Inventario.TransformacionProducto();
        /// <summary>
        /// Sits between grdDetalle and the document's detail list. ResetBindings(false) on it makes
        /// the grid reread row values after the business object fills or changes a row.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        public int LineasDetalle = 0;
        private decimal TotalCantidad = 0.00M;
        #endregion

        #region Constructor

        public frmEdicionTransformacion(Ixmezo.Negocio.Sistema.Modo modo)
        {
            #region Codigo
            try
            {
                Modo = modo;
                // Runs first, before the controls are built and before the reads of
                // Variables.Parametros further down.
                Parametros.Get().Consultar();
                // The business object gets the mode before the controls exist; later handlers read
                // the mode back from it instead of from the form's field.
                _TransformacionProducto.AsignarModo(modo);

                InitializeComponent();

                // Cost cells show as many decimals as the parameter says, replacing the designer's
                // "N4": with Numero_Decimales_Costos at 3 the format becomes "N3" and a cost of
                // 1.5 shows as 1.500.
                grcCostoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos;

                // The lower group's unit cost box uses the same number of decimals, both while it
                // has focus and after it loses it.
                txtCostoUnitarioIngreso.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
                txtCostoUnitarioIngreso.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;

                // Binds the grid to the document's row list before the combos are filled.
                ConsultarDetalle();

                // The origin and destination warehouse combos are filled by two separate queries
                // of the same warehouse list, ordered by code.
                ConsultarBodegas();
                ConsultarBodegasIngreso();
                // ConsultarMotivosMovimientoInventario also seeds the concept with the first
                // motive's name.
                ConsultarMotivosMovimientoInventario();
                ConsultarPuntosEmision();
                // Selects the first motive. With an empty motive list this throws, the catch below
                // shows the message and the date and tab text that follow are never set.
                cboMotivosMovimientoInventario.SelectedIndex = 0;

                // The issue date starts as the current date from Ixmezo.Negocio.Sistema.DateTime,
                // written in the current culture's short date form.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Both branches show the number. In Agregar the box is disabled, so no number can
                // be typed; in Modificar it is enabled and focused, because Enter in it loads an
                // existing document through txtNumero_KeyDown.
                if (Modo.Equals(Modo.Agregar))
                {
                    TabText = "Agregar Transformación";
                    lblNumero.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Enabled = false;
                }
                else
                {
                    TabText = "Modificar Transformación";
                    lblNumero.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
            }
            catch (Exception e)
            {
                // Any failure above stops the rest of the setup; the constructor still returns,
                // with whatever was set before the failure.
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion

        #region Métodos One

        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                // Points of emission of the current establishment, ordered by code; Guardar and
                // txtNumero_KeyDown read the selected PuntoEmisionId.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento _NumeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, puntoEmisionId);
                txtNumero.Text = _NumeracionDocumento.Numero.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BuscarTercero()
        {
            #region Codigo            
            try
            {
                // Opens the third-party search dialog modally; only an accepted choice goes on,
                // and its ValReturn is taken as the third party's id, which is search mode 0.
                frmConsultaTercero _frmBusqueda = new frmConsultaTercero(0, null);
                _frmBusqueda.ShowDialog();
                if (_frmBusqueda.OkReturn == true)
                {
                    // asigna tercero al documento y carga datos generales
                    BuscarTercero(_frmBusqueda.ValReturn.ToString(), 0);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Looks up a third party by the text cadbus in the way chosen by orden: 0 by id, 1 by
        /// code, 2 by identification, 3 by name, the last three through the Like lookups. In this
        /// form the dialogs pass 0, the identification box passes 2 and the name box passes 3.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            #region Codigo            
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        // A cadbus that is not a whole number makes Convert.ToInt32 throw, and the
                        // catch shows the message.
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                // On a match the id goes to the document and both boxes are overwritten with the
                // stored identification and name, so partial text typed for the search is
                // replaced; focus then moves on to the concept.
                if (tercero != null)
                {
                    _TransformacionProducto.AsignarTercero(tercero.TerceroId);
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    txtConcepto.Focus();
                }
                else
                {
                    MessageBox.Show("Tercero no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void ConsultarDetalle()
        {
            #region Codigo
            try
            {
                // The list is read from OtroEgreso.Detalle at call time, which is why the binding
                // is repeated after Limpiar, after a document is loaded and after the date is
                // validated in Modificar: the grid then shows whatever list the document holds at
                // that moment.
                _BindingSource.DataSource = _TransformacionProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // The grid is kept out of the tab order; it is reached with Enter from the concept
                // box.
                grdDetalle.TabStop = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void ConsultarBodegas()
        {
            #region Codigo
            try
            {
                // Origin warehouses. The selected BodegaId is copied to the document when
                // searching and assigning products and read again by Guardar.
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void ConsultarBodegasIngreso()
        {
            #region Codigo
            try
            {
                // Destination warehouses; only Guardar reads this combo's selection, passing it to
                // AsignarBodegaDestino.
                cboBodegaIngreso.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegaIngreso.DisplayMember = "Nombre";
                cboBodegaIngreso.ValueMember = "BodegaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void ConsultarMotivosMovimientoInventario()
        {
            #region Codigo
            try
            {
                // Only the motives returned by ConsultarTipoEgreso are offered.
                List<MotivoMovimientoInventario> motivos = MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
                cboMotivosMovimientoInventario.DataSource = motivos;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
                // After binding, SelectedIndex points at the first motive and its name becomes the
                // initial concept. With an empty list the index stays at -1, the indexing throws
                // and the catch shows the message.
                txtConcepto.Text = motivos[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void BuscarTransformacion(int puntoEmisionId, int numero)
        {
            #region Codigo
            try
            {
                // Buscar reports whether a document exists for the point of emission and number.
                // The form is filled from it only when it was found and the document is in
                // Modificar; otherwise the screen is left as it was.
                if (_TransformacionProducto.Buscar(puntoEmisionId, numero))
                {
                    if (_TransformacionProducto.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Searches products for the detail grid: orden 1 by code, 2 by name, both limited to the
        /// "FISICO" kind and to the origin warehouse. The result is stored in _Productos and
        /// returned; null means no warehouse was chosen or the lookup threw, both already reported
        /// to the user.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            #region Codigo
            try
            {
                // The combo's warehouse is copied to the document first, so the check below sees
                // the current choice; with nothing selected, whatever warehouse the document
                // already has is used.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }
                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                // Any orden other than 1 or 2 returns the previous search's list unchanged.
                return _Productos;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            #endregion
        }
        /// <summary>
        /// Sets the product booked in by the transformation: orden 0 by id, used by the product
        /// dialog, 1 by code and 2 by name, used by the two boxes in the lower group. The document
        /// takes the product's id and the boxes show its stored code and name.
        /// </summary>
        public void BuscarProductoIngreso(string cadbus, int orden)
        {
            #region Codigo
            try
            {
                Producto producto = new Producto();
                switch (orden)
                {
                    case 0:
                        // The id lookup returns a list and its first entry is used; an empty list
                        // throws an out-of-range exception, which the catch shows.
                        producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        producto = Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                    case 2:
                        producto = Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }

                // If a code or name lookup yields null, reading ProductoId throws, the catch shows
                // the message and the boxes keep the text as typed.
                _TransformacionProducto.AsignarProductoIngreso(producto.ProductoId);
                txtCodigoProductoIngreso.Text = producto.Codigo;
                txtNombreProductoIngreso.Text = producto.Nombre;
                // Focus moves to the quantity box, whose changes drive Calcular.
                txtCantidadIngreso.Focus();
                producto = new Producto();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void CalcularTotalIngreso()
        {
            #region Codigo
            try
            {
                txtTotalIngreso.Text = Math.Round( Convert.ToDecimal(txtCantidadIngreso.Text) * Convert.ToDecimal(txtCostoUnitarioIngreso.Text), 2, MidpointRounding.AwayFromZero).ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void LimpiarDetalle()
        {
            #region Codigo
            try
            {
                // Clears the row under the grid cursor in the document, then redraws the grid and
                // refreshes the totals. It needs a current row; without one the exception is
                // shown. F2 and the start of a code or name edit call it.
                _TransformacionProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Puts a product chosen from a search onto the current detail row, then moves the cursor
        /// to that row's quantity cell.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            #region Codigo
            try
            {            
                // The origin warehouse is synced from the combo again because the row's cost is
                // looked up for that warehouse, as the message below states.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }
                // The date, warehouse and product go to the document together. The date is parsed
                // with Convert.ToDateTime under the current culture; text that is not a date
                // throws before the call, so the row is left unchanged and the catch reports it.
                _TransformacionProducto.AsignarProductoEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), _TransformacionProducto.OtroEgreso.BodegaId, producto);
                MostrarTotal();
                // The grid rereads the row the document has just filled.
                _BindingSource.ResetBindings(false);                
                grdDetalle.Select();

                // A row whose GestionarSeries is "S" locks the whole quantity column, not just
                // this row; grdDetalle_SelectionChanged sets the column again each time the cursor
                // moves.
                if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                SettingCursorDetalle(1);                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void AsignarCantidad(decimal cantidad)
        {
            #region Codigo
            try
            {
                // The quantity is applied with the issue date and the origin warehouse read from
                // the combo. With no warehouse selected SelectedValue is null, the ToString call
                // throws and the catch shows the message.
                _TransformacionProducto.AsignarCantidadEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);
                MostrarTotal();                                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            #region Codigo
            try
            {
                // Unlike a quantity, a unit cost is applied with only the row index and the value,
                // without date or warehouse.
                _TransformacionProducto.AsignarCostoUnitarioEgreso(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }        
        private void EditarSeriesProducto()
        {
            #region Codigo
            try
            {
                // Reached with F5 on the current row; the totals are read back from the document
                // after the series edit returns.
                _TransformacionProducto.OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }        
        private void MostrarTotal()
        {
            #region Codigo
            try
            {
                // Copies the document's outgoing quantity and total to the footer, then Calcular
                // recomputes the lower group from the new total, so every detail change also moves
                // the incoming unit cost.
                txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();
                txtTotal.Text = _TransformacionProducto.Total.ToString();
                Calcular();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Moves the grid cursor by rule: 1 goes to the quantity cell of the current row, 2
        /// advances as Enter does, 3 goes to the code cell of the current row. Any other value
        /// leaves the cursor where it is.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            #region Código
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                if (Orden == 2)
                {
                    // From quantity, Enter goes to unit cost; from any other column it goes to the
                    // code cell of the next row. Example: Enter in row 2's cost cell lands on row
                    // 3's code cell. The grid adds no rows itself, so on the last row the next
                    // index is out of range and the catch shows the message.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }
                }
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Saves the document after checks in this order: a loaded document in Modificar, the
        /// user's confirmation, then point of emission, third party, origin warehouse, destination
        /// warehouse, motive, date and concept. The first failing check shows its message, focuses
        /// its field and stops; nothing is written to the document until all of them pass.
        /// </summary>
        private void Guardar()
        {
            #region Codigo
            try
            {
                int bodegaIdOrigen = 0;
                int bodegaIdDestino = 0;
                int motivoId = 0;
                int puntoEmisionId = 0;

                // In Modificar a document must first have been loaded through the number box; an
                // id of zero or less means none was.
                if (Modo.Equals(Modo.Modificar) && _TransformacionProducto.OtroEgreso.OtrosEgresosId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                // The DialogResult is compared by its name as text; choosing No stops here and any
                // other result goes on.
                if (MessageBox.Show("¿Desea guardar este documento?", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    return;
                }
                // Each combo value is read only when something is selected; otherwise the id stays
                // 0 and the check right after it fails.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // colocar foco en campo
                    cboPuntosEmision.Focus();
                    return;
                }
                // The third party comes only from a completed BuscarTercero; text typed in the
                // boxes without a search does not count.
                if (_TransformacionProducto.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreTercero.Focus();
                    return;                    
                }
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaIdOrigen = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                if (bodegaIdOrigen <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }
                if (cboBodegaIngreso.SelectedIndex >= 0)
                {
                    bodegaIdDestino = Convert.ToInt32(cboBodegaIngreso.SelectedValue);
                }
                if (bodegaIdDestino <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de ingreso...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegaIngreso.Focus();
                    return;
                }
                if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
                {
                    motivoId = Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue);
                }
                if (motivoId <= 0)
                {
                    MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboMotivosMovimientoInventario.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }
                                
                // All checked values are written to the document in one pass, with the incoming
                // quantity parsed from its box. A quantity or date that does not parse throws into
                // the outer catch before Procesar runs.
                _TransformacionProducto.AsignarPuntoEmision(puntoEmisionId);                
                _TransformacionProducto.AsignarMotiovMovimientoInventario(motivoId);
                _TransformacionProducto.AsignarBodegaOrigen(bodegaIdOrigen);
                _TransformacionProducto.AsignarBodegaDestino(bodegaIdDestino);
                _TransformacionProducto.AsignarCantidadIngreso(Convert.ToDecimal(txtCantidadIngreso.Text));
                _TransformacionProducto.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _TransformacionProducto.AsignarConcepto(txtConcepto.Text);
                _TransformacionProducto.AsignarContabilizar(chkContabilizar.Checked);
                _TransformacionProducto.AsignarNotas(txtNotas.Text);

                // Procesar runs on the values just assigned, before the save call.
                _TransformacionProducto.Procesar();
                                
                // The global inventory flag follows the check box only around the save call and is
                // set back to true right after it; the outer catch does the same, so a failed save
                // does not leave it changed.
                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;

                // The save returns an array of ids, one for each of the three documents printed
                // below; Agregar or Modificar is chosen by the form's mode.
                int[] _Codigos;
                if (this.Modo == Modo.Agregar)
                {
                    _Codigos = TransformacionesProductos.Get().Agregar(_TransformacionProducto);
                }
                else
                {
                    _Codigos = TransformacionesProductos.Get().Modificar(_TransformacionProducto);
                }

                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = true;
                // Each print has its own try, so a failure in one does not stop the others.
                // _Codigos[n] is evaluated before Imprimir is entered, so an array shorter than
                // three elements fails here and shows this message, while errors inside Imprimir
                // are shown by Imprimir itself.
                try
                {
                    Imprimir(63, _Codigos[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    Imprimir(3, _Codigos[1]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de egreso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    Imprimir(2, _Codigos[2]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Only a completed save clears the form for the next document; a failure above
                // keeps the entered data on screen.
                ConfigurarCampos(0);
            }
            catch (Exception e)
            {
                // A failure anywhere above, the save call included, restores the flag before
                // reporting.
                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
            #endregion
        }
        /// <summary>
        /// Shows the print form for one saved document modally, passing both ids unchanged to
        /// frmImpresionComprobante; any error is reported with a fixed message instead of the
        /// exception's text.
        /// </summary>
        private void Imprimir(int documentoId, int comprobanteId)
        {
            #region Codigo
            try
            {
                frmImpresionComprobante _frmImpresionComprobante = new frmImpresionComprobante(documentoId, comprobanteId);
                _frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// KeyPress filter attached to every editing control of grdDetalle; it acts only while the
        /// current cell is in the quantity or unit cost column and leaves typing in other columns
        /// alone.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            #region Codigo
            try
            {
                // si es decimal
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    // Digits, punctuation and backspace (char 8) pass; any other key, such as a
                    // letter or a space, is swallowed by setting Handled. Punctuation includes
                    // '.', ',' and '-', so separators and a minus sign can still be typed.
                    if ((!(char.IsDigit(e.KeyChar))) && (!(char.IsPunctuation(e.KeyChar))) && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }
                    else
                        e.Handled = false;
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// orden 0 resets the form for a new document; orden 1 fills it from the document just
        /// loaded by BuscarTransformacion.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            #region Codigo
            try
            {
                if (orden.Equals(0))
                {
                    // The document is cleared first and the grid rebound, since the grid reads its
                    // rows straight from the document.
                    _TransformacionProducto.Limpiar();
                    ConsultarDetalle();
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;                                        
                    txtNombreTercero.Text = null;
                    txtCodigoProductoIngreso.Text = null;
                    txtNombreProductoIngreso.Text = null;
                    txtCantidadIngreso.Text = "0.00";
                    txtCostoUnitarioIngreso.Text = "0.00";
                    txtTotalIngreso.Text = "0.00";
                    txtNotas.Text = null;                    
                    
                    // The next entry point depends on the mode: a new document starts at the third
                    // party, a modification at the number box.
                    if (_TransformacionProducto.Modo == Modo.Agregar)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                    // Runs last; with the incoming quantity back at 0.00, Calcular puts 0.00 in
                    // the unit cost and total boxes.
                    MostrarTotal();
                }
                if (orden.Equals(1))
                {
                    // The motive is selected before the concept is written: a motive change copies
                    // its name into the concept, and the stored concept on the next lines replaces
                    // it.
                    cboBodegas.SelectedValue = _TransformacionProducto.OtroEgreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _TransformacionProducto.OtroEgreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransformacionProducto.OtroEgreso.FechaEmision.ToShortDateString();                    
                    txtIdentificacion.Text = _TransformacionProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransformacionProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text = _TransformacionProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransformacionProducto.OtroEgreso.Notas;
                    txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
                    txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();

                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    // Setting the incoming quantity raises TextChanged, whose Calcular fills unit
                    // cost and total from the outgoing total; the line after then puts the stored
                    // incoming total back in its box.
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();
                    txtTotalIngreso.Text = _TransformacionProducto.OtroIngreso.Total.ToString();
                    
                    // The grid is rebound and refreshed after the header, so it shows the loaded
                    // document's rows.
                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void MostrarInformacionProducto()
        {
            #region Codigo
            try
            {
                // Both the document's rows and the grid's rows must exist before the current row
                // is indexed.
                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    // Only a row whose Seleccionado is true shows its product name in the status
                    // bar; any other row clears it.
                    if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                    {
                        lblStatusGrid.Text = _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // In the pick list, Enter hides it and applies the highlighted product, whose row
                // index is an index into _Productos; Tab and Escape only hide it and return focus
                // to the detail grid.
                switch (e.KeyData)
                {
                    case Keys.Return:                        
                        pnlProductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:                        
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:                        
                        pnlProductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void IncrementarPorcentajeCantidad(decimal porcentaje)
        {
            #region Codigo
            try
            {
                // The percentage is applied to the current row by the detail list, with the date
                // and origin warehouse passed as for a typed quantity; an unparsable date or no
                // warehouse throws into the catch.
                _TransformacionProducto.OtroEgreso.InrementarPorcentajeCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), porcentaje);

                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // Enter is suppressed so the grid does not move down by itself;
                // SettingCursorDetalle(2) picks the next cell instead.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                // Enter and F2 are matched on KeyCode, so they also fire with Shift or Ctrl held;
                // F5 and F9 are matched on KeyData and fire only without modifiers.
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                }
                // F9 asks for a percentage in a modal form; only an accepted value, converted to
                // decimal, is applied, and the grid then rereads its rows.
                if (e.KeyData.Equals(Keys.F9))
                {
                    frmEdicionIncrementoPorcentajeCantidad _frmIncrementoPorcentajeCantidad = new frmEdicionIncrementoPorcentajeCantidad();
                    _frmIncrementoPorcentajeCantidad.ShowDialog();
                    if (_frmIncrementoPorcentajeCantidad.OkReturn)
                    {
                        IncrementarPorcentajeCantidad(Convert.ToDecimal(_frmIncrementoPorcentajeCantidad.ValReturn));
                        _BindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Runs when a grdDetalle cell is validated and carries the form's row logic: an emptied
        /// quantity or cost becomes 0, a typed quantity or cost is applied to the document, and
        /// text typed in code or name starts a product search. In each handled case it cancels the
        /// grid's own validation, ends the edit and moves the cursor itself.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            #region Codigo
            try
            {
                object valor = e.FormattedValue;
                string texto = null;
                int columna, orden = 0;
                
                // An emptied quantity on a row that holds a product becomes 0 in the document, and
                // valor becomes 0 so the steps below treat it as a typed 0 rather than stopping on
                // empty text.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && String.IsNullOrEmpty(valor.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                {
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    valor = 0;
                }

                // The same zero-filling for an emptied unit cost.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && String.IsNullOrEmpty(valor.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                {
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0.00M;
                    valor = 0;
                }

                // Nothing more is done unless the cell was actually being edited; leaving a cell
                // without editing, or leaving code or name empty, ends here.
                if (Editando.Equals(false) || String.IsNullOrEmpty(valor.ToString()))
                {
                    return;
                }
                texto = null;
                columna = grdDetalle.CurrentCell.ColumnIndex;
                orden = 0;
                // orden records what the column asks for: 1 a search by code, 2 a search by name,
                // 3 a value already applied to the row.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    texto = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    texto = valor.ToString();
                }                
                // The value is written to the row, then passed through AsignarCantidad so the
                // document recomputes with date and warehouse; text that is not a number throws at
                // Convert.ToDecimal and the catch shows it.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                    AsignarCantidad(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarCostoUnitario(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }
                // Only code or name edits reach the search, with the text typed in the cell.
                if (Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                {                    
                    List<Ixmezo.Clases.Productos> productos = BuscarProducto(orden, texto);
                    // BuscarProducto returns null, having said why, when no origin warehouse is
                    // chosen or a lookup fails: the row is cleared and the edit cancelled as for
                    // no match, without the message.
                    if (productos == null || productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();                      
                        if (productos != null)
                            MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A single match goes straight onto the row and the cursor moves to
                        // quantity; the series check is repeated because the row has just been
                        // filled.
                        if (productos.Count.Equals(1))
                        {
                            AsignarProducto(productos[0]);
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;

                            if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }
                        // Several matches open the pick list bound to them; the choice is applied
                        // later by Enter or a double click in it.
                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            
                            // Places the product pick list under the edited row: the grid's row
                            // height (22 px) per row, offset by the header height and the rows
                            // scrolled away. Example: header 35, grid top 76, row 4 with 1 row
                            // scrolled gives 18 + 76 + 35 + 3×22 = 195.
                            int nTop = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlProductos.Top = nTop;
                            
                            pnlProductos.Visible = true;
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }
                // After a quantity or cost the edit is closed and Enter-style movement applies:
                // from quantity to cost, from cost to the next row's code.
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2); 
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        private void AsignarFechaEmision()
        {
            #region Codigo
            try
            {
                // The calendar opens on the date in the box and its answer replaces the text in
                // short date form.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion

        #region Métodos Multiple
        #endregion

        #region Eventos Controles

        private void txtCodigoProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {            
            #region Codigo
            // Enter in the code box searches the incoming product by code (orden 1).
            if (e.KeyData == Keys.Return)
            {                
                BuscarProductoIngreso(txtCodigoProductoIngreso.Text, 1);
            }
            #endregion
        }

        private void txtNombreProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            // Enter in the name box searches the incoming product by name (orden 2).
            if (e.KeyData == Keys.Return)
            {                
                BuscarProductoIngreso(txtNombreProductoIngreso.Text, 2);
            }
            #endregion
        }

        private void txtCantidadIngreso_TextChanged(object sender, EventArgs e)
        {
            #region Codigo
            // Each change to the incoming quantity recomputes the lower group, so the unit cost
            // follows keystroke by keystroke.
            Calcular();
            #endregion
        }

        private void txtCostoUnitarioIngreso_TextChanged(object sender, EventArgs e)
        {
            #region Codigo         
            #endregion
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            #region Codigo
            // The new third-party form is shown only when it reports itself Valid; an accepted one
            // is loaded into the document by its returned id.
            Ixmezo.Winforms.Sistema.frmEdicionTercero _frmEdicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Agregar, 0);
            if (_frmEdicionTercero.Valid)
            {
                _frmEdicionTercero.ShowDialog();
                if (_frmEdicionTercero.OkReturn)
                {
                    BuscarTercero(_frmEdicionTercero.ValReturn.ToString(), 0);
                }
            }
            #endregion
        }

        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // Enter searches the third party by identification (orden 2).
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
            #endregion
        }

        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // Enter searches the third party by name (orden 3).
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Only in Modificar does Enter load a document, by the selected point of
                    // emission and the typed number; a number that does not parse throws into the
                    // catch.
                    if (_TransformacionProducto.Modo.Equals(Modo.Modificar))
                    {                        
                        BuscarTransformacion(Convert.ToInt32(cboPuntosEmision.SelectedValue), Convert.ToInt32(txtNumero.Text));
                    }                    
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
            #endregion
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // After the status bar is updated, the current row's series flag decides whether
                // the quantity column is read-only; a row with no value, such as an empty row,
                // leaves the column as it was.
                MostrarInformacionProducto();
                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            #region Codigo
            // Cancel is set and only the exception's message is shown when the grid fails to read
            // or write a cell value.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            #endregion
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // Enter in the concept moves into the grid on the code cell of its current row,
                // where row entry begins.
                if (e.KeyCode == Keys.Return)
                {
                    grdDetalle.Focus();
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            #region Codigo
            // Marks that a click is in progress; grdDetalle_CellBeginEdit cancels an edit that
            // begins while this is true.
            IsDoubleClick = true;
            #endregion
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            #region Codigo
            // Ends the click window opened by grdDetalle_Click.
            IsDoubleClick = false;
            #endregion
        }

        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Every motive change copies its display text into the concept, replacing whatever
                // was typed there.
                txtConcepto.Text = cboMotivosMovimientoInventario.Text;
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void txtCalendario_Validated(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // In Modificar a validated date rebinds the grid to the document's rows; in
                // Agregar nothing happens.
                if (Modo.Equals(Modo.Modificar))
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Attached to the pick list's Leave: losing focus closes the list and returns to
                // the detail grid.
                pnlProductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Reached from the Guardar menu item and its Ctrl+G shortcut.
                Guardar();
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                // Key handling for the pick list is in SettingKeyDownProductos.
                SettingKeyDownProductos(e);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region Codigo
            try
            {
                // A double click picks the highlighted row, indexed into _Productos as with Enter.
                pnlProductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            #region Codigo
            // Only vertical scrolling is tracked; its new value is the row offset used when
            // placing the pick list.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
            #endregion
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            #region Codigo
            try
            {
                // The grid reuses its editing control between cells, so the handler is removed
                // before it is added to keep one subscription; without the removal each edit would
                // stack another.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                AsignarFechaEmision();
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            #region Codigo
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            #region Codigo
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Header colors mark the grid as active while it has focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Leaving the grid restores the inactive header colors.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            #region Codigo
            try
            {
                // A begin-edit raised during a click is cancelled once and the flag cleared, so
                // the next begin-edit opens normally.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Marks a real edit, which ValidarEntradaCelda needs before it applies values or
                // searches.
                Editando = true;
                // Starting to edit code or name clears the row first, so a new search replaces the
                // product instead of mixing with the old row's values.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }                
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            #region Codigo
            // Ends the editing state however the edit finished, including a cancelled one.
            Editando = false;            
            #endregion
        }

        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            #region Codigo
            try
            {
                // Opens the third-party search dialog; an accepted choice is loaded by id.
                BuscarTercero();
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }

        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
            #region Codigo
            #endregion
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            #region Codigo
            #endregion
        }

        private void Calcular()
        {
            #region Codigo
            // Text that is not a number, such as an emptied box, counts as a quantity of zero.
            decimal cantidad;
            decimal.TryParse(txtCantidadIngreso.Text, out cantidad);
            
            // Unit cost is the outgoing total spread over the incoming quantity, rounded to 8
            // decimals away from zero, and the incoming total equals the outgoing total. Example:
            // total 100.00 and quantity 3 give 33.33333333 and 100.00. A zero or negative quantity
            // sets both boxes to 0.00.
            if (cantidad > 0)
            {
                txtCostoUnitarioIngreso.Text = Math.Round((_TransformacionProducto.OtroEgreso.Total / cantidad),8,MidpointRounding.AwayFromZero).ToString();
                txtTotalIngreso.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
            }
            else
            {
                txtCostoUnitarioIngreso.Text = "0.00";
                txtTotalIngreso.Text = "0.00";
            }
            #endregion
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            #region Codigo
            // The product dialog's accepted choice is loaded as the incoming product by id (orden
            // 0).
            Ixmezo.Negocio.Winforms.frmConsultaProducto _frmBusqueda = new Negocio.Winforms.frmConsultaProducto(0, null);
            _frmBusqueda.ShowDialog();
            if (_frmBusqueda.OkReturn)
            {
                BuscarProductoIngreso(_frmBusqueda.ValReturn.ToString(), 0);
            }
            #endregion
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Codigo
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
            #endregion
        }

        #endregion
    }
}
