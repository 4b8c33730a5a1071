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

        /// <summary>
        /// The permissions of the module linked to the profile, each marked when the profile holds it.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPorModuloPorPerfilId(int modulo_PerfilId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfil(modulo_PerfilId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The profiles that hold the module, each marked when it holds the permission.
        /// </summary>
        public List<Ixmezo.Clases.PermisosPorModulosPorPerfil> ConsultarPerfiles(int moduloId, int permisoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().ConsultarPerfiles(moduloId, permisoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The permissions given become all that the profile holds in the module of the link.
        /// </summary>
        public void Agregar(int modulo_PerfilId, List<Ixmezo.Entidades.Permiso_Modulo_Perfil> permisos)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().EliminarPorModuloPorPerfil(modulo_PerfilId);
                foreach (Ixmezo.Entidades.Permiso_Modulo_Perfil permiso in permisos)
                {
                    permiso.Modulo_PerfilId = modulo_PerfilId;
                    Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().Agregar(permiso);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Gives the permission to each profile marked that lacks it, and takes it from each one
        /// unmarked that holds it.
        /// </summary>
        public void ActualizarPermisos(List<Ixmezo.Clases.PermisosPorModulosPorPerfil> permisos)
        {
            try
            {
                foreach (Ixmezo.Clases.PermisosPorModulosPorPerfil permiso in permisos)
                {
                    if (permiso.Seleccionado && permiso.Permiso_Modulo_PerfilId <= 0)
                        Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().Agregar(permiso);
                    else if (!permiso.Seleccionado && permiso.Permiso_Modulo_PerfilId > 0)
                        Ixmezo.Datos.Async.Sistema.PermisosPorModuloPorPerfil.Get().Eliminar(permiso.Permiso_Modulo_PerfilId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
