/*
 * Lists the current session as name/value rows: the main window's caption, the company,
 * establishment, user, profile, server, database, session id and versions. The rows are read from
 * Variables every time the window becomes visible. The list is cleared first, so showing the
 * window again refreshes the rows instead of adding duplicates.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo
{
    /// <summary>
    /// Ventana de Información: the session the main window works in (company, establishment,
    /// user, server, database and versions), read each time the window is shown.
    /// </summary>
    public class Info : WinFormsUI.Docking.ToolWindow
    {
        /// <summary>
        /// The main form given to the constructor; only its caption is shown.
        /// </summary>
        private readonly Form _MainForm;
        private ListView lvwInfo;

        public Info(Form mainForm)
        {
            _MainForm = mainForm;
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Reloads only when the window is shown. Hiding it leaves the old rows in place.
            if (Visible)
                Cargar();
        }

        private void Cargar()
        {
            lvwInfo.Items.Clear();
            Agregar("Ventana", _MainForm.Text);
            Agregar("Empresa", Variables.Empresa.RazonSocial);
            Agregar("Identificación", Variables.Empresa.Identificacion);
            Agregar("Establecimiento", Variables.Establecimiento.Numero + " " + Variables.Establecimiento.NombreComercial);
            Agregar("Usuario", Variables.Login);
            Agregar("Perfil", Variables.Perfil.Nombre);
            Agregar("Servidor", Variables.ServidorBaseDatos + ":" + Variables.PuertoServidorBaseDatos);
            Agregar("Base de datos", Variables.BaseDatos);
            Agregar("Sesión", Variables.Sesion.SesionId.ToString());
            Agregar("Versión", Variables.VersionAplicacion + " " + Variables.VersionProducto);
            // Turns the database version into text whatever its type. A null value gives an empty
            // string.
            Agregar("Versión base de datos", Convert.ToString(Variables.VersionBaseDatos));
        }

        private void Agregar(string nombre, string valor)
        {
            // The first string fills the "Dato" column and the second becomes the subitem under
            // "Valor".
            lvwInfo.Items.Add(new ListViewItem(new string[] { nombre, valor }));
        }

        private void InitializeComponent()
        {
            this.lvwInfo = new ListView();
            this.lvwInfo.Dock = DockStyle.Fill;
            this.lvwInfo.View = View.Details;
            this.lvwInfo.FullRowSelect = true;
            this.lvwInfo.Columns.Add("Dato", 140);
            this.lvwInfo.Columns.Add("Valor", 300);
            this.Controls.Add(this.lvwInfo);
            this.HideOnClose = true;
            this.ShowHint = WinFormsUI.Docking.DockState.DockRight;
            this.Text = "Información";
        }
    }
}
