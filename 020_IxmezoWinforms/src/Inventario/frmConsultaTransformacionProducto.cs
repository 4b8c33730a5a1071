/*
 * Shows one product transformation in a WinForms document form: the products taken out of a
 * warehouse are listed in the detail grid, and one incoming product with its quantity, warehouse
 * and unit cost is shown below it. The constructor fills the combos, binds the grid through one
 * BindingSource to the transformation's outgoing detail list, and then loads the record by id;
 * ConfigurarCampos(1) copies the loaded values into the controls. Grid edits and searches go
 * through the Asignar and Buscar methods into the shared _TransformacionProducto object.
 * MostrarTotal then refreshes the totals and calls Calcular, which derives the incoming unit cost
 * from the outgoing total. Most methods catch their own exceptions and show the message in a
 * dialog, so a failure stops only that action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaTransformacionProducto : Edicion 
    {
        /// <summary>
        /// Form-level mode, separate from _TransformacionProducto.Modo. Only
        /// txtCalendario_Validated reads it; it rebinds the detail when this is Modo.Edicion.
        /// </summary>
        public Modo Modo = Modo.Consulta;
        /// <summary>
        /// Holds the last list returned by BuscarProducto. For an orden other than 1 or 2, the
        /// previous list is returned again.
        /// </summary>
        public List<Ixmezo.Clases.Productos> _Productos;
        public int RowsScrolling = 0;
        public bool Editando = false;
        public bool IsDoubleClick = false;
        /// <summary>
        /// Single business object behind the whole form. OtroEgreso supplies the detail rows,
        /// warehouse, total and tercero; OtroIngreso and ProductoIngreso supply the incoming side.
        /// Every control reads from it or writes into it.
        /// </summary>
        private Ixmezo.Negocio.Inventario.TransformacionProducto _TransformacionProducto = new Ixmezo.Negocio.Inventario.TransformacionProducto();
        /// <summary>
        /// The same BindingSource is reused for the form's lifetime. After the business object
        /// changes rows in place, ResetBindings(false) makes the grid re-read them without
        /// rebinding.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        public int LineasDetalle = 0;
        private decimal TotalCantidad = 0.00M;

        /// <summary>
        /// Keeps the id passed to the constructor. Loading uses the parameter directly, and
        /// printing uses the id held by _TransformacionProducto.
        /// </summary>
        private int TransformacionProductoId = 0;

        /// <summary>
        /// The steps run in order. InitializeComponent must run before any control is touched. The
        /// grid is bound and the combos are filled before BuscarTransformacion, so
        /// ConfigurarCampos(1) can match SelectedValue against loaded lists. Any exception ends the
        /// constructor early and is shown, leaving the form partly filled.
        /// </summary>
        public frmConsultaTransformacionProducto(int transformacionProductoId)
        {
            try
            {
                TransformacionProductoId = transformacionProductoId;
                this.InitializeComponent();

                // Builds a currency format from the configured number of cost decimals. For
                // example, 4 gives "C4", which overrides the designer's format for the unit cost
                // column.
                grcCostoUnitario.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Costos.ToString();
                
                // The incoming unit cost box uses the same number of decimals, both while focused
                // and after focus leaves.
                txtCostoUnitarioIngreso.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
                txtCostoUnitarioIngreso.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;

                ConsultarDetalle();
                ConsultarBodegas();
                ConsultarBodegasIngreso();
                ConsultarMotivosMovimientoInventario();
                // Selects the first reason. If ConsultarTipoEgreso returned no rows, this throws
                // and the constructor's catch reports it.
                cboMotivosMovimientoInventario.SelectedIndex = 0;

                // Starts with the current date from the business-layer clock. When a record is
                // found, ConfigurarCampos(1) replaces it with the record's emission date.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                this.BuscarTransformacion(transformacionProductoId);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Metodos

        /// <summary>
        /// Configures and shows the file dialog for XML files. Whatever the dialog returns, the
        /// method then rebinds the detail, refreshes the grid and bindings, and recomputes the
        /// totals.
        /// </summary>
        private void Cargar()
        {
            try
            {
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                // The filter string has pairs of description and pattern separated by '|'. Two
                // pairs give two entries in the file-type dropdown.
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                odlgFile.ShowDialog();

                ConsultarDetalle();
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, this.Text);
            }
        }
        /// <summary>
        /// Opens the tercero search dialog. When the user confirms, the returned value is treated
        /// as an id and looked up with orden 0.
        /// </summary>
        private void BuscarTercero()
        {
            try
            {
                Negocio.Winforms.frmConsultaTercero frm = new Negocio.Winforms.frmConsultaTercero(0, null);
                frm.ShowDialog();
                if(frm.OkReturn)
                {
                  BuscarTercero((frm.ValReturn).ToString(), 0);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The orden value selects the lookup: 0 by id, 1 by code, 2 by identification, 3 by name;
        /// 1 to 3 use the Like lookups. Orden 0 with non-numeric text throws a FormatException,
        /// which the catch shows. Any other orden keeps the freshly built Tercero, so its default
        /// TerceroId is assigned.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        _Tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                         _Tercero = Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                       _Tercero = Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                // A null result leaves the current tercero and text boxes unchanged. A match is
                // stored on the business object, shown in the two boxes, and focus moves to the
                // concepto box.
                if (_Tercero != null)
                {
                    _TransformacionProducto.AsignarTercero(_Tercero.TerceroId);
                    txtIdentificacion.Text = _Tercero.Identificacion;
                    txtNombreTercero.Text = _Tercero.Nombre;
                    txtConcepto.Focus();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarDetalle()
        {
            try
            {
                // Points the shared BindingSource at the live detail list. The grid then edits the
                // list owned by OtroEgreso directly, not a copy.
                _BindingSource.DataSource = _TransformacionProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // Tab skips the grid. The user reaches it with Enter from the concepto box,
                // through txtConcepto_KeyDown.
                grdDetalle.TabStop = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarBodegas()
        {
            try
            {
                // Each combo is given the result of its own call. If both combos were bound to one
                // list instance, they would share a currency manager and move together.
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                // DisplayMember and ValueMember name properties of the warehouse entity.
                // SelectedValue then yields BodegaId, which is later converted with
                // Convert.ToInt32.
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarBodegasIngreso()
        {
            try
            {
                // Fills the incoming-warehouse combo with the same ordered warehouse query.
                cboBodegaIngreso.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegaIngreso.DisplayMember = "Nombre";
                cboBodegaIngreso.ValueMember = "BodegaId";
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Only reasons of the outgoing type are offered.
                List<MotivoMovimientoInventario> _Motivos = MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
                cboMotivosMovimientoInventario.DataSource =_Motivos;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
                // Seeds the concepto with the name of the reason selected after binding. With an
                // empty list, SelectedIndex is -1, so the indexer throws and the catch reports it.
                txtConcepto.Text = _Motivos[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Orden 0 resets the business object and every input to blank or zero. Orden 1 copies a
        /// loaded transformation into the controls. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _TransformacionProducto.Limpiar();
                    ConsultarDetalle();
                    MostrarTotal();

                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtCodigoProductoIngreso.Text = null;
                    txtNombreProductoIngreso.Text =null;

                    txtCantidadIngreso.Text = "0.00";
                    txtCostoUnitarioIngreso.Text = "0.00";
                    txtTotalIngreso.Text = "0.00";

                    txtNotas.Text = null;
                    // After a reset, focus goes to the identification box in query mode, or to the
                    // number box otherwise.
                    if (_TransformacionProducto.Modo.Equals(Modo.Consulta))
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
                if (orden.Equals(1))
                {
                    // These selections need the combos already filled. Otherwise SelectedValue
                    // finds no matching item and the combo keeps its previous selection.
                    cboBodegas.SelectedValue = _TransformacionProducto.OtroEgreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _TransformacionProducto.OtroEgreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransformacionProducto.OtroEgreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text =  _TransformacionProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransformacionProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text =_TransformacionProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransformacionProducto.OtroEgreso.Notas;
                    // Totals are written with the decimal's default ToString, so they follow the
                    // current culture's decimal separator.
                    txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();

                    txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();

                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();
                    txtTotalIngreso.Text = _TransformacionProducto.OtroIngreso.Total.ToString();

                    // Rebinding and resetting here makes the grid show the rows that Buscar loaded
                    // into the detail list.
                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BuscarTransformacion(int id)
        {
            try
            {
                // Buscar returns false when nothing is found. The form then keeps the empty,
                // defaulted values set by the constructor.
                if (_TransformacionProducto.Buscar(id))
                {
                    ConfigurarCampos(1);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Takes the warehouse from the combo first, because the product query is filtered by
        /// warehouse. Returns null when no positive BodegaId is set. Orden 1 searches physical
        /// products by code and orden 2 by name.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.OtroEgreso.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }

                if (!(_TransformacionProducto.OtroEgreso.BodegaId > 0))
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

                return _Productos;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// Orden 0 takes the first product of an id lookup; if that lookup returns no rows, the
        /// indexer throws. Orden 1 uses the code lookup and orden 2 the name lookup. A null result
        /// from those lookups throws at the ProductoId read. In both cases the catch shows the
        /// message and no product is assigned.
        /// </summary>
        public void BuscarProductoIngreso(string cadbus, int orden)
        {
            try
            {
                Producto _Producto =  new Producto();
                switch (orden)
                {
                    case 0://Busqueda por Id
                       _Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1://Busqueda por Código
                        _Producto =  Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                    case 2://Busqueda por Nombre
                      _Producto =  Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }

                // Only the id is stored on the business object; code and name are copied into the
                // boxes for display.
                _TransformacionProducto.AsignarProductoIngreso(_Producto.ProductoId);
                txtCodigoProductoIngreso.Text = _Producto.Codigo;
                txtNombreProductoIngreso.Text = _Producto.Nombre;

                // Moves the user on to the incoming quantity, whose TextChanged handler
                // recalculates the incoming cost.
                txtCantidadIngreso.Focus();
                _Producto = new Producto();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Multiplies quantity by unit cost and rounds to 2 decimals, with midpoints rounded away
        /// from zero. For example, 3 × 1.235 = 3.705 becomes 3.71. Text that Convert.ToDecimal
        /// cannot parse is reported through the catch.
        /// </summary>
        private void CalcularTotalIngreso()
        {
            try
            {

                txtTotalIngreso.Text = Math.Round(Convert.ToDecimal(txtCantidadIngreso.Text) * Convert.ToDecimal(txtCostoUnitarioIngreso.Text), 2, MidpointRounding.AwayFromZero).ToString();

             
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the row under the current cell; F2 triggers it from the grid. With no current
        /// row, the CurrentRow access throws and the catch reports it.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _TransformacionProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets the origin warehouse before pricing, because the row's cost is looked up for that
        /// warehouse and the emission date. When no warehouse is chosen, it shows a prompt and
        /// assigns nothing.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }

                if (!(_TransformacionProducto.OtroEgreso.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }

                // The emission date is parsed with Convert.ToDateTime under the current culture. A
                // partly typed mask such as "12/  /2024" throws and lands in the catch.
                _TransformacionProducto.AsignarProductoEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), _TransformacionProducto.OtroEgreso.BodegaId, producto);
                MostrarTotal();
                // Resetting bindings after the business object fills the row makes the grid show
                // the new code, name, unit and cost.
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();

                // Products managed by serial numbers get their quantity from the series editor
                // (F5), so their quantity column is locked. ReadOnly applies to the whole column,
                // not to one row.
                if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }

                // Moves the cursor to the quantity cell of the same row.
                SettingCursorDetalle(1);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Forwards the quantity for the current row, together with the date and warehouse, to the
        /// business object, which can reprice the row before the totals are refreshed.
        /// </summary>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                _TransformacionProducto.AsignarCantidadEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);
                MostrarTotal();
               
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The unit cost is set directly on the current row. No date or warehouse is needed because
        /// no cost is looked up.
        /// </summary>
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                _TransformacionProducto.AsignarCostoUnitarioEgreso(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void EditarSeriesProducto()
        {
            try
            {
                // Opens series editing for the current row; the quantity for series-managed
                // products is expected to change through this path.
                _TransformacionProducto.OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This is the common refresh after any detail change. It writes the total quantity and
        /// value and then calls Calcular, so the incoming cost and total stay derived from the
        /// outgoing total.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();
                txtTotal.Text = _TransformacionProducto.Total.ToString();
                this.Calcular();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Orden 1 moves to quantity and orden 3 to code on the same row. Orden 2 moves from
        /// quantity to unit cost; from any other column it moves to the code cell of the next row.
        /// On the last row that index is out of range, and the catch shows the exception.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)//Este setea el cursor en el campo cantidad
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }

                if (Orden == 2)//Este setea el cursor en el campo costo unitario
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index+1].Cells["grcCodigo"];
                    }
                }
                if (Orden == 3)//Este setea el cursor en el campo codigo
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the voucher print dialog. Any exception is replaced by one fixed message, so the
        /// underlying cause is not shown.
        /// </summary>
        private void Imprimir(int documentoId, int comprobanteId)
        {
            try
            {
                frmImpresionComprobante _frmImpresionComprobante = new frmImpresionComprobante(documentoId, comprobanteId);
                _frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only the quantity and unit cost columns filter keys. Digits, backspace and any character
        /// that Char.IsPunctuation accepts (which includes '.', ',' and '-') pass through; every
        /// other key is swallowed by setting Handled.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || (e.KeyChar == (char)Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends the percentage to the outgoing document for the current row, together with the
        /// date and warehouse, then refreshes the totals.
        /// </summary>
        private void IncrementarPorcentajeCantidad(decimal porcentaje)
        {
            try
            {
               _TransformacionProducto.OtroEgreso.InrementarPorcentajeCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), porcentaje);
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Return and F2 are matched on KeyCode, so they also fire with Shift or Ctrl held. F5 and
        /// F9 are matched on KeyData, so they fire only without modifiers.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SuppressKeyPress stops the grid's own Enter handling from moving down a row.
                    // The cursor moves instead through SettingCursorDetalle(2).
                    e.SuppressKeyPress = true;
                    this.SettingCursorDetalle(2);
                }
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
                    frmEdicionIncrementoPorcentajeCantidad _frmEdicionIncrementoPorcentajeCantidad = new frmEdicionIncrementoPorcentajeCantidad();
                    _frmEdicionIncrementoPorcentajeCantidad.ShowDialog();

                    if (_frmEdicionIncrementoPorcentajeCantidad.OkReturn)
                    {
                        IncrementarPorcentajeCantidad(Convert.ToDecimal(_frmEdicionIncrementoPorcentajeCantidad.ValReturn));
                        // The business object changed quantities in place, so the bindings are
                        // reset to redraw them.
                        _BindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void AsignarFechaEmision()
        {
            try
            {
                // The calendar opens on the date currently typed, and the chosen date is written
                // back in short date format.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        private void txtCodigoProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box searches by code (orden 1); Enter in the name box below
            // searches by name (orden 2).
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.BuscarProductoIngreso(txtCodigoProductoIngreso.Text, 1);
            }
        }

        private void txtNombreProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                this.BuscarProductoIngreso(txtNombreProductoIngreso.Text, 2);
            }
        }

        /// <summary>
        /// Changing the incoming quantity recalculates the unit cost.
        /// </summary>
        private void txtCantidadIngreso_TextChanged(object sender, EventArgs e)
        {
            // Calcular reads the quantity text on every keystroke. Empty or partial text counts as
            // zero and resets the cost and total to 0.00.
            Calcular();
        }
        private void txtCostoUnitarioIngreso_TextChanged(object sender, EventArgs e)
        {

        }
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            // The editor is created in Modo.Consulta with id 0 and shown only when it reports
            // itself valid. A confirmed result is looked up as a tercero id.
            frmEdicionTercero _frmEdicionTercero = new frmEdicionTercero(Modo.Consulta, 0);
            if (_frmEdicionTercero.Valid)
            {
                _frmEdicionTercero.ShowDialog();
                if (_frmEdicionTercero.OkReturn)
                {
                    BuscarTercero((_frmEdicionTercero.ValReturn).ToString(), 0);
                }
            }
        }
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter searches terceros by partial identification (orden 2); the name box
                    // does the same by partial name (orden 3).
                    BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtNombreTercero.Text, 3);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Syncs the quantity column's lock with the selected row's series flag. A row with a null
        /// or empty flag leaves the lock as it was set for the previous row.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0)
                {
                    if (!String.IsNullOrEmpty(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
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
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancel keeps the grid from raising its default error dialog; the exception text is
            // shown instead, and the edit stays on the cell.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    grdDetalle.Focus();
                    // Enter in the concepto box is the way into the grid, since the grid has no
                    // tab stop; the cursor lands on the code cell of the current row.
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // IsDoubleClick is set by a Click and cleared by MouseUp.
            IsDoubleClick = true;
        }
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }
        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
              // Any change of reason overwrites the concepto with the reason's display text,
              // including the change raised while the combo is being bound.
              txtConcepto.Text = cboMotivosMovimientoInventario.Text;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtCalendario_Validated(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the detail after the date is validated, so that, in edit mode only, the
                // grid reflects rows that depend on the date.
                if (this.Modo.Equals(Modo.Edicion))
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the scroll position reported by the latest scroll event from either
            // scrollbar.
            RowsScrolling = e.NewValue;   
        }
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing controls between cells. Removing the handler before
                // adding it keeps exactly one subscription, so each key is checked once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                this.AsignarFechaEmision();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                this.BuscarTercero();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
            this.Cargar();
        }
        private void btnCalcular_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The incoming product takes the full value of the outgoing products. The unit cost is
        /// that total divided by the incoming quantity, rounded to 8 decimals with midpoints away
        /// from zero. For example, a total of 100 over a quantity of 3 gives 33.33333333, and the
        /// incoming total shows 100. A quantity of zero or less shows 0.00 for both and avoids
        /// dividing by zero.
        /// </summary>
        private void Calcular()
        {
            // Text that is not a number, such as an emptied box, counts as a quantity of zero.
            decimal cantidad;
            decimal.TryParse(txtCantidadIngreso.Text, out cantidad);

            if (cantidad > 0.00M)
            {
              txtCostoUnitarioIngreso.Text = Math.Round(_TransformacionProducto.OtroEgreso.Total / cantidad, 8, MidpointRounding.AwayFromZero).ToString();
              txtTotalIngreso.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
            }
            else
            {
                txtCostoUnitarioIngreso.Text = "0.00";
                txtTotalIngreso.Text = "0.00";
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            // Opens the product search dialog. A confirmed choice returns an id, which is loaded
            // as the incoming product through orden 0.
            Ixmezo.Negocio.Winforms.frmConsultaProducto _frmConsultaProducto = new Negocio.Winforms.frmConsultaProducto(0, null);
            _frmConsultaProducto.ShowDialog();
            if (_frmConsultaProducto.OkReturn)
            {
                this.BuscarProductoIngreso(_frmConsultaProducto.ValReturn.ToString(), 0);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            try
            {
                // The report data is fetched for the loaded transformation's id. The .rdlc path is
                // relative, so it is resolved against the process's working directory.
                System.Data.DataSet ds = Negocio.Compras.Compras.Get().ReporteComprasPorTransformacioneProducto(_TransformacionProducto.TransformacionProductoId);
                frmVisorReporte _frmVisordeReporte = new frmVisorReporte(ds, @"Reportes\Compras\rptComprasPorTransformacionProducto.rdlc");
                _frmVisordeReporte.ShowDialog();
                // The viewer is shown modally, so it is disposed only after the user closes it.
                _frmVisordeReporte.Dispose();
                _frmVisordeReporte = null;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            try
            {
                // Processing is requested by the transformation's number, passed as text, not by
                // its id. The success message appears only when Procesar returns without throwing.
                Negocio.Inventario.TransformacionesProductos.Get().Procesar(_TransformacionProducto.Numero.ToString());
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
