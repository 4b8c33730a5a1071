/*
 * Reads and writes IncoTerm rows through stored procedures. Get hands out the instance held by
 * Singleton<IncoTerm>. Each other method, except CodigoSugerido, creates a fresh Servicios, binds
 * its arguments as MySqlParameter values and runs one procedure; CodigoSugerido reads a single
 * integer through BaseDatos.Get(). Each of these methods turns any exception into
 * BaseDatosException with the original message. The entity type is written as
 * Ixmezo.Entidades.IncoTerm because the plain name IncoTerm inside this namespace resolves to this
 * data class, not to the entity imported by the using directive.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Sistema
{

    using Ixmezo.Clases;

    public class IncoTerm
    {
        #region Constructor

        private IncoTerm() { }

        /// <summary>
        /// Returns whatever Singleton&lt;IncoTerm&gt;.Instancia holds. Because the constructor
        /// above is private, this is the only way callers get an object.
        /// </summary>
        public static IncoTerm Get()
        {
            return Singleton<IncoTerm>.Instancia;
        }


        #endregion

        #region Métodos Generales

        public List<Ixmezo.Entidades.IncoTerm> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                return servicios.Select("spIncoTermConsultarOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Ixmezo.Entidades.IncoTerm> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                return servicios.Select("spIncoTermConsultarOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Looks up by the code string instead of the numeric id, but still returns a list rather
        /// than a single entity.
        /// </summary>
        public List<Ixmezo.Entidades.IncoTerm> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spIncoTermConsultarPorCodigo", pCodigo);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<Ixmezo.Entidades.IncoTerm> Consultar(int _IncoTermId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                MySqlParameter pIncoTermId = new MySqlParameter("_IncoTermId", _IncoTermId);
                return servicios.Select("spIncoTermConsultar", pIncoTermId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Reads the suggested code as an integer from spIncoTermConsultarCodigoSugerido, going
        /// through BaseDatos rather than Servicios. The value is only read here; this method writes
        /// no row, so the code stays a suggestion until Agregar sends a Codigo.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spIncoTermConsultarCodigoSugerido");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Only Codigo and Nombre are sent as parameters, with no id, and the entity object goes to
        /// Insert together with them. The int returned is whatever Servicios.Insert reports.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.IncoTerm IncoTerm)
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", IncoTerm.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", IncoTerm.Nombre);

                return servicios.Insert("spIncoTermAgregar", IncoTerm, pCodigo, pNombre);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.IncoTerm IncoTerm)
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                MySqlParameter pIncoTermId = new MySqlParameter("_IncoTermId", IncoTerm.IncoTermId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", IncoTerm.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", IncoTerm.Nombre);
                // The row is identified by IncoTermId, so that field must already hold the stored
                // id. Codigo and Nombre are sent in full whether or not they changed.
                servicios.Update("spIncoTermModificar", IncoTerm, pIncoTermId, pCodigo, pNombre);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.IncoTerm> servicios = new Servicios<Ixmezo.Entidades.IncoTerm>();
                // The provinciaId argument is the IncoTerm id, and it is sent as _IncoTermId.
                MySqlParameter pIncoTermId = new MySqlParameter("_IncoTermId", provinciaId);
                servicios.Execute("spIncoTermEliminar", pIncoTermId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

    }
}
