/*
 * Product master screen that builds on the master by establishment and adds a product's kit: its
 * kit flag, inventory type and list of components. The constructor binds the component grid to an
 * in-memory list and follows the Save button's enabled state, which turns the kit fields on and
 * off and, for a new product, resets them. A change of selected product reloads the kit from the
 * product and its components. Saving first runs the inherited save; only if that moves the screen
 * to read mode is the kit written under the product found by its code. Warehouse costs, their
 * prices and each price's discounts are read by position from the selected warehouse and the
 * selected price row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;
using System.Collections.Generic;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Producto = Ixmezo.Entidades.Producto;
using ProductoKit = Ixmezo.Clases.ProductoKit;
using Productos = Ixmezo.Negocio.Sistema.Productos;
using SiNo = Ixmezo.Negocio.Winforms.SiNo;
using GeneroProducto = Ixmezo.Negocio.Sistema.GeneroProducto;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto : frmMaestroProducto_Establecimientos
    {
        /// <summary>
        /// Taken from the global parameters when the form is built; SettingActualizacionDescuento
        /// reads the discount calculation type from it.
        /// </summary>
        private Parametro _Parametros = Variables.Parametros;
        /// <summary>
        /// The kit components shown on screen, kept only in memory until Save; the grid reads it
        /// through _BindingSourceProductoKit, and each change calls ResetBindings because a plain
        /// List raises no change events.
        /// </summary>
        private List<ProductoKit> _ProductoKit = new List<ProductoKit>();
        private BindingSource _BindingSourceProductoKit = new BindingSource();
        /// <summary>
        /// The group of the product shown, kept as it was read: this screen does not change it.
        /// </summary>
        private int GrupoProductoId = 0;

        private Controles.Button btnAgregarComponenteKit;
        private Controles.ComboBox cboGruposProductos;
        private Controles.ComboBox cboKit;
        private Controles.ComboBox cboTiposInventario;
        private Controles.ComboBox cboToolsDocumentoConceptoRetencion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCodigoKit;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreKit;
        private Controles.DataGridView grdProductoKit;
        private Controles.Label label57;
        private Controles.Label label58;
        private Controles.Label label59;
        private Controles.RadioButton rbtOrdenarPorCodigo;
        private Controles.RadioButton rbtOrdenarPorNombre;
        private Controles.TabPage tabComponentesKit;
        private Controles.TabPage tabProduccion;
        private Controles.TextBox txtNormaInen;

        /// <summary>
        /// The general product master: the fields and handlers of the master by establishment over this layout,
        /// with a product's kit (its flag, inventory type and components) besides.
        /// </summary>
        public frmMaestroProducto()
        {
            // Any failure while binding is shown in a message box, so the form is still built even
            // when the lookups fail.
            try
            {
                if (Valid)
                {
                    // The Yes/No list goes into cboKit before anything sets its SelectedValue to
                    // "N" or to a product's Kit value.
                    ConsultarKit();
                    // Only the columns laid out for the grid appear; without this the grid would
                    // add one column for every public property of ProductoKit.
                    grdProductoKit.AutoGenerateColumns = false;
                    // The grid is bound through a BindingSource rather than to the list itself, so
                    // ResetBindings can later make it show components that were added or cleared.
                    _BindingSourceProductoKit.DataSource = _ProductoKit;
                    grdProductoKit.DataSource = _BindingSourceProductoKit;
                    // From here on the kit fields follow every enable and disable of Save; changes
                    // made before this line are not seen.
                    btnGuardar.EnabledChanged += new EventHandler(btnGuardar_EnabledChanged);
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// This layout has no tab of establishments: the controls the master by establishment fills stay out of sight.
        /// </summary>
        protected override void InicializarComponentes()
        {
            // The controls below are created after the layout, so they are not placed on any form
            // or tab; inherited code that uses them gets real objects rather than null.
            InitializeComponent();
            cboEstablecimientos = new Controles.ComboBox();
            grdEstablecimientos = new Controles.DataGridView();
            btnAgregarEstablecimiento = new Controles.Button();
            btnEliminarEstablecimiento = new Controles.Button();
        }

        private void frmMaestroProducto_Load(object sender, EventArgs e)
        {
            // Runs once, on load: decides which discount column, value or percentage, can be typed
            // in.
            SettingActualizacionDescuento();
        }

        /// <summary>
        /// The kit's fields are edited while the product is: a new product starts with no components.
        /// </summary>
        private void btnGuardar_EnabledChanged(object sender, EventArgs e)
        {
            // The kit flag, the inventory type and the button that adds components can be changed
            // exactly when the product can be saved.
            cboKit.Enabled = btnGuardar.Enabled;
            cboTiposInventario.Enabled = btnGuardar.Enabled;
            btnAgregarComponenteKit.Enabled = btnGuardar.Enabled;
            // Save becoming enabled while the mode is still Inicio is taken as the start of a new
            // product; entering edit on an existing product keeps the kit that was loaded.
            if (btnGuardar.Enabled && Modo == Modo.Inicio)
            {
                // A new product has no group read from a product, so its kit is saved with group
                // 0.
                GrupoProductoId = 0;
                // "N" has to be one of the SiNoId values that ConsultarKit bound to the combo.
                cboKit.SelectedValue = "N";
                cboTiposInventario.Text = "Producto_Terminado";
                _ProductoKit.Clear();
                // false tells the grid that the rows changed but not the columns.
                _BindingSourceProductoKit.ResetBindings(false);
            }
        }

        private new void grdProductos_SelectionChanged(object sender, EventArgs e)
        {
            // The inherited handler runs first, so ProductoId and SelectionChange already describe
            // the newly selected row when they are read here.
            base.grdProductos_SelectionChanged(sender, e);
            // While OrdenarProductos rebinds the grid SelectionChange is false, and no kit is
            // read; a ProductoId of 0 or below also skips the reload.
            if (SelectionChange && ProductoId > 0)
                ConsultarProductoKit(ProductoId);
        }

        private void ConsultarProductoKit(int productoId)
        {
            try
            {
                // When several rows come back, the last one sets the fields; when none come back,
                // the group, flag and type keep their earlier values.
                foreach (Producto producto in Productos.Get().Consultar(productoId))
                {
                    GrupoProductoId = producto.GrupoProductoId;
                    // The product's Kit value has to match a SiNoId in the combo for an item to be
                    // selected.
                    cboKit.SelectedValue = producto.Kit;
                    cboTiposInventario.Text = producto.TipoInventario;
                }
                _ProductoKit.Clear();
                // Components are listed in code order and replace whatever was on screen,
                // including unsaved additions.
                _ProductoKit.AddRange(ProductosKit.Get().ConsultarOrdenCodigo(productoId));
                _BindingSourceProductoKit.ResetBindings(false);
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// The product is saved as the master by establishment saves it; once it is, its kit as it was on the
        /// screen is saved under its code (saving reloads the class, which selects its first product).
        /// </summary>
        private new void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Everything the kit save needs is read before the inherited save, which can
                // change the mode, the selection and the fields; the list is copied so that a
                // reload during that save, such as a selection change that calls
                // ConsultarProductoKit and clears _ProductoKit, cannot empty the components that
                // are about to be saved.
                Modo modo = Modo;
                string codigo = txtCodigoProducto.Text;
                string kit = cboKit.SelectedValue.ToString();
                string tipoInventario = cboTiposInventario.Text;
                int grupoProductoId = GrupoProductoId;
                List<ProductoKit> componentes = new List<ProductoKit>(_ProductoKit);
                base.btnGuardar_Click(sender, e);
                // The kit is saved only when the inherited save moved the mode and left it at
                // Leer; if the product save fails and the mode stays as it was, the kit is left as
                // it was too.
                if (modo != Modo && Modo == Modo.Leer)
                {
                    // A new product gets its id only when it is saved, so the id is looked up by
                    // the code that was typed; when no product has that code the [0] throws and
                    // the catch shows the message.
                    ProductosKit.Get().Guardar(Productos.Get().ConsultarPorCodigoProducto(codigo)[0].ProductoId, grupoProductoId, tipoInventario, kit, componentes);
                    // Reloads the kit of the product that is selected now, which is read from
                    // ProductoId after the save rather than from the saved code.
                    ConsultarProductoKit(ProductoId);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Opens the component dialog; whatever is added stays on screen only until Save or a
            // reload.
            AgregarComponenteKit();
        }

        private void pctImagen_Click(object sender, EventArgs e)
        {
            // null is passed as the event arguments, so the called handler gets only the sender.
            LnkVerImagenLink_Clicked(sender, null);
        }

        private void rbtOrdenarPorCodigo_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice moves, once for the one
            // turned off and once for the one turned on; only the checked one sorts.
            if (rbtOrdenarPorCodigo.Checked)
                OrdenarProductos((a, b) => string.Compare(a.Codigo, b.Codigo, StringComparison.CurrentCulture));
        }

        private void rbtOrdenarPorNombre_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtOrdenarPorNombre.Checked)
                OrdenarProductos((a, b) => string.Compare(a.Nombre, b.Nombre, StringComparison.CurrentCulture));
        }

        private void OrdenarProductos(Comparison<Producto> orden)
        {
            // Sorts the inherited product list in place, by the current culture's string order.
            _Productos.Sort(orden);
            // The selection handler is held off so the grid emptying and refilling does not load
            // kits for the rows it passes through.
            SelectionChange = false;
            // Setting DataSource to the same list would not make the grid read it again, so it is
            // cleared first and then set back.
            grdProductos.DataSource = null;
            grdProductos.DataSource = _Productos;
            SelectionChange = true;
        }

        private void ConsultarStock(int productoId)
        {
            try
            {
                // The list is kept in the inherited field as well as being bound to the combo.
                _StockBodegas = Productos.Get().ConsultarStockBodegas(productoId);
                cboBodegasStock.DataSource = _StockBodegas;
                cboBodegasStock.DisplayMember = "Nombre";
                cboBodegasStock.ValueMember = "BodegaId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarCostos(int productoId)
        {
            try
            {
                // Tag is false while the warehouse combo is rebound and prices and discounts are
                // reloaded, and goes back to true once they are all in place.
                cboCostoBodegas.Tag = false;
                // cboCostoBodegas is bound to this same list, so a selected index in the combo is
                // also an index into _CostosBodegas.
                _CostosBodegas = Productos.Get().ConsultarCostosBodegas(productoId);
                cboCostoBodegas.DataSource = _CostosBodegas;
                cboCostoBodegas.DisplayMember = "Nombre";
                cboCostoBodegas.ValueMember = "BodegaId";
                // Prices come before discounts because ConsultarDescuentos reads the current row
                // of the price grid that this call fills.
                ConsultarPrecios();
                ConsultarDescuentos();
                cboCostoBodegas.Tag = true;
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsBodegasStockMinimoMaximo()
        {
            try
            {
                // The warehouses are offered in code order; the combo shows their names and
                // returns their BodegaId.
                cboToolsBodegaStockMinimoMaximo.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboToolsBodegaStockMinimoMaximo.DisplayMember = "Nombre";
                cboToolsBodegaStockMinimoMaximo.ValueMember = "BodegaId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarKit()
        {
            try
            {
                // The combo shows each item's name and its value is the SiNoId, the value Save
                // reads and a product's Kit sets.
                cboKit.DataSource = SiNo.Get().Consultar();
                cboKit.DisplayMember = "nombre";
                cboKit.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarFacturarSinStock()
        {
            try
            {
                cboFacturarSinStock.DataSource = SiNo.Get().Consultar();
                cboFacturarSinStock.DisplayMember = "nombre";
                cboFacturarSinStock.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarFacturarStockGlobal()
        {
            try
            {
                cboFacturarStockGlobal.DataSource = SiNo.Get().Consultar();
                cboFacturarStockGlobal.DisplayMember = "nombre";
                cboFacturarStockGlobal.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarActivo()
        {
            try
            {
                cboActivo.DataSource = SiNo.Get().Consultar();
                cboActivo.DisplayMember = "nombre";
                cboActivo.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarActualizarCostoUltimaCompra()
        {
            try
            {
                cboActualizarCostoUltimaCompra.DataSource = SiNo.Get().Consultar();
                cboActualizarCostoUltimaCompra.DisplayMember = "Nombre";
                cboActualizarCostoUltimaCompra.ValueMember = "SiNoId";
                // Unlike the other Yes/No combos, this one is set outright to the first item of
                // the list.
                cboActualizarCostoUltimaCompra.SelectedIndex = 0;
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarSeries()
        {
            try
            {
                cboSeries.DataSource = SiNo.Get().Consultar();
                cboSeries.DisplayMember = "Nombre";
                cboSeries.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsSeries()
        {
            try
            {
                cboToolsSeries.DataSource = SiNo.Get().Consultar();
                cboToolsSeries.DisplayMember = "nombre";
                cboToolsSeries.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsActivo()
        {
            try
            {
                cboToolsActivo.DataSource = SiNo.Get().Consultar();
                cboToolsActivo.DisplayMember = "nombre";
                cboToolsActivo.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsFacturarSinStock()
        {
            try
            {
                cboToolsFacturarSinStock.DataSource = SiNo.Get().Consultar();
                cboToolsFacturarSinStock.DisplayMember = "nombre";
                cboToolsFacturarSinStock.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarGenero()
        {
            try
            {
                // Genres come from their own lookup and their value is GeneroProductoId rather
                // than a SiNoId.
                cboGenero.DataSource = GeneroProducto.Get().Consultar();
                cboGenero.DisplayMember = "nombre";
                cboGenero.ValueMember = "GeneroProductoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarTipoDescuento()
        {
            try
            {
                cboTipoDescuento.DataSource = TipoDescuento.Get().Consultar();
                cboTipoDescuento.DisplayMember = "Nombre";
                cboTipoDescuento.ValueMember = "TipoDescuentoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsImpuesto()
        {
            try
            {
                cboToolsImpuesto.DataSource = SiNo.Get().Consultar();
                cboToolsImpuesto.DisplayMember = "nombre";
                cboToolsImpuesto.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarActualizarPrecioAutomaticamente()
        {
            try
            {
                cboActualizarPrecioAutomaticamente.DataSource = SiNo.Get().Consultar();
                cboActualizarPrecioAutomaticamente.DisplayMember = "nombre";
                cboActualizarPrecioAutomaticamente.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsActualizarPrecioAutomaticamente()
        {
            try
            {
                cboToolsActualizarPrecioAutomaticamente.DataSource = SiNo.Get().Consultar();
                cboToolsActualizarPrecioAutomaticamente.DisplayMember = "nombre";
                cboToolsActualizarPrecioAutomaticamente.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarPermitirFraccionBulto()
        {
            try
            {
                cboPermitirFraccionBulto.DataSource = SiNo.Get().Consultar();
                cboPermitirFraccionBulto.DisplayMember = "nombre";
                cboPermitirFraccionBulto.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsPermitirFraccionBulto()
        {
            try
            {
                cboToolsPermitirFraccionBulto.DataSource = SiNo.Get().Consultar();
                cboToolsPermitirFraccionBulto.DisplayMember = "nombre";
                cboToolsPermitirFraccionBulto.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarPermitirFraccionUnidad()
        {
            try
            {
                cboPermitirFraccionUnidad.DataSource = SiNo.Get().Consultar();
                cboPermitirFraccionUnidad.DisplayMember = "nombre";
                cboPermitirFraccionUnidad.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarToolsPermitirFraccionUnidad()
        {
            try
            {
                cboToolsPermitirFraccionUnidad.DataSource = SiNo.Get().Consultar();
                cboToolsPermitirFraccionUnidad.DisplayMember = "nombre";
                cboToolsPermitirFraccionUnidad.ValueMember = "SiNoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarMarcas()
        {
            try
            {
                // Brands are offered in name order and the combo returns MarcaProductoId.
                cboMarcas.DataSource = MarcasProductos.Get().ConsultarOrdenNombre();
                cboMarcas.DisplayMember = "Nombre";
                cboMarcas.ValueMember = "MarcaProductoId";
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarImagen()
        {
            try
            {
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarPrecios()
        {
            try
            {
                // With no warehouse costs the price grid is left as it was, still showing the
                // previous product's prices.
                if (_CostosBodegas.Count > 0)
                {
                    // Tag is false while the price grid is rebound and is set back to true once
                    // the new rows are in.
                    grdPrecios.Tag = false;
                    // The selected index of the warehouse combo picks the warehouse: with
                    // warehouses [A, B] and index 1, B's prices are shown; with no selection the
                    // index is -1, the access throws, and the catch shows the message.
                    _BindingSourcePrecios.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos;
                    grdPrecios.DataSource = _BindingSourcePrecios;
                    _BindingSourcePrecios.ResetBindings(false);
                    grdPrecios.Tag = true;
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void AgregarComponenteKit()
        {
            try
            {
                using (Ixmezo.Winforms.Sistema.frmEdicionComponenteKit frmComponenteKit = new Ixmezo.Winforms.Sistema.frmEdicionComponenteKit())
                {
                    frmComponenteKit.ShowDialog();
                    if (frmComponenteKit.OkReturn)
                    {
                        // Only a dialog closed with OkReturn adds anything; its return value is
                        // cast to ProductoKit, and any other type throws, which the catch reports.
                        _ProductoKit.Add((ProductoKit)frmComponenteKit.ValReturn);
                        _BindingSourceProductoKit.ResetBindings(false);
                    }
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void ConsultarDescuentos()
        {
            try
            {
                if (_CostosBodegas.Count > 0)
                {
                    // Discounts belong to one price row of one warehouse. The selected warehouse
                    // and the price grid's current row both pick the list. With no current row in
                    // grdPrecios, CurrentRow is null, the access throws, and the catch shows the
                    // message.
                    // Back to the first discount before the price row's own list comes in: Mono's grid
                    // would keep the row it was on, past the end of a shorter list.
                    _BindingSourceDescuentos.Position = 0;
                    _BindingSourceDescuentos.DataSource = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto;
                    // Both the warehouse and the price row index into the same lists that the
                    // warehouse combo and the price grid show, so the two must stay bound to them
                    // in the same order.
                    grdDescuentos.DataSource = _BindingSourceDescuentos;
                    _BindingSourceDescuentos.ResetBindings(false);
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SettingActualizacionDescuento()
        {
            try
            {
                // The parameter is upper-cased before it is compared, so "porcentaje" or
                // "Porcentaje" also select percentage entry; any other value, an empty one
                // included, makes the amount the editable column.
                if (_Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // The column that can be typed in gets the Info background color, and the
                    // computed one stays white and read-only.
                    grcValorDescuento.ReadOnly = true;
                    grcValorDescuento.DefaultCellStyle.BackColor = Color.White;
                    grcPorcentajeDescuento.ReadOnly = false;
                    grcPorcentajeDescuento.DefaultCellStyle.BackColor = SystemColors.Info;
                }
                else
                {
                    grcValorDescuento.ReadOnly = false;
                    grcValorDescuento.DefaultCellStyle.BackColor = SystemColors.Info;
                    grcPorcentajeDescuento.ReadOnly = true;
                    grcPorcentajeDescuento.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void AgregarDescuento()
        {
            // No try here: an exception, such as the one thrown when the price grid has no current
            // row, goes to the caller.
            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Add(new DescuentoPrecioProducto());
            // The new, empty discount belongs to the selected warehouse's current price row; the
            // reset makes the grid show it as a new line.
            _BindingSourceDescuentos.ResetBindings(false);
        }

        private void CargaImagen()
        {
            try
            {
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SettingImagen(int orden)
        {
            try
            {
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SettingBotones(int Orden)
        {
            try
            {
                // 0 turns off all four buttons, 1 allows New and Modify, 2 allows only Save and
                // Cancel, and 3 allows only New; any other value leaves the buttons as they are.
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
                    case 2:
                        btnNuevo.Enabled = false;
                        btnModificar.Enabled = false;
                        // Turning Save on or off also raises btnGuardar_EnabledChanged, so case 2
                        // makes the kit fields editable, and in Inicio mode it resets them.
                        btnGuardar.Enabled = true;
                        btnCancelar.Enabled = true;
                        break;
                    case 3:
                        btnNuevo.Enabled = true;
                        btnModificar.Enabled = false;
                        btnGuardar.Enabled = false;
                        btnCancelar.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}
