using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Sistema
{
    /// <summary>
    /// Downloads the file of an electronic document (its PDF or XML) by its access key from the
    /// program's download host (setting Conexion/UrlDescargas of Pandora.xml,
    /// <c>&lt;url&gt;/&lt;access key&gt;.&lt;extension&gt;</c>) into the file the user chooses,
    /// or into the folder given.
    /// </summary>
    public class frmDescargaArchivo : Modal
    {
        private readonly string ClaveAcceso;
        private readonly string Extension;
        private Winforms.Controles.TextBox txtClaveAcceso = new Winforms.Controles.TextBox { ReadOnly = true };
        private Winforms.Controles.TextBox txtArchivo = new Winforms.Controles.TextBox();

        public frmDescargaArchivo(string carpeta, string claveAcceso, string extension)
        {
            ClaveAcceso = claveAcceso;
            Extension = extension;
            Winforms.Compras.Dialogo.Disponer(this, "Descargar " + extension.ToUpper(), btnAceptar_Click, "Clave de acceso:", txtClaveAcceso, "Guardar en:", txtArchivo);
            txtClaveAcceso.Text = claveAcceso;
            txtArchivo.Text = Path.Combine(carpeta ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal), claveAcceso + "." + extension);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(ClaveAcceso))
                    throw new Exception("El documento no tiene clave de acceso.");
                string url = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://descargas.example") + "/" + ClaveAcceso + "." + Extension;
                using (WebClient cliente = new WebClient())
                    cliente.DownloadFile(url, txtArchivo.Text);
                OkReturn = true;
                ValReturn = txtArchivo.Text;
                Close();
            }
            catch (Exception ex)
            {
                Winforms.Compras.Dialogo.Error(ex);
            }
        }
    }
}
