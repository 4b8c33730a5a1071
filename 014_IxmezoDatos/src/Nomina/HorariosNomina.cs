using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    /// Read-only data access for work schedules, reached through Get(); failures surface as
    /// BaseDatosException with only the message kept.
    /// </summary>
    public class HorariosNomina
    {
        /// <summary>
        /// Constructor por defecto en privado para evitar crear instancias sin utilizar el singleton
        /// </summary>
        private HorariosNomina()
        {
        }

        /// <summary>
        /// Metodo estatico que se encarga de devolver el objeto singleton de la clase HorariosNomina
        /// </summary>
        /// <returns>Devuleve la un valor de tipo HorariosNomina</returns>
        public static HorariosNomina Get()
        {
            // Returns the one instance held by Singleton.
            return Singleton<HorariosNomina>.Instancia;
        }

        /// <summary>
        /// Metodo que se encarga de consultar los HorarioNomina ordenados de forma ascendente por el campo Codigo
        /// </summary>
        /// <returns>Lista de tipo HorarioNomina que contiene los HorarioNomina</returns>
        public List<HorarioNomina> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<HorarioNomina> Servicio = new Servicios<HorarioNomina>();

                // Ordering by code is performed inside the stored procedure.
                return Servicio.Select("spHorariosNominaConsultarOrdenCodigo");
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar los HorarioNomina ordenados de forma ascendente por el campo Descripcion
        /// </summary>
        /// <returns>Lista de tipo HorarioNomina que contiene los HorarioNomina</returns>
        public List<HorarioNomina> ConsultarOrdenDescripcion()
        {
            try
            {
                Servicios<HorarioNomina> Servicio = new Servicios<HorarioNomina>();

                // Ordering by description comes from the procedure; no sorting happens here.
                return Servicio.Select("spHorariosNominaConsultarOrdenDescripcion");
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }
    }
}
