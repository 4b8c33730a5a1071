/*
 * Reads and stores delivery data for third-party clients through stored procedures, via the shared
 * instance that Get returns. Queries by record id, by client or by third party return lists of the
 * Ixmezo.Clases type. Agregar inserts an Ixmezo.Entidades DatoEntregaTerceroCliente and returns
 * the Int32 from Insert, and Eliminar runs a delete keyed by the client id. Each method builds its
 * own Servicios, so calls share no state, and each method turns any exception into a
 * BaseDatosException carrying the original message.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    /// <summary>
    /// CLASE DE DATOS DE DatosEntregaTerceroCliente
    /// </summary>
    public class DatosEntregaTerceroCliente
    {

        #region Constructores
        /// <summary>
        /// The constructor is private, so instances come only from Get.
        /// </summary>
        private DatosEntregaTerceroCliente()
        {
        }
        /// <summary>
        /// Devuelve una instancia única de la clase DatosEntregaTerceroCliente
        /// </summary>
        /// <returns></returns>
        public static DatosEntregaTerceroCliente Get()
        {
            // Returns the single instance that Singleton keeps for this class.
            return Singleton<Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente>.Instancia;
        }
        #endregion
        

        /// <summary>
        /// Obtiene una lista de DatosEntregaTerceroCliente
        /// </summary>
        /// <param name="_DatoEntregaTerceroClienteId"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> Consultar(int _DatoEntregaTerceroClienteId)
        {
            try
            {

                // The row type is qualified because inside this class the bare name
                // DatosEntregaTerceroCliente means the data class itself.
                Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente> dt = new Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente>();
                MySqlParameter parDatoEntregaTerceroClienteId = new MySqlParameter("_DatoEntregaTerceroClienteId", _DatoEntregaTerceroClienteId);

                // A lookup by id still returns a list, so callers choose which element to use and
                // must handle an empty result.
                return dt.Select("spDatosEntregaTerceroClienteConsultar", parDatoEntregaTerceroClienteId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de DatosEntregaTerceroCliente
        /// </summary>
        /// <param name="_TerceroClienteId"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> ConsultarPorTerceroCliente(int _TerceroClienteId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente> dt = new Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente>();
                MySqlParameter parTerceroClienteId = new MySqlParameter("_TerceroClienteId", _TerceroClienteId);

                // Returns every row the procedure yields for the client, in the order the
                // procedure produces them.
                return dt.Select("spDatosEntregaTerceroClienteConsultarPorTerceroCliente", parTerceroClienteId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de DatosEntregaTerceroCliente
        /// </summary>
        /// <param name="_TerceroId"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                // Follows the same Select path as ConsultarPorTerceroCliente but calls a different
                // procedure.
                Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente> dt = new Servicios<Ixmezo.Clases.DatosEntregaTerceroCliente>();
                MySqlParameter parTerceroClienteId = new MySqlParameter("_TerceroClienteId", _TerceroId);

                return dt.Select("spDatosEntregaTerceroClienteConsultarPorTercero", parTerceroClienteId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the singular Entidades type, which needs no qualification because its name differs
        /// from this class's plural name.
        /// </summary>
        public int Agregar(DatoEntregaTerceroCliente datoEntregaTerceroCliente)
        {
            try
            {
                var dt = new Servicios<DatoEntregaTerceroCliente>();

                MySqlParameter parCantonId = new MySqlParameter("_CantonId", datoEntregaTerceroCliente.TerceroClienteId);
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", datoEntregaTerceroCliente.AreaDistribucionEntregaId);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", datoEntregaTerceroCliente.Direccion);
                MySqlParameter parNombres = new MySqlParameter("_Nombre", datoEntregaTerceroCliente.Telefonos);
                MySqlParameter parApellidos = new MySqlParameter("_Nombre", datoEntregaTerceroCliente.Referencia);
                MySqlParameter parTextoAdicional = new MySqlParameter("_Nombre", datoEntregaTerceroCliente.Ubicacion);


                // The entity goes to Insert ahead of the six values. The Int32 that Insert returns
                // is passed straight back as the result.
                return dt.Insert("spDatosEntregaTerceroClienteAgregar", datoEntregaTerceroCliente, parCantonId, parCodigo, parNombre, parNombres, parApellidos, parTextoAdicional);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los datos de entrega de un tercero cliente {TerceroClienteId}
        /// </summary>
        /// <param name="_TerceroClienteId"></param>
        public void Eliminar(int _TerceroClienteId)
        {
            try
            {
                var dt = new Servicios<AreaDistribucionEntrega>();
                MySqlParameter parTerceroClienteId = new MySqlParameter("_TerceroClienteId", _TerceroClienteId);
                // Execute runs the delete for the given client id. The method is void, so it gives
                // no count of removed rows.
                dt.Execute("spDatosEntregaTerceroClienteEliminar", parTerceroClienteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
