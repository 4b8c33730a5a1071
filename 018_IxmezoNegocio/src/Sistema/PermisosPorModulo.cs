using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class PermisosPorModulo
    {
        private PermisosPorModulo()
        {
        }

        public static PermisosPorModulo Get()
        {
            return Singleton<PermisosPorModulo>.Instancia;
        }

        public List<Ixmezo.Clases.PermisosPorModulo> ConsultarPorModulo(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PermisosPorModulo.Get().ConsultarPorModulo(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Permiso> ConsultarPorModuloNoRelacionados(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PermisosPorModulo.Get().ConsultarPorModuloNoRelacionados(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
