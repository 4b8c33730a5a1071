/*
 * Data access for the foreign income types catalogue. Lookups, inserts, updates and deletes each
 * run one named stored procedure through a new Servicios<TipoIngresoExterior>. CodigoSugerido is
 * the exception: it goes through the BaseDatos singleton to read a single integer. Nothing is
 * cached or shared between methods, so the usual flow is up to the caller, for example fetching a
 * suggested code before Agregar. Every error is rethrown as BaseDatosException with the original
 * message only.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class TiposIngresoExterior
    {
        /// <summary>
        /// Private, so callers use Get.
        /// </summary>
        private TiposIngresoExterior() { }

        public static TiposIngresoExterior Get()
        {
            return Singleton<TiposIngresoExterior>.Instancia;
        }

        /// <summary>
        /// No arguments. The procedure sets the code ordering, and ConsultarOrdenNombre differs
        /// only in the procedure it calls.
        /// </summary>
        public List<Ixmezo.Entidades.TipoIngresoExterior> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                return baseDatos.Select("spTiposIngresoExteriorConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TipoIngresoExterior> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                return baseDatos.Select("spTiposIngresoExteriorConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Searches by code text instead of id. The string goes to the procedure as _Codigo without
        /// being trimmed or checked, and the result is a list.
        /// </summary>
        public List<Ixmezo.Entidades.TipoIngresoExterior> ConsultarPorCodigo(string codigo)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                var _cmd = new MySqlParameter("_Codigo", codigo);
                return baseDatos.Select("spTiposIngresoExteriorConsultarPorCodigo", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks up a single id under _TipoIngresoExteriorId but still returns a list, so the
        /// caller has to take the element itself.
        /// </summary>
        public List<Ixmezo.Entidades.TipoIngresoExterior> Consultar(int TipoIngresoExteriorId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                var _cmd = new MySqlParameter("_TipoIngresoExteriorId", TipoIngresoExteriorId);
                return baseDatos.Select("spTiposIngresoExteriorConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Skips Servicios and asks BaseDatos.Get() for one integer from the procedure. The value
        /// is computed by the procedure, and this method does not reserve it.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposIngresoExteriorConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends only Codigo and Nombre as parameters, with the whole entity also handed to Insert.
        /// The integer Insert yields is returned to the caller unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.TipoIngresoExterior tipoIngresoExterior)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                var _cmdCodigo = new MySqlParameter("_Codigo", tipoIngresoExterior.Codigo);
                var _cmdNombre = new MySqlParameter("_Nombre", tipoIngresoExterior.Nombre);

                return baseDatos.Insert("spTiposIngresoExteriorAgregar", tipoIngresoExterior, _cmdCodigo, _cmdNombre);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Needs the entity's TipoIngresoExteriorId to identify the row, and Codigo and Nombre
        /// carry the new values. Update receives the entity as well.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.TipoIngresoExterior tipoIngresoExterior)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                var _cmdTipoIngresoExteriorId = new MySqlParameter("_TipoIngresoExteriorId", tipoIngresoExterior.TipoIngresoExteriorId);
                var _cmdCodigo = new MySqlParameter("_Codigo", tipoIngresoExterior.Codigo);
                var _cmdNombre = new MySqlParameter("_Nombre", tipoIngresoExterior.Nombre);

                baseDatos.Update("spTiposIngresoExteriorModificar", tipoIngresoExterior, _cmdTipoIngresoExteriorId, _cmdCodigo, _cmdNombre);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The argument named provinciaId is sent as _TipoIngresoExteriorId, so it must hold a
        /// foreign income type id.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.TipoIngresoExterior>();
                var _cmdTipoIngresoExteriorId = new MySqlParameter("_TipoIngresoExteriorId", provinciaId);
                baseDatos.Execute("spTiposIngresoExteriorEliminar", _cmdTipoIngresoExteriorId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
