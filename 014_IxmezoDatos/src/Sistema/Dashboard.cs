/*
 * Runs the dashboard processing stored procedure for one accounting exercise; nothing is returned,
 * and any error comes back as BaseDatosException with the original message.
 */
using System;
using Ixmezo.Utilitarios;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Sistema
{
    public class Dashboard
    {
        private Dashboard()
        {
            
        }
        public static Dashboard Get()
        {
            return Singleton<Dashboard>.Instancia;
        }

        /// <summary>
        /// No rows are read back here; the typed Servicios instance is used only for its Execute
        /// call.
        /// </summary>
        public void Procesar(int _Ejercicio)
        {
            try
            {
                Servicios<Entidades.DetalleDocumentoDashboard> servicios = new Servicios<Entidades.DetalleDocumentoDashboard>();
                MySqlParameter _Ejercicio1 = new MySqlParameter("_Ejercicio", _Ejercicio);

                servicios.Execute("spDashboardProcesar", _Ejercicio1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
