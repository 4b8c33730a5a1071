using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.PesoBasculas
{
    /// <summary>
    /// Manages the link rows between a weighing and a purchase; both sides of the link are plain
    /// ids and nothing here checks that they exist.
    /// </summary>
    public class CompraPorPesoBascula
    {
        #region Constructores
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private CompraPorPesoBascula() { }

        /// <summary>
        /// Obtener una Instancia de la clase
        /// </summary>
        /// <returns></returns>
        public static CompraPorPesoBascula Get()
        {
            // Shared instance; the methods hold no state between calls.
            return Singleton<CompraPorPesoBascula>.Instancia;
        }
        #endregion

        /// <summary>
        /// Eliminar un registro que relaciona PesoBascula y Compra
        /// </summary>
        /// <param name="_PesoBasculaId"></param>
        public void EliminarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                var _CompraPorPesoBascula = new Servicios<Compra_PesoBascula>();
                var PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Removes every link for this weighing, whatever purchases it is tied to.
                _CompraPorPesoBascula.Execute("spCompraPorPesoBasculaEliminarPorPesoBascula", PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar un registro que relaciona PesoBascula y Compra
        /// </summary>
        /// <param name="_CompraId"></param>
        public void EliminarPorCompraReembolso(int _CompraId)
        {
            try
            {
                var _CompraPorPesoBascula = new Servicios<Compra_PesoBascula>();
                var CompraId = new MySqlParameter("_CompraId", _CompraId);
                // Removes every link for this purchase; the procedure is named by purchase while
                // the method name adds Reembolso.
                _CompraPorPesoBascula.Execute("spCompraPorPesoBasculaEliminarPorCompra", CompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Pesobascula y Compras segun el Pesobasculaid
        /// </summary>
        /// <param name="_PesoBasculaId"></param>
        /// <returns></returns>
        public List<Compra> ConsultarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                var _Compra = new Servicios<Compra>();
                var PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // The result is mapped as Compra rows, so the procedure's columns must fit that
                // entity.
                return _Compra.Select("spCompraPorPesoBasculaConsultarPorPesoBascula", PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Pesobascula y Compras segun el Compraid
        /// </summary>
        /// <param name="_CompraId"></param>
        /// <returns></returns>
        public List<PesoBascula> ConsultarPorCompraReembolso(int _CompraId)
        {
            try
            {
                var _PesoBascula = new Servicios<Ixmezo.Entidades.PesoBascula>();
                var CompraId = new MySqlParameter("_CompraId", _CompraId);
                // The result is mapped as PesoBascula rows from the same link table, looked up
                // from the purchase side.
                return _PesoBascula.Select("spCompraPorPesoBasculaConsultarPorCompra", CompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Crear un registro que relaciona PesoBascula y Compra
        /// </summary>
        /// <param name="_CompraId"></param>
        /// <param name="_PesoBasculaId"></param>
        public void Agregar(int _CompraId, int _PesoBasculaId)
        {
            try
            {
                var _CompraPorPesoBascula = new Servicios<Ixmezo.Entidades.PesoBascula>();
                var CompraId = new MySqlParameter("_CompraId", _CompraId);
                var PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Execute returns nothing, so a duplicate link or unknown id is noticed only if
                // the procedure raises an error.
                _CompraPorPesoBascula.Execute("spCompraPorPesoBasculaAgregar", CompraId, PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
