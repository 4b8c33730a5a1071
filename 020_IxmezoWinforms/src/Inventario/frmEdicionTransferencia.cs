/*
 * Edits a product transfer between two warehouses. The detail grid is bound through _BindingSource
 * to the list _TransferenciaProducto.OtroEgreso.Detalle. Cell validation on that grid drives
 * product lookup: a single match fills the row directly, and several matches open the pnlProductos
 * pick list. Guardar checks the header choices, runs Procesar, saves through
 * TransferenciasProductos, and prints the three movements whose ids come back. The Editando,
 * IsDoubleClick and RowsScrolling fields carry state between the grid's event handlers. The
 * constructor's call order matters, because numbering reads the mode set first.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Reportes;
using Productos = Ixmezo.Clases.Productos;
using TransferenciaProducto = Ixmezo.Negocio.Inventario.TransferenciaProducto;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

#endregion

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionTransferencia : Edicion
    {

        #region Variables
        public Modo Modo = Modo.Agregar;
        public bool RegistroListo = false;
        public int idxColumn = 0;
        public bool KeyEnter = false;
        /// <summary>
        /// Holds the last product search result from BuscarProducto. ValidarEntradaCelda binds this
        /// same list to grdProductos, so SettingKeyDownProductos can index it with the pick list's
        /// current row and get the product shown on that row. If a search uses an orden other than
        /// 1 or 2, the previous list is left in place and returned again.
        /// </summary>
        public List<Productos> _Productos;
        /// <summary>
        /// Holds the vertical scroll value saved by grdDetalle_Scroll, which is the index of the
        /// first visible row. It is subtracted from the current row index so that the pick list
        /// lines up with the visible row, not the row's absolute position.
        /// </summary>
        public int RowsScrolling = 0;

        /// <summary>
        /// Holds the transfer's header and its detail. Every grid change goes through its
        /// OtroEgreso methods rather than through the grid cells, and Guardar passes this whole
        /// object to the save call.
        /// </summary>
        private TransferenciaProducto _TransferenciaProducto = new TransferenciaProducto();

        /// <summary>
        /// Binds grdDetalle to the detail list. After a business method changes a row,
        /// ResetBindings(false) makes the grid reread every value, because those changes reach the
        /// grid only that way.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Set to true by CellBeginEdit and cleared by CellEndEdit or by ValidarEntradaCelda once
        /// it has handled a value. While it is false, validation does no product lookup and no
        /// quantity or cost handling. A validation raised without a real edit, or raised again by
        /// EndEdit, therefore has no effect.
        /// </summary>
        public bool Editando = false;
        public int idxRowgrdProductos_ = 0;
        public int idxRowgrdUnidades_ = 0;

        /// <summary>
        /// Set by grdDetalle_Click and cleared by grdDetalle_MouseUp and by
        /// grdDetalle_CellBeginEdit. While it is true, the next begin-edit is cancelled. Only an
        /// edit that starts during that mouse action is blocked, so clicking a cell selects it
        /// without opening the editor.
        /// </summary>
        public bool IsDoubleClick = false;

        #endregion

        public frmEdicionTransferencia(Modo modo)
        {
            try
            {
                Parametros.Get().Consultar();

                // The mode must be assigned before the issue point list is bound.
                // ConsultarNumeracion, reached through the call below, reads
                // _TransferenciaProducto.Modo to choose between the next free number and the
                // stored number.
                _TransferenciaProducto.AsignarModo(modo);

                InitializeComponent();

                // This must come after InitializeComponent, because it binds grdDetalle and the
                // grid exists only once the designer code has run.
                ConsultarDetalle();

                ConsultarBodegaOrigen();

                ConsultarBodegaDestino();
                ConsultarNovedades();
                ConsultarPuntosEmision();
                // Called by hand because the Tag was false while the list was being bound, so no
                // number was fetched then. With an empty list, SelectedValue is null and the
                // ToString call throws. The catch below then shows the message, and the remaining
                // setup steps are skipped.
                cboPuntosEmision_SelectedIndexChanged(this, null);

                // Overrides the designer's N4 with the configured number of cost decimals. For
                // example, a setting of 3 gives "N3", so 1.5 is shown as 1.500.
                grcCostounitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();

                // Today's date comes from the business layer's date service, not from the machine
                // clock. It is written as a short date into the masked date box.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtConcepto.Text = null;
                cmbNovedades.Text = null;

                // In add mode the number is generated and locked. In modify mode the user types a
                // number and presses Enter, and txtNumero_KeyDown then loads that transfer.
                if (modo.Equals(Modo.Agregar))
                {
                    this.TabText = "Agregar Transferencia";
                    txtNumero.Enabled = false;
                }

                else

                {
                    this.TabText = "Modificar Transferencia";
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Metodos
        /// <summary>
        /// Lists only the issue points of the current establishment, ordered by code. Each item's
        /// PuntoEmisionId becomes the SelectedValue used for numbering, for search and for saving.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;           // Este Tag se usa en el evento cboPuntosEmision.SelectedIndexChanged para saber si hay que generar numero secuencial.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                // The Tag is set back to true only after DataSource, DisplayMember and ValueMember
                // are assigned. Selection changes raised while binding therefore skip numbering,
                // which the constructor then asks for the point selected.
                cboPuntosEmision.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for the numbering of the transfer document type at the given issue point. In add
        /// mode that number is shown. In modify mode the query still runs, but the box shows the
        /// number of the loaded transfer. Any failure only shows its message and leaves txtNumero
        /// unchanged.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO, puntoEmisionId);
                if (_TransferenciaProducto.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
                }
                else 
                {
                    txtNumero.Text = _TransferenciaProducto.Numero.ToString();
                }

            }
    
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }
        /// <summary>
        /// orden selects the search: 0 by id, 1 by code, 2 by identification, 3 by name. Searches 1
        /// to 3 look only among third parties of type Cliente. For orden 0, cadbus must be an
        /// integer, or Convert throws and the catch shows the message. Any other orden keeps the
        /// freshly created Tercero, which is not null, so its default values are assigned.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)

        {
            try
            {

                Tercero tercero = new Tercero();

                switch (orden)

                {
                    case 0: tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
                    case 1: tercero = Terceros.Get().BuscarCodigoLike(Ixmezo.Clases.TipoTercero.Cliente, cadbus); break;
                    case 2: tercero = Terceros.Get().BuscarIdentificacionLike(Ixmezo.Clases.TipoTercero.Cliente, cadbus); break;
                    case 3: tercero = Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Cliente, cadbus); break;
                }

                if (tercero != null)
                {
                    // Only the id is stored in the business object. The two text boxes just
                    // display the match and are not read back when saving.
                    _TransferenciaProducto.AsignarTercero(tercero.TerceroId);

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

        }
        /// <summary>
        /// Points the grid at whatever list OtroEgreso.Detalle holds at that moment. It is called
        /// again after the detail is cleared or a transfer is loaded, so the grid follows the
        /// current list. TabStop false keeps Tab from moving into the grid.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _TransferenciaProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.TabStop = false;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegaOrigen()
        {
            try
            {
                cmbBodegasOrigen.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cmbBodegasOrigen.DisplayMember = "nombre";
                cmbBodegasOrigen.ValueMember = "bodegaId";

            }

            catch (Exception e)

            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Builds the destination list by joining the warehouses of every establishment of the
        /// current company. The result is grouped by establishment in the order the queries return
        /// them. For example, establishments with 2 and 3 warehouses give 5 entries, and a transfer
        /// may target a warehouse of another establishment.
        /// </summary>
        private void ConsultarBodegaDestino()
        {
            try
            {
                List<Bodega> bodegasCompletas = new List<Bodega>();
                List<Establecimiento> establecimientos = Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Variables.Empresa.EmpresaId);
                foreach (Establecimiento establecimiento in establecimientos)
                {
                    List<Bodega> bodegasParciales = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo(establecimiento.EstablecimientoId);
                    foreach (Bodega bodega in bodegasParciales)
                    {
                        bodegasCompletas.Add(bodega);
                    }
                }
                cmbBodegasDestino.DataSource = bodegasCompletas;
                cmbBodegasDestino.DisplayMember = "nombre";
                cmbBodegasDestino.ValueMember = "bodegaId";

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only transfer-type movement reasons are listed. Selecting one copies its name into the
        /// concept box through cmbNovedades_SelectedIndexChanged.
        /// </summary>
        private void ConsultarNovedades()
        {
            try
            {
                cmbNovedades.DataSource = MotivosMovimientoInventario.Get().ConsultarTipoTransferencia();
                cmbNovedades.DisplayMember = "Nombre";
                cmbNovedades.ValueMember = "MotivoMovimientoInventarioId";
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Stock and products are queried per warehouse, so the origin warehouse is first taken
        /// from the combo into the business object. Returning null means that no warehouse is set
        /// or that the query failed. The caller treats null as a reason to stop, and an empty list
        /// as "product not found".
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {

                if (cmbBodegasOrigen.SelectedIndex >= 0)
                {
                    _TransferenciaProducto.AsignarBodegaOrigen(Convert.ToInt32(cmbBodegasOrigen.SelectedValue));
                }

                if (_TransferenciaProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasOrigen.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, Convert.ToInt32(_TransferenciaProducto.OtroEgreso.BodegaId));
                }

                if (orden.Equals(2))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, Convert.ToInt32(_TransferenciaProducto.OtroEgreso.BodegaId));
                }

                return _Productos;

            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

        /// <summary>
        /// Clears the detail row under the grid's cursor and recomputes the total. If CurrentRow is
        /// null, the exception lands in the catch and nothing is cleared.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _TransferenciaProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);     
                CalcularTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs the origin warehouse because the business method fills the row with data for that
        /// warehouse and date, which the message describes as the average cost. The date text must
        /// convert to a DateTime, or the catch shows the error. ResetBindings then shows the filled
        /// row, and Select returns focus to the grid before the total is refreshed.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {

                if (cmbBodegasOrigen.SelectedIndex >= 0)
                {
                    _TransferenciaProducto.AsignarBodegaOrigen(Convert.ToInt32(cmbBodegasOrigen.SelectedValue));
                }
                if (_TransferenciaProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }

                _TransferenciaProducto.OtroEgreso.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(_TransferenciaProducto.OtroEgreso.BodegaId), producto);          
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                CalcularTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void AsignarCantidad(Decimal cantidad)
        {
            try
            {
                // Unlike AsignarProducto, this reads the warehouse straight from the origin combo.
                // With nothing selected, SelectedValue is null, ToString throws, and the catch
                // shows the message without changing the quantity's derived values.
                _TransferenciaProducto.OtroEgreso.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cmbBodegasOrigen.SelectedValue.ToString()), cantidad);
                CalcularTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                _TransferenciaProducto.OtroEgreso.AsignarCostoUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                CalcularTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CalcularTotal()
        {
            try
            {
                // Uses the decimal's own scale rather than a fixed format. A total held as 12.5000
                // is shown as "12.5000", while the designer and SettingCampos put "0.00" in the
                // box.
                txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles every detail cell as it is validated. Code and name cells start a product
        /// search, and quantity and cost cells push their value into the business object and move
        /// the cursor on. Each handled path cancels the grid's own commit of the typed text and
        /// clears Editando, because the row is filled through the business object instead.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Copied into a local so that an empty quantity or cost can be replaced by 0
                // before the later checks read it.
                object FormattedValue = e.FormattedValue;
                string cadBus = null;
                int columnaEditada = grdDetalle.CurrentCell.ColumnIndex;
                int opcion = 0;


                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    // An empty quantity on a row whose Seleccionado flag is set becomes 0. Because
                    // the local value is then 0 and no longer empty, an active edit continues to
                    // the quantity branch and calls AsignarCantidad(0). On a row without the flag,
                    // the value stays empty and the method returns at the Editando check.
                    if (string.IsNullOrEmpty(FormattedValue.ToString()))
                    {
                        if (_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
                            FormattedValue = 0;
                        }
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario"))
                {
                    if (string.IsNullOrEmpty(FormattedValue.ToString()))
                    {
                        if (_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
                            FormattedValue = 0;
                        }
                    }
                }


                if (Editando.Equals(false) || string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    return;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    opcion = 1;
                    cadBus = FormattedValue.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    opcion = 2;
                    cadBus = FormattedValue.ToString();
                }

                // Convert.ToDecimal uses the current culture. Text that is not a number throws,
                // and the catch shows the message before anything is stored or the cursor moves.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    // The value is written to the row and then passed to AsignarCantidad, which
                    // recomputes the row through the business object and then the form total.
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarCantidad(Convert.ToDecimal(_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad));
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(FormattedValue.ToString()))
                {
                    opcion = 3;
                    _TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(FormattedValue.ToString());
                    AsignarCostoUnitario(Convert.ToDecimal(_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario));
                }

                if (Editando.Equals(true) && (opcion.Equals(1) || opcion.Equals(2)))
                {
                    List<Productos> productos = BuscarProducto(opcion, cadBus);
                    // Clearing Editando before EndEdit means that any validation EndEdit raises
                    // again returns at the early check instead of searching a second time.
                    if (productos == null)
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        return;
                    }
                    if (productos.Count <= 0)
                    {
                        // No match clears whatever product the row held and then reports that the
                        // product does not exist.
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (productos.Count.Equals(1))
                        {
                            AsignarProducto(productos[0]);
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            // ReadOnly applies to the whole quantity column, not to this row. It
                            // keeps the value set by the last single-match product until another
                            // single match changes it.
                            if (_TransferenciaProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }

                        }

                        if (productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // The pop-up list is placed just under the edited row, at the grid's
                            // row height (22 pixels). For example, with grid Top 76, header 35,
                            // row 3 and RowsScrolling 0 the result is 13 + 76 + 35 + 66 + 5 = 195.
                            int y = pnlProductos.Top = 13 + (grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height) + 5));
                            pnlProductos.Visible = true;
                            // This list is the same object kept in _Productos, so a row index in
                            // the pick list maps directly to the product chosen in
                            // SettingKeyDownProductos.
                            grdProductos.DataSource = productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // After a quantity or cost is accepted, the cursor moves on. Quantity goes to
                // cost, and cost goes to the code cell of the next row.
                if (Editando.Equals(true) && opcion.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After the user confirms, the checks run in a fixed order: issue point, origin,
        /// destination, distinct warehouses, reason, date and concept. The first failing check
        /// shows a message, focuses its control and returns without saving anything.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int bodegaOrigenId = 0;
                int bodegaDestinoId = 0;
                int motivoId = 0;
                int puntoEmisionId = 0;

                string msg = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                // The DialogResult is compared through its name, so any answer other than No goes
                // on to the checks.
                if (msg == "No")
                    return;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (cmbBodegasOrigen.SelectedIndex >= 0)
                {
                    bodegaOrigenId = Convert.ToInt32(cmbBodegasOrigen.SelectedValue);
                }

                if (cmbBodegasDestino.SelectedIndex >= 0)
                {
                    bodegaDestinoId = Convert.ToInt32(cmbBodegasDestino.SelectedValue);
                }
                if (cmbNovedades.SelectedIndex >= 0)
                {
                    motivoId = Convert.ToInt32(cmbNovedades.SelectedValue);
                }

                if (bodegaOrigenId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de origen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasOrigen.Focus();
                    return;
                }

                if (bodegaDestinoId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de destino...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBodegasDestino.Focus();
                    return;
                }

                // A transfer needs two distinct warehouses. For example, origin 4 with destination
                // 4 is rejected before anything is saved.
                if (bodegaOrigenId == bodegaDestinoId)
                {
                    MessageBox.Show("Seleccione dos bodegas diferentes...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (motivoId <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbNovedades.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

              

                if (!ValidaDetalle())
                {
                    return;
                }

                // Header values are copied into the business object only after every check has
                // passed.
                _TransferenciaProducto.AsignarPuntoEmision(puntoEmisionId);
                _TransferenciaProducto.AsignarMotivoMovimientoInventario(motivoId);
                _TransferenciaProducto.AsignarBodegaOrigen(bodegaOrigenId);
                _TransferenciaProducto.AsignarBodegaDestino(bodegaDestinoId);
                _TransferenciaProducto.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _TransferenciaProducto.AsignarConcepto(txtConcepto.Text);
                _TransferenciaProducto.AsignarContabilizar(chkContabilizar.Checked);
                _TransferenciaProducto.AsignarNotas(txtNotas.Text);

                // Procesar runs before the save. The save returns an array whose elements 0, 1 and
                // 2 are the movement ids printed below.
                _TransferenciaProducto.Procesar();
                int[] idMovimiento = TransferenciasProductos.Get().Guardar(_TransferenciaProducto);

                // Each printout has its own try, so a failure in one still lets the other two
                // print and lets the form reset afterwards.
                try
                {
                    Imprimir(66, idMovimiento[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                try
                {
                        Imprimir(3, idMovimiento[1]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de egreso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                try
                {
                    Imprimir(2, idMovimiento[2]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The reset clears the reason, the detail, the total and the notes. Warehouses,
                // issue point, date and third party keep their values for the next document.
                SettingCampos(0);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public bool ValidaDetalle()
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Enter, Tab and Escape all hide the units panel and give focus back to the detail grid.
        /// KeyData includes modifiers, so for example Shift+Enter matches none of the cases and is
        /// ignored.
        /// </summary>
        private void SettingKeyDownUnidades(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;

                    case Keys.Tab:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;

                    case Keys.Escape:
                        pnlgridunidades.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 moves to the quantity cell of the current row. Orden 2 moves from quantity to
        /// cost, and from any other column to the next row's code cell. Orden 3 moves to the
        /// current row's code cell. The grid does not add rows, so on the last row Rows[Index + 1]
        /// is out of range, and the catch shows that exception's message.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden.Equals(1))
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }

                if (Orden.Equals(2))
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }
                }

                if (Orden.Equals(3))
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    // Enter takes the highlighted product: it hides the list, clears the current
                    // detail row, fills it from _Productos at the list's current row, refreshes
                    // the grid and moves to quantity.
                    case Keys.Enter:
                        pnlProductos.Visible = false;
                        LimpiarDetalle();
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);

                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                        SettingCursorDetalle(1);

                        break;

                    // Tab and Escape close the pick list without assigning anything, so the row
                    // keeps what it held before the search.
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

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Key filter for the grid's editing control. In the quantity and cost columns it lets
        /// through digits, punctuation (which includes '.', ',' and '-') and backspace (char 8),
        /// and drops every other key; for example, typing 'a' has no effect. Other columns are not
        /// filtered. The column is checked on each key press because one editing control can serve
        /// several cells.
        /// </summary>
        void valid(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") ||
                grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only orden 0 does anything: it clears the reason, empties the detail and rebinds it,
        /// resets the total text and notes, and puts focus on the reason combo.
        /// </summary>
        private void SettingCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    this.cmbNovedades.Text = null;
                    _TransferenciaProducto.OtroEgreso.LimpiarDetalle();
                    ConsultarDetalle();
                    txtTotal.Text = "0.00";
                    this.cmbNovedades.Focus();
                    this.txtNotas.Text = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the printout as a modal dialog for one document type and movement id. Errors are
        /// caught here and reported with a general message.
        /// </summary>
        private void Imprimir(int documentoId, int comprobanteId)
        {
            try
            {                
                    frmImpresionComprobante objImpresionComprobante = new frmImpresionComprobante(documentoId, comprobanteId);
                    objImpresionComprobante.ShowDialog(); 
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Enter searches the third party by identification (orden 2).
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarTercero(txtIdentificacion.Text, 2);
            }
        }

        /// <summary>
        /// Enter searches the third party by name (orden 3).
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarTercero(txtNombreTercero.Text, 3);
            }
        }

        /// <summary>
        /// A begin-edit raised during a click is cancelled and the flag is reset. Any other
        /// begin-edit marks the grid as editing, which turns on lookup in ValidarEntradaCelda.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (IsDoubleClick.Equals(true))
            {
                IsDoubleClick = false;
                e.Cancel = true;
            }
            else
            {
                Editando = true;
                if (e.ColumnIndex.Equals(8) || e.ColumnIndex.Equals(9))
                {
                    CalcularTotal();
                }
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_SelectionChanged(object sender, EventArgs e)
        {
            if (grdProductos.CurrentRow != null)
                idxRowgrdProductos_ = grdProductos.CurrentRow.Index;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        /// <summary>
        /// Reached from the Guardar menu item, whose shortcut is Ctrl+G.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdUnidades_SelectionChanged(object sender, EventArgs e)
        {
            if (grdUnidades.CurrentRow != null)
                idxRowgrdUnidades_ = grdUnidades.CurrentRow.Index;
        }

        private void grdUnidades_KeyDown(object sender, KeyEventArgs e)
        {

            SettingKeyDownUnidades(e);
        }

        /// <summary>
        /// A double-click only closes the pick list and assigns no product; only Enter assigns one.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlProductos.Visible = false;
            grdDetalle.Focus();
        }

        private void grdUnidades_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pnlgridunidades.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Only vertical scrolling is recorded; horizontal scroll values would give no row offset.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removing the handler before adding it keeps exactly one subscription, even when the
            // grid reuses the same editing control for many cells. Removing a handler that is not
            // attached does nothing.
            e.Control.KeyPress -= new KeyPressEventHandler(valid);
            e.Control.KeyPress += new KeyPressEventHandler(valid);
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Overwrites the concept with the reason's name on every change. Binding the reason
            // list can raise this handler, so the constructor clears the concept after
            // ConsultarNovedades, and ConfigurarCampos sets the stored concept after the reason.
            this.txtConcepto.Text= this.cmbNovedades.Text;
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the pick list grid's Leave event. Moving focus anywhere else closes the list
        /// without assigning a product.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            pnlProductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Cancels the grid's error handling and shows the exception text. For example, this
        /// happens when a cell value cannot be converted for the bound property.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
     
            
        private void btnFecha_Click(object sender, EventArgs e)
        {
            // The calendar opens at the current text, and the date it returns is written back as a
            // short date.
            txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Opens the third-party search dialog. On OK, the returned id is stored and then looked up
        /// again by id (orden 0), which fills the identification and name boxes and assigns the id
        /// once more. Otherwise focus goes back to identification.
        /// </summary>
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            frmConsultaTercero objConsultaTercero = new frmConsultaTercero(0, null);

            objConsultaTercero.ShowDialog();

            if (objConsultaTercero.OkReturn)
            {
                _TransferenciaProducto.OtroEgreso.TerceroId = Convert.ToInt32(objConsultaTercero.ValReturn);
                BuscarTercero(_TransferenciaProducto.OtroEgreso.TerceroId.ToString(), 0);
                txtConcepto.Focus();
            }

            else
            {
                txtIdentificacion.Focus();
            }
        }

        private void BuscarTransformacion(int puntoEmisionId, int numero)
        {
            try
            {
                // Buscar always runs first because of the short-circuit order, so a transfer is
                // loaded even in add mode. Only in modify mode are the form fields filled from it.
                if (_TransferenciaProducto.Buscar(puntoEmisionId, numero) && _TransferenciaProducto.Modo.Equals(Modo.Modificar))
                {
                    ConfigurarCampos(1);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 resets the business object and every header box. Orden 1 copies a loaded
        /// transfer into the controls and rebinds the detail.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _TransferenciaProducto.Limpiar();
                    ConsultarDetalle();
                    MostrarTotal();
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtNotas.Text = null;
                    if (_TransferenciaProducto.Modo == Modo.Agregar)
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
                    // The reason is set before the concept, so the concept text that the reason
                    // change copies in is then replaced by the stored concept.
                    cmbBodegasOrigen.SelectedValue = _TransferenciaProducto.OtroEgreso.BodegaId;
                    cmbBodegasDestino.SelectedValue = _TransferenciaProducto.OtroEgreso.BodegaDestinoId;
                    cmbNovedades.SelectedValue = _TransferenciaProducto.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransferenciaProducto.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _TransferenciaProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransferenciaProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text = _TransferenciaProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransferenciaProducto.OtroEgreso.Notas;
                    txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();

                    // Rebinding and then resetting makes the grid show the detail list that the
                    // load left in OtroEgreso.
                    ConsultarDetalle();

                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarTotal()
        {
            try
            {
                txtTotal.Text = _TransferenciaProducto.OtroEgreso.Total.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Keys.Return and Keys.Enter are the same key. Text that is not a number, or a
                    // null issue point, makes Convert throw, and the catch shows the message.
                    BuscarTransformacion(Convert.ToInt32(cboPuntosEmision.SelectedValue), Convert.ToInt32(txtNumero.Text));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblNumero_Click(object sender, EventArgs e)
        {

        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag must hold a bool. ConsultarPuntosEmision sets it, and a null Tag would make this
            // cast throw. While it is true, every change of issue point refetches the number. In
            // add mode this shows the next number for the newly selected point.
            if ((bool)cboPuntosEmision.Tag == true)            // Hay que generar numero secuencial
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        #endregion

    }
}
