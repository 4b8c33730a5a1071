using Ixmezo.Winforms.Controles;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Ixmezo.Winforms.Formularios.Maestro
    {
        private Modo Modo = Modo.Consulta;
        private int ProductoId = 0;
        private bool EditgrdPrecios = false;
        private int IdMarca = 0;
        private int IdLinea = 0;
        private int IdClase = 0;
        private bool IsDragDrop = false;
        /// <summary>
        /// Both withholding-concept ids start at 15 until a product or a parameter supplies another
        /// value.
        /// </summary>
        int ConceptoRetencionImpuestoRentaFacturaId = 15;
        int ConceptoRetencionImpuestoRentaLiquidacionId = 15;
        int CuentaContableId = 0;
        int CuentaContableIngresosId = 0;
        int CuentaContableEgresosId = 0;
        int UnidadMedidaId = 0;
        int UnidadMedidaBasicaId = 0;

        private string UbicacionImagen = "";
        /// <summary>
        /// LineaClase starts as "T".
        /// </summary>
        private string LineaClase = "T";

        /// <summary>
        /// IdGenero stays null until a gender is chosen, unlike the integer ids, which start at 0.
        /// </summary>
        private string IdGenero = null;
        private bool HayImagen = false;

        private bool LoadImagen = false;
        /// <summary>
        /// Holds the products of the class last loaded into grdProductos; it is replaced, not
        /// cleared, on each load.
        /// </summary>
        private List<Producto> _Productos = new List<Producto>();
        private List<CostoBodegas> _CostosBodegas = new List<CostoBodegas>();
        private List<StockBodegas> _StockBodegas = new List<StockBodegas>();
        private List<UnidadMedida> _UnidadesMedidaReporte = new List<Entidades.UnidadMedida>();
        /// <summary>
        /// Separate binding sources for prices and discounts let each grid be rebound on its own.
        /// </summary>
        private BindingSource _BindingSourcePrecios = new BindingSource();
        private BindingSource _BindingSourceDescuentos = new BindingSource();
        private int IndexGrid = 0;

        private bool SelectionChange = false;

        private System.ComponentModel.IContainer components = null;

        private Controles.ComboBox cboFacturarStockGlobal;
        private Controles.Label label42;
        private Controles.Button btnQuitarCuentaContable;
        private Controles.Label label41;
        private Controles.ComboBox cboToolsSeries;
        private Controles.Button btnUpdateToolsSeries;
        private Controles.ComboBox cboSeries;
        private Controles.Label label40;
        private Controles.Label label39;
        private Controles.ComboBox cboToolsActivo;
        private Controles.Button btnUpdateToolsActivo;
        private Controles.Label label38;
        private Controles.ComboBox cboActivo;
        private Controles.ToolStripMenuItem tsiModificarProducto;
        private Controles.ToolStripMenuItem tsiEliminarProducto;
        private Controles.ToolStripMenuItem tsiGenerarCódigoBarras;
        public Controles.TreeView tvwClasificacion;
        private Controles.ToolStripMenuItem tsiModificarClasificacion;
        private Controles.ToolStripMenuItem tsiEliminarClasificacion;
        private Controles.ToolStripMenuItem tsiAgregarLinea;
        private Controles.ToolStripMenuItem tsiAgregarClase;
        private Controles.ToolStripMenuItem tsiAgregarProducto;
        private Controles.ToolStripMenuItem mstBuscarProducto;
        private Controles.ToolStripMenuItem tsiBuscarProducto;
        private Controles.ContextMenuStrip cmsClases;
        private Controles.ContextMenuStrip cmsProductos;
        private Controles.ContextMenuStrip cmsDescuentos;
        private Controles.MenuStrip mstProductos;
        private Controles.DataGridView grdProductos;
        private Controles.DataGridView grdPrecios;
        private Controles.Button btnUpdateConceptoRetencion;
        private Controles.ComboBox cboToolsConceptoRetencion;
        private Controles.Label label37;
        private Controles.ComboBox cboPermitirFraccionBulto;
        private Controles.Label lblPermitirFraccion;
        private Controles.NumericBox txtUnidadesBulto;
        private Controles.Label lblUnidadesBulto;
        private Controles.Label label26;
        private Controles.TextBox txtNombreCuentaContable;
        private Controles.Label label22;
        private Controles.TextBox txtCodigoCuentaContable;
        private Controles.Button btnBuscaCuentaContable;
        private Controles.TabPage tabComplementos;
        private Controles.ComboBox cboConceptoRetencionFactura;
        private Controles.Label label21;
        private Controles.ToolStripMenuItem productosToolStripMenuItem;
        private Controles.PictureBox pctImagen;
        private System.Windows.Forms.OpenFileDialog odlgImgFile;
        private Controles.LinkLabel lnkQuitarImagen;
        private Controles.LinkLabel lnkCambiarImagen;
        private Controles.LinkLabel lnkVerImagen;
        private System.Windows.Forms.SaveFileDialog sdlgTextFile;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private Controles.Button btnNuevo;
        private Controles.Button btnCancelar;
        private Controles.Button btnGuardar;
        private Controles.Button btnModificar;
        private Controles.Button btnimprimir;
        private Controles.TextBox txtFechaUltimoMovimiento;
        private Controles.TextBox txtNombreProveedor;
        private Controles.TextBox txtDetalle;
        private Controles.TextBox txtCodigodelProveedor;
        private Controles.NumericBox txtCostoUltimaCompra;
        private Controles.TextBox txtCantidadUltimaCompra;
        private Controles.TextBox txtNombre;
        private Controles.TextBox txtCodigoProducto;
        private Controles.NumericBox txtStockMaximo;
        private Controles.NumericBox txtStockMinimo;
        private Controles.TextBox txtStock;
        private Controles.TextBox txtSeccion;
        private Controles.TextBox txtUbicacion;
        private Controles.DataGridView grdDescuentos;
        private Controles.NumericBox txtCostoPromedio;
        private Controles.ComboBox cboMarcas;
        private Controles.ComboBox cboGenero;
        private Controles.ComboBox cboActualizarPrecioAutomaticamente;
        private Controles.ComboBox cboTipoDescuento;
        private Controles.ComboBox cboBodegasStock;
        private Controles.ComboBox cboUnidadesBasicas;
        private Controles.ComboBox cboUnidadesReportes;
        private Controles.ToolStripMenuItem tsiAgregarDescuento;
        private Controles.ToolStripSeparator toolStripSeparator2;
        private Controles.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList img_lst_iconos;
        private Controles.Label label2;
        private Controles.Label label23;
        private Controles.ComboBox cboCostoBodegas;
        private Controles.Label label25;
        private Controles.Label lbltipodescuento;
        private Controles.GroupBox groupBox5;
        private Controles.Label label24;
        private Controles.ComboBox cboFacturarSinStock;
        private Controles.TabPage tabPrecios;
        private Controles.Label label16;
        private Controles.Label label17;
        private Controles.GroupBox groupBox2;
        private Controles.Label label18;
        private Controles.Label label19;
        private Controles.Label label7;
        private Controles.GroupBox groupBox3;
        private Controles.Label label8;
        private Controles.TabPage tabUbicacionBodega;
        private Controles.Label label3;
        private Controles.Label label4;
        private Controles.Label label5;
        private Controles.Label label6;
        private Controles.Label label10;
        private Controles.Label label12;
        private Controles.Label label11;
        private Controles.Label label13;
        private Controles.Label label14;
        private Controles.Label label15;
        private Controles.TabPage tabGeneral;
        private Controles.TabControl tabProducto;
        private Controles.Label label27;
        private Controles.ComboBox cboPermitirFraccionUnidad;
        private Controles.Label label9;
        private Controles.Label label20;
        private Controles.Label label1;
        private Controles.ComboBox cboCostoPredeterminado;
        private Controles.Panel pnlUltimaCompra;
        private Controles.NumericBox txtCostoUltimaCompraPrecios;
        private Controles.Label label30;
        private Controles.Panel pnlCostoPromedio;
        private Controles.TextBox txtDireccion;
        private Controles.TabPage tabHerramientas;
        private Controles.ComboBox cboToolsImpuesto;
        private Controles.NumericBox numericBox1;
        private Controles.ComboBox cboToolsFacturarSinStock;
        private Controles.ComboBox cboToolsActualizarPrecioAutomaticamente;
        private Controles.Label label31;
        private Controles.Label label32;
        private Controles.Label label33;
        private Controles.Button btnUpdateToolsActualizarPrecioAutomaticamente;
        private Controles.Button btnUpdateToolsFacturarSinStock;
        private Controles.Button btnUpdateToolsImpuesto;
        private Controles.ComboBox cboToolsCostoPredeterminado;
        private Controles.Label label34;
        private Controles.Button btnUpdateToolsCostoPredeterminado;
        private Controles.Label label35;
        private Controles.TextBox txtDireccionTools;
        private Controles.Button btnUpdateToolsPermitirFraccionBulto;
        private Controles.Button btnUpdateToolsUnidadesBulto;
        private Controles.Button btnUpdateToolsPermitirFraccionUnidad;
        private Controles.Label label36;
        private Controles.ComboBox cboToolsPermitirFraccionUnidad;
        private Controles.Label lblToolsPermitirFraccion;
        private Controles.ComboBox cboToolsPermitirFraccionBulto;
        private Controles.NumericBox txtToolsUnidadesBulto;
        private Controles.Label lblToolsUnidadesBulto;
        private Controles.Button btnUpdateToolsStockMaximo;
        private Controles.NumericBox txtToolsStockMaximo;
        private Controles.Label label45;
        private Controles.Button btnUpdateToolsStockMinimo;
        private Controles.NumericBox txtToolsStockMinimo;
        private Controles.Label label44;
        private Controles.Label label43;
        private Controles.ComboBox cboToolsBodegaStockMinimoMaximo;
        private Controles.Label label46;
        private Controles.DataGridViewTextBoxColumn Column1;
        private Controles.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn activo;
        private Controles.DataGridViewTextBoxColumn grcCodigoListaVenta;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeUtilidad;
        private Controles.DataGridViewTextBoxColumn grcPrecio;
        private Controles.Button btnAgregarDescuento;
        private Controles.DataGridViewTextBoxColumn grcCantidadDescuento;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuento;
        private Controles.ComboBox cboImpuestoValorAgregado;
        private Controles.Label label28;
        private Controles.ComboBox cboUso;
        private Controles.NumericBox txtMontoRecargoVenta;
        private Controles.Label label48;
        private Controles.ComboBox cboTipoRecargoVenta;
        private Controles.Label label49;
        private Controles.NumericBox txtMontoRecargoCompra;
        private Controles.Label label47;
        private Controles.ComboBox cboTipoRecargoCompra;
        private Controles.Label label29;
        private Controles.ComboBox cboActualizarCostoUltimaCompra;
        private Controles.Label label50;
        private Controles.ComboBox cboConceptoRetencionLiquidacion;
        private Controles.Label label51;
        private Controles.TextBox txtCodigoProveedor;
        private Controles.TextBox txtNumeroRegistro;
        private Controles.Label label52;
        private Controles.Button btnQuitarCuentaContableIngresos;
        private Controles.TextBox txtNombreCuentaContableIngresos;
        private Controles.Button btnBuscaCuentaContableIngresos;
        private Controles.TextBox txtCodigoCuentaContableIngresos;
        private Controles.Label label53;
        private Controles.Button btnQuitarCuentaContableEgresos;
        private Controles.TextBox txtNombreCuentaContableEgresos;
        private Controles.Button btnBuscaCuentaContableEgresos;
        private Controles.TextBox txtCodigoCuentaContableEgresos;
        private Controles.Label label54;
        private Controles.TextBox txtCodigoAlterno;
        private Controles.Label label55;
        private Controles.TabPage tabEstablecimientos;
        private Controles.Button btnEliminarEstablecimiento;
        private Controles.Button btnAgregarEstablecimiento;
        private Controles.Label label56;
        private Controles.ComboBox cboEstablecimientos;
        private Controles.DataGridView grdEstablecimientos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        /// <summary>
        /// Loads the system parameters first, because the column formats, numeric scales and
        /// bulk-unit labels set below all read from Variables.Parametros and would use whatever
        /// values were there before the call otherwise.
        /// </summary>
        public frmMaestroProducto_Establecimientos()
        {
            try
            {
                Parametros.Get().Consultar();

                // When validation fails the constructor returns before InitializeComponent, so
                // none of the controls are created; the caller is expected to check Valid before
                // showing the form.
                Valid = Validaciones.Get().Productos();

                if (!Valid)
                {
                    return; 
                }

                InitializeComponent();

                ((DataGridViewBand)grcPrecio).DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();

                // Cost boxes keep the same scale whether or not they have focus, so the number of
                // cost decimals shown never changes as the user moves between fields.
                txtCostoPromedio.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoPromedio.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompra.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompra.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompraPrecios.NumericScaleOnFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                txtCostoUltimaCompraPrecios.NumericScaleOnLostFocus = Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos;

                // Combos filled at design time start on their first item, so SelectedIndex is
                // never -1 when the form first opens.
                cboCostoPredeterminado.SelectedIndex = 0;

                cboToolsCostoPredeterminado.SelectedIndex = 0;

                cboUso.SelectedIndex = 0;

                cboTipoRecargoCompra.SelectedIndex = 0;

                cboTipoRecargoVenta.SelectedIndex = 0;

                // With no alias for the package unit the general-tab labels end in " Bulto:", but
                // the tools-tab labels are left without a suffix; with an alias all four labels
                // get it, without a trailing colon.
                if (string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Parametros.Alias_Bulto))
                {
                    lblUnidadesBulto.Text += " Bulto:";
                    lblPermitirFraccion.Text += " Bulto:";
                }
                else
                {
                    lblUnidadesBulto.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblPermitirFraccion.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblToolsUnidadesBulto.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                    lblToolsPermitirFraccion.Text += " " + Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;
                }

                // The order of these loads matters in at least one place: the report units are
                // filled from the basic unit currently selected, so ConsultarUnidadesBasicas has
                // to run before ConsultarUnidadesReportes.
                CargarLineas();

                ConsultarTipoDescuento();

                ConsultarGenero();

                ConsultarUnidadesBasicas();

                ConsultarUnidadesReportes();

                ConsultarToolsImpuesto();

                ConsultarFacturarSinStock();

                ConsultarFacturarStockGlobal();

                ConsultarActivo();

                ConsultarToolsActivo();

                ConsultarToolsFacturarSinStock();

                ConsultarActualizarPrecioAutomaticamente();

                ConsultarToolsActualizarPrecioAutomaticamente();

                ConsultarMarcas();

                ConsultarImpuestos();

                ConsultarConceptosRetencionFactura();

                ConsultarConceptosRetencionLiquidacion();

                ConsultarToolsConceptosRetencion();

                ConsultarPermitirFraccionBulto();

                ConsultarToolsPermitirFraccionBulto();

                ConsultarPermitirFraccionUnidad();

                ConsultarToolsPermitirFraccionUnidad();

                ConsultarSeries();

                ConsultarActualizarCostoUltimaCompra();

                ConsultarToolsSeries();

                ConsultarToolsBodegasStockMinimoMaximo();

                // Any exception from the loads above ends up here and stops the remaining loads,
                // but the form is still built; each Consultar method also catches its own errors,
                // so usually only the failing list is left empty.
                ConsultarEstablecimientos();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the branch list for the current company, ordered by code, showing the trade name
        /// and using EstablecimientoId as the value.
        /// </summary>
        private void ConsultarEstablecimientos()
        {
            try
            {
                cboEstablecimientos.DataSource = Negocio.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Empresa.EmpresaId);
                cboEstablecimientos.DisplayMember = "NombreComercial";
                cboEstablecimientos.ValueMember = "EstablecimientoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the branches to which the given product is assigned; the grid is replaced
        /// wholesale on each call.
        /// </summary>
        private void ConsultarEstablecimientosAsignados(int productoId)
        {
            try
            {
                grdEstablecimientos.DataSource = Negocio.Sistema.ProductosPorEstablecimiento.Get().ConsultarPorProducto(productoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the products of one class into the grid and keeps the list in _Productos.
        /// </summary>
        private void ConsultarProductos(int ClaseId)
        {
            try
            {
                _Productos = Negocio.Sistema.Productos.Get().ConsultarPorClaseProducto(ClaseId);

                // SelectionChange is cleared around the rebinding so that the selection changes
                // raised by the grid while the new list is attached happen while the flag is
                // false; it is set back to true only after the DataSource assignment returns.
                SelectionChange = false;

                grdProductos.DataSource = _Productos;

                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta vacía solo para limpiar la matriz.
        /// </summary>
        private void ConsultarProductos()
        {
            try
            {
                _Productos = Negocio.Sistema.Productos.Get().ConsultarVaciaPorClase();

                // The same false-then-true bracket as in the overload taking a class id; if the
                // assignment throws, the catch leaves SelectionChange false until the next
                // successful load.
                SelectionChange = false;

                grdProductos.DataSource = _Productos;

                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting index 0 assumes the tax list returned at least one row; with an empty list the
        /// assignment throws and the catch shows the message.
        /// </summary>
        private void ConsultarImpuestos()
        {
            try
            {
                cboImpuestoValorAgregado.DataSource = Negocio.Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo();
                cboImpuestoValorAgregado.DisplayMember = "Nombre";
                cboImpuestoValorAgregado.ValueMember = "ImpuestoValorAgregadoId";
                cboImpuestoValorAgregado.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarConceptosRetencionFactura()
        {
            try
            {
                cboConceptoRetencionFactura.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionFactura.DisplayMember = "Nombre";
                cboConceptoRetencionFactura.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // The default invoice withholding concept comes from the parameters; if that id is
                // not in the list, no row is selected.
                cboConceptoRetencionFactura.SelectedValue = Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarConceptosRetencionLiquidacion()
        {
            try
            {
                cboConceptoRetencionLiquidacion.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionLiquidacion.DisplayMember = "Nombre";
                cboConceptoRetencionLiquidacion.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // Same as the invoice combo, but the default comes from the settlement parameter.
                cboConceptoRetencionLiquidacion.SelectedValue = Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The tools combo has no parameter default and always starts on the first concept, which
        /// again needs a non-empty list.
        /// </summary>
        private void ConsultarToolsConceptosRetencion()
        {
            try
            {
                cboToolsConceptoRetencion.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboToolsConceptoRetencion.DisplayMember = "Nombre";
                cboToolsConceptoRetencion.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboToolsConceptoRetencion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Basic units must be loaded before report units, which are filtered by the basic unit
        /// selected here.
        /// </summary>
        private void ConsultarUnidadesBasicas()
        {
            try
            {
                cboUnidadesBasicas.DataSource = UnidadesMedida.Get().ConsultarUnidadesBasicas();
                cboUnidadesBasicas.DisplayMember = "Nombre";
                cboUnidadesBasicas.ValueMember = "UnidadMedidaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the report units that belong to the selected basic unit and then runs the
        /// report-unit selection handler once.
        /// </summary>
        private void ConsultarUnidadesReportes()
        {
            try
            {
                // SelectedValue is read before the null-or-empty test, so with no basic unit
                // selected (for example when the basic-unit list comes back empty) the ToString
                // call throws and the catch below shows the exception text instead of the warning
                // in the else branch.
                if (!string.IsNullOrEmpty(cboUnidadesBasicas.SelectedValue.ToString()))
                {
                    // Tag is set to false for the time the data source and its members are being
                    // bound; the selection change events raised by that binding fire while Tag is
                    // false, and Tag turns true again only once the list is fully bound.
                    cboUnidadesReportes.Tag = false;

                    // The report units are kept in _UnidadesMedidaReporte as well as bound, so
                    // other code in the form can look up the full UnidadMedida entries for the
                    // selected id without going back to the business layer.
                    _UnidadesMedidaReporte = UnidadesMedida.Get().ConsultarPorUnidadBasica(Convert.ToInt32(cboUnidadesBasicas.SelectedValue.ToString()));

                    cboUnidadesReportes.DataSource = _UnidadesMedidaReporte;

                    cboUnidadesReportes.DisplayMember = "Nombre";

                    cboUnidadesReportes.ValueMember = "UnidadMedidaId";

                    cboUnidadesReportes.Tag = true;

                    // The handler is called directly, with a null EventArgs, so that whatever it
                    // derives from the newly selected report unit is refreshed once, after Tag is
                    // true again; the handler must therefore tolerate a null sender argument.
                    cboUnidadesReportes_SelectedIndexChanged(this, null);
                }
                else
                {
                    MessageBox.Show("Seleccione una unidad básica", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the product's stock per warehouse into the warehouse combo, with BodegaId as the
        /// value, and keeps the list in _StockBodegas for later lookups.
        /// </summary>
        private void ConsultarStock(int productoId)
        {
            try
            {
                _StockBodegas = Negocio.Sistema.Productos.Get().ConsultarStockBodegas(productoId);

                cboBodegasStock.DataSource = _StockBodegas;
                cboBodegasStock.DisplayMember = "Nombre";
                cboBodegasStock.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
