namespace Ixmezo.Winforms.Sistema
{
    partial class frmHerramientasBaseDatos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHerramientasBaseDatos));
            this.lblInfo = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnBorrarBaseDatos = new Ixmezo.Winforms.Controles.Button();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.btnCorregirBaseDatos = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCorregirBaseDatos = new Ixmezo.Winforms.Controles.TabPage();
            this.chkCorregirPrecios = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCorregirCosto = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCorregirStock = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCorregirDocumentos = new Ixmezo.Winforms.Controles.CheckBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkCuentasPorCobrarSaldos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCuentasPorPagarSaldos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkComprasSujetasNoSujetasRetencion = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPeriodosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCorregirBaseDatos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(26, 29);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(353, 13);
            this.lblInfo.TabIndex = 5;
            this.lblInfo.Text = "Esta opción le permite realizar tareas con la base de datos de la empresa:\r\n";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Herramientas administrativas de base de datos.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(7, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnBorrarBaseDatos
            // 
            this.btnBorrarBaseDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBorrarBaseDatos.BackColor = System.Drawing.Color.White;
            this.btnBorrarBaseDatos.Location = new System.Drawing.Point(445, 11);
            this.btnBorrarBaseDatos.Name = "btnBorrarBaseDatos";
            this.btnBorrarBaseDatos.Size = new System.Drawing.Size(153, 25);
            this.btnBorrarBaseDatos.TabIndex = 6;
            this.btnBorrarBaseDatos.Text = "Borrar Base Datos (root)";
            this.btnBorrarBaseDatos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBorrarBaseDatos.UseVisualStyleBackColor = false;
            this.btnBorrarBaseDatos.Click += new System.EventHandler(this.btnBorrarBaseDatos_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(666, 32);
            this.label3.TabIndex = 24;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(6, 47);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(779, 163);
            this.txtLog.TabIndex = 94;
            this.txtLog.Text = "";
            // 
            // btnCorregirBaseDatos
            // 
            this.btnCorregirBaseDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCorregirBaseDatos.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnCorregirBaseDatos.Location = new System.Drawing.Point(624, 362);
            this.btnCorregirBaseDatos.Name = "btnCorregirBaseDatos";
            this.btnCorregirBaseDatos.Size = new System.Drawing.Size(161, 23);
            this.btnCorregirBaseDatos.TabIndex = 96;
            this.btnCorregirBaseDatos.Text = "Corregir Base de Datos";
            this.btnCorregirBaseDatos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCorregirBaseDatos.UseVisualStyleBackColor = true;
            this.btnCorregirBaseDatos.Click += new System.EventHandler(this.btnCorregiBaseDatos_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabCorregirBaseDatos);
            this.tabControl1.Location = new System.Drawing.Point(7, 47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(799, 417);
            this.tabControl1.TabIndex = 97;
            // 
            // tabCorregirBaseDatos
            // 
            this.tabCorregirBaseDatos.Controls.Add(this.chkCorregirPrecios);
            this.tabCorregirBaseDatos.Controls.Add(this.chkCorregirCosto);
            this.tabCorregirBaseDatos.Controls.Add(this.chkCorregirStock);
            this.tabCorregirBaseDatos.Controls.Add(this.chkCorregirDocumentos);
            this.tabCorregirBaseDatos.Controls.Add(this.groupBox1);
            this.tabCorregirBaseDatos.Controls.Add(this.cboPeriodosContables);
            this.tabCorregirBaseDatos.Controls.Add(this.label2);
            this.tabCorregirBaseDatos.Controls.Add(this.cboEjerciciosContables);
            this.tabCorregirBaseDatos.Controls.Add(this.label7);
            this.tabCorregirBaseDatos.Controls.Add(this.txtLog);
            this.tabCorregirBaseDatos.Controls.Add(this.btnCorregirBaseDatos);
            this.tabCorregirBaseDatos.Controls.Add(this.label3);
            this.tabCorregirBaseDatos.Location = new System.Drawing.Point(4, 22);
            this.tabCorregirBaseDatos.Name = "tabCorregirBaseDatos";
            this.tabCorregirBaseDatos.Padding = new System.Windows.Forms.Padding(3);
            this.tabCorregirBaseDatos.Size = new System.Drawing.Size(791, 391);
            this.tabCorregirBaseDatos.TabIndex = 0;
            this.tabCorregirBaseDatos.Text = "Corregir Base de Datos";
            this.tabCorregirBaseDatos.UseVisualStyleBackColor = true;
            // 
            // chkCorregirPrecios
            // 
            this.chkCorregirPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCorregirPrecios.AutoSize = true;
            this.chkCorregirPrecios.Location = new System.Drawing.Point(342, 366);
            this.chkCorregirPrecios.Name = "chkCorregirPrecios";
            this.chkCorregirPrecios.Size = new System.Drawing.Size(162, 17);
            this.chkCorregirPrecios.TabIndex = 108;
            this.chkCorregirPrecios.Text = "Corregir Registros de Precios";
            this.chkCorregirPrecios.UseVisualStyleBackColor = true;
            // 
            // chkCorregirCosto
            // 
            this.chkCorregirCosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCorregirCosto.AutoSize = true;
            this.chkCorregirCosto.Location = new System.Drawing.Point(177, 366);
            this.chkCorregirCosto.Name = "chkCorregirCosto";
            this.chkCorregirCosto.Size = new System.Drawing.Size(154, 17);
            this.chkCorregirCosto.TabIndex = 107;
            this.chkCorregirCosto.Text = "Corregir Registro de Costos";
            this.chkCorregirCosto.UseVisualStyleBackColor = true;
            // 
            // chkCorregirStock
            // 
            this.chkCorregirStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCorregirStock.AutoSize = true;
            this.chkCorregirStock.Location = new System.Drawing.Point(11, 366);
            this.chkCorregirStock.Name = "chkCorregirStock";
            this.chkCorregirStock.Size = new System.Drawing.Size(155, 17);
            this.chkCorregirStock.TabIndex = 106;
            this.chkCorregirStock.Text = "Corregir Registros de Stock";
            this.chkCorregirStock.UseVisualStyleBackColor = true;
            // 
            // chkCorregirDocumentos
            // 
            this.chkCorregirDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCorregirDocumentos.AutoSize = true;
            this.chkCorregirDocumentos.Location = new System.Drawing.Point(11, 243);
            this.chkCorregirDocumentos.Name = "chkCorregirDocumentos";
            this.chkCorregirDocumentos.Size = new System.Drawing.Size(128, 17);
            this.chkCorregirDocumentos.TabIndex = 0;
            this.chkCorregirDocumentos.Text = "Corregir Documentos:";
            this.chkCorregirDocumentos.UseVisualStyleBackColor = true;
            this.chkCorregirDocumentos.CheckedChanged += new System.EventHandler(this.chkCorregirDocumentos_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkCuentasPorCobrarSaldos);
            this.groupBox1.Controls.Add(this.chkCuentasPorPagarSaldos);
            this.groupBox1.Controls.Add(this.chkComprasSujetasNoSujetasRetencion);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(9, 261);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 96);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            // 
            // chkCuentasPorCobrarSaldos
            // 
            this.chkCuentasPorCobrarSaldos.AutoSize = true;
            this.chkCuentasPorCobrarSaldos.Location = new System.Drawing.Point(9, 64);
            this.chkCuentasPorCobrarSaldos.Name = "chkCuentasPorCobrarSaldos";
            this.chkCuentasPorCobrarSaldos.Size = new System.Drawing.Size(153, 17);
            this.chkCuentasPorCobrarSaldos.TabIndex = 105;
            this.chkCuentasPorCobrarSaldos.Text = "Cuentas Por Cobrar Saldos";
            this.chkCuentasPorCobrarSaldos.UseVisualStyleBackColor = true;
            // 
            // chkCuentasPorPagarSaldos
            // 
            this.chkCuentasPorPagarSaldos.AutoSize = true;
            this.chkCuentasPorPagarSaldos.Location = new System.Drawing.Point(9, 41);
            this.chkCuentasPorPagarSaldos.Name = "chkCuentasPorPagarSaldos";
            this.chkCuentasPorPagarSaldos.Size = new System.Drawing.Size(150, 17);
            this.chkCuentasPorPagarSaldos.TabIndex = 104;
            this.chkCuentasPorPagarSaldos.Text = "Cuentas Por Pagar Saldos";
            this.chkCuentasPorPagarSaldos.UseVisualStyleBackColor = true;
            // 
            // chkComprasSujetasNoSujetasRetencion
            // 
            this.chkComprasSujetasNoSujetasRetencion.AutoSize = true;
            this.chkComprasSujetasNoSujetasRetencion.Location = new System.Drawing.Point(9, 18);
            this.chkComprasSujetasNoSujetasRetencion.Name = "chkComprasSujetasNoSujetasRetencion";
            this.chkComprasSujetasNoSujetasRetencion.Size = new System.Drawing.Size(214, 17);
            this.chkComprasSujetasNoSujetasRetencion.TabIndex = 103;
            this.chkComprasSujetasNoSujetasRetencion.Text = "Compras Sujetas/No Sujetas Retención";
            this.chkComprasSujetasNoSujetasRetencion.UseVisualStyleBackColor = true;
            // 
            // cboPeriodosContables
            // 
            this.cboPeriodosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriodosContables.AutoTab = false;
            this.cboPeriodosContables.BackColor = System.Drawing.Color.White;
            this.cboPeriodosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodosContables.Enabled = false;
            this.cboPeriodosContables.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodosContables.FormattingEnabled = true;
            this.cboPeriodosContables.Location = new System.Drawing.Point(675, 239);
            this.cboPeriodosContables.Name = "cboPeriodosContables";
            this.cboPeriodosContables.Size = new System.Drawing.Size(110, 21);
            this.cboPeriodosContables.TabIndex = 100;
            this.cboPeriodosContables.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(621, 243);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Período:";
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.Enabled = false;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(505, 239);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(110, 21);
            this.cboEjerciciosContables.TabIndex = 98;
            this.cboEjerciciosContables.TabStop = false;
            this.cboEjerciciosContables.SelectedIndexChanged += new System.EventHandler(this.cboEjerciciosContables_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(449, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "Ejercicio:";
            // 
            // frmHerramientasBaseDatos
            // 
            this.AccessibleDescription = "999";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 470);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnBorrarBaseDatos);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmHerramientasBaseDatos";
            this.TabText = "Herramientas ";
            this.Text = "Herramientas ";
            this.Load += new System.EventHandler(this.frmHerramientasBaseDatos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabCorregirBaseDatos.ResumeLayout(false);
            this.tabCorregirBaseDatos.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixmezo.Winforms.Controles.Button btnBorrarBaseDatos;
        private Ixmezo.Winforms.Controles.Label lblInfo;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label3;
        private System.Windows.Forms.RichTextBox txtLog;
        private System.Windows.Forms.Button btnCorregirBaseDatos;
        private System.Windows.Forms.TabControl tabControl1;
        private Ixmezo.Winforms.Controles.TabPage tabCorregirBaseDatos;
        private Ixmezo.Winforms.Controles.ComboBox cboPeriodosContables;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cboEjerciciosContables;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.CheckBox chkCorregirDocumentos;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.CheckBox chkComprasSujetasNoSujetasRetencion;
        private Ixmezo.Winforms.Controles.CheckBox chkCuentasPorCobrarSaldos;
        private Ixmezo.Winforms.Controles.CheckBox chkCuentasPorPagarSaldos;
        private Ixmezo.Winforms.Controles.CheckBox chkCorregirStock;
        private Ixmezo.Winforms.Controles.CheckBox chkCorregirPrecios;
        private Ixmezo.Winforms.Controles.CheckBox chkCorregirCosto;
    }
}
