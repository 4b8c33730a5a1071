using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The profiles that have not the module in the establishment; hands back those ticked as a
    /// List&lt;Perfil&gt;.
    /// </summary>
    public class frmConsultaPerfiles : frmConsultaLista
    {
        public frmConsultaPerfiles(int establecimientoId, int moduloId)
        {
            Name = "frmConsultaPerfiles";
            Text = "Perfiles";
            Mostrar(Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorModuloNoRelacionados(moduloId, establecimientoId), "NombrePerfil", fila => false);
        }

        protected override object Seleccionados()
        {
            return lstElementos.CheckedItems.Cast<Clases.ModulosPorPerfil>().Select(fila => new Perfil { PerfilId = fila.PerfilId, Nombre = fila.NombrePerfil }).ToList();
        }
    }
}
