/*
 * Reads and writes Canton rows through named stored procedures, one public method per procedure,
 * all reached through the shared instance that Get returns. Queries wrap their arguments in
 * MySqlParameter objects and pass them to a new Servicios<Canton>, whose Select supplies the list.
 * CodigoSugerido skips Servicios and asks BaseDatos directly for a single integer. Agregar,
 * Modificar and Eliminar send the entity's fields to Insert, Update and Execute. No state is kept
 * between calls, and every method rethrows any failure as a BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{

    public class Cantones
    {
        /// <summary>
        /// Private, so other code cannot create instances with new and has to go through Get.
        /// </summary>
        private Cantones() { }

        /// <summary>
        /// Returns Singleton&lt;Cantones&gt;.Instancia on every call; with the constructor private,
        /// this is the only way in from outside the class.
        /// </summary>
        public static Cantones Get()
        { return Singleton<Cantones>.Instancia; }

        public List<Canton> ConsultarOrdenCodigo()
        {
            // Any failure inside the try, including one while building parameters, is rethrown as
            // BaseDatosException with only its message, so the driver's exception type and stack
            // trace do not reach the caller.
            try
            {
                // A new Servicios object is made on each call, so nothing from one query carries
                // over to the next.
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultarOrdenCodigo");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public List<Canton> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultarOrdenNombre");

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// The code string is bound unchanged as _Codigo; no check for null or empty text is made
        /// here.
        /// </summary>
        public List<Canton> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultarPorCodigo", _Codigo);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Sends the province id as _ProvinciaId and the text in _Codigo as _Codigo; how the two
        /// filter the rows is decided by the procedure.
        /// </summary>
        public List<Canton> ConsultarPorNombre(int _ProvinciaId, string _Codigo)
        {
            try
            {
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                MySqlParameter _ProvinciaIdParametro = new MySqlParameter("_ProvinciaId", _ProvinciaId);
                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", _Codigo);
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultarPorNombre", _ProvinciaIdParametro, _CodigoParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Looks up by _CantonId but still returns a list, so a caller that wants one canton takes
        /// it from the list and should check Count first.
        /// </summary>
        public List<Canton> Consultar(int CantonId)
        {
            try
            {
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                MySqlParameter _CantonId = new MySqlParameter("_CantonId", CantonId);
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultar", _CantonId);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Same shape as ConsultarPorCodigo, with the int bound as _ProvinciaId.
        /// </summary>
        public List<Canton> ConsultarPorProvincia(int ProvinciaId)
        {
            try
            {
                Servicios<Canton> _Consulta = new Servicios<Canton>();
                MySqlParameter _ProvinciaIdParametro = new MySqlParameter("_ProvinciaId", ProvinciaId);
                List<Canton> _Lista = _Consulta.Select("spCantonesConsultarPorProvincia", _ProvinciaIdParametro);

                return _Lista;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Goes straight to BaseDatos rather than through Servicios, and the integer it
                // returns is passed back as is.
                int _Codigo = BaseDatos.Get().ExecuteScalarInteger("spCantonesConsultarCodigoSugerido");

                return _Codigo;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Only ProvinciaId, Codigo and Nombre are sent as parameters; CantonId is not.
        /// </summary>
        public int Agregar(Canton canton)
        {
            try
            {
                Servicios<Canton> _Insertar = new Servicios<Canton>();
                MySqlParameter _ProvinciaIdParametro = new MySqlParameter("_ProvinciaId", canton.ProvinciaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", canton.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", canton.Nombre);
                // The canton object goes to Insert along with the three parameters, and the int
                // that Insert returns is handed back unchanged.
                int _Id = _Insertar.Insert("spCantonesAgregar", canton, _ProvinciaIdParametro, _Codigo, _Nombre);

                return _Id;
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        public void Modificar(Canton canton)
        {
            try
            {
                Servicios<Canton> _Update = new Servicios<Canton>();
                // The id is the first argument to Update, ahead of the fields being changed;
                // Update gets only these parameters, not the canton object.
                MySqlParameter _CantonIdParametro = new MySqlParameter("_CantonId", canton.CantonId);
                MySqlParameter _ProvinciaIdParametro = new MySqlParameter("_ProvinciaId", canton.ProvinciaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", canton.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", canton.Nombre);
                _Update.Update("spCantonesModificar",_CantonIdParametro, _ProvinciaIdParametro, _Codigo, _Nombre);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }

        /// <summary>
        /// Whatever its name, the argument is bound as _CantonId, so callers pass a canton id.
        /// </summary>
        public void Eliminar(int claseProductoId)
        {
            try
            {
                Servicios<Canton> _Eliminar = new Servicios<Canton>();
                MySqlParameter _CantonId = new MySqlParameter("_CantonId", claseProductoId);
                _Eliminar.Execute("spCantonesEliminar", _CantonId);
            }
            catch (Exception _Excepcion)
            { throw new BaseDatosException(_Excepcion.Message); }
        }
    }
}
