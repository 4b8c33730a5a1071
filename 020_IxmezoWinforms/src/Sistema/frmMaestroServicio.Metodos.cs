/*
 * Runs a maintenance screen for service products, with a tree of product lines and their classes
 * on one side and a product grid with detail fields on the other. Selecting a tree node goes
 * through SettingClasificacion, which records IdLinea, IdClase and LineaClase, reloads the grid
 * and clears the fields. Selecting a grid row copies the matching _Productos entry into the
 * controls with SettingCampos(1). SettingCampos also clears the fields and locks or unlocks the
 * editors for each mode. AgregarProducto enters Agregar mode; Guardar validates the combos, adds
 * or modifies through the Productos business object, and returns the form to Consultar mode. The
 * methods share the form fields Modo, ProductoId, IndexGrid, _Productos and the id fields, so each
 * reads what the previous step left there.
 */
using System;
using System.Collections.Generic;
using WinFormsUI.Docking;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using System.Drawing.Drawing2D;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
using System.Drawing.Printing;
using Productos = Ixmezo.Negocio.Sistema.Productos;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroServicio : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Mueve los datos del objeto producto a los campos de cada control
        /// </summary>
        private void SettingCampos(int Orden, int index)
        {
            try
            {
                // Orden selects the action: 0 clears the fields for a new record, 1 loads the
                // product at index, 2 locks the editors for viewing, and 3 unlocks them for
                // editing. Any other value does nothing. Callers pair a data step with a lock
                // step, as AgregarProducto does with 0 and then 3.
                switch (Orden)
                {
                    case 0:
                        // A ProductoId of 0 is what Guardar in Editar mode and EliminarProducto
                        // treat as no product selected.
                        ProductoId = 0;
                        txtDireccion.Text = null;
                        txtCodigoProducto.Text = null;
                        txtNombre.Text = null;
                        txtDetalle.Text = null;
                        txtFechaUltimoMovimiento.Text = null;
                        txtCantidadUltimaCompra.Text = null;
                        txtCostoUltimaCompra.Text = null;
                        // New records default to the Servicio genre and to active "S".
                        cboGenero.SelectedValue = "Servicio";
                        cboActivo.SelectedValue = "S";
                        // Setting SelectedIndex to 0 throws on a combo with no items; the catch
                        // then shows the message and the resets below it are skipped.
                        cboConceptoRetencionFactura.SelectedIndex = 0;
                        cboConceptoRetencionLiquidacion.SelectedIndex = 0;
                        txtCodigoCuentaContable.Text = "";
                        txtNombreCuentaContable.Text = "";
                        CuentaContableId = 0;
                        // The ids are zeroed here, but the combos keep their first entry, so
                        // Guardar reads the ids back from the combos when it validates.
                        ConceptoRetencionImpuestoRentaFacturaId = 0;
                        ConceptoRetencionImpuestoRentaLiquidacionId = 0;
                        grdPrecios.DataSource = null;
                        // HayImagen is read again in case 3 and after saving to choose which
                        // SettingImagen state to apply.
                        HayImagen = false;
                        LoadImagen = false;
                        SettingImagen(0);
                        break;
                    case 1:
                        int idx = index;
                        // Reads the row at the index argument, so _Productos must line up row for
                        // row with the grid.
                        Producto _Producto = _Productos[idx];
                        ProductoId = _Producto.ProductoId;
                        // The Tag holds the tree path stored by SettingDireccion. For example, Tag
                        // "01 Servicios >> 02 Mantenimiento" and product "S001 Limpieza" give "01
                        // Servicios >> 02 Mantenimiento >> S001 Limpieza". With a null Tag, the
                        // text starts with " >> ".
                        txtDireccion.Text = txtDireccion.Tag?.ToString() + " >> " + _Producto.Codigo + " " + _Producto.Nombre;
                        txtCodigoProducto.Text = _Producto.Codigo;
                        txtNombre.Text = _Producto.Nombre;
                        txtDetalle.Text = _Producto.Detalle;
                        txtFechaUltimoMovimiento.Text = _Producto.FechaUltimoMovimiento.ToShortDateString();
                        txtCantidadUltimaCompra.Text = _Producto.CantidadUltimaCompra.ToString();
                        txtCostoUltimaCompra.Text = _Producto.CostoUltimaCompra.ToString();
                        cboGenero.Text = _Producto.Genero;
                        cboIVA.SelectedValue = _Producto.ImpuestoValorAgregadoId;
                        cboActivo.SelectedValue = _Producto.Activo;
                        // The ids are kept in fields as well as in the combos. Guardar overwrites
                        // a field only when its combo has a selection, so an id missing from a
                        // combo's list still reaches the save.
                        ConceptoRetencionImpuestoRentaFacturaId = _Producto.ConceptoRetencionImpuestoRentaFacturaId;
                        ConceptoRetencionImpuestoRentaLiquidacionId = _Producto.ConceptoRetencionImpuestoRentaLiquidacionId;
                        CuentaContableId = _Producto.CuentaContableId;
                        cboConceptoRetencionFactura.SelectedValue = ConceptoRetencionImpuestoRentaFacturaId;
                        cboConceptoRetencionLiquidacion.SelectedValue = ConceptoRetencionImpuestoRentaLiquidacionId;
                        
                        //Imagen del producto
                        ConsultarImagen();
                        //Precios del producto
                        ConsultarPrecios(_Producto.ProductoId);
                        // Only the first account returned is shown. When none comes back, for
                        // example when the id is 0, both boxes are blanked so the previous
                        // product's account does not stay on screen.
                        List<CuentaContable> _CuetasContables = CuentasContables.Get().Consultar(_Producto.CuentaContableId);
                        if (_CuetasContables.Count > 0)
                        {
                            txtCodigoCuentaContable.Text = _CuetasContables[0].Codigo;
                            txtNombreCuentaContable.Text = _CuetasContables[0].Nombre;
                        }
                        else
                        {
                            txtCodigoCuentaContable.Text = "";
                            txtNombreCuentaContable.Text = "";
                        }

                        break;
                    case 2:
                        //Settings Modo Consulta
                        txtCodigoProducto.Enabled = false;
                        txtNombre.Enabled = false;
                        txtDetalle.Enabled = false;
                        cboGenero.Enabled = false;
                        cboConceptoRetencionFactura.Enabled = false;
                        cboConceptoRetencionLiquidacion.Enabled = false;
                        cboIVA.Enabled = false;
                        cboActivo.Enabled = false;
                        grdPrecios.ReadOnly = true;
                        tvwClasificacion.Enabled = true;
                        grdProductos.Enabled = true;
                        tsiAgregar.Enabled = false;
                        btnBuscaCuentaContable.Enabled = false;
                        btnQuitarCuentaContable.Enabled = false;
                        txtCostoUltimaCompra.Enabled = false;
                        SettingImagen(3);
                        break;
                    case 3:
                        //Settigs Modo Edición
                        txtCodigoProducto.Enabled = true;
                        txtNombre.Enabled = true;
                        txtDetalle.Enabled = true;
                        cboGenero.Enabled = false;
                        cboConceptoRetencionFactura.Enabled = true;
                        cboConceptoRetencionLiquidacion.Enabled = true;
                        cboIVA.Enabled = true;
                        cboActivo.Enabled = true;
                        grdPrecios.ReadOnly = false;
                        tvwClasificacion.Enabled = false;
                        grdProductos.Enabled = false;
                        tsiAgregar.Enabled = true;
                        btnBuscaCuentaContable.Enabled = true;
                        btnQuitarCuentaContable.Enabled = true;
                        txtCostoUltimaCompra.Enabled = true;
                        // The image controls get state 2 when the product already has an image and
                        // state 4 when it has none.
                        if (HayImagen)
                        {
                            SettingImagen(2);
                        }
                        else
                        {
                            SettingImagen(4);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every method here catches all exceptions and only shows the message. Statements
                // after the failing one do not run, so the controls can be left partly updated.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargarLineas()
        {
            try
            {
                // The counter starts at -1 and is incremented before use, so it equals the index
                // of the node just added (0 for the first). This holds only because the tree is
                // cleared first.
                int nodes = -1; 
                tvwClasificacion.Nodes.Clear();
                // Only lines fetched with the "Servicio" argument are shown.
                var Lineas = LineasProducto.Get().ConsultarOrdenNombre("Servicio");
                int lines = 0;
                foreach (LineaProducto Linea in Lineas)
                {
                    nodes = nodes + 1;
                    string txtlinea = Linea.Codigo + " " + Linea.Nombre;
                    // The node key is "code name". SettingDireccion later copies this key into the
                    // path boxes.
                    tvwClasificacion.Nodes.Add(txtlinea, Linea.Codigo + " " + Linea.Nombre);
                    // The Tag holds LineaProductoId, which SettingClasificacion parses back with
                    // Convert.ToInt32.
                    tvwClasificacion.Nodes[nodes].Tag = Linea.LineaProductoId;
                    // Each line's classes are added as children straight away, so the tree is
                    // built two levels deep in one pass.
                    CargarClases(Linea.LineaProductoId, lines, tvwClasificacion.Nodes[nodes], Linea);
                    lines = lines + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CargarClases(int IdLin, int ilin, TreeNode trw, LineaProducto linea)
        {
            try
            {
                int nodes = -1;
                int clase = 0;
                // The classes are queried by the line object's own id.
                var Clases = ClasesProducto.Get().ConsultarPorLineaProducto(linea.LineaProductoId);
                foreach (ClaseProducto Clse in Clases)
                {
                    nodes = nodes + 1;
                    // The child key is the parent's FullPath plus " >> ". A root's FullPath is its
                    // own text, so line "01 Servicios" and class "02 Mant" give the key "01
                    // Servicios >> 02 Mant".
                    string txtclase = trw.FullPath + " >> " + Clse.Codigo + " " + Clse.Nombre;
                    trw.Nodes.Add(txtclase, Clse.Codigo + " " + Clse.Nombre);
                    // The Tag holds ClaseProductoId, which becomes IdClase when the node is
                    // selected.
                    trw.Nodes[nodes].Tag = Clse.ClaseProductoId;
                    clase = clase + 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EiminarNodo()
        {
            try
            {
                // LineaClase is "L" when a level-0 node was last selected and "C" for level 1, as
                // set by SettingClasificacion.
                if (LineaClase.Equals("L"))
                {
                    LineasProducto.Get().Eliminar(IdLinea);
                }
                if (LineaClase.Equals("C"))
                {
                    ClasesProducto.Get().Eliminar(IdClase);
                }
                // The node is removed only after the delete call returns. If Eliminar throws, the
                // catch leaves the node in the tree.
                tvwClasificacion.SelectedNode.Remove();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AgregarProducto()
        {
            try
            {
                // Modo is set before the fields are cleared and unlocked, and ProductoId is 0, so
                // Guardar later takes the Agregar branch.
                grdProductos.ClearSelection();
                Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
                ProductoId = 0;
                SettingCampos(0, IndexGrid);
                SettingCampos(3, IndexGrid);
                // The suggested code is filled in after SettingCampos(0) has blanked the box.
                // Reversing the order would erase it.
                txtCodigoProducto.Text = Productos.Get().CodigoSugerido();
                txtCodigoProducto.Focus();
                SettingBotones(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
                
        private void Guardar()
        {
            try
            {
                // Guardar does nothing unless Modo is Agregar or Editar. Each check below warns
                // and returns before anything is written, so the first failing check stops the
                // whole save.
                int iva = 0;
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar || Modo == Ixmezo.Negocio.Sistema.Modo.Editar)
                {
                    if (Modo == Ixmezo.Negocio.Sistema.Modo.Editar && ProductoId <= 0)
                    {
                        MessageBox.Show("Seleccione un producto.", Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtCodigoProducto.Text))
                    {
                        MessageBox.Show("Ingrese un código.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        txtCodigoProducto.Focus();
                        return;
                    }

                    if (string.IsNullOrEmpty(txtNombre.Text))
                    {
                        MessageBox.Show("Ingrese una descripción", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        txtNombre.Focus();
                        return;
                    }

                    // Each combo's value is copied into its field only when an item is selected;
                    // otherwise the field keeps the value it already held. The check after it then
                    // rejects values of 0 or below.
                    if (cboUnidadesBasicas.SelectedIndex >= 0)
                    {
                        UnidadMedidaBasicaId = Convert.ToInt32(cboUnidadesBasicas.SelectedValue);
                    }
                    if (UnidadMedidaBasicaId <= 0)
                    {
                        MessageBox.Show("Selecciones una unidad de medida.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }

                   if (cboUnidadesReportes.SelectedIndex >= 0)
                    {
                        UnidadMedidaId = Convert.ToInt32(cboUnidadesReportes.SelectedValue);
                    }
                    if (UnidadMedidaId <= 0)
                    {
                        MessageBox.Show("Selecciones una unidad de medida.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (cboIVA.SelectedIndex >= 0)
                    {
                        iva = Convert.ToInt32(cboIVA.SelectedValue);
                    }
                    if (iva <= 0)
                    {
                        MessageBox.Show("Selecciones un impuesto.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The genre is a string id, so it is checked for empty rather than for a
                    // positive number.
                    if (cboGenero.SelectedIndex >= 0)
                    {
                        IdGenero = cboGenero.SelectedValue.ToString();
                    }

                    if (string.IsNullOrEmpty(IdGenero))
                    {
                        MessageBox.Show("Seleccione un género.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (cboConceptoRetencionFactura.SelectedIndex >= 0)
                    {
                        ConceptoRetencionImpuestoRentaFacturaId = Convert.ToInt32(cboConceptoRetencionFactura.SelectedValue);
                    }
                    if (ConceptoRetencionImpuestoRentaFacturaId <= 0)
                    {
                        MessageBox.Show("Selecciones un concepto de retención de factura.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (cboConceptoRetencionLiquidacion.SelectedIndex >= 0)
                    {
                        ConceptoRetencionImpuestoRentaLiquidacionId = Convert.ToInt32(cboConceptoRetencionLiquidacion.SelectedValue);
                    }
                    if (ConceptoRetencionImpuestoRentaLiquidacionId <= 0)
                    {
                        MessageBox.Show("Selecciones un concepto de retención d Liquidacion.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Services are always saved with brand 0.
                    IdMarca = 0;

                    decimal StockMinimo = 0.00m;
                    decimal StockMaximo = 0.00m;
                    if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    {
                        // Agregar returns the new ProductoId. The same CuentaContableId fills
                        // three account parameters, and the remaining flags are fixed literals.
                        // Convert.ToDecimal throws on an empty or non-numeric cost; the catch then
                        // leaves the form in Agregar mode with nothing saved.
                        ProductoId = Productos.Get().Agregar(IdClase,
                            IdMarca,
                            CuentaContableId,
                            CuentaContableId,
                            CuentaContableId,
                            ConceptoRetencionImpuestoRentaFacturaId,
                            ConceptoRetencionImpuestoRentaLiquidacionId,
                            UnidadMedidaBasicaId,
                            UnidadMedidaId,
                            iva,
                            0,//producto_recurrente
                            txtCodigoProducto.Text,
                            txtCodigoProducto.Text,
                            txtNombre.Text,
                            cboGenero.SelectedValue.ToString(),
                            "Gasto", txtDetalle.Text,
                            "", "", "", "", "S", "N",
                            cboActivo.SelectedValue.ToString(),
                            "N", "Cantidad", "Producto_Terminado",
                            "N", Convert.ToDecimal(txtCostoUltimaCompra.Text), 
                            0.00m, "S", "S", "P", "N", 0.00m, "Valor", 0.00m, "Valor", "S","", null);
                    }
                    if (Modo == Ixmezo.Negocio.Sistema.Modo.Editar)
                    {
                        // Unlike Agregar, Modificar also receives _PreciosServicios.
                        Productos.Get().Modificar(ProductoId,
                            IdClase, IdMarca,
                            CuentaContableId,
                            CuentaContableId,
                            CuentaContableId,
                            ConceptoRetencionImpuestoRentaFacturaId,
                            ConceptoRetencionImpuestoRentaLiquidacionId,
                            UnidadMedidaBasicaId,
                            UnidadMedidaId,
                            iva,
                            0,//producto_recurrente
                            txtCodigoProducto.Text,
                            txtCodigoProducto.Text,
                            txtNombre.Text,
                            cboGenero.SelectedValue.ToString(),
                            "Gasto",
                            txtDetalle.Text,
                            "", "", "", "", "S", "N",
                            cboActivo.SelectedValue.ToString(),
                            "N", "Cantidad", "Producto_Terminado",
                            "N", Convert.ToDecimal(txtCostoUltimaCompra.Text), 
                            0.00m, "S", "S", "P", "N", 0.00m, "Valor", 0.00m, "Valor", "S","", null, null, _PreciosServicios, null);
                    }

                    // After an edit, the in-memory row is patched in place instead of reloaded, so
                    // the grid keeps its position.
                    if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                    {
                        _Productos[grdProductos.CurrentRow.Index].Codigo = txtCodigoProducto.Text;
                        _Productos[grdProductos.CurrentRow.Index].Nombre = txtNombre.Text;
                        _Productos[grdProductos.CurrentRow.Index].Detalle = txtDetalle.Text;
                        _Productos[grdProductos.CurrentRow.Index].MarcaProductoId = IdMarca;
                        _Productos[grdProductos.CurrentRow.Index].ConceptoRetencionImpuestoRentaFacturaId =
                            Convert.ToInt32(cboConceptoRetencionFactura.SelectedValue);
                        _Productos[grdProductos.CurrentRow.Index].ConceptoRetencionImpuestoRentaLiquidacionId =
                            Convert.ToInt32(cboConceptoRetencionLiquidacion.SelectedValue);
                        _Productos[grdProductos.CurrentRow.Index].UnidadMedidaId = UnidadMedidaId;
                        _Productos[grdProductos.CurrentRow.Index].Genero = cboGenero.SelectedValue.ToString();
                        _Productos[grdProductos.CurrentRow.Index].ImpuestoValorAgregadoId =
                            Convert.ToInt32(cboIVA.SelectedValue.ToString());
                        _Productos[grdProductos.CurrentRow.Index].Activo = cboActivo.SelectedValue.ToString();
                        _Productos[grdProductos.CurrentRow.Index].CuentaContableId = CuentaContableId;
                        _Productos[grdProductos.CurrentRow.Index].CostoUltimaCompra = Convert.ToDecimal(txtCostoUltimaCompra.Text);
                        // "P" matches the literal sent to Modificar, so the cached row agrees with
                        // what was saved.
                        _Productos[grdProductos.CurrentRow.Index].CostoPredeterminado = "P";
                        // IndexGrid is set from the current row in grdProductos_SelectionChanged,
                        // so it normally points at the same entry as CurrentRow.Index above.
                        txtDireccion.Text = txtDireccion.Tag?.ToString() + " >> " + _Productos[IndexGrid].Codigo + " " + _Productos[IndexGrid].Nombre;
                    }
                    else
                    {
                        // After an add, the class's products are reloaded so the new record
                        // appears, and the fields are cleared.
                        ConsultarProductos(IdClase);
                        grdProductos.ClearSelection();
                        SettingCampos(0, 0);
                    }
                    // The buttons are chosen while Modo still holds Agregar or Editar. Doing this
                    // after the reset below would lose which branch ran.
                    if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                    {
                        SettingBotones(3);
                    }
                    if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                    {
                        SettingBotones(1);
                    }
                    Modo = Ixmezo.Negocio.Sistema.Modo.Consultar;
                    // The form then goes back to view mode with the editors locked.
                    SettingCampos(2, IndexGrid);
                    if (HayImagen)
                    {
                        SettingImagen(1);
                    }
                    else
                    {
                        SettingImagen(0);
                    }
                    LoadImagen = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BuscarProducto(int idprd)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarProveedor()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarImagen()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarProducto()
        {
            try
            {
                // A delete needs rows in both the grid and _Productos. If the grid has rows but
                // the list is empty, nothing happens and no message is shown.
                if (grdProductos.RowCount > 0)
                {
                    if (_Productos.Count > 0)
                    {
                        if (ProductoId <= 0)
                        {
                            MessageBox.Show("Seleccione un producto.", Variables.TituloAplicacion,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The id deleted comes from the current grid row's entry, not from the
                        // ProductoId field checked above.
                        Productos.Get().Eliminar(_Productos[grdProductos.CurrentRow.Index].ProductoId);
                        // After the delete, the class is reloaded, the fields are cleared and the
                        // buttons are reset to state 0.
                        ConsultarProductos(IdClase);
                        grdProductos.ClearSelection();
                        SettingCampos(0, 0);
                        SettingBotones(0);
                        MessageBox.Show("Registro borrado satisfactoriamente.", Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("No existen productos para eliminar.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingDireccion()
        {
            try
            {
                // The node Name is the path key built in CargarLineas or CargarClases, for example
                // "01 Servicios >> 02 Mant".
                txtDireccion.Text = tvwClasificacion.SelectedNode.Name;
                // The Tag keeps the bare path so SettingCampos(1) can append the selected product
                // to it.
                txtDireccion.Tag = tvwClasificacion.SelectedNode.Name;
                txtDireccionTools.Text = tvwClasificacion.SelectedNode.Name;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingMenuClasificacion(int orden)
        {
            try
            {
                // Case 0 is for a selected line: lines and classes can be added but not products.
                // Case 1 is for a selected class: only products can be added. Other values leave
                // the menu unchanged.
                switch (orden)
                {
                    case 0:
                        tsiAgregarLinea.Enabled = true;
                        tsiAgregarClase.Enabled = true;
                        tsiAgregarProducto.Enabled = false;
                        tsiModificarClasificacion.Enabled = true;
                        tsiEliminarClasificacion.Enabled = true;
                        break;
                    case 1:
                        tsiAgregarLinea.Enabled = false;
                        tsiAgregarClase.Enabled = false;
                        tsiAgregarProducto.Enabled = true;
                        tsiModificarClasificacion.Enabled = true;
                        tsiEliminarClasificacion.Enabled = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingClasificacion()
        {
            try
            {
                // While a drag-drop is in progress, selection changes are ignored so the grid and
                // fields are not reloaded mid-drag.
                if (IsDragDrop.Equals(true))
                {
                    return;
                }
                // Level 0 is a line and level 1 is a class; other levels change nothing.
                switch (tvwClasificacion.SelectedNode.Level)
                {
                    case 0:
                        IdLinea = Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString());
                        IdClase = 0;
                        LineaClase = "L";
                        SettingMenuClasificacion(0);
                        // A line has no class, so IdClase is 0 and the parameterless
                        // ConsultarProductos overload is used.
                        ConsultarProductos();
                        grdProductos.ClearSelection();
                        SettingCampos(0, 0);
                        SettingBotones(0);
                        SettingDireccion();
                        break;
                    case 1:
                        // A class node's parent is its line, so both ids are taken from the two
                        // Tags.
                        IdLinea = Convert.ToInt32(tvwClasificacion.SelectedNode.Parent.Tag.ToString());
                        IdClase = Convert.ToInt32(tvwClasificacion.SelectedNode.Tag.ToString());
                        LineaClase = "C";
                        SettingMenuClasificacion(1);
                        ConsultarProductos(IdClase);
                        grdProductos.ClearSelection();
                        SettingCampos(0, 0);
                        SettingBotones(3);
                        SettingDireccion();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnQuitarCuentaContableInventario_Click(object sender, EventArgs e)
        {
            // With the id at 0, the next Guardar sends 0 as the account for all three account
            // parameters.
            CuentaContableId = 0;
            txtCodigoCuentaContable.Text = null;
            txtNombreCuentaContable.Text = null;
        }

        private void mstBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tvwClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every tree selection change, whether by mouse or code, goes through
            // SettingClasificacion.
            SettingClasificacion();
        }

        private void grdProductos_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // When SelectionChange is false, grid selection changes are ignored entirely.
                if (SelectionChange)
                {
                    // CurrentRow is null when no row is current; the exception is caught and only
                    // shown.
                    IndexGrid = grdProductos.CurrentRow.Index;
                    if (_Productos.Count > 0)
                    {
                        // When the row index is past the list, it is clamped to the last entry.
                        // For example, with 5 entries a row index of 5 becomes 4.
                        if (IndexGrid >= _Productos.Count)
                        {
                            IndexGrid = _Productos.Count - 1;
                        }
                        if (string.IsNullOrEmpty(_Productos[IndexGrid].ProductoId.ToString()))
                        {
                            _Productos[IndexGrid].ProductoId = 0;
                        }
                        // ProductoId is set before SettingCampos(1) loads the fields, so the edit
                        // and delete checks see the selected product.
                        ProductoId = _Productos[IndexGrid].ProductoId;
                        SettingCampos(1, IndexGrid);
                        SettingBotones(1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
