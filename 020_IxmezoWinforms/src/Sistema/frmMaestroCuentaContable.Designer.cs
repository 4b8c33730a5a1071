namespace Ixmezo.Winforms.Sistema
{
    partial class frmMaestroCuentaContable
    {
        public Ixmezo.Winforms.Controles.TreeView tvwClasificacion;
        private System.Windows.Forms.ImageList img_lst_iconos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Button btnContraer;
        private Ixmezo.Winforms.Controles.Button btnExpandir;
        private Ixmezo.Winforms.Controles.Button btnActualizar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregar;
        private System.Windows.Forms.ToolStripMenuItem mnuModificar;
        private System.Windows.Forms.ToolStripMenuItem bntBuscar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaestroCuentaContable));
            this.img_lst_iconos = new System.Windows.Forms.ImageList(this.components);
            this.btnActualizar = new Ixmezo.Winforms.Controles.Button();
            this.btnExpandir = new Ixmezo.Winforms.Controles.Button();
            this.btnContraer = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.tvwClasificacion = new Ixmezo.Winforms.Controles.TreeView();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.bntBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // img_lst_iconos
            // 
            this.img_lst_iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_lst_iconos.ImageStream")));
            this.img_lst_iconos.TransparentColor = System.Drawing.Color.Transparent;
            this.img_lst_iconos.Images.SetKeyName(0, "FolderClose.png");
            this.img_lst_iconos.Images.SetKeyName(1, "FolderOpen.png");
            this.img_lst_iconos.Images.SetKeyName(2, "Punto_Gris.png");
            this.img_lst_iconos.Images.SetKeyName(3, "Flecha_Siguiente_Roja.png");
            // 
            // btnActualizar
            // 
            this.btnActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualizar.Image = global::Ixmezo.Winforms.Properties.Resources.Actualizar;
            this.btnActualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActualizar.Location = new System.Drawing.Point(644, 45);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(25, 25);
            this.btnActualizar.TabIndex = 60;
            this.btnActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnExpandir
            // 
            this.btnExpandir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExpandir.Location = new System.Drawing.Point(671, 45);
            this.btnExpandir.Name = "btnExpandir";
            this.btnExpandir.Size = new System.Drawing.Size(25, 25);
            this.btnExpandir.TabIndex = 56;
            this.btnExpandir.Text = "+";
            this.btnExpandir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExpandir.UseVisualStyleBackColor = true;
            this.btnExpandir.Click += new System.EventHandler(this.btnExpandir_Click);
            // 
            // btnContraer
            // 
            this.btnContraer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContraer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContraer.Location = new System.Drawing.Point(699, 45);
            this.btnContraer.Name = "btnContraer";
            this.btnContraer.Size = new System.Drawing.Size(25, 25);
            this.btnContraer.TabIndex = 55;
            this.btnContraer.Text = "-";
            this.btnContraer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnContraer.UseVisualStyleBackColor = true;
            this.btnContraer.Click += new System.EventHandler(this.btnContraer_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(222, 29);
            this.label2.TabIndex = 38;
            this.label2.Text = "Esta ventana le permite configurar las cuentas contables del sistema";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Cuentas Contables";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(10, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            // 
            // tvwClasificacion
            // 
            this.tvwClasificacion.AllowDrop = true;
            this.tvwClasificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwClasificacion.ContextMenuStrip = this.contextMenuStrip;
            this.tvwClasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwClasificacion.ImageIndex = 0;
            this.tvwClasificacion.ImageList = this.img_lst_iconos;
            this.tvwClasificacion.Location = new System.Drawing.Point(10, 74);
            this.tvwClasificacion.Margin = new System.Windows.Forms.Padding(1);
            this.tvwClasificacion.Name = "tvwClasificacion";
            this.tvwClasificacion.SelectedImageIndex = 1;
            this.tvwClasificacion.Size = new System.Drawing.Size(714, 353);
            this.tvwClasificacion.TabIndex = 20;
            this.tvwClasificacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwClasificacion_AfterSelect);
            this.tvwClasificacion.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacion_NodeMouseClick);
            this.tvwClasificacion.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwClasificacion_NodeMouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregar,
            this.mnuModificar,
            this.bntBuscar,
            this.mnuEliminar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(129, 92);
            // 
            // mnuAgregar
            // 
            this.mnuAgregar.Name = "mnuAgregar";
            this.mnuAgregar.Size = new System.Drawing.Size(128, 22);
            this.mnuAgregar.Text = "&Agregar";
            this.mnuAgregar.Click += new System.EventHandler(this.mnuAgregar_Click);
            // 
            // mnuModificar
            // 
            this.mnuModificar.Name = "mnuModificar";
            this.mnuModificar.Size = new System.Drawing.Size(128, 22);
            this.mnuModificar.Text = "&Modificar";
            this.mnuModificar.Click += new System.EventHandler(this.mnuModificar_Click);
            // 
            // bntBuscar
            // 
            this.bntBuscar.Name = "bntBuscar";
            this.bntBuscar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.bntBuscar.Size = new System.Drawing.Size(128, 22);
            this.bntBuscar.Text = "&Buscar";
            this.bntBuscar.Click += new System.EventHandler(this.bntBuscar_Click);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(128, 22);
            this.mnuEliminar.Text = "Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // frmMaestroCuentaContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 433);
            this.Controls.Add(this.btnActualizar);
            this.Controls.Add(this.btnExpandir);
            this.Controls.Add(this.btnContraer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tvwClasificacion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMaestroCuentaContable";
            this.TabText = "Plan de Cuentas";
            this.Text = "Plan de Cuentas";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
