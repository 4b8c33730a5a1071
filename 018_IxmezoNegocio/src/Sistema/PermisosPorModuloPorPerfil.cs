using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class PermisosPorModuloPorPerfil
    {
        private PermisosPorModuloPorPerfil()
        {
        }

        public static PermisosPorModuloPorPerfil Get()
        {
            return Singleton<PermisosPorModuloPorPerfil>.Instancia;
        }

        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPorModuloPorPerfilNoRelacionadasMenu(int _Modulo_PerfilId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfilNoRelacionadasMenu(_Modulo_PerfilId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
