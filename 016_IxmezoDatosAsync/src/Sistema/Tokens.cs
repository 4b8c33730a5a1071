/*
 * Reads token lists through two stored procedures that differ only in ordering, using the shared
 * instance from Get. No write methods appear in this class, and errors become BaseDatosException
 * with the original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Tokens
    {
        #region Constructores

        Tokens() { }

        #endregion

        #region Metodos Estaticos

        public static Tokens Get()
        {
            return Singleton<Tokens>.Instancia;
        }

        #endregion

        #region ConsultarOrdenCodigo

        /// <summary>
        /// Each call builds its own Servicios&lt;Token&gt;, so nothing is cached between the two
        /// queries.
        /// </summary>
        public List<Token> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<Token>();
                return servicios.Select("spTokensConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarOrdenNombre

        public List<Token> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<Token>();
                return servicios.Select("spTokensConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
