/*
 * Reads and writes Parroquia rows through stored procedures, one method per procedure, all reached
 * through the instance from Get. Each query binds its arguments as MySqlParameter values and lets
 * a new Servicios<Parroquia> run Select and return the list. CodigoSugerido asks BaseDatos
 * directly for an integer. Agregar, Modificar and Eliminar send the entity's fields to Insert,
 * Update and Execute. Any exception is rethrown as BaseDatosException with only the message, and
 * no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{

    public class Parroquias
    {
        /// <summary>
        /// Private, so the class is only used through the instance that Get returns.
        /// </summary>
        private Parroquias() { }

        /// <summary>
        /// Returns Singleton&lt;Parroquias&gt;.Instancia on every call.
        /// </summary>
        public static Parroquias Get()
        { return Singleton<Parroquias>.Instancia; }

        public List<Parroquia> ConsultarOrdenCodigo()
        {
            // Failures are caught here and rethrown as BaseDatosException with only the message;
            // the original exception type and stack trace are dropped.
            try
            {
                // A fresh Servicios per call, so queries do not share state.
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultarOrdenCodigo");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public List<Parroquia> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultarOrdenNombre");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Binds the code string unchanged as _Codigo; null or empty input is not checked here.
        /// </summary>
        public List<Parroquia> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultarPorCodigo", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends the canton id as _CantonId and the text in _Codigo as _Codigo; the procedure
        /// decides how they narrow the rows.
        /// </summary>
        public List<Parroquia> ConsultarPorNombre(int _CantonId, string _Codigo)
        {
            try
            {
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                MySqlParameter _CantonIdParametro = new MySqlParameter("_CantonId", _CantonId);
                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", _Codigo);
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultarPorNombre", _CantonIdParametro, _CodigoParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Looks up by _ParroquiaId but returns a list, so a caller that wants one row reads it
        /// from the list after checking Count.
        /// </summary>
        public List<Parroquia> Consultar(int ParroquiaId)
        {
            try
            {
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                MySqlParameter _ParroquiaId = new MySqlParameter("_ParroquiaId", ParroquiaId);
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultar", _ParroquiaId);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Filters by the parent canton, bound as _CantonId.
        /// </summary>
        public List<Parroquia> ConsultarPorCanton(int CantonId)
        {
            try
            {
                Servicios<Parroquia> _Consulta = new Servicios<Parroquia>();
                MySqlParameter _CantonIdParametro = new MySqlParameter("_CantonId", CantonId);
                List<Parroquia> _Lista = _Consulta.Select("spParroquiasConsultarPorCanton", _CantonIdParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Uses BaseDatos directly rather than Servicios, and returns its integer as is.
                int _Codigo = BaseDatos.Get().ExecuteScalarInteger("spParroquiasConsultarCodigoSugerido");

                return _Codigo;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends CantonId, Codigo and Nombre; ParroquiaId is not among the parameters.
        /// </summary>
        public int Agregar(Parroquia parroquia)
        {
            try
            {
                Servicios<Parroquia> _Insertar = new Servicios<Parroquia>();
                MySqlParameter _CantonIdParametro = new MySqlParameter("_CantonId", parroquia.CantonId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", parroquia.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", parroquia.Nombre);
                // The parroquia object goes to Insert with the three parameters, and Insert's int
                // result is returned unchanged.
                int _Id = _Insertar.Insert("spParroquiasAgregar", parroquia, _CantonIdParametro, _Codigo, _Nombre);

                return _Id;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public void Modificar(Parroquia parroquia)
        {
            try
            {
                Servicios<Parroquia> _Update = new Servicios<Parroquia>();
                // The id comes first, then the fields to change; Update receives only these
                // parameters, not the entity.
                MySqlParameter _ParroquiaIdParametro = new MySqlParameter("_ParroquiaId", parroquia.ParroquiaId);
                MySqlParameter _CantonIdParametro = new MySqlParameter("_CantonId", parroquia.CantonId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", parroquia.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", parroquia.Nombre);
                _Update.Update("spParroquiasModificar",_ParroquiaIdParametro, _CantonIdParametro, _Codigo, _Nombre);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The argument is bound as _ParroquiaId whatever its name, so callers pass a parroquia id.
        /// </summary>
        public void Eliminar(int claseProductoId)
        {
            try
            {
                Servicios<Parroquia> _Eliminar = new Servicios<Parroquia>();
                MySqlParameter _ParroquiaId = new MySqlParameter("_ParroquiaId", claseProductoId);
                _Eliminar.Execute("spParroquiasEliminar", _ParroquiaId);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }
    }
}
