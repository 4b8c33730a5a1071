namespace Ixmezo.Winforms
{
    partial class frmEdicionIncrementoPorcentajeCantidad
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmEdicionIncrementoPorcentajeCantidad ) );
            this.txtPorcentaje = new Ixmezo.Winforms.Controles.NumericBox( this.components );
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // txtPorcentaje
            // 
            this.txtPorcentaje.AllowNegative = true;
            this.txtPorcentaje.AutoSelectText = true;
            this.txtPorcentaje.AutoTab = true;
            this.txtPorcentaje.EnterFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPorcentaje.Location = new System.Drawing.Point( 195, 29 );
            this.txtPorcentaje.Monto = new decimal( new int[] {
            0,
            0,
            0,
            131072} );
            this.txtPorcentaje.Name = "txtPorcentaje";
            this.txtPorcentaje.NumericPrecision = 50;
            this.txtPorcentaje.NumericScaleOnFocus = 2;
            this.txtPorcentaje.NumericScaleOnLostFocus = 2;
            this.txtPorcentaje.NumericValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtPorcentaje.Size = new System.Drawing.Size( 63, 20 );
            this.txtPorcentaje.TabIndex = 0;
            this.txtPorcentaje.Text = "0.00";
            this.txtPorcentaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorcentaje.ZeroIsValid = true;
            this.txtPorcentaje.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtPorcentaje_KeyDown );
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point( 319, 54 );
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size( 75, 23 );
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler( this.btnAceptar_Click );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 128, 32 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 61, 13 );
            this.label1.TabIndex = 2;
            this.label1.Text = "Porcentaje:";
            // 
            // frmEdicionIncrementoPorcentajeCantidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 411, 85 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.btnAceptar );
            this.Controls.Add( this.txtPorcentaje );
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "frmEdicionIncrementoPorcentajeCantidad";
            this.Text = "Incrementar Porcentaje a Cantidad";
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.NumericBox txtPorcentaje;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Label label1;
    }
}
