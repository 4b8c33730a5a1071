/*
 * Prints the documents linked to a purchase and edits the purchase's detail lines and their weight
 * notes. Each print method looks records up by purchase id and opens a modal receipt dialog for
 * the first one found. Detail edits act on the shared _Compra object at the index of grdDetalle's
 * current row, then reset the binding sources and call MostrarTotal. ValidarEntradaCelda sends
 * each grid edit either to a product search or to AsignarCantidad, AsignarPrecioUnitario or
 * AsignarPorcentajeDescuento. AgregarPeso checks the weight inputs, adds a note to the current
 * line and clears the inputs for the next note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PandoraConvertir = System.Convert;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Mensajes;
using Ixmezo.Entorno;
using Negocio = Ixmezo.Negocio;
using Entidades_ = Ixmezo.Entidades;
using Clases_ = Ixmezo.Clases;
using Reportes_ = Ixmezo.Reportes;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecio : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Form

        /// <summary>
        /// The print path depends on the loaded purchase's document type. A purchase document
        /// prints itself, and the supplier group id is passed as well only when both the global
        /// surcharge parameter and the group's own flag are "S". Any other document type prints the
        /// first journal entry linked to the purchase, and no dialog opens if there is none.
        /// </summary>
        void ImprimirCompra(int compraId)
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entidades_.TipoDocumento.Compra)
                {
                    // Flags are compared after ToUpper, so "s" also matches; any other value falls
                    // through to the plain two-argument dialog.
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            // The four-argument overload also receives true and the group id,
                            // which is the only difference from the dialogs below.
                            Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante(_Compra.DocumentoId, compraId, true, _Compra.GrupoTerceroId);
                            _Form.ShowDialog();
                        }
                        else
                        {
                            Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante(_Compra.DocumentoId, compraId);
                            _Form.ShowDialog();
                        }
                    }
                    else
                    {
                        Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante(_Compra.DocumentoId, compraId);
                        _Form.ShowDialog();
                    }
                }
                else
                {
                    // Only element 0 of the returned list is printed, so which entry appears
                    // depends on the order ConsultarPorCompra returns.
                    List<Entidades_.LibroDiario> _LibrosDiarios = Negocio.Contabilidad.LibroDiarioPorCompra.Get()
                                                                    .ConsultarPorCompra(compraId);
                    if (_LibrosDiarios.Count > 0)
                    {
                        Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante((int)Entidades_.TipoDocumento.LibroDiario, _LibrosDiarios[0].LibroDiarioId);
                        _Form.ShowDialog();
                    }
                }
            }
            catch(Exception)
            {
                // Any exception from a query or a dialog ends here with a generic message, so the
                // caller cannot tell whether anything was printed.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Can open up to two modal dialogs, one after the other. The first is the withholding
        /// recorded directly against the purchase. The second is reached through the purchase's
        /// first account payable and that account's withholding payments. The second opens only
        /// after the first one closes.
        /// </summary>
        void ImprimirRetencion(int compraId)
        {
            try
            {
                List<Entidades_.RetencionImpuesto> _Retenciones = Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (_Retenciones.Count > 0)
                {
                    Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante((int)Entidades_.TipoDocumento.RetencionImpuesto, _Retenciones[0].RetencionImpuestoId);
                    _Form.ShowDialog();
                }

                // This lookup runs whether or not the first one found anything, so the two sources
                // are checked independently and either one, both or neither may print.
                List<Entidades_.CuentaPorPagar> _CuentasPorPagar = Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (_CuentasPorPagar.Count > 0)
                {
                    // Only the first account payable is followed, even if the purchase has
                    // several.
                    List<Clases_.DetallePagosRetencionImpuestoCuentaPorPagar> _RetencionesCxP = Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get()
                                                                                        .ConsultarPorCuentasPorPagar(_CuentasPorPagar[0].CuentaPorPagarId);
                    if (_RetencionesCxP.Count > 0)
                    {
                        Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante((int)Entidades_.TipoDocumento.RetencionImpuesto, _RetencionesCxP[0].RetencionImpuestoId);
                        _Form.ShowDialog();
                    }
                }
            }
            catch(Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the purchase to its first account payable, then to that account's cash-book
        /// payments, and prints the first cash-book entry. The document type is passed as the
        /// literal 35 instead of a TipoDocumento value.
        /// </summary>
        void ImprimirEgreso(int compraId)
        {
            try
            {
                List<Entidades_.CuentaPorPagar> _CuentasPorPagar = Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (_CuentasPorPagar.Count > 0)
                {
                    List<Clases_.DetallePagosLibroCajaCuentaPorPagar> _LibrosCaja = Negocio.Contabilidad.PagosLibroCajaCuentasPorPagar.Get()
                                                                                        .ConsultarPorCuentasPorPagar(_CuentasPorPagar[0].CuentaPorPagarId);
                    if (_LibrosCaja.Count > 0)
                    {
                        Reportes_.frmImpresionComprobante _Form = new Reportes_.frmImpresionComprobante(35, _LibrosCaja[0].LibroCajaId);
                        _Form.ShowDialog();
                    }
                }
            }
            catch(Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ImprimirCheque(int compraId)
        {
            try
            {
                List<Entidades_.LibroCaja> _LibrosCaja = Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);

                if (_LibrosCaja.Count > 0)
                {

                }
            }
            catch(Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the line at the current grid row in _Compra, repaints the grid and recomputes the
        /// totals. If the grid has no current row, reading CurrentRow.Index throws and the catch
        /// shows the error message.
        /// </summary>
        void LimpiarDetalle()
        {
            try
            {
                this._Compra.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the current line before assigning the product, so values left by the previous
        /// product on that row are reset first. The issue date is parsed from txtFechaEmision with
        /// Convert.ToDateTime, so text that does not parse throws and ends in the error message.
        /// </summary>
        void AsignarProducto(Clases_.Productos producto)
        {
            try
            {
                LimpiarDetalle();

                this._Compra.AsignarProducto(this.grdDetalle.CurrentRow.Index, PandoraConvertir.ToDateTime(this.txtFechaEmision.Text), producto); 
                    
                MostrarTotal();
                // Both binding sources are reset so that the detail grid and the weight grid show
                // the newly assigned line.
                this._BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);

                this.grdDetalle.Select();
                this.SettingCursorDetalle(1);

                // The product is queried again only to read its purchase surcharge. The price box
                // shows the line's unit price minus that surcharge. For example, a price of 12.50
                // with a surcharge of 0.50 shows 12.00 here and 0.50 in the surcharge box. An
                // empty result makes index 0 throw, which shows the error.
                List<Entidades_.Producto> _Productos = Negocio.Sistema.Productos.Get().Consultar(producto.ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario - (_Productos[0].MontoRecargoCompra)).ToString();
                txtRecargo.Text = (_Productos[0].MontoRecargoCompra).ToString();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the quantity on the current line and refreshes the totals. The grid itself is not
        /// reset here.
        /// </summary>
        void AsignarCantidad(decimal cantidad)
        {
            try
            {
                this._Compra.AsignarCantidad(this.grdDetalle.CurrentRow.Index, cantidad);
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches discounts from document level to line level. The taxed, non-taxed and exempt
        /// discounts are set to zero and their boxes are locked, and the subtotal discount and net
        /// columns become visible.
        /// </summary>
        void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                this._Compra.AsignarDescuentoGravados(0.00M);
                this._Compra.AsignarDescuentoNoGravados(0.00M);
                this._Compra.AsignarDescuentoExcentos(0.00M);
                this.grcSubtotalDescuento.Visible = true;
                this.grcSubtotalNeto.Visible = true;
                this.txtDescuentoGravados.ReadOnly = true;
                this.txtDescuentoNoGravados.ReadOnly = true;
                this.txtDescuentoExcentos.ReadOnly = true;
                // Totals are recomputed after the three discounts are zeroed, so no earlier
                // document-level discount remains in them.
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After the price is assigned, the price box shows the line's computed CostoUnitario, and
        /// its value depends on the surcharge parameters. In manual surcharge mode the cost is
        /// shown with the surcharge included. Otherwise the product's stored surcharge is
        /// subtracted.
        /// </summary>
        void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                this._Compra.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, precioUnitario);
                this._BindingSourcePeso.ResetBindings(false);
                // Looks up the product of the current line to get MontoRecargoCompra, which is
                // used below whichever branch is taken.
                List<Entidades_.Producto> _Productos = Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        // When group surcharges are managed but the supplier group's flag is not
                        // "S", no branch writes the price box, so it keeps its previous text.
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            txtPrecioUnitario.Text = _Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario.ToString();
                        }
                    }
                    else
                    {
                        txtPrecioUnitario.Text = _Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario.ToString();
                    }
                }
                else
                {
                    // Example: a cost of 10.00 with a stored surcharge of 0.40 shows 9.60.
                    txtPrecioUnitario.Text = (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario - (_Productos[0].MontoRecargoCompra)).ToString();
                }

                // The surcharge box is always overwritten with the product's stored surcharge,
                // whatever the manual-surcharge setting.
                txtRecargo.Text = (_Productos[0].MontoRecargoCompra).ToString();
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first failure, focusing that box and
        /// returning without changing the line. Each box is parsed with Convert.ToDecimal, so
        /// non-numeric text throws and the error message appears instead.
        /// </summary>
        void AgregarPeso()
        {
            try
            {
                if (String.IsNullOrEmpty(txtReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número de la nota de peso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReferencia.Focus();
                    return;
                }

                // Gross weight must be strictly positive. The later checks for tare, the four
                // percentages and the price reject only negative values, so zero passes.
                if (PandoraConvertir.ToDecimal(txtCantidad.Text) <= 0.00M)
                {
                    MessageBox.Show("Ingrese el peso bruto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCantidad.Focus();
                    return;
                }

                if (PandoraConvertir.ToDecimal(txtTara.Text) < 0.00M)
                {
                    MessageBox.Show("El valor de tara debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTara.Focus();
                    return;
                }

                if (PandoraConvertir.ToDecimal(txtPorcentajeImpuresas.Text) < 0.00M)
                {
                    MessageBox.Show("El porcentaje de impuresas debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeImpuresas.Focus();
                    return;
                }

                if (PandoraConvertir.ToDecimal(txtPorcentajeHumedad.Text) < 0.00M)
                {
                    MessageBox.Show("El porcentaje de humedad debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeHumedad.Focus();
                    return;
                }

                if (PandoraConvertir.ToDecimal(txtPorcentajeFermentacion.Text) < 0.00M)
                {
                    MessageBox.Show("El porcentaje de fermentacion debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeFermentacion.Focus();
                    return;
                }

                if (PandoraConvertir.ToDecimal(txtPorcentajeVarios.Text) < 0.00M)
                {
                    MessageBox.Show("El porcentaje de otro valor debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeVarios.Focus();
                    return;
                }
                if (PandoraConvertir.ToDecimal(txtPrecioUnitario.Text) < 0.00M)
                {
                    MessageBox.Show("El precio unitario debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPrecioUnitario.Focus();
                    return;
                }

                // The typed surcharge is written to the line under the same parameter rules as
                // AsignarPrecioUnitario. This happens before AgregarDetallePeso runs, so the
                // surcharge is already in place when the note is added.
                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            _Compra.AsignarMontoRercargo(this.grdDetalle.CurrentRow.Index, PandoraConvertir.ToDecimal(txtRecargo.Text));
                        }
                    }
                    else
                    {
                        _Compra.AsignarMontoRercargo(this.grdDetalle.CurrentRow.Index, PandoraConvertir.ToDecimal(txtRecargo.Text));
                    }
                }

                // The note is attached to the current line with its product id, the reference,
                // gross weight, tare, the impurity, humidity, fermentation and other percentages,
                // and the bonus check box state. The global parameters are passed along with them.
                _Compra.AgregarDetallePeso(Variables.Parametros,this.grdDetalle.CurrentRow.Index, _Compra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId,
                    txtReferencia.Text,
                    PandoraConvertir.ToDecimal(txtCantidad.Text),
                    PandoraConvertir.ToDecimal(txtTara.Text),
                    PandoraConvertir.ToDecimal(txtPorcentajeImpuresas.Text),
                    PandoraConvertir.ToDecimal(txtPorcentajeHumedad.Text),
                    PandoraConvertir.ToDecimal(txtPorcentajeFermentacion.Text),
                    PandoraConvertir.ToDecimal(txtPorcentajeVarios.Text),
                    chkPremio.Checked);

                // Once the line has at least one weight note, the price box is disabled.
                if (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].DetallePesoCompra.Count > 0)
                {
                    txtPrecioUnitario.Enabled = false;
                }

                // Only the per-note inputs are reset. The price, surcharge and bonus check box
                // keep their values for the next note.
                txtReferencia.Text = null;
                txtCantidad.Text = "0.00";
                txtTara.Text = "0.00";
                txtPorcentajeHumedad.Text = "0.00";
                txtPorcentajeImpuresas.Text = "0.00";
                txtPorcentajeFermentacion.Text = "0.00";
                txtPorcentajeVarios.Text = "0.00";

                // ConsultarDetalle runs before MostrarTotal, so the totals are computed after the
                // detail has been refreshed with the new note.
                ConsultarDetalle();
                MostrarTotal();

                // Focus returns to the reference box so several notes can be entered in a row.
                this.txtReferencia.Focus();
             }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AsignarDescuentoUnitario(decimal descuentoUnitario)
        {
            try
            {
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike AsignarPrecioUnitario, the price box here always shows the cost minus the
        /// product's stored surcharge, whatever the surcharge parameters. For example, a cost of
        /// 8.00 and a surcharge of 0.25 show 7.75.
        /// </summary>
        void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                this._Compra.AsignarPorcentajeDescuento(this.grdDetalle.CurrentRow.Index, porcentajeDescuento);
                this._BindingSourcePeso.ResetBindings(false);
                List<Entidades_.Producto> _Productos = Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario - (_Productos[0].MontoRecargoCompra)).ToString();
                txtRecargo.Text = (_Productos[0].MontoRecargoCompra).ToString();
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles validation of a detail grid cell in three steps. Emptied numeric cells on
        /// selected lines are first normalized. Then, only while Editando is true, the code and
        /// name columns (Opcion 1 and 2) start a product search. The quantity, price and discount
        /// columns (Opcion 3) write the parsed value to the line and call their assign method.
        /// Every handled case sets e.Cancel, clears Editando and ends the edit.
        /// </summary>
        void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object newValue = e.FormattedValue;
                // Column names are compared in lower case. On a selected line, an emptied quantity,
                // price or discount percentage is written as 0.00, in the line and in the cell in edit. The value
                // then becomes "0.00" and is no longer empty, so it goes on through the numeric
                // branches below.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    && String.IsNullOrEmpty(newValue.ToString())
                    && (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado).Equals(true))
                {
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    newValue = "0.00";
                    if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario")
                    && String.IsNullOrEmpty(newValue.ToString())
                    && (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado).Equals(true))
                {
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    newValue = "0.00";
                    if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento")
                    && String.IsNullOrEmpty(newValue.ToString())
                    && (_Compra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado).Equals(true))
                {
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    newValue = "0.00";
                    if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
                }

                // Returns early when no edit is in progress or the value is still empty, for
                // example an emptied code or name cell, or an emptied numeric cell on a line that
                // is not selected.
                if (Editando.Equals(false) || String.IsNullOrEmpty(newValue.ToString()))
                {
                    return;
                }

                string Buscar = null;
                int CeldaActual = this.grdDetalle.CurrentCell.ColumnIndex;
                int Opcion = 0;
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    Opcion = 1;
                    Buscar = newValue.ToString();
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    Opcion = 2;
                    Buscar = newValue.ToString();
                }

                // The parsed value is stored on the line before AsignarCantidad runs, and
                // AsignarCantidad receives it back through .Value. Text that is not numeric makes
                // Convert.ToDecimal throw into the outer catch.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !String.IsNullOrEmpty(newValue.ToString()))
                {
                    Opcion = 3;
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = PandoraConvertir.ToDecimal(newValue.ToString());
                    AsignarCantidad(_Compra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.Value);
                }

                // Same pattern for the unit price. AsignarPrecioUnitario then rewrites the price
                // and surcharge boxes.
                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && !String.IsNullOrEmpty(newValue.ToString()))
                {
                    Opcion = 3;
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario = PandoraConvertir.ToDecimal(newValue.ToString());
                    AsignarPrecioUnitario(_Compra.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento") && !String.IsNullOrEmpty(newValue.ToString()))
                {
                    Opcion = 3;
                    _Compra.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento = PandoraConvertir.ToDecimal(newValue.ToString());
                    AsignarPorcentajeDescuento(_Compra.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);

                }

                // Opcion is 1 or 2 only for the code and name columns, and Buscar holds the typed
                // text for the search.
                if (Editando.Equals(true) && (Opcion.Equals(1) || Opcion.Equals(2)))
                {
                    _Productos = BuscarProducto(Opcion, Buscar);

                    // With no match, the line is cleared, validation is cancelled, edit mode ends
                    // and the user is told the product does not exist.
                    if (_Productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        this.grdDetalle.EndEdit();

                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // A single match is assigned straight to the current line without showing the
                    // picker.
                    if (_Productos.Count.Equals(1))
                    {
                        AsignarProducto(_Productos[0]);
                        this.grdDetalle.EndEdit();
                        SettingCursorDetalle(1);
                        e.Cancel = true;
                        Editando = false;
                    }

                    // With several matches, a picker panel opens just below the edited row, one
                    // row height (22 pixels) per visible row down from the grid header. For
                    // example, with the grid top at 100, a header of 20, row 5 and 2 rows
                    // scrolled: 18 + 100 + 20 + (5 − 2) × 22 = 204.
                    if (_Productos.Count > 1)
                    {
                        e.Cancel = true;
                        Editando = false;
                        this.grdDetalle.EndEdit();
                        int TopControl = 0;

                        TopControl = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((this.grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                        pnlproductos.Top = TopControl;

                        pnlproductos.Visible = true;
                        // The picker grid is bound to the whole match list and takes the focus, so
                        // the choice is made there.
                        grdProductos.DataSource = _Productos;
                        grdProductos.Focus();
                        grdProductos.Select();

                    }
                }

                // For numeric columns the value was already applied above. Here the edit just ends
                // and SettingCursorDetalle(2) moves the cursor.
                if (Editando.Equals(true) && Opcion.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    this.grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes by the current column. In the quantity, price and discount columns,
        /// digits, Backspace and any Char.IsPunctuation character pass. That lets decimal
        /// separators through, and also marks such as '-' or '/'.
        /// </summary>
        void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    || this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                    || (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento")))
                {
                    if (Char.IsDigit((Char)e.KeyChar) || Char.IsPunctuation((Char)e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

                // Column index 19 is matched by position, not by name, and accepts only digits and
                // Backspace. This check runs after the name-based one, so it decides when both
                // apply.
                if (this.grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (Char.IsDigit((Char)e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Right-clicking a weight row makes its first cell current. That makes the delete menu
        /// item, which reads grdDetallePeso.CurrentRow, act on the row that was clicked.
        /// </summary>
        private void grdDetallePeso_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            this.grdDetallePeso.CurrentCell = this.grdDetallePeso.Rows[e.RowIndex].Cells[0];
            this.grdDetallePeso.Select();
        }

        /// <summary>
        /// Removes the selected weight note from the current detail line, using both grids' current
        /// row indexes. Both binding sources are then reset and the totals recomputed.
        /// </summary>
        private void EliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._Compra.EliminarDetallePeso(this.grdDetalle.CurrentRow.Index, this.grdDetallePeso.CurrentRow.Index);
                this._BindingSourcePeso.ResetBindings(false);
                this._BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch(Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Métodos

        #region Eventos

        private void txtRecargo_NumericValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the weight entry dialog, and on OK puts its returned value into the gross weight
        /// box and moves focus to tare. The dialog is disposed in every case, because a form shown
        /// with ShowDialog is not disposed when it closes.
        /// </summary>
        private void mnuAgregarDetallePeso_Click(object sender, EventArgs e)
        {
            frmEdicionDetallePesosProductoCompraInventario _Form = new frmEdicionDetallePesosProductoCompraInventario();
            _Form.ShowDialog();
            if (_Form.OkReturn)
            {
                txtCantidad.Text = _Form.ValReturn.ToString();
                txtTara.Focus();
            }
            _Form.Dispose();
        }

        /// <summary>
        /// Cancels the grid's data error and shows the exception's message in the application's
        /// error box.
        /// </summary>
        private void grdDetallePeso_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
