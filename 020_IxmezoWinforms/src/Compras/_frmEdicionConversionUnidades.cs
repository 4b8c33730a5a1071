/*
 * Lets the user restate a purchase detail's quantity in another unit of the same family,
 * recomputes the unit cost from the detail's total, and saves both. The constructor lists the
 * units that share a basic unit with the detail's unit, then loads the detail's quantity and
 * total. Any change to quantity, total, factor or selected unit runs Calcular, which multiplies
 * quantity by factor and divides the total by that result. Accepting asks for confirmation, sends
 * the final quantity and unit cost to the purchases business layer, and closes the form. The
 * combo's Tag acts as a flag that stops selection handling while its data source is being bound.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Compras
{
    public partial class _frmEdicionConversionUnidades : Formularios.Modal
    {
        private Controles.Label label26;
        private Controles.ComboBox cboUnidadesReportes;
        private Controles.NumericBox txtCantidad;
        private Controles.Label label1;
        private Controles.Label label2;
        private Controles.NumericBox txtCantidadFinal;
        private Controles.Label label3;
        private Controles.NumericBox txtFactor;
        private Controles.Button btnAceptar;
        private Controles.Label label4;
        private Controles.NumericBox txtCostoUnitario;
        private Controles.Label label5;
        private Controles.NumericBox txtTotal;
        private Controles.CheckBox chkFactor;

        private int _CompraId = 0;
        private int _DetalleCompraId = 0;
        /// <summary>
        /// Units shown in the combo, in the same order as its items, so SelectedIndex indexes
        /// straight into this list.
        /// </summary>
        private List<UnidadMedida> _UnidadesMedida = new List<UnidadMedida>();
        
        private decimal _CostoUnitario = 0.00m;
        public decimal CostoUnitario { get { return _CostoUnitario; } }
        
        private decimal _Cantidad = 0.00m;
        public decimal Cantidad { get { return _Cantidad; } }
        
        public _frmEdicionConversionUnidades(Clases.DetalleCompra detalleCompra)
        {
            InitializeComponent();
            this._DetalleCompraId = detalleCompra.DetalleCompraId;
            this._CompraId = detalleCompra.CompraId;

            // Unit cost uses the system-wide number of cost decimals, while the other boxes keep
            // two.
            this.txtCostoUnitario.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
            this.txtCostoUnitario.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;

            var unidadMedida = Negocio.Sistema.UnidadesMedida.Get().Consultar(detalleCompra.UnidadMedidaId);
            
            // If the unit is not found, no units are listed and the factor stays zero, so the
            // final quantity computes to zero.
            if (unidadMedida.Count > 0)
            {
                // Units with a basic unit id of zero or less are treated as basic themselves, so
                // their own id is used to find their family; otherwise their own basic id is
                // passed.
                var unidadMedidaBasicaId = unidadMedida[0].UnidadMedidaBasicaId;
                if (unidadMedida[0].UnidadMedidaBasicaId <= 0)
                {
                    unidadMedidaBasicaId = detalleCompra.UnidadMedidaId;
                }

                this.ConsultarUnidades(detalleCompra.UnidadMedidaId, unidadMedidaBasicaId);
                // Called directly because selection events raised during binding are ignored while
                // Tag is false; this loads the factor of the first listed unit.
                this.cboUnidadesReportes_SelectedIndexChanged(this, null);
            }

            // Set after the units load, so the TextChanged handlers recompute with the factor
            // already in place.
            this.txtCantidad.Text = detalleCompra.Cantidad.ToString();
            this.txtTotal.Text = detalleCompra.Total.ToString();
        }

        private void ConsultarUnidades(int unidadMedidaId, int unidadMedidaBasicaId)
        {
            try
            {
                this._UnidadesMedida = new List<UnidadMedida>();
                var unidadesMedida = Negocio.Sistema.UnidadesMedida.Get().ConsultarPorUnidadBasica(unidadMedidaBasicaId);

                foreach (var unidad in unidadesMedida)
                {
                    // The detail's current unit is left out, so only the other units of its family
                    // are offered.
                    if (unidad.UnidadMedidaId != unidadMedidaId)
                    {
                        this._UnidadesMedida.Add(unidad);
                    }
                }

                // The selection handler casts Tag to bool, so Tag must hold a bool before any
                // selection event fires; false here skips the events raised while the binding
                // properties are set.
                this.cboUnidadesReportes.Tag = false;
                this.cboUnidadesReportes.DataSource = this._UnidadesMedida;
                this.cboUnidadesReportes.DisplayMember = "Nombre";
                this.cboUnidadesReportes.ValueMember = "UnidadMedidaId";
                this.cboUnidadesReportes.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: quantity 2 with factor 12 gives a final quantity of 24, and a total of 480 then
        /// gives a unit cost of 480 / 24 = 20. A quantity, final quantity or total of zero or less
        /// yields 0.00, which also keeps the division from dividing by zero.
        /// </summary>
        private void Calcular()
        {
            if (this.txtCantidad.Monto > 0.00m)
            {
                this.txtCantidadFinal.Text = (Convert.ToDecimal(this.txtCantidad.Monto) * Convert.ToDecimal(this.txtFactor.Monto)).ToString();
            }
            else
            {
                this.txtCantidadFinal.Text = "0.00";
            }

            if (this.txtCantidadFinal.Monto > 0.00m && this.txtTotal.Monto > 0.00m)
            {
                this.txtCostoUnitario.Text = (Convert.ToDecimal(this.txtTotal.Monto) / Convert.ToDecimal(this.txtCantidadFinal.Monto)).ToString();
            }
            else
            {
                this.txtCostoUnitario.Text = "0.00";
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before the confirmation, so it stays true even when the user answers No or
                // the save fails.
                OkReturn = true;

                var resultado = MessageBox.Show("La cantidad y el costo unitario del detalle se modificarán. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                // Compares the DialogResult name as text; No leaves the form open with nothing
                // saved.
                if (resultado == "No") { return; }

                // Parses the text of the read-only result boxes rather than recomputing the
                // values.
                Negocio.Compras.Compras.Get().ModificarCantidadCosto(this._CompraId, this._DetalleCompraId, Convert.ToDecimal(this.txtCantidadFinal.Text), Convert.ToDecimal(this.txtCostoUnitario.Text));

                MessageBox.Show("Registro actualizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure during the save is shown and the form stays open.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboUnidadesReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)this.cboUnidadesReportes.Tag && this.cboUnidadesReportes.SelectedIndex >= 0)
            {
                // Setting the factor text also raises txtFactor_TextChanged, so Calcular runs
                // twice for each selection.
                this.txtFactor.Text = this._UnidadesMedida[this.cboUnidadesReportes.SelectedIndex].Factor.ToString();
                this.Calcular();
            }
        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            // Each of these three handlers just recomputes, so every edit to quantity, total or
            // factor updates the results at once.
            this.Calcular();
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }

        private void txtFactor_TextChanged(object sender, EventArgs e)
        {
            this.Calcular();
        }
    }
}
