/*
 * Links a cash-book disbursement voucher to a payroll advance, either on an existing roll record
 * or on a contract. The user enters a year, a series and a number, then searches. A successful
 * search stores the entry's id and the series and number as found, fills both amount boxes and
 * enables saving. Guardar saves only while the shown series and number still match that search. It
 * then calls one of two AsignarEgreso overloads, chosen by which constructor built the form, sets
 * OkReturn and closes.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Nomina;

#endregion

namespace Ixmezo.Winforms.Nomina
{
    public class frmAgregarEgresoRolAnticipoNomina : Ixmezo.Winforms.Formularios.Consulta
    {
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroCE;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieCE;
        public Ixmezo.Winforms.Controles.NumericBox txtMontoCE;
        private Ixmezo.Winforms.Controles.Button btnBuscaProveedor;
        private Ixmezo.Winforms.Controles.Label label1;
        public Ixmezo.Winforms.Controles.NumericBox txtMontoAnticipo;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.NumericBox txtEjercicio;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        /// <summary>
        /// Set only by the first constructor. Together with _ContratoNominaId it decides which
        /// AsignarEgreso overload Guardar calls.
        /// </summary>
        private int _RolAnticipoNominaId = 0;
        /// <summary>
        /// Id of the entry found by the last search. A failed search or a rejected save resets it
        /// to 0, which blocks saving.
        /// </summary>
        private int _LibroCajaId = 0;
        private int _ContratoNominaId = 0;
        /// <summary>
        /// Series and number as returned by the last successful search. Guardar compares them with
        /// the boxes, so any edit made after searching forces a new search.
        /// </summary>
        private string _SerieBuscada = string.Empty;
        private int _NumeroBuscado = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Roll-record mode: _ContratoNominaId stays 0, so Guardar takes the first AsignarEgreso
        /// path.
        /// </summary>
        public frmAgregarEgresoRolAnticipoNomina(int rolAnticipoNominaId)
        {
            try
            {
                _RolAnticipoNominaId = rolAnticipoNominaId;
                InitializeComponent();
                List<RolAnticipoNomina> rolAnticipoNomina = RolesAnticipoNomina.Get().Consultar(rolAnticipoNominaId);

                txtEjercicio.Text = DateTime.Now.Year.ToString();
                txtSerieCE.Text = "001001";
                txtNumeroCE.Text = "0";
                txtMontoCE.Text = "0.0";
                txtMontoAnticipo.Text = "0.0";
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Contract mode: _RolAnticipoNominaId stays 0, so Guardar takes the second AsignarEgreso
        /// path.
        /// </summary>
        public frmAgregarEgresoRolAnticipoNomina(int contratoNominaId, decimal anticipo)
        {
            try
            {
                _ContratoNominaId = contratoNominaId;
                InitializeComponent();

                txtEjercicio.Text = DateTime.Now.Year.ToString();
                txtSerieCE.Text = "001001";
                txtNumeroCE.Text = "0";
                txtMontoCE.Text = "0.0";
                txtMontoAnticipo.Text = "0.0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarEgreso()
        {
            try
            {
                // Non-numeric year or number text makes Convert.ToInt32 throw, and the catch below
                // shows the message. Only the first returned entry is used.
                List<Ixmezo.Entidades.LibroCaja> libroCaja = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Convert.ToInt32(txtEjercicio.Text), 35, txtSerieCE.Text, Convert.ToInt32(txtNumeroCE.Text));
                if (libroCaja.Count > 0)
                {
                    _LibroCajaId = libroCaja[0].LibroCajaId;
                    // The boxes are overwritten with the stored values before the searched copies
                    // are taken from them. For example, a typed number "0012" becomes "12", so the
                    // check in Guardar compares like with like.
                    txtSerieCE.Text = libroCaja[0].Serie;
                    txtNumeroCE.Text = libroCaja[0].Numero.ToString();
                    _SerieBuscada = txtSerieCE.Text;
                    _NumeroBuscado = Convert.ToInt32(txtNumeroCE.Text);
                    txtMontoCE.Text = libroCaja[0].Monto.ToString();
                    // The advance amount starts at the full voucher amount; the user may lower it
                    // before saving.
                    txtMontoAnticipo.Text = libroCaja[0].Monto.ToString();
                    txtMontoCE.Enabled = true;
                    txtMontoAnticipo.Enabled = true;
                    btnGuardar.Enabled = true;
                    MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // A failed search clears the id and disables the amounts and saving, so an
                    // earlier successful match can't be saved against the new series and number.
                    _LibroCajaId = 0;
                    txtMontoCE.Text = "0.00";
                    txtMontoAnticipo.Text = "0.00";
                    txtMontoCE.Enabled = false;
                    txtMontoAnticipo.Enabled = false;
                    btnGuardar.Enabled = false;
                    MessageBox.Show("Comprobante de egreso no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // Saving needs a successful search of the series and number shown. This resets
                // the form the same way a failed search does.
                if (_LibroCajaId <= 0 || txtSerieCE.Text != _SerieBuscada || Convert.ToInt32(txtNumeroCE.Text) != _NumeroBuscado)
                {
                    _LibroCajaId = 0;
                    txtMontoCE.Text = "0.00";
                    txtMontoCE.Enabled = false;
                    btnGuardar.Enabled = false;
                    MessageBox.Show("Comprobante de egreso no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The amount must be positive, so the default "0.00" is rejected.
                if (Convert.ToDecimal(txtMontoAnticipo.Text) <= 0)
                {
                    MessageBox.Show("Ingrese un monto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // In roll-record mode the voucher is linked by its cash-book id.
                if(_RolAnticipoNominaId > 0 && _ContratoNominaId == 0)
                    RolesAnticipoNomina.Get().AsignarEgreso(_RolAnticipoNominaId, _LibroCajaId, Convert.ToDecimal(txtMontoAnticipo.Text));
                // In contract mode the voucher is linked by series and number. Converting the
                // short date string back drops the time, so today's date at midnight is sent.
                if (_RolAnticipoNominaId == 0 && _ContratoNominaId > 0)
                    RolesAnticipoNomina.Get().AsignarEgreso(_ContratoNominaId, Convert.ToDateTime(DateTime.Now.ToShortDateString()), txtSerieCE.Text, Convert.ToInt32(txtNumeroCE.Text), Convert.ToDecimal(txtMontoAnticipo.Text));
                // This line is reached only after the save call returns without an exception, so
                // the caller can treat OkReturn as success.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// The magnifier button runs the voucher search.
        /// </summary>
        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            BuscarEgreso();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnGuardar starts disabled until a search succeeds, txtMontoCE is
        /// read-only and out of the tab order, and txtSerieCE accepts exactly six digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarEgresoRolAnticipoNomina));
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroCE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSerieCE = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtMontoCE = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnBuscaProveedor = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtMontoAnticipo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicio = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(446, 27);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(224, 13);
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
            this.label15.Location = new System.Drawing.Point(127, 14);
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
            this.label14.Location = new System.Drawing.Point(73, 13);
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
            this.txtNumeroCE.Location = new System.Drawing.Point(126, 30);
            this.txtNumeroCE.MaxLength = 9;
            this.txtNumeroCE.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumeroCE.Name = "txtNumeroCE";
            this.txtNumeroCE.NumericPrecision = 50;
            this.txtNumeroCE.NumericScaleOnFocus = 0;
            this.txtNumeroCE.NumericScaleOnLostFocus = 0;
            this.txtNumeroCE.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.txtSerieCE.Location = new System.Drawing.Point(71, 30);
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
            this.txtMontoCE.Location = new System.Drawing.Point(224, 30);
            this.txtMontoCE.MaxLength = 9;
            this.txtMontoCE.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMontoCE.Name = "txtMontoCE";
            this.txtMontoCE.NumericPrecision = 50;
            this.txtMontoCE.NumericScaleOnFocus = 2;
            this.txtMontoCE.NumericScaleOnLostFocus = 2;
            this.txtMontoCE.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMontoCE.ReadOnly = true;
            this.txtMontoCE.Size = new System.Drawing.Size(105, 20);
            this.txtMontoCE.TabIndex = 320;
            this.txtMontoCE.TabStop = false;
            this.txtMontoCE.Text = "0.00";
            this.txtMontoCE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoCE.ZeroIsValid = true;
            // 
            // btnBuscaProveedor
            // 
            this.btnBuscaProveedor.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaProveedor.Location = new System.Drawing.Point(195, 28);
            this.btnBuscaProveedor.Name = "btnBuscaProveedor";
            this.btnBuscaProveedor.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaProveedor.TabIndex = 3;
            this.btnBuscaProveedor.TabStop = false;
            this.btnBuscaProveedor.UseVisualStyleBackColor = true;
            this.btnBuscaProveedor.Click += new System.EventHandler(this.btnBuscaProveedor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(336, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 327;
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
            this.txtMontoAnticipo.Location = new System.Drawing.Point(335, 30);
            this.txtMontoAnticipo.MaxLength = 9;
            this.txtMontoAnticipo.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMontoAnticipo.Name = "txtMontoAnticipo";
            this.txtMontoAnticipo.NumericPrecision = 50;
            this.txtMontoAnticipo.NumericScaleOnFocus = 2;
            this.txtMontoAnticipo.NumericScaleOnLostFocus = 2;
            this.txtMontoAnticipo.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMontoAnticipo.Size = new System.Drawing.Size(105, 20);
            this.txtMontoAnticipo.TabIndex = 4;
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
            this.label2.TabIndex = 329;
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
            this.txtEjercicio.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.NumericPrecision = 50;
            this.txtEjercicio.NumericScaleOnFocus = 0;
            this.txtEjercicio.NumericScaleOnLostFocus = 0;
            this.txtEjercicio.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtEjercicio.Size = new System.Drawing.Size(51, 20);
            this.txtEjercicio.TabIndex = 0;
            this.txtEjercicio.Text = "0";
            this.txtEjercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEjercicio.ZeroIsValid = true;
            // 
            // frmAgregarEgresoRolAnticipoNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 73);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEjercicio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMontoAnticipo);
            this.Controls.Add(this.btnBuscaProveedor);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtNumeroCE);
            this.Controls.Add(this.txtSerieCE);
            this.Controls.Add(this.txtMontoCE);
            this.Controls.Add(this.btnGuardar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmAgregarEgresoRolAnticipoNomina";
            this.Text = "Agregar Egreso de Rol de Anticipo de Nómina";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
