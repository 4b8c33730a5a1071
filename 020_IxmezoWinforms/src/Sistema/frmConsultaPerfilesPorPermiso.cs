using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The profiles that have the module, ticked where they hold the permission; hands back every
    /// row as a List&lt;PermisosPorModulosPorPerfil&gt; with Seleccionado as ticked.
    /// </summary>
    public class frmConsultaPerfilesPorPermiso : frmConsultaLista
    {
        public frmConsultaPerfilesPorPermiso(int moduloId, int permisoId)
        {
            Name = "frmConsultaPerfilesPorPermiso";
            Text = "Perfiles con el permiso";
            Mostrar(Negocio.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPerfiles(moduloId, permisoId), "NombrePerfil", fila => ((PermisosPorModulosPorPerfil)fila).Seleccionado);
        }

        protected override object Seleccionados()
        {
            List<PermisosPorModulosPorPerfil> filas = lstElementos.Items.Cast<PermisosPorModulosPorPerfil>().ToList();
            foreach (PermisosPorModulosPorPerfil fila in filas)
                fila.Seleccionado = lstElementos.CheckedItems.Contains(fila);
            return filas;
        }
    }
}
