/*
 * A dialog that adds or edits one account-plan level, made of a level number and a digit count,
 * through the NivelesCuentasContables singleton. The constructor stores the mode and id, builds
 * the controls and, in edit mode, loads the stored entity into the two numeric boxes. Guardar
 * checks that both boxes have text, converts them to int, and then calls Agregar or Modificar
 * depending on the mode. After that it sets OkReturn and ValReturn and closes. Errors during
 * loading or saving are shown in a message box and are not rethrown.
 */
namespace Ixmezo.Winforms.Sistema
{
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Sistema;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Ixmezo.Winforms.Controles;
    using System.Windows.Forms;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Properties;
    using Modo = Ixmezo.Negocio.Sistema.Modo;

    public class frmEdicionNivelesCuentaContable : Edicion
    {
        /// <summary>
        /// Read by the constructor and by Guardar. Only Agregando and Editando lead to a business
        /// call.
        /// </summary>
        public Modo Modo;
        /// <summary>
        /// Guardar hands this value back through ValReturn in both modes; the result of Agregar is
        /// never read.
        /// </summary>
        public int NivelCuentaContableId;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;        
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label7;
        private NumericBox txtNivel;
        private NumericBox txtDigitos;        
        private IContainer components = null;
        public frmEdicionNivelesCuentaContable(Modo modo, int nivelCuentaContableId)
        {
            // InitializeComponent must run before the boxes are filled, because the controls are
            // created there.
            try
            {
                //Guardar los valores
                this.Modo = modo;
                this.NivelCuentaContableId = nivelCuentaContableId;

                //Inicializar componentes
                this.InitializeComponent();

                //Si se está editando un registro...
                if (this.Modo == Modo.Editando)
                {
                    //consultar la entidad
                    NivelCuentaContable i = NivelesCuentasContables.Get().Consultar(nivelCuentaContableId);

                    //Mostrar los valores
                    
                    this.txtNivel.Text = i.Nivel.ToString();
                    this.txtDigitos.Text = i.Digitos.ToString();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including in Consultar, shows a message and the dialog still
                // opens with the default "0" values; in edit mode saving is disabled.
                if (this.Modo == Modo.Editando && this.btnGuardar != null)
                {
                    this.btnGuardar.Enabled = false;
                }
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Example: in Agregando with Nivel "2" and Digitos "3", it calls Agregar(2, 3), sets
        /// OkReturn to true and closes. Text that Convert.ToInt32 rejects, such as a decimal or an
        /// out-of-range value, throws and is shown by the catch below.
        /// </summary>
        private void Guardar()
        {
            try
            {
                //Si el nivel está vacío...
                if (string.IsNullOrEmpty(this.txtNivel.Text))
                {
                    //Advertir
                    MessageBox.Show("Ingrese un nivel.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //Posicionar el foco en el control
                    this.txtNivel.Focus();

                    //Salir
                    return;
                }

                //Si los dígitos están vacíos...
                if (string.IsNullOrEmpty(this.txtDigitos.Text))
                {
                    //Advertir
                    MessageBox.Show("Ingrese los dígitos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    //Posicionar el foco en el control
                    this.txtDigitos.Focus();

                    //Salir
                    return;
                }

                //Si se está agregando un nuevo registro...
                if (this.Modo == Modo.Agregando)
                {
                    //Agregar la entidad
                    NivelesCuentasContables.Get().Agregar(Convert.ToInt32(this.txtNivel.Text), Convert.ToInt32(this.txtDigitos.Text));
                }
                else if (this.Modo == Modo.Editando)                  
                {
                    //Modificar la entidad
                    NivelesCuentasContables.Get().Modificar(this.NivelCuentaContableId, Convert.ToInt32(this.txtNivel.Text), Convert.ToInt32(this.txtDigitos.Text));
                }

                //Devolver
                this.OkReturn = true;
                // In add mode this is still the id given to the constructor.
                this.ValReturn = this.NivelCuentaContableId;

                //Cerrar
                this.Close();
            }
            catch (Exception exception)
            {
                // The dialog stays open with the typed values so the user can correct them and
                // retry. OkReturn is not set on this path.
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel and is the form's CancelButton, so
            // Escape ends up here as well. OkReturn is left untouched.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is created in InitializeComponent and is passed to both numeric
                // boxes.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Both boxes start with the text "0", so the empty checks in Guardar only fire when the
        /// user clears a box. Both are configured with AllowNegative and ZeroIsValid set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNivel = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtDigitos = new Ixmezo.Winforms.Controles.NumericBox(this.components);            
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(30, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(236, 42);
            this.label2.TabIndex = 5;
            this.label2.Text = "Esta ventana le permitirá agregar/editar los Niveles de Plan de Cuentas.";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(29, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 4;
            //
            // pictureBox1
            //
            this.pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new Point(14, 0x11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x10, 0x10);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(30, 0x52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 13);
            this.label3.TabIndex = 0;
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x61, 0x58);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0, 13);
            this.label4.TabIndex = 7;
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnCancelar
            //
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(410, 0x8e);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(80, 0x19);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(0x21, 0x13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xa4, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Niveles de Plan de Cuentas";
            //
            // btnGuardar
            //
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new Point(0x144, 0x8e);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(80, 0x19);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(0x2b, 0x59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x22, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Nivel:";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(0x2b, 0x72);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2a, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Digitos:";
            //
            // txtNivel
            this.txtNivel.AllowNegative = true;
            this.txtNivel.AutoSelectText = true;
            this.txtNivel.AutoTab = true;
            this.txtNivel.EnterFocusColor = Color.White;
            this.txtNivel.LeaveFocusColor = Color.White;
            this.txtNivel.Location = new Point(0x60, 0x55);
            this.txtNivel.Monto = 0M;
            this.txtNivel.Name = "txtNivel";
            this.txtNivel.NumericPrecision = 50;
            this.txtNivel.NumericScaleOnFocus = 0;
            this.txtNivel.NumericScaleOnLostFocus = 0;
            this.txtNivel.NumericValue = 0M;
            this.txtNivel.Size = new Size(0x36, 20);
            this.txtNivel.TabIndex = 11;
            this.txtNivel.Text = "0";
            this.txtNivel.TextAlign = HorizontalAlignment.Right;
            this.txtNivel.ZeroIsValid = true;
            //
            // txtDigitos
            this.txtDigitos.AllowNegative = true;
            this.txtDigitos.AutoSelectText = true;
            this.txtDigitos.AutoTab = true;
            this.txtDigitos.EnterFocusColor = Color.White;
            this.txtDigitos.LeaveFocusColor = Color.White;
            this.txtDigitos.Location = new Point(0x60, 0x6f);
            this.txtDigitos.Monto = 0M;
            this.txtDigitos.Name = "txtDigitos";
            this.txtDigitos.NumericPrecision = 50;
            this.txtDigitos.NumericScaleOnFocus = 0;
            this.txtDigitos.NumericScaleOnLostFocus = 0;
            this.txtDigitos.NumericValue = 0M;
            this.txtDigitos.Size = new Size(0x36, 20);
            this.txtDigitos.TabIndex = 12;
            this.txtDigitos.Text = "0";
            this.txtDigitos.TextAlign = HorizontalAlignment.Right;
            this.txtDigitos.ZeroIsValid = true;
            //
            // frmEdicionNivelesCuentaContable
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(0x1f8, 0xbb);
            this.Controls.Add(this.txtDigitos);
            this.Controls.Add(this.txtNivel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmEdicionNivelesCuentaContable";
            this.Text = "Edición de Niveles de Plan de Cuentas";
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
