/*
 * Builds the editor for a purchase whose products are received by weight in kilograms, and ties a
 * Compra business object to the form's controls. Either constructor sets the thread culture,
 * queries system parameters, creates the Compra for the given document and mode, validates it, and
 * only then builds the controls and fills the lookup combos. The configuration calls that follow
 * derive control state from parameters and the document type: editable weight adjustments, number
 * formats, emission point, retention checkboxes and automatic authorization. The load calls must
 * run before the configuration calls, because the latter select values in combos the former fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
using Button = Ixmezo.Winforms.Controles.Button;
using Label = Ixmezo.Winforms.Controles.Label;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using Panel = Ixmezo.Winforms.Controles.Panel;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using ContextMenuStrip = Ixmezo.Winforms.Controles.ContextMenuStrip;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
using Productos = Ixmezo.Clases.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
	public partial class frmEdicionCompraInventarioPesoProductoKG : Edicion
	{
		/// <summary>
		/// Purchase being edited. It is created in each constructor before any control exists, and
		/// the Configurar methods branch on its DocumentoId and Modo.
		/// </summary>
		private Negocio.Compras.Compra _Compra;
		private List<Productos> _Productos;
		/// <summary>
		/// Starts as an empty list, so it is not null before any query runs.
		/// </summary>
		private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
		private string Uso = "";

		private int RowsScrolling;
		private int LineasDetalle;

		private bool Editando;

		private bool IsDoubleClick;

		private bool Cancel;
		private System.ComponentModel.IContainer components;

		private ToolStripMenuItem mnuGuardar;
		 
		private ToolStripMenuItem mnuAgregarProveedor;
		 
		private Button btnBuscaProveedor;
		 
		private Button btnCalendario;
		 
		private DataGridViewEdicion grdProductos;
		 
		public DataGridViewEdicion grdDetalle;
		 
		private Label lblInfo;
		private Label txtGravados;
		private Label txtNoGravados;
		 
		private Label lblNumero;
		 
		public NumericBox txtNumero;
		private Label label7;
		 
		private Label lblSubtotal;
		private Label lblGravados;
		private Label lblNoGravados;
		private Label txtImpuesto;
		private Label txtSubtotal;
		private Label label23;
		 
		public TextBox txtNombreProveedor;
		 
		public DateBox txtFechaEmision;
		 
		public TextBox txtConcepto;
		 
		public Label txtTotal;
		 
		public TextBox txtNotas;
		private Label label12;
		 
		private NumericBox txtMiscelaneos;
		private Label label4;
		 
		public TextBox txtIdentificacion;
		private Label label11;
		 
		public ComboBox cboFormasPago;
		private Panel pnlproductos;
		 
		private ToolStripMenuItem mnuCompra;
		 
		private MenuStrip MenuStrip;
		private Label label2;
		private Label label1;
		private Label label6;
		private Label label9;
		private Label label13;
		 
		public NumericBox txtDescuentoGravados;
		 
		public NumericBox txtDescuentoNoGravados;
		 
		public NumericBox txtDescuentoExcentos;
		private Label label8;
		private Label txtExcentos;
		private Label Exentos;
		private Label txtDescuento;
		private System.Windows.Forms.ToolStripMenuItem mnuCalcularDescuentoEnElDetalle;
		private System.Windows.Forms.ToolStripMenuItem mnuCalcularDescuentoAlPie;
		private MaskedTextBox txtSerie;
		private DataGridViewTextBoxColumn grcCodigoProducto;
		private DataGridViewTextBoxColumn grcNombreProducto;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcStockDisponible;
		private ComboBox cboBodegas;
		private Label label5;
		 
		public DataGridViewEdicion grdDetallePeso;
		 
		public NumericBox txtCantidad;
		private Label label10;
		 
		public NumericBox txtPorcentajeImpuresas;
		 
		public NumericBox txtPorcentajeHumedad;
		private Button btnAgregarPeso;
		 
		public TextBox txtReferencia;
		private Label label18;
		 
		public NumericBox txtPorcentajeVarios;
		private Label label19;
		 
		public NumericBox txtPorcentajeFermentacion;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
		 
		private DataGridViewTextBoxColumn grcCantidadPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcTara;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeFermentacion;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeVarios;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadNeta;
		private DataGridViewTextBoxColumn grcPrecioPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeDescuentoPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitarioPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitarioPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuentoPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNetoPeso;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcRecargo;
		 
		private ColumnaLock grcTotalPeso;
		 
		public NumericBox txtRecargo;
		 
		private ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuAgregarDetallePeso;
		 
		public NumericBox txtTara;
		 
		public NumericBox txtPrecioUnitario;
		private Label label25;
		private Label label26;
		private Label label28;
		private Label label29;
		private Label label30;
		private Label label32;
		private Panel panel1;
		private DataGridViewEdicion dataGridViewEdicion2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		 
		public ComboBox cboTiposCompra;
		private Label label33;
		private Label label34;
		private ComboBox cboPuntosEmision;
		private CheckBox chkNumeracionManual;
		private DataGridViewTextBoxColumn grcCodigo;
		private DataGridViewTextBoxColumn grcNombre;
		private DataGridViewTextBoxColumn grcNombreUnidad;
		#region Columnas de nuevo detalle
		private DataGridViewTextBoxColumn grcCantidad;
		private DataGridViewTextBoxColumn grcPrecioUnitario;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
		private DataGridViewTextBoxColumn grcIVA;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeDescuento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
		private ColumnaLock grcTotal;
		private Label label36;
		private System.Windows.Forms.ToolStripMenuItem mnuAgregarPesoBascula;
		private System.Windows.Forms.ToolStripMenuItem mnuBuscarFinca;
		#endregion
		 
		private ComboBox cboConceptoRetencionImpuestoRenta;
		 
		private CheckBox chkCompraSujetaRetencion;
		 
		private CheckBox chkRetencionRentaMontoCero;
		 
		private CheckBox chkElectronica;
		private Label label3;
		private Label lblTipoProveedor;
		 
		private Button btnModificarTercero;
		 
		public ComboBox cboTipoCompraSujetaRetencion;
		private Label label37;
		 
		public NumericBox txtMontoNoRetenible;
		private Label label38;
		 
		private CheckBox chkAgregarRetencion;
		 
		private CheckBox chkProcesarInventario;
		 
		private System.Windows.Forms.ToolStripMenuItem mnuUnificarTercero;
		private System.Windows.Forms.CheckBox chkPremio;
		 
		private Button btnEditarRegimen;
		 
		private Button btnRegimen;
		private Label label16;
		private Label lblPesoKG;
		 
		public NumericBox txtPesoKG;
		private Label label14;
		 
		/// <summary>
		/// Both binding sources are created at field initialization, before either constructor body
		/// runs.
		/// </summary>
		private BindingSource _BindingSource = new BindingSource();
		 
		private BindingSource _BindingSourcePeso = new BindingSource();
		 
		private CheckBox chkAutorizar;

		/// <summary>
		/// Opens the editor with the emission point chosen from parameters and the user's defaults.
		/// Any exception in the body is shown in a message box, and the form is still returned with
		/// whatever steps finished before the failure.
		/// </summary>
		public frmEdicionCompraInventarioPesoProductoKG(int documentoId, Modo modo, int tara, int porcentajeHumedad, int porcentajeImpurezas, int porcentajeFermentacion, int porcentajeVarios)
		{
			try
			{
				// This first assignment is replaced a few lines below. The second culture is built
				// with user overrides on and day/month/year dates, and it becomes both formatting
				// and UI culture for this thread, so every later date and number text here follows
				// it.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
				System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("es-PE", true);
				
				provider.DateTimeFormat.DateSeparator = "/";
				provider.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
				// The long pattern carries a 12-hour time with an AM/PM designator.
				provider.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

				System.Threading.Thread.CurrentThread.CurrentCulture = provider;
				System.Threading.Thread.CurrentThread.CurrentUICulture = provider;

				Negocio.Sistema.Parametros.Get().Consultar();

				_Compra = new Negocio.Compras.Compra(documentoId, 59, OrigenDescuentoDetalleCompra.SobreValorDeVenta);
				_Compra.AsignarModo(modo);
				_Compra.AsignarDetallePesoProducto(true);
				// When validation fails, the constructor returns before InitializeComponent, so no
				// control is created and the caller has to check Valid before showing the form.
				Valid = Negocio.Winforms.Validaciones.Get().Compra();
				if (!Valid) return;

				InitializeComponent();

				ConsultarPuntosEmision();

				// Each int flag is read as a boolean: zero disables the matching box, and any
				// other value leaves its designer state. Example: tara 0 and porcentajeHumedad 1
				// disable txtTara and leave txtPorcentajeHumedad as designed.
				if (!Convert.ToBoolean(tara)) txtTara.Enabled = false;

				if (!Convert.ToBoolean(porcentajeHumedad)) txtPorcentajeHumedad.Enabled = false;

				if (!Convert.ToBoolean(porcentajeImpurezas)) txtPorcentajeImpuresas.Enabled = false;

				if (!Convert.ToBoolean(porcentajeFermentacion)) txtPorcentajeFermentacion.Enabled = false;

				if (!Convert.ToBoolean(porcentajeVarios)) txtPorcentajeVarios.Enabled = false;

				// Manual surcharge entry is enabled only when the parameter equals S in any letter
				// case; otherwise txtRecargo and chkPremio keep their designer state.
				if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
				{
					txtRecargo.Enabled = true;
					chkPremio.Enabled = true;
				}

				// Formats are built as N plus a decimal count, so a parameter of 4 gives N4 and
				// shows four decimals in price and unit discount cells.
				grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
				grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();

				// Quantity uses the net-weight rounding decimals in the grid column and in
				// txtCantidad both while focused and after losing focus, so typed and listed
				// weights show the same scale.
				grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total.ToString();
				txtCantidad.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;
				txtCantidad.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;

				// Order matters here. The Consultar calls fill the combos before ConfigurarModos
				// sets cboFormasPago.SelectedIndex to 0 and ConfigurarPuntosEmision sets
				// SelectedValue. Setting SelectedIndex 0 on an empty ComboBox throws
				// ArgumentOutOfRangeException, which the catch below turns into a message.
				ConsultarBodegas();
				ConsultarFormasPago();
				ConsultarTipos();
				ConfigurarTabText();
				ConfigurarModos();
				SettingPieCompra();
				ActivarCalculoDescuentoDetalle();
				ConfigurarPuntosEmision();
				ConsultarConceptosRetencionImpuestoRenta();
				// Needs at least one item in the combo; otherwise the same exception reaches the
				// catch.
				cboTipoCompraSujetaRetencion.SelectedIndex = 0;


				// With no concept loaded the combo has no selection and none is assigned.
				if (cboConceptoRetencionImpuestoRenta.SelectedValue != null)
					_Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));

				// For a sales-note purchase, retention is turned off in both the checkbox and the
				// Compra, and the zero-amount income retention box is checked.
				// ConfigurarCompraSujetaRetencion runs next, and for this same document it
				// re-enables the concept combo and sets chkAgregarRetencion from a parameter, so
				// those two controls end in its state.
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
				{
					chkCompraSujetaRetencion.Tag = false;
					chkCompraSujetaRetencion.Checked = false;
					cboConceptoRetencionImpuestoRenta.Enabled = false;
					chkRetencionRentaMontoCero.Checked = true;
					_Compra.AsignarCompraSujetaRetencion(false, false);
					chkCompraSujetaRetencion.Tag = true;
				}


				ConfigurarCompraSujetaRetencion(_Compra);

				// The label shows the kilo-to-quintal conversion factor in parentheses.
				lblPesoKG.Text = "Peso KG: (" + Variables.Parametros.Factor_Conversion_Kilos_Quintales.ToString() + ")";

				//Aprobacion automatica de comprobantes
				if (Variables.Parametros.Aprobacion_Automatica_Comprobantes_Electronicos.ToUpper().Equals("S"))
				{
					chkAutorizar.Checked = true;
				}
				else
				{
					// Any parameter value other than S, in any case, leaves the box unchecked.
					chkAutorizar.Checked = false;
				}
			}
			catch (Exception ex)
			{
				// The failure is shown under the application title and swallowed, so construction
				// completes with the controls in whatever state was reached.
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs the same sequence as the other constructor, then forces the emission point to
		/// puntoEmisionId, overriding what ConfigurarPuntosEmision chose.
		/// </summary>
		public frmEdicionCompraInventarioPesoProductoKG(int puntoEmisionId, int documentoId, Modo modo, int tara, int porcentajeHumedad, int porcentajeImpurezas, int porcentajeFermentacion, int porcentajeVarios)
		{
			try
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
				System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("es-PE", true);
				
				provider.DateTimeFormat.DateSeparator = "/";
				provider.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
				provider.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

				System.Threading.Thread.CurrentThread.CurrentCulture = provider;
				System.Threading.Thread.CurrentThread.CurrentUICulture = provider;

				Negocio.Sistema.Parametros.Get().Consultar();

				_Compra = new Negocio.Compras.Compra(documentoId, 59, OrigenDescuentoDetalleCompra.SobreValorDeVenta);
				_Compra.AsignarModo(modo);
				_Compra.AsignarDetallePesoProducto(true);
				Valid = Negocio.Winforms.Validaciones.Get().Compra();
				if (!Valid) return;

				InitializeComponent();

				ConsultarPuntosEmision();

				if (!Convert.ToBoolean(tara)) txtTara.Enabled = false;

				if (!Convert.ToBoolean(porcentajeHumedad)) txtPorcentajeHumedad.Enabled = false;

				if (!Convert.ToBoolean(porcentajeImpurezas)) txtPorcentajeImpuresas.Enabled = false;

				if (!Convert.ToBoolean(porcentajeFermentacion)) txtPorcentajeFermentacion.Enabled = false;

				if (!Convert.ToBoolean(porcentajeVarios)) txtPorcentajeVarios.Enabled = false;

				if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
				{
					txtRecargo.Enabled = true;
					chkPremio.Enabled = true;
				}

				grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
				grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();

				grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total.ToString();
				txtCantidad.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;
				txtCantidad.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;

				ConsultarBodegas();
				ConsultarFormasPago();
				ConsultarTipos();
				ConfigurarTabText();
				ConfigurarModos();
				SettingPieCompra();
				ActivarCalculoDescuentoDetalle();
				ConfigurarPuntosEmision();
				ConsultarConceptosRetencionImpuestoRenta();
				cboTipoCompraSujetaRetencion.SelectedIndex = 0;


				// The value goes through ToString before the int conversion, so any numeric
				// SelectedValue type is accepted.
				if (cboConceptoRetencionImpuestoRenta.SelectedValue != null)
					_Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));

				// In this constructor the sales-note block leaves Tag unchanged before unchecking
				// the box and sets it to true afterwards. As in the other constructor,
				// ConfigurarCompraSujetaRetencion then decides the final state of the concept
				// combo.
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
				{
					chkCompraSujetaRetencion.Checked = false;
					cboConceptoRetencionImpuestoRenta.Enabled = false;
					chkRetencionRentaMontoCero.Checked = true;
					_Compra.AsignarCompraSujetaRetencion(false, false);
					chkCompraSujetaRetencion.Tag = true;
				}


				ConfigurarCompraSujetaRetencion(_Compra);

				// This is assigned after ConfigurarPuntosEmision so that the caller's point wins.
				// The handler is then called directly, because SelectedIndexChanged fires only
				// when the index actually changes, and the caller's point may already be selected.
				cboPuntosEmision.SelectedValue = puntoEmisionId;
				cboPuntosEmision_SelectedIndexChanged(this, null);

				lblPesoKG.Text = "Peso KG: (" + Variables.Parametros.Factor_Conversion_Kilos_Quintales.ToString() + ")";

				//Aprobacion automatica de comprobantes
				if (Variables.Parametros.Aprobacion_Automatica_Comprobantes_Electronicos.ToUpper().Equals("S"))
				{
					chkAutorizar.Checked = true;
				}
				else
				{
					chkAutorizar.Checked = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Sets the retention checkboxes from the document type and parameters. Example: a
		/// COMPRAS_FACTURA with Emitir_Retenciones S checks chkAgregarRetencion and returns at
		/// once. With N and Emitir_Retencion_Facturas_Compra S, it enables chkCompraSujetaRetencion
		/// unchecked, enables the concept combo, and forces zero-amount retention checked and
		/// disabled.
		/// </summary>
		private void ConfigurarCompraSujetaRetencion(Negocio.Compras.Compra _Compra)
		{
			//Si es Nota externa sujeta a retención
			if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
			{
				chkCompraSujetaRetencion.Tag = true;
				chkCompraSujetaRetencion.Checked = false;
				cboConceptoRetencionImpuestoRenta.Enabled = true;
				chkRetencionRentaMontoCero.Checked = true;
				// This value is replaced a few lines below by the result of the
				// Emitir_Comprobante_Retencion_Nota_Venta parameter.
				chkAgregarRetencion.Checked = true;
				chkCompraSujetaRetencion.Tag = true;
				if (Variables.Parametros.Emitir_Comprobante_Retencion_Nota_Venta.ToUpper().Equals("S"))
				{
					chkAgregarRetencion.Checked = true;
				}
				else
				{
					chkAgregarRetencion.Checked = false;
				}
			}
			else
			{
				chkCompraSujetaRetencion.Tag = true;
				// Any value other than N, compared without case, counts as retentions enabled. The
				// early return means the factura and liquidación branches below run only when this
				// parameter is N.
				if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
				{
					chkAgregarRetencion.Checked = true;
					return;
				}

				//Retenciones en factura de compra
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
					}
					else
					{
						chkCompraSujetaRetencion.Checked = false;
						chkAgregarRetencion.Checked = false;
					}
				}

				//Retenciones en liquidaciones de compra
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
				{
					// For a liquidación, only a parameter other than S changes anything, and it
					// unchecks both boxes; with S they keep their earlier state.
					if (!Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
					{
						chkCompraSujetaRetencion.Checked = false;
						chkAgregarRetencion.Checked = false;
					}
				}
			}
		}

		/// <summary>
		/// Only a liquidación is affected. It becomes electronic, in the Compra and the checkbox
		/// together, when the point has both ComprobantesElectronicos and LiquidacionElectronica
		/// equal to S in any case. Example: S and N gives non-electronic. Other document types are
		/// left as they were.
		/// </summary>
		private void ConfigurarElectronica(PuntoEmision puntoEmision)
		{
			if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
			{
				if (puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S") && puntoEmision.LiquidacionElectronica.ToUpper().Equals("S"))
				{
					_Compra.AsignarCompraElectronica(true);
					chkElectronica.Checked = true;
					return;
				}
				else
				{
					_Compra.AsignarCompraElectronica(false);
					chkElectronica.Checked = false;
				}
			}
		}

		/// <summary>
		/// Starts from the main emission point, or from the user's point when the per-user
		/// parameter is S. In either case, a per-document point stored for the user (factura,
		/// liquidación or nota de venta) replaces that choice when its id is above zero and the
		/// document type matches. Example: COMPRAS_LIQUIDACION with PuntoEmisionCompraLiquidacionId
		/// 0 keeps the earlier choice.
		/// </summary>
		private void ConfigurarPuntosEmision()
		{
			cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;

			//Si el parámetro está activo, entonces selecciona el punto de emisión dependiendo del usuario
			if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
			{
				cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;

				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0)
					//Si hay punto de emisión para compras de facturas, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
					}

				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0)
					//Si hay punto de emisión para compras de liquidación, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
					}

				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0)
					//Si hay punto de emisión para compras de nota venta, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
					}

				// Called directly, since assigning a value that is already selected raises no
				// SelectedIndexChanged.
				cboPuntosEmision_SelectedIndexChanged(this, null);
			}
			else
			{
				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0)
					//Si hay punto de emisión para compras de facturas, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
					}

				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0)
					//Si hay punto de emisión para compras de liquidación, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
					}

				if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0)
					//Si hay punto de emisión para compras de nota venta, entonces se selecciona
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
					{
						cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
					}

				// Same direct call for the non-user branch, so the handler runs however the value
				// was reached.
				cboPuntosEmision_SelectedIndexChanged(this, null);
			}
		}

		/// <summary>
		///  Editar o Crear
		/// </summary>
		private void ConfigurarModos()
		{
			// In Nuevo mode the detail is loaded and the emission date is stamped with the time
			// from Negocio.Sistema.DateTime, turned into text with the thread culture set in the
			// constructor. The supplier name then gets focus and the first payment form is
			// selected.
			if (_Compra.Modo.Equals(Modo.Nuevo))
			{
				ConsultarDetalle();
				txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
				txtNombreProveedor.Focus();
				// Relies on ConsultarFormasPago having filled the combo, which the constructor's
				// call order ensures.
				cboFormasPago.SelectedIndex = 0;
			}

			// In Editar mode the point, series and number are unlocked and the number gets focus
			// before the detail loads. Any mode other than Nuevo or Editar changes nothing here.
			if (_Compra.Modo.Equals(Modo.Editar))
			{
				cboPuntosEmision.Enabled = true;
				txtSerie.Enabled = true;
				txtNumero.Enabled = true;

				txtNumero.Focus();
				ConsultarDetalle();
			}
		}
	}
}
