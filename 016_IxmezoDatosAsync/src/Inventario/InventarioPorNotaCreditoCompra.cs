namespace Ixmezo.Datos.Async.Inventario
{
    #region Clases

    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    #endregion

    /// <summary>
    /// Clase datos de InventarioPorNotaCreditoCompra
    /// </summary>
    public class InventarioPorNotaCreditoCompra
    {
        #region Constructores

        /// <summary>
        /// Método constructor
        /// </summary>
        private InventarioPorNotaCreditoCompra() { }

        /// <summary>
        /// Método instanciador
        /// </summary>
        /// <returns>Retorna la clase InventarioPorNotaCreditoCompra</returns>
        public static InventarioPorNotaCreditoCompra Get()
        {
            // Every caller shares this single instance; each call builds its own service and
            // parameters.
            return Singleton<InventarioPorNotaCreditoCompra>.Instancia;
        }

        #endregion

        /// <summary>
        /// Consulta de la tabla InventarioPorNotaCreditoCompra por NotaCreditoCompraId
        /// </summary>
        /// <param name="_NotaCreditoCompraId">Id de NotaCreditoCompra</param>
        /// <returns>Entidad Inventario</returns>
        public List<Inventario> ConsultarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                // Returns the inventory entries linked to one purchase credit note, read as
                // Inventario entities.
                var consulta = new Servicios<Inventario>();

                MySqlParameter parametro1 = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);

                return consulta.Select("spInventarioPorNotaCreditoCompraConsultar", parametro1);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro a la tabla InventarioPorNotaCreditoCompra
        /// </summary>
        /// <param name="_InventarioId">Id de Inventario</param>
        /// <param name="_NotaCreditoCompraId">Id de NotasCreditoCompra</param>
        public void Agregar(int _InventarioId, int _NotaCreditoCompraId)
        {
            try
            {
                // This only writes the link between an inventory entry and a credit note. Both ids
                // are expected to exist already.
                var Agrega = new Servicios<Compra>();

                MySqlParameter parametro1 = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter parametro2 = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);

                // Execute runs the procedure without mapping any result, so nothing is returned to
                // the caller.
                Agrega.Execute("spInventarioPorNotaCreditoCompraAgregar", parametro1, parametro2);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de la tabla InventarioPorNotaCreditoCompra por NotaCreditoCompraId
        /// </summary>
        /// <param name="_NotaCreditoCompraId">Id de NotaCreditoCompra</param>
        public void EliminarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                // This removes every link for the credit note at once. It is the step to run
                // before linking the entries again when a note is rewritten.
                var Elimina = new Servicios<Inventario_NotaCreditoCompra>();

                MySqlParameter parametro1 = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);

                // Any database error reaches the caller as a BaseDatosException carrying only the
                // original message.
                Elimina.Execute("spInventarioPorNotaCreditoCompraEliminarPorNotaCreditoCompra", parametro1);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
