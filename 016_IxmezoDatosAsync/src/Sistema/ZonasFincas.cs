/*
 * Reads and writes ZonaFinca rows through stored procedures, each reached through the instance
 * that Get returns. Queries bind their arguments as MySqlParameter values for a new
 * Servicios<ZonaFinca> and return the list from Select. CodigoSugerido asks BaseDatos for a single
 * integer. Agregar, Modificar and Eliminar send the entity's fields to Insert, Update and Execute.
 * Every method rethrows any failure as BaseDatosException with only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{

    public class ZonasFincas
    {
        /// <summary>
        /// Private, so the class is only reached through Get.
        /// </summary>
        private ZonasFincas() { }

        /// <summary>
        /// Returns Singleton&lt;ZonasFincas&gt;.Instancia on every call.
        /// </summary>
        public static ZonasFincas Get()
        { return Singleton<ZonasFincas>.Instancia; }

        public List<ZonaFinca> ConsultarOrdenCodigo()
        {
            // Exceptions are rethrown as BaseDatosException carrying only the message; the
            // original type and stack trace do not reach the caller.
            try
            {
                Servicios<ZonaFinca> _Consulta = new Servicios<ZonaFinca>();
                List<ZonaFinca> _Lista = _Consulta.Select("spZonasFincasConsultarOrdenCodigo");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public List<ZonaFinca> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ZonaFinca> _Consulta = new Servicios<ZonaFinca>();
                List<ZonaFinca> _Lista = _Consulta.Select("spZonasFincasConsultarOrdenNombre");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The code string is bound unchanged as _Codigo.
        /// </summary>
        public List<ZonaFinca> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<ZonaFinca> _Consulta = new Servicios<ZonaFinca>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                List<ZonaFinca> _Lista = _Consulta.Select("spZonasFincasConsultarPorCodigo", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The province id is sent under the parameter name _Codigo, so the procedure receives it
        /// by that name.
        /// </summary>
        public List<ZonaFinca> ConsultarPorProvincia(int provinciaId)
        {
            try
            {
                Servicios<ZonaFinca> _Consulta = new Servicios<ZonaFinca>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", provinciaId);
                List<ZonaFinca> _Lista = _Consulta.Select("spZonasFincasConsultarPorProvincia", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The argument named BodegaId is bound as _ZonaFincaId; the result is a list even for a
        /// single id.
        /// </summary>
        public List<ZonaFinca> Consultar(int BodegaId)
        {
            try
            {
                Servicios<ZonaFinca> _Consulta = new Servicios<ZonaFinca>();
                MySqlParameter _BodegaId = new MySqlParameter("_ZonaFincaId", BodegaId);
                List<ZonaFinca> _Lista = _Consulta.Select("spZonasFincasConsultar", _BodegaId);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Goes straight to BaseDatos for the integer and returns it as is.
                int _Codigo = BaseDatos.Get().ExecuteScalarInteger("spZonasFincasConsultarCodigoSugerido");

                return _Codigo;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends ProvinciaId, Codigo and Nombre; ZonaFincaId is not sent.
        /// </summary>
        public int Agregar(ZonaFinca zonaFinca)
        {
            try
            {
                Servicios<ZonaFinca> _Insertar = new Servicios<ZonaFinca>();
                MySqlParameter _ProvinciaId = new MySqlParameter("_ProvinciaId", zonaFinca.ProvinciaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", zonaFinca.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", zonaFinca.Nombre);
                // The zonaFinca object goes to Insert along with the parameters, and the int that
                // Insert returns is handed back.
                int _Id = _Insertar.Insert("spZonasFincasAgregar", zonaFinca, _ProvinciaId, _Codigo, _Nombre);

                return _Id;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public void Modificar(ZonaFinca zonaFinca)
        {
            try
            {
                Servicios<ZonaFinca> _Update = new Servicios<ZonaFinca>();
                // The id comes first, then the fields to change; Update receives only these
                // parameters.
                MySqlParameter _ZonaFincaId = new MySqlParameter("_ZonaFincaId", zonaFinca.ZonaFincaId);
                MySqlParameter _ProvinciaId = new MySqlParameter("_ProvinciaId", zonaFinca.ProvinciaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", zonaFinca.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", zonaFinca.Nombre);
                _Update.Update("spZonasFincasModificar",_ZonaFincaId, _ProvinciaId, _Codigo, _Nombre);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The argument named marcaProductoId is bound as _ZonaFincaId, so callers pass a ZonaFinca
        /// id.
        /// </summary>
        public void Eliminar(int marcaProductoId)
        {
            try
            {
                Servicios<ZonaFinca> _Eliminar = new Servicios<ZonaFinca>();
                MySqlParameter _BodegaId = new MySqlParameter("_ZonaFincaId", marcaProductoId);
                _Eliminar.Execute("spZonasFincasEliminar", _BodegaId);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }
    }
}
