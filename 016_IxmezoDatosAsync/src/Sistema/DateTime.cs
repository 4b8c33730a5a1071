/*
 * Supplies the date and time as the database returns them. Each call runs a stored procedure
 * through BaseDatos.Get().ExecuteScalarDatetime and wraps any failure in a BaseDatosException.
 */
using System;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Because this class is named DateTime, it hides System.DateTime inside this namespace, so the
    /// return types are written out as System.DateTime.
    /// </summary>
    public class DateTime
    {
        private DateTime()
        {
        }

        public static DateTime Get()
        {
            return Singleton<DateTime>.Instancia;

        }


        public System.DateTime FechaHora()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarDatetime("spFechaHoraConsultar");

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public System.DateTime Fecha()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarDatetime("spFechaConsultar");

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
