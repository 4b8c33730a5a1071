/*
 * Reads and maintains links between Tercero records and GrupoTercero groups through stored
 * procedures. One kind of query lists the link rows of one group, either as the procedure returns
 * them or ordered by code, identification or name. Another lists the groups of one Tercero, and a
 * third lists the Tercero records that the procedures call not related, with or without a group
 * id. Reading one link, adding and deleting work on Tercero_GrupoTercero, a type separate from the
 * TerceroPorGrupoTercero rows that the group listings return. Each failure is rethrown as
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Tercero = Ixmezo.Entidades.Tercero;
using Permiso = Ixmezo.Entidades.Permiso;

namespace Ixmezo.Datos.Sistema
{
    public class TercerosPorGrupoTercero
    {
        //agregado para implementacion singleton
        private TercerosPorGrupoTercero() { }
        /// <summary>
        /// The private constructor keeps other code from using new; every caller gets the instance
        /// held by Singleton&lt;TercerosPorGrupoTercero&gt;.
        /// </summary>
        public static TercerosPorGrupoTercero Get()
        {
            return Singleton<TercerosPorGrupoTercero>.Instancia;
        }
        //fin

        public List<TerceroPorGrupoTercero> ConsultarPorGrupoTercero(int _GrupoTerceroId)
        {
            try
            {
                // The three ConsultarPorGrupoTerceroOrden methods below send this same single
                // parameter; they differ only in which procedure runs.
                Servicios<TerceroPorGrupoTercero> servicios = new Servicios<TerceroPorGrupoTercero>();
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                return servicios.Select("spTerceroPorGrupoTerceroConsultarPorGrupoTercero", GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<GrupoTercero> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();
                // Returns GrupoTercero objects rather than link rows; the Tercero id is sent under
                // the parameter name _GrupoTerceroId.
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _TerceroId);
                return servicios.Select("spTerceroPorGrupoTerceroConsultarPorTercero", GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This overload has no group id and calls a separate procedure, the one whose name ends in
        /// Grupos. The integer goes out as _Orden, and the name text goes out under the parameter
        /// name _ModuloId.
        /// </summary>
        public List<Tercero> ConsultarPorGrupoTerceroNoRelacionados(int _Orden, string _Nombre)
        {
            try
            {
                Servicios<Tercero> servicios = new Servicios<Tercero>();
                MySqlParameter Orden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _Nombre);
                return servicios.Select("spTerceroPorGrupoTerceroConsultarNoRelacionadosGrupos", Orden, ModuloId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the group id between the order value and the name text, so which procedure runs
        /// depends only on whether the caller supplies a group id.
        /// </summary>
        public List<Tercero> ConsultarPorGrupoTerceroNoRelacionados(int _Orden, int _GrupoTerceroId, string _Nombre)
        {
            try
            {
                Servicios<Tercero> servicios = new Servicios<Tercero>();
                MySqlParameter Orden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                MySqlParameter ModuloId = new MySqlParameter("_ModuloId", _Nombre);
                return servicios.Select("spTerceroPorGrupoTerceroConsultarNoRelacionados", Orden, GrupoTerceroId, ModuloId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenCodigo(int _GrupoTerceroId)
        {
            try
            {
                Servicios<TerceroPorGrupoTercero> servicios = new Servicios<TerceroPorGrupoTercero>();
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                return servicios.Select("spTerceroPorGrupoTerceroConsultarPorGrupoTerceroOrdenCodigo", GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenIdentificacion(int _GrupoTerceroId)
        {
            try
            {
                Servicios<TerceroPorGrupoTercero> servicios = new Servicios<TerceroPorGrupoTercero>();
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                // Keep this procedure name as it is: spelling out Identificacion would make it 67
                // characters, past MySQL's 64-character limit for routine names.
                return servicios.Select("spTerceroPorGrupoTerceroConsultarPorGrupoTerceroOrdenIdent", GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenNombre(int _GrupoTerceroId)
        {
            try
            {
                Servicios<TerceroPorGrupoTercero> servicios = new Servicios<TerceroPorGrupoTercero>();
                MySqlParameter GrupoTerceroId = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                // Same single parameter as the two methods above; only the procedure, and so the
                // ordering, differs.
                return servicios.Select("spTerceroPorGrupoTerceroConsultarPorGrupoTerceroOrdenNombre", GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Reads one link by its own id, not by Tercero or group, and returns it as
        /// Tercero_GrupoTercero inside a list.
        /// </summary>
        public List<Tercero_GrupoTercero> Consultar(int _TerceroPorGrupoTerceroId)
        {
            try
            {
                Servicios<Tercero_GrupoTercero> servicios = new Servicios<Tercero_GrupoTercero>();
                MySqlParameter TerceroPorGrupoTerceroId = new MySqlParameter("_TerceroPorGrupoTerceroId", _TerceroPorGrupoTerceroId);
                return servicios.Select("spTerceroPorGrupoTerceroConsultar", TerceroPorGrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(Tercero_GrupoTercero _TerceroPorGrupoTercero)
        {
            try
            {
                Servicios<Tercero_GrupoTercero> servicios = new Servicios<Tercero_GrupoTercero>();
                MySqlParameter _TerceroId = new MySqlParameter("_Codigo", _TerceroPorGrupoTercero.TerceroId);
                MySqlParameter _GrupoTerceroId = new MySqlParameter("_Nombre", _TerceroPorGrupoTercero.GrupoTerceroId);
                // The entity goes to Insert along with the Tercero id and the group id, and
                // Insert's int result is handed back to the caller.
                return servicios.Insert("spTerceroPorGrupoTerceroAgregar", _TerceroPorGrupoTercero, _TerceroId, _GrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _TerceroPorGrupoTerceroId)
        {
            try
            {
                Servicios<Permiso> servicios = new Servicios<Permiso>();
                MySqlParameter TerceroPorGrupoTerceroId = new MySqlParameter("_TerceroPorGrupoTerceroId", _TerceroPorGrupoTerceroId);
                // Deletes one link by its own id; other links of the same Tercero or group are not
                // named in the call.
                servicios.Execute("spTerceroPorGrupoTerceroEliminar", TerceroPorGrupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
