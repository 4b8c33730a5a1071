/*
 * Manages the header and detail grid of a sale or sales note. It looks up customers and sellers,
 * copies their data and trading conditions into the header controls, and moves the detail grid's
 * cursor and the keyboard focus as system parameters direct. Customer lookups go through the
 * shared _Venta object, whose Tercero and TerceroCliente members are read back after each search.
 * A customer lookup can chain into the seller lookup, which in turn repositions the grid cursor.
 * ConfigurarCampos resets the form for a new document, loads a default customer, or fills the
 * controls from an existing sale, calling the lookups in a fixed order. Each method catches its
 * own exceptions and shows the message in an error box, so a failure ends that method only and its
 * caller carries on.
 */
using System;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using static Ixmezo.Entorno.Variables;
using static System.String;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using Tercero = Ixmezo.Entidades.Tercero;
using TerceroVendedor = Ixmezo.Entidades.TerceroVendedor;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Lite : Edicion
    {
        #region Eventos

        /// <summary>
        /// Moves the detail grid's current cell after an edit step. Orden picks the situation: 1, 2
        /// or 3. The Tipo_Desplazamiento_Detalle_Factura parameter, from 1 to 6, picks the target
        /// column and whether the cursor moves to the next row. Any other Orden or parameter value
        /// leaves the cursor where it is.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // Aux is the row step. It is 1 only while the current row is before the last item
                // of _Venta.Detalle, so the cursor never moves past the last detail line. Example:
                // with 3 items and the cursor on index 2, Aux stays 0 and the cursor stays on that
                // row.
                int Aux = 0;

                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                {
                    Aux = 1;
                }

                #region Orden 1

                if (Orden == 1)
                {
                    // In Orden 1, modes 1 and 2 jump to the code or name cell of the next row.
                    // Modes 3 to 6 stay on the same row and go to the quantity cell.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCantidad"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCantidad"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCantidad"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCantidad"];
                            break;
                    }
                }

                #endregion

                #region Orden 2

                if (Orden == 2)
                {
                    // In Orden 2, odd modes 1 and 3 advance to the next row's code cell and even
                    // modes 2 and 4 to its name cell. Modes 5 and 6 first pass from quantity to
                    // unit price on the same row.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                .Cells["grcNombre"];
                            break;
                        case 5:
                            // Only when the cursor is already in the quantity column does it stay
                            // on this row and move to unit price. From any other column, mode 5
                            // advances to the next row's code cell.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower()
                                .Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                    .Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                    .Cells["grcCodigo"];
                            }

                            break;
                        case 6:
                            // Same as mode 5, except that leaving any column other than quantity
                            // lands on the next row's name cell instead of its code cell.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower()
                                .Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                    .Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Aux]
                                    .Cells["grcNombre"];
                            }

                            break;
                    }
                }

                #endregion

                #region Orden 3

                if (Orden == 3)
                {
                    // Orden 3 never changes row. Odd modes go to the code cell and even modes to
                    // the name cell. BuscarVendedor uses this to place the cursor before it gives
                    // focus to the grid.
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcNombre"];
                            break;
                        case 5:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcCodigo"];
                            break;
                        case 6:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index]
                                .Cells["grcNombre"];
                            break;
                    }
                }

                #endregion
            }
            catch (Exception Ex)
            {
                // An exception here, for example when the grid has no current row or cell, only
                // shows its message; the cursor stays on its previous cell.
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPress filter for the detail grid. Setting e.Handled to true drops the typed
        /// character; columns not tested below are left alone.
        /// </summary>
        private void ValidarDigitoCelda(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower()
                        .Equals("grccantidad") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower()
                        .Equals("grcpreciounitario") ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower()
                        .Equals("grcporcentajedescuento"))
                {
                    // Quantity, unit price and discount percentage accept digits, punctuation (so
                    // decimal separators get through) and backspace, char 8. Example: '5' and '.'
                    // are kept, 'a' is dropped.
                    if (char.IsDigit(e.KeyChar) || (char.IsPunctuation(e.KeyChar)) || (e.KeyChar.Equals((char) (8))))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

                // The column at index 19 is matched by position, not by name, and accepts only
                // digits and backspace. Because this test runs after the name test, it decides the
                // result for that column.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (char.IsDigit(e.KeyChar) || (e.KeyChar.Equals((char) (8))))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches for a customer with cadbus, using orden as the search mode, and fills the
        /// header with the result. It also applies the customer's trading conditions, optionally
        /// fills in the seller, and flags customers with a receivable balance. When a searched
        /// identification is not found but a TerceroId comes back, it opens the third-party editor
        /// so the data can be completed, then searches again.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // Colours are reset first so a red warning from an earlier customer does not
                // remain on a new one.
                txtIdentificacion.BackColor = Color.White;
                txtIdentificacion.ForeColor = SystemColors.ControlText;

                txtNombreCliente.BackColor = Color.White;
                txtNombreCliente.ForeColor = SystemColors.ControlText;

                bool BuscarIdentificacion = false;
                int TerceroId = 0;

                // The two ref values are filled by the business call. BuscarIdentificacion and
                // TerceroId are only used below when no customer comes back.
                var t = _Venta.BuscarTercero(cadbus, orden, ref BuscarIdentificacion, ref TerceroId);

                if (t != null)
                {
                    // The controls are filled from _Venta.Tercero and _Venta.TerceroCliente, not
                    // from the returned t, so they show whatever customer the search left in
                    // _Venta.
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;

                    #region Cambios para Manejar condiciones de comercializacion

                    // These lines overwrite the price list and payment method combos with the
                    // customer's defaults. Callers that load an existing sale have to set them
                    // again afterwards.
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    #endregion

                    #region Consultar Vendedor Asociado o Predeterminado a venta

                    // Seller defaulting only happens when the parameter is "S", compared in upper
                    // case, so "s" also matches.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        // This comparison does not change case: only an exact "S" takes the branch
                        // that uses the logged-in user's own seller code.
                        if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString()
                                .Equals("S"))
                        {
                            // Looks up the seller record linked to the session's third party. If
                            // it has none, the seller fields keep whatever they held.
                            var tercerovendedoruser =
                                Negocio.Sistema.TerceroVendedor.Get()
                                    .ConsultarIdTercero(Ixmezo.Entorno.Variables.Tercero.TerceroId);
                            if (tercerovendedoruser.Count > 0)
                            {
                                txtCodigoVendedor.Text = tercerovendedoruser[0].Codigo;
                                // Searching by code with tab true also moves the grid cursor and
                                // focus. The two seller boxes are then disabled so the user's own
                                // seller cannot be changed.
                                BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                                txtCodigoVendedor.Enabled = false;
                                txtNombreVendedor.Enabled = false;
                            }
                        }
                        else
                        {
                            // Searches by the seller id stored on the customer, using mode 0. This
                            // sets _Venta.VendedorId, overwriting any value it held before.
                            BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, true);
                        }
                    }

                    #endregion

                    #region Control de Maximo de Crédito

                    // Runs after any BuscarVendedor call above, so the seller-box focus chosen by
                    // SettingFocus comes after the grid focus that BuscarVendedor may have set.
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;


                    // If there is no customer record for the found third party, an exception is
                    // thrown after the text boxes and combos have already been filled. Those
                    // values stay on screen alongside the error message.
                    var tcliente = Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(t.TerceroId);
                    if (tcliente.Count <= 0)
                    {
                        TerceroId = t.TerceroId;
                        throw new Exception(
                            "Existe un error en la configuración del cliente. Consulte con su adminsitrador de sistemas.");
                    }


                    // The credit check is on only when this parameter is "S". Any balance above
                    // zero for the current establishment turns both customer boxes red; the
                    // balance is not compared with MaximoCredito here.
                    if (Ixmezo.Entorno.Variables.Parametros.Validar_Maximo_Credito_Clientes.ToUpper().Equals("S"))
                    {
                        if (Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get()
                                .ConsultarBalancePorTercero(Variables.Establecimiento.EstablecimientoId, t.TerceroId) > 0)
                        {
                            txtIdentificacion.BackColor = Color.Red;
                            txtIdentificacion.ForeColor = Color.White;

                            txtNombreCliente.BackColor = Color.Red;
                            txtNombreCliente.ForeColor = Color.White;
                        }
                    }

                    #endregion
                }
                else
                {
                    // Both conditions must hold: the search was by identification and the business
                    // layer returned an existing third party id.
                    if (BuscarIdentificacion && TerceroId > 0)
                    {
                        #region Ingreso en Caliente de la Identificacion no Existente

                        // Opens the third-party editor modally in modify mode for that id, set up
                        // for customer data.
                        frmEdicionTercero Frm = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, TerceroId);
                        Frm.ConfigurarCliente();
                        Frm.ShowDialog();

                        if (Frm.OkReturn)
                        {
                            // After the editor is saved, the method calls itself with the id and
                            // mode 0, so the completed customer is loaded through the same path.
                            BuscarTercero(TerceroId.ToString(), 0);
                        }

                        #endregion
                    }
                    else
                    {
                        // With no customer found and nothing to complete, the modify button is
                        // disabled so it cannot act on a missing customer.
                        btnModificarTercero.Enabled = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A smaller form of BuscarTercero. It fills the customer fields and trading conditions and
        /// moves focus to the seller box. It does not reset colours, default the seller, check
        /// credit or offer to complete a missing identification.
        /// </summary>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                // Uses the two-argument overload of _Venta.BuscarTercero, so no identification
                // fallback is reported back.
                var t = _Venta.BuscarTercero(cadbus, orden);

                if (t != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;

                    #region Cambios para Manejar condiciones de comercializacion

                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    #endregion

                    SettingFocus(2);

                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    btnModificarTercero.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the serial number editing of the current detail row through _Venta. It needs a
        /// warehouse and a price list chosen and a valid emission date, then recalculates the
        /// totals.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int BodegaSeleccionada = 0;
                int ListaSeleccionada = 0;

                // SelectedIndex is checked first so SelectedValue is only read when an item is
                // selected. With no selection, the value stays 0 and the check below rejects it.
                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    BodegaSeleccionada = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                // A warehouse or list id of 0 or less stops the method with a plain message and no
                // detail change.
                if (BodegaSeleccionada <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    ListaSeleccionada = Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaSeleccionada <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // An unparsable date in txtFechaEmision throws in Convert.ToDateTime. The
                // exception, or one from the date validation, ends up in the error box before any
                // serial is edited.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha
                    .Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The current grid row index is passed as the detail position, so the grid rows
                // are taken to line up with _Venta's detail items.
                _Venta.EditarSeriesProducto(
                    grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text)
                    , BodegaSeleccionada, ListaSeleccionada);

                // The totals are refreshed after editing because the serial edit can change the
                // detail lines.
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves keyboard focus within the header. Orden 1 targets a customer box and orden 2 a
        /// seller box. The box is chosen by a separate parameter for invoices and for sales notes;
        /// any other document type or parameter value leaves focus unchanged.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    // For invoices, the Foco_Cliente_Factura values mean: 0 for code, 1 for
                    // identification and 2 for name.
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {
                            txtCodigoTercero.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }


                    if (orden.Equals(2))
                    {
                        // For invoice seller focus, 0 means the code box and 1 the name box.
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {
                            txtCodigoVendedor.Focus();
                        }

                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {
                            txtNombreVendedor.Focus();
                        }
                    }
                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For sales notes, setting 0 of the customer focus option moves focus to
                        // the customer code box.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                            txtCodigoTercero.Focus();
                        }

                        // Values 1 and 2 go to the identification and name boxes, as for invoices
                        // but read from the sales-note parameter.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }


                    if (orden.Equals(2))
                    {
                        // Sales-note seller focus follows the same 0 for code and 1 for name
                        // mapping as invoices.
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {
                            txtCodigoVendedor.Focus();
                        }

                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {
                            txtNombreVendedor.Focus();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a seller and assigns it to the sale. Orden 0 searches by id, 1 by partial seller
        /// code and 2 by partial name among third parties of the seller type. When tab is true, it
        /// also puts the grid cursor on the current row and focuses the grid.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero t = new Tercero();

                // Any orden outside 0 to 2 skips the search and keeps the newly built Tercero, so
                // the seller lookup below runs with that instance's TerceroId.
                switch (orden)
                {
                    case 0:
                        // Mode 0 needs a numeric cadbus. Non-numeric text throws in
                        // Convert.ToInt32 and the seller is left unchanged.
                        t = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        t = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        t = Negocio.Winforms.Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }

                // If a search returns null, reading TerceroId throws and the error box shows it.
                var tercerovendedor = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(t.TerceroId);

                // When no seller record exists, nothing is changed, so the sale keeps its previous
                // VendedorId and text boxes.
                if (tercerovendedor.Count > 0)
                {
                    TerceroVendedor tv = tercerovendedor[0];
                    // Only the first linked seller record is used, and its TerceroId becomes the
                    // sale's seller id.
                    _Venta.VendedorId = tv.TerceroId;
                    txtCodigoVendedor.Text = tv.Codigo;
                    txtNombreVendedor.Text = t.Nombre;
                    if (tab == true)
                    {
                        // Orden 3 keeps the cursor on the current row in the code or name column
                        // before focus moves to the grid.
                        ConfigurarCursorDetalle(3);
                        grdDetalle.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Metodos

        /// <summary>
        /// Sets up the header and detail for a form state. 0 clears everything for a new document,
        /// 1 loads the default customer, 2 shows an existing sale and 3 clears the document but
        /// keeps the seller boxes. Other values do nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {

                #region Orden 0

                if (orden.Equals(0))
                {
                    _Venta.Limpiar();
                    // The emission point handler runs after Limpiar, so the values it sets are not
                    // wiped out.
                    cboPuntosEmision_SelectionChange(this, null);

                    txtNumero.Text = "0";

                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;

                    txtCodigoVendedor.Text = null;
                    txtNombreVendedor.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;

                    txtPorcentajeDescuento.Text = "0.00";

                    txtICE.Text = "0.00";

                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;

                    ConfigurarClienteVendedorRemoto
                        (_Venta.DocumentoId);

                    // The detail is reloaded before the cursor moves to the first row, keeping the
                    // current column. If the grid has no rows or no current cell, this throws and
                    // the rest of the reset, including totals and focus, is skipped.
                    ConsultarDetalle();

                    //****** REUBICAR EL CURSOR DEL DETALLE A LA PRIMERA FILA ******//
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    MostrarTotal();

                    // For new documents, focus goes to the grid when a default customer is
                    // configured, since the customer is already set. Otherwise it goes to the name
                    // box. Existing documents start on the number box.
                    if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                #endregion

                #region Orden 1

                if (orden.Equals(1))
                {
                    // Both ids are cleared before the default customer is searched by code using
                    // mode 1. That search may set the seller again through the customer's
                    // defaults.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;

                    /*Consultar Cliente Predeterminado Predefinido*/

                    BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    // Orden 4 is outside BuscarVendedor's search modes, so this call looks up the
                    // seller from a freshly built Tercero rather than from txtCodigoVendedor.
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }

                #endregion

                #region Orden 2

                if (orden.Equals(2))
                {
                    // If the sale's customer no longer exists, nothing is loaded and the controls
                    // keep their previous content.
                    if (Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId).Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Venta.Numero.ToString();
                    cboPuntosEmision.SelectedValue = _Venta.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    txtReferencia.Text = _Venta.Referencia;
                    txtImpuesto.Text = _Venta.IVA.ToString();
                    txtMiscelaneos.Text = _Venta.Miscelaneos.ToString();
                    txtNotas.Text = _Venta.Notas;

                    // The seller id is saved first because BuscarTercero can call BuscarVendedor,
                    // which overwrites _Venta.VendedorId with the customer's default seller. The
                    // saved id then restores the sale's own seller.
                    int idvendedor = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(idvendedor.ToString(), 0, true);
                    // These combos are set again because BuscarTercero replaced them with the
                    // customer's default payment method and price list.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    cboBodegas.SelectedValue = (_Venta.BodegaId);
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes bound controls read their values again without
                    // rebuilding their schema, and the grid is repainted to match.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    // The concept is set last because BuscarTercero overwrites it with "Venta a"
                    // followed by the customer name.
                    txtConcepto.Text = _Venta.Concepto;
                }

                #endregion

                #region Orden 3

                // Like orden 0, but the seller boxes are not cleared. Here the detail is reloaded
                // and the cursor moved before the remote customer and seller setup, and the
                // emission point handler runs only after focus is set.
                if (orden.Equals(3))
                {
                    _Venta.Limpiar();

                    txtNumero.Text = "0";

                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;

                    txtConcepto.Text = null;
                    txtReferencia.Text = null;

                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;

                    ConsultarDetalle();

                    // Needs at least one grid row and a current cell. Otherwise the exception
                    // skips the remaining steps, including totals and the series and number
                    // display.
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];

                    ConfigurarClienteVendedorRemoto
                        (_Venta.DocumentoId);

                    MostrarTotal();

                    if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper()
                                .Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }

                        // After the emission point handler runs, the series and number from _Venta
                        // are copied into their boxes so a new document shows its next number.
                        cboPuntosEmision_SelectionChange(this, null);
                        txtSerie.Text = _Venta.Serie;
                        txtNumero.Text = _Venta.Numero
                            .ToString();
                    }
                    else
                    {
                        cboPuntosEmision_SelectionChange(this, null);
                        txtNumero.Focus();
                    }
                }

                #endregion
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
