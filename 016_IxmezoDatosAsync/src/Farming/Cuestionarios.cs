/*
 * Reads and writes questionnaires through stored MySQL routines. CodigoSugerido bypasses Servicios
 * and asks BaseDatos for a single integer. The listing methods and Consultar return lists from
 * Select. Agregar returns the int from Insert, and Modificar calls Update. ConsultarPorFecha works
 * with Ixmezo.Clases.Farming.Cuestionario, while the other methods use the Cuestionario imported
 * from Entidades.Farming. Every method builds what it needs on each call and rethrows any failure
 * as a BaseDatosException carrying the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades.Farming;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Farming
{
    public class Cuestionarios
    {
        #region Constructor
        /// <summary>
        /// Private, so instances come only through Get.
        /// </summary>
        private Cuestionarios()
        {

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns the object stored in Singleton&lt;Cuestionarios&gt;.Instancia.
        /// </summary>
        public static Cuestionarios  Get()
        {
            return Singleton<Cuestionarios>.Instancia;
        }

        /// <summary>
        /// Takes no input and returns the integer that ExecuteScalarInteger reads from the routine.
        /// Any exception there, including one from a null or non-numeric result, reaches the caller
        /// as BaseDatosException.
        /// </summary>
        public int  CodigoSugerido()
        {
            try
            {
                return  BaseDatos.Get().ExecuteScalarInteger("fpCuestionariosConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Uses the fully qualified Clases type, not the imported Entidades one, so its list type
        /// differs from ConsultarOrdenCodigo.
        /// </summary>
        public  List<Ixmezo.Clases.Farming.Cuestionario> ConsultarPorFecha()
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.Cuestionario> servicio = new Servicios<Ixmezo.Clases.Farming.Cuestionario>();
                return   servicio.Select("fpCuestionariosConsultarPorFecha");
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// No parameters are sent, so the routine alone decides the ordering.
        /// </summary>
        public  List<Cuestionario> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Cuestionario> servicio = new Servicios<Cuestionario>();
                return   servicio.Select("fpCuestionariosConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns a list even though a single id is sent.
        /// </summary>
        public  List<Cuestionario> Consultar(int _CuestionarioId)
        {
            try
            {
                Servicios<Cuestionario> servicio = new Servicios<Cuestionario>();
                   MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _CuestionarioId);
                return   servicio.Select("fpCuestionariosConsultar", _pCuestionarioId);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Passes the entity along with the parameters, and returns Insert's int to the caller.
        /// </summary>
        public  int Agregar(Cuestionario _Cuestionario)
        {
            try
            {
                Servicios<Cuestionario> servicio = new Servicios<Cuestionario>();
                   MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _Cuestionario.Codigo);
                   MySqlParameter _pCodigo = new MySqlParameter("_Codigo", _Cuestionario.Nombre);
                return   servicio.Insert("fpCuestionariosAgregar", _Cuestionario,_pCuestionarioId,_pCodigo);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends three parameters along with the entity to Update, and returns nothing.
        /// </summary>
        public  void Modificar(Cuestionario _Cuestionario)
        {
            try
            {
                Servicios<Cuestionario> servicio = new Servicios<Cuestionario>();
                   MySqlParameter _pCuestionarioId = new MySqlParameter("_CuestionarioId", _Cuestionario.CuestionarioId);
                   MySqlParameter _pNumero = new MySqlParameter("_Numero", _Cuestionario.Codigo);
                   MySqlParameter _pCodigo = new MySqlParameter("_Codigo", _Cuestionario.Nombre);
                   servicio.Update("fpCuestionariosModificar", _Cuestionario,_pCuestionarioId,_pNumero,_pCodigo);
            }
            catch (Exception e)
            {
            throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
