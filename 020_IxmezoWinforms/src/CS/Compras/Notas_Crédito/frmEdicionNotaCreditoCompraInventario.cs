/*
 * Edits a purchase credit note held in one NotaCreditoCompra entity and mirrors its detail lines
 * and totals in the grid and footer labels. The constructor sets the thread culture, creates the
 * entity, reloads the global parameters and fills the combos, binds the detail list, lays out the
 * footer and then selects the environment's emission point. Each detail edit (product, quantity,
 * price, clearing a row) passes the current grid row index to the entity, usually with a warehouse
 * id taken from the selected emission point, and then MostrarTotal copies the recalculated totals
 * to the labels. _PuntosEmision is the data source of cboPuntosEmision, so a combo index maps
 * directly to a list entry. Every method catches its own exceptions and shows the message in a
 * dialog instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ExtendedControls;
using Ixmezo.Clases;
using Ixmezo.Negocio.CS.Compras;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Compras.Notas_Crédito
{
    public partial class frmEdicionNotaCreditoCompraInventario : Edicion
    {

        #region Declaraciones

        /// <summary>
        /// The entity every method reads and changes. The constructor replaces this instance with
        /// one built from its own document id and the requested mode.
        /// </summary>
        private NotaCreditoCompra _NotaCreditoCompra = new NotaCreditoCompra(4, 0);
        /// <summary>
        /// Payment forms bound as the data source of cboFormasPago; FormaPagoId is the combo's
        /// value and Nombre is the shown text.
        /// </summary>
        private List<Ixmezo.Entidades.FormaPago> _FormasPago;
        List<Productos> _Productos = new List<Productos>();
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        /// <summary>
        /// Sits between the entity's Detalle list and grdDetalle. Changes made through the entity
        /// appear in the grid only after a Refresh or ResetBindings.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        public bool CerrarWindows = false;
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        /// <summary>
        /// Starts as Nuevo and is overwritten by the constructor argument.
        /// </summary>
        private Ixmezo.Negocio.Sistema.Modo _Modo = Ixmezo.Negocio.Sistema.Modo.Nuevo;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        private string TipoDescuentoCliente = "C";
        /// <summary>
        /// Bound as the data source of cboPuntosEmision, so SelectedIndex indexes this list
        /// directly when the BodegaId of the chosen point is read.
        /// </summary>
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision;
        private bool esPuntoDeVenta = false;
        private bool Cancel = false;
        private decimal MaximoCredito = 0.00m;
        private int NumeroCopias = 0;
        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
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
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieCompra;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroCompra;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.CheckBox chkEgresarProductos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionReferencia;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieReferencia;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroReferencia;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadBultos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUnidadesAdicionalesBulto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        #endregion

        #region Constructor
        /// <summary>
        /// The mode decides the tab caption and which numbering fields are enabled. Any exception
        /// during construction is shown in a dialog, and the form is still created even if only
        /// part of it was loaded.
        /// </summary>
        public frmEdicionNotaCreditoCompraInventario(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // This first culture assignment is replaced at the end of the block by
                // DefaultCulture. What matters is that the same day-first pattern is used both to
                // write txtFechaEmision and to read it back with Convert.ToDateTime when products
                // and quantities are assigned.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo DefaultCulture = new System.Globalization.CultureInfo("es-PE");
                DefaultCulture.DateTimeFormat.DateSeparator = "/";
                DefaultCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                // The long pattern uses hh with tt, so times appear in 12-hour form with an AM/PM
                // designator.
                DefaultCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = DefaultCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = DefaultCulture;
                // The same id goes to the entity constructor and to DocumentoId.
                // ConsultarNumeracion later reads DocumentoId to ask for the note's numbering.
                int DocumentoNotaCredito = 4;
                _Modo = modo;
                _NotaCreditoCompra = new NotaCreditoCompra(DocumentoNotaCredito, 0);
                _NotaCreditoCompra.DocumentoId = DocumentoNotaCredito;
                _NotaCreditoCompra.Modo = modo;
                // Must run before any control is touched. Every line below reads or sets controls
                // that InitializeComponent creates.
                InitializeComponent();
                // Parameters are reloaded into the shared environment before use. The column
                // formats, SettingPieFactura and BuscarProducto all read them from there.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                txtFechaEmision.Text = (Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora()).ToShortDateString();
                // The format is "N" followed by the configured decimal count. For example,
                // Numero_Decimales_Precios = 4 gives "N4", so a price shows four digits after the
                // decimal separator, with group separators, in the current culture.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios;
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios;
                grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios;

                // The emission points are loaded before anything that reads cboPuntosEmision, and
                // the detail binding is in place before ConfigurarCampos(0) runs.
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConfigurarCampos(0);
                // The discount box starts at zero. SettingPieFactura may hide it later, depending
                // on the per-product discount parameter.
                txtPorcentajeDescuento.Text = "0.00";

                // SettingPieFactura moves footer controls by a relative offset, so it has to run
                // only once per form instance.
                SettingPieFactura();
                SettingFocus(1);

                if (modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    base.TabText = "Nueva Nota/Crédito";
                }
                else
                {
                    base.TabText = "Modificar Nota/Crédito";
                }

                // Only in Modificar mode does the user get to change the emission point and type
                // the note number, and the cursor starts in the number box.
                if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    cboPuntosEmision.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
                // Binds the binding source to the entity's current Detalle list again before the
                // emission point is selected.
                ConsultarDetalle();
                // The handler is called directly with this as sender and null event args, so it
                // must not dereference e.
                cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region Métodos

        /// <summary>
        /// Consulta el número correspondiente al documento que se desea emitir
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            // Asks for the numbering of the note's DocumentoId at the given emission point. In
            // Nuevo mode it copies the authorization, series and number into the entity. Any
            // failure is shown in a dialog and leaves the text boxes as they were.
            try
            {
                Ixmezo.Entidades.NumeracionDocumento _NumeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_NotaCreditoCompra.DocumentoId, puntoEmisionId);
                if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    _NotaCreditoCompra.Autorizacion = _NumeracionDocumento.Autorizacion;
                    _NotaCreditoCompra.Serie = _NumeracionDocumento.Serie;
                    _NotaCreditoCompra.Numero = _NumeracionDocumento.Numero;
                }
                // The series box takes the fetched series in every mode, while the number box
                // below depends on the mode.
                txtSerie.Text = _NumeracionDocumento.Serie;
                // In Nuevo mode the suggested number replaces the text box and the entity takes
                // the numbering; in any other mode the note's own Autorizacion, Serie and Numero
                // stay and its Numero is shown.
                if (_NotaCreditoCompra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    txtNumero.Text = _NumeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _NotaCreditoCompra.Numero.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca la nota de crédito indicada y carga los resultados en los diferentes controles
        /// </summary>
        private void BuscarNotaCreditoCompra(int documentoId, string serie, int numero)
        {
            // The entity loads itself through Buscar and reports success with a bool. Only on
            // success is ConfigurarCampos(2) applied. On false the screen stays as it is. The
            // inner catch handles anything Buscar or ConfigurarCampos throws, so the outer catch
            // is reached only by failures outside that block.
            try
            {
                try
                {
                    if (_NotaCreditoCompra.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(2);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca la compra indicada y carga los resultados en los diferentes controles
        /// </summary>
        private void BuscarVenta(string serie, int numero)
        {
            // Looks up a purchase through the entity with the fixed first argument 1 rather than
            // the note's DocumentoId. On success the fields are switched with ConfigurarCampos(2),
            // as for a found note.
            try
            {
                try
                {
                    if (_NotaCreditoCompra.BuscarCompra(1, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Visualiza los diferentes totales e impuestos correspondientes a la nota de crédito
        /// </summary>
        private void SettingPieFactura()
        {
            // The choice depends on Calcular_Descuento_Por_Producto_Venta compared in upper case,
            // so "n" and "N" both take the first branch. A null parameter throws and ends up in
            // the dialog.
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcIVA.Visible = true;
                    // The caption includes the configured tax percentage. For example,
                    // Porcentaje_Impuesto_Producto = 12 gives "Subtotal: 12 %".
                    lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto + " %";
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    this.txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    grcIVA.Visible = true;
                    // The offsets are relative to the current positions. Each call moves the six
                    // footer controls another 50 pixels to the right, so calling this method twice
                    // would move them 100.
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;
                    // With per-product discounts the general discount box is hidden, while grcIVA
                    // stays visible in both branches.
                    txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga los diferentes items de la compra en el control grdDetalle
        /// </summary>
        private void ConsultarDetalle()
        {
            // The grid shows the entity's own Detalle list through _BindingSource. The entity's
            // AsignarProducto, AsignarCantidad and LimpiarDetalle change that list, and the grid
            // then only needs to be refreshed or rebound.
            try
            {
                _BindingSource.DataSource = _NotaCreditoCompra.Detalle;
                grdDetalle.DataSource = _BindingSource;
                this.grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga las diferentes formas pago sobre el control cboFormasPago
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                // The list is kept in _FormasPago as well as being bound, and it is used both as
                // the combo source and for later lookups.
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga los diferentes Documentos sobre el control cboDocumentos
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                // Only documents of the Comercial module are offered in cboDocumentos, with
                // DocumentoId as the selected value.
                cboDocumentos.DataSource = Ixmezo.Negocio.Sistema.Documentos.Get().ConsultarPorModulo(Ixmezo.Entidades.Modulo.Comercial);
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca el producto predeterminado desde una grilla de productos 
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            // Returns the matching products for the warehouse of the selected emission point.
            // orden 1 searches by code and orden 2 by name. Any other orden returns an empty list,
            // while a missing warehouse or an exception returns null, so callers must handle both.
            // When Gesionar_Codigos_Adicionales_Producto is "S", the search goes through the
            // additional-codes service instead of the product service.
            try
            {
                // This local shadows the _Productos field, so the search results are never stored
                // on the form.
                List<Productos> _Productos;
                if (Ixmezo.Entorno.Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {

                    _Productos = new List<Productos>();
                    if (cboPuntosEmision.SelectedIndex >= 0)
                    {
                        // Writes the warehouse into the entity as a side effect. If no point is
                        // selected, the entity keeps whatever BodegaId it already had, and only a
                        // value of zero or less stops the search.
                        _NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    }
                    if (_NotaCreditoCompra.BodegaId <= 0)
                    {
                        MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cboPuntosEmision.Focus();
                        return null;
                    }
                    // Two separate ifs rather than else-if, so for orden 3 neither runs and the
                    // empty list created above is returned.
                    if (orden.Equals(1))
                    {
                        _Productos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarCodigo(cadbus, _NotaCreditoCompra.BodegaId);
                    }
                    if (orden.Equals(2))
                    {
                        _Productos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarNombre(cadbus, _NotaCreditoCompra.BodegaId);
                    }
                    return _Productos;
                }
                _Productos = new List<Productos>();
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_NotaCreditoCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _NotaCreditoCompra.BodegaId);
                }
                if (orden.Equals(2))
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _NotaCreditoCompra.BodegaId);
                }
                return _Productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Limpia un Detalle de la factura seleccionado desde el grdDetalle
        /// </summary>
        private void LimpiarDetalle()
        {
            // Clears the entity line at the current grid row and then recomputes the footer. With
            // no current row, CurrentRow is null and the resulting exception is shown in the
            // dialog.
            try
            {
                _NotaCreditoCompra.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asignar el parámetro de Impuesto a producto indicado
        /// </summary>
        /// <param name="impuesto"></param>
        private void AsignarImpuesto(char impuesto)
        {
            // Only refreshes the grid and the footer totals from the entity's current state.
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asignar los datos de los productos a la fila seleccionada del detalle.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            // The warehouse comes from the selected emission point, and UbicacionBodega is always
            // passed as zero. The emission date is parsed with the thread culture set in the
            // constructor.
            try
            {
                int Bodega = 0;
                int UbicacionBodega = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    Bodega = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (Bodega <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                // Validation runs before the row is cleared, so a date that Validar rejects leaves
                // the current line untouched and the exception is shown.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                // The current line is emptied first so the new product replaces it instead of
                // mixing with the old values.
                LimpiarDetalle();
                _NotaCreditoCompra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Bodega, UbicacionBodega, producto);
                // Bindings are reset before the totals are shown and again afterwards, so the grid
                // reflects the line values the entity has just recalculated.
                this._BindingSource.ResetBindings(false);
                MostrarTotal();
                this._BindingSource.ResetBindings(false);
                grdDetalle.Select();

                // ReadOnly is set on the whole quantity column, not on one cell. It therefore
                // follows the serial flag of the product assigned most recently, for every row.
                if (_NotaCreditoCompra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 'Asigna la cantidad de un producto seleccionado desde el control grdDetalle y calcula los valores a cobrar.
        /// </summary>
        /// <param name="cantidad"></param>
        private bool AsignarCantidad(decimal cantidad)
        {
            // Returns the entity's result for the new quantity at the current row. It returns
            // false when no point with a warehouse above zero is selected. For example, with
            // nothing selected Bodega stays 0 and false is returned without touching the entity.
            try
            {
                bool Result = true;
                int Bodega = 0;
                int UbicacionBodega = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    Bodega = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (Bodega <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                // Validar runs before the entity is changed, so a rejected date leaves the
                // quantity unchanged.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                Result = _NotaCreditoCompra.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Bodega, cantidad);
                MostrarTotal();
                return Result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after an exception has been shown in the dialog.
            return true;

        }

        /// <summary>
        /// Asigna el precio unitario del producto cargando los nuevos valores desde el control grdDetalle
        /// </summary>
        /// <param name="precioUnitario"></param>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            // The price goes to the entity line at the current grid row and the footer is
            // recomputed. No warehouse or date check is made here.
            try
            {
                _NotaCreditoCompra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna el porcentaje de descuento a todos los productos
        /// </summary>
        /// <param name="porcentajeDescuento"></param>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            // Passes the percentage to the entity, which applies it to every line. Totals are not
            // redisplayed here, so a caller has to call MostrarTotal afterwards to show the
            // effect.
            try
            {
                _NotaCreditoCompra.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Muestra los datos sobre los controles del casillero de totales de la entidad NotaCreditoCompra.
        /// </summary>
        public void MostrarTotal()
        {
            // Gravados, NoGravados and Excentos are rounded to two decimals away from zero. For
            // example, 10.125 is shown as 10.13, where banker's rounding would give 10.12.
            // Descuento, Subtotal, IVA and Total are shown exactly as the entity holds them. The
            // method is public, so code outside this form can refresh the footer too.
            try
            {
                this.txtGravados.Text = Math.Round(_NotaCreditoCompra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(_NotaCreditoCompra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(_NotaCreditoCompra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtDescuentos.Text = _NotaCreditoCompra.Descuento.ToString();
                this.txtSubtotal.Text = _NotaCreditoCompra.Subtotal.ToString();
                this.txtImpuesto.Text = _NotaCreditoCompra.IVA.ToString();
                this.txtTotal.Text = _NotaCreditoCompra.Total.ToString();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga los puntos de emision sobre el combo.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            // Tag is false while the combo's data source is being set and true afterwards, giving
            // a flag that selection handlers can read to tell binding-time changes apart from user
            // changes. If the query throws, Tag stays false. Only points of the current
            // environment's establishment are listed.
            try
            {
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }

}
