namespace Ixmezo.Datos.Contabilidad
{
    #region Espacio de nombres

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos ContabilizacionVenta de Contabilidad
    /// </summary>
    public class ContabilizacionVenta
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private ContabilizacionVenta() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) ContabilizacionVenta
        /// </summary>
        /// <returns>Instancia de los(as) datos de ContabilizacionVenta</returns>
        public static ContabilizacionVenta Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<ContabilizacionVenta>.Instancia;
        }

        /// <summary>
        /// Permite obtener la ContabilizacionVenta segun el ID del LibroDiario
        /// </summary>
        /// <param name="_LibroDiarioId">Id del LibroDiario a consultar</param>
        /// <returns>Retorna una ContabilizacionVenta</returns>
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                // The postings are returned as journal rows, so a sale posting is read through its
                // journal entry.
                string consulta = "spContabilizacionVentaConsultarPorLibroDiario";
                Servicios<Ixmezo.Entidades.LibroDiario> servicios = new Servicios<Ixmezo.Entidades.LibroDiario>();

                MySqlParameter parametroLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicios.Select(consulta, parametroLibroDiarioId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener la ContabilizacionVenta segun el ID del puntoemision y fecha de emision
        /// </summary>
        /// <param name="_PuntoEmisionId">Id del punto de emision de la Venta a consultar</param>
        /// <param name="_FechaEmision">Fecha de la facturacion de la Venta a consultar</param>
        /// <returns>Retorna una ContabilizacionVenta</returns>
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorFechaEmision(int _PuntoEmisionId, DateTime _FechaEmision)
        {
            try
            {
                // The lookup is by issuing point and date together; the procedure decides whether
                // the time part of the DateTime counts.
                string consulta = "spContabilizacionVentaConsultarPorFecha";
                Servicios<Ixmezo.Entidades.LibroDiario> servicios = new Servicios<Ixmezo.Entidades.LibroDiario>();

                MySqlParameter parametroPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                // The DateTime is sent as is, so any time component reaches the procedure along
                // with the date.
                MySqlParameter parametroFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                return servicios.Select(consulta, parametroPuntoEmisionId, parametroFechaEmision);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite agregar una ContabilizacionVenta.
        /// </summary>
        /// <param name="_PuntoEmisionId">Id del PuntoEmision de la Venta</param>
        /// <param name="_LibroDiarioId">Id del LibroDiario a agregar</param>
        /// <param name="_Fecha">Fecha a agregar</param>
        public void Agregar(int _PuntoEmisionId, int _LibroDiarioId, DateTime _Fecha)
        {
            try
            {
                // This records the link between an issuing point, a journal entry and a date; no
                // id is returned, so callers must already hold the journal id.
                string consulta = "spContabilizacionVentaAgregar";
                // The generic type argument only selects a Servicios instance; Execute receives no
                // entity.
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter parametroPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter parametroLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter parametroFecha = new MySqlParameter("_Fecha", _Fecha);

                servicios.Execute(consulta, parametroPuntoEmisionId, parametroLibroDiarioId, parametroFecha);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }



        #endregion
    }
}
