/*
 * Lists, looks up, creates, updates and deletes association records through named MySQL routines.
 * Each call builds its own Servicios<Asociacion> and MySqlParameter set. The two list queries
 * differ only in the routine they call, one by code and one by name. CodigoSugerido goes straight
 * to BaseDatos for a single integer instead of through Servicios. Every failure is rethrown as a
 * BaseDatosException made from the message text alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{

    public class Asociaciones
    {

        /// <summary>
        /// The private constructor means outside code obtains the instance only through Get.
        /// </summary>
        private Asociaciones() { }

        /// <summary>
        /// Proporciona una instancia de <see cref="Asociaciones"/> para poder invocar sin problemas el API BDParqueaderos
        /// </summary>
        /// <returns>
        /// Instancia de <see cref="Asociaciones"/> para poder invocar el API
        /// </returns>
        public static Asociaciones Get()
        {
            return Singleton<Asociaciones>.Instancia;
        }

		/// <summary>
		/// No sorting happens here; the list comes back in whatever order
		/// fpAsociacionesConsultarOrdenCodigo returns it.
		/// </summary>
		public List<Asociacion> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<Asociacion> services = new Servicios<Asociacion>();

				return services.Select("fpAsociacionesConsultarOrdenCodigo");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Same shape as ConsultarOrdenCodigo with no parameters; only the routine name differs.
		/// </summary>
		public List<Asociacion> ConsultarOrdenNombre()
		{
			try
			{
				Servicios<Asociacion> services = new Servicios<Asociacion>();

				return services.Select("fpAsociacionesConsultarOrdenNombre");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Looks up by the text code rather than the numeric id, yet still returns a list rather
		/// than a single object.
		/// </summary>
		public List<Asociacion> ConsultarPorCodigo(string _Codigo)
		{
			try
			{
				Servicios<Asociacion> services = new Servicios<Asociacion>();

				MySqlParameter codigoParam = new MySqlParameter("_Codigo", _Codigo);

				return services.Select("fpAsociacionesConsultarPorCodigo", codigoParam);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

        /// <summary>
        /// Fetches by AsociacionId. The variable provinciaIdParam carries that id under the name
        /// _AsociacionId.
        /// </summary>
        public List<Asociacion> Consultar(int _AsociacionId)
        {
            try
            {
                Servicios<Asociacion> services = new Servicios<Asociacion>();

                MySqlParameter provinciaIdParam = new MySqlParameter("_AsociacionId", _AsociacionId);

                return services.Select("fpAsociacionesConsultar", provinciaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

		/// <summary>
		/// Returns the integer scalar from fpAsociacionesConsultarCodigoSugerido directly through
		/// BaseDatos, so no entity mapping through Servicios takes place.
		/// </summary>
		public int CodigoSugerido()
		{
			try
			{
                return BaseDatos.Get().ExecuteScalarInteger("fpAsociacionesConsultarCodigoSugerido");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

        /// <summary>
        /// Sends Codigo, Nombre and Notas but no id, and returns the int that Insert gives back for
        /// the new association.
        /// </summary>
        public int Agregar(Asociacion asociacion)
        {
            try
            {
                Servicios<Asociacion> services = new Servicios<Asociacion>();

				MySqlParameter codigoParam = new MySqlParameter("_Codigo", asociacion.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", asociacion.Nombre);
				MySqlParameter notasParam = new MySqlParameter("_Notas", asociacion.Notas);

                return services.Insert("fpAsociacionesAgregar", asociacion, codigoParam, nombreParam, notasParam);                
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same three fields as Agregar plus AsociacionId, which picks the row to change.
        /// The entity itself is also handed to Update.
        /// </summary>
        public void Modificar(Asociacion asociacion)
        {
            try
            {
                Servicios<Asociacion> services = new Servicios<Asociacion>();

                MySqlParameter provinciaIdParam = new MySqlParameter("_AsociacionId", asociacion.AsociacionId);
				MySqlParameter codigoParam = new MySqlParameter("_Codigo", asociacion.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", asociacion.Nombre);
				MySqlParameter notasParam = new MySqlParameter("_Notas", asociacion.Notas);

                services.Update("fpAsociacionesModificar", asociacion, provinciaIdParam, codigoParam, nombreParam, notasParam);
                
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument named provinciaId is sent as _AsociacionId, so callers must pass an
        /// association id.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Asociacion> services = new Servicios<Asociacion>();

                MySqlParameter pIdParam = new MySqlParameter("_AsociacionId", provinciaId);

                services.Execute("fpAsociacionesEliminar", pIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
