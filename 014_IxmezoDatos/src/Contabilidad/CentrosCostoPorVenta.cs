namespace Ixmezo.Datos.Contabilidad
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos CentrosCostoPorVenta de Contabilidad
    /// </summary>
    public class CentrosCostoPorVenta
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private CentrosCostoPorVenta() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) CentrosCostoPorVenta
        /// </summary>
        /// <returns>Instancia de los(as) datos de CentrosCostoPorVenta</returns>
        public static CentrosCostoPorVenta Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<CentrosCostoPorVenta>.Instancia;
        }

        /// <summary>
        /// Permite agregar un nuevo centro de costo por venta.
        /// </summary>
        /// <param name="CentroCostoPorVenta">Datos a agregar</param>
        public int Agregar(CentroCosto_Venta CentroCostoPorVenta)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                string consulta = "spCentroCostoPorVentaAgregar";
                Servicios<CentroCosto_Venta> servicios = new Servicios<CentroCosto_Venta>();


                // The link row pairs one cost centre with one sale; both ids are sent by name to
                // the procedure.
                MySqlParameter parametroCentroCostoPorVentasId = new MySqlParameter("_CentroCostoId", CentroCostoPorVenta.CentroCostoId);
                MySqlParameter parametroVentaId = new MySqlParameter("_VentaId", CentroCostoPorVenta.VentaId);

                // The integer returned by Insert is passed back unchanged to the caller.
                return servicios.Insert(consulta, CentroCostoPorVenta, parametroCentroCostoPorVentasId, parametroVentaId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener centros de costo por venta.
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns>Retorna la lista de centros de costo de la venta</returns>
        public List<CentroCosto > Consultar(int _VentaId)
        {
            try
            {
                // The query returns CentroCosto rows for the sale, not the link rows.
                string consulta = "spCentroCostoPorVentaConsultar";

                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter parametroId = new MySqlParameter("_VentaId", _VentaId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar centros de costo por venta.
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        public void Eliminar(int _VentaId)
        {
            try
            {
                // Removal is keyed only by the sale id, so a single call acts on every cost-centre
                // link of that sale.
                string consulta = "spCentroCostoPorVentaEliminar";
                Servicios<CentroCosto_Venta> servicios = new Servicios<CentroCosto_Venta>();

                MySqlParameter parametroId = new MySqlParameter("_VentaId", _VentaId);

                // Execute returns nothing, so callers cannot tell from this method whether any row
                // was removed.
                servicios.Execute(consulta, parametroId);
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
