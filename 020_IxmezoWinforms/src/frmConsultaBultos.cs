/*
 * Shows a package calculator dialog for a document detail line: the total is the number of
 * packages times the units per package plus extra units, rounded to a chosen number of decimals.
 * Each constructor copies the detail's values into fields, builds the controls, labels them from
 * the system parameters or the line's unit name, and then writes the values into the boxes. Every
 * text change, including those writes, reruns Calcular, which refreshes the read-only total box.
 * Accepting, by the button or by Enter in the package box, stores the parsed total in ValReturn
 * and sets OkReturn before closing, while cancelling only closes.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;

namespace Ixmezo.Winforms
{
    public partial class frmConsultaBultos : Ixmezo.Winforms.Formularios.Consulta
    {
        /// <summary>
        /// These fields start as the values of the detail passed in. Edits made in the boxes do not
        /// flow back into them, except through CalcularFraccionBultos.
        /// </summary>
        public decimal NumeroBultos = 0.00M;
        public decimal UnidadesBulto = 0.00M;
        public decimal Adicional = 0.00M;
        public decimal Cantidad = 0.00M;
        /// <summary>
        /// These flags are read as "S" or "N". Only an exact, case-sensitive "N" in
        /// PermitirFraccionBultos changes behaviour, by disabling the extra units box.
        /// </summary>
        private string PermitirFraccionBultos = "S";
        private string PermitirFraccionUnidad = "S";

        /// <summary>
        /// Decimals used to round the total. It stays 2 when the purchase constructor is used.
        /// </summary>
        private int NumeroDecimales = 2;

        /// <summary>
        /// Values must be copied before InitializeComponent, and the boxes filled only after it,
        /// because filling them fires TextChanged and thus Calcular, which reads all three boxes.
        /// Any exception is shown in a message box and the constructor still returns, leaving the
        /// form built up to the failing step.
        /// </summary>
        public frmConsultaBultos(DetalleProformaEdicion detalle, int numeroDecimales)
        {
            try
            {
                this.NumeroDecimales = numeroDecimales;
                this.NumeroBultos = detalle.NumeroBultos;
                this.UnidadesBulto = detalle.UnidadesBulto;
                this.Adicional = detalle.UnidadesAdicionalesBulto;
                this.Cantidad = Convert.ToDecimal(detalle.Cantidad);
                this.PermitirFraccionBultos = detalle.PermitirFraccionBulto;
                this.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;

                InitializeComponent();

                // The comparison ignores case, so "simple" also picks the general alias. Any other
                // mode labels the dialog with the line's own unit name.
                if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("SIMPLE"))
                {
                    lblBultos.Text = Variables.Parametros.Alias_Bulto;
                    lblUnidadesBulto.Text = Variables.Parametros.Alias_Bulto;
                    this.Text = Variables.Parametros.Alias_Bulto;
                }
                else
                {
                    lblBultos.Text = detalle.NombreUnidadMedida;
                    lblUnidadesBulto.Text = detalle.NombreUnidadMedida;
                    this.Text = detalle.NombreUnidadMedida;
                }

                // Matches the total box's scale to the rounding done in Calcular.
                this.txtTotal.NumericScaleOnFocus = numeroDecimales;
                this.txtTotal.NumericScaleOnLostFocus = numeroDecimales;

                // A zero package count becomes 1 so the total starts from a product. With 0
                // packages, Calcular would instead fall back to Cantidad.
                if (this.NumeroBultos == 0M)
                {
                    this.NumeroBultos = 1;
                }

                // Each assignment can raise TextChanged and rerun Calcular. The explicit Calcular
                // call below still runs the computation when no text actually changed.
                this.txtNumeroBultos.Text = this.NumeroBultos.ToString();
                this.txtUnidadesBulto.Text = this.UnidadesBulto.ToString();
                this.txtAdicional.Text = this.Adicional.ToString();

                // When fractions of a package are not allowed, extra units cannot be typed in.
                if (PermitirFraccionBultos.Equals("N"))
                {
                    txtAdicional.Enabled = false;
                }

                Calcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as the DetalleProformaEdicion constructor; only the source of the
        /// extra units differs.
        /// </summary>
        public frmConsultaBultos(DetalleVentaEdicion detalle, int numeroDecimales)
        {
            try
            {
                this.NumeroDecimales = numeroDecimales;
                this.NumeroBultos = detalle.NumeroBultos;
                this.UnidadesBulto = detalle.UnidadesBulto;
                // A null value is read as zero.
                this.Adicional = detalle.UnidadesAdicionalesBulto.GetValueOrDefault();
                this.Cantidad = Convert.ToDecimal(detalle.Cantidad);
                this.PermitirFraccionBultos = detalle.PermitirFraccionBulto;
                this.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;

                InitializeComponent();

                if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("SIMPLE"))
                {
                    lblBultos.Text = Variables.Parametros.Alias_Bulto;
                    lblUnidadesBulto.Text = Variables.Parametros.Alias_Bulto;
                    this.Text = Variables.Parametros.Alias_Bulto;
                }
                else
                {
                    lblBultos.Text = detalle.NombreUnidadMedida;
                    lblUnidadesBulto.Text = detalle.NombreUnidadMedida;
                    this.Text = detalle.NombreUnidadMedida;
                }

                this.txtTotal.NumericScaleOnFocus = numeroDecimales;
                this.txtTotal.NumericScaleOnLostFocus = numeroDecimales;

                if (this.NumeroBultos == 0M)
                {
                    this.NumeroBultos = 1;
                }

                this.txtNumeroBultos.Text = this.NumeroBultos.ToString();
                this.txtUnidadesBulto.Text = this.UnidadesBulto.ToString();
                this.txtAdicional.Text = this.Adicional.ToString();

                if (PermitirFraccionBultos.Equals("N"))
                {
                    txtAdicional.Enabled = false;
                }

                Calcular();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as the DetalleProformaEdicion constructor, for a DetalleRemision
        /// line.
        /// </summary>
        public frmConsultaBultos(DetalleRemision detalle, int numeroDecimales)
        {
            try
            {
                this.NumeroDecimales = numeroDecimales;
                this.NumeroBultos = detalle.NumeroBultos;
                this.UnidadesBulto = detalle.UnidadesBulto;
                this.Adicional = detalle.UnidadesAdicionalesBulto;
                this.Cantidad = Convert.ToDecimal(detalle.Cantidad);
                this.PermitirFraccionBultos = detalle.PermitirFraccionBulto;
                this.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;

                InitializeComponent();

                if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("SIMPLE"))
                {
                    lblBultos.Text = Variables.Parametros.Alias_Bulto;
                    lblUnidadesBulto.Text = Variables.Parametros.Alias_Bulto;
                    this.Text = Variables.Parametros.Alias_Bulto;
                }
                else
                {
                    lblBultos.Text = detalle.NombreUnidadMedida;
                    lblUnidadesBulto.Text = detalle.NombreUnidadMedida;
                    this.Text = detalle.NombreUnidadMedida;
                }

                this.txtTotal.NumericScaleOnFocus = numeroDecimales;
                this.txtTotal.NumericScaleOnLostFocus = numeroDecimales;

                if (this.NumeroBultos == 0M)
                {
                    this.NumeroBultos = 1;
                }

                this.txtNumeroBultos.Text = this.NumeroBultos.ToString();
                this.txtUnidadesBulto.Text = this.UnidadesBulto.ToString();
                this.txtAdicional.Text = this.Adicional.ToString();

                if (PermitirFraccionBultos.Equals("N"))
                {
                    txtAdicional.Enabled = false;
                }

                Calcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the other constructors, this one takes no decimals, so the total is rounded to 2.
        /// A zero package count is also kept as zero, which makes Calcular show Cantidad as the
        /// total.
        /// </summary>
        public frmConsultaBultos(DetalleCompraEdicion detalle)
        {
            try
            {
                this.NumeroBultos = detalle.NumeroBultos;
                this.UnidadesBulto = detalle.UnidadesBulto;
                this.Adicional = Convert.ToDecimal(detalle.UnidadesAdicionalesBulto);
                this.Cantidad = Convert.ToDecimal(detalle.Cantidad);
                this.PermitirFraccionBultos = detalle.PermitirFraccionBulto;
                this.PermitirFraccionUnidad = detalle.PermitirFraccionUnidad;

                InitializeComponent();

                if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("SIMPLE"))
                {
                    lblBultos.Text = Variables.Parametros.Alias_Bulto;
                    lblUnidadesBulto.Text = Variables.Parametros.Alias_Bulto;

                    this.Text = Variables.Parametros.Alias_Bulto;
                }
                else
                {
                    lblBultos.Text = detalle.NombreUnidadMedida;
                    lblUnidadesBulto.Text = detalle.NombreUnidadMedida;

                    this.Text = detalle.NombreUnidadMedida;
                }

                this.txtNumeroBultos.Text = this.NumeroBultos.ToString();
                this.txtUnidadesBulto.Text = this.UnidadesBulto.ToString();
                this.txtAdicional.Text = this.Adicional.ToString();

                if (PermitirFraccionBultos.Equals("N"))
                {
                    txtAdicional.Enabled = false;
                }

                Calcular();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits a quantity into whole packages and leftover units, stores both in the fields and
        /// boxes, and returns the leftover. For 25 units with 12 per package, it sets 2 packages
        /// and returns 1. Writing the boxes fires Calcular, which then shows 2 × 12 + 1 = 25.
        /// </summary>
        private decimal CalcularFraccionBultos(decimal cantidad, decimal unidadesbulto)
        {
            try
            {
                // Zero or negative inputs, or a quantity below one package such as 5 with 12 per
                // package, return 0 and change nothing.
                if (unidadesbulto > 0 && cantidad > 0 && cantidad >= unidadesbulto)
                {
                    // For positive decimals, % and truncated division agree, so bultos ×
                    // unidadesbulto + fraccion equals cantidad exactly.
                    decimal fraccion = cantidad % unidadesbulto;
                    decimal bultos = decimal.Truncate(cantidad / unidadesbulto);

                    NumeroBultos = bultos;
                    Adicional = fraccion;
                    this.txtNumeroBultos.Text = bultos.ToString();
                    this.txtAdicional.Text = fraccion.ToString();

                    return fraccion;
                }
                else
                {
                    return 0.00M;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0.00M;
            }
        }

        /// <summary>
        /// Recomputes the total from the box texts, not the fields, so it reflects what is
        /// currently typed. Text that does not convert to a decimal raises an exception, which is
        /// shown in a message box and leaves the previous total in place.
        /// </summary>
        private void Calcular()
        {
            try
            {
                // With no packages or no units per package, the detail's original Cantidad is
                // shown instead. For example, 0 packages plus 5 extra units still shows Cantidad,
                // not 5.
                if (Convert.ToDecimal(this.txtUnidadesBulto.Text) == 0M || Convert.ToDecimal(txtNumeroBultos.Text) == 0M)
                {
                    this.txtTotal.Text = this.Cantidad.ToString();
                }
                else
                {
                    // Example: 3 packages of 12.5 units plus 2 extra gives 39.5, rounded to
                    // NumeroDecimales places.
                    this.txtTotal.Text = Math.Round((Convert.ToDecimal(this.txtNumeroBultos.Text) * Convert.ToDecimal(this.txtUnidadesBulto.Text)) +
                                                                     Convert.ToDecimal(this.txtAdicional.Text), this.NumeroDecimales).ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Parses the shown total into ValReturn. If parsing fails, the error is shown and
        /// ValReturn keeps its previous value.
        /// </summary>
        private void Aceptar()
        {
            try
            {
                this.OkReturn = true;
                this.ValReturn = Convert.ToDecimal(this.txtTotal.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
            // Set again so the dialog reports acceptance even when Aceptar failed to parse the
            // total.
            this.OkReturn = true;
            this.Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Leaves OkReturn untouched. The designer also makes this the form's cancel button, so
            // Escape takes the same path.
            this.Close();
        }

        /// <summary>
        /// Each box's text change, typed or assigned in code, reruns Calcular, so the total stays
        /// current.
        /// </summary>
        private void txtNumeroBultos_TextChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        private void txtUnidadesBulto_TextChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        private void txtAdicional_TextChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        /// <summary>
        /// Only Enter with no modifier keys accepts directly from the package box. Calcular runs
        /// first so the total reflects the latest text before Aceptar reads it.
        /// </summary>
        private void txtNumeroBultos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                Calcular();
                Aceptar();
                this.OkReturn = true;
                this.Close();
            }
        }
    }
}
