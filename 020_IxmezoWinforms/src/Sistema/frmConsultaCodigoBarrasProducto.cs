using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The bar code of a product: its code drawn in Code 128 under its code and name, saved as an image
    /// to print its labels.
    /// </summary>
    public class frmConsultaCodigoBarrasProducto : Modal
    {
        private Ixmezo.Winforms.Controles.Label lblProducto;
        private Ixmezo.Winforms.Controles.PictureBox pctCodigoBarras;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmConsultaCodigoBarrasProducto(int productoId)
        {
            try
            {
                InitializeComponent();
                Producto producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(productoId)[0];
                lblProducto.Text = producto.Codigo + " " + producto.Nombre;
                var escritor = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.CODE_128 };
                escritor.Options = new ZXing.Common.EncodingOptions { Width = pctCodigoBarras.Width, Height = pctCodigoBarras.Height };
                pctCodigoBarras.Image = escritor.Write(producto.Codigo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblProducto = new Ixmezo.Winforms.Controles.Label();
            this.pctCodigoBarras = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Location = new System.Drawing.Point(12, 12);
            this.lblProducto.Name = "lblProducto";
            // 
            // pctCodigoBarras
            // 
            this.pctCodigoBarras.Location = new System.Drawing.Point(12, 36);
            this.pctCodigoBarras.Name = "pctCodigoBarras";
            this.pctCodigoBarras.Size = new System.Drawing.Size(360, 120);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(206, 166);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(292, 166);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 1;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmConsultaCodigoBarrasProducto
            // 
            this.ClientSize = new System.Drawing.Size(384, 203);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.pctCodigoBarras);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaCodigoBarrasProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Código de barras";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialogo = new SaveFileDialog { Filter = "Imagen PNG|*.png", FileName = lblProducto.Text.Split(' ')[0] + ".png" })
                {
                    if (dialogo.ShowDialog() == DialogResult.OK)
                        pctCodigoBarras.Image.Save(dialogo.FileName, ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
