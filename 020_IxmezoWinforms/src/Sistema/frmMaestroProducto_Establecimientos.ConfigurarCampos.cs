/*
 * Drives the product master form with per-branch assignment: it clears, loads, locks and unlocks
 * the editing controls, fills the line and class tree, deletes tree nodes, starts a new product
 * and links a product to a branch. ConfigurarCampos is the hub: AgregarProducto calls it with 0 to
 * reset and then 3 to unlock, and a separate path uses 1 to copy the grid's current product into
 * the controls and 2 to lock them for viewing. The methods share form state such as ProductoId,
 * the three account ids, HayImagen, _Productos, and the LineaClase, IdLinea and IdClase selection.
 * Every method catches its own exceptions and shows the message in an error box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Orden selects the action: 0 resets every field to defaults from Variables.Parametros, 1
        /// copies the product at grdProductos.CurrentRow into the controls, 2 disables editing for
        /// browsing, and 3 enables editing. In case 1 the row comes from the grid's current row,
        /// not from index.
        /// </summary>
        private void ConfigurarCampos(int Orden, int index)
        {
            // An exception at any step jumps to the catch, so the assignments after it are skipped
            // and the form is left partly set.
            try
            {
                switch (Orden)
                {
                    case 0:
                        // ProductoId 0 marks the form as holding no saved product, which
                        // AgregarEstablecimiento checks before linking a branch.
                        ProductoId = 0;
                        txtDireccion.Text = null;
                        txtCodigoProducto.Text = null;
                        txtCodigoAlterno.Text = null;
                        txtNombre.Text = null;
                        txtCodigoProveedor.Text = null;
                        txtCodigodelProveedor.Text = null;
                        txtDetalle.Text = null;
                        // Numeric quantity fields start at "0.00" rather than null so they always
                        // show a number, while cost and purchase history fields are blanked.
                        txtNumeroRegistro.Text = "";
                        txtUbicacion.Text = null;
                        txtSeccion.Text = null;
                        txtStock.Text = "0.00";
                        txtStockMinimo.Text = "0.00";
                        txtStockMaximo.Text = "0.00";
                        txtCostoPromedio.Text = null;
                        txtFechaUltimoMovimiento.Text = null;
                        txtCantidadUltimaCompra.Text = null;
                        txtCostoUltimaCompra.Text = null;
                        txtCostoUltimaCompraPrecios.Text = null;
                        txtUnidadesBulto.Text = "0.00";
                        // Defaults for the combo boxes come from the global Variables.Parametros,
                        // so a new product starts with the configured values rather than fixed
                        // ones.
                        cboPermitirFraccionBulto.SelectedValue = Variables.Parametros.Permitir_Fraccion_Bulto_Venta;
                        cboPermitirFraccionUnidad.SelectedValue = Variables.Parametros.Permitir_Fraccion_Unidad_Venta;
                        // This comparison is case-sensitive: a parameter of "P" selects index 0
                        // and anything else, including "p", selects index 1.
                        if (Variables.Parametros.Costo_Predeterminado_Productos.Equals("P"))
                        {
                            cboCostoPredeterminado.SelectedIndex = 0;
                        }
                        else
                        {
                            cboCostoPredeterminado.SelectedIndex = 1;
                        }
                        cboUnidadesBasicas.Text = Variables.Parametros.Unidad_Medida_Predeterminada;
                        // Sets the default unit by its text and then runs the unit-change handler
                        // directly with null event args, so that handler must tolerate a null
                        // argument.
                        cboUnidadesBasicas_SelectedIndexChanged(this, null);
                        cboTipoDescuento.SelectedValue = Variables.Parametros.Tipo_Descuento_Producto;
                        cboGenero.SelectedValue = "Fisico";
                        cboFacturarSinStock.SelectedValue = Variables.Parametros.Facturar_Sin_Stock;
                        // Stock-global, active and series flags use fixed "N", "S" and "N"
                        // defaults instead of parameters.
                        cboFacturarStockGlobal.SelectedValue = "N";
                        cboActivo.SelectedValue = "S";
                        cboSeries.SelectedValue = "N";
                        cboActualizarPrecioAutomaticamente.SelectedValue = Variables.Parametros.Calcular_Precio_Venta_Automaticamente;
                        cboActualizarCostoUltimaCompra.SelectedIndex = 0;
                        cboUso.SelectedIndex = 0;
                        cboMarcas.Text = "";
                        // The two withholding concept combos take their default ids from
                        // parameters, while the stored invoice concept id is reset to 0 below.
                        cboConceptoRetencionFactura.SelectedValue = Variables.Parametros.Concepto_Retencion_Impuesto_Renta_FacturaId;
                        cboConceptoRetencionLiquidacion.SelectedValue = Variables.Parametros.Concepto_Retencion_Impuesto_Renta_LiquidacionId;
                        txtCodigoCuentaContable.Text = "";
                        txtNombreCuentaContable.Text = "";
                        CuentaContableId = 0;
                        txtCodigoCuentaContableIngresos.Text = "";
                        txtNombreCuentaContableIngresos.Text = "";
                        CuentaContableIngresosId = 0;
                        // Each account is cleared as a trio of code text, name text and id field
                        // so the visible text and the stored id stay consistent.
                        txtCodigoCuentaContableEgresos.Text = "";
                        txtNombreCuentaContableEgresos.Text = "";
                        CuentaContableEgresosId = 0;
                        ConceptoRetencionImpuestoRentaFacturaId = 0;
                        // Dropping the data sources empties the discount and price grids; the
                        // discount context menu is disabled just below so nothing can be added to
                        // an empty new record.
                        grdDescuentos.DataSource = null;
                        grdPrecios.DataSource = null;
                        // Both image flags are cleared before SettingImagen(0) so the image area
                        // is reset with no image marked as present or loaded.
                        HayImagen = false;
                        LoadImagen = false;
                        SettingImagen(0);
                        cmsDescuentos.Enabled = false;
                        txtMontoRecargoCompra.Text = "0.00";
                        txtMontoRecargoVenta.Text = "0.00";
                        // Passes 0 because a cleared form has no product id yet.
                        ConsultarEstablecimientosAsignados(0);
                        break;
                    case 1:
                        int i = index;
                        // Takes the product from _Productos at the grid's current row index, so
                        // _Productos must be in the same order as grdProductos; with no current
                        // row this throws and the catch reports it.
                        Producto producto = _Productos[grdProductos.CurrentRow.Index];
                        ProductoId = producto.ProductoId;
                        // Builds a breadcrumb from the prefix kept in the Tag; a null Tag adds
                        // nothing, so with code P001 and name Tornillo the text becomes " >> P001
                        // Tornillo".
                        txtDireccion.Text = txtDireccion.Tag?.ToString() + " >> " + producto.Codigo + " " + producto.Nombre;
                        txtCodigoProducto.Text = producto.Codigo;
                        txtCodigoAlterno.Text = producto.CodigoAlterno;
                        txtNombre.Text = producto.Nombre;
                        txtDetalle.Text = producto.Detalle;
                        txtUbicacion.Text = producto.Ubicacion;
                        txtSeccion.Text = producto.Seccion;
                        txtCodigoProveedor.Text = producto.CodigoProveedor;
                        txtNumeroRegistro.Text = producto.NumeroRegistro;
                        // Stock and average cost are shown as "0.00" here and are filled
                        // afterwards by ConsultarStock and ConsultarCostos.
                        txtStock.Text = "0.00";
                        txtStockMinimo.Text = "0.00";
                        txtStockMaximo.Text = "0.00";
                        txtCostoPromedio.Text = "0.00";
                        // ToShortDateString formats with the current culture, so the shown date
                        // follows the machine's regional settings.
                        txtFechaUltimoMovimiento.Text = producto.FechaUltimoMovimiento.ToShortDateString();
                        txtCantidadUltimaCompra.Text = producto.CantidadUltimaCompra.ToString();
                        txtCostoUltimaCompra.Text = producto.CostoUltimaCompra.ToString();
                        txtUnidadesBulto.Text = producto.UnidadesBulto.ToString();
                        txtMontoRecargoCompra.Text = producto.MontoRecargoCompra.ToString();
                        cboTipoRecargoCompra.Text = producto.TipoRecargoCompra;
                        txtMontoRecargoVenta.Text = producto.MontoRecargoVenta.ToString();
                        cboTipoRecargoVenta.Text = producto.TipoRecargoVenta;
                        cboPermitirFraccionBulto.SelectedValue = producto.PermitirFraccionBulto;
                        cboPermitirFraccionUnidad.SelectedValue = producto.PermitirFraccionUnidad;
                        // This check upper-cases the stored value first, so both "P" and "p"
                        // select index 0 and any other value selects index 1.
                        if (producto.CostoPredeterminado.ToString().ToUpper().Equals("P"))
                        {
                            cboCostoPredeterminado.SelectedIndex = 0;
                        }
                        else
                        {
                            cboCostoPredeterminado.SelectedIndex = 1;
                        }
                        // The unit is selected by its id here, unlike the default path, which sets
                        // it by text, and the unit handler is then run again so dependent controls
                        // follow the loaded unit.
                        cboUnidadesBasicas.SelectedValue = producto.UnidadMedidaBasicaId;
                        cboUnidadesBasicas_SelectedIndexChanged(this, null);
                        cboTipoDescuento.SelectedValue = producto.TipoDescuento;
                        cboUnidadesReportes.SelectedValue = producto.UnidadMedidaId;
                        cboMarcas.SelectedValue = producto.MarcaProductoId;
                        cboGenero.Text = producto.Genero;
                        cboImpuestoValorAgregado.SelectedValue = producto.ImpuestoValorAgregadoId;
                        cboUso.Text = producto.Uso;
                        cboFacturarSinStock.SelectedValue = producto.FacturarSinStock;
                        cboFacturarStockGlobal.SelectedValue = producto.GestionarStockGlobal;
                        cboActivo.SelectedValue = producto.Activo;
                        cboSeries.SelectedValue = producto.GestionarSeries;
                        cboActualizarPrecioAutomaticamente.SelectedValue = producto.ActualizarAutomaticamentePrecio;
                        cboActualizarCostoUltimaCompra.SelectedValue = producto.ActualizarCostoUltimaCompra;
                        // The withholding and account ids are copied into form fields first, and
                        // the combos are then set from those fields so both hold the same values.
                        ConceptoRetencionImpuestoRentaFacturaId = producto.ConceptoRetencionImpuestoRentaFacturaId;
                        ConceptoRetencionImpuestoRentaLiquidacionId = producto.ConceptoRetencionImpuestoRentaLiquidacionId;
                        CuentaContableId = producto.CuentaContableId;
                        CuentaContableIngresosId = producto.CuentaContableIngresosId;
                        CuentaContableEgresosId = producto.CuentaContableEgresosId;
                        cboConceptoRetencionFactura.SelectedValue = ConceptoRetencionImpuestoRentaFacturaId;
                        cboConceptoRetencionLiquidacion.SelectedValue = ConceptoRetencionImpuestoRentaLiquidacionId;
                        // Stock and cost are read by product id; ConsultarImagen takes no argument
                        // and runs after ProductoId has been assigned above.
                        ConsultarStock(producto.ProductoId);
                        ConsultarCostos(producto.ProductoId);
                        ConsultarImagen();
                        // Each account id is resolved through CuentasContables, and only the first
                        // result is used; an empty result resets that account to id 0 with blank
                        // texts, so an id that no longer resolves is cleared on the form.
                        List<CuentaContable> cuentaslista = CuentasContables.Get().Consultar(producto.CuentaContableId);
                        if (cuentaslista.Count > 0)
                        {
                            CuentaContableId = cuentaslista[0].CuentaContableId;
                            txtCodigoCuentaContable.Text = cuentaslista[0].Codigo;
                            txtNombreCuentaContable.Text = cuentaslista[0].Nombre;
                        }
                        else
                        {
                            CuentaContableId = 0;
                            txtCodigoCuentaContable.Text = "";
                            txtNombreCuentaContable.Text = "";
                        }

                        // Same lookup for the income account, reusing the list variable.
                        cuentaslista = CuentasContables.Get().Consultar(producto.CuentaContableIngresosId);
                        if (cuentaslista.Count > 0)
                        {
                            CuentaContableIngresosId = cuentaslista[0].CuentaContableId;
                            txtCodigoCuentaContableIngresos.Text = cuentaslista[0].Codigo;
                            txtNombreCuentaContableIngresos.Text = cuentaslista[0].Nombre;
                        }
                        else
                        {
                            CuentaContableIngresosId = 0;
                            txtCodigoCuentaContableIngresos.Text = "";
                            txtNombreCuentaContableIngresos.Text = "";
                        }

                        // Same lookup for the expense account.
                        cuentaslista = CuentasContables.Get().Consultar(producto.CuentaContableEgresosId);

                        if (cuentaslista.Count > 0)
                        {
                            CuentaContableEgresosId = cuentaslista[0].CuentaContableId;
                            txtCodigoCuentaContableEgresos.Text = cuentaslista[0].Codigo;
                            txtNombreCuentaContableEgresos.Text = cuentaslista[0].Nombre;
                        }
                        else
                        {
                            CuentaContableEgresosId = 0;
                            txtCodigoCuentaContableEgresos.Text = "";
                            txtNombreCuentaContableEgresos.Text = "";
                        }
                        // Runs the warehouse cost and stock handlers after the product fields are
                        // in place, so those per-warehouse views refresh for the product just
                        // loaded.
                        cboCostoBodegas_SelectedIndexChanged(this, null);
                        cboBodegasStock_SelectedIndexChanged(this, null);
                        // Loads the branches assigned to the loaded product so the branch list
                        // matches the selection.
                        ConsultarEstablecimientosAsignados(producto.ProductoId);
                        break;
                    // Locks the editing controls for browsing; the warehouse stock and cost
                    // combos, the classification tree and the product grid stay enabled so the
                    // user can still move between products and warehouses.
                    case 2:
                        txtCodigoProducto.Enabled = false;
                        txtCodigoAlterno.Enabled = false;
                        txtNombre.Enabled = false;
                        txtDetalle.Enabled = false;
                        txtCodigoProveedor.Enabled = false;
                        txtCodigodelProveedor.Enabled = false;
                        txtUnidadesBulto.Enabled = false;
                        txtNumeroRegistro.Enabled = false;
                        cboPermitirFraccionBulto.Enabled = false;
                        cboPermitirFraccionUnidad.Enabled = false;
                        cboCostoPredeterminado.Enabled = false;
                        cboTipoDescuento.Enabled = false;
                        cboUnidadesBasicas.Enabled = false;
                        cboUnidadesReportes.Enabled = false;
                        cboMarcas.Enabled = false;
                        cboGenero.Enabled = false;
                        cboConceptoRetencionFactura.Enabled = false;
                        cboConceptoRetencionLiquidacion.Enabled = false;
                        cboBodegasStock.Enabled = true;
                        cboCostoBodegas.Enabled = true;
                        cboImpuestoValorAgregado.Enabled = false;
                        cboUso.Enabled = false;
                        cboFacturarSinStock.Enabled = false;
                        cboFacturarStockGlobal.Enabled = false;
                        cboActivo.Enabled = false;
                        cboSeries.Enabled = false;
                        cboActualizarPrecioAutomaticamente.Enabled = false;
                        cboActualizarCostoUltimaCompra.Enabled = false;
                        txtUbicacion.Enabled = false;
                        txtSeccion.Enabled = false;
                        txtStockMinimo.Enabled = false;
                        txtStockMaximo.Enabled = false;
                        tvwClasificacion.Enabled = true;
                        grdProductos.Enabled = true;
                        // The discount and price grids become read-only rather than disabled, so
                        // their rows can still be viewed and scrolled.
                        grdDescuentos.ReadOnly = true;
                        grdPrecios.ReadOnly = true;
                        tsiAgregarDescuento.Enabled = false;
                        btnAgregarDescuento.Enabled = false;
                        btnBuscaCuentaContable.Enabled = false;
                        btnQuitarCuentaContable.Enabled = false;
                        btnBuscaCuentaContableIngresos.Enabled = false;
                        btnQuitarCuentaContableIngresos.Enabled = false;
                        btnBuscaCuentaContableEgresos.Enabled = false;
                        btnQuitarCuentaContableEgresos.Enabled = false;
                        txtCostoUltimaCompra.Enabled = false;
                        txtCostoUltimaCompraPrecios.Enabled = false;
                        txtCodigoCuentaContable.Enabled = false;
                        txtNombreCuentaContable.Enabled = false;
                        txtMontoRecargoCompra.Enabled = false;
                        cboTipoRecargoCompra.Enabled = false;
                        txtMontoRecargoVenta.Enabled = false;
                        cboTipoRecargoVenta.Enabled = false;
                        // Branch add and remove buttons and the branch combo are locked too, so
                        // assignments only change while editing.
                        btnAgregarEstablecimiento.Enabled = false;
                        btnEliminarEstablecimiento.Enabled = false;
                        cboEstablecimientos.Enabled = false;
                        // Image mode 3 goes with the locked state.
                        SettingImagen(3);
                        break;
                    // Unlocks the editing controls; the classification tree and product grid are
                    // disabled so the current row cannot change while a record is being edited.
                    case 3:
                        txtCodigoProducto.Enabled = true;
                        txtCodigoAlterno.Enabled = true;
                        txtNombre.Enabled = true;
                        txtDetalle.Enabled = true;
                        txtCodigoProveedor.Enabled = true;
                        txtCodigodelProveedor.Enabled = true;
                        txtNumeroRegistro.Enabled = true;
                        // Both branches of this parameter check enable the bundle units field.
                        if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("SIMPLE"))
                        {
                            txtUnidadesBulto.Enabled = true;
                        }
                        else
                        {
                            txtUnidadesBulto.Enabled = true;
                        }
                        cboPermitirFraccionBulto.Enabled = true;
                        cboPermitirFraccionUnidad.Enabled = true;
                        cboCostoPredeterminado.Enabled = true;
                        cboTipoDescuento.Enabled = true;
                        cboUnidadesBasicas.Enabled = true;
                        cboUnidadesReportes.Enabled = true;
                        cboMarcas.Enabled = true;
                        cboGenero.Enabled = true;
                        cboConceptoRetencionFactura.Enabled = true;
                        cboConceptoRetencionLiquidacion.Enabled = true;
                        cboBodegasStock.Enabled = true;
                        cboImpuestoValorAgregado.Enabled = true;
                        cboUso.Enabled = true;
                        cboFacturarSinStock.Enabled = true;
                        cboFacturarStockGlobal.Enabled = true;
                        cboActivo.Enabled = true;
                        cboSeries.Enabled = true;
                        cboActualizarPrecioAutomaticamente.Enabled = true;
                        cboActualizarCostoUltimaCompra.Enabled = true;
                        txtUbicacion.Enabled = true;
                        txtSeccion.Enabled = true;
                        tvwClasificacion.Enabled = false;
                        txtStockMaximo.Enabled = true;
                        txtStockMinimo.Enabled = true;
                        grdProductos.Enabled = false;
                        grdDescuentos.ReadOnly = false;
                        grdPrecios.ReadOnly = false;
                        tsiAgregarDescuento.Enabled = true;
                        btnAgregarDescuento.Enabled = true;
                        btnBuscaCuentaContable.Enabled = true;
                        btnQuitarCuentaContable.Enabled = true;
                        btnBuscaCuentaContableIngresos.Enabled = true;
                        btnQuitarCuentaContableIngresos.Enabled = true;
                        btnBuscaCuentaContableEgresos.Enabled = true;
                        btnQuitarCuentaContableEgresos.Enabled = true;
                        txtCostoUltimaCompra.Enabled = true;
                        txtCostoUltimaCompraPrecios.Enabled = true;
                        txtMontoRecargoCompra.Enabled = true;
                        cboTipoRecargoCompra.Enabled = true;
                        txtMontoRecargoVenta.Enabled = true;
                        cboTipoRecargoVenta.Enabled = true;
                        // The account code and name boxes stay disabled even while editing, so the
                        // account is only changed through the search and remove buttons.
                        txtCodigoCuentaContable.Enabled = false;
                        txtNombreCuentaContable.Enabled = false;
                        btnAgregarEstablecimiento.Enabled = true;
                        btnEliminarEstablecimiento.Enabled = true;
                        cboEstablecimientos.Enabled = true;
                        // Image mode 2 is used when the record already has an image and mode 4
                        // when it has none.
                        if (HayImagen)
                        {
                            SettingImagen(2);
                        }
                        else
                        {
                            SettingImagen(4);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text in an error box titled with the application name
                // instead of letting it propagate.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Rebuilds the classification tree from scratch: each product line whose kind is "Fisico",
        /// ordered by name, becomes a root node with its classes below it.
        /// </summary>
        private void CargarLineas()
        {
            try
            {
                // Starts at -1 and is incremented before use, so it holds the index of the root
                // node just added; this only matches because the tree is cleared first.
                int i = -1;
                tvwClasificacion.Nodes.Clear();
                List<LineaProducto> list = LineasProducto.Get().ConsultarOrdenNombre("Fisico");
                int lineas = 0;
                foreach (LineaProducto item in list)
                {
                    i++;
                    // The node key has the form "LineaProductoId_" plus the id, for example
                    // "LineaProductoId_7", and the Tag holds the raw id so handlers can read it
                    // without parsing the key.
                    string key = "LineaProductoId_" + item.LineaProductoId;
                    tvwClasificacion.Nodes.Add(key, item.Codigo + " " + item.Nombre);
                    tvwClasificacion.Nodes[i].Tag = item.LineaProductoId;
                    // Classes are loaded per line as each root is added, so the data layer is
                    // queried once for every line.
                    CargarClases(tvwClasificacion.Nodes[i], item);
                    lineas++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds one child node per class of the given line under the given tree node, reading the
        /// classes through the line's id.
        /// </summary>
        private void CargarClases(TreeNode trw, LineaProducto linea)
        {
            try
            {
                // Tracks the index of the child just added within trw.Nodes, so it assumes trw has
                // no children before this call.
                int i = -1;
                int clases = 0;
                List<ClaseProducto> list = ClasesProducto.Get().ConsultarPorLineaProducto(linea.LineaProductoId);
                foreach (ClaseProducto item in list)
                {
                    i++;
                    // Class keys use the "ClaseProductoId_" prefix, so a line and a class with the
                    // same numeric id still get different keys.
                    string key = "ClaseProductoId_" + item.ClaseProductoId;
                    trw.Nodes.Add(key, item.Codigo + " " + item.Nombre);
                    trw.Nodes[i].Tag = item.ClaseProductoId;
                    clases++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the selected classification item: LineaClase "L" removes the line IdLinea and
        /// "C" removes the class IdClase, and any other value deletes nothing in storage.
        /// </summary>
        private void EiminarNodo()
        {
            try
            {
                if (LineaClase.Equals("L"))
                {
                    LineasProducto.Get().Eliminar(IdLinea);
                }
                if (LineaClase.Equals("C"))
                {
                    ClasesProducto.Get().Eliminar(IdClase);
                }
                // The tree node is removed only after the delete call returns, so when the delete
                // throws, the node stays in the tree and the error is shown.
                tvwClasificacion.SelectedNode.Remove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Starts a new product: switches the form to Agregar mode, sets the toolbar buttons,
        /// clears the fields with case 0 and then unlocks them with case 3; the order matters
        /// because case 0 only resets values and case 3 only changes Enabled.
        /// </summary>
        private void AgregarProducto()
        {
            try
            {
                Modo = Modo.Agregar;
                SettingBotones(2);
                ConfigurarCampos(0, IndexGrid);
                ConfigurarCampos(3, IndexGrid);
                // The product code is prefilled with a suggested code from Productos so the user
                // starts from the next code.
                txtCodigoProducto.Text = Productos.Get().CodigoSugeridoSinActualizar();
                // The default account from parameters is looked up once and, when found, is
                // applied to the general, income and expense accounts alike; when not found, the
                // three stay as case 0 left them, empty with id 0.
                List<CuentaContable> lista = CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Producto_Predeterminada);
                if (lista.Count > 0)
                {
                    CuentaContableId = lista[0].CuentaContableId;
                    txtCodigoCuentaContable.Text = lista[0].Codigo;
                    txtNombreCuentaContable.Text = lista[0].Nombre;

                    CuentaContableIngresosId = lista[0].CuentaContableId;
                    txtCodigoCuentaContableIngresos.Text = lista[0].Codigo;
                    txtNombreCuentaContableIngresos.Text = lista[0].Nombre;

                    CuentaContableEgresosId = lista[0].CuentaContableId;
                    txtCodigoCuentaContableEgresos.Text = lista[0].Codigo;
                    txtNombreCuentaContableEgresos.Text = lista[0].Nombre;
                }
                // Focus goes to the name box after all fields are set, so the user can type the
                // name first.
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Links the product being edited (ProductoId) to the selected branch and then refreshes the
        /// list. Nothing is linked while the product has no id yet. A null SelectedValue becomes
        /// 0 through Convert.ToInt32.
        /// </summary>
        private void AgregarEstablecimiento()
        {
            try
            {
                if (ProductoId == 0)
                {
                    return;
                }
                ProductosPorEstablecimiento.Get().Agregar(ProductoId, Convert.ToInt32(cboEstablecimientos.SelectedValue));
                // Reloads the assigned branches after a successful add so the list shows what is
                // stored; if the add throws, this reload is skipped.
                ConsultarEstablecimientosAsignados(ProductoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
