/*
 * Business-layer management of links between permissions and modules, forwarded to
 * Ixmezo.Datos.Async.Sistema.PermisosPorModulo through the Singleton<PermisosPorModulo>.Instancia
 * object. Two queries take a module id: one returns Ixmezo.Clases.PermisosPorModulo rows and the
 * other Entidades.Permiso entities. Agregar writes a Permiso_Modulo built from a permission id and
 * a module id, and Eliminar removes a link by its own id. Every failure becomes a NegocioException
 * with the original message.
 */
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

        public void Agregar(int permisoId, int moduloId)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.PermisosPorModulo.Get().Agregar(new Ixmezo.Entidades.Permiso_Modulo { PermisoId = permisoId, ModuloId = moduloId });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int permiso_ModuloId)
        {
            try
            {
                // Takes the id of the link row, not the permission or module id that Agregar was
                // given.
                Ixmezo.Datos.Async.Sistema.PermisosPorModulo.Get().Eliminar(permiso_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
