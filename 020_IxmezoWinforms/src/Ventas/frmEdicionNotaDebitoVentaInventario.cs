/*
 * Edits one inventory sales note tied to a sale. A NotaDebitoVenta business object holds the note,
 * and its detail list is bound through a BindingSource to the editable grid. Each grid edit,
 * function key or header change goes into that object first, and MostrarTotal then copies its
 * totals to the footer labels. ValidarEntradaCelda does most of the work: it searches products by
 * code or name, shows a floating picker when several match, applies quantities, prices and
 * discounts, and moves the cursor by the configured mode. The Editando and IsDoubleClick flags,
 * set by the grid's edit and mouse handlers, decide whether validation acts at all. Guardar checks
 * the header, copies it into the object, saves, prints and clears the form for the next note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaDebitoVentaInventario : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// The business object that every method reads and writes. This instance is built for the
        /// credit-note preload value, and the constructor replaces it before any other member reads
        /// it.
        /// </summary>
        private Ixmezo.Negocio.Ventas.NotaDebitoVenta _NotaDebitoVenta = new Ixmezo.Negocio.Ventas.NotaDebitoVenta((int)Precarga.V007NotaCreditoVenta, 0);
        /// <summary>
        /// Results of the last product search. Rows of grdProductos map to this list by index, so
        /// the picker's Return and double-click handlers index into it, and it must be the same
        /// list the picker shows.
        /// </summary>
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// Links the note's detail list to grdDetalle. After the object changes rows directly,
        /// ResetBindings(false) makes the grid reread its cells.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Overwritten with the chosen client's discount type in BuscarTercero; it starts as "C".
        /// </summary>
        private string TipoDescuentoCliente = "C";
        /// <summary>
        /// Overwritten with the chosen client's MaximoCredito in BuscarTercero; it starts at zero.
        /// </summary>
        private decimal MaximoDebito = Convert.ToDecimal(0.00);
        private int FormatoDocumentoId;
        private int IdLinea;
        private int IdCuentaContableCaja;
        public bool CerrarWindows;
        /// <summary>
        /// Index of the first row shown after the last vertical scroll. ValidarEntradaCelda
        /// subtracts it when it places the product picker under the edited row.
        /// </summary>
        private int RowsScrolling;
        private int LineasDetalle;
        /// <summary>
        /// True from CellBeginEdit until CellEndEdit, or until validation ends the edit itself.
        /// ValidarEntradaCelda only zeroes blank cells while this is false; searches and value
        /// changes need it true.
        /// </summary>
        private bool Editando;
        private int idxRowgrdUnidades;
        /// <summary>
        /// Set by MouseClick and cleared by MouseUp. CellBeginEdit cancels an edit that starts
        /// while it is set and clears it, so a click does not open a cell for editing.
        /// </summary>
        private bool IsDoubleClick;
        /// <summary>
        /// Set to true when a discount percentage is entered in a grid cell.
        /// </summary>
        private bool InputDescuento;
        private bool esPuntoDeVenta;
        /// <summary>
        /// Cleared at the start of Guardar and set when the user answers No to a confirmation, so
        /// it records whether the last save was declined.
        /// </summary>
        private bool Cancel;
        private int NumeroCopias;
        private List<FormaPago> _FormasPago = null;
        /// <summary>
        /// Emission points bound to cboPuntosEmision. Code reads it by the combo's SelectedIndex to
        /// get the warehouse, which relies on the combo's item order being this list's order.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = null;
        /// <summary>
        /// The order of the steps matters. The validation gate runs before any control exists, the
        /// parameters load before the column formats and footer layout that read them, and the
        /// emission points load before ConfigurarCampos(0) reads the selected point's numbering.
        /// </summary>
        public frmEdicionNotaDebitoVentaInventario(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // Rebuilds the business object for the invoice document in the given mode and
                // marks it as an inventory note.
                int Documento = (int)Ixmezo.Entorno.Precarga.T001Factura;
                _NotaDebitoVenta = (new Ixmezo.Negocio.Ventas.NotaDebitoVenta(Documento, 0));
                _NotaDebitoVenta.DocumentoId = Documento;
                _NotaDebitoVenta.Modo = modo;
                _NotaDebitoVenta.Inventario = true;

                // If the gate fails, the constructor returns before InitializeComponent, so the
                // form has no controls. Callers must test Valid before showing it, as
                // mnuAgregarTercero_Click does with the client form.
                base.Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
                if (base.Valid == false)
                {
                    return;
                }
                InitializeComponent();
                // Reloads the global parameters. The decimal formats below, SettingPieFactura, the
                // cursor modes and the focus rules all read from them.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // The note's date starts as today's date from the business layer's clock, in short
                // date form.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The unit price column always shows eight decimals and replaces the designer's
                // N2. The discount, picker-price and quantity columns take their decimals from
                // parameters; for example, Numero_Decimales_Precios = 4 gives the format "N4".
                grcPrecioUnitario.DefaultCellStyle.Format = "N8";
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                // The documents load before the emission points. ConsultarPuntosEmision must
                // finish before ConfigurarCampos(0), because that call reads
                // cboPuntosEmision.SelectedValue to fetch the numbering.
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarListasVenta();
                ConfigurarCampos(0);
                txtPorcentajeDescuento.Text = "0.00";
                // SettingPieFactura moves footer labels relative to where they are, so it runs
                // only once, here.
                this.SettingPieFactura();
                this.SettingFocus(1);
                if (modo.Equals(Modo.Nuevo))
                {
                    base.TabText = "Agregar Nota/Crédito";
                }
                else
                {
                    base.TabText = "Modificar Nota/Crédito";
                }
                // In modify mode the user loads an existing note by typing its number, so the
                // number box is enabled and focused. The sale's series and number stay locked
                // until chkCambiarDocumentoVenta is ticked.
                if (_NotaDebitoVenta.Modo.Equals(Modo.Modificar))
                {
                    cboPuntosEmision.Enabled = true;
                    txtSerieVenta.Enabled = false;
                    txtNumeroVenta.Enabled = false;
                    chkCambiarDocumentoVenta.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();

                }
                // Setting SelectedValue to the session's point raises no change event when that
                // point is already selected. The handler is therefore called directly so the
                // numbering and warehouse always follow the chosen point.
                ConsultarDetalle();
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
                
                // The document id comes from the first selected entry of cboDocumentos, which
                // ConsultarDocumentos fills with the invoice first. Guardar sets it back to the
                // invoice before saving in any case.
                this._NotaDebitoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
            }
            catch (Exception ex)
            {
                // A failure at any step is shown, and the form keeps whatever setup had finished
                // before it.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the series and the next number for the credit-note document at the given point. In
        /// new mode the fetched number is shown. In modify mode the loaded note's own number stays,
        /// so switching the point only changes the series.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                Ixmezo.Entidades.NumeracionDocumento oDatosNumeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Precarga.V007NotaCreditoVenta, puntoEmisionId);
                txtSerie.Text = oDatosNumeracion.Serie;
                if (_NotaDebitoVenta.Modo.Equals(Modo.Nuevo))
                {
                    txtNumero.Text = oDatosNumeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _NotaDebitoVenta.Numero.ToString(); 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads an existing note by document, series and number. When the search finds it,
        /// ConfigurarCampos(2) fills the form; when it finds nothing, the form is left unchanged
        /// and no message appears.
        /// </summary>
        private void BuscarNotaDebitoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // The inner catch takes every exception, so the outer handler only sees errors
                    // raised while showing the inner message.
                    if (this._NotaDebitoVenta.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Looks up the sale by series and number, always under the invoice document whatever
        /// cboDocumentos shows. When it is found, ConfigurarCampos(2) copies the sale's date and
        /// client to the header.
        /// </summary>
        private void BuscarVenta(string serie, int numero)
        {
            try
            {
                try
                {
                    if (this._NotaDebitoVenta.BuscarVenta((int)Ixmezo.Entorno.Precarga.T001Factura, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Chooses between two footer layouts based on Calcular_Descuento_Por_Producto_Venta. With
        /// "N" the per-row discount columns are hidden and the document-wide percentage box is
        /// shown. With any other value the discount columns are shown, the box is hidden, and six
        /// tax-base controls move 50 pixels right into its space; for example, txtGravados goes
        /// from Left 189 to 239.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // ToUpper makes the test case-insensitive, so "n" also chooses the layout without
                // per-row discounts.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcIVA.Visible = true;
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;
                    txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Points the BindingSource at the object's current detail list. It is called again after
        /// Limpiar and after loading a note or sale, so the grid shows the list the object now
        /// holds.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                this._BindingSource.DataSource = this._NotaDebitoVenta.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The client's ListaVentaId is matched against ValueMember when BuscarTercero selects the
        /// client's price list.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The combo offers two documents, the invoice first and the note of sale second, each
        /// taken as the first result of its query.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Ixmezo.Entidades.Documento> oDocumentoDetalle = new List<Ixmezo.Entidades.Documento>();
                oDocumentoDetalle.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Precarga.T001Factura)[0]);
                oDocumentoDetalle.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Precarga.V002NotaVenta)[0]);
                // Tag is false while the binding happens and true afterwards, the same guard used
                // by the emission-point combo.
                cboDocumentos.Tag = false;
                cboDocumentos.DataSource = oDocumentoDetalle;
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
                cboDocumentos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Searches products in the selected point's warehouse and price list: orden 1 by code and
        /// orden 2 by name. Any other orden returns an empty list. It returns null when no
        /// warehouse is set or when the query throws.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> oProductos = new List<Ixmezo.Clases.Productos>();
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // Refreshes the note's warehouse from the current point, so a point changed
                    // since the last search is the one used.
                    _NotaDebitoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_NotaDebitoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }
                if (orden.Equals(1))
                {
                    oProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _NotaDebitoVenta.BodegaId, Convert.ToInt32(cboListasVenta.SelectedValue));
                }
                if (orden.Equals(2))
                {
                    oProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _NotaDebitoVenta.BodegaId, Convert.ToInt32(cboListasVenta.SelectedValue));
                }
                return oProductos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// Clears the current grid row in the object and refreshes the grid and totals. A current
        /// row must exist, because its index is read directly.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                this._NotaDebitoVenta.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Refreshes the grid and totals; the character passed in is not read by this body.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts a found product in the current row. It checks the warehouse, the price list and the
        /// note's date first, and stops with a message on the first one that is missing.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                // Text that cannot be read as a date makes Convert throw. The catch then shows the
                // error, and no product is assigned.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The row is cleared before the product is assigned, so values left from a
                // previous product in that row do not survive.
                this.LimpiarDetalle();
                this._NotaDebitoVenta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), listaVentaId, producto);
                _BindingSource.ResetBindings(false);
                this.MostrarTotal();

                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                // A product with serial management ("S") makes the quantity column read-only.
                // ReadOnly applies to the whole column, and grdDetalle_SelectionChanged sets it
                // again for each row the user moves to.
                if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    this.grcCantidad.ReadOnly = true;
                }
                else
                {
                    this.grcCantidad.ReadOnly = false;
                }
                // Mode 1 moves to the cell the displacement parameter sets for the step after a
                // product is chosen.
                this.ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies a quantity to the current row and returns the object's verdict.
        /// ValidarEntradaCelda treats false as a refusal and keeps the user in the cell. A missing
        /// warehouse or price list also returns false, after a message.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The date, warehouse and price list are passed along with the quantity. The
                // object's answer decides whether the cell is accepted, and the totals are
                // refreshed either way.
                bool Resultado = this._NotaDebitoVenta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);

                this.MostrarTotal();

                return Resultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an exception was shown. The call then counts as refused, so the
            // cell is held.
            return false;
        }
        /// <summary>
        /// Applies a unit price to the current row and refreshes the totals; errors are shown, not
        /// passed on.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _NotaDebitoVenta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies a percentage to the whole document through the one-argument overload, unlike the
        /// per-row overload used in ValidarEntradaCelda. It does not refresh the totals;
        /// txtPorcentajeDescuento_TextChanged calls MostrarTotal right after it.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _NotaDebitoVenta.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the object's totals to the footer labels. Only the three tax-base figures are
        /// rounded here, to two decimals with midpoints away from zero: 10.125 shows as 10.13 and
        /// -10.125 as -10.13. Discount, subtotal, tax and total show exactly as the object holds
        /// them.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtGravados.Text = Math.Round(this._NotaDebitoVenta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(this._NotaDebitoVenta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(this._NotaDebitoVenta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentos.Text = this._NotaDebitoVenta.Descuento.ToString();
                txtSubtotal.Text = this._NotaDebitoVenta.Subtotal.ToString();
                txtImpuesto.Text = this._NotaDebitoVenta.IVA.ToString();
                txtTotal.Text = this._NotaDebitoVenta.Total.ToString();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the points of the session's establishment, ordered by code. Binding a DataSource
        /// raises SelectedIndexChanged before ValueMember is set, when SelectedValue is not yet the
        /// id, so Tag stays false until binding ends and the handler skips those events.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles the grid's function keys: Return moves the cursor, F2 clears the row, F4 picks
        /// the tax, F5 refreshes serials, F7 fills in quantity, F8 picks a list price and F10 picks
        /// a unit. Return, F2 and F4 test KeyCode, so they also work with Shift or Ctrl held. The
        /// others test KeyData, so Shift+F5 does nothing.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid's own Enter move, so only
                    // ConfigurarCursorDetalle moves the cursor.
                    e.SuppressKeyPress = true;
                    this.ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }
                if (e.KeyCode == Keys.F4)
                {
                    frmConsultaImpuestoValorAgregado varfrmConsultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();
                    varfrmConsultaImpuestoValorAgregado.ShowDialog();
                    if (varfrmConsultaImpuestoValorAgregado.OkReturn)
                    {
                        // The dialog's return value is the chosen tax's id. The object
                        // recalculates the row, and the binding is reset so the tax column shows
                        // the new name.
                        _NotaDebitoVenta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(varfrmConsultaImpuestoValorAgregado.ValReturn.ToString()));
                        this.MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    this.EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                // The date is checked first, and a bad date ends the handler through the catch.
                // The quantity is nullable, and a null quantity converts to an empty string, so
                // only a row with no quantity gets 1. A row whose quantity is 0 keeps 0.
                if (e.KeyData.Equals(Keys.F7))
                {
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(1.00);
                        }
                    }
                }
                // Lists the product's prices in the current warehouse. The chosen value becomes
                // the row's unit price, and the totals and grid are refreshed.
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaId = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0)
                        {
                            bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                        }
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        frmConsultaListasVenta varfrmConsultaListasVenta = new frmConsultaListasVenta(bodegaId, _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        varfrmConsultaListasVenta.ShowDialog();
                        if (varfrmConsultaListasVenta.OkReturn)
                        {
                            _NotaDebitoVenta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, Convert.ToDecimal(varfrmConsultaListasVenta.ValReturn));
                            this.MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                // Changes the row's unit of measure. The date is checked before the dialog opens
                // and again after a choice. The warehouse and price list are only checked once a
                // unit has been chosen, and the object then recomputes the row for the new unit.
                if (e.KeyData.Equals(Keys.F10))
                {
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                        frmConsultaUnidadMedida varfrmConsultaUnidadMedida = new frmConsultaUnidadMedida(_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        varfrmConsultaUnidadMedida.ShowDialog();
                        if (varfrmConsultaUnidadMedida.OkReturn)
                        {
                            int bodegaId = 0;
                            int listaVentaId = 0;
                            if (cboPuntosEmision.SelectedIndex >= 0)
                            {
                                bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                            }
                            if (bodegaId <= 0)
                            {
                                MessageBox.Show("Seleccione una bodega.");
                                return;
                            }
                            if (cboListasVenta.SelectedIndex >= 0)
                            {
                                listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                            }
                            if (listaVentaId <= 0)
                            {
                                MessageBox.Show("Seleccione una lista de venta.");
                                return;
                            }
                            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                            this._NotaDebitoVenta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(varfrmConsultaUnidadMedida.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
                            this.MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Keys in the product picker. Return hides the picker and assigns the product at the
        /// highlighted index of _Productos. Tab and Escape close the picker without a choice.
        /// KeyData is compared whole, so a key held with a modifier does nothing here.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        this.AsignarProducto(this._Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on every cell commit of grdDetalle. First it zeroes a blank quantity or price. If
        /// an edit is active and the cell is not blank, it sets orden: 0 means refuse and stay in
        /// the cell, 1 means search by code, 2 means search by name, and 3 means the value was
        /// applied and the cursor moves on.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // The text as typed, before the grid converts it to the column's type.
                object val = e.FormattedValue;
                // Without a warehouse the method stops after the message and cancels nothing, so
                // the grid keeps the typed value.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaDebitoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_NotaDebitoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                // A quantity cleared on a row that holds a product becomes 0 in both the object
                // and the editing control. Val is changed as well, so the checks below see "0.00"
                // and send it through AsignarCantidad.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                {
                    if (string.IsNullOrEmpty(val.ToString()))
                    {
                        if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(0.00);
                            val = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                    }
                }
                // The same zeroing for a cleared unit price, which then goes through
                // AsignarPrecioUnitario as 0.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                {
                    if (string.IsNullOrEmpty(val.ToString()))
                    {
                        if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(0.00); ;
                            val = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                    }
                }
                // Outside an edit session, or with a blank cell, nothing more happens and the grid
                // accepts the cell as it is; for example, tabbing through a cell without typing.
                if (this.Editando.Equals(false) || string.IsNullOrEmpty(val.ToString()))
                {
                    return;
                }
                string cadbus = null;
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    cadbus = val.ToString();
                }
                // Name search is orden 2. When Datos_Adicionales_Detalle_Venta is "S" and the row
                // already holds a product, typing in the name is taken as an edit of that row
                // (orden 3) and no search runs.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    cadbus = val.ToString();
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                    {
                        if (this._NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            orden = 3;
                        }
                    }
                }
                // Convert reads the typed quantity with the current culture. Text that is not a
                // number throws into the catch, which shows it. A quantity the object refuses
                // turns orden to 0, which keeps the user in the cell.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                {
                    if (!string.IsNullOrEmpty(val.ToString()))
                    {
                        orden = 3;
                        _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(val.ToString()); ;
                        if (!this.AsignarCantidad(_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value))
                        {
                            orden = 0;
                        }
                    }
                }
                if (columna.Equals(19))
                {
                    if (!string.IsNullOrEmpty(val.ToString()))
                    {
                        orden = 3;
                    }
                }
                // The typed price is stored in the row and then applied through
                // AsignarPrecioUnitario, which also refreshes the totals. Orden is 3 whatever that
                // call reports.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                {
                    if (!string.IsNullOrEmpty(val.ToString()))
                    {
                        orden = 3;
                        _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(val.ToString()); 
                        this.AsignarPrecioUnitario(_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                    }
                }
                // A percentage typed in a row is applied to that row alone through the
                // two-argument overload; for example, 10 applies 10% to the current row only. The
                // totals are then refreshed.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!string.IsNullOrEmpty(val.ToString()))
                    {
                        orden = 3;
                        InputDescuento = true;
                        _NotaDebitoVenta.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, Convert.ToDecimal(val.ToString()));
                        MostrarTotal();
                       
                    }
                }
                // Index 6 is grcPorcentajeDescuento in the designer's column order. This check
                // depends on position, so reordering the columns changes which cell it matches.
                if (columna.Equals(6))
                {
                    if (!string.IsNullOrEmpty(val.ToString()))
                    {
                        orden = 3;
                    }
                }
                // Search paths: no match clears the row and shows a message, one match is assigned
                // at once, and several matches open the picker under the row.
                if (this.Editando.Equals(true))
                {
                    if (orden.Equals(1) || orden.Equals(2))
                    {
                        this._Productos = this.BuscarProducto(orden, cadbus);
                        // With no match, the row is cleared and the edit is cancelled and closed
                        // before the message is shown, so the unknown code does not stay in the
                        // row.
                        if (this._Productos.Count <= 0)
                        {
                            this.LimpiarDetalle();
                            e.Cancel = true;
                            this.Editando = false;
                            this.grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // With exactly one match, the product is assigned and the cursor moves
                            // by mode 1. The quantity column's read-only state is then set from
                            // the new row's serial flag, when that flag has a value.
                            if (_Productos.Count.Equals(1))
                            {
                                this.AsignarProducto(_Productos[0]);
                                this.grdDetalle.EndEdit();
                                this.ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                this.Editando = false;
                                if (!string.IsNullOrEmpty(this._NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                                {
                                    if (this._NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    {
                                        this.grcCantidad.ReadOnly = true;
                                    }
                                    else
                                    {
                                        this.grcCantidad.ReadOnly = false;
                                    }
                                }
                            }
                            // With several matches, the edit is closed and the picker panel is
                            // shown with the result list and given focus. The user's choice then
                            // arrives through SettingKeyDownProductos or the picker's
                            // double-click.
                            if (_Productos.Count > 1)
                            {
                                e.Cancel = true;
                                this.Editando = false;
                                this.grdDetalle.EndEdit();
                                // Places the product picker just under the row being edited. Each
                                // row is the grid's row height (22 pixels), and RowsScrolling takes
                                // off the rows scrolled out of view. Example: grid top 144, header
                                // 35, row 5 with 2 rows scrolled gives 144 + 35 + 18 + 3 * 22 = 263.
                                int cadtop = grdDetalle.Top + grdDetalle.ColumnHeadersHeight + 18 + ((grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * grdDetalle.RowTemplate.Height);

                                // Only the picker's Top changes; its Left stays where the designer
                                // put it.
                                pnlproductos.Top = cadtop;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                this.grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }
                // An applied value ends the edit and moves the cursor by mode 2; for example,
                // under mode 5 a quantity moves on to the same row's price.
                if (this.Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    this.Editando = false;
                    grdDetalle.EndEdit();
                    this.ConfigurarCursorDetalle(2);
                }
                // Orden 0 cancels and reselects the same cell, so the user stays there. Any column
                // not handled above, such as grcSubtotal, also ends here, so text typed there is
                // refused.
                if (orden == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moves the current cell by Tipo_Desplazamiento_Detalle_Factura. Orden 1 runs after a
        /// product is chosen, orden 2 after a value is entered or Enter is pressed, and orden 3 for
        /// the start of a row. Modes 1 and 2 go to the code or name of the next row, and modes 3 to
        /// 6 go to quantity after a product. On Enter, modes 5 and 6 go from quantity to price,
        /// then to the next row. Unknown modes leave the cursor where it is.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int codmov = 0;
                // Codmov is 1 unless the current row is the last detail row, so the cursor never
                // goes past the end. With 10 rows, Enter under mode 1 on row 9 stays on row 9's
                // code cell.
                if (grdDetalle.CurrentRow.Index < this._NotaDebitoVenta.Detalle.Count - 1)
                {
                    codmov = 1;
                }
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        default:
                            break;
                    }
                }
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcNombre"];
                            break;
                        case 5:
                            // Example under mode 5: Enter on row 3's quantity goes to row 3's
                            // price, and Enter on that price goes to row 4's code.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + codmov].Cells["grcNombre"];
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Orden 3 stays on the current row and only picks its first input cell, code or
                // name by mode.
                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Attached to each editing control shown by the grid. In the quantity, price and discount
        /// columns it accepts digits, punctuation and backspace (code 8) and drops any other key;
        /// for example, '5', '.' and '-' pass, while 'a' and a space are dropped. Other columns
        /// take any key.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") || (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")))
                {
                    int asciicode = e.KeyChar;
                    if (!(char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar)) && !asciicode.Equals(8))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    int asciicode = e.KeyChar;
                    if (!char.IsDigit(e.KeyChar) && !asciicode.Equals(8))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads a client through the object by text and search mode. When one is found it fills
        /// the name, identification and concept, stores the client's discount type and credit
        /// limit, selects the client's price list, and looks up the client's vendor by id without
        /// moving the cursor. A null result leaves the form unchanged.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                if (this._NotaDebitoVenta.BuscarTercero(cadbus, orden) != null)
                {
                    txtNombreCliente.Text = this._NotaDebitoVenta.Tercero.Nombre;
                    txtIdentificacion.Text = this._NotaDebitoVenta.Tercero.Identificacion;
                    // The concept is built from the client's name, for example "Nota/Crédito a"
                    // followed by the name, and the user can still edit it before saving.
                    txtConcepto.Text = "Nota/Crédito a " + this._NotaDebitoVenta.Tercero.Nombre;
                    this.TipoDescuentoCliente = _NotaDebitoVenta.TerceroCliente.TipoDescuento;
                    this.MaximoDebito = _NotaDebitoVenta.TerceroCliente.MaximoCredito;

                    cboListasVenta.SelectedValue = this._NotaDebitoVenta.TerceroCliente.ListaVentaId;
                    this.BuscarVendedor(this._NotaDebitoVenta.TerceroCliente.VendedorId.ToString(), 0, false);
                    this.SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// F5 handler for serials. It checks the warehouse, the price list and the date like the
        /// other row edits, then refreshes the totals, and the caller rebinds the grid.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Focuses the client field chosen by parameter, but only for orden 1. It uses
        /// Foco_Cliente_Factura for the invoice and Foco_Cliente_Nota_Venta for the note of sale,
        /// with 1 for identification and 2 for name; other values or orden move no focus.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (this._NotaDebitoVenta.DocumentoId == (int)Ixmezo.Entorno.Precarga.T001Factura && orden.Equals(1))
                {
                    if (Variables.Parametros.Foco_Cliente_Factura == 1)
                    {
                        this.txtIdentificacion.Focus();
                    }
                    if (Variables.Parametros.Foco_Cliente_Factura == 2)
                    {
                        this.txtNombreCliente.Focus();
                    }
                }
                if (this._NotaDebitoVenta.DocumentoId == (int)Ixmezo.Entorno.Precarga.V002NotaVenta)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            this.txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Finds a vendor by id (orden 0), by code (1) or by name (2); any other orden leaves an
        /// empty Tercero. With no vendor records for that third party it returns quietly. With tab
        /// set, the cursor goes to the start of the current row and the grid gets focus.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Ixmezo.Entidades.Tercero oTercero = new Ixmezo.Entidades.Tercero();
                switch (orden)
                {
                    case 0:
                        oTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        oTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        oTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Vendedor, cadbus);
                        break;
                }
                List<Ixmezo.Entidades.TerceroVendedor> oTerceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(oTercero.TerceroId);
                if (oTerceroVendedor.Count <= 0)
                {
                    return;
                }
                if (tab)
                {
                    this.ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills or resets the header by orden: 0 clears the note and form, 1 loads the default
        /// client, and 2 shows a loaded note or sale. The other methods call it after saving, after
        /// loading a note or sale, and at startup.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {

                if (orden.Equals(0))
                {
                    // The object is cleared first so the totals and detail that follow read an
                    // empty note. The number is then refetched for the current point.
                    this._NotaDebitoVenta.Limpiar();
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    txtSerieVenta.Text = "001001";
                    txtNumeroVenta.Text = "0";
                    // Setting this text raises txtPorcentajeDescuento_TextChanged, which pushes 0
                    // into the object, but only when the box held something else.
                    txtPorcentajeDescuento.Text = "0.00";
                    txtNotas.Text = null;
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    // A new note starts at the client's identification, and a note being modified
                    // starts at its number.
                    if (this._NotaDebitoVenta.Modo == Modo.Nuevo)
                    {
                        this.txtIdentificacion.Focus();
                    }
                    else
                    {
                        this.txtNumero.Focus();
                    }
                }
                if (orden.Equals(1))
                {
                    // The client id is cleared before the default client is searched. If the
                    // search fails there is no client, and Guardar will ask for one.
                    _NotaDebitoVenta.TerceroId = 0;
                    this.BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // In new mode the sale was just found by BuscarVenta, so its date and client
                    // fill the header. In modify mode they are shown only when the note has a
                    // linked sale, and a warning is shown when it does not.
                    if (this._NotaDebitoVenta.Modo == Modo.Nuevo)
                    {
                        txtFechaEmisionVenta.Text = this._NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = this._NotaDebitoVenta.Venta.Tercero.Identificacion;
                        txtNombreCliente.Text = this._NotaDebitoVenta.Venta.Tercero.Nombre;
                    }
                    else
                    {
                        if (this._NotaDebitoVenta.ExisteVenta)
                        {
                            txtFechaEmisionVenta.Text = _NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = this._NotaDebitoVenta.Venta.Tercero.Identificacion;
                            txtNombreCliente.Text = this._NotaDebitoVenta.Venta.Tercero.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("No existe venta relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // A new note for a sale dated before today asks which date to use, with No as
                    // the default. No, or any answer that is not Yes, sets today's date, and Yes
                    // sets the sale's date. A note in modify mode, or a sale dated today, keeps
                    // the note's own date.
                    if (this._NotaDebitoVenta.Modo == Modo.Nuevo && this._NotaDebitoVenta.Venta.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        if (MessageBox.Show("¿La fecha de la Venta es menor a la fecha actual. Desea asignar la misma fecha de la Venta a la Nota de Crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString() == "No")
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignará la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            txtFechaEmision.Text = this._NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        txtFechaEmision.Text = this._NotaDebitoVenta.FechaEmision.ToShortDateString();
                    }
                    // The numbering is read again for the selected point. In modify mode the
                    // stored series and number then overwrite it, so the loaded note keeps its own
                    // numbering.
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    if (this._NotaDebitoVenta.Modo == Modo.Modificar)
                    {

                        txtSerie.Text = this._NotaDebitoVenta.Serie;
                        txtNumero.Text = this._NotaDebitoVenta.Numero.ToString();
                    }
                    txtSerieVenta.Text = this._NotaDebitoVenta.SerieVenta;
                    txtNumeroVenta.Text = this._NotaDebitoVenta.NumeroVenta.ToString();

                    // Writing the percentage raises the box's TextChanged, which applies it to the
                    // whole document again and refreshes the totals.
                    txtPorcentajeDescuento.Text = this._NotaDebitoVenta.PorcentajeDescuento.ToString();
                    this.txtImpuesto.Text = this._NotaDebitoVenta.IVA.ToString();
                    this.txtNotas.Text = this._NotaDebitoVenta.Notas;
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    if (this._NotaDebitoVenta.Modo == Modo.Modificar)
                    {
                        txtConcepto.Text = this._NotaDebitoVenta.Concepto;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the current row's product name in the status bar when the row holds a product, and
        /// clears it otherwise. An empty list or grid leaves the bar as it is.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_NotaDebitoVenta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks the header in a fixed order, and the first failure stops with a message and
        /// focuses the field to fix. After two confirmations it copies the header into the object,
        /// saves through the business layer, prints and resets the form. Any exception from the
        /// save is shown, and the form keeps the note as entered.
        /// </summary>
        private void Guardar()
        {
            try
            {
                Cancel = false;
                MostrarTotal();
                // In modify mode a note must have been loaded first, which a positive id shows.
                if (this._NotaDebitoVenta.Modo == Modo.Modificar && this._NotaDebitoVenta.NotaDebitoVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The point and warehouse are refreshed from the combo, so the saved note uses the
                // point shown on screen.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaDebitoVenta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _NotaDebitoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_NotaDebitoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_NotaDebitoVenta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtSerieVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtSerieVenta.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtNumeroVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroVenta.Focus();
                    return;
                }
                // The number is converted only after the empty check. "0" passes the empty check
                // but fails here, so a sale number must be positive.
                if (Convert.ToInt32(this.txtNumeroVenta.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroVenta.Focus();
                    return;
                }
                if (MessageBox.Show(null, Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "No")
                {
                    Cancel = true;
                    return;
                }
                // Yes is the default button for this question; No sets Cancel and ends without
                // saving.
                if (MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    Cancel = true;
                    return;
                }
                // From here the header fields overwrite the object, so what is on screen is what
                // gets saved.
                _NotaDebitoVenta.NumeracionManual = chkNumeracionManual.Checked;

                _NotaDebitoVenta.Serie = txtSerie.Text;
                _NotaDebitoVenta.Numero = Convert.ToInt32(txtNumero.Text);
                // The document id is always the invoice when saving, whatever cboDocumentos shows.
                _NotaDebitoVenta.DocumentoId = (int)Ixmezo.Entorno.Precarga.T001Factura;
                _NotaDebitoVenta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _NotaDebitoVenta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text); ;
                _NotaDebitoVenta.Concepto = txtConcepto.Text;
                _NotaDebitoVenta.Referencia = "";
                _NotaDebitoVenta.Notas = txtNotas.Text;
                _NotaDebitoVenta.SerieVenta = txtSerieVenta.Text;
                _NotaDebitoVenta.NumeroVenta = Convert.ToInt32(this.txtNumeroVenta.Text);

                // The identification check is a global setting that follows the checkbox only
                // during the save. It is set back to true afterwards, and also in the catch, so a
                // failed save does not leave it switched off for other forms.
                Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
                NotasDebitoVenta.Get().Guardar(_NotaDebitoVenta);
                Variables.ValidarIdentificacion = true;

                // OkReturn is set before printing, so the caller sees a successful save even when
                // printing fails; Imprimir handles its own errors.
                this.OkReturn = true;

                Imprimir(this._NotaDebitoVenta.NotaDebitoVentaId);
                // The form is cleared for the next note once the print dialog closes.
                this.ConfigurarCampos(0);

            }
            catch (Exception ex)
            {
                Variables.ValidarIdentificacion = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Imprimir(int ventaId)
        {
            try
            {
                // The voucher is printed as the sales debit note it is.
                frmImpresionComprobante oImpresion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, ventaId);
                oImpresion.ShowDialog();
                oImpresion.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the note number loads that note for the current document type; an empty
            // or non-numeric number starts no search.
            int numero;
            if (e.KeyData == Keys.Return && int.TryParse(this.txtNumero.Text, out numero))
            {
                this.BuscarNotaDebitoVenta(this._NotaDebitoVenta.DocumentoId, this.txtSerie.Text, numero);
            }
        }
        /// <summary>
        /// The client picker returns the client's id, which BuscarTercero looks up by id (orden 0).
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero varfrmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Cliente);
                varfrmConsultaTercero.ShowDialog();
                if (varfrmConsultaTercero.OkReturn)
                {
                    this.BuscarTercero(varfrmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The calendar opens on the date currently typed and writes back the chosen date in short
        /// form.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            { 
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownDetalle(e);
        }
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.ValidarEntradaCelda(e);
        }
        /// <summary>
        /// Decides whether a cell edit may start. An edit started by a mouse click is cancelled
        /// once and the flag is cleared. Otherwise Editando is set, and starting on code or name
        /// clears the row first, so the new search fills an empty row. When
        /// Datos_Adicionales_Detalle_Venta is "S" and the row holds a product, the name cell opens
        /// without the click check and without clearing.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                {
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (!grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                        {
                            if (IsDoubleClick.Equals(true))
                            {
                                IsDoubleClick = false;
                                e.Cancel = true;
                                return;
                            }
                            this.Editando = true;
                            if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                            {
                                this.LimpiarDetalle();
                            }
                        }
                        else
                        {
                            this.Editando = true;
                        }
                    }
                    else
                    {
                        if (IsDoubleClick.Equals(true))
                        {
                            IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }
                        this.Editando = true;
                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            this.LimpiarDetalle();
                        }
                    }
                }
                else
                {
                    if (IsDoubleClick.Equals(true))
                    {
                        IsDoubleClick = false;
                        e.Cancel = true;
                        return;
                    }
                    this.Editando = true;
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        this.LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Any end of an edit, whether committed or cancelled, closes the edit session that
        /// validation depends on.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.Editando = false;
        }
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownProductos(e);
        }
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                this.AsignarProducto(this._Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The grid reuses its editing controls. Removing the handler before adding it keeps
        /// exactly one ValidarDigitoCelda on each control, so a key is not filtered twice.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter in the client name searches clients by name with mode 3.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// For a vertical scroll, NewValue is the index of the first displayed row, which positions
        /// the product picker.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
        }
        /// <summary>
        /// The column headers turn blue with white text while the grid has focus, and return to the
        /// muted colours in grdDetalle_Leave.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }
        /// <summary>
        /// Moving focus away from the picker grid hides the picker and sends focus back to the
        /// detail grid.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// The window title follows the document chosen in CboDocumento.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = CboDocumento.Text;
        }
        /// <summary>
        /// A vendor picked here moves the cursor to the start of the current row (tab = true).
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero varfrmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedor);
                varfrmConsultaTercero.ShowDialog();
                if (varfrmConsultaTercero.OkReturn)
                {
                    this.BuscarVendedor(varfrmConsultaTercero.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Updates the status bar and sets the quantity column's read-only state from the serial
        /// flag of the row just selected. Rows with an empty flag leave the column as it was.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                this.MostrarInformacionProducto();
                if (_NotaDebitoVenta.Detalle.Count > 0 && !string.IsNullOrEmpty(_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                {
                    if (_NotaDebitoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    {
                        this.grcCantidad.ReadOnly = true;
                    }
                    else
                    {
                        this.grcCantidad.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A value the bound property cannot take is refused: the grid's own error dialog is
        /// cancelled and the exception text is shown instead.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Opens the client form in new mode, but only when its validation gate passed. The new
        /// client's id is then loaded into the note by BuscarTercero with orden 0.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero oTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Cliente);
                if (oTercero.Valid)
                {
                    oTercero.ShowDialog();
                    if (oTercero.OkReturn)
                    {
                        this.BuscarTercero(oTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter acts like Tab and moves to the next control.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter in the identification box searches clients by identification with mode 2.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Ignored while the combo is being bound (Tag false). After that, each new point refreshes
        /// the numbering and the note's warehouse.
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboPuntosEmision.Tag)
                {
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _NotaDebitoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Moving focus to the detail grid makes the picker grid lose focus, and its Leave handler
        /// then hides the picker.
        /// </summary>
        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs on every change, including each typed character and text set by code. The value is
        /// applied to the whole document and the totals are refreshed. Text that is not a number,
        /// such as an empty box, makes Convert throw, and the message box shows that error.
        /// </summary>
        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    this.SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the sale number looks up the invoice in the typed series; an empty or
            // non-numeric number starts no search.
            int numeroVenta;
            if (e.KeyData == Keys.Return && int.TryParse(this.txtNumeroVenta.Text, out numeroVenta))
            {
                this.BuscarVenta(this.txtSerieVenta.Text, numeroVenta);
            }
        }
        /// <summary>
        /// Manual numbering only matters for a new note: ticking the box unlocks the number so the
        /// user can type it, and Guardar passes the flag to the object.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_NotaDebitoVenta.Modo == Modo.Nuevo)
            {
                this.txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }
        private void frmEdicionNotaDebitoVentaInventario_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// The sale's series and number can be edited only while this box is ticked.
        /// </summary>
        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            txtSerieVenta.Enabled = chkCambiarDocumentoVenta.Checked;
            txtNumeroVenta.Enabled = chkCambiarDocumentoVenta.Checked;
        }
        private void chkPagarDebito_Click(object sender, EventArgs e)
        {

        }
        private void chkPagarDebito_CheckedChanged(object sender, EventArgs e)
        {
            
        }
    }
}
