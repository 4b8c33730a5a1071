/*
 * Reads server-level information from the database: the license row, the version row, and a
 * diagnostic string. Each method calls a stored procedure and wraps any failure in
 * BaseDatosException carrying only the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Servidor
    {
        /// <summary>
        /// Private, so the object is obtained only through Get.
        /// </summary>
        private Servidor()
        {
        }

        public static Servidor Get()
        {
            return Singleton<Servidor>.Instancia;
        }

        public Licencia ConsultarLicencia()
        {
            try
            {
                Servicios<Licencia> servicios = new Servicios<Licencia>();
                
                // Indexing [0] means an empty result set throws, and that error is then rethrown
                // as BaseDatosException like any other failure.
                return servicios.Select("spLicenciaConsultar")[0];
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public VersionServidor ConsultarVersion()
        {
            try
            {
                Servicios<VersionServidor> servicios = new Servicios<VersionServidor>();

                // Like ConsultarLicencia, takes the first row and fails through the catch when the
                // procedure returns none.
                return servicios.Select("spVersionConsultar")[0];
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public string Diagnostico()
        {
            try
            {
                Servicios<VersionServidor> servicios = new Servicios<VersionServidor>();

                // The returned string comes straight from ExecuteScalarString on the named
                // routine.
                return BaseDatos.Get().ExecuteScalarString("_sysDianostico");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
