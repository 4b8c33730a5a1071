namespace Ixmezo.Datos.Contabilidad
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos CentrosCostoPorLibroCaja de Contabilidad
    /// </summary>
    public class CentrosCostoPorLibroCaja
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private CentrosCostoPorLibroCaja() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) CentrosCostoPorLibroCaja
        /// </summary>
        /// <returns>Instancia de los(as) datos de CentrosCostoPorLibroCaja</returns>
        public static CentrosCostoPorLibroCaja Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<CentrosCostoPorLibroCaja>.Instancia;
        }

        /// <summary>
        /// Permite agregar un nuevo centro de costo por LibroCaja.
        /// </summary>
        /// <param name="CentroCostoPorLibroCaja">Datos a agregar</param>
        public int Agregar(CentroCosto_LibroCaja CentroCostoPorLibroCaja)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                string consulta = "spCentroCostoPorLibroCajaAgregar";
                Servicios<CentroCosto_LibroCaja> servicios = new Servicios<CentroCosto_LibroCaja>();

                // The link row pairs one cost centre with one cash-book entry; both ids are sent
                // by name to the procedure.
                MySqlParameter parametroCentroCostoPorComprasId = new MySqlParameter("_CentroCostoId", CentroCostoPorLibroCaja.CentroCostoId);
                MySqlParameter parametroLibroCajaId = new MySqlParameter("_LibroCajaId", CentroCostoPorLibroCaja.LibroCajaId);

                // The integer returned by Insert is passed back unchanged to the caller.
                return servicios.Insert(consulta, CentroCostoPorLibroCaja, parametroCentroCostoPorComprasId, parametroLibroCajaId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener centros de costo por LibroCaja.
        /// </summary>
        /// <param name="_LibroCajaId">Id del libro caja</param>
        /// <returns>Retorna la lista de centros de costo del libro caja</returns>
        public List<CentroCosto > Consultar(int _LibroCajaId)
        {
            try
            {
                // The query returns CentroCosto rows for the cash-book entry, not the link rows.
                string consulta = "spCentroCostoPorLibroCajaConsultar";

                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter parametroId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar centros de costo por LibroCaja.
        /// </summary>
        /// <param name="_LibroCajaId">Id del libro caja</param>
        public void Eliminar(int _LibroCajaId)
        {
            try
            {
                // Removal is keyed only by the cash-book id, so a single call acts on every
                // cost-centre link of that entry.
                string consulta = "spCentroCostoPorLibroCajaEliminar";
                Servicios<CentroCosto_LibroCaja> servicios = new Servicios<CentroCosto_LibroCaja>();

                MySqlParameter parametroId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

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
