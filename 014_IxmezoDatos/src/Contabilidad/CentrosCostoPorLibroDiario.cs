namespace Ixmezo.Datos.Contabilidad
{
    #region Clases

    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    #endregion

    /// <summary>
    /// Representa los(as) datos CentrosCostoPorLibroDiario de Contabilidad
    /// </summary>
    public class CentrosCostoPorLibroDiario
    {
        #region Constructor

        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get through
        /// Singleton.
        /// </summary>
        private CentrosCostoPorLibroDiario() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Obtiene la instancia de los(as) datos(os) CentrosCostoPorLibroDiario
        /// </summary>
        /// <returns>Instancia de los(as) datos de CentrosCostoPorLibroDiario</returns>
        public static CentrosCostoPorLibroDiario Get()
        {
            // Every caller shares this instance, and no state is kept between calls.
            return Singleton<CentrosCostoPorLibroDiario>.Instancia;
        }

        /// <summary>
        /// Permite agregar un nuevo centro de costo por LibroDiario.
        /// </summary>
        /// <param name="CentroCostoPorLibroDiario">Datos a agregar</param>
        public int Agregar(CentroCosto_LibroDiario CentroCostoPorLibroDiario)
        {
            // Any failure is rethrown as a BaseDatosException that carries only the original
            // message.
            try
            {
                string consulta = "spCentroCostoPorLibroDiarioAgregar";
                Servicios<CentroCosto_LibroDiario> servicios = new Servicios<CentroCosto_LibroDiario>();


                // The link row pairs one cost centre with one journal entry; both ids are sent by
                // name to the procedure.
                MySqlParameter parametroCentroCostoPorComprasId = new MySqlParameter("_CentroCostoId", CentroCostoPorLibroDiario.CentroCostoId);
                MySqlParameter parametroLibroDiarioId = new MySqlParameter("_LibroDiarioId", CentroCostoPorLibroDiario.LibroDiarioId);

                // The integer returned by Insert is passed back unchanged to the caller.
                return servicios.Insert(consulta, CentroCostoPorLibroDiario, parametroCentroCostoPorComprasId, parametroLibroDiarioId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite obtener centros de costo por LibroDiario.
        /// </summary>
        /// <param name="_LibroDiarioId">Id del libro diario</param>
        /// <returns>Retorna la lista de centros de costo del libro diario</returns>
        public List<CentroCosto > Consultar(int _LibroDiarioId)
        {
            try
            {
                // The query returns CentroCosto rows for the journal entry, not the link rows.
                string consulta = "spCentroCostoPorLibroDiarioConsultar";

                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter parametroId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicios.Select(consulta, parametroId);
            }
            catch (Exception excepcion)
            {
                string mensaje = excepcion.Message;

                throw new BaseDatosException(mensaje);
            }
        }

        /// <summary>
        /// Permite eliminar centros de costo por LibroDiario.
        /// </summary>
        /// <param name="_LibroDiarioId">Id del libro diario</param>
        public void Eliminar(int _LibroDiarioId)
        {
            try
            {
                // Removal is keyed only by the journal id, so a single call acts on every
                // cost-centre link of that entry.
                string consulta = "spCentroCostoPorLibroDiarioEliminar";
                Servicios<CentroCosto_LibroDiario> servicios = new Servicios<CentroCosto_LibroDiario>();

                MySqlParameter parametroId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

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
