/*
 * Builds the editing form for a sales document, either a sale note or an invoice, around one Venta
 * object that holds the header, the numbering and the detail lines. The constructor loads
 * parameters, builds the Venta for the given document id and mode, and stops if validation fails.
 * It then sets grid formats, permissions, emission points, warehouses, the detail binding, payment
 * forms and sale lists before it chooses the document in the combo, the footer layout, the
 * captions and the default customer and seller. Order matters: ConfigurarBodega reads the
 * emission-point list that ConsultarPuntosEmision fills, and ConfigurarModos rewrites the captions
 * that the document branch sets. Most of the shown methods catch their own exceptions and show
 * them in a message box, so one failed step lets the remaining steps still run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaMultimedia : Edicion
    {
        #region Controles

        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblFlagCliente;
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
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.Button btnDatosAdicionales;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarPesoBascula;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreBodega;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        public Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Designer container for components; it stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variables

        private bool PasswordAdmin = false;
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        private bool CantidadBloqueada = false;
        public bool CerrarWindows = false;

        private int RowsScrolling = 0;
        private int LineasDetalle = 0;

        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;

        private string TipoDescuentoCliente = "C";
        private bool esPuntoDeVenta = false;
        private bool Cancel = false;

        private decimal MaximoCredito = 0.00M;

        private int NumeroCopias = 0;

        /// <summary>
        /// Starts as an invoice so the field is never null. The constructor replaces it with a
        /// Venta built for the requested document id and mode.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta((int)Ixmezo.Negocio.Sistema.Documentos.Factura_Venta);

        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        private List<FormaPago> _FormasPago;
        /// <summary>
        /// List bound to cboPuntosEmision. ConfigurarBodega indexes it with the combo's
        /// SelectedIndex, which works because the combo's items are this same list in the same
        /// order.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();

        /// <summary>
        /// Sits between _Venta.Detalle and grdDetalle. Rebinding its DataSource points the grid at
        /// whatever list Detalle holds at that moment.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        #endregion

        #region Delegados
        #endregion

        #region Constructores y Destructores
        /// <summary>
        /// Builds the form for documentoId in the given mode and runs the setup steps in a fixed
        /// order. Each step relies on the state left by the steps before it.
        /// </summary>
        public frmEdicionVentaMultimedia(Int32 documentoId, Modo modo)
        {
            try
            {
                // Parameters are queried before the Venta and the validation are built, so both
                // run with current parameter values.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, false, false, false, false);
                _Venta.AsignarModo(modo);

                this.Valid = Validaciones.Get().Venta();

                // When validation fails the constructor returns before InitializeComponent, so the
                // form has no controls built and none of the setup below runs.
                if (!this.Valid)
                    return;

                InitializeComponent();

                // Stores the parameters in the shared Variables holder. Every later step reads
                // Variables.Parameters for decimals, discounts, warehouses and defaults.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Builds a numeric format from the configured decimal count. For example, 4 price
                // decimals gives "N4", so 12.5 is displayed as 12.5000.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                // Quantities use their own decimal setting, so they can show a different precision
                // from prices.
                this.grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                this.AplicarPermisos();
                this.ConsultarPuntosEmision();
                this.ConsultarBodegas();
                // Must follow both ConsultarPuntosEmision and ConsultarBodegas: it reads the
                // selected emission point's warehouse and selects it in the warehouse combo.
                this.ConfigurarBodega();
                this.ConsultarDetalle();

                this.ConsultarFormasPago();
                this.ConsultarListasVenta();

                // ConfigurarCampos is called with 0 here. BuscarVenta later calls it with
                // (int)Modo.Modificar when an existing sale is found.
                this.ConfigurarCampos(0);

                // A sale note selects item 0 of CboDocumento and an invoice selects item 1. The
                // window title and the tab take the combo's display text. Any other document id
                // leaves the combo and the captions as they were.
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.Sistema.Documentos.Nota_Venta)
                {
                    this.CboDocumento.SelectedIndex = 0;
                    _Venta.DocumentoId = (int)Ixmezo.Negocio.Sistema.Documentos.Nota_Venta;

                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;
                }
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.Sistema.Documentos.Factura_Venta)
                {


                    this.CboDocumento.SelectedIndex = 1;
                    _Venta.DocumentoId = (int)Ixmezo.Negocio.Sistema.Documentos.Factura_Venta;

                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;
                }

                this.txtPorcentajeDescuento.Text = "0.00";

                // Shows or hides the per-product discount columns and moves the footer labels. It
                // runs once here, because each call to its discount branch shifts the labels
                // another 50 pixels.
                this.SettingPieFactura();
                // Runs after the document branch and overwrites the title and tab text set there
                // with the mode-specific captions.
                this.ConfigurarModos();

                // The warehouse column on each line is shown only when the multiple-warehouse
                // parameter is "S", in any letter case.
                if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                {
                    this.grcNombreBodega.Visible = true;
                }
                else
                {
                    this.grcNombreBodega.Visible = false;
                }

                // Receives the constructor's documentoId rather than _Venta.DocumentoId, so the
                // customer and seller defaults follow the id the caller passed.
                this.ConfigurarClienteVendedor(documentoId);

                this.ConsultarDetalle();
                // Selects the session's current emission point. The handler is then called
                // directly with null event args, so its work for that point runs whether or not
                // the assignment raised a selection event.
                this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                // Any exception not handled by a step is shown here. The form stays open with
                // whatever setup had finished before the failure.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Opens the customer editor as a modal dialog in modify mode for the sale's current
        /// TerceroId. If the user confirms, the customer is reloaded from the returned value,
        /// passing 0 as the second argument where the default-customer paths pass 1.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                frmEdicionTercero frmTercero = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Modificar, 
                                                                          _Venta.TerceroId);
                frmTercero.ShowDialog();

                if (frmTercero.OkReturn)
                    this.BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly once OkReturn and ValReturn have been read.
                frmTercero.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region Métodos Privados
        /// <summary>
        /// Sets the tab caption from mode and document type. Any document id other than Nota_Venta
        /// gets the invoice wording, and any mode other than Agregar is treated as modify.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Venta.Modo.Equals(Modo.Agregar))
            {
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.Sistema.Documentos.Nota_Venta)
                {

                    base.TabText = "Agregar Nota/Venta";
                }
                else
                    base.TabText = "Agregar Factura/Venta";
            }
            else
            {
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.Sistema.Documentos.Nota_Venta)
                {

                    base.TabText = "Modificar Nota/Venta";
                }
                else
                    base.TabText = "Modificar Factura/Venta";

                // Outside add mode the emission point, series and number are unlocked and the
                // number box takes focus, so the user can key in which existing document to edit.
                this.cboPuntosEmision.Enabled = true;
                this.txtSerie.Enabled = true;
                this.txtNumero.Enabled = true;
                this.txtNumero.Focus();
            }

            this.Text = base.TabText;
        }
        /// <summary>
        /// Loads the current establishment's emission points, ordered by code, and binds them to
        /// the combo by name with PuntoEmisionId as the value.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while DataSource, DisplayMember and ValueMember are being set and
                // becomes true only after all three are in place. If binding throws, Tag stays
                // false.
                this.cboPuntosEmision.Tag = false;

                _PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                this.cboPuntosEmision.DataSource = _PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";

                this.cboPuntosEmision.Tag = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds all warehouses, ordered by code, with BodegaId as the value. ConfigurarBodega can
        /// select one only after this binding exists.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                this.cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                this.cboBodegas.DisplayMember = "Nombre";
                this.cboBodegas.ValueMember = "BodegaId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// First selects the warehouse of the selected emission point. A user-specific invoice
        /// warehouse, when greater than 0, then overrides it. If no emission point is selected,
        /// SelectedIndex is -1 and indexing the list throws, which is shown in the message box.
        /// </summary>
        private void ConfigurarBodega()
        {
            try
            {
                this.cboBodegas.SelectedValue = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;


                if (Variables.Bodega_Usuario.BodegaVentaFacturaId > 0)
                {
                    this.cboBodegas.SelectedValue = Variables.Bodega_Usuario.BodegaVentaFacturaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the next series and number for the current document at the given emission point
        /// and shows them. In edit mode the sale's own series and number are displayed instead of
        /// the fetched ones.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numDoc = new NumeracionDocumento();

                try
                {

                    numDoc = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId,
                                                                                                     puntoEmisionId);
                }
                catch (Exception)
                {
                    // A failure while fetching the numbering gets a generic message and returns
                    // early, leaving the Venta and the series and number boxes unchanged.
                    MessageBox.Show("Existe un error con la númeración del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // The authorization, series and number are copied into the Venta only in add mode;
                // in edit mode the sale keeps its own.
                if (_Venta.Modo.Equals(Modo.Agregar))
                {
                    _Venta.Autorizacion = numDoc.Autorizacion;
                    _Venta.Serie = numDoc.Serie;
                    _Venta.Numero = numDoc.Numero;
                }

                // In add mode this shows the series just copied from numDoc. In edit mode it shows
                // the one the sale already holds.
                this.txtSerie.Text = _Venta.Serie;

                if (_Venta.Modo.Equals(Modo.Agregar))
                    this.txtNumero.Text = numDoc.Numero.ToString();
                else
                    this.txtNumero.Text = _Venta.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Locks the unit price, discount percentage and sale price columns first. Profile
        /// permissions then unlock them one at a time, so a column stays read-only unless a
        /// permission grants it.
        /// </summary>
        private void AplicarPermisos()
        {
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPorcentajeDescuento.ReadOnly = true;
            this.grcPrecioVenta.ReadOnly = true;

            // The sale-list combo is enabled exactly when the profile has the sale-list modify
            // permission in the current establishment.
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                                                                Variables.Perfil.PerfilId,
                                                                                                                Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);

            this.grcPrecioUnitario.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                                                                Variables.Perfil.PerfilId,
                                                                                                                Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);


            this.txtPorcentajeDescuento.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                                                                Variables.Perfil.PerfilId,
                                                                                                                Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);


            // The discount-calculation parameter decides which per-line field the user can type
            // in. With "PORCENTAJE" only the discount percentage can be unlocked; otherwise only
            // the sale price can. The other field is forced read-only, so the two are never
            // editable together.
            if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                Boolean InputEnabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                                                                Variables.Perfil.PerfilId,
                                                                                                                Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);
                if (InputEnabled)
                    this.grcPorcentajeDescuento.ReadOnly = false;

                this.grcPrecioVenta.ReadOnly = true;

            }
            else
            {
                Boolean InputEnabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId,
                                                                                                                Variables.Perfil.PerfilId,
                                                                                                                Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);

                this.grcPorcentajeDescuento.ReadOnly = true;
                if (InputEnabled)
                    this.grcPrecioVenta.ReadOnly = false;
            }
        }
        /// <summary>
        /// Looks up a sale by document, series and number into _Venta. The form fields are
        /// reconfigured only when the sale exists and the form is in modify mode; otherwise nothing
        /// on screen changes here.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    bool existe = _Venta.Buscar(documentoId, serie, numero);

                    if (existe && _Venta.Modo.Equals(Modo.Modificar))
                    {
                        this.ConfigurarCampos((int)Modo.Modificar);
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
        /// Lays out the lines and footer for the per-product discount setting. With "N" the
        /// sale-price and per-line discount columns are hidden, the taxed and untaxed totals are
        /// shown, and the header discount box stays visible. Any other value shows those columns
        /// and hides the header discount box.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcPrecioVenta.Visible = false;
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcSubtotalPrecioVenta.Visible = false;

                    this.grcIVA.Visible = true;

                    // The label shows the configured tax percentage. For example, a value that
                    // prints as 12 gives "Subtotal: 12 %".
                    lblGravados.Text = "Subtotal: " + Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;

                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcPrecioVenta.Visible = true;
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcSubtotalPrecioVenta.Visible = true;

                    this.grcIVA.Visible = true;

                    // Each of the six footer labels moves 50 pixels to the right of its current
                    // position. The move adds to the old position, so a second call would shift
                    // them 100 pixels in total.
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
        /// Fills the default customer and seller for the document type. The invoice branch reads
        /// the invoice parameters, and any other id, including a sale note, reads the sale-note
        /// parameters. It then decides where the cursor starts.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                if (documentoId.Equals((int)Documento.Factura_Venta))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        this.BuscarTercero(this.txtCodigoTercero.Text, 1);
                    }
                    // When the seller comes from the logged-in user, the first seller record
                    // linked to that user's third party is loaded and its code and name fields are
                    // locked. If the user has no seller record, nothing is filled, and the
                    // default-seller parameter is not consulted, because that check sits in the
                    // else branch.
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> list = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (list.Count > 0)
                        {
                            this.txtCodigoVendedor.Text = list[0].Codigo;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);

                            this.txtCodigoVendedor.Enabled = false;
                            this.txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        {
                            this.txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
                        }
                    }

                    // Only "N" sends focus to the customer name field. Any other value, including
                    // "S", focuses the detail grid and places the cursor through
                    // ConfigurarCursorDetalle(3).
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        this.BuscarTercero(this.txtCodigoTercero.Text, 1);
                    }

                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> list = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);
                        if (list.Count > 0)
                        {
                            this.txtCodigoVendedor.Text = list[0].Codigo;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);

                            this.txtCodigoVendedor.Enabled = false;
                            this.txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                        {
                            this.txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                            this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
                        }
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies the same default-customer and focus rules as ConfigurarClienteVendedor but
        /// leaves the seller fields untouched.
        /// </summary>
        private void ConfigurarCliente(int documentoId)
        {
            try
            {
                if (documentoId.Equals((int)Documento.Factura_Venta))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        this.BuscarTercero(this.txtCodigoTercero.Text, 1);
                    }
                    // The focus check is separate from the fill check above. A value that is
                    // neither "S" nor "N" fills no customer but still moves focus to the grid.
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }

                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        this.BuscarTercero(this.txtCodigoTercero.Text, 1);
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Points the binding source at the sale's current detail list and sets the grid to it. The
        /// constructor calls it twice, and the second call rebinds the grid to whatever list
        /// Detalle holds after the intervening setup.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                this._BindingSource.DataSource = this._Venta.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion
    }
}
