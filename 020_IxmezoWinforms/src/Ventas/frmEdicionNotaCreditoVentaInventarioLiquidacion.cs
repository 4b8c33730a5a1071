/*
 * Hosts the editor for a sales credit note with inventory, whose source document is searched under
 * the purchase-liquidation document type, and keeps one Negocio.Ventas.NotaCreditoVenta as the
 * shared model for header, detail lines and totals. The constructor runs the sales validation,
 * builds the controls, loads parameters, emission points and sale price lists, and binds the
 * detail grid to the model's Detalle list through a BindingSource. AsignarProducto and
 * AsignarCantidad read the warehouse from the selected emission point and the price list from its
 * combo; these two and AsignarPrecioUnitario update the model at the current grid row and then
 * call MostrarTotal to copy the model's totals into the footer labels. Every method catches its
 * own exceptions and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaInventarioLiquidacion : Edicion
    {
        #region Variables
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        private string TipoDescuentoCliente = "C";
        /// <summary>
        /// Public flag that other code can read or set; nothing in the methods here reads it.
        /// </summary>
        public bool CerrarWindows = false;
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        private bool esPuntoDeVenta = false;
        private bool Cancel = false;
        private int NumeroCopias = 0;
        private decimal MaximoCredito = 0.00m;
        /// <summary>
        /// Single model instance that every method reads and writes: detail rows, warehouse, mode,
        /// numbering and totals. The constructor replaces this initializer value with a new
        /// instance built from its own document id.
        /// </summary>
        private Negocio.Ventas.NotaCreditoVenta _NotaCreditoVenta = new Negocio.Ventas.NotaCreditoVenta((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO,
                                                                                                          0);
        private List<Entidades.FormaPago> _FormasPago;
        private List<Clases.Productos> _Productos = new List<Clases.Productos>();
        /// <summary>
        /// Kept in the same order as the items bound to cboPuntosEmision, so
        /// cboPuntosEmision.SelectedIndex can be used directly as an index into this list to read
        /// BodegaId.
        /// </summary>
        private List<Entidades.PuntoEmision> _PuntosEmision;
        /// <summary>
        /// Sits between _NotaCreditoVenta.Detalle and grdDetalle, so ResetBindings can make the
        /// grid re-read the list after the model changes rows in place.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components;
        public Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public NumericBox txtNumero;
        private Winforms.Controles.Label txtNoGravados;
        private Winforms.Controles.Label txtGravados;
        public Winforms.Controles.TextBox txtNotas;
        private Winforms.Controles.Label lblDescuento;
        private Winforms.Controles.Label lblSubtotal;
        private Winforms.Controles.Label lblGravados;
        private Winforms.Controles.Label lblNoGravados;
        private NumericBox txtPorcentajeDescuento;
        private OpenFileDialog odlgXMLFile;
        private Winforms.Controles.Label label23;
        public Winforms.Controles.Label txtTotal;
        private Winforms.Controles.Label txtImpuesto;
        private Winforms.Controles.Label txtDescuentos;
        private Winforms.Controles.Label txtSubtotal;
        private Winforms.Controles.ComboBox cboPuntosEmision;
        private Winforms.Controles.Label label12;
        private Winforms.Controles.Label lblStatusGrid;
        private NumericBox txtMiscelaneos;
        private Winforms.Controles.Label label1;
        private Winforms.Controles.ComboBox CboDocumento;
        private Winforms.Controles.Panel pnlproductos;
        public Winforms.Controles.MenuStrip mnuVenta;
        public DataGridViewEdicion grdDetalle;
        private Winforms.Controles.Label label2;
        private DataGridViewDetalle grdProductos;
        private Winforms.Controles.Label label6;
        private Winforms.Controles.Label label5;
        private Winforms.Controles.ToolStripMenuItem menuItemFile;
        public Controles.TextBox txtConcepto;
        private Winforms.Controles.Label label7;
        private Winforms.Controles.Label txtExcentos;
        private Winforms.Controles.Label lblExcentos;
        public Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private NumericBox txtICE;
        private Winforms.Controles.Label label10;
        private Winforms.Controles.MaskedTextBox txtSerieVenta;
        public NumericBox txtNumeroVenta;
        private Winforms.Controles.Label label11;
        private Winforms.Controles.CheckBox chkRecibirProductos;
        private Winforms.Controles.Label label8;
        private Winforms.Controles.Button btnCalendario;
        private Winforms.Controles.CheckBox chkNumeracionManual;
        private Winforms.Controles.Label lblNumero;
        private Winforms.Controles.MaskedTextBox txtSerie;
        public DateBox txtFechaEmision;
        private Winforms.Controles.GroupBox groupBox1;
        public DateBox txtFechaEmisionVenta;
        private Winforms.Controles.Label label14;
        public Winforms.Controles.TextBox txtNombreCliente;
        private Winforms.Controles.Label label16;
        private Winforms.Controles.Label label17;
        public Winforms.Controles.TextBox txtIdentificacion;
        private Winforms.Controles.GroupBox groupBox2;
        private Winforms.Controles.ComboBox cboListasVenta;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;
        #endregion
        /// <summary>
        /// Builds the form for the given mode. If the sales validation fails it returns before
        /// InitializeComponent, leaving the form without controls and Valid set to false.
        /// </summary>
        public frmEdicionNotaCreditoVentaInventarioLiquidacion(Negocio.Sistema.Modo modo)
        {
            try
            {
                int documentoId = 9;

                _NotaCreditoVenta = new Negocio.Ventas.NotaCreditoVenta(documentoId, 0);
                _NotaCreditoVenta.DocumentoId = documentoId;
                _NotaCreditoVenta.Modo = modo;
                this._NotaCreditoVenta.Inventario = true;
                // Validation runs before any control exists, so an early return here never touches
                // a null control.
                this.Valid = Negocio.Winforms.Validaciones.Get().Venta();
                if (!this.Valid) { return; }

                InitializeComponent();

                // Parameters must be loaded before the column formats below, because they read
                // Numero_Decimales_Precios and Numero_Decimales_Cantidad_Venta_Locales from this
                // object.
                Entorno.Variables.Parametros = Negocio.Sistema.Parametros.Get().Consultar();

                this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The unit price column always shows eight decimals, independent of the configured
                // price decimals.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N8";
                // Builds a standard numeric format from the parameter; for example
                // Numero_Decimales_Precios = 4 gives "N4", so 12.5 is shown as 12.5000.
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecio.DefaultCellStyle.Format = "N" + Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();

                grcCantidad.DefaultCellStyle.Format = "N" + Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                // Emission points must be bound before SelectedValue is assigned further down, and
                // price lists before any product lookup reads cboListasVenta.
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarListasVenta();
                ConfigurarCampos((int)Negocio.Winforms.EstadoKontroller.ConfigurarCampos.getIni);

                this.txtPorcentajeDescuento.Text = "0.00";

                // Called once here; SettingPieFactura shifts footer controls relative to their
                // current position, so a second call would move them again.
                this.SettingPieFactura();

                this.SettingFocus(1);

                if (modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    this.TabText = "Agregar Nota/Crédito";
                }
                else
                {
                    this.TabText = "Modificar Nota/Crédito";
                }

                // In Modificar mode the source-document fields are locked and the note number
                // becomes editable and focused instead.
                if (_NotaCreditoVenta.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                {
                    cboPuntosEmision.Enabled = true;
                    txtSerieVenta.Enabled = false;
                    txtNumeroVenta.Enabled = false;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }

                // Rebinds the grid to the model's Detalle list a second time, after the
                // mode-dependent setup above.
                ConsultarDetalle();

                // Selects the session's emission point and then invokes the selection handler
                // directly with null event arguments, so its logic runs even if assigning
                // SelectedValue raises no event.
                cboPuntosEmision.SelectedValue = Entorno.Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
                // The model's DocumentoId is left as the purchase-liquidation type once setup
                // ends.
                _NotaCreditoVenta.DocumentoId = (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills serie and number for the note. The lookup always uses the credit-note document
        /// type, whatever DocumentoId the model currently holds.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                Entidades.NumeracionDocumento numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, puntoEmisionId);

                // Serie always comes from the stored numbering; only the number depends on the
                // mode.
                this.txtSerie.Text = numeracion.Serie;

                if (_NotaCreditoVenta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    // Agregar shows the next number from the stored numbering; any other mode
                    // shows the number already on the loaded note.
                    this.txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads an existing credit note by document, serie and number into the model and locks the
        /// fields when it is found. Nothing is returned, and a failed lookup leaves the fields as
        /// they were.
        /// </summary>
        private void BuscarNotaCreditoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_NotaCreditoVenta.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos((int)Negocio.Winforms.EstadoKontroller.ConfigurarCampos.Bloquear);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Looks up the source document by serie and number under the purchase-liquidation type
        /// through the model's BuscarDocumento. On a hit the fields are locked with the Bloquear
        /// state; on a miss nothing changes.
        /// </summary>
        private void BuscarCompra(string serie, int numero)
        {
            try
            {
                try
                {
                    if (this._NotaCreditoVenta.BuscarDocumento((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION, serie, numero))
                    {
                        ConfigurarCampos((int)Negocio.Winforms.EstadoKontroller.ConfigurarCampos.Bloquear);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets up per-line discount columns and the footer layout from the
        /// Calcular_Descuento_Por_Producto_Venta parameter.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // Comparison ignores case through ToUpper, so "n" and "N" both hide the per-line
                // discount columns and any other value shows them. A null parameter throws here,
                // and the catch below reports it.
                if (Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcIVA.Visible = true;

                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                    this.txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcIVA.Visible = true;

                    // Each control is moved 50 pixels to the right of wherever it is now, so the
                    // result depends on how many times this branch runs.
                    this.lblGravados.Left = this.lblGravados.Left + 50;
                    this.lblNoGravados.Left = this.lblNoGravados.Left + 50;
                    this.lblExcentos.Left = this.lblExcentos.Left + 50;
                    this.txtGravados.Left = this.txtGravados.Left + 50;
                    this.txtNoGravados.Left = this.txtNoGravados.Left + 50;
                    this.txtExcentos.Left = this.txtExcentos.Left + 50;
                    // With per-line discounts active, the document-wide discount box is hidden.
                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Points the BindingSource at the model's Detalle list and the grid at the BindingSource;
        /// calling it again simply re-points both.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _NotaCreditoVenta.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarListasVenta()
        {
            try
            {
                // ValueMember is ListaVentaId, and BuscarProducto, AsignarProducto and
                // AsignarCantidad read it back through SelectedValue.
                this.cboListasVenta.DataSource = Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                this.cboListasVenta.DisplayMember = "Codigo";
                this.cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns products matching cadbus by code or by name for the selected warehouse and price
        /// list. It returns null when no warehouse is set or on error, so callers must handle null
        /// as well as an empty list.
        /// </summary>
        private List<Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Clases.Productos> _dataSource = new List<Clases.Productos>();

                // Stores the warehouse on the model as a side effect, so later model operations
                // see the warehouse of the emission point chosen at search time.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                // If no emission point is selected, the model keeps whatever BodegaId it had
                // before, so an earlier valid warehouse still passes this check.
                if (_NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                // An orden matching neither Codigo nor Nombre leaves _dataSource as the empty list
                // created above, not null.
                if (orden.Equals(((int)Negocio.Sistema.Productos.Ordenacion.Codigo)))
                {
                    // Convert.ToInt32 turns a null SelectedValue into 0, so an empty price-list
                    // combo queries with list id 0.
                    _dataSource = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _NotaCreditoVenta.BodegaId, Convert.ToInt32(cboListasVenta.SelectedValue));
                }

                if (orden.Equals(((int)Negocio.Sistema.Productos.Ordenacion.Nombre)))
                {
                    _dataSource = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _NotaCreditoVenta.BodegaId, Convert.ToInt32(cboListasVenta.SelectedValue));
                }

                return _dataSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
        }
        /// <summary>
        /// Clears the detail row under the grid cursor in the model, then redraws and updates
        /// totals. With no current row, CurrentRow is null, and the exception is shown in the
        /// message box.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _NotaCreditoVenta.LimpiarDetalle(grdDetalle.CurrentRow.Index);

                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only redraws the grid and refreshes the footer totals from the model; the impuesto
        /// argument is not used here.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Places a product on the current grid row: it checks the warehouse, price list and date,
        /// clears the row, lets the model fill it, then refreshes bindings and totals.
        /// </summary>
        private void AsignarProducto(Clases.Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                // Both guards return before the model is touched, so a missing warehouse or price
                // list leaves the row unchanged. Unlike BuscarProducto, this method does not store
                // BodegaId on the model.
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

                // The date check runs before the row is cleared, so if it throws, the existing row
                // content stays intact.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                // The row is emptied first so the model fills it from a blank state instead of
                // merging with the previous product.
                LimpiarDetalle();
                _NotaCreditoVenta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                // The model changed the list in place, so the BindingSource must be told to
                // re-read it before and after the totals refresh for the grid to show the new
                // values.
                _BindingSource.ResetBindings(false);
                this.MostrarTotal();
                _BindingSource.ResetBindings(false);
                this.grdDetalle.Select();

                // Products with GestionarSeries "S" make the whole quantity column read-only, not
                // just this row; selecting another product resets it.
                if (_NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    this.grcCantidad.ReadOnly = true;
                }
                else
                {
                    this.grcCantidad.ReadOnly = false;
                }

                ConfigurarCursorDetalle((int)Negocio.Sistema.cursorDetalle.PrimerItem);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets the quantity of the current row through the model and returns the model's result.
        /// It returns false when the warehouse or price list is missing, or when any exception is
        /// caught.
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

                // Same guards as AsignarProducto: an emission point with BodegaId 0 or an
                // unselected price list stops the change with a plain message box.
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

                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                bool asignado = _NotaCreditoVenta.AsignarCantidad
                                (
                                    grdDetalle.CurrentRow.Index, 
                                    Convert.ToDateTime(txtFechaEmision.Text), 
                                    bodegaId, 
                                    listaVentaId,
                                    cantidad
                                );

                // Totals are refreshed even when the model reports the quantity as not assigned.
                // No ResetBindings call follows, so the grid shows the change only once it
                // redraws.
                this.MostrarTotal();

                return asignado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }
        /// <summary>
        /// Changes the unit price of the current row without the warehouse, price-list or date
        /// checks used by the other assignment methods.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _NotaCreditoVenta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies a document-wide discount percentage to the model only; it does not call
        /// MostrarTotal, so the footer labels keep their old values until it runs.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _NotaCreditoVenta.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the model's totals into the footer labels. Only the three tax-base amounts are
        /// rounded here; the others are shown as the model holds them.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // Rounding is two decimals with midpoints away from zero, so 10.125 shows as 10.13
                // and -10.125 as -10.13, where the default banker's rounding would give 10.12.
                txtGravados.Text = Math.Round(_NotaCreditoVenta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_NotaCreditoVenta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_NotaCreditoVenta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                // Discount, subtotal, tax and total use decimal.ToString with the current culture
                // and whatever scale the model produced, so they may show more than two decimals.
                txtDescuentos.Text = _NotaCreditoVenta.Descuento.ToString();
                txtSubtotal.Text = _NotaCreditoVenta.Subtotal.ToString();
                txtImpuesto.Text = _NotaCreditoVenta.IVA.ToString();
                txtTotal.Text = _NotaCreditoVenta.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the emission points of the session's establishment into both _PuntosEmision and
        /// the combo, keeping the two in the same order for index-based lookups.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag stays false while the list is being bound and turns true only after
                // DisplayMember and ValueMember are set; if the query throws, Tag stays false.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
