/*
 * A form for one product transformation document. It takes stock out of an origin warehouse on the
 * "Egresos" tab (grdDetalle, bound to _TransformacionProducto.OtroEgreso.Detalle) and brings
 * products into a destination warehouse on the "Ingresos" tab (grdDetalleIngreso, bound to
 * OtroIngreso.Detalle). An egress row is edited in three steps: CellBeginEdit, then
 * ValidarEntradaCelda, then a product search by code or name. A single match fills the row.
 * Several matches open the floating grdProductos picker. Ingress rows are added one at a time from
 * the "Producto" group box through AgregarProductoIngreso. Each change to the model ends in
 * MostrarTotal, which rewrites the total labels from _TransformacionProducto. Guardar validates
 * the header, copies it into the model, saves through TransformacionesProductos, prints the three
 * returned comprobantes and then clears the form with ConfigurarCampos(0).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Inventario;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionTransformacionMultiplesProductosIngreso : Edicion
    {
        #region Variables
        /// <summary>
        /// Insert or modify mode. It sets the tab caption and whether txtNumero can be typed into,
        /// decides whether Guardar calls Agregar or Modificar, and decides whether a validated date
        /// rebinds the grids.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Insertar;
        /// <summary>
        /// The last vertical scroll value of grdDetalle, written by grdDetalle_Scroll.
        /// ValidarEntradaCelda subtracts it from the current row index when it places the product
        /// picker.
        /// </summary>
        public int RowsScrolling = 0;
        /// <summary>
        /// Set true by grdDetalle_CellBeginEdit and set false by CellEndEdit and by each branch of
        /// ValidarEntradaCelda that ends the edit. While it is false, ValidarEntradaCelda returns
        /// before searching or assigning anything.
        /// </summary>
        public bool Editando = false;
        /// <summary>
        /// Raised by grdDetalle_Click and cleared by grdDetalle_MouseUp and by CellBeginEdit. If
        /// CellBeginEdit finds it true, the edit is cancelled instead of started.
        /// </summary>
        public bool IsDoubleClick = false;
        /// <summary>
        /// The product list from the last BuscarProducto call. grdProductos is bound to this same
        /// list, so a picker row index selects the matching entry here.
        /// </summary>
        public List<Clases.Productos> _Productos;

        /// <summary>
        /// The document being edited. Both binding sources point into its egress and ingress detail
        /// lists, and every total shown on the form is read back from it.
        /// </summary>
        private TransformacionProducto _TransformacionProducto = new TransformacionProducto();
        /// <summary>
        /// Binds grdDetalle to the egress detail list. ResetBindings(false) on it makes the grid
        /// show values changed directly in the model.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Binds grdDetalleIngreso to the ingress detail list. It is reset after each ingress row
        /// is added.
        /// </summary>
        private BindingSource _BindingSourceIngreso = new BindingSource();

        public int LineasDetalle = 0;
        private decimal TotalCantidad = 0.00M;

        /// <summary>
        /// Id of the ingress product found by BuscarProductoIngreso; 0 means none is chosen.
        /// AgregarProductoIngreso refuses to add while it is 0 or less and sets it back to 0 after
        /// adding.
        /// </summary>
        private int ProductoIngresoId = 0;

        #endregion

        #region Inicio
        public frmEdicionTransformacionMultiplesProductosIngreso(Ixmezo.Negocio.Sistema.Modo modo)
        {
            // Any exception in the setup below is shown in a message box. The form is still
            // created, possibly with some combos or grids left unbound.
            try
            {
                this.Modo = modo;

                // Parameters are loaded before Numero_Decimales_Costos is read below. The model
                // also gets its mode and the multiple-ingress flag before any control is bound to
                // it.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                _TransformacionProducto.AsignarModo(modo);
                _TransformacionProducto.AsignarMultiplesPoductosIngresos(true);

                // Must run before any control is touched. Every control field used below is
                // created here.
                InitializeComponent();

                // Unit cost columns show as many decimals as the cost parameter holds; for
                // example, a parameter of 4 gives the format "N4". This overrides the fixed
                // formats set in the designer.
                grcCostoUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos.ToString();
                grdCostoUnitarioIngreso.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos.ToString();

                // The order matters. The grids are bound first, then the warehouse, motive and
                // emission point combos are filled. ConsultarMotivosMovimientoInventario also
                // writes the initial concept text.
                ConsultarDetalle();
                ConsultarBodegas();
                ConsultarBodegasIngreso();
                ConsultarMotivosMovimientoInventario();
                ConsultarPuntosEmision();
                // Throws if the motive list is empty; the exception ends in the catch below, which
                // skips the rest of the setup.
                cboMotivosMovimientoInventario.SelectedIndex = 0;

                // The date is written as a short date string in the current culture. Guardar and
                // the detail assignments later read it back with Convert.ToDateTime under the same
                // culture.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // In insert mode the number is shown but locked. In modify mode it is enabled and
                // focused, so the user can type a number and press Enter, which loads the document
                // through txtNumero_KeyDown.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insertar))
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Funciones y Metodos

        private void ConsultarPuntosEmision()
        {
            try
            {
                // cboPuntosEmision_SelectedIndexChanged only queries numbering when this Tag is
                // true. It stays false while DataSource is assigned and is set true only after
                // binding finishes. The cast in that handler needs the Tag to have been set here
                // first.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Reads the numbering for the transformation document type at the given emission
                // point. Only the Numero it returns is used, to fill txtNumero.
                Ixmezo.Entidades.NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, puntoEmisionId);

                txtNumero.Text = numeracionDocumento.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero()
        {
            try
            {
                // Opens the third-party search dialog. On confirmation, its ValReturn is treated
                // as a third-party id and loaded through the orden 0 branch of the overload below.
                frmConsultaTercero consultaTercero = new frmConsultaTercero(0);
                consultaTercero.ShowDialog();
                if (consultaTercero.OkReturn)
                {
                    BuscarTercero(consultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden selects the lookup: 0 by id (cadbus must parse as an int, or Convert.ToInt32
        /// throws into the catch), 1 by code, 2 by identification and 3 by name, the last three
        /// through the Like searches.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero tercero = new Entidades.Tercero();

                switch (orden)
                {
                    case 0: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3: tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                // A null result shows "Tercero no existe." and leaves the previous third party in
                // the model and in the text boxes.
                if (tercero != null)
                {
                    // Only the id is stored in the model; Guardar checks it is greater than zero.
                    // The identification and name boxes are display only.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds both grids to the detail lists the model holds right now. ConfigurarCampos calls
        /// it after Limpiar or a document load, so the grids follow those lists.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _TransformacionProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // grdDetalle is left out of the tab order; txtConcepto_KeyDown moves focus into it
                // with Enter instead.
                grdDetalle.TabStop = false;

                _BindingSourceIngreso.DataSource = _TransformacionProducto.OtroIngreso.Detalle;
                grdDetalleIngreso.DataSource = _BindingSourceIngreso;                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                // Fills the origin warehouse list. BuscarProducto, AsignarProducto,
                // AsignarCantidad and Guardar read the selected BodegaId from it.
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ConsultarBodegasIngreso()
        {
            try
            {
                // Queried separately from cboBodegas. Two combos bound to one list object under
                // the same form BindingContext would move their selections together.
                cboBodegaIngreso.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegaIngreso.DisplayMember = "Nombre";
                cboBodegaIngreso.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                List<Entidades.MotivoMovimientoInventario> motivosMovimientoInventario;
                // Only egress-type motives are offered, because the combo belongs to the egress
                // side of the transformation.
                motivosMovimientoInventario = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();

                cboMotivosMovimientoInventario.DataSource = motivosMovimientoInventario;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";

                // After binding, SelectedIndex is 0 when the list has items, so the concept starts
                // as the first motive's name. An empty list gives -1 here, and the indexer throws
                // into the catch.
                txtConcepto.Text = motivosMovimientoInventario[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTransformacion(int puntoEmisionId, int numero)
        {
            try
            {
                // The form is refilled only when the search succeeds and the model reports
                // Modificar mode. Otherwise nothing on screen changes.
                if (_TransformacionProducto.Buscar(puntoEmisionId, numero))
                {
                    if (_TransformacionProducto.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                // Copies the selected origin warehouse into the model before searching, because
                // the search is filtered by that warehouse.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                // Returns null rather than an empty list when no warehouse is set.
                // ValidarEntradaCelda then clears the row without showing "Producto no existe...".
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();                    
                    return null;
                }
                // orden 1 searches by code and 2 by name, both limited to "FISICO" products in the
                // origin warehouse. Any other orden returns whatever _Productos held before.
                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }

                return _Productos;
            }   
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        public void BuscarProductoIngreso(string cadbus, int orden)
        {
            try
            {
                // orden 0 loads by id and takes the first result, 1 searches by code and 2 by
                // name. These lookups are not filtered by warehouse, unlike the egress search.
                Entidades.Producto producto = new Entidades.Producto();
                switch (orden)
                {
                    case 0: producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;

                    case 1: producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;

                    case 2: producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }
                // The id is kept in ProductoIngresoId for AgregarProductoIngreso. The code and
                // name boxes only echo the product, and focus moves on to the quantity.
                this.ProductoIngresoId = producto.ProductoId;

                txtCodigoProductoIngreso.Text = producto.Codigo;
                txtNombreProductoIngreso.Text = producto.Nombre;
                txtCantidadIngreso.Focus();
                producto = new Entidades.Producto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CalcularTotalIngreso()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimpiarDetalle()
        {
            try
            {
                // Clears the model's egress row at the grid's current row index. This needs a
                // current row; with an empty grid, CurrentRow is null and the exception is caught
                // here.
                _TransformacionProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                // Same warehouse rule as BuscarProducto. The egress line needs a warehouse because
                // its cost is looked up there.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }
                // The model fills the current row from the chosen product, using the emission date
                // and origin warehouse for the cost. MostrarTotal and ResetBindings then bring the
                // labels and grid up to date.
                _TransformacionProducto.AsignarProductoEgreso(grdDetalle.CurrentRow.Index,
                    Convert.ToDateTime(txtFechaEmision.Text), _TransformacionProducto.OtroEgreso.BodegaId, producto);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                // grcCantidad.ReadOnly applies to the whole column. It is set from the current
                // row's GestionarSeries ("S" makes it read-only) and set again on every
                // SelectionChanged.
                if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                // Moves the cursor to the quantity cell of the row just filled.
                SettingCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarProductoIngreso(Ixmezo.Clases.Productos producto)
        {
            try
            {
                // Has the same steps as AsignarProducto and writes to the egress detail at
                // grdDetalle's current row.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }
                _TransformacionProducto.AsignarProductoEgreso(grdDetalle.CurrentRow.Index,
                    Convert.ToDateTime(txtFechaEmision.Text), _TransformacionProducto.OtroEgreso.BodegaId, producto);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void AgregarProductoIngreso()
        {
            try
            {
                // A product must have been found first. Typing a code without pressing Enter
                // leaves ProductoIngresoId at 0.
                if (ProductoIngresoId <= 0)
                {
                    MessageBox.Show("Seleccione un producto.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Rejects a quantity of zero or below, including the reset text "0.00". Text that
                // does not parse throws into the catch.
                if (Convert.ToDecimal(txtCantidadIngreso.Text) <= 0)
                {
                    MessageBox.Show("Ingrese la cantidad.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Adds an ingress line for the product into the selected ingress warehouse at the
                // emission date.
                _TransformacionProducto.AsignarProductoIngreso(ProductoIngresoId, Convert.ToDateTime(txtFechaEmision.Text),
                    Convert.ToInt32(cboBodegaIngreso.SelectedValue), 
                    Convert.ToDecimal(txtCantidadIngreso.Text));
                
                // Totals are read from the model, so they can be refreshed before the grid. The
                // inputs are then cleared so the next product starts blank, and the binding reset
                // shows the new row.
                MostrarTotal();
                ProductoIngresoId = 0;
                txtCodigoProductoIngreso.Text = "";
                txtNombreProductoIngreso.Text = "";
                txtCantidadIngreso.Text = "0.00";
                _BindingSourceIngreso.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                // Passes the emission date and origin warehouse with the quantity so the model can
                // work out the egress line again. A null SelectedValue makes ToString throw into
                // the catch.
                _TransformacionProducto.AsignarCantidadEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);                
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                // Writes the typed unit cost to the current egress row, then refreshes the totals.
                _TransformacionProducto.AsignarCostoUnitarioEgreso(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditarSeriesProducto()
        {
            try
            {
                // Opens the model's series editing for the current egress row; it is reached by F5
                // in SettingKeyDownDetalle. Totals are refreshed after it returns.
                _TransformacionProducto.OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarTotal()
        {
            try
            {
                // Egress quantity and amount come from model properties. txtTotal repeats the
                // egress total. Plain ToString is used, so the labels show the decimal's own scale
                // rather than a fixed format.
                txtTotalCantidadEgreso.Text = _TransformacionProducto.CantidadEgreso.ToString();
                txtTotalEgreso.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
                txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();

                txtTotalCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();

                // The ingress amount is summed here from each ingress row's Total; for example,
                // rows of 10.50 and 4.25 give 14.75. A row whose Total is null makes .Value throw,
                // and the catch then skips the ingress label and Calcular.
                decimal totalIngreso = 0.00M;

                foreach (Clases.DetalleOtrosIngresosEdicion detalle in _TransformacionProducto.OtroIngreso.Detalle)
                {
                    totalIngreso += detalle.Total.Value;
                }

                txtTotalIngreso.Text = totalIngreso.ToString();                

                Calcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 moves to the quantity cell of the current row. Orden 2 moves from quantity to
        /// unit cost, or from any other column to the next row's code cell. Orden 3 moves to the
        /// code cell of the current row.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                if (Orden == 2)
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        // On the last row, Index + 1 is out of range; the exception is shown by
                        // the catch and the cursor stays where it was.
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }
                }
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                int bodegaOrigenId = 0;
                int bodegaDestinoId = 0;
                int motivoMovimientoInventarioId = 0;
                int puntoEmisionId = 0;

                // In modify mode a document must have been loaded first, which shows as an egress
                // id greater than zero.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar) && _TransformacionProducto.OtroEgreso.OtrosEgresosId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Pregunta = MessageBox.Show("¿Desea guardar este documento?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                // The dialog result is compared by its name, so any answer but No continues.
                if (Pregunta == "No") { return; }

                // Each header value is read from its control and checked in turn. The first
                // failing check shows a message, focuses that control and stops the save, before
                // anything is written to the model.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }                

                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (_TransformacionProducto.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreTercero.Focus();
                    return;
                }

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaOrigenId = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                if (bodegaOrigenId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();                    
                    return;
                }

                if (cboBodegaIngreso.SelectedIndex >= 0)
                {
                    bodegaDestinoId = Convert.ToInt32(cboBodegaIngreso.SelectedValue);
                }
                if (bodegaDestinoId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de ingreso...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegaIngreso.Focus();                    
                    return;
                }

                if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
                {
                    motivoMovimientoInventarioId = Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue);
                }
                if (motivoMovimientoInventarioId <= 0)
                {
                    MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboMotivosMovimientoInventario.Focus();                    
                    return;
                }

                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }                

                    // Setters run only after every check has passed. Procesar then prepares the
                    // document from these values before it is sent to Agregar or Modificar.
                    _TransformacionProducto.AsignarPuntoEmision(puntoEmisionId);
                    _TransformacionProducto.AsignarMotiovMovimientoInventario(motivoMovimientoInventarioId);
                    _TransformacionProducto.AsignarBodegaOrigen(bodegaOrigenId);
                    _TransformacionProducto.AsignarBodegaDestino(bodegaDestinoId);
                    // Takes whatever is in txtCantidadIngreso at save time; AgregarProductoIngreso
                    // resets this box to "0.00" after each line.
                    _TransformacionProducto.AsignarCantidadIngreso(Convert.ToDecimal(txtCantidadIngreso.Text));
                    _TransformacionProducto.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                    _TransformacionProducto.AsignarConcepto(txtConcepto.Text);
                    _TransformacionProducto.AsignarContabilizar(chkContabilizar.Checked);
                    _TransformacionProducto.AsignarValidarTotalDetalleIngreso(
                        chkValidarTotalDetalleIngreso.Checked);                    
                    _TransformacionProducto.AsignarNotas(txtNotas.Text);
                    _TransformacionProducto.Procesar();

                    // The global flag is set from the checkbox only for the duration of the save.
                    // It goes back to true on the next line and in the outer catch, so other saves
                    // are not left with it turned off.
                    Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                    int[] comprobante;

                    if (Modo == Ixmezo.Negocio.Sistema.Modo.Insertar)
                    {
                        comprobante = Ixmezo.Negocio.Inventario.TransformacionesProductos.Get().Agregar(_TransformacionProducto);
                    }
                    else
                    {
                        comprobante = Ixmezo.Negocio.Inventario.TransformacionesProductos.Get().Modificar(_TransformacionProducto);
                    }

                    Variables.ProcesarInventarioAutomaticamente = true;

                    // The returned array is read at indexes 0, 1 and 2, each printed with its own
                    // document id. Each print sits in its own try, so a failed print does not stop
                    // the ones after it or the form reset.
                    try
                    {
                        Imprimir(63, comprobante[0]);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        Imprimir(3, comprobante[1]);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Existe un error en la impresión del documento de egreso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        Imprimir(2, comprobante[2]);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // A successful save clears the form for the next document.
                    ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir(int documentoId, int comprobanteId)
        {
            try
            {
                // Shows the print dialog modally; the using block disposes it once it is closed.
                using (frmImpresionComprobante impresionComprobante = new frmImpresionComprobante(documentoId, comprobanteId))
                {
                    impresionComprobante.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The editing control is reused across columns, so the current column is checked
                // on each key press. Only the quantity and unit cost cells are filtered.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    // Digits, punctuation characters (such as '.', ',' and '-') and backspace
                    // (character code 8) pass through. Any other key is marked handled and never
                    // reaches the cell.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) ||
                        (Convert.ToInt32(e.KeyChar).Equals(8)))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Orden 0 clears the model and every input and rebinds the grids. Focus goes to
                // the identification in insert mode and to the number otherwise, and the totals
                // are refreshed.
                if (orden.Equals(0))
                {
                    _TransformacionProducto.Limpiar();
                    ConsultarDetalle();

                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;                    
                    txtConcepto.Text = null;

                    txtNombreTercero.Text = null;

                    //Ingreso
                    ProductoIngresoId = 0;
                    txtCodigoProductoIngreso.Text = null;
                    txtNombreProductoIngreso.Text = null;
                    txtCantidadIngreso.Text = "0.00";

                    txtNotas.Text = null;

                    if (_TransformacionProducto.Modo == Ixmezo.Negocio.Sistema.Modo.Insertar)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                    MostrarTotal();
                }

                // Orden 1 copies a loaded document from the model into the header, totals and
                // ingress product boxes. It rebinds the grids because the model's detail lists may
                // have been replaced by the load.
                if (orden.Equals(1))
                {
                    // Combos are positioned by SelectedValue. A value that is not in the list
                    // leaves the combo without a matching selection.
                    cboBodegas.SelectedValue = _TransformacionProducto.OtroEgreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _TransformacionProducto.OtroEgreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransformacionProducto.OtroEgreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _TransformacionProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransformacionProducto.OtroEgreso.Tercero.Nombre;                    
                    txtConcepto.Text = _TransformacionProducto.OtroEgreso.Concepto;                    

                    txtNotas.Text = _TransformacionProducto.OtroEgreso.Notas;
                    txtTotalEgreso.Text = _TransformacionProducto.OtroEgreso.Total.ToString();

                    txtTotalCantidadEgreso.Text = _TransformacionProducto.CantidadEgreso.ToString();

                    //Ingreso
                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();

                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarInformacionProducto()
        {
            try
            {
                // Shows the current row's product name in the status label only for rows whose
                // Seleccionado flag is set, and clears the label otherwise. Nothing changes while
                // either list is empty.
                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    // Enter closes the picker and assigns the highlighted product. The picker grid
                    // is bound to _Productos, so its row index selects the same entry there.
                    case Keys.Return:
                        pnlProductos.Visible = false;
                        AsignarProducto(this._Productos[grdProductos.CurrentRow.Index]);
                        break;

                    // Tab and Escape close the picker without assigning, and return focus to the
                    // detail grid.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void IncrementarPorcentajeCantidad(decimal porcentaje)
        {
            try
            {
                // Applies the percentage to the current egress row only, with the emission date
                // and origin warehouse.
                _TransformacionProducto.OtroEgreso.InrementarPorcentajeCantidad(grdDetalle.CurrentRow.Index,
                   Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), porcentaje);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // KeyCode ignores modifiers, so Shift+Enter also takes this path. Suppressing the
                // key stops the grid's own move to the next row, and SettingCursorDetalle(2) moves
                // the cursor instead.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                // F2 clears the current row and F5 edits its series. F9 asks for a percentage and
                // applies it to the current row's quantity. F5 and F9 are compared with KeyData,
                // so they act only without modifiers.
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    frmEdicionIncrementoPorcentajeCantidad frmEdicionIncrementoPorcentaje = new frmEdicionIncrementoPorcentajeCantidad();
                    frmEdicionIncrementoPorcentaje.ShowDialog();
                    if (frmEdicionIncrementoPorcentaje.OkReturn)
                    {
                        // ValReturn is converted to decimal and passed on. The binding reset then
                        // shows the recalculated row.
                        IncrementarPorcentajeCantidad(Convert.ToDecimal(frmEdicionIncrementoPorcentaje.ValReturn));
                        _BindingSource.ResetBindings(false);

                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // e.FormattedValue is the text the user typed, not yet committed to the bound row.
                object value = (object)e.FormattedValue;

                // The reset to zero applies only to rows whose Seleccionado flag is set.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") &&
                    string.IsNullOrEmpty(value.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    value = 0;
                }

                // An emptied unit cost on a selected row is set to zero in the model. value
                // becomes 0, so the empty check below does not return early.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") &&
                    string.IsNullOrEmpty(value.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0.00M;
                    value = 0;
                }

                // Leaves when no edit started in CellBeginEdit, or when the cell is still empty
                // after the zero resets above.
                if (Editando.Equals(false) || string.IsNullOrEmpty(value.ToString())) { return; }

                string cadbus = null;

                int Columna = grdDetalle.CurrentCell.ColumnIndex;
                int Orden = 0;

                // Code and name cells start a product search (Orden 1 or 2) with the typed text.
                // Quantity and unit cost cells (Orden 3) are written straight to the model and
                // then passed through AsignarCantidad or AsignarCostoUnitario so the line and
                // totals are recalculated.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    Orden = 1;
                    cadbus = value.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    Orden = 2;
                    cadbus = value.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(value.ToString()))
                {
                    Orden = 3;
                    // Convert.ToDecimal throws on text that is not a number, for example "1..2".
                    // The caller's catch shows the message, and the cell keeps its edit.
                    this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(value.ToString());
                    AsignarCantidad(this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(value.ToString()))
                {
                    Orden = 3;
                    this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(value.ToString());
                    AsignarCostoUnitario(this._TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }

                if (Editando.Equals(true) && (Orden.Equals(1) || Orden.Equals(2)))
                {
                    // null means the search could not run, such as when no warehouse is set, and
                    // gives no message. An empty list shows "Producto no existe...". In both cases
                    // the row is cleared and the edit is ended.
                    List<Clases.Productos> productos = BuscarProducto(Orden, cadbus);
                    if (productos == null || productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        if (productos != null)
                            MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // A single match fills the row directly, and the cursor goes to the
                        // quantity cell. The read-only state of grcCantidad is then set for the
                        // row just filled.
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
                        // Several matches end the edit and open the picker panel below the edited
                        // row. The choice is then made in grdProductos through Enter or a double
                        // click.
                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();

                            // The panel is placed one row below the edited cell, at the grid's row
                            // height (22 pixels), taking account of the header height and the rows
                            // scrolled off. For example, with Top 4, header 35, current row 5 and
                            // 2 rows scrolled, the result is 18 + 4 + 35 + 3·22 = 123.
                            int PosTop = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;

                            pnlProductos.Top = PosTop;

                            pnlProductos.Visible = true;
                            // Binding the picker to the same list object that BuscarProducto
                            // stored in _Productos keeps the two indexes in step.
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // After a quantity or cost entry, the edit ends and the cursor moves on: from
                // quantity to cost, or from cost to the next row's code.
                if (Editando.Equals(true) && Orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    this.SettingCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarFechaEmision()
        {
            try
            {
                // Opens the calendar seeded with the current text and writes back the chosen date
                // as a short date.
                this.txtFechaEmision.Text = this.txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        private void txtCodigoProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches the ingress product by code (orden 1).
            if (e.KeyData == Keys.Return)
            {
                this.BuscarProductoIngreso(txtCodigoProductoIngreso.Text, 1);
            }
        }

        private void txtNombreProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches the ingress product by name (orden 2).
            if (e.KeyData == Keys.Return)
            {
                this.BuscarProductoIngreso(txtNombreProductoIngreso.Text, 2);
            }
        }

        private void txtCantidadIngreso_TextChanged(object sender, EventArgs e)
        {            
            // Runs on every text change. Calcular uses decimal.TryParse, so partial input such as
            // "-" yields 0 without throwing.
            this.Calcular();
        }

        private void txtCostoUnitarioIngreso_TextChanged(object sender, EventArgs e)
        {
            
        }

        // <summary>
        // Evento que asigna los valores del cliente seleccionado a los campos correspondientes.
        // </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            // The dialog is shown only when the edit form reports Valid. On OkReturn, ValReturn is
            // taken as the new third party's id and loaded with orden 0.
            frmEdicionTercero frmConsultaTercero = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Insertar, 0);
            if (frmConsultaTercero.Valid)
            {
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);                    
                }
            }
        }

        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches by identification (orden 2, Like search).
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches by name (orden 3, Like search).
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // <summary>
        // Evento que carga los datos de la transformación indicada en el control de #Número.
        // </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter loads the document for the selected emission point and the typed number.
                // Text that is not numeric makes Convert.ToInt32 throw into the catch.
                if (e.KeyData == Keys.Return)
                {
                    BuscarTransformacion(Convert.ToInt32(cboPuntosEmision.SelectedValue),
                        Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Updates the status label first, then sets the column-wide quantity lock for the
                // newly current row.
                MostrarInformacionProducto();

                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0)
                {
                    // Rows without a GestionarSeries value, such as rows with no product yet,
                    // leave the lock as it was for the previous row.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // With this handler attached, the grid does not show its own error dialog; the
            // exception text is shown here instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves from the concept into the detail grid at the current row's code
                // cell. With no rows there is no current row, and the exception is caught.
                if (e.KeyCode == Keys.Return)
                {
                    grdDetalle.Focus();
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // The flag stays raised only until MouseUp clears it. A CellBeginEdit that fires in
            // that window is cancelled.
            this.IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = false;
        }

        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a motive overwrites the concept with the motive's display text,
                // replacing anything the user typed.
                this.txtConcepto.Text = this.cboMotivosMovimientoInventario.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCalendario_Validated(object sender, EventArgs e)
        {
            try
            {
                // In modify mode a validated date rebinds the grids to the model's current detail
                // lists.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    this.ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Wired to grdProductos.Leave: losing focus closes the picker without a choice and
                // returns focus to the detail grid.
                pnlProductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached from the Guardar menu item, which also has Ctrl+G as its shortcut.
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double click picks the current picker row, the same as Enter in
                // SettingKeyDownProductos.
                pnlProductos.Visible = false;
                AsignarProducto(this._Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // This stores the scroll value used to position the product picker panel; it is taken
            // as a count of rows, to match the row step used there.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                RowsScrolling = e.NewValue;
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing control, and this event fires each time it is shown.
                // Removing the handler before adding it keeps the control to a single
                // subscription.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                AsignarFechaEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // Header colours change on entry and exit to show which grid has focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // An edit that starts while the click flag is raised is cancelled, and the flag is
                // cleared so the next attempt can start.
                if (this.IsDoubleClick.Equals(true))
                {
                    this.IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Marks an edit in progress for ValidarEntradaCelda. Starting to edit a code or
                // name cell clears the row first, so a new search never mixes with the old
                // product's values.
                Editando = true;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Ends the edit state however the edit finished, including Escape, which skips
            // validation.
            Editando = false;
        }

        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarTercero();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            
        }

        private void Calcular()
        {
            decimal cantidad;
            decimal.TryParse(txtCantidadIngreso.Text, out cantidad);
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            // Opens the product search dialog. On confirmation, ValReturn is taken as a product id
            // and loaded through orden 0.
            frmConsultaProducto Consulta = new frmConsultaProducto(0);
            Consulta.ShowDialog();
            if (Consulta.OkReturn)
            {
                this.BuscarProductoIngreso(Consulta.ValReturn.ToString(), 0);
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Asks for the next number only after ConsultarPuntosEmision has finished binding and
            // set the Tag to true.
            if ((bool)cboPuntosEmision.Tag)
            {
                this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void btnAgregarProductoIngreso_Click(object sender, EventArgs e)
        {
            // Adds the ingress product chosen in the group box; see AgregarProductoIngreso for the
            // checks.
            this.AgregarProductoIngreso();
        }

        private void grdDetalleIngreso_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // In the ingress grid, only the total column is not marked read-only in the
                // designer, so it is the only column whose typed value is written back here.
                object value = (object)e.FormattedValue;

                if (grdDetalleIngreso.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcTotalIngreso") &&
                    string.IsNullOrEmpty(value.ToString()) && _TransformacionProducto.OtroIngreso.Detalle[grdDetalleIngreso.CurrentRow.Index].Seleccionado.Equals(1))
                {
                    this._TransformacionProducto.OtroIngreso.Detalle[grdDetalleIngreso.CurrentRow.Index].Cantidad = 0.00M;
                    value = 0;
                }

                // An empty value leaves without touching the model or the totals.
                if (string.IsNullOrEmpty(value.ToString())) { return; }

                int Columna = grdDetalleIngreso.CurrentCell.ColumnIndex;

                if (grdDetalleIngreso.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grctotalingreso") && !string.IsNullOrEmpty(value.ToString()))
                {
                    // The typed amount becomes the row's Total, for example 150 sets it to 150.
                    // OtroIngreso.ReCalcularDsitribucionCostos then recomputes the cost
                    // distribution across the ingress detail.
                    this._TransformacionProducto.OtroIngreso.Detalle[grdDetalleIngreso.CurrentRow.Index].Total = 
                        Convert.ToDecimal(value.ToString());

                    _TransformacionProducto.OtroIngreso.ReCalcularDsitribucionCostos();
                }

                // Runs on every validation that gets past the empty check, so the ingress total
                // label is summed again from the rows.
                MostrarTotal();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCantidadIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to the Agregar button; the product is added only when that
                // button is clicked.
                if (e.KeyData.Equals(Keys.Return))
                {
                    btnAgregarProductoIngreso.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
