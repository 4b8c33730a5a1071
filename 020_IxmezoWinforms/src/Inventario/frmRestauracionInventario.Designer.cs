namespace Ixmezo.Winforms.Inventario
{
    partial class frmRestauracionInventario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnRestaurar = new Ixmezo.Winforms.Controles.Button();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cmbDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(385, 99);
            this.txtNumero.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(409, 341);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Enabled = false;
            this.btnRestaurar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnRestaurar.Location = new System.Drawing.Point(313, 341);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(90, 25);
            this.btnRestaurar.TabIndex = 4;
            this.btnRestaurar.Text = "&Restaurar";
            this.btnRestaurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestaurar.UseVisualStyleBackColor = true;
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Enabled = false;
            this.btnVerDocumento.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Banca_Lupa;
            this.btnVerDocumento.Location = new System.Drawing.Point(9, 341);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(107, 25);
            this.btnVerDocumento.TabIndex = 3;
            this.btnVerDocumento.Text = "&Ver Documento";
            this.btnVerDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(290, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Esta ventana le permite restaurar documentos de inventario.";
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.White;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.Location = new System.Drawing.Point(47, 19);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(247, 13);
            this.lblDocumento.TabIndex = 7;
            this.lblDocumento.Text = "Restauración de Documento de Inventario";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Documento_Restaurado;
            this.pictureBox2.Location = new System.Drawing.Point(9, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 37);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(461, 97);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtMotivo
            // 
            this.txtMotivo.AutoTab = false;
            this.txtMotivo.Location = new System.Drawing.Point(9, 128);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(477, 205);
            this.txtMotivo.TabIndex = 2;
            this.txtMotivo.TextChanged += new System.EventHandler(this.txtMotivo_TextChanged);
            this.txtMotivo.Enter += new System.EventHandler(this.txtMotivo_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(-2, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(510, 1);
            this.label3.TabIndex = 51;
            this.label3.Text = "000";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(495, 63);
            this.label4.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "Motivo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(205, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "Número del documento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(314, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Documento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDocumentos
            // 
            this.cmbDocumentos.AutoTab = false;
            this.cmbDocumentos.Enabled = false;
            this.cmbDocumentos.FormattingEnabled = true;
            this.cmbDocumentos.Location = new System.Drawing.Point(385, 71);
            this.cmbDocumentos.Name = "cmbDocumentos";
            this.cmbDocumentos.Size = new System.Drawing.Size(101, 21);
            this.cmbDocumentos.TabIndex = 62;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(331, 99);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 202;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmRestauracionInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(494, 372);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbDocumentos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnVerDocumento);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnRestaurar);
            this.Controls.Add(this.label4);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.Name = "frmRestauracionInventario";
            this.Text = "Restauración de documento";
            this.Load += new System.EventHandler(this.frmAnulacionInventario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixmezo.Winforms.Controles.PictureBox pictureBox2;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnRestaurar;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.ComboBox cmbDocumentos;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
    }
}
