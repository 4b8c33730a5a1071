/*
 * Manages links between third parties and third-party groups through stored procedures. It lists
 * links by module, lists third parties outside the groups, reads one link, adds one and deletes
 * one. Each call builds a fresh Servicios for the row type it handles, passes named MySqlParameter
 * values and wraps any exception in a BaseDatosException with the original message. Aliases pin
 * Tercero and Permiso to the Entidades types, since Ixmezo.Clases is imported too.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Tercero = Ixmezo.Entidades.Tercero;
using Permiso = Ixmezo.Entidades.Permiso;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TercerosPorGrupoTercero
    {
        private TercerosPorGrupoTercero()
        { }
        /// <summary>
        /// Returns the instance held by Singleton; with the constructor private, this is the only
        /// way to obtain one.
        /// </summary>
        public static TercerosPorGrupoTercero Get()
        {
            return Singleton<TercerosPorGrupoTercero>.Instancia;
        }

        #region Métodos Públicos
        /// <summary>
        /// Consulta los terceros por grupo de tercero
        /// </summary>
        public List<Clases.TerceroPorGrupoTercero> ConsultarPorGrupoTercero(int _ModuloId)
        {
            try
            {
                // The Clases prefix explicitly selects the TerceroPorGrupoTercero type from that
                // namespace for the returned rows.
                var _Servicios = new Servicios<Clases.TerceroPorGrupoTercero>();
                var _Parametros = new[]{
                    new MySqlParameter("_ModuloId", _ModuloId)
                };
                // The module id is the only input; any grouping or ordering of the rows is decided
                // inside the procedure.
                return _Servicios.Select("spTerceroPorGrupoTerceroConsultarPorGrupoTercero", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the third parties linked to no group, searched by the given criterion and name.
        /// </summary>
        public List<Tercero> ConsultarPorGrupoTerceroNoRelacionados(int _ModuloId, string _Nombre)
        {
            try
            {
                var _Servicios = new Servicios<Tercero>();
                var _Parametros = new[]{
                    new MySqlParameter("_ModuloId", _ModuloId),
                    new MySqlParameter("_ModuloId", _Nombre)
                };
                // Returns Entidades.Tercero rows rather than link rows, because this query lists
                // the third parties themselves.
                return _Servicios.Select("spTerceroPorGrupoTerceroConsultarNoRelacionadosGrupos", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads the link rows for one link id as a list of Tercero_GrupoTercero entities.
        /// </summary>
        public List<Tercero_GrupoTercero> Consultar(int _TerceroPorGrupoTerceroId)
        {
            try
            {
                var _Servicios = new Servicios<Tercero_GrupoTercero>();
                var _Parametros = new[]{
                    new MySqlParameter("_TerceroPorGrupoTerceroId", _TerceroPorGrupoTerceroId)
                };
                return _Servicios.Select("spTerceroPorGrupoTerceroConsultar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un nuevo registro
        /// </summary>
        /// <param name="_TerceroPorGrupoTercero"></param>
        public int Agregar(Tercero_GrupoTercero _TerceroPorGrupoTercero)
        {
            try
            {
                var _Servicios = new Servicios<Tercero_GrupoTercero>();
                var _Parametros = new[]{    
                    new MySqlParameter("_Codigo", _TerceroPorGrupoTercero.TerceroId),
                    new MySqlParameter("_Nombre",_TerceroPorGrupoTercero.GrupoTerceroId)
                };
                // The entity goes to Insert together with the parameters, and Insert's int result
                // is returned to the caller unchanged.
                return _Servicios.Insert("spTerceroPorGrupoTerceroAgregar", _TerceroPorGrupoTercero, _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a single link by its id through Execute, which yields no value here; a failure
        /// surfaces only as BaseDatosException.
        /// </summary>
        public void Eliminar(int _TerceroPorGrupoTerceroId)
        {
            try
            {
                var _Servicios = new Servicios<Permiso>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_TerceroPorGrupoTerceroId", _TerceroPorGrupoTerceroId)
                };
                _Servicios.Execute("spTerceroPorGrupoTerceroEliminar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
