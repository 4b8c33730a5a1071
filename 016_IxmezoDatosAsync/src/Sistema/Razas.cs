/*
 * Reads and maintains Raza rows through stored procedures. Get supplies the instance, each method
 * creates a Servicios<Raza> inline or calls BaseDatos for the suggested code, and each method
 * apart from Get turns any exception into BaseDatosException with the original message. Lookups
 * exist by id and by code, along with listings ordered by code or name.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Razas
    {

        #region Constructor

        private Razas() { }

        public static Razas Get()
        {
            return Singleton<Razas>.Instancia;
        }

        #endregion

        #region Métodos General

        /// <summary>
        /// Consultar is overloaded by argument type. An int reaches this id lookup and a string
        /// reaches the code lookup further down, so Consultar(5) and Consultar("5") run different
        /// procedures.
        /// </summary>
        public List<Raza> Consultar(int _RazaId)
        {
            try
            {
                Servicios<Raza> servicios = new Servicios<Raza>();
                MySqlParameter pRazaId = new MySqlParameter("_RazaId", _RazaId);
                return servicios.Select("spRazasConsultar", pRazaId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Raza> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Raza> servicios = new Servicios<Raza>();
                return servicios.Select("spRazasConsultarOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Raza> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Raza> servicios = new Servicios<Raza>();
                return servicios.Select("spRazasConsultarOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Chosen over the id lookup when the argument is a string. It sends _Codigo to
        /// spRazasConsultarPorCodigo.
        /// </summary>
        public List<Raza> Consultar(string _Codigo)
        {
            try
            {
                return new Servicios<Raza>().Select("spRazasConsultarPorCodigo", new MySqlParameter("_Codigo", _Codigo));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Reads an integer through BaseDatos, not Servicios. This method writes nothing.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spRazasConsultarCodigoSugerido");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends Codigo and Nombre without RazaId and passes the Raza object to Insert as well. The
        /// returned int is what Insert reports.
        /// </summary>
        public int Agregar(Raza _Raza)
        {
            try
            {
                return new Servicios<Raza>().Insert("spRazasAgregar", _Raza, new MySqlParameter("_Codigo", _Raza.Codigo), new MySqlParameter("_Nombre", _Raza.Nombre));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// RazaId on the object selects the row, and Codigo and Nombre are both sent on every call.
        /// </summary>
        public void Modificar(Raza _Raza)
        {
            try
            {
                new Servicios<Raza>().Update("spRazasModificar", _Raza, new MySqlParameter("_RazaId", _Raza.RazaId), new MySqlParameter("_Codigo", _Raza.Codigo), new MySqlParameter("_Nombre", _Raza.Nombre));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Deletes by the numeric id only; no delete by code is provided.
        /// </summary>
        public void Eliminar(int _RazaId)
        {
            try
            {
                new Servicios<Raza>().Execute("spRazasEliminar", new MySqlParameter("_RazaId", _RazaId));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

    }
}
