/*
 * Records one purchase from a supplier of a product and hands it to the business layer's import
 * call. A supplier is found either by typing in a field and pressing Enter or by picking one in a
 * lookup dialog, and a product is found by its code. Each lookup stores its id in TerceroId or
 * ProductoId and fills the matching text boxes. Editing quantity, price, humidity or differential
 * reruns Calcular, which writes the read-only subtotal, retention, net subtotal and total boxes.
 * Guardar then reads every value back from the text boxes, so the lookups and a recalculation must
 * come before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmImportacionCompraBelsato : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Variables

        /// <summary>
        /// Id of the current supplier, set by BuscarTercero and reset to 0 when the lookup finds
        /// nothing; Guardar passes it as is.
        /// </summary>
        private int TerceroId = 0;
        /// <summary>
        /// Id of the current product, set by BuscarProducto and reset to 0 when no product matches.
        /// </summary>
        private int ProductoId = 0;
        public DataSet _DataSet = new DataSet();
        private BindingSource _BindingSource = new BindingSource();

        #endregion Variables


        #region Procedimiento

         public frmImportacionCompraBelsato()
        {
            try
            {
                // When this check fails, the constructor returns before InitializeComponent, so
                // the form's controls are never created.
                this.Valid = Negocio.Winforms.Validaciones.Get().Productos();

                if (!this.Valid)
                {
                    return;
                }

                InitializeComponent();

                this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // Replaces the series default set by the designer; the box stays disabled until
                // manual numbering is checked.
                this.txtSerieReferencia.Text = "001002";
                Entidades.Parametro _Parametro = Negocio.Sistema.Parametros.Get().Consultar();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Procedimiento

        #region Métodos

        /// <summary>
        /// Looks up a supplier by the key in cadbus; orden picks the search: 0 by id, 1 by code, 2
        /// by identification, 3 by name, each of the last three limited to suppliers.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Entidades.Tercero Tercero = new Entidades.Tercero();
                // Any orden outside 0 to 3 leaves the freshly created, non-null Tercero in place,
                // so the found branch copies its values into the fields.
                switch (orden)
                {
                    case 0: //Codigo
                        // A non-numeric key makes Convert.ToInt32 throw; the catch below shows
                        // that message instead of "Proveedor no existe.".
                        Tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1: //Codigo
                        Tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 2: //Identificacion
                        Tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                    case 3: //Nombre
                        Tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Proveedor, cadbus);
                        break;
                }
                if (Tercero != null)
                {
                    TerceroId = Tercero.TerceroId;
                    this.txtCodigoProveedor.Text = Tercero.Codigo;
                    this.txtIdentificacion.Text = Tercero.Identificacion;
                    this.txtNombreProveedor.Text = Tercero.Nombre;
                    // On a match, focus moves on to the product code so entry continues down the
                    // form.
                    this.txtCodigoProducto.Focus();
                }
                else
                {
                    TerceroId = 0;
                    // Clears the other supplier fields. For orden 1 to 3, the text the user typed
                    // is left in place.
                    switch (orden)
                    {
                        // Orden 0 clears all three boxes, because its key came from the lookup
                        // dialog and not from any of them.
                        case 0: //Codigo
                            this.txtCodigoProveedor.Text = "";
                            this.txtIdentificacion.Text = "";
                            this.txtNombreProveedor.Text = "";
                            break;
                        case 1: //Codigo
                            this.txtIdentificacion.Text = "";
                            this.txtNombreProveedor.Text = "";
                            break;
                        case 2: //Identificacion
                            this.txtCodigoProveedor.Text = "";
                            this.txtNombreProveedor.Text = "";
                            break;
                        case 3: //Nombre
                            this.txtCodigoProveedor.Text = "";
                            this.txtIdentificacion.Text = "";
                            break;
                    }
                    MessageBox.Show("Proveedor no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only orden 1, search by code, is handled; any other value keeps the new non-null
        /// Producto and fills the fields from it.
        /// </summary>
        private void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                Entidades.Producto Producto = new Entidades.Producto();
                switch (orden)
                {
                    case 1: //Codigo
                        Producto = Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                }
                if (Producto != null)
                {
                    ProductoId = Producto.ProductoId;
                    this.txtCodigoProducto.Text = Producto.Codigo;
                    this.txtNombreProducto.Text = Producto.Nombre;
                    this.txtCantidad.Focus();
                }
                else
                {
                    ProductoId = 0;
                    // The typed code stays in its box, so the user can correct it and press Enter
                    // again.
                    this.txtNombreProducto.Text = "";
                    MessageBox.Show("Producto no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Derives the amounts from quantity, unit price, humidity percentage and differential.
        /// Example: quantity 10, price 20, humidity 5 gives a discount of 1 per unit, a net price
        /// of 19, a subtotal of 190.00, a retention of 1.90, a net subtotal of 188.10, and with a
        /// differential of 2 a total of 190.10.
        /// </summary>
        private void Calcular()
        {
            try
            {
                // Convert.ToDecimal parses with the current culture; text it cannot read throws,
                // and the catch shows the message without touching the output boxes.
                Decimal cCantidad = Convert.ToDecimal(this.txtCantidad.Text);
                Decimal cPrecio = Convert.ToDecimal(this.txtPrecioUnitario.Text);
                Decimal cHumedad = Convert.ToDecimal(this.txtHumedad.Text);
                Decimal cDescuadro = 0.00m;
                Decimal cPrecioChofer = 0.00m;
                Decimal cSubtotal = Convert.ToDecimal(this.txtSubtotal.Text);
                Decimal cRetencion = 0.00m;
                Decimal cDiferencial = Convert.ToDecimal(this.txtDiferencial.Text);
                Decimal cTotal = 0.00m;

                // The per-unit humidity discount is kept to 8 decimals so that little is lost
                // before it is multiplied by the quantity.
                cDescuadro = Math.Round(cPrecio * cHumedad / 100, 8, MidpointRounding.AwayFromZero);
                cPrecioChofer = cPrecio - cDescuadro;
                cSubtotal = Math.Round(cCantidad * cPrecioChofer, 2, MidpointRounding.AwayFromZero);
                // The retention is 1% of the rounded subtotal, rounded to 2 decimals with halves
                // away from zero.
                cRetencion = Math.Round((cSubtotal * 1) / 100, 2, MidpointRounding.AwayFromZero);
                cTotal = (cSubtotal - cRetencion) + cDiferencial;

                // The output boxes have no TextChanged handler, so writing to them does not start
                // Calcular again.
                this.txtSubtotal.Text = cSubtotal.ToString();
                this.txtSubtotalNeto.Text = (cSubtotal - cRetencion).ToString();
                this.txtRetención.Text = cRetencion.ToString();
                this.txtTotal.Text = cTotal.ToString();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // These global flags are set from the check boxes before the import and keep their
                // values after this form is done.
                Variables.IgnorarRegimenMicroEmpresa = this.chkIgnorarREgimenMicroempresas.Checked;
                Variables.IgnorarRegimenRIMPE = this.chkIgnorarRegimenRIMPE.Checked;

                // The shared parameter is saved here, set to "N" only for the length of the import
                // call, and restored in the finally block even if the import throws.
                string cApruebaProntopago = Variables.Parametros.Validar_Liquidaciones_Rimpe;
                Variables.Parametros.Validar_Liquidaciones_Rimpe = "N";
                try
                {
                    // Amounts come from the text boxes as they are, so the derived values are the
                    // ones Calcular last wrote; the last argument tells the import whether the
                    // series and number were typed by hand.
                    Negocio.Compras.Compras.Get().ImportarCompras(9, TerceroId, 2, 8, ProductoId,
                        Convert.ToDateTime(this.txtFechaEmision.Text), this.txtSerieReferencia.Text, Convert.ToInt32(this.txtNumeroReferencia.Text), Convert.ToDecimal(this.txtCantidad.Text),
                        Convert.ToDecimal(this.txtToneladas.Text), Convert.ToDecimal(this.txtPrecioUnitario.Text), Convert.ToDecimal(this.txtHumedad.Text), Convert.ToDecimal(this.txtSubtotal.Text),
                        Convert.ToDecimal(this.txtRetención.Text), Convert.ToDecimal(this.txtSubtotalNeto.Text), Convert.ToDecimal(this.txtDiferencial.Text), Convert.ToDecimal(this.txtTotal.Text), this.chkNumeracionManual.Checked);
                }
                finally
                {
                    Variables.Parametros.Validar_Liquidaciones_Rimpe = cApruebaProntopago;
                }

                // Reached only when the import did not throw; on failure the catch shows the error
                // and all fields keep their values.
                MessageBox.Show("Registro guardado satisfactoriamente", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtNumeroReferencia.Text = "0";
                // Resetting quantity and humidity fires their TextChanged handlers, which
                // recalculate the totals, while supplier, product, price and differential remain
                // for the next entry.
                this.txtCantidad.Text = "0.00";
                this.txtHumedad.Text = "0.00";
                // Focus lands on the number box only when manual numbering has enabled it.
                this.txtNumeroReferencia.Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Métodos

        #region Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData carries any modifier keys as well, so only a plain Enter starts the
                // search; Shift+Enter or Ctrl+Enter does not.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtIdentificacion.Text, 2);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCodigoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(this.txtCodigoProveedor.Text, 1);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarProducto(this.txtCodigoProducto.Text, 1);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // A modal lookup limited to suppliers; once a row is confirmed, its returned value
                // is searched by id through orden 0.
                Ixmezo.Negocio.Winforms.frmConsultaTercero oForm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Clases.TipoTercero.Proveedor);
                oForm.ShowDialog();
                if (oForm.OkReturn)
                {
                    BuscarTercero(oForm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmImportacionCompra_Load(object sender, EventArgs e)
        {

        }

        private void txtCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtPrecioUnitario_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtHumedad_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtRetención_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtDiferencial_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Each of the four editable amount boxes runs the same recalculation on every text change,
        /// so the totals follow each keystroke.
        /// </summary>
        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Calcular();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Calcular();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtHumedad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Calcular();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDiferencial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Calcular();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {

        }

        #endregion Eventos

        /// <summary>
        /// Manual numbering unlocks the series and number boxes; the same checked state is what
        /// Guardar passes to the import.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSerieReferencia.Enabled = this.chkNumeracionManual.Checked;
            this.txtNumeroReferencia.Enabled = this.chkNumeracionManual.Checked;
        }
    }
}
