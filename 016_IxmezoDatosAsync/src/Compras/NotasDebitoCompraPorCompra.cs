/*
 * Links purchase debit notes to purchases in MySQL by running stored procedures through the
 * generic Servicios helper. Each method creates a Servicios for the entity type it stores or
 * returns, wraps its arguments in MySqlParameter objects named as the procedure expects, and runs
 * one procedure. Callers obtain the object through Get rather than a constructor. Any exception is
 * rethrown as BaseDatosException carrying only the original message, so callers lose the original
 * exception type and stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;




namespace Ixmezo.Datos.Async.Compras
{
    public class NotasDebitoCompraPorCompra
    {
        
        #region Constructor_Y_Destructor

        /// <summary>
        /// Private, so code outside the class obtains the object through Get.
        /// </summary>
        private NotasDebitoCompraPorCompra()
        {

        }

        #endregion

        
        #region Metodos

        public static NotasDebitoCompraPorCompra Get()
        {
            return Singleton<NotasDebitoCompraPorCompra>.Instancia;
        }

        public int Agregar(NotaDebitoCompra_Compra notaDebito_Compra)
        {
            try
            {
                Servicios<NotaDebitoCompra_Compra> servicios = new Servicios<NotaDebitoCompra_Compra>();

                // Parameter names must match the stored procedure's argument names; the entity
                // itself is passed to Insert together with these parameters.
                MySqlParameter paramNotaDebitoId = new MySqlParameter("_NotaDebitoId", notaDebito_Compra.NotaDebitoCompraId);
                MySqlParameter paramFacturaCompraId = new MySqlParameter("_CompraId", notaDebito_Compra.CompraId);
                

                return servicios.Insert("spNotaDebitoCompraPorCompraAgregar", notaDebito_Compra, paramNotaDebitoId, paramFacturaCompraId);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        public List<NotaDebitoCompra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter paramCompraId = new MySqlParameter("_CompraId", _CompraId);

                return servicios.Select("spNotaDebitoCompraPorCompraConsultarPorCompra", paramCompraId);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the reverse of ConsultarPorCompra: given a debit note id, it returns the linked
        /// purchases instead of notes.
        /// </summary>
        public List<Compra> ConsultarPorNotaDebitoCompra(int _NotaDebitoCompraId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter paramNotaDebitoCompraId = new MySqlParameter("_NotaDebitoCompraId", _NotaDebitoCompraId);

                return servicios.Select("spNotaDebitoCompraPorCompraConsultarPorNotaDebitoCompra", paramNotaDebitoCompraId);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorNotaDebitoCompra(int _NotaDebitoId)
        {
            try
            {
                Servicios<NotaDebitoCompra> servicios = new Servicios<NotaDebitoCompra>();
                MySqlParameter paramNotaDebitoId = new MySqlParameter("_NotaCreditoId", _NotaDebitoId);
                
                // Any result of Execute is discarded, so failure reaches the caller only as the
                // wrapped exception.
                servicios.Execute("spNotaDebitoCompraPorCompraEliminarPorNotaDebitoCompra",  paramNotaDebitoId);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
