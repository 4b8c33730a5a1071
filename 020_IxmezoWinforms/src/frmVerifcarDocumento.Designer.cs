#pragma warning disable 1591

namespace Ixmezo.Winforms
{
    partial class frmVerifcarDocumento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerifcarDocumento));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnErrores = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdvertencia = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMensajes = new System.Windows.Forms.ToolStripButton();
            this.btnVerificar = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listMensajes = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 32);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVerificar,
            this.btnErrores,
            this.toolStripSeparator1,
            this.btnAdvertencia,
            this.btnClear,
            this.toolStripSeparator2,
            this.btnMensajes});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(416, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // btnErrores
            // 
            this.btnErrores.Checked = true;
            this.btnErrores.CheckOnClick = true;
            this.btnErrores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnErrores.Image = ((System.Drawing.Image)(resources.GetObject("btnErrores.Image")));
            this.btnErrores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErrores.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnErrores.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnErrores.Name = "btnErrores";
            this.btnErrores.Size = new System.Drawing.Size(72, 22);
            this.btnErrores.Tag = "errores";
            this.btnErrores.Text = "0 errores";
            this.btnErrores.ToolTipText = "Muestra/Oculta los errores de la lista";
            this.btnErrores.Click += new System.EventHandler(this.BtnErroresClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdvertencia
            // 
            this.btnAdvertencia.CheckOnClick = true;
            this.btnAdvertencia.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvertencia.Image")));
            this.btnAdvertencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdvertencia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdvertencia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdvertencia.Name = "btnAdvertencia";
            this.btnAdvertencia.Size = new System.Drawing.Size(102, 22);
            this.btnAdvertencia.Tag = "advertencias";
            this.btnAdvertencia.Text = "0 advertencias";
            this.btnAdvertencia.ToolTipText = "Muestra/Oculta las advertencias de la lista";
            this.btnAdvertencia.Click += new System.EventHandler(this.BtnAdvertenciaClick);
            // 
            // btnClear
            // 
            this.btnClear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(23, 22);
            this.btnClear.ToolTipText = "Borra los registros de errores/advertencias.";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.BtnClearClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMensajes
            // 
            this.btnMensajes.CheckOnClick = true;
            this.btnMensajes.Image = ((System.Drawing.Image)(resources.GetObject("btnMensajes.Image")));
            this.btnMensajes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMensajes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMensajes.Name = "btnMensajes";
            this.btnMensajes.Size = new System.Drawing.Size(85, 22);
            this.btnMensajes.Tag = "Mensajes";
            this.btnMensajes.Text = "0 mensajes";
            this.btnMensajes.ToolTipText = "Muestra/Oculta los mensajes de la lista";
            this.btnMensajes.Click += new System.EventHandler(this.btnInformacion_Click);
            // 
            // btnVerificar
            // 
            this.btnVerificar.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Siguiente_Verde;
            this.btnVerificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnVerificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVerificar.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnVerificar.Name = "btnVerificar";
            this.btnVerificar.Size = new System.Drawing.Size(69, 22);
            this.btnVerificar.Text = "&Verificar";
            this.btnVerificar.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listMensajes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 215);
            this.panel2.TabIndex = 4;
            // 
            // listMensajes
            // 
            this.listMensajes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listMensajes.FullRowSelect = true;
            this.listMensajes.GridLines = true;
            this.listMensajes.HideSelection = false;
            this.listMensajes.Location = new System.Drawing.Point(0, 0);
            this.listMensajes.Name = "listMensajes";
            this.listMensajes.Size = new System.Drawing.Size(784, 215);
            this.listMensajes.SmallImageList = this.imageList;
            this.listMensajes.TabIndex = 0;
            this.listMensajes.UseCompatibleStateImageBehavior = false;
            this.listMensajes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListMensajesMouseDoubleClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "exclamation.png");
            this.imageList.Images.SetKeyName(1, "warning.png");
            this.imageList.Images.SetKeyName(2, "info.png");
            // 
            // frmVerifcarDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 251);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVerifcarDocumento";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.TabText = "Mensajes";
            this.Tag = "Mensajes";
            this.Text = "Mensajes";
            this.Load += new System.EventHandler(this.frmVerifcarDocmento_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ListView listMensajes;
        private System.Windows.Forms.ToolStripButton btnErrores;
        private System.Windows.Forms.ToolStripButton btnAdvertencia;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnMensajes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnVerificar;
    }
}
#pragma warning restore 1591
