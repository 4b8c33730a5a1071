/*
 * Edits a sales credit note with inventory lines: header fields, a detail grid bound to the note's
 * lines, and a footer of totals. One business-layer note object holds all the state. The form
 * copies header values into it, forwards each grid edit to it by the current row index, and reads
 * its totals back through MostrarTotal after each change. The constructor loads parameters, lists
 * and numbering in a set order. Cell validation drives product lookup by code or name, opens a
 * pop-up when several products match, and moves the cursor as a parameter says. Guardar checks the
 * header, asks two confirmations, stores, prints and resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Ventas
{
    /// <summary>
    /// Derives from Edicion, which supplies the OkReturn flag that Guardar raises after a
    /// successful store.
    /// </summary>
    public class frmEdicionNotaCreditoVentaInventario : Edicion
    {
        /// <summary>
        /// The client's discount type, copied from the client record by BuscarTercero. It holds "C"
        /// until a client is found.
        /// </summary>
        string TipoDescuentoCliente = "C";
        /// <summary>
        /// The client's credit ceiling, also copied by BuscarTercero. It stays at zero until then.
        /// </summary>
        decimal MaximoCredito = 0.00M;
        int FormatoDocumentoId = 0;

        /// <summary>
        /// The note being edited. It owns the header values, the detail lines the grid binds to,
        /// and every total shown in the footer. It is built for document id 7, and the constructor
        /// also gives it its mode.
        /// </summary>
        Ixmezo.Negocio.Ventas.NotaCreditoVenta _NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta(7, 0);
        /// <summary>
        /// The last product search result. The pop-up grid uses this list as its DataSource, so a
        /// row index in the pop-up picks the same product here.
        /// </summary>
        List<Clases.Productos> _Productos = new List<Clases.Productos>();
        List<FormaPago> _FormasPago;
        /// <summary>
        /// Emission points bound to cboPuntosEmision. The code indexes this list with the combo's
        /// SelectedIndex to read BodegaId and PuntoEmisionId, which works only while this list is
        /// the combo's DataSource.
        /// </summary>
        List<PuntoEmision> _PuntosEmision;
        /// <summary>
        /// Sits between the note's Detalle list and grdDetalle. ResetBindings(false) makes the grid
        /// re-read the lines after the note changes them in place, without rebuilding the columns.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        int IdLinea = 0, IdCuentaContableCaja = 0;
        public bool CerrarWindows = false;

        /// <summary>
        /// RowsScrolling keeps the value of the grid's last scroll event, and ValidarEntradaCelda
        /// uses it to place the product pop-up next to the visible row.
        /// </summary>
        int RowsScrolling = 0, LineasDetalle = 0;
        /// <summary>
        /// Editando is true from a cell's BeginEdit to its EndEdit and gates the product lookups in
        /// ValidarEntradaCelda. IsDoubleClick cancels one edit that begins after a mouse click.
        /// InputDescuento records that a line discount was typed. Cancel records that the user
        /// declined a save question.
        /// </summary>
        bool Editando = false, IsDoubleClick = false, InputDescuento = false, esPuntoDeVenta = false, Cancel = false;
        int idxRowgrdUnidades = 0, NumeroCopias = 0;

        /// <summary>
        /// Builds the form for the given mode. The order matters: the parameters must be in the
        /// global before the price columns read their decimal count, and the points must be bound
        /// before one is selected and its numbering fetched.
        /// </summary>
        public frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                int documentoId = 7;
                _NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta(documentoId, 0);
                _NotaCreditoVenta.DocumentoId = documentoId;
                _NotaCreditoVenta.Modo = modo;
                InitializeComponent();

                // Refreshes the shared parameters that this form reads throughout: decimals,
                // discount mode, cursor movement, focus settings and the default client code.
                Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                // Builds a numeric format from the configured price decimals. For example, 4 gives
                // "N4", so prices show with four decimals in these three columns.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();

                ConsultarPuntosEmision();
                this.ConsultarDetalle();
                 ConsultarListasVenta();
                // Resets the header and lines to a blank note before any point is chosen.
                this.ConfigurarCampos(0);
                this.txtPorcentajeDescuento.Text = "0.00";
                 // Lays out the footer by the per-product discount parameter. In the discount case
                 // each call moves the footer controls another 50 pixels, so it runs once here.
                 SettingPieFactura();
                this.SettingFocus(1);
                // In modify mode the user picks a point and types the number of the note to load,
                // so both controls are unlocked and the number field gets focus.
                if (this._NotaCreditoVenta.Modo.Equals(Modo.Modificar))
                {
                    this.cboPuntosEmision.Enabled = true;
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();
                }
                ConsultarDetalle();
                // Selects the session's emission point, then calls the change handler directly.
                // This loads numbering and bodega even when this assignment raises no index
                // change.
                this.cboPuntosEmision.SelectedValue = Entorno.Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                // A failure during setup is shown, and the form stays open with whatever loaded
                // before it.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the numbering for the note's document id and the given point, and shows it in
        /// the series and number boxes.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Switches the UI thread to es-PE with a day-first dd/MM/yyyy short date. Every
                // later Convert.ToDateTime on txtFechaEmision then reads "05/03" as day 5 and
                // month 3, and ToShortDateString writes the same pattern back.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                // The second argument lets user overrides of the culture apply. The separator and
                // date patterns are then forced explicitly, so those overrides cannot change them.
                System.Globalization.CultureInfo objCultureInfo = new System.Globalization.CultureInfo("es-PE", true);
                objCultureInfo.DateTimeFormat.DateSeparator = "/";
                objCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                objCultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = objCultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = objCultureInfo;

              // A failure here is shown, and the previous series and number stay in the boxes and
              // in the note.
              Ixmezo.Entidades.NumeracionDocumento numdoc = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(this._NotaCreditoVenta.DocumentoId, puntoEmisionId);

                // Only a new note takes the fetched numbering; a loaded note keeps its own.
                if (this._NotaCreditoVenta.Modo.Equals(Modo.Crear))
                {
                    this._NotaCreditoVenta.Autorizacion = numdoc.Autorizacion;
                    this._NotaCreditoVenta.Serie = numdoc.Serie;
                    this._NotaCreditoVenta.Numero = numdoc.Numero;
                }
                // The displayed series follows the selected point in both modes.
                this.txtSerie.Text = numdoc.Serie;

                // On create the displayed number is the fetched one. On modify it keeps the number
                // of the loaded note.
                if (this._NotaCreditoVenta.Modo.Equals(Modo.Crear))
                {
                    this.txtNumero.Text = numdoc.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._NotaCreditoVenta.Numero.ToString();
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an existing note by document, series and number. When the note finds it,
        /// ConfigurarCampos(2) copies it into the controls. When the search finds nothing, the form
        /// is left unchanged.
        /// </summary>
        private void BuscarNotaCreditoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                if (this._NotaCreditoVenta.Buscar(documentoId, serie, numero))
                {
                    this.ConfigurarCampos(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the note to search by a sale's series and number, passing document id 6. When the
        /// search succeeds, the form is filled from the note in the same way as in
        /// BuscarNotaCreditoVenta.
        /// </summary>
        private void BuscarVenta(string serie, int numero)
        {
            try
            {
                if (this._NotaCreditoVenta.BuscarPorVenta(6, serie, numero))
                {
                    this.ConfigurarCampos(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Chooses one of two footer layouts by Calcular_Descuento_Por_Producto_Venta. "N", in any
        /// case, hides the three per-line discount columns and keeps the note-wide discount box.
        /// Any other value shows those columns, hides the box and moves six subtotal controls 50
        /// pixels to the right.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;
                    // Writes the tax rate into the label. For example, a rate of 12 gives
                    // "Subtotal: 12 %".
                    this.lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Porcentaje_Impuesto_Producto.ToString() + " %";
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                    this.txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcIVA.Visible = true;
                    this.lblGravados.Left = this.lblGravados.Left + 50;
                    this.lblNoGravados.Left = this.lblNoGravados.Left + 50;
                    this.lblExcentos.Left = this.lblExcentos.Left + 50;
                    this.txtGravados.Left = this.txtGravados.Left + 50;
                    this.txtNoGravados.Left = this.txtNoGravados.Left + 50;
                    this.txtExcentos.Left = this.txtExcentos.Left + 50;
                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Points the binding source at the note's current Detalle list. This is needed after the
        /// note replaces its list, because the binding source keeps a reference to the list object
        /// it was given.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _NotaCreditoVenta.Detalle;
                this.grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the price list combo. Its SelectedValue is the ListaVentaId that product search,
        /// pricing and BuscarTercero rely on.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                this.cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                this.cboListasVenta.DisplayMember = "Codigo";
                this.cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches products in the selected point's bodega with the selected price list: orden 1
        /// searches by code, orden 2 by name, and any other value returns an empty list. It returns
        /// null when no bodega is set or when the search throws.
        /// </summary>
        private List<Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Clases.Productos> Productos = new List<Clases.Productos>();

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    // Copies the current point's bodega into the note before searching, so a later
                    // change of point is seen by the search.
                    this._NotaCreditoVenta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (this._NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    return null;
                }


                if (orden.Equals(1))
                    Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._NotaCreditoVenta.BodegaId, Convert.ToInt32(this.cboListasVenta.SelectedValue));

                if (orden.Equals(2))
                    Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._NotaCreditoVenta.BodegaId, Convert.ToInt32(this.cboListasVenta.SelectedValue));

                return Productos;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Clears the current grid row in the note, repaints the grid and recomputes the footer. It
        /// needs a current row, otherwise the exception is shown.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {

                _NotaCreditoVenta.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();

                this.MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Repaints the grid and recomputes the footer.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts a chosen product on the current row. It checks the bodega and price list, validates
        /// the emission date, clears the row, and then lets the note fill it for that date, bodega
        /// and list.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

                this.LimpiarDetalle();
                this._NotaCreditoVenta.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                // ResetBindings(false) makes the grid re-read the changed row values. It runs
                // again after the totals so the grid shows the note's final state.
                this._BindingSource.ResetBindings(false);
                this.MostrarTotal();
                 this._BindingSource.ResetBindings(false);
                this.grdDetalle.Select();
               
                // For a product that manages serials ("S"), the quantity cell is locked; otherwise
                // it is editable.
                if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    this.grcCantidad.ReadOnly = true;
                else
                    this.grcCantidad.ReadOnly = false;
                // Moves the cursor as configured for the moment after a product is placed (Orden
                // 1).
                ConfigurarCursorDetalle(1);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the note to accept the quantity and returns its answer. A false result makes the
        /// cell validation keep the user in the cell, as does an exception, shown here.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

                // The note decides whether it accepts the quantity. The footer is refreshed in
                // both cases, before the answer goes back to the cell validation.
                bool cantAceptada = this._NotaCreditoVenta.AsignarCantidad(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);
                this.MostrarTotal();

                return cantAceptada;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Sends a new unit price for the current row to the note and refreshes the totals.
        /// ValidarEntradaCelda uses it both for a typed price and after a typed discount.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                this._NotaCreditoVenta.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, precioUnitario);
                this.MostrarTotal();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Applies a discount percent to the whole note. The caller refreshes the totals.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            { this._NotaCreditoVenta.AsignarPorcentajeDescuento(porcentajeDescuento); }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Copies the note's totals into the footer. The three tax-base values are rounded to 2
        /// decimals with AwayFromZero, so 2.345 shows as 2.35 where the default banker's rounding
        /// would give 2.34. Discount, subtotal, IVA and total are shown as the note holds them.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                this.txtGravados.Text = Math.Round(this._NotaCreditoVenta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(this._NotaCreditoVenta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(this._NotaCreditoVenta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtDescuentos.Text = this._NotaCreditoVenta.Descuento.ToString();
                this.txtSubtotal.Text = this._NotaCreditoVenta.Subtotal.ToString();
 
                this.txtImpuesto.Text = this._NotaCreditoVenta.IVA.ToString();
                this.txtTotal.Text = this._NotaCreditoVenta.Total.ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the points of the session's establishment. Tag is false while binding, so the
        /// SelectedIndexChanged raised by setting DataSource does not fetch numbering for a
        /// half-bound combo. Setting it to true afterwards enables the handler.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                this.cboPuntosEmision.Tag = false;
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DataSource = this._PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles shortcut keys on the detail grid, each acting on the current row. Return, F4 and
        /// the F2 check compare KeyCode, so they also fire with Ctrl, Shift or Alt held. F5, F7, F8
        /// and F10 compare KeyData and fire only without modifiers.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own move down one row, so the cursor
                    // moves only as ConfigurarCursorDetalle(2) decides.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                    LimpiarDetalle();

                if (e.KeyCode == Keys.F4)
                {
                    // F4 opens the VAT picker. The returned id is applied to the current row, and
                    // the totals and grid refresh.
                    Base frm = new frmConsultaImpuestoValorAgregado();
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        _NotaCreditoVenta.AsignarImpuestoValorAgregado(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn.ToString()));
                        this.MostrarTotal();
                        this._BindingSource.ResetBindings(false);
                         this.grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                     // F5 lets the note edit the current row's serials, and the grid then re-reads
                     // the lines.
                     this.EditarSeriesProducto();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F7))
                {
                    // F7 validates the date, then sets the quantity to 1.00 on a row that has a
                    // product and whose quantity prints as empty text. Any quantity that prints as
                    // a number is left alone.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                    }

                }

                // F8 opens the price lists of the row's product in the current bodega. The chosen
                // price becomes the row's unit price.
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaId = 0;
                        if (this.cboPuntosEmision.SelectedIndex >= 0)
                            bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }
                        Base frm = new frmConsultaListasVenta(bodegaId, this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            this._NotaCreditoVenta.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, Convert.ToDecimal(frm.ValReturn));
                            this.MostrarTotal();
                            this.grdDetalle.Refresh();
                        }
                    }


                }

                // F10 opens the units of the row's product. The chosen unit is passed to the note
                // with the emission date, bodega and price list.
                if (e.KeyData.Equals(Keys.F10))
                {
                    if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

                        Base frm = new frmConsultaUnidadMedida(this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            int bodegaId = 0;
                            int listaPrecioId = 0;

                            if (this.cboPuntosEmision.SelectedIndex >= 0)
                                bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                            if (bodegaId <= 0)
                            {
                                MessageBox.Show("Seleccione una bodega.");
                            }


                            if (this.cboListasVenta.SelectedIndex >= 0)
                                listaPrecioId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                            if (listaPrecioId <= 0)
                            {
                                MessageBox.Show("Seleccione una lista de venta.");
                            }

                            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                            _NotaCreditoVenta.AsignarUnidadMedida(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn), 
                                Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaPrecioId);
                            this.MostrarTotal();
                            this.grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keys in the product pop-up. Return hides it and assigns the highlighted product; its
        /// index matches _Productos because that list is the pop-up's DataSource. Tab and Escape
        /// hide the pop-up and return to the detail grid without a choice.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        this.pnlproductos.Visible = false;
                        this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on each cell validation of the detail grid and turns typed text into changes to the
        /// note. It first turns an emptied quantity or price into zero. Then, only during an edit
        /// and with non-empty text, it sets flagvalidado: 1 means search by code, 2 search by name,
        /// 3 value accepted, 0 refused. The final steps act on that flag.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object value = e.FormattedValue;

                // Without a bodega nothing is validated, and focus goes to the point combo.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    this._NotaCreditoVenta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (this._NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    return;
                }


                // An emptied quantity on a row that already holds a product becomes 0.00, both in
                // the note and in the editing control, so the cell does not keep a blank.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                {
                    if (string.IsNullOrEmpty(value.ToString()))
                    {
                        if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                            value = "0.00";
                            if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
                        }
                    }

                }

                // An emptied price on a row with a product becomes 0.00 in the same way.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                {
                    if (string.IsNullOrEmpty(value.ToString()))
                    {
                        if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                            value = "0.00";
                            if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
                        }
                    }

                }

                // Outside an edit started by CellBeginEdit, or with empty text, the cell passes
                // with no lookup and no flag check.
                if (this.Editando.Equals(false))
                    return;
                if (string.IsNullOrEmpty(value.ToString()))
                    return;


                string strscodigo = null;
                // The flag checks below mix column names taken from e.ColumnIndex with numeric
                // indices taken from the current cell.
                int column = grdDetalle.CurrentCell.ColumnIndex;
                int flagvalidado = 0;

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {

                    flagvalidado = 1;
                    strscodigo = value.ToString();

                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {

                    flagvalidado = 2;
                    strscodigo = value.ToString();
                    // With additional line data enabled, editing the name of a row that already
                    // has a product is treated as free text and accepted (3) instead of starting a
                    // search.
                    if (Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                    {
                        if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                            flagvalidado = 3;
                    }
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        flagvalidado = 3;
                        // The typed value goes to the note's check. When AsignarCantidad refuses
                        // it, flag 0 keeps the cursor in the cell.
                        if (AsignarCantidad(Convert.ToDecimal(value.ToString())) == false)
                            flagvalidado = 0;
                    }
                }

                // A cell in column index 19 with text is accepted as it is.
                if (column.Equals(19))
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        flagvalidado = 3;
                    }

                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        flagvalidado = 3;
                        // The price is written into the line and then passed through
                        // AsignarPrecioUnitario, so the note recomputes the row and the footer.
                        this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(value.ToString());
                        this.AsignarPrecioUnitario(this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                    }
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        flagvalidado = 3;
                        // The line discount is stored, then the line's current price (0 if it has
                        // none) is applied again, so the note recomputes the line with the new
                        // percent.
                        this.InputDescuento = true;
                        this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(value.ToString());
                        this.AsignarPrecioUnitario(this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario.GetValueOrDefault());
                    }
                }
                // Column index 6 is the unit discount column in the designer's column order; any
                // text there is accepted as it is.
                if (column.Equals(6))
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        flagvalidado = 3;
                    }

                }

                if (this.Editando.Equals(true))
                {
                    // Code or name lookup. No match clears the row and ends the edit with a
                    // message. One match is assigned at once. Several matches open the pop-up
                    // under the row so the user can choose.
                    if (flagvalidado.Equals(1) || flagvalidado.Equals(2))
                    {
                        //Si tiene solo un producto, asignar
                        this._Productos = this.BuscarProducto(flagvalidado, strscodigo);

                        if (this._Productos.Count <= 0)
                        {
                            this.LimpiarDetalle();
                            e.Cancel = true;
                            this.Editando = false;
                            this.grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (this._Productos.Count.Equals(1))
                            {
                                this.AsignarProducto(this._Productos[0]);

                                this.grdDetalle.EndEdit();
                                ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                this.Editando = false;

                                if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    this.grcCantidad.ReadOnly = true;
                                else
                                    this.grcCantidad.ReadOnly = false;
                            }

                            if (this._Productos.Count > 1)
                            {
                                e.Cancel = true;
                                this.Editando = false;
                                this.grdDetalle.EndEdit();

                                // Places the pop-up one row below the current one. For example,
                                // with Top 80, header 35, row 5 and 2 rows scrolled: 18 + 80 + 35
                                // + (5 - 2) * 18 = 187.
                                int yindex = 18 + this.grdDetalle.Top + this.grdDetalle.ColumnHeadersHeight + ((this.grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * 18);
                                this.pnlproductos.Top = yindex;
                                this.pnlproductos.Visible = true;
                                this.grdProductos.DataSource = this._Productos;
                                this.grdProductos.Focus();
                                this.grdProductos.Select();
                            }
                        }
                    }
                }

                // An accepted value ends the edit and moves the cursor as configured for the
                // moment after a value (Orden 2).
                if (this.Editando.Equals(true))
                {
                    if (flagvalidado.Equals(3))
                    {
                        e.Cancel = true;
                        this.Editando = false;
                        this.grdDetalle.EndEdit();
                        ConfigurarCursorDetalle(2);
                    }
                }


                // Flag 0 comes from a refused quantity or from any column not handled above. It
                // cancels validation and puts the cursor back on the same cell.
                if (flagvalidado == 0)
                {
                    e.Cancel = true;
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the current cell by Tipo_Desplazamiento_Detalle_Factura (1 to 6) and by the
        /// moment. Orden 1 is after a product is placed, 2 is after a value or Return, and 3 is
        /// when coming into the grid from the seller. Other type or Orden values leave the cell
        /// where it is.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int siguienteFila = 0;
                // The step is one row, except on the last line, where it is zero. For example,
                // with 3 lines and the cursor on index 2, the cursor stays on row 2.
                if (this.grdDetalle.CurrentRow.Index < this._NotaCreditoVenta.Detalle.Count - 1)
                    siguienteFila = 1;

                if (Orden == 1)
                {
                    // After a product, types 1 and 2 go to the code or name of the next row, and
                    // types 3 to 6 stay on this row's quantity.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcCodigo"];
                            break;
                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcNombre"];
                            break;
                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 5:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 6:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                    }
                }

                if (Orden == 2)
                {
                    // After a value, types 1 and 3 go to the next code and types 2 and 4 to the
                    // next name. Types 5 and 6 go from quantity to price on the same row, and from
                    // any other cell to the next code or name.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcCodigo"];
                            break;
                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcNombre"];
                            break;
                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcCodigo"];
                            break;
                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcNombre"];
                            break;
                        case 5:
                            if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            else
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcCodigo"];
                            break;
                        case 6:
                            if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            else
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + siguienteFila].Cells["grcNombre"];
                            break;
                    }
                }

                if (Orden == 3)
                {
                    // When coming into the grid, odd types go to the current row's code and even
                    // types to its name.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 5:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 6:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes in the grid's editing control. Quantity, price and discount accept
        /// digits, punctuation ('.', ',' and '-' count as punctuation) and backspace (8). Column
        /// index 19 accepts digits and backspace only. Other columns are not filtered.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                //Allow only digits, punctuation and backspace

                if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") ||
                    this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") ||
                    this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && (e.KeyChar != 8))
                        e.Handled = true;
                    else
                        e.Handled = false;
                }

                if (this.grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
                        e.Handled = true;
                    else
                        e.Handled = false;
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a client through the note. Callers pass an id with orden 0, the default code with
        /// 1, the identification with 2 and the name with 3. When nothing is found, nothing
        /// changes.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                if (this._NotaCreditoVenta.BuscarTercero(cadbus, orden) != null)
                {
                    this.txtNombreCliente.Text = this._NotaCreditoVenta.Tercero.Nombre;
                    this.txtIdentificacion.Text = this._NotaCreditoVenta.Tercero.Identificacion;
                    // The concept is rewritten for each client found, so it names the most recent
                    // client.
                    this.txtConcepto.Text = "Nota/Crédito a " + this._NotaCreditoVenta.Tercero.Nombre;

                    TipoDescuentoCliente = _NotaCreditoVenta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _NotaCreditoVenta.TerceroCliente.MaximoCredito;

                    // Selects the client's price list, then loads the client's seller without
                    // moving into the grid.
                    this.cboListasVenta.SelectedValue = this._NotaCreditoVenta.TerceroCliente.ListaVentaId;
                    this.BuscarVendedor(this._NotaCreditoVenta.TerceroCliente.VendedorId.ToString(), 0, false);

                    // Focus then moves to the seller fields as SettingFocus(2) decides.
                    this.SettingFocus(2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Checks the bodega, price list and emission date, then lets the note edit the serials of
        /// the current row. The totals are refreshed afterwards.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                _NotaCreditoVenta.EditarSeriesProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId);
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves focus by parameters: orden 1 goes to the client fields and orden 2 to the seller
        /// fields. It acts only when the note's document id is 6 or 5, reading a different pair of
        /// parameters for each. Other ids leave focus unchanged.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (this._NotaCreditoVenta.DocumentoId == 6)
                {
                    if (orden.Equals(1))
                    {
                        int foco = Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura;

                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 1)
                            this.txtIdentificacion.Focus();
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 2)
                            this.txtNombreCliente.Focus();

                    }
                    if (orden.Equals(2))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura == 0)
                            this.txtCodigoVendedor.Focus();
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura == 1)
                            this.txtNombreVendedor.Focus();

                    }
                }

                if (this._NotaCreditoVenta.DocumentoId == 5)
                {
                    if (orden.Equals(1))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                            this.txtCodigoVendedor.Focus();
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                            this.txtIdentificacion.Focus();
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                            this.txtNombreCliente.Focus();

                    }
                    if (orden.Equals(2))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                            this.txtCodigoVendedor.Focus();
                        if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                            this.txtNombreVendedor.Focus();
                    }

                }



            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a seller third party: orden 0 by id, 1 by code pattern, 2 by name pattern; any
        /// other value keeps a blank third party. It then takes the first seller record linked to
        /// that third party. With none, the note's seller and the text boxes keep their previous
        /// values.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Ixmezo.Entidades.Tercero vendedor = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }

                List<Ixmezo.Entidades.TerceroVendedor> vendedores = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(vendedor.TerceroId);
                if (vendedores.Count <= 0)
                    return;

                Ixmezo.Entidades.TerceroVendedor vend = vendedores[0];
                // The note keeps the seller record's TerceroId. The boxes show that record's code
                // and the third party's name.
                this._NotaCreditoVenta.VendedorId = vend.TerceroId;
                this.txtCodigoVendedor.Text = vend.Codigo;
                this.txtNombreVendedor.Text = vendedor.Nombre;
                // With tab set, the cursor enters the grid at the position configured for Orden 3.
                if (tab)
                {
                    ConfigurarCursorDetalle(3);
                    this.grdDetalle.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 resets to an empty note, 1 loads the default client and its seller, and 2 shows
        /// a note just loaded by a search. Other values do nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Empties the note first. ConsultarDetalle below then binds the grid to the
                    // emptied lines.
                    this._NotaCreditoVenta.Limpiar();
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtIdentificacion.Text = null;
                    this.txtNombreCliente.Text = null;
                    this.txtCodigoVendedor.Text = null;
                    this.txtNombreVendedor.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtSerieVenta.Text = "001001";
                    this.txtNumeroVenta.Text = "0";

                    this.txtPorcentajeDescuento.Text = "0.00";
                     this.txtICE.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.ConsultarDetalle();

                    this.MostrarTotal();

                    // Focus goes to the client in create mode, and otherwise to the number, which
                    // is used to look up a note.
                    if (this._NotaCreditoVenta.Modo == Modo.Crear)
                        this.txtIdentificacion.Focus();
                    else
                        this.txtNumero.Focus();
                }

                if (orden.Equals(1))
                {
                    // Clears client and seller so that only the lookups below can set them.
                    this._NotaCreditoVenta.TerceroId = 0;
                    this._NotaCreditoVenta.VendedorId = 0;
                    this.BuscarTercero(Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    this.BuscarVendedor(this.txtCodigoVendedor.Text, 4, true);
                    this.ConsultarDetalle();
                 }

                if (orden.Equals(2))
                {
                    // Shows nothing of a note whose third party is not found.
                    int numdoc = this._NotaCreditoVenta.TerceroId;
                    if (Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(numdoc).Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

 
                    this.txtFechaEmision.Text = this._NotaCreditoVenta.FechaEmision.ToShortDateString();
                    
                    this.txtNumero.Text = this._NotaCreditoVenta.Numero.ToString();

                    this.txtSerieVenta.Text = _NotaCreditoVenta.SerieVenta;
                    this.txtNumeroVenta.Text = _NotaCreditoVenta.NumeroVenta.ToString();

                    
                    this.cboPuntosEmision.SelectedValue = this._NotaCreditoVenta.PuntoEmisionId;
                    this.txtPorcentajeDescuento.Text = this._NotaCreditoVenta.PorcentajeDescuento.ToString();
                    this.txtImpuesto.Text = this._NotaCreditoVenta.IVA.ToString();
                    this.txtMiscelaneos.Text = this._NotaCreditoVenta.Miscelaneos.ToString();
                    this.txtNotas.Text = this._NotaCreditoVenta.Notas;
                    // The loaded seller is saved first, because BuscarTercero loads the client's
                    // default seller into the note. The next call then puts the loaded seller
                    // back.
                    int VendedorId = this._NotaCreditoVenta.VendedorId;
                    this.BuscarTercero(this._NotaCreditoVenta.TerceroId.ToString(), 0);
                     this.BuscarVendedor(VendedorId.ToString(), 0, true);


                    // Rebinds and repaints so the grid shows the loaded lines and the footer shows
                    // their totals.
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Refresh();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the current line's product name in the status bar, or clears it when the line
        /// holds no product. It does nothing while there are no lines or rows.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (this._NotaCreditoVenta.Detalle.Count > 0 && this.grdDetalle.Rows.Count > 0)
                {
                    if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        this.lblStatusGrid.Text = _NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        this.lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the header in a fixed order and stops at the first gap with a message and focus
        /// on that field: a loaded note in modify mode, bodega, date, client, seller, concept, and
        /// the sale's series and a number above 0. Two questions follow. Otherwise the header goes
        /// into the note, which is stored, printed and reset.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Cleared on each attempt, so it reflects only this attempt's answers.
                this.Cancel = false;
                MostrarTotal();

                    if (_NotaCreditoVenta.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar && _NotaCreditoVenta.NotaCreditoVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The point's id and bodega are read from the list by combo index, so the note
                    // matches the point the user sees.
                    if (this.cboPuntosEmision.SelectedIndex >= 0)
                    {
                        _NotaCreditoVenta.PuntoEmisionId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                        _NotaCreditoVenta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                    }
                    if (_NotaCreditoVenta.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.cboPuntosEmision.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                    {
                        MessageBox.Show("Ingrese la fecha...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtFechaEmision.Focus();
                        return;
                    }

                    if (_NotaCreditoVenta.TerceroId <= 0)
                    {
                        MessageBox.Show("Ingrese un cliente...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtNombreCliente.Focus();
                        return;
                    }

                    if (_NotaCreditoVenta.VendedorId <= 0)
                    {
                        MessageBox.Show("Ingrese un vendedor...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtNombreVendedor.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(this.txtConcepto.Text))
                    {
                        MessageBox.Show("Ingrese un concepto...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtConcepto.Focus();
                        return;
                    }

                        if (string.IsNullOrEmpty(this.txtSerieVenta.Text))
                        {
                            MessageBox.Show("Ingrese el número de serie de la factura de venta...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txtSerieVenta.Focus();
                            return;
                        }

                        if (string.IsNullOrEmpty(this.txtNumeroVenta.Text))
                        {
                            MessageBox.Show("Ingrese el número de la factura de venta...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txtNumeroVenta.Focus();
                            return;
                        }

                        // Only a sale number above zero passes. For example, the reset value "0"
                        // stops here.
                        if (Convert.ToInt32(this.txtNumeroVenta.Text) <= 0)
                        {
                            MessageBox.Show("Ingrese el número de la factura de venta...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txtNumeroVenta.Focus();
                            return;
                        }

                 
                    string msg = null;
                    if (this.chkRecibirProductos.Checked)
                        msg = "¿Está seguro que SI desea recibir los productos?";
                    else
                        msg = "¿Está seguro que NO desea recibir los productos?";
                    // The first question's wording depends on the receive-products box, and its
                    // default button is No. Comparing the DialogResult text with "No" tests for
                    // the No button.
                    if (MessageBox.Show(msg, Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "No")
                    {
                        this.Cancel = true;
                        return;
                    }

                    // The save question's default button is Yes.
                    if (MessageBox.Show("¿Desea guardar esta nota de crédito?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        this.Cancel = true;
                        return;
                    }


                    // The manual-numbering flag is sent along with the series and number currently
                    // in the boxes.
                    _NotaCreditoVenta.NumeracionManual = this.chkNumeracionManual.Checked;

                    _NotaCreditoVenta.Serie = this.txtSerie.Text;
                    _NotaCreditoVenta.Numero = Convert.ToInt32(this.txtNumero.Text);
                    // The document id is set to 7 again just before storing.
                    _NotaCreditoVenta.DocumentoId = 7;
                    
                    _NotaCreditoVenta.PuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString());
               
                    _NotaCreditoVenta.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                    _NotaCreditoVenta.Concepto = this.txtConcepto.Text;
                    _NotaCreditoVenta.Referencia = "";
                    _NotaCreditoVenta.Notas = this.txtNotas.Text;

                        _NotaCreditoVenta.SerieVenta = this.txtSerieVenta.Text;
                        _NotaCreditoVenta.NumeroVenta = Convert.ToInt32(this.txtNumeroVenta.Text);

                    _NotaCreditoVenta.RecibirProductos = this.chkRecibirProductos.Checked;

                    // If storing throws, the message is shown and the form keeps its data for
                    // another attempt. OkReturn, printing and the reset happen only after a store
                    // that did not throw.
                    Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Guardar(_NotaCreditoVenta);
                    OkReturn = true;
 
                    // Prints by the note's id after storing. The reset that follows clears the
                    // note, so printing has to come first.
                    Imprimir(_NotaCreditoVenta.NotaCreditoVentaId);

                    ConfigurarCampos(0);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the voucher print dialog for the note's document id and the given id. Any failure
        /// shows a fixed message instead of the exception's text.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante frm = new frmImpresionComprobante(_NotaCreditoVenta.DocumentoId, ventaId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Eventos
        /// <summary>
        /// Return in the number box loads the note by the note's document id, the series shown and
        /// the typed number.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                this.BuscarNotaCreditoVenta(_NotaCreditoVenta.DocumentoId, this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
        }

        /// <summary>
        /// Opens the client search dialog. The chosen id is loaded with orden 0.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Clases.TipoTercero.Cliente);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    this.BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Opens a calendar seeded with the current date text. The result is written back in the
        /// thread's short date pattern.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try { this.txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString(); }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }


        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownDetalle(e);
        }

        /// <summary>
        /// CellValidating hands every check to ValidarEntradaCelda.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Marks the start of an edit. An edit that begins while IsDoubleClick is set is cancelled
        /// once and the flag cleared. Editing the code or name clears the row first, since a new
        /// search will refill it. With additional line data on a row that has a product, the name
        /// cell is exempt, so its text can change without losing the line.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    if (!this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                    {
                        if (this.IsDoubleClick.Equals(true))
                        {
                            this.IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }

                        this.Editando = true;

                        if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                            this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                            LimpiarDetalle();
                    }
                    else
                    {
                        this.Editando = true;
                    }
                }
                else
                {
                    if (this.IsDoubleClick.Equals(true))
                    {
                        this.IsDoubleClick = false;
                        e.Cancel = true;
                        return;
                    }

                    this.Editando = true;

                    if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                        this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        LimpiarDetalle();
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Ends the edit state that CellBeginEdit set.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e) { this.Editando = false; }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e) { this.SettingKeyDownProductos(e); }

        /// <summary>
        /// The menu's Guardar item, with Ctrl+G as its shortcut.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }


        /// <summary>
        /// A double click in the pop-up picks the highlighted row, the same as Return.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Every column's editing control gets the handler; ValidarDigitoCelda itself decides by
        /// column whether to filter a keystroke.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Remove an existing event-handler, if present, to avoid  
                // adding multiple handlers when the editing control is reused.  
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);

                // Add the event handler.  
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);

            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Return in the client name box searches with orden 3.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.BuscarTercero(this.txtNombreCliente.Text, 3);
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Leaving the pop-up hides it and returns focus to the grid. The row stays as validation
        /// left it.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                this.grdDetalle.Focus();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Keeps the scroll value used to place the pop-up in ValidarEntradaCelda.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// The header colors show whether the grid has focus: strong blue with white text on enter,
        /// and a paler pair on leave.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                this.grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                this.grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// A click sets IsDoubleClick, which CellBeginEdit reads.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = true;
        }

        /// <summary>
        /// A mouse release clears IsDoubleClick.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDoubleClick = false;
        }

        /// <summary>
        /// Leaving the pop-up grid hides the panel and returns to the detail grid.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            this.pnlproductos.Visible = false;
            this.grdDetalle.Focus();
        }

        /// <summary>
        /// Return searches sellers by name and, when one is found, enters the grid.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                this.BuscarVendedor(this.txtNombreVendedor.Text, 2, true);
            }
        }

        /// <summary>
        /// Return searches sellers by code and, when one is found, enters the grid.
        /// </summary>
        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
            }
        }

        /// <summary>
        /// The window title follows the hidden document combo.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = this.CboDocumento.Text;
        }

        /// <summary>
        /// Opens the seller search dialog. The chosen id is loaded with orden 0 and the cursor
        /// enters the grid.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Clases.TipoTercero.Vendedor);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarVendedor(frm.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Keeps the status bar and the quantity lock in step with the current line. A line with
        /// empty GestionarSeries leaves the lock as the previous line set it.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                if (this._NotaCreditoVenta.Detalle.Count > 0 && !string.IsNullOrEmpty(this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries))
                {
                    if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        this.grcCantidad.ReadOnly = true;
                    else
                        this.grcCantidad.ReadOnly = false;
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Replaces the grid's default data-error dialog. It cancels the failing operation and
        /// shows the exception's message.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Creates a new client through the third-party editor, but only when the editor reports
        /// itself Valid. It then loads the new client by id.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Base frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Crear, 0, Clases.TipoTercero.Cliente);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        this.BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Return acts as Tab.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Wired to txtIdentificacion. Return searches the client by identification (orden 2).
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try { if (e.KeyData.Equals(Keys.Return)) { this.BuscarTercero(this.txtIdentificacion.Text, 2); } }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }


        /// <summary>
        /// Runs on each point change once Tag is true. It reloads the numbering for the point, then
        /// copies that point's bodega into the note by the same index.
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                if ((bool)this.cboPuntosEmision.Tag)
                {
                    this.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
                    this._NotaCreditoVenta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// A double click in the pop-up returns focus to the detail grid.
        /// </summary>
        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.grdDetalle.Focus();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }


        /// <summary>
        /// Each text change applies the note-wide discount again and refreshes the totals. Text
        /// that Convert cannot read raises an exception, which is shown.
        /// </summary>
        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Each text change passes the miscellaneous amount to the note and refreshes the totals.
        /// Unreadable text is handled the same way.
        /// </summary>
        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this._NotaCreditoVenta.AsignarMiscelaneos(Convert.ToDecimal(this.txtMiscelaneos.Text));
                this.MostrarTotal();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Return in the price list moves focus to the seller fields.
        /// </summary>
        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.SettingFocus(2);
                }
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Each text change passes the ICE amount to the note and refreshes the totals.
        /// </summary>
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this._NotaCreditoVenta.AsignarICE(Convert.ToDecimal(this.txtICE.Text));
                this.MostrarTotal();
            }
            catch (Exception Ex) { MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion

        /// <summary>
        /// Return in the sale number searches by the sale's series and number.
        /// </summary>
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                this.BuscarVenta(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
        }

        /// <summary>
        /// In create mode the number box is editable only while manual numbering is checked. In
        /// modify mode it stays as the constructor left it.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this._NotaCreditoVenta.Modo == Modo.Crear)
                this.txtNumero.Enabled = this.chkNumeracionManual.Checked;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components, disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The detail grid starts editing
        /// on a keystroke, and its columns bind to line properties such as Cantidad and
        /// PrecioUnitario. The number, point, price list, client and seller boxes start disabled,
        /// the pop-up panel starts hidden, and the receive-products box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.odlgXMLFile = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.pnlproductos = new Ixmezo.Winforms.Controles.Panel();
            this.grdProductos = new Ixmezo.Winforms.Controles.DataGridViewDetalle();
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.stockactual = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecio = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.txtPorcentajeDescuento = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentos = new Ixmezo.Winforms.Controles.Label();
            this.txtImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.txtMiscelaneos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.lblDescuento = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.lblStatusGrid = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.CboDocumento = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtCodigoVendedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreVendedor = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreCliente = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPorcentajeDescuento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcValorDescuentoPrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIVA = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuentoPrecioVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.mnuVenta = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtExcentos = new Ixmezo.Winforms.Controles.Label();
            this.lblExcentos = new Ixmezo.Winforms.Controles.Label();
            this.txtICE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerieVenta = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroVenta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.chkRecibirProductos = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboListasVenta = new Ixmezo.Winforms.Controles.ComboBox();
            this.pnlproductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.mnuVenta.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(488, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 198;
            this.label3.Text = "Nombre:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(164, 27);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(71, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // pnlproductos
            // 
            this.pnlproductos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlproductos.Controls.Add(this.grdProductos);
            this.pnlproductos.Location = new System.Drawing.Point(0, 152);
            this.pnlproductos.Name = "pnlproductos";
            this.pnlproductos.Size = new System.Drawing.Size(555, 114);
            this.pnlproductos.TabIndex = 123;
            this.pnlproductos.Visible = false;
            // 
            // grdProductos
            // 
            this.grdProductos.AllowUserToAddRows = false;
            this.grdProductos.AllowUserToDeleteRows = false;
            this.grdProductos.AllowUserToResizeColumns = false;
            this.grdProductos.AllowUserToResizeRows = false;
            this.grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.stockactual,
            this.grcPrecio});
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdProductos.Location = new System.Drawing.Point(0, 0);
            this.grdProductos.MultiSelect = false;
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.ReadOnly = true;
            this.grdProductos.RowHeadersVisible = false;
            this.grdProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductos.Size = new System.Drawing.Size(553, 112);
            this.grdProductos.TabIndex = 32;
            this.grdProductos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductos_CellDoubleClick);
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            this.grdProductos.Leave += new System.EventHandler(this.grdProductos_Leave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Teal;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codigo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nombre";
            this.dataGridViewTextBoxColumn3.FillWeight = 260F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stockactual
            // 
            this.stockactual.DataPropertyName = "stockdisponible";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stockactual.DefaultCellStyle = dataGridViewCellStyle2;
            this.stockactual.FillWeight = 70F;
            this.stockactual.HeaderText = "Stock";
            this.stockactual.Name = "stockactual";
            this.stockactual.ReadOnly = true;
            this.stockactual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecio
            // 
            this.grcPrecio.DataPropertyName = "precio";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcPrecio.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcPrecio.FillWeight = 70F;
            this.grcPrecio.HeaderText = "PVP";
            this.grcPrecio.Name = "grcPrecio";
            this.grcPrecio.ReadOnly = true;
            this.grcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtPorcentajeDescuento
            // 
            this.txtPorcentajeDescuento.AllowNegative = true;
            this.txtPorcentajeDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPorcentajeDescuento.AutoSelectText = true;
            this.txtPorcentajeDescuento.AutoTab = true;
            this.txtPorcentajeDescuento.BackColor = System.Drawing.Color.White;
            this.txtPorcentajeDescuento.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorcentajeDescuento.ForeColor = System.Drawing.Color.Black;
            this.txtPorcentajeDescuento.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentajeDescuento.Location = new System.Drawing.Point(266, 406);
            this.txtPorcentajeDescuento.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPorcentajeDescuento.Name = "txtPorcentajeDescuento";
            this.txtPorcentajeDescuento.NumericPrecision = 50;
            this.txtPorcentajeDescuento.NumericScaleOnFocus = 2;
            this.txtPorcentajeDescuento.NumericScaleOnLostFocus = 2;
            this.txtPorcentajeDescuento.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPorcentajeDescuento.Size = new System.Drawing.Size(50, 20);
            this.txtPorcentajeDescuento.TabIndex = 182;
            this.txtPorcentajeDescuento.TabStop = false;
            this.txtPorcentajeDescuento.Text = "0.00";
            this.txtPorcentajeDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentajeDescuento.ZeroIsValid = true;
            this.txtPorcentajeDescuento.TextChanged += new System.EventHandler(this.txtPorcentajeDescuento_TextChanged);
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.Location = new System.Drawing.Point(115, 406);
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtNoGravados.TabIndex = 181;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(115, 390);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(66, 13);
            this.lblNoGravados.TabIndex = 180;
            this.lblNoGravados.Text = "Subtotal 0%:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.Location = new System.Drawing.Point(39, 406);
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.Size = new System.Drawing.Size(70, 20);
            this.txtGravados.TabIndex = 179;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(38, 390);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(60, 13);
            this.lblGravados.TabIndex = 178;
            this.lblGravados.Text = "Subtotal %:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(397, 406);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(70, 20);
            this.txtSubtotal.TabIndex = 177;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(397, 391);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 176;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentos
            // 
            this.txtDescuentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentos.Location = new System.Drawing.Point(320, 406);
            this.txtDescuentos.Name = "txtDescuentos";
            this.txtDescuentos.Size = new System.Drawing.Size(70, 20);
            this.txtDescuentos.TabIndex = 173;
            this.txtDescuentos.Text = "0.00";
            this.txtDescuentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImpuesto.BackColor = System.Drawing.SystemColors.Info;
            this.txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtImpuesto.Location = new System.Drawing.Point(472, 406);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.Size = new System.Drawing.Size(70, 20);
            this.txtImpuesto.TabIndex = 174;
            this.txtImpuesto.Text = "0.00";
            this.txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMiscelaneos
            // 
            this.txtMiscelaneos.AllowNegative = true;
            this.txtMiscelaneos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMiscelaneos.AutoSelectText = true;
            this.txtMiscelaneos.AutoTab = true;
            this.txtMiscelaneos.BackColor = System.Drawing.Color.White;
            this.txtMiscelaneos.EnterFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
            this.txtMiscelaneos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMiscelaneos.Location = new System.Drawing.Point(624, 406);
            this.txtMiscelaneos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMiscelaneos.Name = "txtMiscelaneos";
            this.txtMiscelaneos.NumericPrecision = 50;
            this.txtMiscelaneos.NumericScaleOnFocus = 2;
            this.txtMiscelaneos.NumericScaleOnLostFocus = 2;
            this.txtMiscelaneos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMiscelaneos.Size = new System.Drawing.Size(70, 20);
            this.txtMiscelaneos.TabIndex = 172;
            this.txtMiscelaneos.TabStop = false;
            this.txtMiscelaneos.Text = "0.00";
            this.txtMiscelaneos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiscelaneos.ZeroIsValid = true;
            this.txtMiscelaneos.TextChanged += new System.EventHandler(this.txtMiscelaneos_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(700, 406);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(70, 20);
            this.txtTotal.TabIndex = 170;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescuento
            // 
            this.lblDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescuento.AutoSize = true;
            this.lblDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescuento.Location = new System.Drawing.Point(320, 390);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(67, 13);
            this.lblDescuento.TabIndex = 169;
            this.lblDescuento.Text = "Descuentos:";
            this.lblDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(700, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 168;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(472, 391);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 175;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(623, 392);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 171;
            this.label12.Text = "Miscelaneos:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(45, 355);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 166;
            this.txtNotas.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 357);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 167;
            this.label1.Text = "Notas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusGrid
            // 
            this.lblStatusGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusGrid.BackColor = System.Drawing.SystemColors.Info;
            this.lblStatusGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGrid.ForeColor = System.Drawing.Color.Black;
            this.lblStatusGrid.Location = new System.Drawing.Point(-1, 332);
            this.lblStatusGrid.Name = "lblStatusGrid";
            this.lblStatusGrid.Size = new System.Drawing.Size(790, 20);
            this.lblStatusGrid.TabIndex = 150;
            this.lblStatusGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion.Enabled = false;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(367, 27);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(117, 20);
            this.txtIdentificacion.TabIndex = 1;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
            // 
            // CboDocumento
            // 
            this.CboDocumento.AutoTab = false;
            this.CboDocumento.BackColor = System.Drawing.Color.White;
            this.CboDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDocumento.Enabled = false;
            this.CboDocumento.ForeColor = System.Drawing.Color.Black;
            this.CboDocumento.FormattingEnabled = true;
            this.CboDocumento.Items.AddRange(new object[] {
            "Nota de Venta",
            "Factura"});
            this.CboDocumento.Location = new System.Drawing.Point(10, 383);
            this.CboDocumento.Name = "CboDocumento";
            this.CboDocumento.Size = new System.Drawing.Size(111, 21);
            this.CboDocumento.TabIndex = 4;
            this.CboDocumento.TabStop = false;
            this.CboDocumento.Visible = false;
            this.CboDocumento.SelectedIndexChanged += new System.EventHandler(this.cmbDocumento_SelectedIndexChanged);
            // 
            // txtCodigoVendedor
            // 
            this.txtCodigoVendedor.AcceptsReturn = true;
            this.txtCodigoVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoVendedor.AutoTab = false;
            this.txtCodigoVendedor.BackColor = System.Drawing.Color.White;
            this.txtCodigoVendedor.Enabled = false;
            this.txtCodigoVendedor.Location = new System.Drawing.Point(290, 53);
            this.txtCodigoVendedor.Name = "txtCodigoVendedor";
            this.txtCodigoVendedor.ReadOnly = true;
            this.txtCodigoVendedor.Size = new System.Drawing.Size(30, 20);
            this.txtCodigoVendedor.TabIndex = 3;
            this.txtCodigoVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVendedor_KeyDown);
            // 
            // txtNombreVendedor
            // 
            this.txtNombreVendedor.AcceptsReturn = true;
            this.txtNombreVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreVendedor.AutoTab = false;
            this.txtNombreVendedor.BackColor = System.Drawing.Color.White;
            this.txtNombreVendedor.Enabled = false;
            this.txtNombreVendedor.Location = new System.Drawing.Point(326, 53);
            this.txtNombreVendedor.Name = "txtNombreVendedor";
            this.txtNombreVendedor.ReadOnly = true;
            this.txtNombreVendedor.Size = new System.Drawing.Size(137, 20);
            this.txtNombreVendedor.TabIndex = 4;
            this.txtNombreVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreVendedor_KeyDown);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Enabled = false;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(8, 26);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(98, 21);
            this.cboPuntosEmision.TabIndex = 5;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectionChange);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(258, 26);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 6;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Pto. Emisión:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.AcceptsReturn = true;
            this.txtNombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreCliente.AutoTab = false;
            this.txtNombreCliente.BackColor = System.Drawing.Color.White;
            this.txtNombreCliente.Enabled = false;
            this.txtNombreCliente.Location = new System.Drawing.Point(490, 27);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(225, 20);
            this.txtNombreCliente.TabIndex = 2;
            this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcUnidadMedida,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcPorcentajeDescuento,
            this.grcValorDescuentoPrecioVenta,
            this.grcIVA,
            this.grcSubtotal,
            this.grcSubtotalDescuentoPrecioVenta,
            this.grcSubtotalIVA,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 80);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidth = 50;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 250);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetalle_CellBeginEdit);
            this.grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellEndEdit);
            this.grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalle_CellValidating);
            this.grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdDetalle_DataError);
            this.grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetalle_EditingControlShowing);
            this.grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdDetalle_Scroll);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            this.grdDetalle.Enter += new System.EventHandler(this.grdDetalle_Enter);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
            this.grdDetalle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseClick);
            this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "codigoProducto";
            this.grcCodigo.FillWeight = 88.04435F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreProducto";
            this.grcNombre.FillWeight = 202.502F;
            this.grcNombre.HeaderText = "Descripción";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcUnidadMedida
            // 
            this.grcUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcUnidadMedida.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcUnidadMedida.FillWeight = 61.63105F;
            this.grcUnidadMedida.HeaderText = "Unidad";
            this.grcUnidadMedida.Name = "grcUnidadMedida";
            this.grcUnidadMedida.ReadOnly = true;
            this.grcUnidadMedida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N6";
            dataGridViewCellStyle6.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcCantidad.FillWeight = 61.63105F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcPrecioUnitario.FillWeight = 61.63105F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcPorcentajeDescuento
            // 
            this.grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.grcPorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcPorcentajeDescuento.FillWeight = 30F;
            this.grcPorcentajeDescuento.HeaderText = "-%";
            this.grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
            this.grcPorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcValorDescuentoPrecioVenta
            // 
            this.grcValorDescuentoPrecioVenta.DataPropertyName = "DescuentoUnitarioPrecioVenta";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcValorDescuentoPrecioVenta.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcValorDescuentoPrecioVenta.FillWeight = 60F;
            this.grcValorDescuentoPrecioVenta.HeaderText = "Descuento Unitario";
            this.grcValorDescuentoPrecioVenta.Name = "grcValorDescuentoPrecioVenta";
            this.grcValorDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcIVA
            // 
            this.grcIVA.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcIVA.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcIVA.FillWeight = 60F;
            this.grcIVA.HeaderText = "IVA";
            this.grcIVA.Name = "grcIVA";
            this.grcIVA.ReadOnly = true;
            this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalDescuentoPrecioVenta
            // 
            this.grcSubtotalDescuentoPrecioVenta.DataPropertyName = "SubtotalDescuentoPrecioVenta";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.grcSubtotalDescuentoPrecioVenta.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcSubtotalDescuentoPrecioVenta.FillWeight = 60F;
            this.grcSubtotalDescuentoPrecioVenta.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuentoPrecioVenta.Name = "grcSubtotalDescuentoPrecioVenta";
            this.grcSubtotalDescuentoPrecioVenta.ReadOnly = true;
            this.grcSubtotalDescuentoPrecioVenta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSubtotalDescuentoPrecioVenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(255, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(228, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "Vendedor:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuVenta
            // 
            this.mnuVenta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.mnuVenta.Location = new System.Drawing.Point(5, 5);
            this.mnuVenta.Name = "mnuVenta";
            this.mnuVenta.Size = new System.Drawing.Size(778, 24);
            this.mnuVenta.TabIndex = 151;
            this.mnuVenta.Text = "MenuStrip";
            this.mnuVenta.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarTercero,
            this.mnuGuardar});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 0;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(200, 22);
            this.mnuAgregarTercero.Text = "Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(200, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.mnuGuardar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(364, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "RUC/CI:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.Location = new System.Drawing.Point(67, 53);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(155, 20);
            this.txtConcepto.TabIndex = 199;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 201;
            this.label7.Text = "Concepto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtExcentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.Location = new System.Drawing.Point(192, 406);
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.Size = new System.Drawing.Size(70, 20);
            this.txtExcentos.TabIndex = 204;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExcentos
            // 
            this.lblExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExcentos.AutoSize = true;
            this.lblExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExcentos.Location = new System.Drawing.Point(186, 389);
            this.lblExcentos.Name = "lblExcentos";
            this.lblExcentos.Size = new System.Drawing.Size(45, 13);
            this.lblExcentos.TabIndex = 203;
            this.lblExcentos.Text = "Exentos";
            this.lblExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtICE
            // 
            this.txtICE.AllowNegative = true;
            this.txtICE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtICE.AutoSelectText = true;
            this.txtICE.AutoTab = true;
            this.txtICE.BackColor = System.Drawing.Color.White;
            this.txtICE.EnterFocusColor = System.Drawing.Color.White;
            this.txtICE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtICE.ForeColor = System.Drawing.Color.Black;
            this.txtICE.LeaveFocusColor = System.Drawing.Color.White;
            this.txtICE.Location = new System.Drawing.Point(548, 406);
            this.txtICE.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtICE.Name = "txtICE";
            this.txtICE.NumericPrecision = 50;
            this.txtICE.NumericScaleOnFocus = 2;
            this.txtICE.NumericScaleOnLostFocus = 2;
            this.txtICE.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtICE.Size = new System.Drawing.Size(70, 20);
            this.txtICE.TabIndex = 209;
            this.txtICE.TabStop = false;
            this.txtICE.Text = "0.00";
            this.txtICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtICE.ZeroIsValid = true;
            this.txtICE.TextChanged += new System.EventHandler(this.txtICE_TextChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(547, 392);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 208;
            this.label10.Text = "ICE:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerieVenta
            // 
            this.txtSerieVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieVenta.AutoSelectText = true;
            this.txtSerieVenta.AutoTab = true;
            this.txtSerieVenta.Location = new System.Drawing.Point(541, 54);
            this.txtSerieVenta.Mask = "000000";
            this.txtSerieVenta.Name = "txtSerieVenta";
            this.txtSerieVenta.Size = new System.Drawing.Size(50, 20);
            this.txtSerieVenta.TabIndex = 201;
            this.txtSerieVenta.Text = "001001";
            this.txtSerieVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroVenta
            // 
            this.txtNumeroVenta.AcceptsReturn = true;
            this.txtNumeroVenta.AllowNegative = true;
            this.txtNumeroVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroVenta.AutoSelectText = true;
            this.txtNumeroVenta.AutoTab = false;
            this.txtNumeroVenta.BackColor = System.Drawing.Color.White;
            this.txtNumeroVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroVenta.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroVenta.Location = new System.Drawing.Point(594, 54);
            this.txtNumeroVenta.MaxLength = 9;
            this.txtNumeroVenta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroVenta.Name = "txtNumeroVenta";
            this.txtNumeroVenta.NumericPrecision = 50;
            this.txtNumeroVenta.NumericScaleOnFocus = 0;
            this.txtNumeroVenta.NumericScaleOnLostFocus = 0;
            this.txtNumeroVenta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroVenta.Size = new System.Drawing.Size(71, 20);
            this.txtNumeroVenta.TabIndex = 202;
            this.txtNumeroVenta.Text = "0";
            this.txtNumeroVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroVenta.ZeroIsValid = true;
            this.txtNumeroVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroVenta_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(467, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 211;
            this.label11.Text = "Venta No.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(167, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 216;
            this.label8.Text = "Número";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(337, 24);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 6;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(239, 30);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 323;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(108, 10);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(40, 13);
            this.lblNumero.TabIndex = 193;
            this.lblNumero.Text = "Serie:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(111, 27);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 207;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkRecibirProductos
            // 
            this.chkRecibirProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRecibirProductos.AutoSize = true;
            this.chkRecibirProductos.Checked = true;
            this.chkRecibirProductos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRecibirProductos.Location = new System.Drawing.Point(672, 57);
            this.chkRecibirProductos.Name = "chkRecibirProductos";
            this.chkRecibirProductos.Size = new System.Drawing.Size(110, 17);
            this.chkRecibirProductos.TabIndex = 213;
            this.chkRecibirProductos.Text = "Recibir Productos";
            this.chkRecibirProductos.UseVisualStyleBackColor = true;
            // 
            // cboListasVenta
            // 
            this.cboListasVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboListasVenta.AutoTab = false;
            this.cboListasVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboListasVenta.Enabled = false;
            this.cboListasVenta.FormattingEnabled = true;
            this.cboListasVenta.Location = new System.Drawing.Point(721, 27);
            this.cboListasVenta.Name = "cboListasVenta";
            this.cboListasVenta.Size = new System.Drawing.Size(59, 21);
            this.cboListasVenta.TabIndex = 324;
            this.cboListasVenta.TabStop = false;
            // 
            // frmEdicionNotaCreditoVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 432);
            this.Controls.Add(this.cboListasVenta);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkRecibirProductos);
            this.Controls.Add(this.txtSerieVenta);
            this.Controls.Add(this.txtNumeroVenta);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtICE);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.lblExcentos);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.pnlproductos);
            this.Controls.Add(this.txtPorcentajeDescuento);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtDescuentos);
            this.Controls.Add(this.txtImpuesto);
            this.Controls.Add(this.txtMiscelaneos);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblDescuento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStatusGrid);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.CboDocumento);
            this.Controls.Add(this.txtCodigoVendedor);
            this.Controls.Add(this.txtNombreVendedor);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.mnuVenta);
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoVt;
            this.Name = "frmEdicionNotaCreditoVenta";
            this.TabText = "Nota de Crédito";
            this.Text = "Nota de Crédito";
            this.pnlproductos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.mnuVenta.ResumeLayout(false);
            this.mnuVenta.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Menu item wired to Guardar with Ctrl+G. Its menu strip is hidden.
        /// </summary>
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        /// <summary>
        /// The note's number box. It starts disabled, and Return in it loads a note.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        /// <summary>
        /// Note-wide discount percent. It is hidden when per-product discount is on.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        /// <summary>
        /// Date box with mask 00/00/0000. It is read with the thread culture that
        /// ConsultarNumeracion sets.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        /// <summary>
        /// Emission point combo. Its Tag guards the change handler.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label13;
        /// <summary>
        /// Hidden combo whose selection sets the window title.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Label label4;
        /// <summary>
        /// Panel that hosts the product pop-up grid.
        /// </summary>
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        /// <summary>
        /// Detail grid bound to the note's lines through _BindingSource.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        /// <summary>
        /// Read-only list of products, shown when a search finds more than one product.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        /// <summary>
        /// Series of the referenced sale, masked to six digits.
        /// </summary>
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieVenta;
        /// <summary>
        /// Number of the referenced sale. Return in it starts a search, and Guardar requires a
        /// value above 0.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroVenta;
        private Ixmezo.Winforms.Controles.Label label11;
        /// <summary>
        /// Sets the wording of the first question in Guardar and the note's RecibirProductos. It
        /// starts checked.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkRecibirProductos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        /// <summary>
        /// Manual numbering flag, copied to the note on save and controlling the number box in
        /// create mode.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        /// <summary>
        /// Quantity column with format N6. It is locked for products that manage serials.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        /// <summary>
        /// Price list combo, disabled for the user. BuscarTercero sets it from the client.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;

        #endregion
     }
}
