/*
 * Keeps a product's per-warehouse sale prices and discounts in step with its cost, and handles the
 * classification tree, product grid and combo events of the product maintenance form. All price
 * and discount work goes through _CostosBodegas, indexed by cboCostoBodegas.SelectedIndex.
 * Discounts belong to the price in grdPrecios' current row. The cost basis comes from
 * cboCostoPredeterminado: average cost at index 0, last purchase cost otherwise. Selecting a tree
 * node loads products and sets the menus, unless IsDragDrop is set by a product row drag; a node
 * click clears that flag again.
 */
#region Librerías de clases
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroProducto_Establecimientos : Maestro
    {
        /// <summary>
        /// Recomputes row rindex of the selected warehouse's price list after cell column cindex of
        /// grdPrecios received dato. Column names and the cboActualizarPrecioAutomaticamente value
        /// ("S" or "N") decide which of price or profit percentage is input and which is derived.
        /// </summary>
        private void SettingValoresPrecios(int rindex, int cindex, decimal dato)
        {
            try
            {
                decimal Costo = 0.000000000m;
                // Index 0 of the cost-basis combo reads the average cost box; any other index
                // reads the last purchase box. An empty box counts as zero cost.
                if (cboCostoPredeterminado.SelectedIndex == 0)
                {
                    if (string.IsNullOrEmpty(txtCostoPromedio.Text))
                    {
                        Costo = 0.000000000m;
                    }
                    else
                    {
                        // Cost is rounded to Numero_Decimales_Costos before any use. Text that
                        // isn't a number throws here, before any row is touched, so the row keeps
                        // its old values.
                        Costo = Math.Round(Convert.ToDecimal(txtCostoPromedio.Text), Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(txtCostoUltimaCompra.Text))
                    {
                        Costo = 0.000000000m;
                    }
                    else
                    {
                        Costo = Math.Round(Convert.ToDecimal(txtCostoUltimaCompra.Text), Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    }
                }
                // An empty price list ends the method. An index equal to or past the count is
                // stepped back one, e.g. Count 3 and rindex 3 gives 2.
                if (this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos.Count > 0)
                {
                    if (!(rindex < this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos.Count))
                    {
                        rindex = rindex - 1;
                    }
                }
                else
                {
                    return;
                }
                // With no positive cost, no margin can be derived. The percentage is set to 100
                // when a positive price exists and to 0 otherwise. The typed value is kept only
                // for the price column. Returning here also keeps the later division by Costo from
                // running with zero.
                if (Convert.ToDecimal(Costo) <= 0.00m)
                {
                    if (this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio > 0.00m)
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = 100.0000m;
                    }
                    else
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = 0.0000m;
                    }
                    if (this.grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals("grcprecio"))
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = dato;
                    }
                    return;
                }
                // Automatic mode, profit column edited: price = cost + cost × percentage / 100.
                // Both the markup and the total are rounded to cost decimals; e.g. cost 10.00 and
                // 25 % give markup 2.50 and price 12.50.
                if (this.grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals("grcporcentajeutilidad") && this.cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals("S"))
                {
                    if (string.IsNullOrEmpty(dato.ToString()))
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = Costo;
                        return;
                    }
                    else
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = dato;
                        decimal PorcentajeUtilidad = this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad;
                        decimal Temporal = (decimal)((decimal)(Costo * PorcentajeUtilidad) / 100.0m);
                        Temporal = Math.Round(Temporal, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                        decimal Precio = Costo + Temporal;
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = Math.Round(Convert.ToDecimal(Precio), Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    }
                }
                // Manual mode, price column edited: the typed price is stored and the percentage
                // is derived as (price − cost) × 100 / cost, rounded to 2 places; e.g. cost 8 and
                // price 10 give 25.00. Cost is positive here because of the early return above.
                // Any other mix of column and mode leaves the row unchanged.
                if (this.grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals("grcprecio") && this.cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals("N"))
                {
                    if (string.IsNullOrEmpty(dato.ToString()))
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = Convert.ToDecimal(Costo);
                    }
                    else
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = dato;
                    }
                    decimal Precio = this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio;
                    decimal Porcentaje = 0.00m;
                    // A zero or negative price gives 0 % instead of a negative margin.
                    if (Precio <= 0.00m)
                    {
                        Porcentaje = 0.00m;
                    }
                    else
                    {
                        Porcentaje = Convert.ToDecimal((Precio - Costo) * 100 / Costo);
                    }
                    this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = Math.Round(Porcentaje, 2);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Recomputes discount row rindex of the price that is current in grdPrecios. The global
        /// Tipo_Calculo_Descuento_Producto ("PORCENTAJE" or "VALOR") decides whether the percentage
        /// or the value column is the input.
        /// </summary>
        private void SettingValoresDescuentos(int rindex, int cindex, decimal dato)
        {
            try
            {
                decimal PrecioOrigen = 0.0000m;
                if (this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos.Count > 0)
                {
                    // The parent price is found through grdPrecios.CurrentRow, not through rindex,
                    // so the price grid must have a current row. Its price is rounded to cost
                    // decimals.
                    PrecioOrigen = Math.Round(this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].Precio, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                }
                // Same step back as for prices: an index at or past the discount count moves to
                // the previous row, and an empty discount list ends the method.
                if (this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Count > 0)
                {
                    if (!(rindex < this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Count))
                    {
                        rindex = rindex - 1;
                    }
                }
                else
                {
                    return;
                }
                // Percentage mode: ValorDescuento holds the price after the discount, not the
                // amount taken off. The amount is rounded to price decimals and the result to cost
                // decimals; e.g. price 50.00 at 10 % gives 5.00 off and a value of 45.00.
                if (this.grdDescuentos.Columns[cindex].Name.ToString().ToLower().Equals("grcporcentajedescuento") && Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    if (string.IsNullOrEmpty(dato.ToString()))
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = PrecioOrigen;
                        return;
                    }
                    else
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento = dato;
                        decimal PorcentajeDescuento = this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento;
                        decimal Temporal = (decimal)((decimal)(PrecioOrigen * PorcentajeDescuento) / 100.0m);
                        Temporal = Math.Round(Temporal, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                        decimal Precio = PrecioOrigen - Temporal;
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = Math.Round(Convert.ToDecimal(Precio), Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    }
                }
                // Value mode: the typed value is the discounted price, and the percentage is
                // (original − value) / original × 100, rounded to 2 places; e.g. 50 and 45 give
                // 10.00. An original price of zero makes decimal.Divide throw, and the row keeps
                // only the typed value.
                if (this.grdDescuentos.Columns[cindex].Name.ToString().ToLower().Equals("grcvalordescuento") && Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("VALOR"))
                {
                    if (string.IsNullOrEmpty(dato.ToString()))
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = PrecioOrigen;
                        return;
                    }
                    else
                    {
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = dato;
                        decimal ValorDescuento = this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento;
                        decimal Porcentaje = 0.00m;
                        // A value of zero or less records 0 % rather than computing a 100 %
                        // discount.
                        if (ValorDescuento <= 0.00m)
                        {
                            Porcentaje = 0.00m;
                        }
                        else
                        {
                            Porcentaje = decimal.Divide((PrecioOrigen - ValorDescuento), PrecioOrigen) * 100;
                        }
                        this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[this.grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento = Math.Round(Porcentaje, 2);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// KeyPress filter for the profit and price cells. Digits, punctuation (which covers
        /// decimal separators and the minus sign) and backspace (code 8) pass. Any other key is
        /// marked handled and dropped. Other columns are not filtered.
        /// </summary>
        private void ValidgrdPrecios(object sender, KeyPressEventArgs e)
        {
            try
            {
                int columnIndex = this.grdPrecios.CurrentCell.ColumnIndex;
                if ((this.grdPrecios.Columns[columnIndex].Name.ToString().ToLower().Equals("grcporcentajeutilidad")) || (this.grdPrecios.Columns[columnIndex].Name.ToString().ToLower().Equals("grcprecio")))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (((int)e.KeyChar).Equals(8)))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Same keystroke filter as for prices, for the quantity, percentage and value columns of
        /// the discount grid.
        /// </summary>
        private void ValidgrdDescuentos(object sender, KeyPressEventArgs e)
        {
            try
            {
                int columnIndex = this.grdDescuentos.CurrentCell.ColumnIndex;
                if ((this.grdDescuentos.Columns[columnIndex].Name.ToString().ToLower().Equals("grccantidaddescuento")) || (this.grdDescuentos.Columns[columnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento")) || (this.grdDescuentos.Columns[columnIndex].Name.ToString().ToLower().Equals("grcvalordescuento")))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || (((int)e.KeyChar).Equals(8)))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void GuardarPrecios()
        {
            try
            {
                // The warehouse id comes from the combo's SelectedValue. With no selection it
                // stays 0, and the first check rejects it.
                int CostoBodegaId = 0;
                if (cboCostoBodegas.SelectedIndex >= 0)
                {
                    CostoBodegaId = Convert.ToInt32(cboCostoBodegas.SelectedValue);
                }
                if (CostoBodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Both checks show an information message and return. The bodega check runs first,
                // so a missing warehouse is reported before a missing product.
                if (ProductoId <= 0)
                {
                    MessageBox.Show("Seleccione un Producto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Builds the breadcrumb for the selected tree node. A root node shows only its own text.
        /// Any deeper node shows its parent and itself, e.g. "Line &gt;&gt; Class", so at most two
        /// levels appear. With no selected node the access throws and an error message is shown.
        /// </summary>
        private void SettingDireccion()
        {
            try
            {
                string Direccion = null;
                if (tvwClasificacion.SelectedNode.Level == 0)
                {
                    Direccion = tvwClasificacion.SelectedNode.Text;
                }
                else
                {
                    Direccion = tvwClasificacion.SelectedNode.Parent.Text + " >> " + tvwClasificacion.SelectedNode.Text;
                }
                txtDireccion.Text = Direccion;
                // Tag gets the same text, so the plain path stays available even if the box's text
                // is edited.
                txtDireccion.Tag = Direccion;
                txtDireccionTools.Text = Direccion;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void SettingMenuClasificacion(int orden)
        {
            try
            {
                // Order 0 is a line (root) node, which can take new lines and classes but not
                // products. Order 1 is a class node, which takes only products. Both allow modify
                // and delete. Other values leave the menu as it is.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Type 0 shows and enables only the average cost panel. Any other value switches to the
        /// last purchase panel. Prices are then recomputed, because SettingValoresPrecios reads
        /// whichever cost box the combo selects.
        /// </summary>
        private void SettingCostoPredeterminado(int tipo)
        {
            try
            {
                if (tipo.Equals(0))
                {
                    pnlCostoPromedio.Visible = true;
                    pnlCostoPromedio.Enabled = true;
                    pnlUltimaCompra.Visible = false;
                    pnlUltimaCompra.Enabled = false;
                }
                else
                {
                    pnlCostoPromedio.Visible = false;
                    pnlCostoPromedio.Enabled = false;
                    pnlUltimaCompra.Visible = true;
                    pnlUltimaCompra.Enabled = true;
                }
                SettingGridPrecios();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void SettingGridPrecios()
        {
            try
            {
                // Runs only in Modificacion mode. For each price row of the selected warehouse,
                // the price is rounded to price decimals and replayed through
                // SettingValoresPrecios with column index 2, as if typed there. What gets
                // recomputed depends on the name of the column at index 2 and on the update mode.
                if (this.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificacion))
                {
                    for (int j = 0; j < this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos.Count; j++)
                    {
                        decimal Precio = 0.00m;
                        if (string.IsNullOrEmpty(this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[j].Precio.ToString()))
                        {
                            Precio = Math.Round(0.000000000m, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            Precio = Math.Round(this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].PreciosProductos[j].Precio, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                        }
                        SettingValoresPrecios(j, 2, Precio);
                    }
                    // Repaints the grid after the row objects were changed in code.
                    this.grdPrecios.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void SettingClasificacion()
        {
            try
            {
                // While a product row is being dragged, selection changes in the tree must not
                // reload products or reset fields.
                if (this.IsDragDrop.Equals(true))
                {
                    return;
                }
                switch (tvwClasificacion.SelectedNode.Level)
                {
                    // Root node: its Tag holds the line id, the class is cleared and "L" marks
                    // line level. All products of the line are loaded, fields are reset and button
                    // set 0 is used.
                    case 0:
                        this.IdLinea = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Tag.ToString());
                        this.IdClase = 0;
                        this.LineaClase = "L";
                        SettingMenuClasificacion(0);
                        ConsultarProductos();
                        this.grdProductos.ClearSelection();
                        ConfigurarCampos(0, 0);
                        SettingBotones(0);
                        SettingDireccion();
                        break;
                    // Class node: the parent's Tag holds the line id and the node's Tag the class
                    // id, and "C" marks class level. Products are loaded for that class and button
                    // set 3 is used. Nodes deeper than level 1 do nothing.
                    case 1:
                        this.IdLinea = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Parent.Tag.ToString());
                        this.IdClase = Convert.ToInt32(this.tvwClasificacion.SelectedNode.Tag.ToString());
                        this.LineaClase = "C";
                        SettingMenuClasificacion(1);
                        ConsultarProductos(this.IdClase);
                        this.grdProductos.ClearSelection();
                        ConfigurarCampos(0, 0);
                        SettingBotones(3);
                        SettingDireccion();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void SettingActualizacionListaVenta()
        {
            try
            {
                // Automatic mode makes price read-only and percentage editable. Manual mode does
                // the reverse. The editable column gets the Info background. This matches the two
                // input branches in SettingValoresPrecios.
                if (this.cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals("S"))
                {
                    this.grcPrecio.ReadOnly = true;
                    this.grcPrecio.DefaultCellStyle.BackColor = Color.White;
                    this.grcPorcentajeUtilidad.ReadOnly = false;
                    this.grcPorcentajeUtilidad.DefaultCellStyle.BackColor = SystemColors.Info;
                }
                else
                {
                    this.grcPrecio.ReadOnly = false;
                    this.grcPrecio.DefaultCellStyle.BackColor = SystemColors.Info;
                    this.grcPorcentajeUtilidad.ReadOnly = true;
                    this.grcPorcentajeUtilidad.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void btnAgregarDescuento_Click(object sender, System.EventArgs e)
        {
            AgregarDescuento();
        }

        protected void btnQuitarCuentaContableInventario_Click(object sender, EventArgs e)
        {
            // Clears the linked accounting account: id 0 plus empty code and name boxes.
            this.CuentaContableId = 0;
            this.txtCodigoCuentaContable.Text = null;
            this.txtNombreCuentaContable.Text = null;
        }

        protected void mnuBuscarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                // The product search dialog opens only in Busqueda mode. A confirmed choice
                // returns the product id in ValReturn, which is converted to int and loaded.
                if (this.Modo.Equals(Negocio.Sistema.Modo.Busqueda))
                {
                    frmConsultaProducto frm = new frmConsultaProducto(0, (string)null);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarProducto(Convert.ToInt32(frm.ValReturn.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void tvwClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SettingClasificacion();
        }
        protected void grdProductos_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectionChange gates this handler, so selection changes made in code can be
                // ignored by clearing it. The context menu handler also calls this with null
                // arguments.
                if (this.SelectionChange)
                {
                    this.IndexGrid = this.grdProductos.CurrentRow.Index;
                    if (this._Productos.Count > 0)
                    {
                        // Clamps the row index to the last product, e.g. 5 products and row 5 give
                        // index 4. The product's id then drives ProductoId, the field load and
                        // button set 1.
                        if (!(this.IndexGrid < this._Productos.Count))
                        {
                            this.IndexGrid = this._Productos.Count - 1;
                        }
                        if (string.IsNullOrEmpty(this._Productos[this.IndexGrid].ProductoId.ToString()))
                        {
                            this._Productos[this.IndexGrid].ProductoId = 0;
                        }
                        this.ProductoId = this._Productos[this.IndexGrid].ProductoId;
                        ConfigurarCampos(1, this.IndexGrid);
                        SettingBotones(1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void cboUnidadesBasicas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no unit is chosen, so the id and the report units are left
            // unchanged.
            if (cboUnidadesBasicas.SelectedIndex >= 0)
            {
                UnidadMedidaId = Convert.ToInt32(cboUnidadesBasicas.SelectedValue);
                ConsultarUnidadesReportes();
            }
        }
        protected void cboBodegasStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used directly as the index into _StockBodegas, so the two must
            // list warehouses in the same order.
            if (this._StockBodegas.Count > 0)
            {
                txtStock.Text = this._StockBodegas[this.cboBodegasStock.SelectedIndex].StockDisponible.ToString();
                txtStockMinimo.Text = this._StockBodegas[this.cboBodegasStock.SelectedIndex].StockMinimo.ToString();
                txtStockMaximo.Text = this._StockBodegas[this.cboBodegasStock.SelectedIndex].StockMaximo.ToString();
            }
        }
        protected void cboCostoBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected warehouse's cost goes into the average cost box, and its prices and
                // discounts are reloaded. Grids and the add-discount item are unlocked only when
                // that cost is positive and the form is in Modificacion mode. Otherwise their
                // state is left as it was.
                if (this._CostosBodegas.Count > 0)
                {
                    this.txtCostoPromedio.Text = this._CostosBodegas[this.cboCostoBodegas.SelectedIndex].Costo.ToString();
                    ConsultarPrecios();
                    ConsultarDescuentos();
                    if (Convert.ToDecimal(this.txtCostoPromedio.Text) <= 0.000000000m)
                    {
                    }
                    else
                    {
                        if (this.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificacion))
                        {
                            this.grdDescuentos.ReadOnly = false;
                            this.grdPrecios.ReadOnly = false;
                            this.tsiAgregarDescuento.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void tvwClasificacion_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Any click on a node ends drag mode, so tree selection handling works again.
                this.IsDragDrop = false;
                // Right click first selects the node under the mouse, which fires AfterSelect. The
                // context menu then acts on that node rather than on the previous selection.
                if (e.Button == MouseButtons.Right)
                {
                    Ixmezo.Winforms.Controles.TreeView TreeView = (Ixmezo.Winforms.Controles.TreeView)sender;
                    TreeView.SelectedNode = e.Node;
                    TreeView.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void tvwClasificacion_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Controles.TreeView TreeView = (Ixmezo.Winforms.Controles.TreeView)sender;
                // The default is no drop. Only a DataGridViewRow payload over a non-root (class)
                // node allows Move, so products can be moved between classes but never onto a
                // line.
                e.Effect = DragDropEffects.None;
                if (e.Data.GetData(typeof(DataGridViewRow)) != null)
                {
                    // Drag coordinates are in screen space and must be converted to client space
                    // before hit-testing nodes.
                    Point TargetPoint = new Point(e.X, e.Y);
                    TargetPoint = TreeView.PointToClient(TargetPoint);
                    TreeNode TargetNode = TreeView.GetNodeAt(TargetPoint);
                    if (TargetNode != null)
                    {
                        if (TargetNode.Level.Equals(0))
                        {
                            e.Effect = DragDropEffects.None;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.Move;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        //====================================================================
        //--< GridView >-----------------------------------------------------
        //====================================================================
        protected void grdProductos_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Header clicks (row index −1) are ignored. Otherwise the clicked row becomes
                // current and the selection handler runs, so the context menu works on the product
                // under the mouse.
                if (e.RowIndex < 0)
                {
                    return;
                }
                this.grdProductos.CurrentCell = grdProductos.Rows[e.RowIndex].Cells[0];
                this.grdProductos.Select();
                grdProductos_SelectionChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        protected void grdProductos_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.Button == MouseButtons.Left)
                {
                    // Dragging starts only with the left button over a row that is already
                    // selected. IsDragDrop is set before DoDragDrop, which blocks until the drop
                    // ends. The row passed as data is the type that the tree's DragOver checks
                    // for.
                    if (grdProductos.SelectedRows.Count >= 1 && grdProductos.Rows[e.RowIndex].Selected)
                    {
                        this.IsDragDrop = true;
                        DragDropEffects DragDropResult = grdProductos.DoDragDrop(grdProductos.Rows[e.RowIndex], DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
