/*
 * Implements a master-detail form for service products on top of a shared base form. The
 * constructor fills each lookup combo from its business-layer `Get()` accessor, reading the unit
 * and tax parameters first. The product and price grids are rebound from query results, and the
 * price grid is bound through a `BindingSource` so a fresh list only swaps its data source.
 * Key-press filters restrict what can be typed into numeric grid columns, and `SettingBotones`
 * switches the action buttons between fixed states. Every method catches its own exceptions and
 * shows the message with the application title instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Entidades = Ixmezo.Entidades;
using Entorno = Ixmezo.Entorno;
using Negocio = Ixmezo.Negocio;
using Winforms = Ixmezo.Winforms;
using Ixmezo;
using Ixmezo.Winforms;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroServicio : Winforms.Formularios.Maestro
    {
        #region Declaracion de Variables
        /// <summary>
        /// Mutable form state shared by the methods below; the integer ids hold the keys of the
        /// record being edited and start at zero, except the two retention concept ids, which start
        /// at 15.
        /// </summary>
        bool IsDragDrop = false;
        int IndexGrid = 0;
        int ProductoId = 0;
        int ConceptoRetencionImpuestoRentaFacturaId = 15;
        int ConceptoRetencionImpuestoRentaLiquidacionId = 15;
        int CuentaContableId = 0;
        int BodegaCostoId = 0;
        int UnidadMedidaId = 0;
        int UnidadMedidaBasicaId = 0;
        int IdMarca = 0;
        int IdLinea = 0;
        int IdClase = 0;
        bool EditgrdPrecios = false;
        string LineaClase = null;
        string IdGenero = null;
        string UbicacionImagen;
        bool HayImagen = false;
        bool LoadImagen = false;
        bool SelectionChange = false;
        /// <summary>
        /// Tracks the form's current mode; starts as `Ninguno` and is changed by code outside these
        /// methods.
        /// </summary>
        Negocio.Sistema.Modo Modo = Negocio.Sistema.Modo.Ninguno;
        /// <summary>
        /// Field initializers run before the constructor body, so the parameters are already loaded
        /// when the constructor reads the cost decimals; an exception here escapes the
        /// constructor's try block.
        /// </summary>
        Entidades.Parametro _Parametros = Negocio.Sistema.Parametros.Get().Consultar();
        /// <summary>
        /// Holds the last product list bound to `grdProductos`; stays null until one of the
        /// `ConsultarProductos` overloads succeeds.
        /// </summary>
        List<Entidades.Producto> _Productos = null;
        /// <summary>
        /// Price rows for the current product, replaced wholesale by `ConsultarPrecios` and exposed
        /// to the grid only through `_BindingSource`.
        /// </summary>
        List<Clases.PreciosServicio> _PreciosServicios = new List<Clases.PreciosServicio>();
        BindingSource _BindingSource = new BindingSource();
        #endregion

        #region Declaracion de Controles
        private IContainer components = null;
        private Winforms.Controles.Button btnQuitarCuentaContable;
        private Winforms.Controles.Label label39;
        private Winforms.Controles.ComboBox cboToolsActivo;
        private Winforms.Controles.Button btnUpdateToolsActivo;
        private Winforms.Controles.Label label38;
        private Winforms.Controles.ComboBox cboActivo;
        private Winforms.Controles.ToolStripMenuItem tsiModificarProducto;
        private Winforms.Controles.ToolStripMenuItem tsiEliminarProducto;
        private Winforms.Controles.ToolStripMenuItem tsiGenerarCódigoBarras;
        public Winforms.Controles.TreeView tvwClasificacion;
        private Winforms.Controles.ToolStripMenuItem tsiModificarClasificacion;
        private Winforms.Controles.ToolStripMenuItem tsiEliminarClasificacion;
        private Winforms.Controles.ToolStripMenuItem tsiAgregarLinea;
        private Winforms.Controles.ToolStripMenuItem tsiAgregarClase;
        private Winforms.Controles.ToolStripMenuItem tsiAgregarProducto;
        private Winforms.Controles.ToolStripMenuItem mstBuscarProducto;
        private Winforms.Controles.ToolStripMenuItem tsiBuscarProducto;
        private Winforms.Controles.ContextMenuStrip cmsClases;
        private Winforms.Controles.ContextMenuStrip cmsProductos;
        private Winforms.Controles.ContextMenuStrip cmsDescuentos;
        private Winforms.Controles.MenuStrip mstProductos;
        private Winforms.Controles.DataGridView grdProductos;
        private Winforms.Controles.Button btnUpdateConceptoRetencion;
        private Winforms.Controles.ComboBox cboToolsConceptoRetencion;
        private Winforms.Controles.Label label37;
        private Winforms.Controles.TextBox txtNombreCuentaContable;
        private Winforms.Controles.Label label22;
        private Winforms.Controles.TextBox txtCodigoCuentaContable;
        private Winforms.Controles.Button btnBuscaCuentaContable;
        private Winforms.Controles.TabPage tabComplementos;
        private Winforms.Controles.ToolStripMenuItem productosToolStripMenuItem;
        private OpenFileDialog odlgImgFile;
        private Winforms.Controles.LinkLabel lnkQuitarImagen;
        private Winforms.Controles.LinkLabel lnkCambiarImagen;
        private Winforms.Controles.LinkLabel lnkVerImagen;
        private SaveFileDialog sdlgTextFile;
        private FolderBrowserDialog FolderBrowserDialog;
        private Winforms.Controles.Button btnNuevo;
        private Winforms.Controles.Button btnCancelar;
        private Winforms.Controles.Button btnGuardar;
        private Winforms.Controles.Button btnModificar;
        private Winforms.Controles.Button btnimprimir;
        private Winforms.Controles.TextBox txtFechaUltimoMovimiento;
        private Winforms.Controles.TextBox txtDetalle;
        private Winforms.Controles.NumericBox txtCostoUltimaCompra;
        private Winforms.Controles.TextBox txtCantidadUltimaCompra;
        private Winforms.Controles.TextBox txtNombre;
        private Winforms.Controles.TextBox txtCodigoProducto;
        private Winforms.Controles.ComboBox cboGenero;
        private Winforms.Controles.ToolStripMenuItem tsiAgregar;
        private Winforms.Controles.ToolStripSeparator toolStripSeparator2;
        private Winforms.Controles.ToolStripSeparator toolStripSeparator1;
        private ImageList img_lst_iconos;
        private Winforms.Controles.Label label23;
        private Winforms.Controles.Label label3;
        private Winforms.Controles.Label label4;
        private Winforms.Controles.Label label5;
        private Winforms.Controles.Label label6;
        private Winforms.Controles.Label label11;
        private Winforms.Controles.Label label14;
        private Winforms.Controles.Label label15;
        private Winforms.Controles.TabPage tabGeneral;
        private Winforms.Controles.TabControl tabProducto;
        private Winforms.Controles.TextBox txtDireccion;
        private Winforms.Controles.TabPage tabHerramientas;
        private Winforms.Controles.ComboBox cboToolsImpuesto;
        private Winforms.Controles.NumericBox numericBox1;
        private Winforms.Controles.ComboBox cboToolsActualizarPrecioAutomaticamente;
        private Winforms.Controles.Label label31;
        private Winforms.Controles.Label label32;
        private Winforms.Controles.Button btnUpdateToolsActualizarPrecioAutomaticamente;
        private Winforms.Controles.Button btnUpdateToolsImpuesto;
        private Winforms.Controles.ComboBox cboToolsCostoPredeterminado;
        private Winforms.Controles.Label label34;
        private Winforms.Controles.Button btnUpdateToolsCostoPredeterminado;
        private Winforms.Controles.Label label35;
        private Winforms.Controles.TextBox txtDireccionTools;
        private Winforms.Controles.Label label43;
        private Winforms.Controles.DataGridViewTextBoxColumn Column1;
        private Winforms.Controles.DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn activo;
        private Winforms.Controles.PictureBox pctImagen;
        private Winforms.Controles.ComboBox cboUnidadesBasicas;
        private Winforms.Controles.Label label26;
        private Winforms.Controles.Label label8;
        private Winforms.Controles.ComboBox cboUnidadesReportes;
        private Winforms.Controles.TabPage tabPrecios;
        private Winforms.Controles.DataGridView grdPrecios;
        private Winforms.Controles.GroupBox groupBox5;
        private Winforms.Controles.Label lbltipodescuento;
        private Winforms.Controles.Label label25;
        private Winforms.Controles.ComboBox cboTipoDescuento;
        private Winforms.Controles.DataGridView grdDescuentos;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private DataGridViewTextBoxColumn grdValorDescuento;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCodigoListaVenta;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Winforms.Controles.ComboBox cboIVA;
        private Winforms.Controles.ComboBox cboConceptoRetencionLiquidacion;
        private Winforms.Controles.Label label51;
        private Winforms.Controles.ComboBox cboConceptoRetencionFactura;
        private Winforms.Controles.Label label21;
        #endregion
 
        #region Constructores
        public frmMaestroServicio()
        {
            try
            {
                // Must run first: every later statement touches controls that only exist once the
                // designer code has built them.
                InitializeComponent();
                // Both the focused and unfocused scale of the cost box use the configured number
                // of cost decimals, so the shown precision does not change when the user enters or
                // leaves the field.
                txtCostoUltimaCompra.NumericScaleOnFocus = _Parametros.Numero_Decimales_Costos;
                txtCostoUltimaCompra.NumericScaleOnLostFocus = _Parametros.Numero_Decimales_Costos;
                // If this combo has no items the assignment throws, and the shared catch below
                // then skips every load that follows.
                cboToolsCostoPredeterminado.SelectedIndex = 0;
                CargarLineas();
                ConsultarGenero();
                // Basic units must be loaded before report units, because
                // `ConsultarUnidadesReportes` casts `cboUnidadesBasicas.Tag` to bool and reads its
                // selected value.
                ConsultarUnidadesBasicas();
                ConsultarUnidadesReportes();
                ConsultarImpuestos();
                ConsultarToolsImpuesto();
                ConsultarActivo();
                ConsultarToolsActivo();
                ConsultarToolsActualizarPrecioAutomaticamente();
                // Each lookup method traps its own errors, so one failed query leaves its combo
                // empty without stopping the later loads.
                ConsultarConceptosRetencionFactura();
                ConsultarConceptosRetencionLiquidacion();
                ConsultarToolsConceptosRetencion();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos Consulta
        /// <summary>
        /// Loads the basic units and uses `Tag` as a readiness flag: false while binding, true once
        /// data, display and value members are all set.
        /// </summary>
        private void ConsultarUnidadesBasicas()
        {
            try
            {
                // Cleared before binding so anything reading `Tag` during the data-source change
                // sees the list as not ready yet.
                cboUnidadesBasicas.Tag = false;
                cboUnidadesBasicas.DataSource = Negocio.Sistema.UnidadesMedida.Get().ConsultarUnidadesBasicas();
                cboUnidadesBasicas.DisplayMember = "Nombre";
                cboUnidadesBasicas.ValueMember = "UnidadMedidaId";
                // Only reached when binding succeeded; after an exception `Tag` stays false and
                // `ConsultarUnidadesReportes` loads nothing.
                cboUnidadesBasicas.Tag = true;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the report units with those belonging to the selected basic unit, and does nothing
        /// while the basic combo is not flagged ready.
        /// </summary>
        private void ConsultarUnidadesReportes()
        {
            try
            {
                if ((bool)cboUnidadesBasicas.Tag == true)
                {
                    // If there is no selected value, `ToString()` throws and the catch shows the
                    // error; the warning branch only runs when the value converts to an empty
                    // string.
                    if (!string.IsNullOrEmpty(cboUnidadesBasicas.SelectedValue.ToString()))
                    {
                        // The selected value goes through its string form into an int; for example
                        // a value of 3 becomes "3" and then 3, and the report units for unit 3 are
                        // loaded.
                        cboUnidadesReportes.DataSource = Negocio.Sistema.UnidadesMedida.Get().ConsultarPorUnidadBasica(Convert.ToInt32(cboUnidadesBasicas.SelectedValue.ToString()));
                        cboUnidadesReportes.DisplayMember = "Nombre";
                        cboUnidadesReportes.ValueMember = "UnidadMedidaId";
                    }
                    else
                    {
                        MessageBox.Show("Seleccione una unidad básica", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the list returned by `ConsultarVaciaPorClase` and binds it to the product grid.
        /// </summary>
        private void ConsultarProductos()
        {
            try
            {
                _Productos = Negocio.Sistema.Productos.Get().ConsultarVaciaPorClase();
                // The flag is false while the grid is rebound and true again afterwards, so code
                // that checks it can tell binding-driven selection changes from user ones; if the
                // assignment throws, the flag stays false.
                SelectionChange = false;
                grdProductos.DataSource = _Productos;
                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same rebinding as the overload above, but the rows come from the products of class
        /// `idClase`.
        /// </summary>
        private void ConsultarProductos(int idClase)
        {
            try
            {
                _Productos = Negocio.Sistema.Productos.Get().ConsultarPorClaseProducto(idClase);
                SelectionChange = false;
                grdProductos.DataSource = _Productos;
                SelectionChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of the three retention-concept combos is bound to the result of its own query,
        /// ordered by name, and starts on the first entry; an empty result makes `SelectedIndex =
        /// 0` throw, which the catch reports.
        /// </summary>
        private void ConsultarConceptosRetencionFactura()
        {
            try
            {
                cboConceptoRetencionFactura.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionFactura.DisplayMember = "Nombre";
                cboConceptoRetencionFactura.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionFactura.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarConceptosRetencionLiquidacion()
        {
            try
            {
                cboConceptoRetencionLiquidacion.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarOrdenNombre();
                cboConceptoRetencionLiquidacion.DisplayMember = "Nombre";
                cboConceptoRetencionLiquidacion.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionLiquidacion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The yes/no combos bind to the `SiNo` list with `SiNoId` as value; unlike the tax and
        /// retention combos, these leave the initial selection to the binding.
        /// </summary>
        private void ConsultarActivo()
        {
            try
            {
                cboActivo.DataSource = Negocio.Winforms.SiNo.Get().Consultar();
                cboActivo.DisplayMember = "nombre";
                cboActivo.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarToolsActivo()
        {
            try
            {
                cboToolsActivo.DataSource = Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsActivo.DisplayMember = "nombre";
                cboToolsActivo.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the value-added tax rates ordered by code and preselects the first; the same
        /// empty-list rule as the retention combos applies.
        /// </summary>
        private void ConsultarImpuestos()
        {
            try
            {
                cboIVA.DataSource = Negocio.Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo();
                cboIVA.DisplayMember = "Nombre";
                cboIVA.ValueMember = "ImpuestoValorAgregadoId";
                cboIVA.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Replaces the price list for `productoId` and points the grid at the shared
        /// `BindingSource`, so later reloads reuse the same binding object.
        /// </summary>
        private void ConsultarPrecios(int productoId)
        {
            try
            {
                _PreciosServicios = Negocio.Sistema.Productos.Get().ConsultarPreciosServicio(productoId);
                _BindingSource.DataSource = _PreciosServicios;
                grdPrecios.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Genre options use `GeneroProductoId` as the selected value and leave the initial
        /// selection to the binding.
        /// </summary>
        private void ConsultarGenero()
        {
            try
            {
                cboGenero.DataSource = Negocio.Sistema.GeneroProducto.Get().Consultar();
                cboGenero.DisplayMember = "nombre";
                cboGenero.ValueMember = "GeneroProductoId";
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ConsultarToolsImpuesto()
        {
            try
            {
                cboToolsImpuesto.DataSource = Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsImpuesto.DisplayMember = "nombre";
                cboToolsImpuesto.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarToolsActualizarPrecioAutomaticamente()
        {
            try
            {
                cboToolsActualizarPrecioAutomaticamente.DataSource = Negocio.Winforms.SiNo.Get().Consultar();
                cboToolsActualizarPrecioAutomaticamente.DisplayMember = "nombre";
                cboToolsActualizarPrecioAutomaticamente.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void ConsultarImagen()
        {
            try
            {
             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up an account by id and copies its id, code and name into the form; on an empty
        /// result it shows an error and leaves the previous account values untouched.
        /// </summary>
        private void BuscarCuentaContable(int cuentaContableId)
        {
            try
            {
                List<Entidades.CuentaContable> Lcuenta = Negocio.Sistema.CuentasContables.Get().Consultar(cuentaContableId);
                if (Lcuenta.Count <= 0)
                {    MessageBox.Show("Cuenta contable no existe.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Only the first returned account is used; any further matches are ignored.
                    CuentaContableId = Lcuenta[0].CuentaContableId;
                    txtCodigoCuentaContable.Text = Lcuenta[0].Codigo;
                    txtNombreCuentaContable.Text = Lcuenta[0].Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Key-press filter for the price grid: in the columns named `grcporcentajeutilidad` or
        /// `grcprecio` it lets through digits, punctuation and backspace, and discards every other
        /// key.
        /// </summary>
        private void ValidgrdPrecios(object sender, KeyPressEventArgs e)
        {
            try
            {
                // If no cell is current this throws, and the catch shows the message instead of
                // filtering the key.
                int columna = grdPrecios.CurrentCell.ColumnIndex;
                // Names are compared with `Equals`, which is case-sensitive, so a column only gets
                // this filter when its `Name` is exactly one of these lowercase strings.
                if ((grdPrecios.Columns[columna].Name.ToString().Equals("grcporcentajeutilidad") || grdPrecios.Columns[columna].Name.ToString().Equals("grcprecio")))
                {
                    // Character code 8 is backspace; `IsPunctuation` lets through separators such
                    // as '.', ',' and '-'. For example '5' passes, while 'a' sets `Handled` and
                    // never reaches the cell.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        // Setting `Handled` to true stops the grid from processing the key. In
                        // other columns `Handled` is never assigned, so every key is accepted
                        // there.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same filter for the discount grid, applied to the quantity, discount-percentage and
        /// discount-value columns, with the same name and key rules as the price grid.
        /// </summary>
        private void ValidgrdDescuentos(object sender, KeyPressEventArgs e)
        {
            try
            {
                int columna = grdDescuentos.CurrentCell.ColumnIndex;
                if (grdDescuentos.Columns[columna].Name.ToString().Equals("grccantidad") || grdDescuentos.Columns[columna].Name.ToString().Equals("grcporcentajedescuento") || grdDescuentos.Columns[columna].Name.ToString().Equals("grcvalordescuento"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        #endregion
        private void CargaImagen()
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SettingImagen(int orden)
        {
            try
            {
               
                
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets the four action buttons from a state code: 0 disables all four, 1 enables only New
        /// and Modify, 2 enables only Save and Cancel, 3 enables only New.
        /// </summary>
        private void SettingBotones(int Orden)
        {
            try
            {
                // Any code other than 0 to 3 matches no case and leaves the buttons as they were.
                switch (Orden)
                {
                    case 0:
                        btnNuevo.Enabled = false;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                    case 1:
                        btnNuevo.Enabled = true;
                        btnModificar.Enabled = true;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                    // In state 2 New and Modify are locked while Save and Cancel are open, so one
                    // of those two must be used before another record can be started.
                    case 2:
                        btnNuevo.Enabled = false;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = true;
                        btnCancelar.Enabled = true;
                        break;
                    case 3:
                        btnNuevo.Enabled = true;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
