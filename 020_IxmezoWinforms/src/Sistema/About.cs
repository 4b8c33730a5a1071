/*
 * Shows a read-only dialog that fills four text boxes from session values in Variables and from
 * the running executable's assembly name, once, in the constructor.
 */
using System.Reflection;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Ayuda ▸ Acerca de: the product's name, the executable's title and version, and the versions
    /// of the business layer and of the database that the session read.
    /// </summary>
    public class About : Modal
    {
        private Controles.TextBox txtProducto = new Controles.TextBox { Name = "txtProducto", ReadOnly = true };
        private Controles.TextBox txtAplicacion = new Controles.TextBox { Name = "txtAplicacion", ReadOnly = true };
        private Controles.TextBox txtVersionProducto = new Controles.TextBox { Name = "txtVersionProducto", ReadOnly = true };
        private Controles.TextBox txtVersionBaseDatos = new Controles.TextBox { Name = "txtVersionBaseDatos", ReadOnly = true };

        public About()
        {
            // The close handler and the label and text box pairs go to Compras.Dialogo.Disponer,
            // which runs before any box gets its text.
            Compras.Dialogo.Disponer(this, "Acerca de " + Variables.TituloAplicacion, (s, e) => Close(), "Producto:", txtProducto, "Aplicación:", txtAplicacion, "Versión negocio:", txtVersionProducto, "Versión base:", txtVersionBaseDatos);
            // GetEntryAssembly can return null when no managed entry point exists, so the
            // executing assembly is used instead.
            AssemblyName ensamblado = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            txtProducto.Text = Variables.TituloAplicacion;
            // The assembly's own version is shown only when Variables.VersionAplicacion is null.
            txtAplicacion.Text = ensamblado.Name + " " + (Variables.VersionAplicacion ?? ensamblado.Version);
            // Convert.ToString is used so a null version value does not throw.
            txtVersionProducto.Text = System.Convert.ToString(Variables.VersionProducto);
            txtVersionBaseDatos.Text = System.Convert.ToString(Variables.VersionBaseDatos);
        }
    }
}
