/*
 * Event handlers for a purchase-by-weight editing form, a partial class that shares the `_Compra`
 * purchase object, the `IsDoubleClick` and `RowsScrolling` flags and the grid and text controls
 * with the rest of the class. Detail-grid events restyle its header on focus changes, and hide the
 * products panel when it loses focus, handing focus back to the grid. On each selection they
 * decide whether the quantity column is editable. Enter in the identification, number and
 * reference boxes starts lookups or moves the cursor. Discount and percentage boxes push values
 * into `_Compra` or just call `MostrarTotal`. Most handlers wrap their work in try/catch and show
 * the exception message in a box titled with the application name instead of letting it escape.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProducto : Formularios.Edicion
    {
     	//**************************************************************************************************************
        //****************************************PROCEDIMIENTOS********************************************************
        //**************************************************************************************************************
        #region PROCEDIMIENTOS
        /// <summary>
        /// Procedimiento que elimina los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">Establezca a true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and `components` is
            // checked because it stays null if `InitializeComponent` never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case so the base edit form can release its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container must exist before `DisposicionCompraPeso.Aplicar` receives it with the
        /// form; the chained assignment gives `Text` and `TabText` the same caption.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DisposicionCompraPeso.Aplicar(this, components);
            Name = "frmEdicionCompraInventarioPesoProducto";
            Text = TabText = "Compra por peso";
        }
        #endregion
        //**************************************************************************************************************
        //****************************************EVENTOS***************************************************************
        //**************************************************************************************************************
        #region EVENTOS
          private void pnlProductos_Leave(object sender, System.EventArgs e)
        {

            try
            {

                // Hiding the products panel and focusing the detail grid is the same sequence
                // `grdProductos_Leave` runs, so leaving either the panel or its grid closes it.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {

            try
            {
                // Stores the grid's new scroll position from `e.NewValue` in the shared
                // `RowsScrolling` field.
                RowsScrolling = e.NewValue;//Filas que se han desplazado
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Enter(object sender, System.EventArgs e)
        {
             
            try
            {
                // While the grid has focus its header is solid blue with white text;
                // `grdDetalle_Leave` sets the lighter blue and grey pair back.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, System.EventArgs e)
        {
             

            try
            {
                // Restores the unfocused header colours, the counterpart of `grdDetalle_Enter`.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
                
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // `IsDoubleClick` is set true here and in `grdDetalle_Click`, and cleared in
            // `grdDetalle_MouseUp`, so its value at any moment depends on which of these events
            // the grid raised last.
            IsDoubleClick = true;
        }
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, System.EventArgs e)
        {
            try
            {
               
                pnlproductos.Visible = false;
                grdDetalle.Focus();

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_SelectionChanged(object sender, System.EventArgs e)
        {

            try
            {
                // Product information is refreshed before the detail count is checked, so it also
                // runs when the purchase has no lines.
                MostrarInformacionProducto();

                // The count guard keeps the row lookup from indexing an empty list; the lookup
                // itself assumes the grid's current row index matches the position in
                // `_Compra.Detalle`.
                if (_Compra.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        // Lines that manage series ("S") get a read-only quantity. If
                        // GestionarSeries is null or empty, the quantity is editable.
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                    else
                    {
                        grcCantidad.ReadOnly = false;
                    }
                }
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, System.EventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           // Handling `DataError` replaces the grid's default error report with a message box, and
           // `Cancel` marks the failing cell operation as cancelled.
           e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void mnuAgregarTercero_Click(object sender, System.EventArgs e)
        {
             
            try
            {
                Winforms.Sistema.frmEdicionTercero oPantalla;

                // Opens the third-party editor in add mode with id 0 and the client type.
                oPantalla = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Cliente);

                // The dialog is shown only if the editor reports itself valid, and the search runs
                // only when the user confirmed; then `ValReturn` as text is passed to
                // `BuscarTercero` with 0 as its second argument.
                if (oPantalla.Valid)
                {

                    oPantalla.ShowDialog();
                    if (oPantalla.OkReturn)
                    {
                        BuscarTercero(oPantalla.ValReturn.ToString(), 0);

                    }
                }

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {


            try
            {
                // `KeyData` equals `Keys.Return` only when no modifier key is held, so Shift+Enter
                // or Ctrl+Enter starts no search; the search uses `txtIdentificacion`'s text with
                // 2 as the second argument.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }


            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         
        }

        private void txtNumero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    // Only a purchase in update mode is looked up by series and number; a blank or
                    // non-numeric number makes `Convert.ToInt32` throw, and the message is shown
                    // below.
                    if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Actualizar))
                    {
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }



                }

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void txtConcepto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        private void txtPorcentajeDescuento_Validated(object sender, System.EventArgs e)
        {

            try
            {
                // Both `Validated` and `TextChanged` of the percentage boxes call `MostrarTotal`,
                // so the total is recalculated on each keystroke and again when focus leaves the
                // box.
                MostrarTotal();


            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
        private void txtPorcentajeImpuesto_Validated(object sender, System.EventArgs e)
        {

            try
            {
                MostrarTotal();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtPorcentajeDescuento_TextChanged(object sender, System.EventArgs e)
        {

            try
            {
                MostrarTotal();


            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        private void txtPorcentajeImpuesto_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                MostrarTotal();


            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtMiscelaneos_TextChanged(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Unlike the `KeyData` checks above, `KeyCode` ignores modifiers, so Enter with
                // Shift or Ctrl held also moves the cursor into the detail through
                // `SettingCursorDetalle(3)`.
                if (e.KeyCode == Keys.Return)
                {
                    SettingCursorDetalle(3);

                }

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void frmEdicionCompra_Load(object sender, System.EventArgs e)
        {

        }
        private void txtDescuentoGravados_TextChanged(object sender, System.EventArgs e)
        {

            try
            {
                // The discount is stored in `_Compra` before `MostrarTotal` so the shown total
                // already includes it; text such as "12.5" becomes 12.5m under the current
                // culture's separator, while an empty box or a lone "-" makes `Convert.ToDecimal`
                // throw and shows a message mid-typing, leaving the previous discount in place.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        private void txtDescuentoNoGravados_TextChanged(object sender, System.EventArgs e)
        {


            try
            {
                // Same order as the taxed discount: store the non-taxed discount in `_Compra`,
                // then refresh the total; text that fails conversion leaves the stored value
                // unchanged.
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtDescuentoNoGravados.Text));
                MostrarTotal();
            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        private void txtDescuentoExcentos_TextChanged(object sender, System.EventArgs e)
        {

            try
            {
                // Same store-then-total sequence for the exempt discount.
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();

            }
            catch (Exception error)
            {

                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        private void cboFormasPago_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // `Tag` must hold a boxed bool; it acts as a switch, so the concept is rewritten only
            // while it is true, and there is no try/catch here if the cast fails.
            if ((bool)cboFormasPago.Tag == true)
            {
                // A payment method shown as "Contado" yields the concept "Compra Contado".
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }

        }
        private void chkNumeracionManual_CheckedChanged(object sender, System.EventArgs e)
        {
            // Manual numbering unlocks the series and number boxes only for a new purchase; in
            // other modes the checkbox leaves them as they are.
            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same boxed-bool `Tag` switch as the payment-method combo; nothing is queried while
            // it is false.
            if ((bool)cboPuntosEmision.Tag == true)
            {
                Ixmezo.Negocio.Sistema.PuntosEmision oPuntoEmisiones;
                oPuntoEmisiones = Ixmezo.Negocio.Sistema.PuntosEmision.Get();
                // The selected emission point's id is parsed from `SelectedValue` text, and the
                // warehouse combo takes the `BodegaId` of the first record returned, so an empty
                // result throws on `[0]`.
                var lstPuntoEmisiones = oPuntoEmisiones.Consultar(int.Parse(cboPuntosEmision.SelectedValue.ToString()));
                cboBodegas.SelectedValue = lstPuntoEmisiones[0].BodegaId;
                // The warehouse is set first, then numbering is loaded for the same emission point
                // id.
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }

        }
        #endregion
    }
}
