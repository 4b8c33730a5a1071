using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The image of a product shown at full size, from the file the product screen shows it from.
    /// </summary>
    public class frmConsultaImagenProducto : Modal
    {
        private Ixmezo.Winforms.Controles.PictureBox pctImagen;

        public frmConsultaImagenProducto(int productoId, bool cargada, string ubicacion, string nombre)
        {
            try
            {
                InitializeComponent();
                Text = nombre;
                if (!string.IsNullOrEmpty(ubicacion))
                    pctImagen.ImageLocation = ubicacion;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.pctImagen = new Ixmezo.Winforms.Controles.PictureBox();
            this.SuspendLayout();
            // 
            // pctImagen
            // 
            this.pctImagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pctImagen.Name = "pctImagen";
            this.pctImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // frmConsultaImagenProducto
            // 
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.pctImagen);
            this.Name = "frmConsultaImagenProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
