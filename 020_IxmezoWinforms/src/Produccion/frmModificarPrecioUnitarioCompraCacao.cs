/*
 * Loads the purchase detail lines tied to one production order into a grid, lets the user enter a
 * new unit price for the selected line, and saves the recalculated amounts through
 * DetalleCompra.Get().Modificar. Selecting a row copies its cost, quantity and surcharge into the
 * text boxes and runs CalcularCantidadSeco. Editing the price or the enabled quantity box also
 * runs CalcularCantidadSeco. The form's Tag holds a bool that is set false while a list is being
 * loaded, so the value-changed handlers skip recalculation until loading ends. Guardar checks the
 * displayed figures against the stored line, saves, reloads the list and reselects the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;

namespace Ixmezo.Winforms.Produccion
{
    public partial class frmModificarPrecioUnitarioCompraCacao : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Fixed for the life of the form; every query here filters by this order id.
        /// </summary>
        private int _OrdenProdccionId=0;
        /// <summary>
        /// Bound directly as the grid's DataSource, so a grid row index is used as the index into
        /// this list.
        /// </summary>
        private List<DetalleMaterialesOrdenProduccion> _DetalleCompra = new List<DetalleMaterialesOrdenProduccion>();
        /// <summary>
        /// Stored cost of the selected row, captured on selection. It is the baseline the new price
        /// is compared to in the derived-quantity branch of CalcularCantidadSeco.
        /// </summary>
        private Decimal _CostoUnitario = 0.00M;

        /// <summary>
        /// InitializeComponent has to run before the load because the load binds the grid, and the
        /// load also gives Tag the bool value the value-changed handlers later cast.
        /// </summary>
        public frmModificarPrecioUnitarioCompraCacao(int ordenProdccionId)
        {
            _OrdenProdccionId = ordenProdccionId;
            InitializeComponent();
            BuscarComprasOrdenProduccion();
        }

        /// <summary>
        /// Has two modes. With chkCantidadSeco checked, the typed quantity is priced as is.
        /// Otherwise the quantity is derived from the row's stored quantity so that the price times
        /// the quantity stays at the stored cost times the stored quantity.
        /// </summary>
        private void CalcularCantidadSeco()
        {
            try
            {

                if (chkCantidadSeco.Checked == true)
                {
                    Decimal cantidad = 0.00M;

                    cantidad = Convert.ToDecimal(txtCantidadSeco.Text);

                    Decimal precioUnitario = Convert.ToDecimal(txtCostoUnitario.Text);

                    // A zero or negative input leaves the previously displayed totals unchanged.
                    if (precioUnitario <= 0 || cantidad <= 0)
                    {
                        return;
                    }

                    Decimal porcentajeDescuento = 0.00M;

                    // For example, a price of 2.5 and a quantity of 10.123 give 25.3075, which
                    // rounds to 25.31.
                    Decimal subtotal = Math.Round(precioUnitario * cantidad, 2, MidpointRounding.AwayFromZero);

                    Decimal total = subtotal;                   
                   
                    // Keeps the surcharge box parseable, because Guardar passes Convert.ToDecimal
                    // of this text to Modificar.
                    if (string.IsNullOrEmpty(txtRecargo.Text))
                    {
                        txtRecargo.Text = "0";
                    }
                    txtSubtotal.Text = subtotal.ToString();
                    txtSubtotalDescuento.Text = "0.00";
                    txtSubtotalNeto.Text = subtotal.ToString();
                    txtTotal.Text = total.ToString();

                }
                else
                {


                    Decimal cantidad = 0.00M;

                    // Reads the stored quantity from the list, not from the text box. A null
                    // CurrentRow throws here, and the exception is shown by the catch below.
                    cantidad = _DetalleCompra[grdDetalleCompras.CurrentRow.Index].Cantidad;

                    Decimal precioUnitario = Convert.ToDecimal(txtCostoUnitario.Text);

                    if (precioUnitario <= 0)
                    {
                        return;
                    }

                    Decimal porcentajeDescuento = 0.00M;

                    // A price below the stored cost would make the percentage negative and the
                    // derived quantity larger than the stored one, so the calculation stops and
                    // the displayed totals stay as they were.
                    if (precioUnitario < _CostoUnitario)
                    {
                        return;
                    }

                    // Worked numbers: a stored cost of 2 and a new price of 2.5 give 80, so the
                    // discount percentage is 20. A stored quantity of 100 then loses 20, leaving
                    // 80, and 2.5 × 80 gives a subtotal of 200, the same as 2 × 100.
                    porcentajeDescuento = _CostoUnitario / precioUnitario * 100;

                    porcentajeDescuento = 100 - porcentajeDescuento;

                    Decimal porcentajeHumedad = cantidad * porcentajeDescuento / 100;

                    Decimal cantidadSeca = cantidad - porcentajeHumedad;

                    Decimal subtotal = Math.Round(precioUnitario * cantidadSeca, 2, MidpointRounding.AwayFromZero);

                    Decimal total = subtotal;

                    // Guardar later reads the quantity back from this text. The box is disabled in
                    // this mode, so its change handler does not recalculate again.
                    txtCantidadSeco.Text = cantidadSeca.ToString();

                    if (string.IsNullOrEmpty(txtRecargo.Text))
                    {
                        txtRecargo.Text = "0";
                    }
                    txtSubtotal.Text = subtotal.ToString();
                    txtSubtotalDescuento.Text = "0.00";
                    txtSubtotalNeto.Text = subtotal.ToString();
                    txtTotal.Text = total.ToString();

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves the selected line using the quantity and price as they appear in the text boxes,
        /// after up to two yes/no confirmations and one hard check against the displayed subtotal.
        /// </summary>
        private void Guardar()
        {
            try
            {
                if (_DetalleCompra.Count <= 0)
                {
                    MessageBox.Show("No existe compra para modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Kept so the same row can be reselected after the list is reloaded.
                int posicionGrid = grdDetalleCompras.CurrentRow.Index;

                Decimal cantidad = 0.00M;

                cantidad = Convert.ToDecimal(txtCantidadSeco.Text);

                Decimal precioUnitario = Convert.ToDecimal(txtCostoUnitario.Text);

                Decimal porcentajeDescuento = 0.00M;

                Decimal descuentoUnitario = 0.00M;

                Decimal subtotalDescuento = 0.00M;

                Decimal subtotal = Math.Round(precioUnitario * cantidad, 2, MidpointRounding.AwayFromZero);

                decimal total = subtotal;
                
                // An equal price also triggers the question, because the comparison is <=.
                if (precioUnitario <= _DetalleCompra[grdDetalleCompras.CurrentRow.Index].CostoUnitario)
                {
                    string respuesta = MessageBox.Show("El precio ingresado debe ser mayor al precio actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    // DialogResult.No converts to the string "No", so only that answer cancels the
                    // save.
                    if (respuesta == "No")
                    {
                        return;
                    }
                }

                // In the derived-quantity mode, price times quantity normally lands on the
                // original amount. A difference from the stored Total therefore means the saved
                // amount would change, and the user has to confirm it.
                if (Math.Round(subtotal, 2, MidpointRounding.AwayFromZero) != _DetalleCompra[grdDetalleCompras.CurrentRow.Index].Total)
                {
                    string respuesta = MessageBox.Show("Existe un error en el total que va a guardar y el total que está guardado, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (respuesta == "No")
                    {
                        return;
                    }
                }

                // Blocks saving when the displayed subtotal is stale. For example, if a price
                // below the stored cost made CalcularCantidadSeco return early, the text box still
                // holds the old subtotal, and this check fails.
                if (Math.Round(subtotal,2, MidpointRounding.AwayFromZero) != Convert.ToDecimal(txtSubtotal.Text))
                {
                    MessageBox.Show("Existe un error en el subtotal.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // No discount is applied, so the discounted, net and final totals all equal the
                // subtotal.
                descuentoUnitario = 0.00M;

                subtotalDescuento = subtotal;

                Decimal subtotalNeto = subtotalDescuento;

                total = subtotalNeto;

                txtSubtotal.Text = subtotal.ToString();
                txtSubtotalDescuento.Text = descuentoUnitario.ToString();
                txtSubtotalNeto.Text = subtotalNeto.ToString();
                txtTotal.Text = total.ToString();

                // The entered price is passed in two consecutive positions, and the discount
                // percentage and unit discount go in as zero. The surcharge is parsed from its
                // text box, which CalcularCantidadSeco or the selection handler has filled.
                Ixmezo.Negocio.Compras.DetalleCompra.Get().Modificar(
                _DetalleCompra[grdDetalleCompras.CurrentRow.Index].CompraId,
                _DetalleCompra[grdDetalleCompras.CurrentRow.Index].DetalleCompraId,
                cantidad,
                precioUnitario,
                precioUnitario,
                porcentajeDescuento,
                descuentoUnitario,
                subtotal,
                subtotalDescuento,
                subtotalNeto,
                total,
                Convert.ToDecimal(txtRecargo.Text));


                // Reloads without the success message that BuscarCompras shows.
                _BuscarCompras();
                // _BuscarCompras can return early with Tag still false, so it is set back here so
                // later edits recalculate again.
                Tag = true;

                // The reloaded list may have fewer rows than before, so the saved position is
                // applied only if it is still in range.
                if (posicionGrid < grdDetalleCompras.Rows.Count)
                {
                    grdDetalleCompras.CurrentCell = grdDetalleCompras.Rows[posicionGrid].Cells[0];
                }
                grdDetalleCompras.Select();
                // Called directly so the text boxes reload from the refreshed list even when the
                // selection itself did not change.
                grdDetalleCompras_SelectionChanged(this, null);

                MessageBox.Show("Registro guardado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads every line of the production order, used once from the constructor. Tag is false
        /// while the grid is being bound. If the query throws, the message is shown and Tag stays
        /// false.
        /// </summary>
        private void BuscarComprasOrdenProduccion()
        {
            try
            {

                Tag = false;

                _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(_OrdenProdccionId);

                grdDetalleCompras.DataSource = _DetalleCompra;

                Tag = true;

              


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only the checked option picks the query. If a filter field is empty, the method returns
        /// with Tag left false, which its callers set back to true, and the grid still bound to
        /// the previous list. The reference number only narrows an identification or code search.
        /// </summary>
        private void BuscarCompras()
        {
            try
            {
                Tag = false;

                if (rbtOrdenProduccion.Checked == true)
                {
                    _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(_OrdenProdccionId);
                }

                if (rbtIdentificacion.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtIdentificacion.Text))
                    {
                        MessageBox.Show("Ingrese la identificación.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorIdentificacion(_OrdenProdccionId, txtIdentificacion.Text);
                    }
                    else
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorIdentificacion(_OrdenProdccionId, txtIdentificacion.Text, txtNumeroReferencia.Text);
                    }

                }

                if (rbtCodigo.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtCodigo.Text))
                    {
                        MessageBox.Show("Ingrese el código.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorCodigo(_OrdenProdccionId, txtCodigo.Text);
                    }
                    else
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorCodigo(_OrdenProdccionId, txtCodigo.Text, txtNumeroReferencia.Text);
                    }
                }

                // Binding here happens while Tag is false, so price or quantity changes caused by
                // reselection do not recalculate through the gated handlers.
                grdDetalleCompras.DataSource = _DetalleCompra;

                Tag = true;

                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the same query choice as BuscarCompras but shows no success message. Guardar uses
        /// it to refresh the list after saving.
        /// </summary>
        private void _BuscarCompras()
        {
            try
            {
                Tag = false;

                if (rbtOrdenProduccion.Checked == true)
                {
                    _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(_OrdenProdccionId);
                }

                if (rbtIdentificacion.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtIdentificacion.Text))
                    {
                        MessageBox.Show("Ingrese la identificación.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorIdentificacion(_OrdenProdccionId, txtIdentificacion.Text);
                    }
                    else
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorIdentificacion(_OrdenProdccionId, txtIdentificacion.Text, txtNumeroReferencia.Text);
                    }

                }

                if (rbtCodigo.Checked == true)
                {
                    if (string.IsNullOrEmpty(txtCodigo.Text))
                    {
                        MessageBox.Show("Ingrese el código.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorCodigo(_OrdenProdccionId, txtCodigo.Text);
                    }
                    else
                    {
                        _DetalleCompra = Ixmezo.Negocio.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventarioPorCodigo(_OrdenProdccionId, txtCodigo.Text, txtNumeroReferencia.Text);
                    }
                }

                grdDetalleCompras.DataSource = _DetalleCompra;

                Tag = true;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Guardar catches and shows its own errors, so this outer catch only covers anything
        /// thrown outside its try block.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {                
                Guardar();
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnBuscarCompra_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarCompras();
                // Reset because BuscarCompras returns early with Tag false when a required filter
                // field is empty.
                Tag = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalleCompras_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row (an empty list, or the grid rebinding) there is nothing to load.
            if (grdDetalleCompras.CurrentRow != null)
            {
                // Uses the grid row index as the list index, which matches because the grid is
                // bound directly to _DetalleCompra.
                txtCostoUnitario.Text = _DetalleCompra[grdDetalleCompras.CurrentRow.Index].CostoUnitario.ToString();

                txtCantidadSeco.Text = _DetalleCompra[grdDetalleCompras.CurrentRow.Index].Cantidad.ToString();

                // Stored separately from the text box, because the user edits txtCostoUnitario and
                // the stored cost must stay as the baseline.
                _CostoUnitario = _DetalleCompra[grdDetalleCompras.CurrentRow.Index].CostoUnitario;

                // Only the first weight record's surcharge is used. When there is none, the
                // surcharge is set to 0.
                List<Ixmezo.Entidades.DetallePesoCompra> detallePesoAdicional = Ixmezo.Negocio.Compras.DetallePesoCompra.Get().Consultar(_DetalleCompra[grdDetalleCompras.CurrentRow.Index].DetalleCompraId);

                if (detallePesoAdicional.Count > 0)
                {
                    txtRecargo.Text = detallePesoAdicional[0].Recargo.ToString();
                }
                else
                {
                    txtRecargo.Text = "0";
                }

                CalcularCantidadSeco();
            }
        }

        private void txtPrecioUnitario_ValueChanged(object sender, EventArgs e)
        {
            // The cast needs Tag to hold a bool. The constructor's load sets it before the user
            // can edit anything.
            if((bool)Tag ==true)
            {    
                CalcularCantidadSeco();    
            }
        }

        private void txtPrecioUnitario_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void chkCostoUnitario_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalleCompras_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtCostoUnitario_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user force a recalculation with the current text box values.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            CalcularCantidadSeco();
        }

        private void frmModificarPrecioUnitarioCompraCacao_Load(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Wired to the price box, so every price edit recalculates unless a list is being loaded.
        /// </summary>
        private void txtPrecioUnitario_NumericValueChanged(object sender, EventArgs e)
        {
            if ((bool)Tag == true)
            {
                CalcularCantidadSeco();
            }
        }

        private void txtIdentificacion_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        private void txtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtIdentificacion_Enter(object sender, EventArgs e)
        {
            // Focusing the identification box switches the search mode to match it.
            rbtIdentificacion.Checked = true;
        }

        private void txtCodigo_Enter(object sender, EventArgs e)
        {
            rbtCodigo.Checked = true;
        }

        private void txtNumeroReferencia_Enter(object sender, EventArgs e)
        {
            // The reference number only narrows an identification or code search, so in
            // production-order mode focusing it switches to identification.
            if (rbtOrdenProduccion.Checked == true)
            {            
                rbtIdentificacion.Checked = true;
            }
        }

        private void chkCantidad_Click(object sender, EventArgs e)
        {

        }

        private void chkCantidad_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the box switches CalcularCantidadSeco to use the typed quantity instead of
            // deriving one.
            txtCantidadSeco.Enabled = chkCantidadSeco.Checked;
        }

        private void txtCantidad_NumericValueChanged(object sender, EventArgs e)
        {
            if ((bool)Tag == true)
            {
                CalcularCantidadSeco();
            }
        }

        private void txtPorcentajeHumedad_NumericValueChanged(object sender, EventArgs e)
        {

        }

        private void txtCantidadSeco_NumericValueChanged(object sender, EventArgs e)
        {
            // Skipped while the box is disabled, so the derived quantity CalcularCantidadSeco
            // writes into it does not trigger another calculation. In checked mode, the
            // calculation does not write this box, so there is no loop either.
            if (txtCantidadSeco.Enabled == true)
            {
                if ((bool)Tag == true)
                {
                    CalcularCantidadSeco();
                }
            }
        }
    }
}
