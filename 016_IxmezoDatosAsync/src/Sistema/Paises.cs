/*
 * Reads and writes countries in MySQL through stored procedures and maps rows onto Pais. The
 * lookups by id and by code and the two ordered listings all return List<Pais>; Agregar and
 * Modificar send the same seven fields, with Modificar adding the id first; Eliminar deletes by
 * id. CodigoSugerido is the one method that bypasses Servicios and calls BaseDatos directly for a
 * single integer. All methods wrap failures in BaseDatosException with only the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Paises
    {
        #region Constructores y Singleton
        private Paises() { }
        public static Paises Get()
        {
            return Singleton<Paises>.Instancia;
        }
        #endregion

        #region Metodos
        public string CodigoSugerido()
        {
            try
            {
                int parCodigoSugerido = BaseDatos.Get().ExecuteScalarInteger("spPaisesConsultarCodigoSugerido");
                // The suggested code is left-padded with zeros to at least three characters: 7
                // becomes "007" and 45 becomes "045", while 1234 stays "1234" because PadLeft
                // never truncates.
                return parCodigoSugerido.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A lookup by id still returns a List&lt;Pais&gt; rather than a single Pais, the same
        /// shape as the code lookup in ConsultarPorCodigo.
        /// </summary>
        public List<Pais> Consultar(int _PaisId)
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                MySqlParameter parPaisId = new MySqlParameter("_PaisId", _PaisId);
                return serviciosAsync.Select("spPaisesConsultar", parPaisId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Pais> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                return serviciosAsync.Select("spPaisesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Pais> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                return serviciosAsync.Select("spPaisesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code is passed as a string, so a padded value such as "007" from CodigoSugerido is
        /// sent as is, with its leading zeros.
        /// </summary>
        public List<Pais> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", _Codigo);
                return serviciosAsync.Select("spPaisesConsultarPorCodigo", parCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Seven fields go to spPaisesAgregar and the id is not sent; the int returned by
        /// Servicios.Insert comes back to the caller unchanged.
        /// </summary>
        public int Agregar(Pais Pais)
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", Pais.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", Pais.Nombre);
                MySqlParameter parCodigoSRI = new MySqlParameter("_CodigoSRI", Pais.CodigoSRI);
                MySqlParameter parIso2 = new MySqlParameter("_Iso2", Pais.Iso2);
                MySqlParameter parIso3 = new MySqlParameter("_Iso3", Pais.Iso3);
                MySqlParameter parNacionalidad = new MySqlParameter("_Nacionalidad", Pais.Nacionalidad);
                MySqlParameter parParaisoFiscal = new MySqlParameter("_ParaisoFiscal", Pais.ParaisoFiscal);

                return serviciosAsync.Insert("spPaisesAgregar", Pais, parCodigo, parNombre, parCodigoSRI, parIso2, parIso3, parNacionalidad, parParaisoFiscal);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id plus the same seven fields as Agregar, so a field added to Pais has to be
        /// bound in both methods to keep them in step.
        /// </summary>
        public void Modificar(Pais Pais)
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                MySqlParameter parPaisId = new MySqlParameter("_PaisId", Pais.PaisId);
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", Pais.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", Pais.Nombre);
                MySqlParameter parCodigoSRI = new MySqlParameter("_CodigoSRI", Pais.CodigoSRI);
                MySqlParameter parIso2 = new MySqlParameter("_Iso2", Pais.Iso2);
                MySqlParameter parIso3 = new MySqlParameter("_Iso3", Pais.Iso3);
                MySqlParameter parNacionalidad = new MySqlParameter("_Nacionalidad", Pais.Nacionalidad);
                MySqlParameter parParaisoFiscal = new MySqlParameter("_ParaisoFiscal", Pais.ParaisoFiscal);

                serviciosAsync.Update("spPaisesModificar", Pais, parPaisId, parCodigo, parNombre, parCodigoSRI, parIso2, parIso3, parNacionalidad, parParaisoFiscal);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// provinciaId is bound to _PaisId and handed to spPaisesEliminar; the Execute result is
        /// not read.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<Pais> serviciosAsync = new Servicios<Pais>();
                MySqlParameter parPaisId = new MySqlParameter("_PaisId", provinciaId);

                serviciosAsync.Execute("spPaisesEliminar", parPaisId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
