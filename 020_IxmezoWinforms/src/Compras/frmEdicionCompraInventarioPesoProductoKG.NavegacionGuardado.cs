/*
 * Drives the purchase-by-weight edit form through loading, keyboard navigation, totals display and
 * saving, all working on the shared `_Compra` entity and `_BindingSource`. `ConfigurarCampos(0)`
 * clears the entity and resets the header fields, while `ConfigurarCampos(1)` copies a loaded
 * purchase into the controls and checks the provider's group, type and purchase quota. The two key
 * handlers move the cursor through the detail grid and the product picker panel, and
 * `MostrarTotal` writes the entity's computed amounts into the footer boxes. `Guardar` validates
 * the form, copies control values into `_Compra`, calls `Procesar`, runs the certification check
 * and the payment-methods dialog, then saves, prints and resets through `ConfigurarCampos(0)`.
 * Most behaviour is switched by "S"/"N" flags in `Variables.Parametros`.
 */
using Ixmezo.Clases;
using Ixmezo.Configuracion;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DetallePesoCompra = Ixmezo.Entidades.DetallePesoCompra;
namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoKG : Edicion
    {
        /// <summary>
        /// Only orden 0 (reset) and orden 1 (load from entity) do anything; any other value leaves
        /// the form unchanged. Exceptions are shown in a message box and not rethrown, so after a
        /// failure midway the caller continues with some controls filled and others not.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    //Limpia propiedades generales
                    this._Compra.Limpiar();
                    // The provider id is zeroed between the two `Limpiar` calls; `Guardar` rejects
                    // `TerceroId <= 0`, so after a reset a provider must be picked again before
                    // saving.
                    this._Compra.TerceroId = 0;
                    this._Compra.Limpiar(20);
                    //Restablece campos generales
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtIdentificacion.Text = null;
                    this.txtNombreProveedor.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtDescuentoGravados.Text = "0.00";
                    this.txtDescuentoNoGravados.Text = "0.00";
                    this.txtDescuentoExcentos.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    //Cambia Propiedades del Grid
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    // A new document puts the cursor on the provider identification; any other
                    // mode puts it on the document number.
                    if (this._Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
                    {
                        this.txtIdentificacion.Focus();
                    }
                    else
                    {
                        this.txtNumero.Focus();
                    }
                    // Calls the emission-point selection handler directly, with this form as
                    // sender and null event data, so its setup is re-applied after the reset.
                    this.cboPuntosEmision_SelectedIndexChanged(this, null);
                }
                if (orden.Equals(1))
                {
                    //Traslada valores de entidad a formulario
                    this.cboPuntosEmision.SelectedValue = this._Compra.PuntoEmisionId;
                    this.txtFechaEmision.Text = this._Compra.FechaEmision.ToShortDateString();
                    this.txtIdentificacion.Text = this._Compra.Tercero.Identificacion;
                    this.txtNombreProveedor.Text = this._Compra.Tercero.Nombre;
                    this.txtNumero.Text = this._Compra.Numero.ToString();
                    this.txtConcepto.Text = this._Compra.Concepto;
                    this.cboFormasPago.SelectedValue = this._Compra.FormaPagoId;
                    this.txtImpuesto.Text = this._Compra.IVA.ToString();
                    this.txtMiscelaneos.Text = this._Compra.Miscelaneos.ToString();
                    this.txtNotas.Text = this._Compra.Notas;

                    // Only the first group in this list is used below; an empty list means the
                    // provider belongs to no group.
                    List<GrupoTercero> lst = TercerosPorGrupoTercero.Get().ConsultarPorTercero(this._Compra.Tercero.TerceroId);
                    String grupo = "";

                    if (lst.Count > 0)
                    {
                        grupo = lst[0].Nombre;
                    }

                    // Takes element [0] of the provider-type lookup; an empty result throws, which
                    // falls to the outer catch and leaves the rest of the form unloaded.
                    String tipoProveedor = "(" + TiposProveedor.Get().Consultar(this._Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";

                    // With a group the label reads, for example, "[Norte] (Local)"; without one it
                    // reads only "(Local)".
                    if (lst.Count > 0)
                    {
                        this.lblTipoProveedor.Text = "[" + grupo + "] " + tipoProveedor;
                    }
                    else
                    {
                        this.lblTipoProveedor.Text = tipoProveedor;
                    }
                    // These three provider type ids turn the label red and every other type uses
                    // the dark system colour; the group checks below can still override this
                    // colour.
                    if (this._Compra.TerceroProveedor.TipoProveedorId == 96 ||
                        this._Compra.TerceroProveedor.TipoProveedorId == 97 || this._Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        this.lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }

                    // With group management on, the entity's group is first reset to 0 and is
                    // replaced by the first group's id only when that group is not marked "N" as
                    // inactive. An active group paints the label green and an inactive one red.
                    if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        this._Compra.AsignarGrupoTercero(0);
                        if (lst.Count > 0)
                        {
                            if (!lst[0].Activo.ToUpper().Equals("N"))
                            {
                                this._Compra.AsignarGrupoTercero(lst[0].GrupoTerceroId);
                                this.lblTipoProveedor.ForeColor = Color.Green;

                                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S") && Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    this.txtRecargo.Text = "0.00";
                                    if (lst[0].RecargoCompra.ToUpper().Equals("S"))
                                    {
                                        this.txtRecargo.Enabled = true;
                                        this.chkPremio.Enabled = true;
                                    }
                                    else
                                    {
                                        this.txtRecargo.Enabled = false;
                                        this.chkPremio.Enabled = false;
                                    }
                                }
                            }
                            else
                            {
                                // For an inactive group the error is only shown and loading
                                // continues; the entity keeps group id 0 from the reset above.
                                this.lblTipoProveedor.ForeColor = Color.Red;
                                if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    this.txtRecargo.Enabled = false;
                                    this.chkPremio.Enabled = false;
                                }
                                MessageBox.Show("El grupo de proveedores [" + lst[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // A provider with no group gets the surcharge controls disabled
                            // whenever group surcharge management is on.
                            if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                this.txtRecargo.Enabled = false;
                                this.chkPremio.Enabled = false;
                            }

                            // The identification is cut to its first 10 characters before the
                            // lookup, so a 13-character value such as "1790012345001" is queried
                            // as "1790012345". A result above zero raises the error. This
                            // parameter is compared case-sensitively, unlike the other flags here,
                            // which are upper-cased first.
                            if (Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S") &&
                                !(Negocio.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(this._Compra.Tercero.Identificacion.Length > 10 ? this._Compra.Tercero.Identificacion.Substring(0, 10) : this._Compra.Tercero.Identificacion) <= 0))
                            {
                                MessageBox.Show(
                                    "El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.",
                                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // When grouping is not optional the error is shown, but the load still
                            // completes and nothing blocks a later save here.
                            if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N"))
                            {
                                MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.",
                                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // With group management off, the label is always green, replacing the red
                        // set for the special provider types above.
                        this.lblTipoProveedor.ForeColor = Color.Green;
                    }

                    String cupo = string.Empty;

                    //Bloque de programación validación del cupo de compra
                    try
                    {
                        // A failure in the quota check is shown but does not stop the load; `cupo`
                        // stays empty, so nothing is appended to the label.
                        cupo = Ixmezo.Negocio.Compras.Compras.Get().VerificarCupoCompra(this._Compra);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (!String.IsNullOrEmpty(cupo))
                    {
                        // For example, a label "(Local)" with a quota text of "500.00" becomes
                        // "(Local) [Cupo]500.00".
                        this.lblTipoProveedor.Text = this.lblTipoProveedor.Text + " [Cupo]" + cupo;
                    }

                    // When the maximum-quota parameter is on, the notes box is overwritten,
                    // replacing the notes copied from the entity above. The monthly variant shows
                    // the text from the check, and otherwise the entity's `CupoDisponible` value
                    // is shown.
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            this.txtNotas.Text = "Cupo de compra: " + cupo;
                        }
                        else
                        {
                            this.txtNotas.Text = "Cupo de compra disponible: " + this._Compra.CupoDisponible.ToString();
                        }
                    }

                    this.ConsultarDetalle();

                    // Reads the first detail line's product after the grid reload, so a purchase
                    // with an empty detail throws here and the outer catch skips the totals and
                    // the binding refresh.
                    List<Producto> productos = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(this._Compra.Detalle[0].ProductoId);
                    this.txtRecargo.Text = productos[0].MontoRecargoCompra.ToString();

                    this.MostrarTotal();

                    // Passing false tells bound controls to re-read only values, not the column
                    // schema, so the grid shows the reloaded data.
                    this._BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SettingPieCompra()
        {
            try
            {
                // With a tax percentage of 12 the label reads "Gravados: 12%".
                this.lblGravados.Text = "Gravados: " + Variables.Porcentaje_Impuesto_Producto.ToString() + "%";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter and F2 are matched on `KeyCode`, so they also fire with Shift or Ctrl held, while
        /// F5 is matched on the full `KeyData` and fires only without modifiers.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Suppressing the key press stops the grid's default Enter behaviour of moving
                    // to the next row, so the custom cell order in `SettingCursorDetalle(2)`
                    // applies instead.
                    e.SuppressKeyPress = true;
                    this.SettingCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // After editing product series, the bindings are refreshed so the grid shows
                    // any changes, and focus returns to the grid.
                    this.EditarSeriesProducto();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Keys are matched on `KeyData`, so modified keys such as Shift+Enter do nothing here.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        this.pnlproductos.Visible = false;
                        // Uses the picker grid's current row index as an index into `_Productos`,
                        // so the grid rows must stay in the same order as that list. With no
                        // current row the lookup throws and the message box reports it.
                        this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Orden 1 jumps to the unit price, orden 3 jumps back to the product code, and orden 2
        /// steps quantity to price to discount. From any other column, orden 2 leaves the grid for
        /// the reference box.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                }
                if (Orden == 2)
                {
                    // Column names are lower-cased before comparison, so "grcCantidad" and
                    // "grcPrecioUnitario" match the lower-case literals.
                    if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                    {
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPorcentajeDescuento"];
                    }
                    else
                    {
                        this.txtReferencia.Focus();
                    }
                }
                if (Orden == 3)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Automatic total recalculation is switched off while the amounts are read and switched
        /// back on afterwards, so every box shows values from the same state. If a read throws, the
        /// reactivation call is not reached.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                this._Compra.DesctivarCalculoTotal();
                // Only the three base amounts are rounded to 2 decimals, with halves going away
                // from zero: 10.125 shows as 10.13 and 10.124 as 10.12. The remaining amounts are
                // shown as the entity holds them.
                this.txtGravados.Text = Math.Round(this._Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(this._Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(this._Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtDescuentoGravados.Text = this._Compra.DescuentoGravados.ToString();
                this.txtDescuentoNoGravados.Text = this._Compra.DescuentoNoGravados.ToString();
                this.txtDescuentoExcentos.Text = this._Compra.DescuentoExcentos.ToString();
                this.txtDescuento.Text = this._Compra.Descuento.ToString();
                this.txtSubtotal.Text = this._Compra.Subtotal.ToString();
                this.txtImpuesto.Text = this._Compra.IVA.ToString();
                this.txtMiscelaneos.Text = this._Compra.Miscelaneos.ToString();
                this.txtTotal.Text = this._Compra.Total.ToString();
                this._Compra.ActivarCalculoTotal();
                // The final total is also sent to the external display through
                // `Mensaje.EnviarDisplay`.
                Mensaje.EnviarDisplay(this._Compra.Total.ToString());
            }
            catch (Exception ex)
            {
                // Rethrows with only the message text, dropping the original exception type and
                // stack, so callers such as `ConfigurarCampos` show just that message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Each validation failure shows a message, focuses the offending control and returns
        /// without saving. `Cancel` is reset to false at the start and becomes true only when the
        /// user declines the final save prompt; the other early returns leave it false.
        /// </summary>
        private void Guardar()
        {
            try
            {
                //Bloque de programación validación de la Fecha de emisión
                this.Cancel = false;
                // Empty text skips this check, and the empty case is rejected further down. The
                // entered date is compared with the date from
                // `Ixmezo.Negocio.Sistema.DateTime.Get().Fecha()`, and unparseable text throws to
                // the outer catch.
                if (!string.IsNullOrEmpty(this.txtFechaEmision.Text) && Convert.ToDateTime(this.txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    // The dialog result is compared through its string name, so "No" means the
                    // user declined.
                    if (MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        this.txtFechaEmision.Focus();
                        return;
                    }
                }

                //Bloque de programación validación de la Bodega Seleccionada
                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    // A combo selection is copied into the entity before the check; with nothing
                    // selected the entity's existing `BodegaId` is the one validated.
                    this._Compra.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                }
                if (this._Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboBodegas.Focus();
                    return;
                }

                //Bloque de programación validación de Forma de Pago
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    // Payment method follows the same pattern, going through `AsignarFormaPago`
                    // and then checking `FormaPagoId`.
                    this._Compra.AsignarFormaPago(Convert.ToInt32(this.cboFormasPago.SelectedValue));
                }
                if (this._Compra.FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }

                //Bloque de programación validación de Tipo de compra
                if (this.cboTiposCompra.SelectedIndex >= 0)
                {
                    this._Compra.TipoCompraId = Convert.ToInt32(this.cboTiposCompra.SelectedValue.ToString());
                }
                if (this._Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboTiposCompra.Focus();
                    return;
                }

                //Bloque de programación para la validación de los campos
                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaEmision.Focus();
                    return;
                }

                if (this._Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtConcepto.Focus();
                    return;
                }

                // The weight check is switched on before each save. For every selected detail
                // line, its weight rows are summed and compared with the line total. For example,
                // weights of 40.50 and 59.50 match a line total of 100.00 but prompt against
                // 101.00.
                this._Compra.AsignarValidarDetallePeso(true);
                if ((this._Compra.ValidarDetallePeso))
                {
                    decimal sumaTotalDetallePeso = new decimal(0);
                    decimal sumaTotal = new decimal(0);
                    foreach (DetalleCompraEdicion det in this._Compra.Detalle)
                    {
                        if (det.Seleccionado)
                        {
                            // The per-line sum restarts for each selected line, and only selected
                            // lines add to `sumaTotal`.
                            sumaTotalDetallePeso = new decimal(0);
                            foreach (DetallePesoCompra detPeso in det.DetallePesoCompra)
                            {
                                sumaTotalDetallePeso = sumaTotalDetallePeso + detPeso.Total;

                            }
                            sumaTotal = sumaTotal + sumaTotalDetallePeso;
                            if (sumaTotalDetallePeso != det.Total) //Validación del valor total del producto con el de peso
                            {
                                if (MessageBox.Show("[COMPRA] " + det.Producto.Codigo + "-" + det.Producto.Nombre + Environment.NewLine + "Total de detalle de peso no coincide con total de detalle de la compra.  ¿Desea Continuar?",
                                   Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                                {
                                    return;
                                }
                                else
                                {
                                    // Accepting one mismatch clears `ValidarDetallePeso`, which
                                    // suppresses the whole-purchase prompt below.
                                    this._Compra.ValidarDetallePeso = false;
                                }
                            }
                        }
                    } //Fin del ciclo para detalle

                    // The sum of the selected lines' weight totals is compared with the purchase
                    // total. The prompt appears only while the flag is still on; otherwise the
                    // flag is cleared and saving continues.
                    if (sumaTotal != this._Compra.Total) //Validación del valor total de la compra con el suma del peso
                    {
                        if (this._Compra.ValidarDetallePeso && MessageBox.Show("[COMPRA]  Total de detalle de peso no coincide con total de la compra. ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                        {
                            return;
                        }
                        else
                        {
                            this._Compra.ValidarDetallePeso = false;
                        }
                    }
                }


                //Bloque de programación que modifica el valor Retención en la Entidad
                if (this._Compra.DocumentoId==(int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA )
                {
                    this._Compra.AsignarGuardarRetencion(this.chkAgregarRetencion.Checked);
                }
                else if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    this._Compra.AsignarGuardarRetencion(this.chkAgregarRetencion.Checked);
                }
                else
                {
                    this._Compra.AsignarGuardarRetencion(this.chkAgregarRetencion.Checked);
                }


                //Bloque de programación que asigna el valor de aprobar
                this._Compra.AsignarAprobar(this.chkAutorizar.Checked);

                //Bloque de programación que asigna el valor de PuntoEmisionId
                this._Compra.AsignarPuntoEmision(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));

                //Bloque de programación que asigna el valor de la fecha de emission
                this._Compra.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));

                //Bloque de programación que asigna el valor de la forma de pago
                this._Compra.AsignarFormaPago(Convert.ToInt32(this.cboFormasPago.SelectedValue));

                //Bloque de programación que asigna el valor de compra sujeta a retención
                this._Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);

                //Bloque de programación que asigna el valor del concepto de retención
                this._Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(this.cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));

                this._Compra.AsignarDetallePesoProducto(true);

                //Bloque de programación que asigna el valor del campo concepto
                this._Compra.AsignarConcepto(this.txtConcepto.Text);

                //Bloque de programación que asigna el valor de las notas
                this._Compra.AsignarNotas(this.txtNotas.Text);

                //Bloque de programación que asigna el valor al campo numero
                this._Compra.AsignarNumero(this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));

                //Booleano que activa o desactiva la numeración manualmente
                this._Compra.AsignarNumeracionManual(this.chkNumeracionManual.Checked);

                //Monto no retenible
                this._Compra.AsignarMontoNoRetenible(Convert.ToDecimal(this.txtMontoNoRetenible.Text));

                //Tipo compra sujeta a retención
                this._Compra.AsignarTipoSujetaRetencion(this.cboTipoCompraSujetaRetencion.Text);

                //Compra sujeta a retención
                this._Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);

                //Retencion renta monto cero 
                this._Compra.AsignarRetencionRentaMontoCero(this.chkRetencionRentaMontoCero.Checked);

                this._Compra.AsignarCompraElectronica(this.chkElectronica.Checked);

                // `Procesar` runs after every `Asignar` call, so the certification check and the
                // payment dialog below see the processed entity.
                this._Compra.Procesar();

                //Obtiene el archivo de configuración
                if (this._Compra.Gasto.ToUpper().Equals("N") && File.Exists("MensajeCertificacionCompra.xml"))
                {
                    var xml = new Xml("MensajeCertificacionCompra.xml");

                    String tipo = xml.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                    String certificaciones = xml.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                    String mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");

                    //Obtiene el codigo
                    String[] arrayCertificaciones = certificaciones.Split(';');
                    //Busca la certificación del proveedor.
                    List<Certificacion> certProveedor = CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(this._Compra.TerceroProveedor.TerceroProveedorId);

                    // Each configured code is checked against each of the provider's
                    // certifications. On every match the certification name is prefixed to the
                    // message, so a second match gives "[B] [A] …". A warning type shows the
                    // message and continues, an error type shows it and stops the save, and any
                    // other type shows nothing.
                    for (int i = 0; i < arrayCertificaciones.Length; i++)
                    {
                        foreach (Certificacion cert in certProveedor)
                        {
                            if (!String.IsNullOrEmpty(mensaje))
                            {
                                if (arrayCertificaciones[i].Trim().Equals(cert.Codigo))
                                {
                                    mensaje = "[" + cert.Nombre + "] " + mensaje;
                                    if (tipo.ToUpper().Equals("ADVERTENCIA"))
                                    {
                                        Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(mensaje);
                                        MessageBox.Show(mensaje,
                                            Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    if (tipo.ToUpper().Equals("ERROR"))
                                    {
                                        Ixmezo.Mensajes.Mensaje.EnviarError(mensaje);
                                        MessageBox.Show(mensaje,
                                            Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // The payment-methods dialog is modal and receives the same `_Compra` instance;
                // closing it without `OkReturn` ends the save without setting `Cancel`.
                Base formularioMetodosPago = new frmEdicionMetodosPagoCompra(this._Compra);
                formularioMetodosPago.ShowDialog();

                if (formularioMetodosPago.OkReturn)
                {
                    // After the dialog, the checkbox is set from the entity's
                    // `Retencion.RetencionRentaMontoCero` value, "S" meaning checked.
                    if (this._Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                    {
                        this.chkRetencionRentaMontoCero.Checked = true;
                    }
                    else
                    {
                        this.chkRetencionRentaMontoCero.Checked = false;
                    }

                    if (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        // This is the only path in `Guardar` that sets `Cancel`, marking that the
                        // user declined the final confirmation.
                        this.Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }


                this._Compra.Concepto = this.txtConcepto.Text;
                this._Compra.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                // The global inventory flag is taken from the checkbox before saving and keeps
                // that value after a successful save; the catch below restores it to true when
                // anything in `Guardar` throws.
                Variables.ProcesarInventarioAutomaticamente = this.chkProcesarInventario.Checked;
                // The id returned by the save is stored on the entity and passed to every print
                // call, which run in order: purchase, retention, payment voucher, cheque.
                this._Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(this._Compra.Modo, this._Compra);
                this._Compra.AsignarConfirmada(false);
                this.ImprimirCompra(this._Compra.CompraId);
                this.ImprimirRetencion(this._Compra.CompraId);
                this.ImprimirEgreso(this._Compra.CompraId);
                this.ImprimirCheque(this._Compra.CompraId);
                Variables.ValidarIdentificacion = true;
                // After saving and printing, the form is reset for the next document.
                this.ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                // Restores the default global inventory setting before showing the error, since it
                // may have been changed just before the save call.
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints only when the additional-ticket parameter is "S", opening the receipt form
        /// modally with a fixed code and the purchase id. Any failure is replaced by a generic
        /// printing message, so the original exception text is not shown.
        /// </summary>
        private void ImprimirTicketAdicional(int compraId)
        {
            try
            {
                if (Variables.Parametros.Impresion_Ticket_Adicional_Compra_Productos.ToUpper().Equals("S"))
                {
                    new frmImpresionComprobante(0x4a, compraId).ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
