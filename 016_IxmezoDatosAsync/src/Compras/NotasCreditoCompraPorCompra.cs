using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// Clase que representa las operaciones de base de datos de Nota de Credito de Compra por Compra
    /// </summary>
    public class NotasCreditoCompraPorCompra
    {
        #region Constructores
        #region NotasCreditoCompraPorCompra()
        /// <summary>
        /// Constructor privado para implementar el patrón singleton
        /// </summary>
        private NotasCreditoCompraPorCompra() { }
        #endregion
        #region Get()
        /// <summary>
        /// Funcion que retorna una instancia de NotasCreditoCompraPorCompra
        /// </summary>
        /// <returns>Devuelve la instancia única de NotasCreditoCompraPorCompra</returns>
        public static NotasCreditoCompraPorCompra Get()
        {
            // Every call returns the same shared instance; the constructor is private so no other
            // instance can be built.
            return Singleton<NotasCreditoCompraPorCompra>.Instancia;
        }
        #endregion
        #endregion

        #region Metodos
        #region Agregar(NotaCreditoCompra_Compra)
        /// <summary>
        /// Función que asigna una compra a una nota de credito
        /// </summary>
        /// <returns>Devuelve el código de la asignacion</returns>
        public int Agregar(NotaCreditoCompra_Compra notaCredito_Compra)
        {
            try
            {
                Servicios<NotaCreditoCompra_Compra> servicio = new Servicios<NotaCreditoCompra_Compra>();

                // Parameter names must match the stored procedure's argument names exactly,
                // including the leading underscore; the property is NotaCreditoCompraId but the
                // argument is _NotaCreditoId.
                MySqlParameter parametroN = new MySqlParameter("_NotaCreditoId", notaCredito_Compra.NotaCreditoCompraId);
                MySqlParameter parametroF = new MySqlParameter("_CompraId", notaCredito_Compra.CompraId);

                // The entity is passed along with the two parameters; the returned int is what
                // Insert yields for this procedure, documented here as the new assignment's code.
                return servicio.Insert("spNotaCreditoCompraPorCompraAgregar", notaCredito_Compra, parametroN, parametroF);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow: the inner exception and its stack trace
                // are not passed on, so callers see a BaseDatosException carrying the driver's
                // text alone.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarPorCompra(Int32)
        /// <summary>
        /// Función que retorna un objeto que almacena la lista de notas de credito aplicadas a una compra
        /// </summary>
        public List<NotaCreditoCompra> ConsultarPorCompra(Int32 _CompraId)
        {
            try
            {
                Servicios<NotaCreditoCompra> servicio = new Servicios<NotaCreditoCompra>();

                MySqlParameter parametro = new MySqlParameter("_CompraId", _CompraId);

                // Rows are mapped to NotaCreditoCompra, so the procedure's columns must match that
                // entity.
                List<NotaCreditoCompra> resultado = servicio.Select("spNotaCreditoCompraPorCompraConsultarPorCompra", parametro);

                return resultado;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region ConsultarPorNotaCredito(Int32)
        /// <summary>
        /// Función que retorna un objeto que almacena la lista de compras asociadas a una nota de credito
        /// </summary>
        public List<Compra> ConsultarPorNotaCredito(Int32 _NotaCreditoId)
        {
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();

                MySqlParameter parametro = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                // The procedure name ends in NotaCreditoCompra while the parameter is
                // _NotaCreditoId; both strings must stay in step with the database definition.
                List<Compra> resultado = servicio.Select("spNotaCreditoCompraPorCompraConsultarPorNotaCreditoCompra", parametro);

                return resultado;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region EliminarPorNotaCredito(Int32)
        /// <summary>
        /// Función que elimina las compras asociadas a una nota de crédito
        /// </summary>
        public void EliminarPorNotaCredito(Int32 _NotaCreditoId)
        {
            try
            {
                // The type argument is NotaCreditoCompra even though only Execute is called and no
                // rows are mapped.
                Servicios<NotaCreditoCompra> servicio = new Servicios<NotaCreditoCompra>();

                MySqlParameter parametro = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                // All links of the given credit note are removed in one call; an id with no links
                // still reaches the procedure.
                servicio.Execute("spNotaCreditoCompraPorCompraEliminarPorNotaCreditoCompra", parametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
