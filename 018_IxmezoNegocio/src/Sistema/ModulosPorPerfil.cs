/*
 * Manages links between modules and profiles within an establishment. The four queries pass
 * straight through to the data layer. Agregar inserts each requested link and then registers
 * permissions for it through PermisosPorModuloPorPerfil, all in one transaction, and Eliminar
 * removes one link. Transactions here use the parameterless IniciarTransaccion, and any failure is
 * rethrown as a NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class ModulosPorPerfil
    {
        //PATRON SINGLETON
        private ModulosPorPerfil()
        { }
        public static ModulosPorPerfil Get()
        {
            return Singleton<ModulosPorPerfil>.Instancia;
        }

        /// <summary>
        /// Returns the links for one profile in the given establishment, exactly as the data layer
        /// lists them.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorPerfil(Int32 perfilId, Int32 establecimientoId)
        {
            try
            {
                return Datos.ModulosPorPerfil.Get().ConsultarPorPerfil(perfilId, establecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors ConsultarPorPerfil, but filters by module.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorModulo(Int32 moduloId, Int32 establecimientoId)
        {
            try
            {
                return Datos.ModulosPorPerfil.Get().ConsultarPorModulo(moduloId, establecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same parameters as ConsultarPorPerfil but routes them to the data layer's
        /// NoRelacionados query.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorPerfilNoRelacionados(Int32 perfilId, Int32 establecimientoId)
        {
            try
            {
                return Datos.ModulosPorPerfil.Get().ConsultarPorPerfilNoRelacionados(perfilId, establecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same parameters as ConsultarPorModulo but routes them to the data layer's
        /// NoRelacionados query.
        /// </summary>
        public List<Ixmezo.Clases.ModulosPorPerfil> ConsultarPorModuloNoRelacionados(Int32 moduloId, Int32 establecimientoId)
        {
            try
            {
                return Datos.ModulosPorPerfil.Get().ConsultarPorModuloNoRelacionados(moduloId, establecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// For each requested link, builds a fresh Modulo_Perfil from only EstablecimientoId,
        /// ModuloId and PerfilId, so other values on the input objects are ignored. An empty list
        /// still opens and confirms a transaction without writing anything.
        /// </summary>
        public void Agregar(List<Modulo_Perfil> modulos_Perfil)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion();

                foreach (Modulo_Perfil modulo_Perfil in modulos_Perfil)
                {
                    Modulo_Perfil nuevoModulo_Perfil = new Modulo_Perfil();
                    nuevoModulo_Perfil.EstablecimientoId = modulo_Perfil.EstablecimientoId;
                    nuevoModulo_Perfil.ModuloId = modulo_Perfil.ModuloId;
                    nuevoModulo_Perfil.PerfilId = modulo_Perfil.PerfilId;
                    // The id returned by this insert keys both the permission lookup and the
                    // permission rows built below.
                    Int32 modulo_PerfilId = Datos.ModulosPorPerfil.Get().Agregar(nuevoModulo_Perfil);

                    // Reads the permissions recorded for the new link id and copies each PermisoId
                    // into a new Permiso_Modulo_Perfil carrying that same link id.
                    List<PermisosPorModulosPorPerfil> permisos = Datos.PermisosPorModuloPorPerfil.Get().ConsultarPorModuloPorPerfil(modulo_PerfilId);
                    List<Permiso_Modulo_Perfil> permisos_ModulosPerfiles = new List<Permiso_Modulo_Perfil>();

                    foreach (PermisosPorModulosPorPerfil permiso in permisos)
                    {
                        Permiso_Modulo_Perfil permiso_ModuloPerfil = new Permiso_Modulo_Perfil();
                        permiso_ModuloPerfil.Modulo_PerfilId = modulo_PerfilId;
                        permiso_ModuloPerfil.PermisoId = permiso.PermisoId;
                        permisos_ModulosPerfiles.Add(permiso_ModuloPerfil);
                    }

                    // This call uses the name without the Datos alias, unlike the data-layer calls
                    // above. It passes the link id and the built list, which may be empty.
                    PermisosPorModuloPorPerfil.Get().Agregar(modulo_PerfilId, permisos_ModulosPerfiles);
                }

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Removes one link by its own id rather than by module and profile; nothing here touches
        /// its permission rows.
        /// </summary>
        public void Eliminar(Int32 modulo_PerfilId)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion();

                Datos.ModulosPorPerfil.Get().Eliminar(modulo_PerfilId);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
