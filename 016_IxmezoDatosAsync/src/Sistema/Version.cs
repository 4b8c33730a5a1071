/*
 * Writes a version string to the database by running spVersionModificar with a single _Version
 * parameter through Servicios, and reads nothing back. The class is a singleton reached through
 * Get, and any failure reaches callers as BaseDatosException carrying only the original message.
 */
using System;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Version
    {
        #region Constructores y Singleton
        private Version() { }
        public static Version Get()
        {
            return Singleton<Version>.Instancia;
        }
        #endregion

        #region Metodos
        public void Modificar(string _Version)
        {
            try
            {
                Servicios<ValorFisico> serviciosAsync = new Servicios<ValorFisico>();
                MySqlParameter parVersion = new MySqlParameter("_Version", _Version);

                serviciosAsync.Execute("spVersionModificar", parVersion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
