/*
 * A WinForms editing form for a purchase document whose lines hold inventory products. The
 * constructor builds a Compra business object from a document id and a mode, then fills the combo
 * boxes for emission points, warehouses, purchase types and payment forms, and binds the purchase
 * detail list to grdDetalle through a BindingSource. Edits are written into _Compra, and the
 * helpers then call MostrarTotal and ResetBindings so the grid and the totals show the object's
 * current values. Keys pressed in the detail grid open dialogs for VAT, series, bultos and unit
 * conversion, and each dialog writes its result back to the current row. Every helper catches its
 * own exceptions and shows them in a message box instead of rethrowing them.
 */
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.CS.Compras;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using System.Data;
using System.Collections.Generic;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.CS.Sistema;
using System;
using System.Windows.Forms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Compra = Ixmezo.Negocio.CS.Compras.Compra;

namespace Ixmezo.Winforms.CS.Compras
{
    public partial class frmEdicionCompraInventario : Edicion
    {
        /// <summary>
        /// The purchase being edited, which every query and grid binding below reads or writes. It
        /// is created in the constructor before InitializeComponent, so a failed validation can
        /// return before any control exists.
        /// </summary>
        private Compra _Compra = null;
        /// <summary>
        /// Payment forms loaded by ConsultarFormasPago, which is also the list bound to
        /// cboFormasPago.
        /// </summary>
        private List<FormaPago> _FormasPago = new List<FormaPago>();
        /// <summary>
        /// Emission points of the current establishment, loaded by ConsultarPuntosEmision and bound
        /// to cboPuntosEmision.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        private System.Collections.ArrayList Series;
        /// <summary>
        /// System parameters read once in the constructor. Their cost-decimals value sets the
        /// number format of the cost columns.
        /// </summary>
        private Parametro _Parametros;
        private int RowsScrolling = 0;
        private List<Productos> _Productos = null;
        private int LineasDetalle = 0;
        private string Uso = "";
        private bool Editando = false;
        private bool IsDoubleClick = false;
        /// <summary>
        /// Set to true by PreguntarGuardarCompra when the user answers No to the save question.
        /// </summary>
        private bool Cancel = false;
        /// <summary>
        /// Sits between _Compra.Detalle and grdDetalle. Calling ResetBindings(false) on it makes
        /// the grid re-read row values after _Compra has changed them directly.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Ixmezo.Winforms.Controles.Button btnBuscaProveedor;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label11;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label13;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoNoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private Ixmezo.Winforms.Controles.Label txtDescuento;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcStockDisponible;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.ComboBox cboTiposCompra;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.NumericBox txtIRBP;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label label17;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoGravados;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadBultos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUnidadesAdicionalesBulto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoBulto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Clases.ColumnaLock grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaCaducidad;
        private System.ComponentModel.IContainer components = null;

        //Inicializar
        public frmEdicionCompraInventario(int documentoId, Modo modo)
        {
            // The thread culture decides how dates are written into txtFechaEmision and how
            // Convert.ToDateTime reads them back in the F7 handler. The second culture object
            // overrides the date separator and patterns so dates are read day first as dd/MM/yyyy.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            System.Globalization.CultureInfo localizer = new System.Globalization.CultureInfo("es-PE");
            localizer.DateTimeFormat.DateSeparator = "/";
            localizer.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            localizer.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            System.Threading.Thread.CurrentThread.CurrentCulture = localizer;
            System.Threading.Thread.CurrentThread.CurrentUICulture = localizer;

            try
            {
                // The document id comes from the caller. The DocumentoId read afterwards picks the
                // tab title, the concept prefix and whether manual numbering can be enabled.
                _Compra = new Compra(documentoId, 59);
                _Compra.Modo = modo;
                // If validation fails, the constructor returns before InitializeComponent, so none
                // of the controls below are created in that case.
                Valid = Negocio.Winforms.Validaciones.Get().Compra();
                if (!Valid) return;

                InitializeComponent();
                // Emission points are loaded before the parameters are read, so cboPuntosEmision
                // already has its data source when the main point is selected near the end of the
                // constructor.
                ConsultarPuntosEmision();

                _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // The format is "N" followed by the configured cost decimals. For example, a value
                // of 4 gives "N4", which shows costs with four decimals in the bulto-cost,
                // unit-price and unit-discount columns.
                grcCostoBulto.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
                grcDescuentoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

                // Si Parametros.Bloquear_PrecioUnitario_Compra.ToUpper().Equals("S")
                if (Entorno.Variables.Parametros.Bloquear_PrecioUnitario_Compra.ToUpper().Equals("S"))
                {
                    grcPrecioUnitario.ReadOnly = true;
                }
                else
                {
                    grcPrecioUnitario.ReadOnly = false;
                }
                ConsultarBodegas();
                ConsultarTipos();
                ConsultarFormasPago();
                // Manual numbering starts disabled, and only document id 9 turns it back on, both
                // for insert and for modify.
                chkNumeracionManual.Enabled = false;

                // These are three separate ifs, not else-if. An id other than 1, 59 or 9 keeps the
                // designer tab text and whatever concept Compra already holds.
                if (_Compra.DocumentoId.Equals(1))//Factura
                {
                    TabText = "Ingreso de Factura";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId.Equals(59))//Nota de Venta
                {
                    TabText = "Ingreso de N/Venta";
                    _Compra.Concepto = "Compra a ";
                }

                if (_Compra.DocumentoId.Equals(9))//Liquidacion
                {
                    TabText = "Liquidación de Compra";
                    _Compra.Concepto = "Ingresar Liquidación de Compra a ";
                    chkNumeracionManual.Enabled = true;
                }

                // In insert mode the detail is bound and the emission date is filled with the
                // value from Negocio.Sistema.DateTime. Setting SelectedIndex to 0 needs at least
                // one payment form; with an empty list it throws, the outer catch shows the
                // message, and the rest of the constructor is skipped.
                if (_Compra.Modo.Equals(Modo.Insertar))
                {
                    ConsultarDetalle();
                    txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                    txtNombreProveedor.Focus();
                    cboFormasPago.SelectedIndex = 0;
                }

                // In modify mode the emission point and number fields are enabled, and focus goes
                // to the number instead of the supplier.
                if (_Compra.Modo.Equals(Modo.Modificar))
                {
                    if (_Compra.DocumentoId.Equals(1))//Factura
                    {
                        TabText = "Modificar Factura";
                    }
                    if (_Compra.DocumentoId.Equals(59))//Nota de Venta
                    {
                        TabText = "Modificar N/Venta";
                    }
                    if (_Compra.DocumentoId.Equals(9))//Liquidacion
                    {
                        TabText = "Modificar Liquidación";
                        chkNumeracionManual.Enabled = true;
                    }
                    cboPuntosEmision.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                    ConsultarDetalle();

                }
                SettingPieCompra();
                ActivarCalculoDescuentoDetalle();

                // This selects the establishment's main emission point. The handler is then called
                // directly with a null EventArgs, so its logic runs even when this assignment does
                // not change the selection.
                cboPuntosEmision.SelectedValue = Entorno.Variables.PuntoEmisionPrincipal.PuntoEmisionId;
                if (_Compra.DocumentoId.Equals(9))//Liquidacion
                {
                    // The warning appears only for document id 9, and only when more than one
                    // emission point is listed.
                    if (cboPuntosEmision.Items.Count > 1)
                        MessageBox.Show("Existen varios puntos de emisión, por favor asegurese de seleccionar el correcto.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                // An exception anywhere above is only shown here, so the form can open partly set
                // up.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Consultar Puntos Emision
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while DataSource, DisplayMember and ValueMember are being set and
                // true afterwards. Setting DataSource can raise SelectedIndexChanged, and handlers
                // can check Tag to ignore those early events.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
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
        // Consultar Numeracion
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The numbering is looked up for this form's document id and the given emission
                // point.
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);

                // The serie always comes from the emission point. The number comes from it only
                // when inserting; when modifying, the purchase keeps its stored number. For
                // example, a purchase stored as number 125 still shows 125 whatever the point's
                // counter holds.
                txtSerie.Text = numeracion.Serie;
                if (_Compra.Modo.Equals(Modo.Insertar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Consultar Bodegas
        private void ConsultarBodegas()
        {
            try
            {
                // Warehouses are bound by BodegaId. BuscarProducto reads the selected value back
                // as the warehouse used for product searches.
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Consultar Tipos
        private void ConsultarTipos()
        {
            try
            {
                // Purchase types are bound with TipoCompraId as the value member.
                cboTiposCompra.DataSource = Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Buscar Compra
        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // Buscar loads the matching purchase into _Compra. Only when it returns true
                    // does ConfigurarCampos(1) copy the loaded values into the controls; otherwise
                    // the form stays as it was.
                    if (_Compra.Buscar(documentoId, serie, numero))
                        ConfigurarCampos(1);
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

        //Consultar Detalle
        private void ConsultarDetalle()
        {
            try
            {
                // Both the BindingSource and the grid are rebound on every call, so the grid
                // follows the list that _Compra.Detalle holds at that moment.
                _BindingSource.DataSource = _Compra.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Buscar Producto
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Productos> customers_list = new List<Productos>();
                // When a warehouse is selected in the combo, it overrides _Compra.BodegaId. With
                // no selection, the previous BodegaId is kept.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                // A BodegaId of zero or less makes the method show a message, move focus to the
                // warehouse combo and return null, so callers must handle a null result.
                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }
                // An orden of 1 searches by code and 2 searches by name, both within the chosen
                // warehouse. Any other value returns the empty list created above.
                if (orden.Equals(1))
                {
                    customers_list = CodigosProducto.Get().ConsultarCodigo(cadbus, _Compra.BodegaId);
                }
                if (orden.Equals(2))
                {
                    customers_list = CodigosProducto.Get().ConsultarNombre(cadbus, _Compra.BodegaId);
                }

                return customers_list;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //Editar Series del Producto
        private void EditarSeriesProducto()
        {
            try
            {
                // The grid's current row index is used as the index into _Compra.Detalle, which
                // holds because the grid is bound to that same list. With no current row, the
                // exception is caught and shown.
                _Compra.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Consultar Forma de Pago
        private void ConsultarFormasPago()
        {
            try
            {
                // Tag is held false while binding, in the same way as cboPuntosEmision, so change
                // events raised during binding can be told apart.
                cboFormasPago.Tag = false;
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
                cboFormasPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Preguntar Gravar
        private void PreguntarGuardarCompra()
        {
            try
            {
                // The DialogResult is compared through its text. Answering No sets Cancel and
                // returns; answering Yes leaves Cancel unchanged, so callers check Cancel after
                // this call.
                if (MessageBox.Show("¿Desea pagar y guardar esta compra?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                {
                    Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Buscar Tercero
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // The lookup text and orden are passed to Compra as they are. ConfigurarCampos
                // calls this with the stored TerceroId as text and orden 0.
                Tercero tercero = _Compra.BuscarTercero(cadbus, orden);
                // When no supplier is found, nothing on the form changes and no message is shown
                // here.
                if (tercero != null)
                {
                    _Compra.TerceroId = tercero.TerceroId;
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreProveedor.Text = tercero.Nombre;
                    // The payment-form handler is called directly with null arguments once the
                    // supplier is set, and the detail is rebound before focus moves to the
                    // concept.
                    cboFormasPago_SelectedIndexChanged(this, null);
                    ConsultarDetalle();
                    txtConcepto.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Mostrar Información del Productos
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both the list and the grid must have rows before the current row is used as an
                // index into Detalle.
                if (_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    // The product name is shown only for rows marked Seleccionado; any other row
                    // clears the status label.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        lblStatusGrid.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    else
                        lblStatusGrid.Text = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Configurar Campos Formulario
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // An orden of 0 resets the purchase: Limpiar clears _Compra, the controls go back
                // to defaults (serie "001001", number 0, zero discounts and miscellaneous), and
                // the detail and totals are redisplayed.
                if (orden.Equals(0))
                {
                    _Compra.Limpiar();
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtNumero.Text = "0";
                    txtDescuentoGravados.Text = "0.00";
                    txtDescuentoNoGravados.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConsultarDetalle();
                    MostrarTotal();

                    // After a reset, focus goes to the identification field when inserting and to
                    // the number field otherwise.
                    if (_Compra.Modo == Modo.Insertar)
                        txtIdentificacion.Focus();
                    else
                        txtNumero.Focus();
                }
                // An orden of 1 shows a purchase that Buscar has already loaded. The supplier is
                // checked first, so when it does not exist the method returns before any control
                // changes.
                if (orden.Equals(1))
                {
                    List<Tercero> proveedor_list = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId);
                    if (proveedor_list.Count.Equals(0))
                    {
                        MessageBox.Show("Tercero inexistente...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Compra.Numero.ToString();
                    txtConcepto.Text = _Compra.Concepto;
                    // The payment form is set both before and after BuscarTercero. BuscarTercero
                    // runs cboFormasPago_SelectedIndexChanged, and the second assignment leaves
                    // the combo on the purchase's stored payment form.
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    txtImpuesto.Text = _Compra.IVA.ToString();
                    txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                    txtNotas.Text = _Compra.Notas;
                    BuscarTercero(_Compra.TerceroId.ToString(), 0);
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    ConsultarDetalle();
                    MostrarTotal();
                    // Resetting the bindings makes the grid re-read the rows that were loaded into
                    // Detalle.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Setting Pie Compra
        private void SettingPieCompra()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Setting KeyDown Detalle
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // Enter is suppressed so the grid does not move to the next row by itself; cursor
                // movement is handled by SettingCursorDetalle(2) instead.
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                { LimpiarDetalle(); }
                // F2 and F4 are matched on KeyCode, so they fire even with modifier keys held. F5,
                // F7 and F8 are matched on KeyData, so they fire only without modifiers.
                if (e.KeyCode == Keys.F4)
                {
                    frmConsultaImpuestoValorAgregado frm = new frmConsultaImpuestoValorAgregado();
                    frm.ShowDialog();
                    // The chosen VAT id is applied to the current row only when the dialog reports
                    // OK. After that, totals are recomputed, bindings are reset and focus returns
                    // to the grid.
                    if (frm.OkReturn)
                    {
                        _Compra.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // The series editor for the current row also recomputes totals, and the grid
                    // is then rebound and refocused.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F7))
                { /* Bultos */
                    // The emission date is read with the thread culture set in the constructor and
                    // checked before the bultos dialog opens. An exception from this check reaches
                    // the catch below, and no dialog is shown.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));
                    // Bultos, and unit conversion under F8, are offered only for rows that already
                    // hold a product id greater than zero.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.01m;

                        // The dialog receives the detail row object itself. Its returned value is
                        // converted to decimal and applied as the row quantity.
                        frmConsultaBultos frm = new frmConsultaBultos(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.01m;

                        // The unit conversion dialog starts from the row's unit of measure. When
                        // it reports OK, its quantity is assigned first and its unit cost second,
                        // and the grid is then repainted.
                        Ixmezo.Winforms.Compras.frmEdicionConversionUnidades frm = new Ixmezo.Winforms.Compras.frmEdicionConversionUnidades(_Compra.Detalle[grdDetalle.CurrentRow.Index].UnidadMedidaId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            AsignarCantidad(frm.Cantidad);
                            AsignarPrecioUnitario(frm.CostoUnitario);
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
