using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Properties;

namespace Ixmezo.Winforms.Sistema
{
    partial class frmMaestroEjerciciosContables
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaestroEjerciciosContables));
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcEjercicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcEstadoSituacionInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCerrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarSaldos = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCorregir = new Ixmezo.Winforms.Controles.Button();
            this.btnPasarSaldos = new Ixmezo.Winforms.Controles.Button();
            this.chkOrdenesProduccion = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
            this.label46 = new Ixmezo.Winforms.Controles.Label();
            this.cboComprobanteDiario = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnECP = new Ixmezo.Winforms.Controles.Button();
            this.btnEFE = new Ixmezo.Winforms.Controles.Button();
            this.btnERI = new Ixmezo.Winforms.Controles.Button();
            this.btnESF = new Ixmezo.Winforms.Controles.Button();
            this.btnFlujoEfectivo = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Esta ventana le permite gestionar los ejercicios contables.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(32, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ejercicios Contables";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(11, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcEjercicio,
            this.grcDescripcion,
            this.grcEstadoSituacionInicial,
            this.grcEstado});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(0, 85);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(953, 212);
            this.grdDetalle.TabIndex = 21;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcEjercicio
            // 
            this.grcEjercicio.DataPropertyName = "Ejercicio";
            this.grcEjercicio.HeaderText = "Ejercicio";
            this.grcEjercicio.Name = "grcEjercicio";
            this.grcEjercicio.ReadOnly = true;
            this.grcEjercicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcDescripcion
            // 
            this.grcDescripcion.DataPropertyName = "Descripcion";
            this.grcDescripcion.FillWeight = 300F;
            this.grcDescripcion.HeaderText = "Descripción";
            this.grcDescripcion.Name = "grcDescripcion";
            this.grcDescripcion.ReadOnly = true;
            this.grcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcEstadoSituacionInicial
            // 
            this.grcEstadoSituacionInicial.DataPropertyName = "EstadoSituacionInicial";
            this.grcEstadoSituacionInicial.HeaderText = "Estado Situación Inicial";
            this.grcEstadoSituacionInicial.Name = "grcEstadoSituacionInicial";
            this.grcEstadoSituacionInicial.ReadOnly = true;
            // 
            // grcEstado
            // 
            this.grcEstado.DataPropertyName = "Estado";
            this.grcEstado.FillWeight = 80F;
            this.grcEstado.HeaderText = "Estado";
            this.grcEstado.Name = "grcEstado";
            this.grcEstado.ReadOnly = true;
            this.grcEstado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbrir,
            this.mnuCerrar,
            this.mnuEliminarSaldos});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(144, 70);
            // 
            // mnuAbrir
            // 
            this.mnuAbrir.Name = "mnuAbrir";
            this.mnuAbrir.Size = new System.Drawing.Size(143, 22);
            this.mnuAbrir.Text = "&Abrir";
            this.mnuAbrir.Click += new System.EventHandler(this.mnuAbrir_Click);
            // 
            // mnuCerrar
            // 
            this.mnuCerrar.Name = "mnuCerrar";
            this.mnuCerrar.Size = new System.Drawing.Size(143, 22);
            this.mnuCerrar.Text = "&Cerrar";
            this.mnuCerrar.Click += new System.EventHandler(this.mnuCerrar_Click);
            // 
            // mnuEliminarSaldos
            // 
            this.mnuEliminarSaldos.Name = "mnuEliminarSaldos";
            this.mnuEliminarSaldos.Size = new System.Drawing.Size(143, 22);
            this.mnuEliminarSaldos.Text = "&Borrar Saldos";
            this.mnuEliminarSaldos.Click += new System.EventHandler(this.mnuEliminarSaldos_Click);
            // 
            // btnCorregir
            // 
            this.btnCorregir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCorregir.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Rojo;
            this.btnCorregir.Location = new System.Drawing.Point(629, 35);
            this.btnCorregir.Name = "btnCorregir";
            this.btnCorregir.Size = new System.Drawing.Size(100, 44);
            this.btnCorregir.TabIndex = 82;
            this.btnCorregir.Text = "&Corregir Costos";
            this.btnCorregir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCorregir.UseVisualStyleBackColor = true;
            this.btnCorregir.Click += new System.EventHandler(this.btnCorregir_Click);
            // 
            // btnPasarSaldos
            // 
            this.btnPasarSaldos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPasarSaldos.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnPasarSaldos.Location = new System.Drawing.Point(735, 35);
            this.btnPasarSaldos.Name = "btnPasarSaldos";
            this.btnPasarSaldos.Size = new System.Drawing.Size(212, 44);
            this.btnPasarSaldos.TabIndex = 83;
            this.btnPasarSaldos.Text = "&Pasar Saldos";
            this.btnPasarSaldos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPasarSaldos.UseVisualStyleBackColor = true;
            this.btnPasarSaldos.Click += new System.EventHandler(this.btnPasarSaldos_Click);
            // 
            // chkOrdenesProduccion
            // 
            this.chkOrdenesProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkOrdenesProduccion.AutoSize = true;
            this.chkOrdenesProduccion.Location = new System.Drawing.Point(8, 304);
            this.chkOrdenesProduccion.Name = "chkOrdenesProduccion";
            this.chkOrdenesProduccion.Size = new System.Drawing.Size(218, 17);
            this.chkOrdenesProduccion.TabIndex = 84;
            this.chkOrdenesProduccion.Text = "Órdenes de Producción (Corregir Costos)";
            this.chkOrdenesProduccion.UseVisualStyleBackColor = true;
            // 
            // chkContabilizar
            // 
            this.chkContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContabilizar.AutoSize = true;
            this.chkContabilizar.Checked = true;
            this.chkContabilizar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContabilizar.Location = new System.Drawing.Point(232, 304);
            this.chkContabilizar.Name = "chkContabilizar";
            this.chkContabilizar.Size = new System.Drawing.Size(160, 17);
            this.chkContabilizar.TabIndex = 86;
            this.chkContabilizar.Text = "Contabilizar (Corregir Costos)";
            this.chkContabilizar.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(4, 61);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(189, 13);
            this.label46.TabIndex = 90;
            this.label46.Text = "Comprobante de Diario (Pasar Saldos):";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Visible = false;
            // 
            // cboComprobanteDiario
            // 
            this.cboComprobanteDiario.AutoTab = false;
            this.cboComprobanteDiario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobanteDiario.FormattingEnabled = true;
            this.cboComprobanteDiario.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cboComprobanteDiario.Location = new System.Drawing.Point(199, 58);
            this.cboComprobanteDiario.Name = "cboComprobanteDiario";
            this.cboComprobanteDiario.Size = new System.Drawing.Size(39, 21);
            this.cboComprobanteDiario.TabIndex = 89;
            this.cboComprobanteDiario.Visible = false;
            // 
            // btnECP
            // 
            this.btnECP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnECP.Location = new System.Drawing.Point(679, 9);
            this.btnECP.Name = "btnECP";
            this.btnECP.Size = new System.Drawing.Size(80, 23);
            this.btnECP.TabIndex = 91;
            this.btnECP.Text = "ECP 2000";
            this.btnECP.UseVisualStyleBackColor = true;
            this.btnECP.Visible = false;
            this.btnECP.Click += new System.EventHandler(this.btnECP_Click);
            // 
            // btnEFE
            // 
            this.btnEFE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEFE.Location = new System.Drawing.Point(765, 9);
            this.btnEFE.Name = "btnEFE";
            this.btnEFE.Size = new System.Drawing.Size(80, 23);
            this.btnEFE.TabIndex = 92;
            this.btnEFE.Text = "EFE 2000";
            this.btnEFE.UseVisualStyleBackColor = true;
            this.btnEFE.Visible = false;
            this.btnEFE.Click += new System.EventHandler(this.btnEFE_Click);
            // 
            // btnERI
            // 
            this.btnERI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnERI.Location = new System.Drawing.Point(449, 9);
            this.btnERI.Name = "btnERI";
            this.btnERI.Size = new System.Drawing.Size(80, 23);
            this.btnERI.TabIndex = 93;
            this.btnERI.Text = "ERI 2000";
            this.btnERI.UseVisualStyleBackColor = true;
            this.btnERI.Visible = false;
            this.btnERI.Click += new System.EventHandler(this.btnERI_Click);
            // 
            // btnESF
            // 
            this.btnESF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnESF.Location = new System.Drawing.Point(363, 9);
            this.btnESF.Name = "btnESF";
            this.btnESF.Size = new System.Drawing.Size(80, 23);
            this.btnESF.TabIndex = 94;
            this.btnESF.Text = "ESF 2000";
            this.btnESF.UseVisualStyleBackColor = true;
            this.btnESF.Visible = false;
            this.btnESF.Click += new System.EventHandler(this.btnESF_Click);
            // 
            // btnFlujoEfectivo
            // 
            this.btnFlujoEfectivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFlujoEfectivo.Image = ((System.Drawing.Image)(resources.GetObject("btnFlujoEfectivo.Image")));
            this.btnFlujoEfectivo.Location = new System.Drawing.Point(535, 9);
            this.btnFlujoEfectivo.Name = "btnFlujoEfectivo";
            this.btnFlujoEfectivo.Size = new System.Drawing.Size(138, 23);
            this.btnFlujoEfectivo.TabIndex = 95;
            this.btnFlujoEfectivo.Text = "Flujo Efectivo 2000";
            this.btnFlujoEfectivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFlujoEfectivo.UseVisualStyleBackColor = true;
            this.btnFlujoEfectivo.Visible = false;
            this.btnFlujoEfectivo.Click += new System.EventHandler(this.btnFlujoEfectivo_Click);
            // 
            // frmMaestroEjerciciosContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 326);
            this.Controls.Add(this.btnFlujoEfectivo);
            this.Controls.Add(this.btnESF);
            this.Controls.Add(this.btnERI);
            this.Controls.Add(this.btnEFE);
            this.Controls.Add(this.btnECP);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.cboComprobanteDiario);
            this.Controls.Add(this.chkContabilizar);
            this.Controls.Add(this.chkOrdenesProduccion);
            this.Controls.Add(this.btnPasarSaldos);
            this.Controls.Add(this.btnCorregir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMaestroEjerciciosContables";
            this.TabText = "Ejercicios Contables";
            this.Text = "Ejercicios Contables";
            this.Load += new System.EventHandler(this.frmMaestroEjerciciosContables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridView grdDetalle;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuAbrir;
        private System.Windows.Forms.ToolStripMenuItem mnuCerrar;
        private Button btnCorregir;
        private Button btnPasarSaldos;
        private CheckBox chkOrdenesProduccion;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminarSaldos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEjercicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstadoSituacionInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstado;
        private CheckBox chkContabilizar;
        private Label label46;
        private ComboBox cboComprobanteDiario;
        private Button btnECP;
        private Button btnEFE;
        private Button btnERI;
        private Button btnESF;
        private Button btnFlujoEfectivo;
    }
}
