using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The modules the profile has not in the establishment; hands back those ticked as a
    /// List&lt;Modulo&gt;.
    /// </summary>
    public class frmConsultaModulos : frmConsultaLista
    {
        public frmConsultaModulos(int establecimientoId, int perfilId)
        {
            Name = "frmConsultaModulos";
            Text = "Módulos";
            Mostrar(Negocio.Sistema.ModulosPorPerfil.Get().ConsultarPorPerfilNoRelacionados(perfilId, establecimientoId), "NombreModulo", fila => false);
        }

        protected override object Seleccionados()
        {
            return lstElementos.CheckedItems.Cast<Clases.ModulosPorPerfil>().Select(fila => new Modulo { ModuloId = fila.ModuloId, Nombre = fila.NombreModulo }).ToList();
        }
    }
}
