/*
 * Reads customs district rows through stored procedures. Callers get the object from Get, and each
 * query method builds its own Servicios<DistritoAduanero>, runs one procedure and returns the
 * resulting list. Any failure inside a query is rethrown as BaseDatosException carrying the
 * original message, so callers catch one exception type.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Sistema
{
   
    public class DistritosAduaneros
    {

        #region Constructor

        /// <summary>
        /// The constructor is private, so code outside the class cannot use new, and the object has
        /// to be obtained through Get.
        /// </summary>
        private DistritosAduaneros() { }

        public static DistritosAduaneros Get()
        {
            return Singleton<DistritosAduaneros>.Instancia;
        }

        #endregion

        #region Métodos General

        public List<DistritoAduanero> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<DistritoAduanero> servicios = new Servicios<DistritoAduanero>();
                return servicios.Select("spDistritosAduanerosConsultarOrdenCodigo");
            }
            catch (Exception exception)
            {
                // Callers receive BaseDatosException whatever went wrong, and it is built from the
                // message text alone.
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<DistritoAduanero> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<DistritoAduanero> servicios = new Servicios<DistritoAduanero>();
                return servicios.Select("spDistritosAduanerosConsultarOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<DistritoAduanero> Consultar(int _DistritoAduaneroId)
        {
            try
            {
                Servicios<DistritoAduanero> servicios = new Servicios<DistritoAduanero>();
                // The id lookup still returns the List from Select rather than a single entity, so
                // callers pick the row out of it.
                MySqlParameter pDistritoAduaneroId = new MySqlParameter("_DistritoAduaneroId", _DistritoAduaneroId);
                return servicios.Select("spDistritosAduanerosConsultar", pDistritoAduaneroId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

    }

}
