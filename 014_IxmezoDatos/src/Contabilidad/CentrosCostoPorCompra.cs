namespace Ixmezo.Datos.Contabilidad
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos CentrosCostoPorCompra de Contabilidad
    /// </summary>
    public class CentrosCostoPorCompra
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private CentrosCostoPorCompra() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) CentrosCostoPorCompra
        /// </summary>
        /// <returns>Instancia de los(as) datos de CentrosCostoPorCompra</returns>
        public static CentrosCostoPorCompra Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<CentrosCostoPorCompra>.Instancia;
        }

        /// <summary>
        /// Permite agregar un nuevo centro de costo por compra.
        /// </summary>
        /// <param name="CentroCostoPorCompra">Datos a agregar</param>
        public int Agregar(CentroCosto_Compra CentroCostoPorCompra)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                string consulta = "spCentroCostoPorCompraAgregar";
                Servicios<CentroCosto_Compra> servicios = new Servicios<CentroCosto_Compra>();


                // The link row pairs one cost centre with one purchase; both ids are sent by name
                // to the procedure.
                MySqlParameter parametroCentroCostoPorComprasId = new MySqlParameter("_CentroCostoId", CentroCostoPorCompra.CentroCostoId);
                MySqlParameter parametroCompraId = new MySqlParameter("_CompraId", CentroCostoPorCompra.CompraId);

                // The integer returned by Insert is passed back unchanged to the caller.
                return servicios.Insert(consulta, CentroCostoPorCompra, parametroCentroCostoPorComprasId, parametroCompraId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener centros de costo por compra.
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        /// <returns>Retorna la lista de centros de costo de la compra</returns>
        public List<CentroCosto > Consultar(int _CompraId)
        {
            try
            {
                // The query returns CentroCosto rows, not link rows, so the caller gets the cost
                // centres themselves for the purchase.
                string consulta = "spCentroCostoPorCompraConsultar";

                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter parametroId = new MySqlParameter("_CompraId", _CompraId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar centros de costo por compra.
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        public void Eliminar(int _CompraId)
        {
            try
            {
                // Removal is keyed only by the purchase id, so a single call acts on every
                // cost-centre link of that purchase.
                string consulta = "spCentroCostoPorCompraEliminar";
                Servicios<CentroCosto_Compra> servicios = new Servicios<CentroCosto_Compra>();

                MySqlParameter parametroId = new MySqlParameter("_CompraId", _CompraId);

                // Execute returns nothing, so callers cannot tell from this method how many rows
                // were removed.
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
