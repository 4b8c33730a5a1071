/*
 * Drives keyboard and cell editing of the order's line grid (grdDetalle) and the header lookups
 * for customer and seller. Every change passes through the order object _Pedido, and totals are
 * redrawn with MostrarTotal. Text typed into the code or name cell is searched by
 * ValidarEntradaCelda: a single match goes onto the line at once, while several fill _Productos
 * and open the pnlproductos picker, whose keys SettingKeyDownProductos handles. After an accepted
 * entry, ConfigurarCursorDetalle chooses the next cell from the movement mode in Parametros. The
 * Editando flag is shared state: validation only searches or recalculates while it is true, and
 * clears it once the edit is consumed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Clases;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Pedidos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Controles;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Pedidos
{
   public partial class frmEdicionPedido : Edicion
   {
      #region Eventos

      /// <summary>
      /// Handles keys on the line grid, testing each key in its own if rather than else-if. Return,
      /// F2 and F4 are compared by KeyCode, so they also fire with Shift, Ctrl or Alt held; the
      /// others are compared by KeyData, so they fire only with no modifier. Plain N and S call
      /// AsignarImpuesto with that letter, and F3, F6 and F9 do nothing. The grid row index is used
      /// directly as the index into _Pedido.Detalle, so rows and lines must stay in the same order.
      /// </summary>
      private void SettingKeyDownDetalle(KeyEventArgs e)
      {
         try
         {
            if (e.KeyCode == Keys.Return)
            {
               // Suppressing the key stops the grid's own Return handling, which would move down a
               // row, so that only ConfigurarCursorDetalle(2) chooses the next cell.
               e.SuppressKeyPress = true;
               
               ConfigurarCursorDetalle(2);

            }
            if (e.KeyCode == Keys.F2)
            {
               LimpiarDetalle();
            }
            if (e.KeyData.Equals(Keys.F3))
            {
            }
            if (e.KeyCode == Keys.F4)
            {
               // F4 opens the VAT picker modally. The returned value is parsed as an int id and
               // applied to the current line only if the dialog was confirmed.
               frmConsultaImpuestoValorAgregado frmConsultaIVA = new frmConsultaImpuestoValorAgregado();
               frmConsultaIVA.ShowDialog();
               if (frmConsultaIVA.OkReturn)
               {
                  _Pedido.AsignarImpuestoValorAgregado(
                     grdDetalle.CurrentRow.Index,
                     Convert.ToInt32(frmConsultaIVA.ValReturn.ToString()));
                  MostrarTotal();
                  // ResetBindings(false) tells the binding that only values changed, not the
                  // schema, so the grid re-reads the line values that _Pedido changed.
                  _BindingSource.ResetBindings(false);
                  grdDetalle.Select();

               }
            }
            if (e.KeyData.Equals(Keys.F5))
            {
                  // The bindings are reset and the grid reselected even when EditarSeriesProducto
                  // stopped early with a message or an error.
                  EditarSeriesProducto();
                  _BindingSource.ResetBindings(false);
                  grdDetalle.Select();

            }
            if (e.KeyData.Equals(Keys.N))
            {
               AsignarImpuesto('N');
            }
            if (e.KeyData.Equals(Keys.S))
            {
               AsignarImpuesto('S');
            }
            if (e.KeyData.Equals(Keys.F6))
            {
            }
            if (e.KeyData.Equals(Keys.F7))
            {
               Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
               // F7 gives the line a quantity of 1 when it has a product but no quantity. A null
               // Cantidad yields an empty string from ToString, which is what the test catches; a
               // zero quantity prints as "0" and is left unchanged.
               if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
               {
                  if (string.IsNullOrEmpty(_Pedido.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                  {
                     _Pedido.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;

                  }

               }
            }

            if (e.KeyData.Equals(Keys.F8))
            {
               // F8 needs a product on the line and a warehouse from the selected emission point.
               // Without a warehouse it shows a message and stops before the price list dialog
               // opens.
               if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
               {
                  int bodegaId = 0;
                  if (cboPuntosEmision.SelectedIndex >= 0)
                  {
                     bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                  }

                  if (bodegaId <= 0)
                  {
                     System.Windows.Forms.MessageBox.Show("Seleccione una bodega.");
                     return;
                  }
                  // The price list dialog is opened for this warehouse and product. Its confirmed
                  // value is converted to decimal and set as the line's unit price before the
                  // total is redrawn.
                  frmConsultaListasVenta frmlistasventa = new frmConsultaListasVenta(bodegaId, 
                     _Pedido.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                  frmlistasventa.ShowDialog();
                  if (frmlistasventa.OkReturn)
                  {
                     _Pedido.AsignarPrecioUnitario(
                        grdDetalle.CurrentRow.Index,
                        Convert.ToDecimal(frmlistasventa.ValReturn));
                     MostrarTotal();
                     grdDetalle.Refresh();
                  }
               }
            }
            if (e.KeyData.Equals(Keys.F9))
            {
            }
            if (e.KeyData.Equals(Keys.F10))
            {
               // F10 opens the unit-of-measure dialog for the line's product. When confirmed, it
               // applies the chosen unit together with the issue date, warehouse and price list.
               if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
               {
                  Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                  frmConsultaUnidadMedida frmUnidadMedida =
                     new frmConsultaUnidadMedida
                     (_Pedido.Detalle[grdDetalle.CurrentRow.Index].ProductoId
                     );
                  frmUnidadMedida.ShowDialog();
                  if (frmUnidadMedida.OkReturn)
                  {
                     int bodegaId = 0;
                     int listaVentaId = 0;
                     if (cboPuntosEmision.SelectedIndex >= 0)
                     {
                        bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                     }

                     // A missing warehouse or price list only shows a message here; the call below
                     // still runs and receives 0 for that id.
                     if (bodegaId <= 0)
                     {
                        System.Windows.Forms.MessageBox.Show("Seleccione una bodega.");
                     }
                     if (cboListasVenta.SelectedIndex >= 0)
                     {
                        // SelectedValue is converted to int, so the price list combo must be bound
                        // with integer values.
                        listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                     }
                     if (listaVentaId <= 0)
                     {
                        System.Windows.Forms.MessageBox.Show("Seleccione una lista de venta.");
                     }
                     Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                     _Pedido.AsignarUnidadMedida(
                        grdDetalle.CurrentRow.Index,
                        Convert.ToInt32(frmUnidadMedida.ValReturn),
                        Convert.ToDateTime(txtFechaEmision.Text),
                        bodegaId,
                        listaVentaId);
                     MostrarTotal();
                     grdDetalle.Refresh();
                  }
               }
            }
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }

      }

      /// <summary>
      /// Handles keys in the product picker grid. Return hides the panel and assigns the picked row
      /// of _Productos to the current order line; Tab and Escape hide it and return focus to the
      /// line grid without assigning. Matching is on KeyData, so a key pressed with modifiers held
      /// does nothing here.
      /// </summary>
      private void SettingKeyDownProductos(KeyEventArgs e)
      {
         try
         {
            switch (e.KeyData)
            {
               case Keys.Return:
                  pnlproductos.Visible = false;
                  // grdProductos is bound to _Productos, so its current row index selects the same
                  // product in the list.
                  AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                  break;
               case Keys.Tab:
                  pnlproductos.Visible = false;
                  grdDetalle.Focus();
                  break;
               case Keys.Escape:
                  pnlproductos.Visible = false;
                  grdDetalle.Focus();
                  break;

            }

         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      
      /// <summary>
      /// Validates an edited line-grid cell before the grid commits it; searches and recalculations
      /// start here. It derives orden from the column: 1 for a code search, 2 for a name search, 3
      /// for an accepted value, and 0 when the edit must be held in the cell. A FormatException
      /// from a decimal conversion lands in the catch without cancelling.
      /// </summary>
      private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
      {
         try
         {
            var newInteger = e.FormattedValue;
            // The order's warehouse is refreshed from the selected emission point first.
            // _PuntosEmision is indexed by the combo's SelectedIndex, so both must hold the same
            // items in the same order.
            if (cboPuntosEmision.SelectedIndex >= 0)
            {
               _Pedido.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
            }
            // With no warehouse, the handler shows a notice, moves focus to the emission point box
            // and returns without cancelling the edit.
            if (_Pedido.BodegaId <= 0)
            {
               System.Windows.Forms.MessageBox.Show("Seleccione una bodega...",
                        Ixmezo.Entorno.Variables.TituloAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
               cboPuntosEmision.Focus();
               return;
            }

            // An emptied quantity, price or discount on a selected line is stored as zero and treated
            // as the text "0"; the price and the discount also put the zero into the cell in edit, so
            // the grid writes zero and not an empty value (null) into the line. Otherwise the
            // empty-value return below would skip recalculating.
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
               && string.IsNullOrEmpty(newInteger.ToString())
               && _Pedido.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true)
               )
            {
               _Pedido.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
               newInteger = "0";

            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
               && string.IsNullOrEmpty(newInteger.ToString())
               && _Pedido.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true)
               )
            {
               _Pedido.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
               newInteger = "0";
               if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
               && string.IsNullOrEmpty(newInteger.ToString())
               && _Pedido.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true)
               )
            {
               _Pedido.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
               newInteger = "0";
               if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
            }


            // Outside an edit (Editando false), or with an empty value that the steps above did
            // not turn into "0", the handler stops and the grid keeps the value.
            if (Editando.Equals(false)
               || string.IsNullOrEmpty(newInteger.ToString()))
            {
               return;
            }

            string cadbus = null;
            // CurrentColumn is the current cell's index and is compared below with the fixed
            // indices 19 and 6. Reordering the grid columns changes which columns those checks
            // reach.
            int CurrentColumn = grdDetalle.CurrentCell.ColumnIndex;
            int orden = 0;
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
            {
               orden = 1;
               cadbus = newInteger.ToString();
            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
            {
               orden = 2;
               cadbus = newInteger.ToString();
            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
               && !string.IsNullOrEmpty(newInteger.ToString()))
            {
               orden = 3;
               _Pedido.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(newInteger.ToString());
               // A false result from AsignarCantidad resets orden to 0, so the cell is held for
               // correction further below.
               bool MaximoCantidad =
                  AsignarCantidad(
                     _Pedido.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
               if (!MaximoCantidad)
               {
                  orden = 0;
               }
            }
            // A non-empty value in the column at index 19 (and, further below, at index 6) gets no
            // processing here; orden 3 only moves the cursor on.
            if (CurrentColumn.Equals(19) && !string.IsNullOrEmpty(newInteger.ToString()))
            {
               orden = 3;
            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
               && !string.IsNullOrEmpty(newInteger.ToString()))
            {
               orden = 3;
               // The unit price is stored on the line first, then AsignarPrecioUnitario is called
               // with that stored value.
               _Pedido.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(newInteger.ToString());
               AsignarPrecioUnitario(_Pedido.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
            }
            if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
               && !string.IsNullOrEmpty(newInteger.ToString()))
            {
               orden = 3;
               // InputDescuento is set to true before the discount is applied, and it is not
               // cleared in this handler.
               InputDescuento = true;
               _Pedido.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, Convert.ToDecimal(newInteger.ToString()));
               MostrarTotal();
            }
            if (CurrentColumn.Equals(6)
               && !string.IsNullOrEmpty(newInteger.ToString()))
            {
               orden = 3;
            }
            
            // An orden of 1 or 2 searches products by code or name with the typed text and
            // replaces _Productos with the result.
            if(Editando.Equals(true) && 
               (orden.Equals(1) || orden.Equals(2))
               )
            {
               _Productos=BuscarProducto(orden,cadbus);
               if(_Productos.Count>0)
               {
                  if(_Productos.Count.Equals(1))
                  {
                     // With exactly one match, the product is assigned to the line, the edit is
                     // closed and the cursor moves per Orden 1. Editando is then cleared, so later
                     // validations return early until a new edit begins.
                     AsignarProducto(_Productos[0]);

                     grdDetalle.EndEdit();
                     ConfigurarCursorDetalle(1);
                     e.Cancel=true;
                     Editando=false;                    
                     
                     // grcCantidad is a whole column, so this lock or unlock applies to every row
                     // until the next single-match assignment sets it again.
                     if( _Pedido.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                     {
                        grcCantidad.ReadOnly=true;
                     }
                     else
                     {
                        grcCantidad.ReadOnly=false;
                     }
                  }

                  if(_Productos.Count>1)
                  {
                     // Several matches open the picker. Validation is cancelled and editing
                     // cleared first, and the choice is completed in SettingKeyDownProductos.
                     e.Cancel=true;
                     Editando=false;
                     grdDetalle.EndEdit();
                     // Places the picker just below the edited row. For example, with grid top 100,
                     // header 20, row 5, RowsScrolling 2 and 22-pixel rows, the panel goes at
                     // 18+100+20+3*22 = 204.
                     int th=18+grdDetalle.Top+grdDetalle.ColumnHeadersHeight+(grdDetalle.CurrentCell.RowIndex-RowsScrolling)*grdDetalle.RowTemplate.Height;
                     pnlproductos.Top=th;
                     pnlproductos.Visible=true;
                     grdProductos.DataSource=_Productos;
                     grdProductos.Focus();
                     grdProductos.Select();
                  }
               }
               else
               {
                  // No match clears the line being edited and tells the user the product does not
                  // exist.
                  LimpiarDetalle();
                  e.Cancel=true;
                  Editando=false;
                  grdDetalle.EndEdit();
                  System.Windows.Forms.MessageBox.Show("Producto no existe...!",
                           Ixmezo.Entorno.Variables.TituloAplicacion,
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Information);
               }
            }
            // For an accepted value, the edit is closed and ConfigurarCursorDetalle(2) picks the
            // next cell, the same step Return takes in SettingKeyDownDetalle.
            if(Editando.Equals(true) && orden.Equals(3) )
            {
               e.Cancel=true;
               Editando=false;
               grdDetalle.EndEdit();
               ConfigurarCursorDetalle(2);
            }
            // orden is still 0 for a refused quantity and for any column not handled above.
            // Cancelling and re-setting the current cell keep the user in that cell.
            if (orden == 0)
            {
               e.Cancel = true;
               grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Moves the line grid's current cell according to the step just finished and the movement
      /// mode Parametros.Tipo_Desplazamiento_Detalle_Factura, whose cases are 1 to 6; any other
      /// mode or Orden leaves the cell in place. Orden 1 follows a product assignment, Orden 2 a
      /// confirmed value or Return, and Orden 3 a seller lookup with tab set.
      /// </summary>
      public void ConfigurarCursorDetalle(int Orden)
      {
         try
         {
            // The next row is used only when the current row is not the last order line, so the
            // cursor never steps past the end. For example, with three lines and the cursor on
            // index 2, the test 2 < 2 fails and the cursor stays on row 2.
            int RowsActualScrolling=0;
            if(grdDetalle.CurrentRow.Index<_Pedido.Detalle.Count-1)
            {
               RowsActualScrolling=1;
            }

            // After a product is set, modes 1 and 2 go to the code or name of the next line, while
            // modes 3 to 6 stay on the same line's quantity.
            if(Orden==1)
            {
               switch(Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
               {
                  case 1:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcCodigo"];
                     break;
                  case 2:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcNombre"];
                     break;
                  case 3:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                     break;
                  case 4:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                     break;
                  case 5:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                     break;
                  case 6:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                     break;
               }
            }

            // After a value, odd modes go to the next line's code and even modes to its name;
            // modes 5 and 6 first step from quantity to unit price on the same line. For example,
            // in mode 5 a Return on quantity lands on unit price, and a Return there lands on the
            // next line's code.
            if(Orden==2)
            {
               switch(Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
               {
                  case 1:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcCodigo"];
                     break;
                  case 2:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcNombre"];
                     break;
                  case 3:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcCodigo"];
                     break;
                  case 4:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcNombre"];
                     break;
                  case 5:
                     if(grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                     {
                        grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                     }
                     else
                     {                       
                        grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcCodigo"];
                     }
                     break;
                  case 6:
                     if(grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                     {
                        grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                     }
                     else
                     {
                        grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index+RowsActualScrolling].Cells["grcNombre"];
                     }
                     break;

               }
            }
            // Orden 3 stays on the current line and selects the code cell for odd modes and the
            // name cell for even ones.
            if(Orden==3)
            {
               switch(Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
               {
                  case 1:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                     break;
                  case 2:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                     break;
                  case 3:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                     break;
                  case 4:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                     break;
                  case 5:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                     break;
                  case 6:
                     grdDetalle.CurrentCell =grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                     break;
               }
            }
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Filters characters typed into the line grid's edit control; setting Handled to true drops
      /// the character. Quantity, unit price and discount accept digits, punctuation such as the
      /// point, comma or minus sign, and backspace (character code 8). The column at index 19
      /// accepts only digits and backspace, and other columns are not filtered.
      /// </summary>
      private void ValidarDigitoCelda(object sender,KeyPressEventArgs e)
      {
         try
         {
            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad")
               || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
               || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))

            {
               if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar)
                  || ((int)e.KeyChar).Equals(8))
               {
                  e.Handled = false;
               }
               else
               {
                  e.Handled = true;
               }

            }
            if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
            {
               if (char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Looks up a customer with _Pedido.BuscarTercero and fills the header from the order's
      /// Tercero and TerceroCliente rather than from the returned value; a null result leaves the
      /// form untouched. The customer's discount type, credit limit, price list, payment method and
      /// seller are copied in, and focus then moves to the seller field per Foco_Vendedor_Factura.
      /// </summary>
      public void BuscarTercero(string cadbus, int orden)
      {
         try
         {
            Tercero tercero = _Pedido.BuscarTercero(cadbus, orden);

            if (tercero != null)
            {
               txtNombreCliente.Text = _Pedido.Tercero.Nombre;
               txtIdentificacion.Text = _Pedido.Tercero.Identificacion;
               txtCodigoTercero.Text = _Pedido.Tercero.Codigo;
               txtConcepto.Text = "Pedido de " + _Pedido.Tercero.Nombre;

               TipoDescuentoCliente = _Pedido.TerceroCliente.TipoDescuento;
               MaximoCredito = _Pedido.TerceroCliente.MaximoCredito;
               // Setting SelectedValue selects the combo item whose value equals the id. The price
               // list chosen here is what F10 and EditarSeriesProducto later read.
               cboListasVenta.SelectedValue = _Pedido.TerceroCliente.ListaVentaId;
               cboFormasPago.SelectedValue = _Pedido.TerceroCliente.FormaPagoId;
               // The seller is looked up by id (orden 0) with tab false, so the cursor in the line
               // grid is not moved.
               BuscarVendedor(_Pedido.TerceroCliente.VendedorId.ToString(),0,false);

               SettingFocus(2);
            }
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }


      } 

      /// <summary>
      /// Edits the series of the current line through _Pedido.EditarSeriesProducto, which takes the
      /// selected emission point's warehouse, the selected price list and the issue date. A missing
      /// warehouse or list shows a message and returns before the order is touched. Otherwise the
      /// date is checked with Fecha.Validar before the call, and the total is redrawn after it.
      /// </summary>
      private void EditarSeriesProducto()
      {
         try
         {
            int bodegaId = 0;
            int listaVentaId = 0;
            if (cboPuntosEmision.SelectedIndex >= 0)
            {
               bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
            }

            if (bodegaId <= 0)
            {
               System.Windows.Forms.MessageBox.Show("Seleccione una bodega.");
               return;
            }
            if (cboListasVenta.SelectedIndex >= 0)
            {
               listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
            }
            if (listaVentaId <= 0)
            {
               System.Windows.Forms.MessageBox.Show("Seleccione una lista de venta.");
               return;
            }
            // The issue date is parsed with Convert.ToDateTime. Text that cannot be read as a date
            // in the current culture throws, and the error box shows it instead.
            Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
            _Pedido.EditarSeriesProducto(
               grdDetalle.CurrentRow.Index,
               Convert.ToDateTime(txtFechaEmision.Text),
               bodegaId,
               listaVentaId);
            MostrarTotal();
         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Moves focus to the customer field (orden 1) or the seller field (orden 2) chosen by the
      /// Parametros settings. For the customer, setting 0 leaves focus where it is, 1 picks
      /// identification and 2 picks name. For the seller, 0 picks code and 1 picks name; any other
      /// orden or setting value does nothing.
      /// </summary>
      private void SettingFocus(int orden)
      {
         try
         {
            if (orden.Equals(1))
            {
               if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 0)
               {
               }
               if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 1)
               {
                  txtIdentificacion.Focus();
               }
               if (Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura == 2)
               {
                  txtNombreCliente.Focus();
               }
            }
            if (orden.Equals(2))
            {
               if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura == 0)
               {
                  txtCodigoVendedor.Focus();
               }
               if (Ixmezo.Entorno.Variables.Parametros.Foco_Vendedor_Factura == 1)
               {
                  txtNombreVendedor.Focus();
               }
            }

         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Finds a Tercero by id (orden 0), by code pattern (1) or by name pattern among sellers (2),
      /// reads its seller records and takes the first one. The order's VendedorId and the code box
      /// come from that record, and the name box from the found Tercero. With no seller record,
      /// nothing changes.
      /// </summary>
      private void BuscarVendedor(string cadbus, int orden, bool tab)
      {
         try
         {
            Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();

            switch (orden)
            {
               case 0:
                  // Convert.ToInt32 throws on non-numeric text, and that exception ends in the
                  // error box.
                  tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                  break;
               case 1:
                  tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                  break;
               case 2:
                  tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                  break;
            }

            // With an orden outside 0 to 2, the search is skipped and the id of the new, empty
            // Tercero is used for this query.
            List<Ixmezo.Entidades.TerceroVendedor> terceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);

            if (terceroVendedor.Count > 0)
            {
               Ixmezo.Entidades.TerceroVendedor tmp = terceroVendedor[0];

               _Pedido.VendedorId = tmp.TerceroId;
               txtCodigoVendedor.Text = tmp.Codigo;
               txtNombreVendedor.Text = tercero.Nombre;


               // With tab set, the cursor returns to the current line (Orden 3) and the grid gets
               // focus; BuscarTercero passes false, so the grid is left alone.
               if (tab)
               {
                  ConfigurarCursorDetalle(3);
                 grdDetalle.Focus();
               }
            }


         }
         catch (Exception ex)
         {
            System.Windows.Forms.MessageBox.Show(ex.Message,
                     Ixmezo.Entorno.Variables.TituloAplicacion,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Error);
         }
      }



      #endregion Eventos
   }
}
