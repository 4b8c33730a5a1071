/*
 * A dialog that links an advance payroll roll to a cash-book entry and the amount applied to it.
 * The constructor stores both ids, builds the controls, then loads the cash-book entry and shows
 * its series, number and amount, the current year and the amount it was given. Guardar sends the
 * stored ids and the edited advance amount to AsignarEgreso, marks OkReturn and closes. Any
 * exception, in loading or saving, is shown in a message box and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PENTITIES = Ixmezo.Entidades;
using PNOMINA = Ixmezo.Negocio.Nomina;
using PCONTABILIDAD = Ixmezo.Negocio.Contabilidad;
using PENTORNO = Ixmezo.Entorno;

namespace Ixmezo.Winforms.Nomina
{
    public class frmEdicionEgresoRolAnticipoNomina : Ixmezo.Winforms.Formularios.Consulta
    {
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroCE;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieCE;

        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.NumericBox txtMontoCE;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.NumericBox txtMontoAnticipo;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.NumericBox txtEjercicio;
        /// <summary>
        /// Set only by the constructor and read only by Guardar, so the save always targets the
        /// records the dialog was opened with.
        /// </summary>
        private int _RolAnticipoNominaId = 0;
        private int _LibroCajaId = 0;
        private IContainer components = null;

        public frmEdicionEgresoRolAnticipoNomina(int rolAnticipoNominaId, int libroCajaId, decimal monto)
        {
            try
            {
                _RolAnticipoNominaId = rolAnticipoNominaId;
                _LibroCajaId = libroCajaId;
                InitializeComponent();
                List<PENTITIES.RolAnticipoNomina> entidades = PNOMINA.RolesAnticipoNomina.Get().Consultar(rolAnticipoNominaId);
                List<PENTITIES.LibroCaja> entidades2 = PCONTABILIDAD.LibroCaja.Get().Consultar(libroCajaId);
                txtEjercicio.Text = DateTime.Now.Year.ToString();
                // If the cash-book lookup returns no rows, indexing [0] throws. The catch shows
                // the message and the fields keep their designer defaults, except the year, which
                // was already filled in.
                txtSerieCE.Text = entidades2[0].Serie;
                txtNumeroCE.Text = entidades2[0].Numero.ToString();
                txtMontoCE.Text = entidades2[0].Monto.ToString();
                txtMontoAnticipo.Text = monto.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, PENTORNO.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //MÉTODO GUARDAR
        private void Guardar()
        {
            try
            {
                // Convert.ToDecimal parses with the current culture. Text it cannot read throws
                // here, which skips the next two lines.
                PNOMINA.RolesAnticipoNomina.Get().AsignarEgreso(_RolAnticipoNominaId, _LibroCajaId, Convert.ToDecimal(txtMontoAnticipo.Text));
                // Set only after AsignarEgreso returns, so a caller can tell a completed save from
                // a plain close.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, PENTORNO.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionEgresoRolAnticipoNomina));
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroCE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSerieCE = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtMontoCE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtMontoAnticipo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(420, 27);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(195, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 324;
            this.label16.Text = "Monto Egreso:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(129, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 323;
            this.label15.Text = "Número:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(74, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 322;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroCE
            // 
            this.txtNumeroCE.AcceptsReturn = true;
            this.txtNumeroCE.AllowNegative = true;
            this.txtNumeroCE.AutoSelectText = true;
            this.txtNumeroCE.AutoTab = false;
            this.txtNumeroCE.BackColor = System.Drawing.Color.White;
            this.txtNumeroCE.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroCE.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroCE.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroCE.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroCE.Location = new System.Drawing.Point(128, 30);
            this.txtNumeroCE.MaxLength = 9;
            this.txtNumeroCE.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCE.Name = "txtNumeroCE";
            this.txtNumeroCE.NumericPrecision = 50;
            this.txtNumeroCE.NumericScaleOnFocus = 0;
            this.txtNumeroCE.NumericScaleOnLostFocus = 0;
            this.txtNumeroCE.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCE.Size = new System.Drawing.Size(64, 20);
            this.txtNumeroCE.TabIndex = 2;
            this.txtNumeroCE.Text = "0";
            this.txtNumeroCE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroCE.ZeroIsValid = true;
            // 
            // txtSerieCE
            // 
            this.txtSerieCE.AutoSelectText = true;
            this.txtSerieCE.AutoTab = true;
            this.txtSerieCE.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieCE.Location = new System.Drawing.Point(72, 30);
            this.txtSerieCE.Mask = "000000";
            this.txtSerieCE.Name = "txtSerieCE";
            this.txtSerieCE.Size = new System.Drawing.Size(50, 20);
            this.txtSerieCE.TabIndex = 1;
            this.txtSerieCE.Text = "001001";
            this.txtSerieCE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMontoCE
            // 
            this.txtMontoCE.AcceptsReturn = true;
            this.txtMontoCE.AllowNegative = true;
            this.txtMontoCE.AutoSelectText = true;
            this.txtMontoCE.AutoTab = false;
            this.txtMontoCE.BackColor = System.Drawing.SystemColors.Info;
            this.txtMontoCE.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoCE.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoCE.ForeColor = System.Drawing.Color.Black;
            this.txtMontoCE.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoCE.Location = new System.Drawing.Point(198, 30);
            this.txtMontoCE.MaxLength = 9;
            this.txtMontoCE.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMontoCE.Name = "txtMontoCE";
            this.txtMontoCE.NumericPrecision = 50;
            this.txtMontoCE.NumericScaleOnFocus = 2;
            this.txtMontoCE.NumericScaleOnLostFocus = 2;
            this.txtMontoCE.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMontoCE.ReadOnly = true;
            this.txtMontoCE.Size = new System.Drawing.Size(105, 20);
            this.txtMontoCE.TabIndex = 320;
            this.txtMontoCE.TabStop = false;
            this.txtMontoCE.Text = "0.00";
            this.txtMontoCE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoCE.ZeroIsValid = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(310, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 329;
            this.label1.Text = "Monto Anticipo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMontoAnticipo
            // 
            this.txtMontoAnticipo.AcceptsReturn = true;
            this.txtMontoAnticipo.AllowNegative = true;
            this.txtMontoAnticipo.AutoSelectText = true;
            this.txtMontoAnticipo.AutoTab = false;
            this.txtMontoAnticipo.BackColor = System.Drawing.Color.White;
            this.txtMontoAnticipo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoAnticipo.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoAnticipo.ForeColor = System.Drawing.Color.Black;
            this.txtMontoAnticipo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoAnticipo.Location = new System.Drawing.Point(309, 30);
            this.txtMontoAnticipo.MaxLength = 9;
            this.txtMontoAnticipo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMontoAnticipo.Name = "txtMontoAnticipo";
            this.txtMontoAnticipo.NumericPrecision = 50;
            this.txtMontoAnticipo.NumericScaleOnFocus = 2;
            this.txtMontoAnticipo.NumericScaleOnLostFocus = 2;
            this.txtMontoAnticipo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMontoAnticipo.Size = new System.Drawing.Size(105, 20);
            this.txtMontoAnticipo.TabIndex = 3;
            this.txtMontoAnticipo.Text = "0.00";
            this.txtMontoAnticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoAnticipo.ZeroIsValid = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 331;
            this.label2.Text = "Ejercicio:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEjercicio
            // 
            this.txtEjercicio.AcceptsReturn = true;
            this.txtEjercicio.AllowNegative = true;
            this.txtEjercicio.AutoSelectText = true;
            this.txtEjercicio.AutoTab = false;
            this.txtEjercicio.BackColor = System.Drawing.Color.White;
            this.txtEjercicio.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtEjercicio.EnterFocusColor = System.Drawing.Color.White;
            this.txtEjercicio.ForeColor = System.Drawing.Color.Black;
            this.txtEjercicio.LeaveFocusColor = System.Drawing.Color.White;
            this.txtEjercicio.Location = new System.Drawing.Point(15, 30);
            this.txtEjercicio.MaxLength = 9;
            this.txtEjercicio.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.NumericPrecision = 50;
            this.txtEjercicio.NumericScaleOnFocus = 0;
            this.txtEjercicio.NumericScaleOnLostFocus = 0;
            this.txtEjercicio.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEjercicio.Size = new System.Drawing.Size(51, 20);
            this.txtEjercicio.TabIndex = 0;
            this.txtEjercicio.Text = "0";
            this.txtEjercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEjercicio.ZeroIsValid = true;
            // 
            // frmEdicionEgresoRolAnticipoNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 78);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEjercicio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMontoAnticipo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtNumeroCE);
            this.Controls.Add(this.txtSerieCE);
            this.Controls.Add(this.txtMontoCE);
            this.Controls.Add(this.btnGuardar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmEdicionEgresoRolAnticipoNomina";
            this.Text = "Egreso de Rol de Anticipo de Nómina";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
