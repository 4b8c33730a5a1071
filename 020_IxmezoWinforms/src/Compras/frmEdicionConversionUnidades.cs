/*
 * Shows a modal converter that turns a quantity typed in one unit of measure into another unit
 * sharing the same basic unit, and derives a unit cost from a typed total. The constructor
 * resolves the basic unit, then fills the combo with its sibling units. Every change to quantity,
 * total or selected unit reruns Calcular, which multiplies by the unit's factor and divides the
 * total by the result. Accepting copies both computed boxes into Cantidad and CostoUnitario for
 * the caller.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    public class frmEdicionConversionUnidades : Ixmezo.Winforms.Formularios.Modal
    {
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.ComboBox cboUnidadesReportes;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidadFinal;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.NumericBox txtFactor;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.NumericBox txtCostoUnitario;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;

        /// <summary>
        /// Stays 0 unless the form was closed through Aceptar.
        /// </summary>
        public decimal Cantidad => _Cantidad;

        public decimal CostoUnitario => _CostoUnitario;

        /// <summary>
        /// Holds the combo's items in the same order, so SelectedIndex indexes straight into it.
        /// </summary>
        List<UnidadMedida> _UnidadesMedida = new List<UnidadMedida>();
        decimal _CostoUnitario = 0.00M;
        decimal _Cantidad = 0.00M;
        private System.ComponentModel.IContainer components = null;

        public frmEdicionConversionUnidades(int unidadMedidaId)
        {
            InitializeComponent();

            txtCostoUnitario.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
            txtCostoUnitario.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;

            List<UnidadMedida> unidadesMedida = Ixmezo.Negocio.Sistema.UnidadesMedida.Get().Consultar(unidadMedidaId);

            int unidadMedidaIdBasica = 0;
            // If the unit is not found, the combo stays empty and nothing is calculated.
            if (unidadesMedida.Count > 0)
            {
                // A unit with no positive basic id is treated as the basic unit itself.
                if (unidadesMedida[0].UnidadMedidaBasicaId <= 0)
                {
                    unidadMedidaIdBasica = unidadMedidaId;
                }
                else
                {
                    unidadMedidaIdBasica = unidadesMedida[0].UnidadMedidaBasicaId;
                }
                
                ConsultarUnidades(unidadMedidaId, unidadMedidaIdBasica);
                // Applies the factor of whatever item binding left selected, so the boxes are
                // consistent before the user acts.
                cboUnidadesReportes_SelectedIndexChanged(this, null);
            }

        }

        private void ConsultarUnidades(int unidadMedidaId, int unidadMedidaBasicaId)
        {
            try
            {
                _UnidadesMedida = new List<UnidadMedida>();

                List<UnidadMedida> unidadesMedidaConsult = Ixmezo.Negocio.Sistema.UnidadesMedida.Get().ConsultarPorUnidadBasica(unidadMedidaBasicaId);

                foreach (UnidadMedida unidad in unidadesMedidaConsult)
                {
                    // Excludes the starting unit, so converting to itself is not offered.
                    if (unidad.UnidadMedidaId != unidadMedidaId)
                    {
                        _UnidadesMedida.Add(unidad);
                    }
                }

                // Binding raises SelectedIndexChanged; the false Tag makes the handler ignore it
                // until DisplayMember and ValueMember are set.
                cboUnidadesReportes.Tag = false;
                cboUnidadesReportes.DataSource = _UnidadesMedida;
                cboUnidadesReportes.DisplayMember = "Nombre";
                cboUnidadesReportes.ValueMember = "UnidadMedidaId";
                cboUnidadesReportes.Tag = true;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the form stays open with whatever the combo
                // held.
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: quantity 3, factor 12 gives 36; a total of 720 then gives a unit cost of 20.
        /// </summary>
        void Calcular()
        {
            if (txtCantidad.Monto > 0.00M)
            {
                txtCantidadFinal.Text = (txtCantidad.Monto * txtFactor.Monto) + "";
            }
            else
            {
                txtCantidadFinal.Text = "0.00";
            }

            // Reads back the final quantity just written; the zero check avoids dividing by zero
            // when quantity or factor is 0.
            if (txtCantidadFinal.Monto > 0.00M && txtTotal.Monto > 0.00M)
            {
                txtCostoUnitario.Text = "" + (txtTotal.Monto / txtCantidadFinal.Monto);
            }
            else
            {
                txtCostoUnitario.Text = "0.00";
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            OkReturn = true;
            // Parses the displayed text with the current culture, so it returns what the read-only
            // boxes show.
            _Cantidad = System.Convert.ToDecimal(txtCantidadFinal.Text);
            _CostoUnitario = System.Convert.ToDecimal(txtCostoUnitario.Text);
            this.Close();
        }

        private void cboUnidadesReportes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requires a true Tag and a real selection, which also covers the null EventArgs call
            // from the constructor.
            if (cboUnidadesReportes.Tag is bool && (bool)cboUnidadesReportes.Tag == true && cboUnidadesReportes.SelectedIndex >= 0)
            {
                txtFactor.Text = _UnidadesMedida[cboUnidadesReportes.SelectedIndex].Factor + "";
                Calcular();
            }

        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            Calcular();  
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        #region Codigo generado por el asistente                              
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; wires the quantity and total TextChanged and combo SelectedIndexChanged
        /// events that trigger recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.cboUnidadesReportes = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtCantidadFinal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtFactor = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtCostoUnitario = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.SuspendLayout();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(41, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 13);
            this.label26.TabIndex = 35;
            this.label26.Text = "Unidad de Medida:";
            // 
            // cboUnidadesReportes
            // 
            this.cboUnidadesReportes.AutoTab = false;
            this.cboUnidadesReportes.BackColor = System.Drawing.Color.White;
            this.cboUnidadesReportes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnidadesReportes.ForeColor = System.Drawing.Color.Black;
            this.cboUnidadesReportes.FormattingEnabled = true;
            this.cboUnidadesReportes.Location = new System.Drawing.Point(144, 80);
            this.cboUnidadesReportes.Name = "cboUnidadesReportes";
            this.cboUnidadesReportes.Size = new System.Drawing.Size(135, 21);
            this.cboUnidadesReportes.TabIndex = 2;
            this.cboUnidadesReportes.SelectedIndexChanged += new System.EventHandler(this.cboUnidadesReportes_SelectedIndexChanged);
            // 
            // txtCantidad
            // 
            this.txtCantidad.AllowNegative = true;
            this.txtCantidad.AutoSelectText = true;
            this.txtCantidad.AutoTab = true;
            this.txtCantidad.EnterFocusColor = System.Drawing.Color.White;
            this.txtCantidad.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCantidad.Location = new System.Drawing.Point(142, 15);
            this.txtCantidad.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NumericPrecision = 50;
            this.txtCantidad.NumericScaleOnFocus = 2;
            this.txtCantidad.NumericScaleOnLostFocus = 2;
            this.txtCantidad.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidad.Size = new System.Drawing.Size(135, 20);
            this.txtCantidad.TabIndex = 0;
            this.txtCantidad.Text = "0.00";
            this.txtCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidad.ZeroIsValid = true;
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Cantidad:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Cantidad:";
            // 
            // txtCantidadFinal
            // 
            this.txtCantidadFinal.AllowNegative = true;
            this.txtCantidadFinal.AutoSelectText = true;
            this.txtCantidadFinal.AutoTab = true;
            this.txtCantidadFinal.BackColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCantidadFinal.Location = new System.Drawing.Point(144, 121);
            this.txtCantidadFinal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCantidadFinal.Name = "txtCantidadFinal";
            this.txtCantidadFinal.NumericPrecision = 50;
            this.txtCantidadFinal.NumericScaleOnFocus = 2;
            this.txtCantidadFinal.NumericScaleOnLostFocus = 2;
            this.txtCantidadFinal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidadFinal.ReadOnly = true;
            this.txtCantidadFinal.Size = new System.Drawing.Size(135, 20);
            this.txtCantidadFinal.TabIndex = 1;
            this.txtCantidadFinal.TabStop = false;
            this.txtCantidadFinal.Text = "0.00";
            this.txtCantidadFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCantidadFinal.ZeroIsValid = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Factor:";
            // 
            // txtFactor
            // 
            this.txtFactor.AllowNegative = true;
            this.txtFactor.AutoSelectText = true;
            this.txtFactor.AutoTab = true;
            this.txtFactor.EnterFocusColor = System.Drawing.Color.White;
            this.txtFactor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtFactor.Location = new System.Drawing.Point(327, 81);
            this.txtFactor.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.NumericPrecision = 50;
            this.txtFactor.NumericScaleOnFocus = 2;
            this.txtFactor.NumericScaleOnLostFocus = 2;
            this.txtFactor.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFactor.ReadOnly = true;
            this.txtFactor.Size = new System.Drawing.Size(98, 20);
            this.txtFactor.TabIndex = 40;
            this.txtFactor.TabStop = false;
            this.txtFactor.Text = "0.00";
            this.txtFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactor.ZeroIsValid = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(370, 151);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "Costo Unitario:";
            // 
            // txtCostoUnitario
            // 
            this.txtCostoUnitario.AllowNegative = true;
            this.txtCostoUnitario.AutoSelectText = true;
            this.txtCostoUnitario.AutoTab = true;
            this.txtCostoUnitario.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtCostoUnitario.Location = new System.Drawing.Point(144, 147);
            this.txtCostoUnitario.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCostoUnitario.Name = "txtCostoUnitario";
            this.txtCostoUnitario.NumericPrecision = 50;
            this.txtCostoUnitario.NumericScaleOnFocus = 2;
            this.txtCostoUnitario.NumericScaleOnLostFocus = 2;
            this.txtCostoUnitario.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCostoUnitario.ReadOnly = true;
            this.txtCostoUnitario.Size = new System.Drawing.Size(135, 20);
            this.txtCostoUnitario.TabIndex = 42;
            this.txtCostoUnitario.TabStop = false;
            this.txtCostoUnitario.Text = "0.00";
            this.txtCostoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostoUnitario.ZeroIsValid = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(100, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(142, 39);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Size = new System.Drawing.Size(135, 20);
            this.txtTotal.TabIndex = 1;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // frmEdicionConversionUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 189);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCostoUnitario);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFactor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCantidadFinal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cboUnidadesReportes);
            this.Name = "frmEdicionConversionUnidades";
            this.Text = "Conversor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
