/*
 * Event handlers and helper routines for the product maintenance form. They keep the per-warehouse
 * price and discount lists in _CostosBodegas in step with what the user types in grdPrecios and
 * grdDescuentos. They also drive the classification tree, the product grid and the stock and cost
 * combos. Price rows are picked by cboCostoBodegas.SelectedIndex, and discount rows also by
 * grdPrecios.CurrentRow, so those selections must be set before the recalculation methods run. The
 * cost used for margins comes from the average-cost or last-purchase box chosen in
 * cboCostoPredeterminado. The auto-update combo decides whether the margin or the price is the
 * value the user enters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Mensajes;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Winforms.CS.Sistema
{
    /// <summary>
    /// Form Mantenimiento de Productos
    /// </summary>
    public partial class frmMantenimientoProductos : Maestro
    {
        #region "Métodos de Usuario"

        /// <summary>
        /// Settear valores de la tabla de precios
        /// </summary>
        private void SettingValoresPrecios( int rindex, int cindex, decimal dato )
        {
            // Recalculates one price row of the selected warehouse from an edited cell: rindex is
            // the grid row, cindex picks the column by name, and dato is the value typed.
            try
            {
                // Any exception in this method, such as a bad cost text or an index out of range,
                // is shown as a message. In that case the row may be left partly updated.
                decimal _Costo = 0.000000000M;
                decimal _Precio = 0.000000000M;

                // Combo index 0 takes the average cost and any other index takes the last purchase
                // cost. An empty box counts as zero, and the text is rounded to
                // Numero_Decimales_Costos, e.g. "10.4567" with 2 decimals becomes 10.46.
                if ( cboCostoPredeterminado.SelectedIndex == 0 )
                {
                    if ( string.IsNullOrEmpty( txtCostoPromedio.Text ) )
                    {
                        _Costo = 0.000000000M;
                    }
                    else
                    {
                        _Costo = Math.Round( Convert.ToDecimal( txtCostoPromedio.Text ), _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero );
                    }
                }
                else
                {
                    if ( string.IsNullOrEmpty( txtCostoUltimaCompra.Text ) )
                    {
                        _Costo = 0.000000000M;
                    }
                    else
                    {
                        _Costo = Math.Round( Convert.ToDecimal( txtCostoUltimaCompra.Text ), _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero );
                    }
                }

                // With no price rows for the selected warehouse the method returns without
                // touching anything.
                if ( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos.Count > 0 )
                {
                    // An index past the end is moved back by one only. This covers a grid that is
                    // one row longer than the list, such as the new-row line. Larger gaps still
                    // throw and are reported as a message.
                    if ( rindex >= _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos.Count )
                    {
                        rindex -= 1;
                    }
                }
                else
                {
                    return;
                }

                // With no positive cost a margin cannot be derived from cost. The margin is
                // therefore fixed at 100 when the row already has a price, or 0 when it does not.
                if ( Convert.ToDecimal( _Costo ) <= 0.000000000M )
                {
                    if ( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio > 0.000000000M )
                    {
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = 100.0000M;
                    }
                    else
                    {
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = 0.0000M;
                    }

                    // In the zero-cost case only an edit in the price column stores the typed
                    // value. A margin edit is ignored here.
                    if ( grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals( "grcprecio" ) )
                    {
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = dato;
                    }
                }
                else
                {

                    /**** Columna Porcentaje de Utilidad ****/
                    if ( grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals( "grcporcentajeutilidad" )
                        && cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals( "S" ) )
                    {
                        if ( string.IsNullOrEmpty( dato.ToString() ) )
                        {
                            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = _Costo;
                        }
                        else
                        {
                            // Margin is the input when auto-update is "S": price = cost +
                            // round(cost × margin / 100). E.g. cost 10.00 and margin 25 give 2.50
                            // added, so the price is 12.50, rounded to Numero_Decimales_Costos.
                            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = dato;
                            Decimal _Porciento = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad;
                            Decimal IPorciento = Math.Round(_Costo * _Porciento / 100, _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                            Decimal _Total = _Costo + IPorciento;
                            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = Math.Round( Convert.ToDecimal( _Total ), _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero );
                        }
                    }

                    /**** Columna Precio ****/
                    if ( grdPrecios.Columns[cindex].Name.ToString().ToLower().Equals( "grcprecio" )
                        && cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals( "N" ) )
                    {
                        // Price is the input when auto-update is "N". This matches
                        // SettingActualizacionListaVenta, which makes only this column editable in
                        // that mode.
                        if ( string.IsNullOrEmpty( dato.ToString() ) )
                        {
                            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = Convert.ToDecimal( _Costo );
                        }
                        else
                        {
                            _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio = dato;
                        }

                        // The margin is derived back from the stored price as (price − cost) × 100
                        // / cost. E.g. price 12.50 and cost 10.00 give 25.00. Cost is known to be
                        // positive here, so the division cannot be by zero.
                        _Precio = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].Precio;
                        Decimal _Porciento = 0.00M;
                        // A price of zero or less gives a 0 margin rather than a negative one of
                        // −100.
                        if ( _Precio <= 0.00000000M )
                            _Porciento = 0.00M;
                        else
                            _Porciento = Convert.ToDecimal( ( ( _Precio - _Costo ) * 100 ) / _Costo ); /* Cálculo para obtener el % */

                        // The margin is always rounded to 2 decimals, unlike prices and costs,
                        // which use the configured decimal counts.
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[rindex].PorcentajeUtilidad = Math.Round( _Porciento, 2 );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Settear valores de la tabla de descuentos
        /// </summary>
        private void SettingValoresDescuentos( int rindex, int cindex, decimal dato )
        {
            // Recalculates one discount row of the price row that is current in grdPrecios. The
            // column edited and Tipo_Calculo_Descuento_Producto together decide whether the
            // percentage or the value is the input.
            try
            {
                /**** Obtener el precio ****/
                decimal _Precio = 0.0000M;

                // The base price is read from the current price row and rounded to
                // Numero_Decimales_Costos. It stays 0 when the warehouse has no price rows.
                if ( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos.Count > 0 )
                {
                    // Discounts always belong to the price row that is current in grdPrecios. If
                    // grdPrecios has no current row, an exception is thrown and shown as a message.
                    _Precio = Math.Round( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].Precio, _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero );
                }

                // With no discounts on the current price row there is nothing to recalculate, so
                // the method returns.
                if ( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Count > 0 )
                {
                    // Same adjustment as for prices: a row index one past the end is moved back to
                    // the last discount.
                    if ( rindex >= _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto.Count )
                    {
                        rindex -= 1;
                    }
                }
                else
                {
                    return;
                }

                /* Validar el cálculo del descuento en porcentaje */
                if ( grdDescuentos.Columns[cindex].Name.ToString().ToLower().Equals( "grcporcentajedescuento" )
                    && _Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals( "PORCENTAJE" ) )
                {
                    if ( string.IsNullOrEmpty( dato.ToString() ) )
                    {
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = _Precio;
                    }
                    else
                    {
                        // In PORCENTAJE mode ValorDescuento stores the price after the discount,
                        // not the amount taken off. E.g. price 20.00 and 10 % give 2.00 off, so
                        // ValorDescuento is 18.00. The amount taken off is rounded to
                        // Numero_Decimales_Precios and the result to Numero_Decimales_Costos.
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento = dato;
                        Decimal _Porciento = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento;
                        Decimal IPorciento = Math.Round( _Precio * _Porciento / 100, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero );
                        Decimal _Total = _Precio - IPorciento;
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = Math.Round( Convert.ToDecimal( _Total ), _Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero );
                    }
                }

                /* Validar el cálculo del descuento en valor */
                if ( grdDescuentos.Columns[cindex].Name.ToString().ToLower().Equals( "grcvalordescuento" )
                    && _Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals( "VALOR" ) )
                {
                    if ( string.IsNullOrEmpty( dato.ToString() ) )
                    {
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = _Precio;
                    }
                    else
                    {
                        // In VALOR mode the typed value is the discounted price, and the
                        // percentage is derived as (price − value) / price × 100. E.g. price 20.00
                        // and value 18.00 give 10.00 %. A base price of 0 makes the division
                        // throw, and the error is shown as a message.
                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento = dato;
                        Decimal _Descuento = _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].ValorDescuento;
                        Decimal _Porciento = 0.00M;
                        // A value of zero or less gives 0 %, so the division is never reached with
                        // it.
                        if ( _Descuento <= 0.00000000M )
                            _Porciento = 0.00M;
                        else
                            _Porciento = ( ( _Precio - _Descuento ) / _Precio ) * 100; /* Cálculo para obtener el % */

                        _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[grdPrecios.CurrentRow.Index].DescuentosPrecioProducto[rindex].PorcentajeDescuento = Math.Round( _Porciento, 2 );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Validar los datos de entrada en los precios
        /// </summary>
        private void ValidarPrecios( Object sender, KeyPressEventArgs e )
        {
            // KeyPress filter for grdPrecios: in the margin and price columns only digits,
            // punctuation such as the decimal point, and backspace (char 8) get through. Other
            // columns accept any key.
            try
            {
                /* Validar los datos de entrada */
                int columna = grdPrecios.CurrentCell.ColumnIndex;
                // The column names here are lowercased before comparing, as in
                // SettingValoresPrecios.
                bool esSoloNumeros = ( grdPrecios.Columns[columna].Name.ToString().ToLower().Equals( "grcporcentajeutilidad" ) || grdPrecios.Columns[columna].Name.ToString().ToLower().Equals( "grcprecio" ) );

                if ( esSoloNumeros )
                {
                    // Handled = true discards the key, so letters never reach the cell.
                    // Punctuation is not restricted further, so more than one separator can still
                    // be typed.
                    if ( char.IsDigit( e.KeyChar ) || char.IsPunctuation( e.KeyChar ) || e.KeyChar == 8 )
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Validar los datos de entrada en los descuentos
        /// </summary>
        private void ValidarDescuentos( Object sender, KeyPressEventArgs e )
        {
            // KeyPress filter for grdDescuentos with the same rule as ValidarPrecios, applied to
            // the quantity, percentage and value columns.
            try
            {
                /* Validar los datos de entrada */
                int columna = grdDescuentos.CurrentCell.ColumnIndex;
                bool esSoloNumeros = ( ( grdDescuentos.Columns[columna].Name.ToString().ToLower().Equals( "grccantidad" ) ) || ( grdDescuentos.Columns[columna].Name.ToString().ToLower().Equals( "grcporcentajedescuento" ) ) || ( grdDescuentos.Columns[columna].Name.ToString().ToLower().Equals( "grcvalordescuento" ) ) );

                if ( esSoloNumeros )
                {
                    if ( char.IsDigit( e.KeyChar ) || char.IsPunctuation( e.KeyChar ) || e.KeyChar == 8 )
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Validar la bodega y el producto para guardar los precios
        /// </summary>        
        private void GuardarPrecios()
        {
            // Checks that a warehouse with a positive id is chosen and that a product is loaded,
            // in that order, and shows an information message for the first check that fails.
            try
            {
                int BodegaId = 0;
                // With nothing selected, SelectedIndex is −1 and BodegaId stays 0, which the next
                // check reports.
                if ( cboCostoBodegas.SelectedIndex >= 0 )
                    BodegaId = Convert.ToInt32( cboCostoBodegas.SelectedValue );

                if ( BodegaId <= 0 )
                {
                    MessageBox.Show( "Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }

                if ( ProductoId <= 0 )
                {
                    MessageBox.Show( "Seleccione un Producto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information );
                    return;
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>        
        /// Caracterizar la dirección de la imagen del producto
        /// </summary>
        private void SettingDireccion()
        {
            try
            {
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }  
        }

        /// <summary>
        ///  Settear el menú Clasificación
        /// </summary>        
        private void SettingMenuClasificacion( int orden )
        {
            try
            {
                // Orden 0 is a line node: lines and classes can be added there, but products
                // cannot. Orden 1 is a class node: only products can be added. Any other value
                // leaves the menu items as they were.
                switch ( orden )
                {
                    case ( 0 ):      /* Nodo Línea */
                        tsiAgregarLinea.Enabled = true;
                        tsiAgregarClase.Enabled = true;
                        tsiAgregarProducto.Enabled = false;
                        tsiModificarClasificacion.Enabled = true;
                        tsiEliminarClasificacion.Enabled = true;
                        break;
                    case ( 1 ):     /* Nodo Clase */	
                        tsiAgregarLinea.Enabled = false;
                        tsiAgregarClase.Enabled = false;
                        tsiAgregarProducto.Enabled = true;
                        tsiModificarClasificacion.Enabled = true;
                        tsiEliminarClasificacion.Enabled = true;
                        break;
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        ///  Settear el costo predeterminado
        /// </summary>
        private void SettingCostoPredeterminado( int tipo )
        {
            try
            {
                // Tipo 0 shows the average-cost panel and any other value shows the last-purchase
                // panel. The hidden panel is also disabled, so it cannot take input.
                if ( tipo.Equals( 0 ) )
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
                // The cost source used by SettingValoresPrecios depends on cboCostoPredeterminado,
                // so the prices are recalculated right after the switch.
                SettingGridPrecios();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        ///  Settear el grid de precios al cambiar el costo predeterminado
        /// </summary>
        private void SettingGridPrecios()
        {
            try
            {
                // Recalculation only happens in edit mode. In other modes the grid keeps the
                // values it was loaded with.
                if ( Modo.Equals( Ixmezo.Negocio.Sistema.Modo.Editar ) )
                {
                    for ( int i = 0; i < _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos.Count; i++ )
                    {
                        Decimal _Precio = 0.00M;
                        if ( string.IsNullOrEmpty( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[i].Precio.ToString() ) )
                        {
                            _Precio = Math.Round( 0.000000000M, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero );
                        }
                        else
                        {
                            // Each row's current price is rounded to Numero_Decimales_Precios and
                            // passed back as if typed into column index 2. What
                            // SettingValoresPrecios then changes depends on the name of that
                            // column and on the auto-update combo.
                            _Precio = Math.Round( _CostosBodegas[cboCostoBodegas.SelectedIndex].PreciosProductos[i].Precio, _Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero );
                        }
                        SettingValoresPrecios( i, 2, _Precio );
                    }
                    // The rows are changed in the list, not through the grid cells, so the grid is
                    // refreshed to show the new values.
                    grdPrecios.Refresh();
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Settear la clasificación y el menú clasificación
        /// Consultar productos pertenecientes a la clasificación seleccionada
        /// </summary>
        private void SettingClasificacion()
        {
            try
            {
                // While a drag-and-drop is in progress, a tree selection change must not reset the
                // form, so the method leaves at once.
                if ( IsDragDrop.Equals( true ) )
                {
                    return;
                }

                // Resets the context to a line with no class before reloading. The order matters:
                // the menu, the product query, the cleared fields and the buttons are set up in
                // turn for that line.
                ClaseId = 0;
                LineaClase = "L";
                SettingMenuClasificacion( 0 );
                ConsultarProductos();
                SettingCampos( 0, 0 );
                SettingBotones( 0 );
                SettingDireccion();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Setear Grilla de precios según el combo de actualizar precio automáticamente
        /// </summary>
        private void SettingActualizacionListaVenta()
        {
            try
            {
                // "S" makes the margin the editable input and the price read-only. Any other value
                // reverses this. The Info background marks the column that can be edited, matching
                // the column SettingValoresPrecios recalculates from.
                if ( cboActualizarPrecioAutomaticamente.SelectedValue.ToString().ToUpper().Equals( "S" ) )
                {
                    grcPrecio.ReadOnly = true;
                    grcPrecio.DefaultCellStyle.BackColor = Color.White;
                    grcPorcentajeUtilidad.ReadOnly = false;
                    grcPorcentajeUtilidad.DefaultCellStyle.BackColor = SystemColors.Info;
                }
                else
                {
                    grcPrecio.ReadOnly = false;
                    grcPrecio.DefaultCellStyle.BackColor = SystemColors.Info;
                    grcPorcentajeUtilidad.ReadOnly = true;
                    grcPorcentajeUtilidad.DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
        #endregion

        #region "Métodos de Eventos"

        /// <summary>
        /// Método que permite agregar un descuento
        /// </summary>				
        private void btnAgregarDescuento_Click( Object sender, EventArgs e )
        {
            AgregarDescuento();
        }
   
        /// <summary>
        /// Quitar la relación con la cuenta contable de inventario
        /// </summary>
        private void btnQuitarCuentaContableInventario_Click( object sender, EventArgs e )
        {
            // Unlinks the inventory account by zeroing the id and clearing both text boxes that
            // show it.
            CuentaContableId = 0;
            txtCodigoCuentaContable.Text = null;
            txtNombreCuentaContable.Text = null;
        }

        /// <summary>
        /// Método que convoca a la forma para buscar productos.
        /// </summary>    
        private void mnuBuscarProducto_Click( Object sender, EventArgs e )
        {
            try
            {
                // The search dialog only opens in query mode, so a product being edited or created
                // is not replaced.
                if ( Modo.Equals( Ixmezo.Negocio.Sistema.Modo.Consultar ) )
                {
                    frmConsultaProducto f_Busqueda_Productos = new frmConsultaProducto( 0, null );
                    f_Busqueda_Productos.ShowDialog();
                    if ( f_Busqueda_Productos.OkReturn )
                    {
                        // ValReturn holds the chosen product id, which is converted to int and
                        // used to load that product.
                        BuscarProducto( Convert.ToInt32( f_Busqueda_Productos.ValReturn.ToString() ) );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que permite settear la clasificación
        /// </summary>
        private void tvwClasificacion_AfterSelect( object sender, TreeViewEventArgs e )
        {
            SettingClasificacion();
        }

        /// <summary>
        /// Método que permite ver el registro a editar del grid Productos
        /// </summary>			
        private void grdProductos_SelectionChanged( object sender, EventArgs e )
        {
            try
            {
                // SelectionChange acts as a switch that lets the form ignore selection events, for
                // example while the grid is being filled.
                if ( SelectionChange )
                {
                    if ( _Producto.Count > 0 )
                    {
                        // Clamps a stale index to the last product. E.g. with 3 products and
                        // IndexGrid 5 it becomes 2, so the following lookups stay in range.
                        if ( IndexGrid >= _Producto.Count )
                        {
                            IndexGrid = _Producto.Count - 1;
                        }

                        if ( string.IsNullOrEmpty( _Producto[IndexGrid].ProductoId.ToString() ) )
                        {
                            _Producto[IndexGrid].ProductoId = 0;
                        }

                        // ProductoId is set before SettingCampos and SettingBotones, which run in
                        // mode 1 for the selected row.
                        ProductoId = _Producto[IndexGrid].ProductoId;

                        SettingCampos( 1, IndexGrid );
                        SettingBotones( 1 );
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que permite consultar las unidades de reporte según la unidad básica seleccionada
        /// </summary>
        private void cboUnidadesBasicas_SelectedIndexChanged( object sender, EventArgs e )
        {
            // UnidadMedidaId must be set before ConsultarUnidadesReportes, which lists report
            // units for the basic unit now chosen.
            if ( cboUnidadesBasicas.SelectedIndex >= 0 )
            {
                UnidadMedidaId = Convert.ToInt32( cboUnidadesBasicas.SelectedValue );
                ConsultarUnidadesReportes();
            }
        }

        /// <summary>
        /// Evento que permite ver datos de la bodega con el stock seleccionado
        /// </summary>
        private void cboBodegasStock_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( _StockBodegas.Count > 0 )
            {
                // The stock list is indexed in step with the combo, so the same position in both
                // refers to the same warehouse.
                txtStock.Text = _StockBodegas[cboBodegasStock.SelectedIndex].StockDisponible.ToString();
                txtStockMinimo.Text = _StockBodegas[cboBodegasStock.SelectedIndex].StockMinimo.ToString();
                txtStockMaximo.Text = _StockBodegas[cboBodegasStock.SelectedIndex].StockMaximo.ToString();
            }
        }

        /// <summary>
        /// Evento que permite presentar los costos del producto según la bodega seleccionada
        /// </summary>
        private void cboCostoBodegas_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                if ( _CostosBodegas.Count > 0 )
                {
                    // The box cost is the unit cost times the units per box, rounded to 2
                    // decimals. E.g. 1.25 × 12 gives 15.00. Non-numeric text in either box throws,
                    // and the error is shown as a message.
                    txtCostoPromedio.Text = _CostosBodegas[cboCostoBodegas.SelectedIndex].Costo.ToString();
                    txtCostoPromedioCaja.Text = Math.Round( ( Convert.ToDecimal( txtCostoPromedio.Text ) * Convert.ToDecimal( txtUnidadesCaja.Text ) ), 2, MidpointRounding.AwayFromZero ).ToString();

                    // Prices and discounts are reloaded for the newly selected warehouse before
                    // the grids are made editable.
                    ConsultarPrecios();
                    ConsultarDescuentos();

                    // With a cost of zero or less the grids and the add-discount item keep
                    // whatever state they had. They are unlocked only in edit mode when a positive
                    // cost exists.
                    if ( Convert.ToDecimal( txtCostoPromedio.Text ) <= 0.00000000M ) {}
                    else
                    {
                        if ( Modo.Equals( Ixmezo.Negocio.Sistema.Modo.Editar ) )
                        {
                            grdDescuentos.ReadOnly = false;
                            grdPrecios.ReadOnly = false;
                            tsiAgregarDescuento.Enabled = true;
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que selecciona el nodo sobre el cuál se da click el botón derecho
        /// </summary>
        private void tvwClasificacion_NodeMouseClick( Object sender, TreeNodeMouseClickEventArgs e )
        {
            try
            {
                // Clears the drag flag, so a selection made here is handled by
                // SettingClasificacion as usual.
                IsDragDrop = false;

                // A right click selects the node under the mouse first, so the context menu acts
                // on that node and not on the previously selected one.
                if ( e.Button == MouseButtons.Right )
                {
                    Ixmezo.Winforms.Controles.TreeView control = ( Ixmezo.Winforms.Controles.TreeView )sender;
                    control.SelectedNode = e.Node;
                    control.Select();
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que permite realizar el arrastre y obtener el efecto del cursor según el nivel del nodo
        /// </summary>
        private void tvwClasificacion_DragOver( Object sender, DragEventArgs e )
        {
            try
            {
                Ixmezo.Winforms.Controles.TreeView tvw = ( Ixmezo.Winforms.Controles.TreeView )sender;
                // Starts from no effect, so the cursor shows a refusal unless a valid target is
                // found below.
                e.Effect = DragDropEffects.None;

                // Only a dragged product grid row is accepted. Any other data keeps the effect at
                // None.
                if ( e.Data.GetData( typeof( DataGridViewRow ) ) != null )
                {
                    Point targetPoint = new Point( e.X, e.Y );
                    // Drag event coordinates are in screen space and must be converted to the
                    // tree's client space before GetNodeAt can find a node.
                    targetPoint = tvw.PointToClient( targetPoint );

                    TreeNode nodoDestino = tvw.GetNodeAt( targetPoint );
                    if ( nodoDestino != null )
                    {
                        // Level 0 nodes are the top of the tree and refuse the drop. Deeper nodes
                        // accept it as a move.
                        if ( nodoDestino.Level.Equals( 0 ) )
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
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que presenta el menú Gestión de Productos
        /// </summary>
        private void grdProductos_CellContextMenuStripNeeded( object sender, DataGridViewCellContextMenuStripNeededEventArgs e )
        {
            try
            {
                // Runs the selection handler before the menu appears, so the fields and ProductoId
                // match the row under the menu. The handler does not read its arguments, so null
                // is passed.
                grdProductos_SelectionChanged( this, null );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento del movimiento del mouse sobre el grid de productos
        /// </summary>
        private void grdProductos_CellMouseMove( Object sender, DataGridViewCellMouseEventArgs e )
        {
            try
            {
                if ( e.RowIndex >= 0 && e.Button == MouseButtons.Left ) { }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Evento que procesa el drop de productos sobre la clasificación
        /// </summary>
        private void tvwClasificacion_DragDrop( Object sender, DragEventArgs e )
        {
            try
            {
                // Clears the drag flag first so tree selections behave normally after the drop.
                IsDragDrop = false;

                Ixmezo.Winforms.Controles.TreeView tvw = ( Ixmezo.Winforms.Controles.TreeView )sender;

                Point targetPoint = new Point( e.X, e.Y );
                targetPoint = tvw.PointToClient( targetPoint );

                TreeNode nodoDestino = tvw.GetNodeAt( targetPoint );

                // The target node's Tag holds its numeric id. Dropping where there is no node
                // leaves nodoDestino null, and the exception is shown as a message.
                int ClasificacionId = Convert.ToInt32( nodoDestino.Tag.ToString() );

                // The product list is emptied and the fields cleared, so no product from before
                // the drop stays shown.
                _Producto.Clear();

                SettingCampos( 0, 0 );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
        #endregion

        #region "Eventos de Menú"

        /// <summary>
        /// Agregar Línea
        /// </summary>
        private void tsiAgregarLinea_Click( Object sender, EventArgs e )
        {
            try
            {
                // Opens the line editor to create a new line of type "Fisico". On OK, ValReturn
                // carries the new id, which is looked up and its first result read.
                frmEdicionLinea f = new frmEdicionLinea( Modo.Nuevo, 0, "Fisico" );
                f.ShowDialog();

                if ( f.OkReturn )
                {
                    LineaProducto objLinea = LineasProducto.Get().Consultar( Convert.ToInt32( f.ValReturn ) )[0];
                    string codigo = objLinea.Codigo;
                    string descripcion = objLinea.Nombre;
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void tsiModificarClasificacion_Click( object sender, EventArgs e )
        {
            try
            {
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Agregar Clase    
        /// </summary>
        private void tsiAgregarClase_Click( Object sender, EventArgs e )
        {
            try
            {
                // Opens the class editor in new mode under the current LineaId. On OK, the class
                // is read back by the returned id, and an empty result throws and is shown as a
                // message.
                frmEdicionClase f = new frmEdicionClase( Modo.Nuevo, LineaId, 0 );
                f.ShowDialog();

                if ( f.OkReturn )
                {
                    ClaseProducto objClase = ClasesProducto.Get().Consultar( Convert.ToInt32( f.ValReturn.ToString() ) )[0];
                }

            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        #endregion

    }
}
