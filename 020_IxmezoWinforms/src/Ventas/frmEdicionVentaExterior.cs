/*
 * Builds the screen for entering or modifying an export sale and prepares it before the user types
 * anything. The constructor creates a Venta business object for the given document id and mode,
 * sets a Spanish (Peru) culture with day/month/year dates, then builds the controls and fills the
 * lookup combos: emission points, warehouses, payment forms, price lists, cost centers, export
 * types, foreign income types and destination countries. The order of those calls matters.
 * ConfigurarBodega reads _PuntosEmision by the emission point combo's selected index, so
 * ConsultarPuntosEmision must run first. ConfigurarModos overwrites the title chosen from the
 * document combo. AplicarPermisos decides which price and discount cells the user may edit.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using Ixmezo.Mensajes;
using Ixmezo.Negocio;
using Ixmezo.Entorno;
using System.Net.NetworkInformation;
using Label = Ixmezo.Winforms.Controles.Label;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using Button = Ixmezo.Winforms.Controles.Button;
using Panel = Ixmezo.Winforms.Controles.Panel;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using PictureBox = Ixmezo.Winforms.Controles.PictureBox;

using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Edicion
    {
        bool PasswordAdmin = false;        
        int FormatoDocumentoId = 0;
        int IdLinea = 0;
        int IdCuentaContableCaja = 0;
        bool CantidadBloqueada = false;
        public bool CerrarWindows = false;
        int RowsScrolling = 0;
        int LineasDetalle = 0;
        bool Editando = false;
        int idxRowgrdUnidades = 0;
        bool IsDoubleClick = false;
        bool InputDescuento = false;
        string TipoDescuentoCliente = "C";
        bool esPuntoDeVenta = false;
        bool Cancel = false;
        decimal MaximoCredito = 0.00M;
        int NumeroCopias = 0;
        /// <summary>
        /// Replaced in the constructor by a Venta built from the requested document id, so this
        /// initial instance only exists until construction begins. From then on it holds the
        /// document id, mode, authorization, series and number that the other methods read and
        /// write.
        /// </summary>
        Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta(6);
        List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        List<FormaPago> _FormasPago;
        /// <summary>
        /// Kept in step with the emission point combo's data source, because ConfigurarBodega
        /// indexes this list with the combo's SelectedIndex to find the point's warehouse.
        /// </summary>
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        BindingSource _BindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Label lblNumero;
        public NumericBox txtNumero;
        private Label lblFlagCliente;
        private Label txtNoGravados;
        private Label txtGravados;
        public TextBox txtNotas;
        private Label lblDescuento;
        private Label lblSubtotal;
        private Label lblGravados;
        private Label lblNoGravados;
        private NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Label label23;
        public Label txtTotal;
        private Label txtImpuesto;
        private Label label15;
        public TextBox txtNumeroGuiaRemision;
        private Label txtSubtotal;
        public DateBox txtFechaEmision;
        private ComboBox cboPuntosEmision;
        public TextBox txtNombreCliente;
        public TextBox txtNombreVendedor;
        public TextBox txtCodigoVendedor;
        public ComboBox cboFormasPago;
        public TextBox txtIdentificacion;
        private Label label12;
        private Label lblStatusGrid;
        private NumericBox txtMiscelaneos;
        private Label label1;
        private ComboBox cboListasVenta;
        private Label label13;
        private Label label9;
        private Button btnBuscarVendedor;
        private ComboBox CboDocumento;
        private Label label4;
        private Button btnBuscarCliente;
        private Panel pnlproductos;
        public MenuStrip mnuVenta;
        public DataGridViewEdicion grdDetalle;
        private Label label2;
        private Button btnCalendario;
        private DataGridViewDetalle grdProductos;
        private Label label6;
        private Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Label label3;
        public TextBox txtConcepto;
        private Label label7;
        public TextBox txtReferencia;
        private Label lblReferencia;
        private Label txtExcentos;
        private Label lblExcentos;
        public ToolStripMenuItem mnuAgregarTercero;
        public TextBox txtCodigoTercero;
        private Label label8;
        private MaskedTextBox txtSerie;
        private NumericBox txtICE;
        private Label label10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn stockactual;
        private DataGridViewTextBoxColumn grcPrecio;
        private Button btnDatosAdicionales;
        private CheckBox chkNumeracionManual;
        private Label label11;
        private Label txtDescuentos;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarPesoBascula;
        public ComboBox cboBodegas;
        private Label label14;
        private Button btnModificarTercero;
        private CheckBox chkProcesarInventario;
        private DataGridViewTextBoxColumn grcCodigo;
        private DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLote;
        private DataGridViewTextBoxColumn grcUnidadMedida;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private DataGridViewTextBoxColumn grcTotal;
        private PictureBox pictureBox1;
        private Label label36;
        private Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;
        private Ixmezo.Winforms.Controles.ComboBox cboCentrosCostos;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.ComboBox cboTipoExportacion;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposIngresosExterior;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboPaisDestino;

        /// <summary>
        /// Every setup step runs inside one try block, so an exception from any lookup or
        /// configuration call is shown in a message box and the remaining steps are skipped. The
        /// form object is still constructed in that case.
        /// </summary>
        public frmEdicionVentaExterior(int documentoId, Modo modo)
        {
            try
            {        
                Parametros.Get().Consultar();
                // The sale is created from the caller's document id, and its mode is applied right
                // after, before any method that branches on _Venta.Modo runs.
                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true,true, false, false,false);
                _Venta.AsignarModo(modo);
                // When the sale validation fails, the constructor returns before the culture is
                // set and before InitializeComponent runs, so none of the form's controls are
                // created.
                Valid = Validaciones.Get().Venta();
                if (Valid == false)
                {
                    return;
                }
                // The first assignment is replaced a few lines later by the customized culture.
                // That culture keeps es-PE conventions but forces "/" as the date separator and a
                // dd/MM/yyyy short pattern. For example, day 7 of month 3 shows as 07/03 followed
                // by the four-digit year.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo cultureInfoNew = new System.Globalization.CultureInfo("es-PE", true);
                cultureInfoNew.DateTimeFormat.DateSeparator = "/";
                cultureInfoNew.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfoNew.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                // This must happen before InitializeComponent and before the emission date is
                // written, because ToShortDateString below formats with the current thread
                // culture.
                Thread.CurrentThread.CurrentCulture = cultureInfoNew;
                Thread.CurrentThread.CurrentUICulture = cultureInfoNew;
                InitializeComponent();
                Variables.Parametros = Parametros.Get().Consultar();
                // The emission date box starts with the system date and time service's current
                // value, cut to its short date form.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();                
                // Grid formats are built from parameters. A Numero_Decimales_Precios of 4 gives
                // the format "N4", so a price of 12.5 shows with four decimal places. Quantities
                // use the separate export-sale quantity decimals setting.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios;                
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios;                
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios;                
                grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios;
                grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion;
                AplicarPermisos();
                // Emission points are loaded before ConfigurarBodega because that method reads the
                // selected point's warehouse from _PuntosEmision.
                ConsultarPuntosEmision();
               
                ConsultarBodegas();              
                ConfigurarBodega();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConsultarListasVenta();
                ConfigurarCentrosCosto();                
                // Setup continues in this fixed order: detail grid, payment forms, price lists and
                // cost centers, then field configuration with the argument 0.
                ConfigurarCampos(0);      
               
                // When the requested document id is 5, the form selects the first document entry,
                // switches the sale to the nota de venta document, and takes the window and tab
                // titles from that entry.
                if(_Venta.DocumentoId==5){
                    CboDocumento.SelectedIndex = 0;
                    _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
                    this.Text = CboDocumento.Text;
                    base.TabText = CboDocumento.Text;
                }
                // For an invoice, the second document entry is selected instead. The titles set
                // here are overwritten shortly after by ConfigurarModos.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA) {
                    CboDocumento.SelectedIndex = 1;
                    _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA;
                    this.Text = CboDocumento.Text;
                    base.TabText = CboDocumento.Text;
                }                
                // The document-level discount box starts at zero.
                txtPorcentajeDescuento.Text = "0.00";                
                SettingPieFactura();
                // Runs after the document branches above, so the final tab and window title
                // reflect add or modify mode.
                ConfigurarModos();
                // The warehouse column in the detail grid is shown only when the
                // multiple-warehouse parameter is "S", compared case-insensitively.
                if(Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                {
                    grcNombreBodega.Visible = true;
                }else{
                    grcNombreBodega.Visible = false;
                }
                ConfigurarClienteVendedor(documentoId);
                ConsultarDetalle();
                // The user's current emission point is preselected. Its selection handler is then
                // called directly, with null event arguments, so its work runs for that preset
                // point.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
                // The export type, foreign income type and destination country combos are filled
                // last. The parameter dump to the output runs after them.
                ConsultarTiposExportacion();
                ConsultarTiposIngresoExterior();
                ConsularPaisDestino();
                Salida();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows and fills the cost center selector only when Gestionar_Centros_Costos is exactly
        /// "S". Unlike the warehouse flag, this comparison is case-sensitive. Otherwise the
        /// checkbox and combo are hidden, disabled and unchecked.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // A blank cost center with id 0 and empty text fields is appended after the
                    // list read from the business layer, ordered by code. It lets the combo show
                    // "no cost center".
                    Ixmezo.Entidades.CentroCosto centroCosto = new Ixmezo.Entidades.CentroCosto();
                    centroCosto.CentroCostoId = 0;
                    centroCosto.Nombre = "";
                    centroCosto.Tipo = "";
                    centroCosto.Estado = "";
                    centroCosto.Compras = "";
                    centroCosto.Ventas = "";
                    List<Ixmezo.Entidades.CentroCosto> listaCentroCosto = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    listaCentroCosto.Add(centroCosto);
                    cboCentrosCostos.DataSource = listaCentroCosto;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    // Index 0 is selected first, then the value is set to 0. With the blank entry
                    // at the end of the list, the combo normally ends on that blank entry, not on
                    // the first real cost center.
                    cboCentrosCostos.SelectedIndex = 0;
                    chkCentroCosto.Visible = true;
                    cboCentrosCostos.Visible = true;
                    chkCentroCosto.Enabled = true;
                    cboCentrosCostos.Enabled = true;
                    chkCentroCosto.Checked = true;
                    cboCentrosCostos.SelectedValue = 0;
                }
                else
                {
                    chkCentroCosto.Visible = false;
                    cboCentrosCostos.Visible = false;
                    chkCentroCosto.Enabled = false;
                    cboCentrosCostos.Enabled = false;
                    chkCentroCosto.Checked = false;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the third-party edit dialog in modify mode for the sale's current customer, but
        /// only when the customer id converts to an integer greater than zero. Otherwise it asks
        /// the user to choose a customer.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if(Convert.ToInt32(_Venta.TerceroId)>0)
                {
                    Ixmezo.Winforms.Sistema.frmEdicionTercero formularioTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Modificar,_Venta.TerceroId);
                    // The dialog is modal, so the check that follows runs only after the user
                    // closes it.
                    formularioTercero.ShowDialog();
                    if (formularioTercero.OkReturn)
                    {
                        // When the dialog reports success, the customer is looked up again from
                        // the value it returns, so the form shows the edited data.
                        BuscarTercero(formularioTercero.ValReturn.ToString(),0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes each label with its parameter value to the output channel through
        /// Mensaje.EnviarSalida, giving a trace of the sale parameters that affect this form. Any
        /// exception while reading or converting a value is shown in a message box.
        /// </summary>
        private void Salida()
        {
            try
            {
                Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto ", Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Mensaje.EnviarSalida("Calcular_Descuento_Por_Producto_Venta: ", Variables.Parametros.Calcular_Descuento_Por_Producto_Venta);
                Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Variables.Parametros.Predeterminar_Cliente_Factura.ToString());
                Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Variables.Parametros.Predeterminar_Cliente_Factura);
                Mensaje.EnviarSalida("Codigo_Cliente_Predeterminado_Factura ", Variables.Parametros.Codigo_Cliente_Predeterminado_Factura);
                Mensaje.EnviarSalida("Procesar_Codigo_Vendedor_Usuario_Venta: ", Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta);
                Mensaje.EnviarSalida("Predeterminar_Vendedor_Factura: ", Variables.Parametros.Predeterminar_Vendedor_Factura);
                Mensaje.EnviarSalida("Codigo_Vendedor_Predeterminado_Factura: ", Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura);
                Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Mensaje.EnviarSalida("Numero_Decimales_Cantidad_Venta_Exportacion: ", Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString());
                Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Mensaje.EnviarSalida("Gestionar_Multiples_Bodegas_Venta: ", Variables.Parametros.Gestionar_Multiples_Bodegas_Venta);
                Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto: ", Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Mensaje.EnviarSalida("Datos_Adicionales_Detalle_Venta: ", Variables.Parametros.Datos_Adicionales_Detalle_Venta);
                Mensaje.EnviarSalida("Tipo_Desplazamiento_Detalle_Factura: ", Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura.ToString());
                Mensaje.EnviarSalida("Foco_Cliente_Factura: ", Variables.Parametros.Foco_Cliente_Factura.ToString());
                Mensaje.EnviarSalida("Emitir_Guiar_Remision_En_Venta: ", Variables.Parametros.Emitir_Guiar_Remision_En_Venta);                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }
        
        /// <summary>
        /// Sets the tab and window title from the sale's mode and document type. Only modify mode
        /// enables the emission point, series and number fields and moves focus to the number box.
        /// </summary>
        private void ConfigurarModos()
        {            
            if (_Venta.Modo == Modo.Agregar)
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    base.TabText = "Agregar Venta Ext";
                }
                else { base.TabText = "Agregar Ventas Ext"; }
                   
            }
           
            else
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    base.TabText = "Modificar Ventas Ext";
                }
                else { base.TabText = "Modificar Ventas Ext"; }
                    
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }
            // The window title copies the tab text, replacing any title the constructor took from
            // the document combo.
            this.Text = base.TabText;

        }
        #region Consultar

        /// <summary>
        /// Loads the emission points of the current establishment, ordered by code. The list is
        /// kept in _PuntosEmision and bound to the combo by name and id.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                
                // The combo's Tag is false while its data source is being replaced, and true only
                // once the source and its display and value members are all set. The other lookup
                // combos below follow the same pattern.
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
        /// Binds every warehouse returned by the business layer, ordered by code, showing the name
        /// and using the warehouse id as the value.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chooses the default warehouse in two steps. First it uses the warehouse of the selected
        /// emission point, then the user's sale warehouse if one is set. For example, a point
        /// warehouse of 3 with a user warehouse of 7 ends on 7, while a user warehouse of 0 leaves
        /// 3.
        /// </summary>
        private void ConfigurarBodega()
        {
            try
            {
                // When the emission point combo has no selection, its index is -1. The list
                // indexer then throws, and the catch below shows the message.
                cboBodegas.SelectedValue = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                    if (Variables.Bodega_Usuario.BodegaVentaFacturaId > 0)
                    {
                        cboBodegas.SelectedValue = Variables.Bodega_Usuario.BodegaVentaFacturaId;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the export type combo from the business layer, ordered by code, using the type id
        /// as the value.
        /// </summary>
        private void ConsultarTiposExportacion()
        {
            try
            {
                cboTipoExportacion.Tag = false;
                cboTipoExportacion.DataSource = Ixmezo.Negocio.Sistema.TiposExportacion.Get().ConsultarOrdenCodigo();
                cboTipoExportacion.DisplayMember = "Nombre";
                cboTipoExportacion.ValueMember = "TipoExportacionId";
                cboTipoExportacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the foreign income type combo the same way, keyed by TipoIngresoExteriorId.
        /// </summary>
        private void ConsultarTiposIngresoExterior()
        {
            try
            {
                cboTiposIngresosExterior.Tag = false;
                cboTiposIngresosExterior.DataSource = Ixmezo.Negocio.Sistema.TiposIngresoExterior.Get().ConsultarOrdenCodigo();
                cboTiposIngresosExterior.DisplayMember = "Nombre";
                cboTiposIngresosExterior.ValueMember = "TipoIngresoExteriorId";
                cboTiposIngresosExterior.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the destination country combo with countries ordered by code, keyed by PaisId.
        /// </summary>
        private void ConsularPaisDestino()
        {
            try
            {
                cboPaisDestino.Tag = false;
                cboPaisDestino.DataSource = Ixmezo.Negocio.Sistema.Paises.Get().ConsultarOrdenCodigo();
                cboPaisDestino.DisplayMember = "Nombre";
                cboPaisDestino.ValueMember = "PaisId";
                cboPaisDestino.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ConsultarNumeracion copies the authorization, series and number for this document type
        /// and emission point into the sale in add mode, and fills the series and number boxes.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Starts from an empty numbering object, so the later code always has an instance
                // even before the lookup returns.
                NumeracionDocumento numeracion = new NumeracionDocumento();
                #region Forzar  Step

                // The numbering lookup has its own handler. If it fails, a numbering-specific
                // message is shown and the method returns before the sale or the series and number
                // boxes are changed.
                try
                {
                    numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId, puntoEmisionId);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error con la númeración del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }                
                #endregion
                // Only a new sale takes the authorization, series and number from the document
                // numbering. A sale being modified keeps the values it already holds.
                if (_Venta.Modo == Modo.Agregar)
                {
                    _Venta.Autorizacion = numeracion.Autorizacion;
                    _Venta.Serie= numeracion.Serie;
                    _Venta.Numero = numeracion.Numero;
                }
                // The series box always shows the sale's series. In add mode that is the value
                // just copied; in modify mode it is the stored one.
                txtSerie.Text = _Venta.Serie;
                // In add mode the number box shows the numbering's next number, which equals the
                // number just stored in the sale. In modify mode it shows the sale's saved number.
                if (_Venta.Modo == Modo.Agregar)
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Venta.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Sets edit rights on the document and its grid from the user's profile permissions in the
        /// current establishment. The price, discount percent and sale price columns start
        /// read-only, and each one is opened only when its permission is granted.
        /// </summary>
        private void AplicarPermisos()
        {
            #region Generales
            grcPrecioUnitario.ReadOnly = true;            
            grcPorcentajeDescuento.ReadOnly = true;
            grcPrecioVenta.ReadOnly = true;
            #endregion
            #region Lista
            // The price list combo can only be changed with the list-modification permission.
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);
            #endregion Lista            
            #region Precio
            // The unit price column becomes editable only with the price-modification permission.
            grcPrecioUnitario.ReadOnly =!Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);
            #endregion Precio
            #region Descuento
            // The document-level discount percentage box is read-only unless the profile has the
            // document discount permission.
            txtPorcentajeDescuento.ReadOnly=!Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);

            // The product discount setting chooses which column can carry the discount. With
            // "PORCENTAJE", compared case-insensitively, only the discount percent column may open
            // and the sale price column stays locked. With any other value, the percent column is
            // locked and only the sale price column may open. At most one of the two columns is
            // ever editable.
            if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                bool establecimiento =
                                    Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(
                                        Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId,
                                        Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);

                if (establecimiento)
                {
                    grcPorcentajeDescuento.ReadOnly = false;
                }
                grcPrecioVenta.ReadOnly = true;
            }
            else
            {
                bool establecimiento =
                                    Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(
                                        Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId,
                                        Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);
                grcPorcentajeDescuento.ReadOnly = true;
                // The sale price column opens only when the profile may modify product sale
                // prices. Otherwise it stays read-only from the general settings above.
                if (establecimiento)
                {
                    grcPrecioVenta.ReadOnly = false;
                }
            }

            #endregion Descuento
        }
    }
}
