/*
 * Reads and writes Recinto rows through stored procedures, each reached through the shared
 * instance that Get returns. Queries wrap their arguments as MySqlParameter values and pass them
 * to a new Servicios<Recinto>, whose Select supplies the list. CodigoSugerido goes straight to
 * BaseDatos for a single integer. Agregar, Modificar and Eliminar bind the entity's fields and
 * call Insert, Update or Execute. Every method turns any exception into a BaseDatosException
 * carrying only the message, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{

    public class Recintos
    {
        /// <summary>
        /// Private, so instances are obtained only through Get.
        /// </summary>
        private Recintos() { }

        /// <summary>
        /// Returns Singleton&lt;Recintos&gt;.Instancia each time it is called.
        /// </summary>
        public static Recintos Get()
        { return Singleton<Recintos>.Instancia; }

        public List<Recinto> ConsultarOrdenCodigo()
        {
            // Any failure is rethrown as BaseDatosException with only its message, so callers
            // cannot see the driver's exception type.
            try
            {
                // Created per call, so no state carries over between queries.
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultarOrdenCodigo");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public List<Recinto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultarOrdenNombre");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The code string is passed unchanged as _Codigo with no null or empty check.
        /// </summary>
        public List<Recinto> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultarPorCodigo", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends the parroquia id as _ParroquiaId and the text in _Codigo as _Codigo; the procedure
        /// decides how they filter.
        /// </summary>
        public List<Recinto> ConsultarPorNombre(int _ParroquiaId, string _Codigo)
        {
            try
            {
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                MySqlParameter _ParroquiaIdParametro = new MySqlParameter("_ParroquiaId", _ParroquiaId);
                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", _Codigo);
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultarPorNombre", _ParroquiaIdParametro, _CodigoParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Looks up by _RecintoId yet returns a list, so callers wanting one row check Count before
        /// reading it.
        /// </summary>
        public List<Recinto> Consultar(int RecintoId)
        {
            try
            {
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                MySqlParameter _RecintoId = new MySqlParameter("_RecintoId", RecintoId);
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultar", _RecintoId);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Filters by the parent parroquia, bound as _ParroquiaId.
        /// </summary>
        public List<Recinto> ConsultarPorParroquia(int ParroquiaId)
        {
            try
            {
                Servicios<Recinto> _Consulta = new Servicios<Recinto>();
                MySqlParameter _ParroquiaIdParametro = new MySqlParameter("_ParroquiaId", ParroquiaId);
                List<Recinto> _Lista = _Consulta.Select("spRecintosConsultarPorParroquia", _ParroquiaIdParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Calls BaseDatos directly instead of Servicios and returns the integer unchanged.
                int _Codigo = BaseDatos.Get().ExecuteScalarInteger("spRecintosConsultarCodigoSugerido");

                return _Codigo;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends ParroquiaId, Codigo and Nombre; RecintoId is not sent.
        /// </summary>
        public int Agregar(Recinto recinto)
        {
            try
            {
                Servicios<Recinto> _Insertar = new Servicios<Recinto>();
                MySqlParameter _ParroquiaIdParametro = new MySqlParameter("_ParroquiaId", recinto.ParroquiaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", recinto.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", recinto.Nombre);
                // The recinto object is given to Insert along with the parameters, and the int
                // that Insert returns goes back to the caller.
                int _Id = _Insertar.Insert("spRecintosAgregar", recinto, _ParroquiaIdParametro, _Codigo, _Nombre);

                return _Id;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public void Modificar(Recinto recinto)
        {
            try
            {
                Servicios<Recinto> _Update = new Servicios<Recinto>();
                // The id leads the parameter list, ahead of the fields being changed; Update gets
                // only the parameters.
                MySqlParameter _RecintoIdParametro = new MySqlParameter("_RecintoId", recinto.RecintoId);
                MySqlParameter _ParroquiaIdParametro = new MySqlParameter("_ParroquiaId", recinto.ParroquiaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", recinto.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", recinto.Nombre);
                _Update.Update("spRecintosModificar",_RecintoIdParametro, _ParroquiaIdParametro, _Codigo, _Nombre);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Bound as _RecintoId whatever the argument's name, so callers pass a recinto id.
        /// </summary>
        public void Eliminar(int claseProductoId)
        {
            try
            {
                Servicios<Recinto> _Eliminar = new Servicios<Recinto>();
                MySqlParameter _RecintoId = new MySqlParameter("_RecintoId", claseProductoId);
                _Eliminar.Execute("spRecintosEliminar", _RecintoId);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }
    }
}
