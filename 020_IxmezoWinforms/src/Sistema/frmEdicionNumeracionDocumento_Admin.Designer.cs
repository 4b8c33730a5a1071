namespace Ixmezo.Winforms.Sistema
{
    partial class frmEdicionNumeracionDocumento_Admin
    {
        private System.Windows.Forms.Label lblModulo;
        private System.Windows.Forms.ComboBox cboModulo;
        private System.Windows.Forms.Label lblPuntoEmision;
        private System.Windows.Forms.ComboBox cboPuntoEmision;
        private System.Windows.Forms.DataGridView dgvNumeraciones;
        private System.Windows.Forms.Button btnGuardar;

        private void InitializeComponent()
        {
            this.lblModulo = new System.Windows.Forms.Label();
            this.cboModulo = new System.Windows.Forms.ComboBox();
            this.lblPuntoEmision = new System.Windows.Forms.Label();
            this.cboPuntoEmision = new System.Windows.Forms.ComboBox();
            this.dgvNumeraciones = new System.Windows.Forms.DataGridView();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNumeraciones)).BeginInit();
            this.SuspendLayout();
            this.lblModulo.Location = new System.Drawing.Point(12, 15);
            this.lblModulo.Size = new System.Drawing.Size(100, 20);
            this.lblModulo.Text = "Módulo";
            this.cboModulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModulo.Location = new System.Drawing.Point(115, 12);
            this.cboModulo.Name = "cboModulo";
            this.cboModulo.Size = new System.Drawing.Size(250, 21);
            this.lblPuntoEmision.Location = new System.Drawing.Point(380, 15);
            this.lblPuntoEmision.Size = new System.Drawing.Size(110, 20);
            this.lblPuntoEmision.Text = "Punto de emisión";
            this.cboPuntoEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntoEmision.Location = new System.Drawing.Point(495, 12);
            this.cboPuntoEmision.Name = "cboPuntoEmision";
            this.cboPuntoEmision.Size = new System.Drawing.Size(250, 21);
            this.dgvNumeraciones.AllowUserToAddRows = false;
            this.dgvNumeraciones.AllowUserToDeleteRows = false;
            this.dgvNumeraciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvNumeraciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Columna("DocumentoId", "Documento", true),
                Columna("Serie", "Serie", false),
                Columna("Numero", "Número", false),
                Columna("Autorizacion", "Autorización", false),
                Columna("FechaElaboracion", "Fecha de elaboración", false),
                Columna("FechaCaducidad", "Fecha de caducidad", false)});
            this.dgvNumeraciones.Location = new System.Drawing.Point(12, 45);
            this.dgvNumeraciones.Name = "dgvNumeraciones";
            this.dgvNumeraciones.Size = new System.Drawing.Size(760, 360);
            this.dgvNumeraciones.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNumeraciones_CellValueChanged);
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Location = new System.Drawing.Point(672, 415);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 28);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new System.Drawing.Size(784, 455);
            this.Controls.Add(this.lblModulo);
            this.Controls.Add(this.cboModulo);
            this.Controls.Add(this.lblPuntoEmision);
            this.Controls.Add(this.cboPuntoEmision);
            this.Controls.Add(this.dgvNumeraciones);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frmEdicionNumeracionDocumento_Admin";
            this.Text = "Numeración de documentos";
            ((System.ComponentModel.ISupportInitialize)(this.dgvNumeraciones)).EndInit();
            this.ResumeLayout(false);
        }

        private static System.Windows.Forms.DataGridViewTextBoxColumn Columna(string propiedad, string titulo, bool soloLectura)
        {
            return new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = propiedad, Name = "col" + propiedad, HeaderText = titulo, ReadOnly = soloLectura, Width = 120 };
        }
    }
}
