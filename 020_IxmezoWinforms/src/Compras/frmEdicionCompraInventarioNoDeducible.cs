/*
 * Builds the window for entering or modifying a purchase document held by a Compra business
 * object, whose detail list feeds the line grid. The constructor fixes the thread culture, creates
 * the Compra, and checks a validation gate before the controls exist. It then fills the emission
 * point, warehouse, purchase type and payment combos before the methods that pick values in them
 * run. Mode, tab caption, emission point and retention settings are then chosen from the document
 * type (factura, nota de venta, liquidación) and from system parameters. The Compra instance is
 * the shared state: helpers read its DocumentoId and Modo and write the chosen emission point,
 * warehouse and retention concept back into it.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Reportes;
using Microsoft.Reporting.WinForms;
using System.Collections;
using Ixmezo.Actualizacion;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.Compras;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioNoDeducible : Edicion
    {
        #region Variables....
        /// <summary>
        /// Payment methods loaded by ConsultarFormasPago and bound as the data source of
        /// cboFormasPago.
        /// </summary>
        private List<FormaPago> _FormasPago = new List<FormaPago>();
        /// <summary>
        /// Emission points of the current establishment, filled by ConsultarPuntosEmision and bound
        /// to cboPuntosEmision.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        private int RowsScrolling;
        /// <summary>
        /// The purchase being edited. It is created in the constructor and is the object every
        /// helper reads from and writes to.
        /// </summary>
        private Negocio.Compras.Compra _Compra;
        private int LineasDetalle = 0;
        private ArrayList Series;
        private String Uso = "";
        /// <summary>
        /// Links _Compra.Detalle to grdDetalle; ConsultarDetalle sets its DataSource so that the
        /// grid follows the entity's detail list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private Boolean Editando = false;
        private Boolean IsDoubleClick = false;
        /// <summary>
        /// Set to true by PreguntarGuardarCompra when the user answers No to the pay-and-save
        /// question.
        /// </summary>
        private Boolean Cancel = false;
        private List<Clases.Productos> _Productos;
        private IContainer components;
        private Controles.ToolStripMenuItem mnuGuardar;
        private Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Controles.Button btnBuscaProveedor;
        private Controles.Button btnCalendario;
        public DataGridViewEdicion grdDetalle;
        private Controles.Label lblStatusGrid;
        public NumericBox txtDescuentoGravados;
        public NumericBox txtDescuentoNoGravados;
        private Controles.Label label16;
        private Controles.Label txtGravados;
        private Controles.Label txtNoGravados;
        private Controles.MaskedTextBox txtSerie;
        private Controles.Label lblNumero;
        public NumericBox txtNumero;
        private Controles.ToolStripMenuItem mnuCompra;
        private Controles.MenuStrip MenuStrip;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.Label label7;
        private Controles.Label label6;
        private Controles.Label lblSubtotal;
        private Controles.Label lblGravados;
        private Controles.Label lblNoGravados;
        private Controles.Label txtImpuesto;
        private Controles.Label txtSubtotal;
        private Controles.Label label3;
        private Controles.Label label5;
        private Controles.Label label9;
        private Controles.Label label23;
        private Controles.Label label13;
        public NumericBox txtDescuentoExcentos;
        private Controles.Label label8;
        public Controles.TextBox txtNombreProveedor;
        private Controles.Label txtExcentos;
        private Controles.Label Exentos;
        private Controles.Label txtDescuento;
        public DateBox txtFechaEmision;
        public Controles.TextBox txtConcepto;
        public Controles.Label txtTotal;
        private Controles.ComboBox cboBodegas;
        public Controles.ComboBox cboTiposCompra;
        private Controles.Label label14;
        public Controles.TextBox txtNotas;
        private Controles.Label label12;
        private NumericBox txtMiscelaneos;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        private Controles.Label label11;
        public Controles.ComboBox cboFormasPago;
        private Controles.CheckBox chkNumeracionManual;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.Label label10;
        private Controles.Label label15;
        private Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        private Controles.CheckBox chkCompraSujetaRetencion;
        private Controles.CheckBox chkElectronica;
        private Controles.CheckBox chkRetencionRentaMontoCero;
        public Controles.ComboBox cboTipoCompraSujetaRetencion;
        private Controles.Label label31;
        public NumericBox txtMontoNoRetenible;
        private Controles.Label label30;
        private Controles.CheckBox chkAgregarRetencion;
        private Controles.Label lblTipoProveedor;
        private Controles.Button btnModificarTercero;
        private Controles.CheckBox chkProcesarInventario;
        private System.Windows.Forms.ToolStripMenuItem mnuUnificarTercero;
        private Controles.Panel pnlproductos;
        private DataGridViewEdicion grdProductos;
        private Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcStockDisponible;
        private System.Windows.Forms.ToolStripMenuItem mnuImportarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private NumericBox txtICE;
        private Controles.Label label18;
        private Controles.Label txtIVADiferenciado;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private ColumnaLock grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaCaducidad;
        private Controles.Button btnEditarRegimen;
        private System.Windows.Forms.ToolStripMenuItem mnuImportarXMLAutorizado;

        #endregion
        #region Constructores...

        public frmEdicionCompraInventarioNoDeducible(Int32 documentoId, Modo modo)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo MyCultureInfo = new CultureInfo("es-PE", true);
                MyCultureInfo.DateTimeFormat.DateSeparator = "/";
                MyCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                MyCultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = MyCultureInfo;
                Thread.CurrentThread.CurrentUICulture = MyCultureInfo;

                // Creates the purchase entity for the requested document id, then gives it the
                // edit mode. Both DocumentoId and Modo are read by almost every later
                // configuration step.
                _Compra = new Negocio.Compras.Compra(documentoId, 59);
                _Compra.AsignarModo(modo);
                _Compra.AsignarDetallePesoProducto(false);

                // When the validation fails, the constructor returns before InitializeComponent,
                // so none of the controls are created and no configuration below runs.
                Valid = Negocio.Winforms.Validaciones.Get().Compra();
                if (!Valid)
                {
                    return;
                }

                InitializeComponent();

                // The four queries bind the combos first, because the steps that follow set
                // SelectedIndex or SelectedValue on them. cboFormasPago.SelectedIndex = 0 needs at
                // least one payment method; with an empty list it throws, and the catch at the end
                // shows the message.
                ConsultarPuntosEmision();
                ConsultarBodegas();
                ConsultarTipos();
                ConsultarFormasPago();
                cboFormasPago.SelectedIndex = 0;
                // The Tag is set to false here. ConfigurarCompraSujetaRetencion sets it to true
                // afterwards.
                chkCompraSujetaRetencion.Tag = false;
                // The checkbox first mirrors the entity flag. ConfigurarModos clears it for a nota
                // de venta, and ConfigurarPuntoEmision can change the selected point.
                chkElectronica.Checked = _Compra.CompraElectronica;

                // The call order matters. ConfigurarModos binds the detail grid, the tab text sets
                // the default concept, then the emission point, the retention concepts and the
                // retention flags are set in that order. Each step reads the combos that were
                // already populated.
                ConfigurarModos();
                ConfigurarColumnasDetalle();
                ConfigurarTabText(_Compra);
                ActivarCalculoDescuentoDetalle();
                ConfigurarPuntoEmision(_Compra);
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                ConfigurarConceptosRetencionImpuestoRenta();
                ConfigurarCompraSujetaRetencion(_Compra);

                // Puts true into the entity's electronic flag after all configuration is done,
                // whatever the checkbox shows at this point.
                _Compra.AsignarCompraElectronica(true);
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString(); ;
                // Copies the emission point that ConfigurarPuntoEmision finally selected into the
                // entity. If nothing is selected, SelectedValue is null and Convert.ToInt32 gives
                // 0.
                _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                // ToUpper makes the parameter check case-insensitive, so either "s" or "S" shows
                // the expiry date column.
                if (Variables.Parametros.Gestionar_Fecha_Caducidad_Productos.ToUpper().Equals("S"))
                {
                    grcFechaCaducidad.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception during construction ends up here. The form stays open with
                // whatever setup finished before the failure.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Metodos...

        /// <summary>
        /// Acts only on liquidación documents; other document types keep their current electronic
        /// state. Both flags of the point must be "S" (any case). For example,
        /// ComprobantesElectronicos "s" with LiquidacionElectronica "N" sets the entity and the
        /// checkbox to false.
        /// </summary>
        private void ConfigurarElectronica(PuntoEmision puntoEmision)
        {
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
            {
                if (puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S") &&
                    puntoEmision.LiquidacionElectronica.ToUpper().Equals("S"))
                {
                    _Compra.AsignarCompraElectronica(true);
                    chkElectronica.Checked = true;
                }
                else
                {
                    _Compra.AsignarCompraElectronica(false);
                    chkElectronica.Checked = false;
                }
            }
        }

        /// <summary>
        /// Both modes bind the detail grid. Only Modificar enables the point, series and number
        /// fields and moves focus to the number. Agregar moves focus to the supplier name instead.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Compra.Modo.Equals(Modo.Agregar))
            {
                ConsultarDetalle();
                txtNombreProveedor.Focus();
            }
            else
            {
                ConsultarDetalle();
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            // A nota de venta always ends with the electronic checkbox cleared, overriding the
            // value set in the constructor.
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                chkElectronica.Checked = false;
            }
        }

        /// <summary>
        /// Builds a numeric format string from the cost-decimals parameter. For example, 4 gives
        /// "N4", so 12.5 is displayed as 12.5000 with group separators.
        /// </summary>
        private void ConfigurarColumnasDetalle()
        {
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
            grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
        }

        /// <summary>
        /// The parameter has the same name as the field and hides it inside this method. The
        /// constructor passes in the same instance. The method returns at the first branch that
        /// decides the checkbox states.
        /// </summary>
        private void ConfigurarCompraSujetaRetencion(Negocio.Compras.Compra _Compra)
        {
            // For a nota de venta, the concept combo and the add-retention box are enabled and
            // checked, the zero-amount income retention is checked, and the retention type combo
            // is locked.
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                chkCompraSujetaRetencion.Tag = false;
                chkCompraSujetaRetencion.Checked = false;
                cboConceptoRetencionImpuestoRenta.Enabled = true;
                chkRetencionRentaMontoCero.Checked = true;
                chkAgregarRetencion.Enabled = true;
                chkAgregarRetencion.Checked = true;
                chkCompraSujetaRetencion.Tag = true;
                cboTipoCompraSujetaRetencion.Enabled = false;

                if (Variables.Parametros.Emitir_Comprobante_Retencion_Nota_Venta.ToUpper().Equals("S"))
                {
                    chkAgregarRetencion.Checked = true;
                    return;
                }
                chkAgregarRetencion.Checked = true;
                return;
            }
            else
            {
                // Any value of Emitir_Retenciones other than "N" (an empty one included) checks
                // add-retention and returns. So the factura and liquidación rules below apply only
                // when that parameter is "N".
                chkCompraSujetaRetencion.Tag = true;
                if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    chkAgregarRetencion.Checked = true;
                    return;
                }

                // For a factura, "S" leaves the subject-to-retention box enabled but unchecked and
                // checks and locks the zero-amount income retention. Any other value unchecks both
                // retention boxes.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    if (Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S"))
                    {
                        chkCompraSujetaRetencion.Tag = false;
                        chkCompraSujetaRetencion.Enabled = true;
                        chkCompraSujetaRetencion.Checked = false;
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                        chkRetencionRentaMontoCero.Checked = true;
                        chkRetencionRentaMontoCero.Enabled = false;
                        return;
                    }
                    else
                    {
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                    }
                }

                // For a liquidación, "S" returns without changes. Any other value unchecks both
                // boxes. Other document types leave the method with only the Tag set.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
                    {
                        return;
                    }
                    else
                    {
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                    }
                }

            }
        }

        /// <summary>
        /// The main emission point is chosen first. Then the user's per-document point replaces it
        /// for the matching document type, but only when that id is greater than 0.
        /// </summary>
        private void ConfigurarPuntoEmision(Negocio.Compras.Compra _Compra)
        {
            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
           
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                // Writes the user's liquidación point id to the log before it is compared.
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                // The selection handler is called by hand with a null EventArgs, so its logic runs
                // for the point just chosen even when the index did not change.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            // Runs after both branches, so the point that stays selected is the one in
            // Punto_Emision_Compras_No_Deducibles. The handler then runs again for that point.
            cboPuntosEmision.SelectedValue = Variables.Parametros.Punto_Emision_Compras_No_Deducibles;
            cboPuntosEmision_SelectedIndexChanged(this, null);

        }

        /// <summary>
        /// Only Agregar mode writes a default Concepto into the entity. Modificar changes only the
        /// caption and keeps the concept that was loaded. Liquidaciones enable manual numbering in
        /// both modes.
        /// </summary>
        private void ConfigurarTabText(Negocio.Compras.Compra _Compra)
        {
            if (_Compra.Modo.Equals(Modo.Agregar))
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "(*)Agregar Factura";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "(*)Agregar N/Venta";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "(*)Agregar Liquidación";
                    _Compra.Concepto = "Agregar Liquidación de Compra a ";
                    chkNumeracionManual.Enabled = true;
                }
            }
            else
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "(*)Modificar Factura";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "(*)Modificar N/Venta";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "(*)Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists only the retention concepts found for a 0.00 percentage and selects the first one.
        /// If that list is empty, SelectedIndex = 0 throws, and the entity never gets a concept id.
        /// </summary>
        private void ConfigurarConceptosRetencionImpuestoRenta()
        {
            try
            {
                // The Tag is false while the data source and members are assigned and true once
                // the combo is bound. ConsultarPuntosEmision and ConsultarFormasPago follow the
                // same pattern.
                cboConceptoRetencionImpuestoRenta.Tag = false;
                cboConceptoRetencionImpuestoRenta.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
                // Stores the first concept's id in the entity right away, so a concept is set even
                // if the user never touches the combo.
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                // Loads only the points of the establishment in Entorno.Variables, ordered by
                // code, and keeps the list in _PuntosEmision for later lookups.
                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId);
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
        /// The series always comes from the numbering query for this document type and point. The
        /// number comes from the query only when adding. In Modificar mode the purchase's own
        /// stored number is kept, so changing the point does not renumber an existing document.
        /// </summary>
        private void ConsultarNumeracion(Int32 puntoEmisionId)
        {
            try
            {
                NumeracionDocumento NumeracionDocumento = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);
                txtSerie.Text = NumeracionDocumento.Serie;
                if (_Compra.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = NumeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipos()
        {
            try
            {
                cboTiposCompra.DataSource = Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires a supplier on the purchase (TerceroId greater than 0). After the edit dialog
        /// closes with OkReturn, the supplier is searched again by the returned value so the form
        /// shows the edited data.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Compra.TerceroId) > 0)
                {
                    Sistema.frmEdicionTercero frmEdicionTercero = new Sistema.frmEdicionTercero(Modo.Modificar, _Compra.TerceroId);
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When Buscar returns true, the entity now holds the found purchase and
        /// ConfigurarCampos(1) refreshes the controls. When it returns false, the form is left as
        /// it was.
        /// </summary>
        private void BuscarCompra(Int32 documentoId, String serie, Int32 numero)
        {
            try
            {
                try
                {
                    if (_Compra.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(1);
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
        /// The grid is bound through the shared BindingSource rather than straight to the list, so
        /// reassigning the source later rebinds the same grid.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Compra.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 1 searches by code and 2 by name, both within the selected warehouse. Any other
        /// value returns an empty list. A null return means either no warehouse was chosen or an
        /// error occurred, so callers must tell null apart from an empty result.
        /// </summary>
        private List<Clases.Productos> BuscarProducto(Int32 orden, String cadbus)
        {
            try
            {
                List<Clases.Productos> ProductosBusqueda = new List<Clases.Productos>();

                // The combo selection is copied into the entity before the check. The check then
                // also accepts a warehouse set earlier on the entity when nothing is selected in
                // the combo.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    ProductosBusqueda = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Compra.BodegaId);
                }

                if (orden.Equals(2))
                {
                    ProductosBusqueda = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Compra.BodegaId);
                }
                return ProductosBusqueda;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Edits the serial numbers of the current grid row by its index and then recalculates the
        /// totals. With no current row, CurrentRow is null and the exception is shown as a message.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                _Compra.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                cboFormasPago.Tag = false;
                _FormasPago = Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
                cboFormasPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The DialogResult is compared through its name. No sets Cancel to true, and Yes leaves
        /// Cancel as it was.
        /// </summary>
        private void PreguntarGuardarCompra()
        {
            try
            {
                if (MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().Equals("No"))
                {
                    Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
