/*
 * Data access for Farming questionnaires. Each method names a stored procedure, wraps its
 * arguments in MySqlParameter objects and passes them to a Servicios<T> helper, which runs the
 * call and maps rows to the given type. The suggested-code lookup goes through BaseDatos instead.
 * Callers get the one instance through Get, and the class keeps no fields, so its methods can be
 * called in any order. Any failure reaches the caller as a BaseDatosException that carries only
 * the original error's message.
 */
namespace Ixmezo.Datos.Farming
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades.Farming;

    #endregion

    /// <summary>
    /// Representa los(as) datos Cuestionarios de Farming
    /// </summary>
    public class Cuestionarios
    {
        #region Constructor

        /// <summary>
        /// Private so that no code outside this class can create an instance with new; Get returns
        /// the shared instance held by Singleton.
        /// </summary>
        private Cuestionarios() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) Cuestionarios
        /// </summary>
        /// <returns>Instancia de los(as) datos de Cuestionarios </returns>
        public static Cuestionarios Get()
        {
            return Singleton<Cuestionarios>.Instancia;
        }

        /// <summary>
        /// Permite obtener el codigo sugerido del cuestionario.
        /// </summary>
        /// <returns> Retorna el codigo sugerido del cuestionario</returns>
        public int CodigoSugerido()
        {
            try
            {
                string consulta = "fpCuestionariosConsultarCodigoSugerido";

                // This query yields a single integer rather than a list of mapped rows, so it
                // calls BaseDatos directly instead of building a Servicios helper.
                return BaseDatos.Get().ExecuteScalarInteger(consulta);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                // Each method in this class catches every exception the same way here. Only the
                // message goes into the new BaseDatosException, so the original exception's type
                // and stack trace do not reach the caller.
                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener el Cuestionarios por fecha.
        /// </summary>
        /// <returns>Retorna el Cuestionarios por fecha.</returns>
        public List<Ixmezo.Clases.Farming.Cuestionario> ConsultarPorFecha()
        {
            try
            {
                string consulta = "fpCuestionariosConsultarPorFecha";
                // Rows are mapped to Ixmezo.Clases.Farming.Cuestionario, while the other queries
                // here map to Ixmezo.Entidades.Farming.Cuestionario. Results from this method
                // therefore cannot be added to their lists without converting them.
                Servicios<Ixmezo.Clases.Farming.Cuestionario> servicios = new Servicios<Ixmezo.Clases.Farming.Cuestionario>();

                // No parameters are sent, so the stored procedure alone decides which rows come
                // back and in what order.
                return servicios.Select(consulta);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }
        /// <summary>
        /// Permite obtener el Cuestionarios ordenado por codigo.
        /// </summary>
        /// <returns>Retorna el Cuestionarios ordenado por codigo.</returns>
        public List<Ixmezo.Entidades.Farming.Cuestionario> ConsultarOrdenCodigo()
        {
            try
            {
                string consulta = "fpCuestionariosConsultarOrdenCodigo";
                Servicios<Ixmezo.Entidades.Farming.Cuestionario> servicios = new Servicios<Ixmezo.Entidades.Farming.Cuestionario>();

                return servicios.Select(consulta);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener el Cuestionarios.
        /// </summary>
        /// <returns>Retorna el Cuestionarios.</returns>
        public List<Ixmezo.Entidades.Farming.Cuestionario> Consultar(int _CuestionarioId)
        {
            try
            {
                string consulta = "fpCuestionariosConsultar";

                Servicios <Ixmezo.Entidades.Farming.Cuestionario > servicios = new Servicios < Ixmezo.Entidades.Farming.Cuestionario >();

                // The parameter name must match the one the stored procedure declares, or the call
                // fails and surfaces as a BaseDatosException.
                MySqlParameter parametro = new MySqlParameter("_CuestionarioId", _CuestionarioId);

                // The result is a list even though it is looked up by a single id, so callers read
                // its elements rather than receiving one object.
                return servicios.Select(consulta, parametro);
            }
            catch(Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Agrega un Cuestionario
        /// </summary>
        /// <param name="_Cuestionario">Datos del Cuestionario</param>
        public int Agregar(Ixmezo.Entidades.Farming.Cuestionario _Cuestionario)
        {
            try
            {
                string consulta = "fpCuestionariosAgregar";
                Servicios<Ixmezo.Entidades.Farming.Cuestionario> servicios = new Servicios<Ixmezo.Entidades.Farming.Cuestionario>();

                MySqlParameter parametroId = new MySqlParameter("_CuestionarioId", _Cuestionario.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Codigo", _Cuestionario.Nombre);
               

                // The entity and both parameters go to Insert, and its integer result is returned
                // to the caller unchanged.
                return servicios.Insert(consulta, _Cuestionario, parametroId, parametroNombre);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Modifica un Cuestionario
        /// </summary>
        /// <param name="_Cuestionario">Datos del Cuestionario</param>
        public void Modificar(Ixmezo.Entidades.Farming.Cuestionario _Cuestionario)
        {
            try
            {
                string consulta = "fpCuestionariosModificar";
                Servicios<Ixmezo.Entidades.Farming.Cuestionario> servicios = new Servicios<Ixmezo.Entidades.Farming.Cuestionario>();

                MySqlParameter parametroId = new MySqlParameter("_CuestionarioId", _Cuestionario.CuestionarioId);
                MySqlParameter parametroNombre = new MySqlParameter("_Numero", _Cuestionario.Codigo);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", _Cuestionario.Nombre);

                // The entity is passed along with the three parameters. The method returns
                // nothing, so it gives the caller no row count or status.
                servicios.Update(consulta, _Cuestionario, parametroId, parametroNombre, parametroCodigo);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        #endregion
    }
}
