/*
 * Saves, looks up and deletes products in the product master form. Guardar checks the form fields
 * in a fixed order and stops at the first failure with a message. It then asks whether to go on
 * for each accounting account that cannot be found. Depending on Modo it creates or updates the
 * product through the Productos business object, then refreshes the grid data, the buttons and the
 * mode. The BuscarCuentaContable methods fill the account id fields that Guardar later sends.
 * BuscarProducto positions the classification tree and the grid on a product, and EliminarProducto
 * deletes the product in the current grid row. Every method catches any exception and shows its
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos 
    {
        /// <summary>
        /// Every early return leaves Modo unchanged, so the user can correct the field and save
        /// again.
        /// </summary>
        private void Guardar()
        {
            try
        {
          // The two unit ids are form fields shared with the rest of the class. Resetting them
          // here stops an id from an earlier save from passing the checks below when the combo now
          // has no selection.
          UnidadMedidaBasicaId = 0;
          UnidadMedidaId = 0;
          // Unlike the unit ids, the VAT id is local and only lives for this call.
          int ImpuestoValorAgregadoId = 0;

          // Saving runs only in Inicio, which creates a product, or in Modificar, which updates
          // one. In any other mode the method returns without a message.
          if (!(Modo == Modo.Inicio || Modo == Modo.Modificar))
            return;

          // An update needs a selected product. ProductoId 0 or negative means nothing is
          // selected.
          if (Modo == Modo.Modificar && !(ProductoId > 0))
          {
            MessageBox.Show("Seleccione un producto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            return;
          }

          // IsNullOrEmpty accepts text made only of spaces, so " " passes this check.
          if (string.IsNullOrEmpty(txtCodigoProducto.Text))
          {
            MessageBox.Show("Ingrese un código." , Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            txtCodigoProducto.Focus();
            return;
          }

          if (string.IsNullOrEmpty(txtNombre.Text))
          {

                    MessageBox.Show("Ingrese una descripción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtNombre.Focus();
                    return;
          }
          // SelectedValue is read only when an item is selected. At index -1 the id stays 0 from
          // the reset above and fails the next check.
          if (cboUnidadesBasicas.SelectedIndex >= 0)
            UnidadMedidaBasicaId = Convert.ToInt32(cboUnidadesBasicas.SelectedValue);

          if (!(UnidadMedidaBasicaId > 0))
          {
                    MessageBox.Show("Seleccione una unidad de medida." , Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            return;
          }
                        // This check for the reporting unit combo shows the same text as the basic
                        // unit check.
                        if (cboUnidadesReportes.SelectedIndex >= 0)
                 UnidadMedidaId = Convert.ToInt32(cboUnidadesReportes.SelectedValue);

                        if (!(UnidadMedidaId > 0))
                        {
                            MessageBox.Show("Seleccione una unidad de medida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                         // If no VAT item is selected, the local id stays 0 and the save is
                         // rejected.
                         if (cboImpuestoValorAgregado.SelectedIndex >= 0)
                            ImpuestoValorAgregadoId = Convert.ToInt32(cboImpuestoValorAgregado.SelectedValue);

                        if (!(ImpuestoValorAgregadoId > 0))
                        {
                            MessageBox.Show("Seleccione un impuesto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // IdGenero is not cleared at the top of the method. With no selection,
                        // this check sees whatever value the field already held.
                        if (cboGenero.SelectedIndex >= 0)
                            IdGenero = cboGenero.SelectedValue.ToString();

                        if (string.IsNullOrEmpty(IdGenero))
                        {
                            MessageBox.Show("Seleccione un género.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Like IdGenero, the two withholding concept ids are fields that are not
                        // reset here. They are only overwritten when their combo has a selection.
                        if (cboConceptoRetencionFactura.SelectedIndex >= 0)
                            ConceptoRetencionImpuestoRentaFacturaId = Convert.ToInt32(cboConceptoRetencionFactura.SelectedValue);
                        if (!(ConceptoRetencionImpuestoRentaFacturaId > 0))
                        {
                            MessageBox.Show("Seleccione un concepto de retención de factura de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (cboConceptoRetencionLiquidacion.SelectedIndex >= 0)
                            ConceptoRetencionImpuestoRentaLiquidacionId = Convert.ToInt32(cboConceptoRetencionLiquidacion.SelectedValue);

                        if (!(ConceptoRetencionImpuestoRentaLiquidacionId > 0))
                        {
                            MessageBox.Show("Seleccione un concepto de retención de liquidación de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // The brand is optional and has no message. A negative id, such as -1, is
                        // stored as 0 before saving.
                        if (cboMarcas.SelectedIndex >= 0)
                            IdMarca = Convert.ToInt32(cboMarcas.SelectedValue);

                        if (IdMarca < 0)
                            IdMarca = 0;

                        // Convert.ToDecimal throws FormatException on empty or non-numeric text.
                        // The outer catch shows that error and nothing is saved.
                        decimal StockMinimo = Convert.ToDecimal(txtStockMinimo.Text);
                        decimal StockMaximo = Convert.ToDecimal(txtStockMaximo.Text);

                        // Equal values pass. For example, a minimum of 10 and a maximum of 5 is
                        // rejected, and the focus moves to the minimum field.
                        if (StockMinimo > StockMaximo)
                        {
                            MessageBox.Show("El Stock Mínimo no debe ser mayor al Stock Máximo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            txtStockMinimo.Focus();
                            return;
                        }

                        // Index 0 gives "P". Any other index, including -1 with no selection,
                        // gives "U".
                        string CostoPredeterminado = null;
                        if (cboCostoPredeterminado.SelectedIndex == 0)
                            CostoPredeterminado = "P";
                        else
                            CostoPredeterminado = "U";

                        // Each of the three account ids is looked up again. An empty result does
                        // not block the save; it asks Yes/No instead. The DialogResult is compared
                        // through its string form, so only "No" stops the save. The order is
                        // inventory, then income, then expense, and declining at any of them
                        // returns before anything is saved.
                        List<CuentaContable> lstCuentasContables = CuentasContables.Get().Consultar(CuentaContableId);
                        if (lstCuentasContables.Count <= 0)
                        {
                            string Respuesta = MessageBox.Show("¿Cuenta contable de inventario no existe, ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                            if (Respuesta == "No")
                                return;
                        }
                        lstCuentasContables = CuentasContables.Get().Consultar(CuentaContableIngresosId);
                        if (lstCuentasContables.Count <= 0)
                        {
                            string Respuesta = MessageBox.Show("¿Cuenta contable de ingresos no existe, ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                            if (Respuesta == "No")
                                return;
                        }
                        lstCuentasContables = CuentasContables.Get().Consultar(CuentaContableEgresosId);
                        if (lstCuentasContables.Count <= 0)
                        {
                            string Respuesta = MessageBox.Show("¿Cuenta contable de egresos no existe, ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1).ToString();
                            if (Respuesta == "No")
                                return;
                        }

                        // Agregar returns the new product's id, which is stored in ProductoId for
                        // the rest of the form. The fixed literal arguments are the same in both
                        // calls.
                        if(Modo == Modo.Inicio)
                        {
                            ProductoId = Ixmezo.Negocio.Sistema.Productos.Get().Agregar
                                (IdClase, IdMarca, CuentaContableId, CuentaContableIngresosId, CuentaContableEgresosId, ConceptoRetencionImpuestoRentaFacturaId,
                                ConceptoRetencionImpuestoRentaLiquidacionId, UnidadMedidaBasicaId, UnidadMedidaId, ImpuestoValorAgregadoId,
                                0, txtCodigoProducto.Text, txtCodigoAlterno.Text, txtNombre.Text, cboGenero.SelectedValue.ToString(), cboUso.Text, txtDetalle.Text,
                                txtNumeroRegistro.Text, txtCodigoProveedor.Text, txtUbicacion.Text, txtSeccion.Text, cboFacturarSinStock.SelectedValue.ToString(),
                                cboFacturarStockGlobal.SelectedValue.ToString(), cboActivo.SelectedValue.ToString(), cboActualizarPrecioAutomaticamente.SelectedValue.ToString(),
                                cboTipoDescuento.SelectedValue.ToString(), "Producto_Terminado", "N", Convert.ToDecimal(txtCostoUltimaCompra.Text),
                                Convert.ToDecimal(txtUnidadesBulto.Text), cboPermitirFraccionBulto.SelectedValue.ToString(), cboPermitirFraccionUnidad.SelectedValue.ToString(),
                                CostoPredeterminado, cboSeries.SelectedValue.ToString(), Convert.ToDecimal(txtMontoRecargoCompra.Text), cboTipoRecargoCompra.Text, Convert.ToDecimal(txtMontoRecargoVenta.Text), 
                                cboTipoRecargoVenta.Text, cboActualizarCostoUltimaCompra.SelectedValue.ToString(),"", null);


                        }
                        // This is a separate if, not an else. After an add, Modo is still Inicio
                        // here because it only changes further down, so only one of the two calls
                        // runs. Modificar also receives the per-warehouse stock and cost
                        // collections held by the form.
                        if (Modo == Modo.Modificar)
                        {
                            Ixmezo.Negocio.Sistema.Productos.Get().Modificar
                                (ProductoId, IdClase, IdMarca, CuentaContableId, CuentaContableIngresosId, CuentaContableEgresosId, ConceptoRetencionImpuestoRentaFacturaId,
                                ConceptoRetencionImpuestoRentaLiquidacionId, UnidadMedidaBasicaId, UnidadMedidaId, ImpuestoValorAgregadoId,
                                0, txtCodigoProducto.Text, txtCodigoAlterno.Text, txtNombre.Text, cboGenero.SelectedValue.ToString(), cboUso.Text, txtDetalle.Text,
                                txtNumeroRegistro.Text, txtCodigoProveedor.Text, txtUbicacion.Text, txtSeccion.Text, cboFacturarSinStock.SelectedValue.ToString(),
                                cboFacturarStockGlobal.SelectedValue.ToString(), cboActivo.SelectedValue.ToString(), cboActualizarPrecioAutomaticamente.SelectedValue.ToString(),
                                cboTipoDescuento.SelectedValue.ToString(), "Producto_Terminado", "N", Convert.ToDecimal(txtCostoUltimaCompra.Text),
                                Convert.ToDecimal(txtUnidadesBulto.Text), cboPermitirFraccionBulto.SelectedValue.ToString(), cboPermitirFraccionUnidad.SelectedValue.ToString(),
                                CostoPredeterminado, cboSeries.SelectedValue.ToString(), Convert.ToDecimal(txtMontoRecargoCompra.Text), cboTipoRecargoCompra.Text, Convert.ToDecimal(txtMontoRecargoVenta.Text), 
                                cboTipoRecargoVenta.Text, cboActualizarCostoUltimaCompra.SelectedValue.ToString(),"", _StockBodegas, _CostosBodegas,null, null);
                        }

                        // After an update, the cached entry at the grid's current row is changed
                        // in place instead of reloading the list, so the grid keeps its position.
                        // This needs a current row and needs _Productos to be in the same order as
                        // the grid rows. The combo ids are read again from their controls rather
                        // than from the checked fields above.
                        if (Modo.Equals(Modo.Modificar))
                        {
                            _Productos[grdProductos.CurrentRow.Index].Codigo = txtCodigoProducto.Text;
                            _Productos[grdProductos.CurrentRow.Index].CodigoAlterno = txtCodigoAlterno.Text;
                            _Productos[grdProductos.CurrentRow.Index].Nombre = txtNombre.Text;
                            _Productos[grdProductos.CurrentRow.Index].Detalle = txtDetalle.Text;
                            _Productos[grdProductos.CurrentRow.Index].CodigoProveedor = txtCodigoProveedor.Text;
                            _Productos[grdProductos.CurrentRow.Index].MarcaProductoId = IdMarca;
                            _Productos[grdProductos.CurrentRow.Index].ConceptoRetencionImpuestoRentaFacturaId = Convert.ToInt32(cboConceptoRetencionFactura.SelectedValue);
                            _Productos[grdProductos.CurrentRow.Index].ConceptoRetencionImpuestoRentaLiquidacionId = Convert.ToInt32(cboConceptoRetencionLiquidacion.SelectedValue);
                            _Productos[grdProductos.CurrentRow.Index].UnidadMedidaId = UnidadMedidaId;
                            _Productos[grdProductos.CurrentRow.Index].UnidadMedidaBasicaId = UnidadMedidaBasicaId;
                            _Productos[grdProductos.CurrentRow.Index].Genero = cboGenero.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].Uso = cboUso.Text;
                            _Productos[grdProductos.CurrentRow.Index].Ubicacion = txtUbicacion.Text;
                            _Productos[grdProductos.CurrentRow.Index].Seccion = txtSeccion.Text;
                            _Productos[grdProductos.CurrentRow.Index].NumeroRegistro = txtNumeroRegistro.Text;
                            _Productos[grdProductos.CurrentRow.Index].ImpuestoValorAgregadoId = Convert.ToInt32(cboImpuestoValorAgregado.SelectedValue.ToString());
                            _Productos[grdProductos.CurrentRow.Index].FacturarSinStock = cboFacturarSinStock.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].GestionarStockGlobal = cboFacturarStockGlobal.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].Activo = cboActivo.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].GestionarSeries = cboSeries.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].ActualizarAutomaticamentePrecio = cboActualizarPrecioAutomaticamente.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].ActualizarCostoUltimaCompra = cboActualizarCostoUltimaCompra.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].TipoDescuento = cboTipoDescuento.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].CuentaContableId = CuentaContableId;
                            _Productos[grdProductos.CurrentRow.Index].CuentaContableIngresosId = CuentaContableIngresosId;
                            _Productos[grdProductos.CurrentRow.Index].CuentaContableEgresosId = CuentaContableEgresosId;
                            _Productos[grdProductos.CurrentRow.Index].CostoUltimaCompra = Convert.ToDecimal(txtCostoUltimaCompra.Text);
                            _Productos[grdProductos.CurrentRow.Index].UnidadesBulto = Convert.ToDecimal(txtUnidadesBulto.Text);
                            _Productos[grdProductos.CurrentRow.Index].PermitirFraccionBulto = cboPermitirFraccionBulto.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].PermitirFraccionUnidad = cboPermitirFraccionUnidad.SelectedValue.ToString();
                            _Productos[grdProductos.CurrentRow.Index].CostoPredeterminado = CostoPredeterminado;
                            _Productos[grdProductos.CurrentRow.Index].TipoRecargoCompra = cboTipoRecargoCompra.Text;
                            _Productos[grdProductos.CurrentRow.Index].MontoRecargoCompra = Convert.ToDecimal(txtMontoRecargoCompra.Text);
                            _Productos[grdProductos.CurrentRow.Index].TipoRecargoVenta = cboTipoRecargoVenta.Text;
                            _Productos[grdProductos.CurrentRow.Index].MontoRecargoVenta = Convert.ToDecimal(txtMontoRecargoVenta.Text);
                            // The path text is rebuilt from the Tag base each time, so repeated
                            // saves do not stack " >> " suffixes. It reads the entry at IndexGrid,
                            // not at the current row index used above.
                            this.txtDireccion.Text = txtDireccion.Tag?.ToString() + " >> " + this._Productos[IndexGrid].Codigo + " " + this._Productos[IndexGrid].Nombre;
                        }
                        else
                        {
                            // A new product is not in the cached list, so the list for the current
                            // class is queried again and the selection is cleared.
                            ConsultarProductos(IdClase);
                            grdProductos.ClearSelection();
                            ConfigurarCampos(0, 0);

                        }
                        // These mode tests must run before Modo is set to Leer on the line below.
                        // Afterwards, neither would match. An add uses button state 3 and an
                        // update uses 1.
                        if(Modo.Equals(Modo.Inicio))
                        {
                            SettingBotones(3);
                        }
                        if (Modo.Equals(Modo.Modificar))
                        {
                            SettingBotones(1);
                        }
                        Modo = Modo.Leer;

                        // This call runs for both add and update after the mode change, so after
                        // an add ConfigurarCampos is called twice: first with 0, 0 and then with
                        // 2, IndexGrid.
                        ConfigurarCampos( 2, IndexGrid);

                        // The image button state follows HayImagen, and LoadImagen is cleared once
                        // the save has finished.
                        if (HayImagen)
                            SettingImagen(1);
                        else
                            SettingImagen(0);
                        LoadImagen = false;
                }
            catch (Exception ex)
            {
                // Any failure is only shown. Whatever happened before it stays done. For example,
                // if Agregar succeeds and a later step throws, the product exists but Modo is
                // still Inicio.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Selects the product's class node in the tree, which triggers the class selection
        /// handler, and then moves the grid to the product's row.
        /// </summary>
        private void BuscarProducto(int productoId)
        {
            try
            {
                List<Producto> lstProducto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(productoId);
                string Key = null;

                // Only the first result is used. An empty result throws
                // ArgumentOutOfRangeException, which the catch shows as a message instead of
                // "Producto no encontrado."
                int ClaseProductoId = lstProducto[0].ClaseProductoId;

                // The tree nodes are looked up by a key built from the class id; class id 7 gives
                // "ClaseProductoId_7". The true argument makes Find search every level of the
                // tree, not only the root nodes.
                Key = "ClaseProductoId_" + ClaseProductoId.ToString();
                TreeNode[] NodoEncotrado = tvwClasificacion.Nodes.Find(Key, true);
                if (NodoEncotrado != null && NodoEncotrado.Length > 0)
                {
                    tvwClasificacion.SelectedNode = NodoEncotrado[0];
                    // The selection handler is called directly with null event arguments. The loop
                    // below then reads _Productos as it stands after that call.
                    tvwClasificacion_AfterSelect(this, null);

                    // i counts rows in list order, so the list and the grid rows must have the
                    // same order. The loop does not stop at a match.
                    int i = 0;
                    foreach (Producto producto in _Productos)
                    {
                        if (producto.ProductoId == productoId)
                        {
                            // Setting CurrentCell to the first cell of the matching row makes it
                            // the current row that Guardar and EliminarProducto read.
                            grdProductos.CurrentCell = grdProductos.Rows[i].Cells[0];
                            
                            grdProductos.Select();
                            // The selection changed handler is also called directly with null
                            // arguments, so the fields load even if the grid raised no event.
                            this.grdProductos_SelectionChanged(this, null);
                        }
                        i++;
                    }
                }
                else
                {
                    MessageBox.Show("Producto no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Looks up an inventory account by id. When found, it stores the id in CuentaContableId,
        /// which Guardar checks and sends, and shows the account's code and name.
        /// </summary>
        private void BuscarCuentaContable(int cuentaContableId)
        {
            try
            {
                List<CuentaContable> lstCuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
               
                // When nothing is found, the message is shown and the previous id and text boxes
                // stay as they were.
                if (!(lstCuentaContable.Count > 0))
                {
                    MessageBox.Show("Cuenta contable no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                else
                {
                    // The stored id comes from the returned record, not from the parameter, and
                    // only the first record is used.
                    CuentaContableId = lstCuentaContable[0].CuentaContableId;
                    
                    this.txtCodigoCuentaContable.Text = lstCuentaContable[0].Codigo;
                    this.txtNombreCuentaContable.Text = lstCuentaContable[0].Nombre;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works the same way as BuscarCuentaContable, but fills CuentaContableIngresosId and the
        /// income account text boxes.
        /// </summary>
        private void BuscarCuentaContableIngresos(int cuentaContableId)
        {
            try
            {
                List<CuentaContable> lstCuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
                
                if (!(lstCuentaContable.Count > 0))
                {
                    MessageBox.Show("Cuenta contable no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                else
                {
                    // Guardar sends this id as the income account and checks it before saving.
                    CuentaContableIngresosId = lstCuentaContable[0].CuentaContableId;

                    this.txtCodigoCuentaContableIngresos.Text = lstCuentaContable[0].Codigo;
                    this.txtNombreCuentaContableIngresos.Text = lstCuentaContable[0].Nombre;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works the same way as BuscarCuentaContable, but fills CuentaContableEgresosId and the
        /// expense account text boxes.
        /// </summary>
        private void BuscarCuentaContableEgresos(int cuentaContableId)
        {
            try
            {
                List<CuentaContable> lstCuentaContable = CuentasContables.Get().Consultar(cuentaContableId);
                
                if (!(lstCuentaContable.Count > 0))
                {
                    MessageBox.Show("Cuenta contable no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                else
                {
                    // Guardar sends this id as the expense account and checks it before saving.
                    CuentaContableEgresosId = lstCuentaContable[0].CuentaContableId;

                    this.txtCodigoCuentaContableEgresos.Text = lstCuentaContable[0].Codigo;
                    this.txtNombreCuentaContableEgresos.Text = lstCuentaContable[0].Nombre;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        private void BuscarProveedor()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Opens the image window for the current product, passing the LoadImagen flag, the picture
        /// box's image location and the name text.
        /// </summary>
        private void MostrarImagen()
        {
            try
            {
                frmConsultaImagenProducto frm = new frmConsultaImagenProducto(Convert.ToInt32(ProductoId), LoadImagen, pctImagen.ImageLocation, txtNombre.Text);
                // Show opens the window without blocking, so this method returns at once and the
                // form stays usable while it is open.
                frm.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the product in the current grid row, then reloads the class list and resets the
        /// fields and buttons.
        /// </summary>
        private void EliminarProducto()
        {
            try
            {
                // An empty grid gets a message with no title or icon.
                if (!(grdProductos.RowCount > 0))
                {
                    MessageBox.Show("No existen productos para eliminar.");
                    return;
                }
                // If the cached list is empty while the grid has rows, nothing happens and no
                // message is shown.
                if (_Productos.Count > 0)
                {
                    if (!(ProductoId > 0))
                    {
                        MessageBox.Show("Seleccione un producto.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return;
                    }

                    // The id passed to Eliminar is read from the current grid row, while the check
                    // above tests ProductoId. Both must refer to the same product.
                    Ixmezo.Negocio.Sistema.Productos.Get().Eliminar(_Productos[grdProductos.CurrentRow.Index].ProductoId);
                    // After a delete, the list is queried again rather than edited, so the grid
                    // rows and the cached list stay in the same order.
                    ConsultarProductos(IdClase);
                    grdProductos.ClearSelection();
                    ConfigurarCampos( 0, 0);
                    // Button state 0 is set only after a successful delete. If Eliminar throws,
                    // the catch shows the error and the list and fields are left as they were.
                    SettingBotones( 0);
                    MessageBox.Show("Registro borrado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,MessageBoxIcon.Error);

            }
        }
    }
}
