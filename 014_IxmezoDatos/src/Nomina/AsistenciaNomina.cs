/*
 * Wraps the attendance stored procedures for payroll contracts. Each public method builds
 * MySqlParameter values from its arguments and hands them, in a fixed array order, to a new
 * Servicios<Entidades.AsistenciaNomina> helper. It then returns that helper's result. Callers
 * reach the instance through Get, since the constructor is private. No state is kept between
 * calls, and any exception raised while building parameters or calling the procedure is rethrown
 * as BaseDatosException carrying the original message, so callers handle one exception type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Nomina
{
    public class AsistenciaNomina
    {
        #region Constructor
        /// <summary>
        /// Private so code outside the class cannot create it with new; Get is the way in.
        /// </summary>
        private AsistenciaNomina()
        {

        }
        /// <summary>
        /// Returns the instance held by Singleton&lt;AsistenciaNomina&gt;.Instancia, so every
        /// caller goes through that holder.
        /// </summary>
        public static AsistenciaNomina Get()
        {
            return Singleton<AsistenciaNomina>.Instancia;
        }
        #endregion

        #region Métodos
        public int Agregar(Entidades.AsistenciaNomina _DetalleArchivoAsistenciaNomina)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                // Stores one attendance row. The file id, contract id, date, entry, exit, type,
                // hours and minutes are read from the entity and placed in the array in that
                // order, which is the order handed to spAsistenciaNominaAgregar.
                MySqlParameter NominaArchivoAsistencia = new MySqlParameter("_FechaEmision", _DetalleArchivoAsistenciaNomina.ArchivoAsistenciaNominaId);
                MySqlParameter ContratoNomina = new MySqlParameter("_FechaEmision", _DetalleArchivoAsistenciaNomina.ContratoNominaId);
                MySqlParameter Fecha = new MySqlParameter("_Numero", _DetalleArchivoAsistenciaNomina.Fecha);
                MySqlParameter Entrada = new MySqlParameter("_Numero", _DetalleArchivoAsistenciaNomina.Entrada);
                MySqlParameter Salida = new MySqlParameter("_Numero", _DetalleArchivoAsistenciaNomina.Salida);
                MySqlParameter Tipo = new MySqlParameter("_TipoAsistenciaNominaId", _DetalleArchivoAsistenciaNomina.Tipo);
                MySqlParameter Horas = new MySqlParameter("_TipoAsistenciaNominaId", _DetalleArchivoAsistenciaNomina.Horas);
                MySqlParameter Minutos = new MySqlParameter("_TipoAsistenciaNominaId", _DetalleArchivoAsistenciaNomina.Minutos);

                // Returns the integer produced by Servicios.Insert for this call unchanged.
                return serv.Insert("spAsistenciaNominaAgregar", new MySqlParameter[] { NominaArchivoAsistencia, ContratoNomina, Fecha, Entrada, Salida, Tipo, Horas, Minutos });

            }
            catch (Exception e)
            {
                // Only e.Message is handed to BaseDatosException; the original exception object
                // and its stack trace are not attached.
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Filters one contract's attendance by calendar year and month, sending contract id, year
        /// and month in that order to the period procedure. The overload below takes an explicit
        /// date range instead.
        /// </summary>
        public List<Entidades.AsistenciaNomina> ConsultarPorContratoNomina(int _ContratoNominaId, int _Anio, int _Mes)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                MySqlParameter ContratoNominaId = new MySqlParameter("_FechaEmision", _ContratoNominaId);
                MySqlParameter Periodo1 = new MySqlParameter("_FechaEmision", _Anio);
                MySqlParameter Periodo2 = new MySqlParameter("_FechaEmision", _Mes);

                return serv.Select("spAsistenciaNominaConsultarPorContratoNominaPorPeriodo", new MySqlParameter[] { ContratoNominaId, Periodo1, Periodo2 });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Same contract filter as the year-and-month overload, but bounded by two DateTime values
        /// and run through the by-dates procedure.
        /// </summary>
        public List<Entidades.AsistenciaNomina> ConsultarPorContratoNomina(int _ContratoNominaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                MySqlParameter ContratoNominaId = new MySqlParameter("_FechaEmision", _ContratoNominaId);
                MySqlParameter FechaDesde = new MySqlParameter("_FechaEmision", _FechaDesde);
                MySqlParameter FechaHasta = new MySqlParameter("_FechaEmision", _FechaHasta);

                return serv.Select("spAsistenciaNominaConsultarPorContratoNominaPorFechas", new MySqlParameter[] { ContratoNominaId, FechaDesde, FechaHasta });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Lists attendance for every contract in one year and month, passing the year before the
        /// month.
        /// </summary>
        public List<Entidades.AsistenciaNomina> ConsultarPorPeriodo(int _Anio, int _Mes)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                MySqlParameter Anio = new MySqlParameter("_FechaEmision", _Anio);
                MySqlParameter Mes = new MySqlParameter("_FechaEmision", _Mes);               

                return serv.Select("spAsistenciaNominaConsultarPorPeriodo", new MySqlParameter[] { Anio, Mes });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        public void Eliminar(int _ContratoNominaId, string _Tipo, DateTime _Fecha)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                // Sends the contract id and then the date to the deletion procedure; nothing is
                // returned to the caller.
                MySqlParameter ContratoNominaId = new MySqlParameter("_FechaEmision", _ContratoNominaId);
                MySqlParameter Fecha = new MySqlParameter("_FechaEmision", _Fecha);

                serv.Execute("spAsistenciaNominaEliminarPorContratoNominaPorFecha", new MySqlParameter[] { ContratoNominaId, Fecha});
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Rewrites the times of one existing attendance row chosen by id. Entry and exit go as the
        /// strings given, and hours and minutes as integers, in that order. Nothing is returned, so
        /// the caller cannot tell from here whether any row changed.
        /// </summary>
        public void Modificar(int _AsistenciaNominaId, string _Entrada, string _Salida, int _Horas, int _Minutos)
        {
            try
            {
                var serv = new Servicios<Entidades.AsistenciaNomina>();

                MySqlParameter AsistenciaNominaId = new MySqlParameter("_FechaEmision", _AsistenciaNominaId);
                MySqlParameter Entrada = new MySqlParameter("_Numero", _Entrada);
                MySqlParameter Salida = new MySqlParameter("_Numero", _Salida);
                MySqlParameter Horas = new MySqlParameter("_FechaEmision", _Horas);
                MySqlParameter Minutos = new MySqlParameter("_FechaEmision", _Minutos);

                serv.Execute("spAsistenciaNominaModificarTiempo", new MySqlParameter[] { AsistenciaNominaId, Entrada, Salida, Horas, Minutos });
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
