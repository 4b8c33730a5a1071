/*
 * Links purchase credit notes to purchase debit notes and reads the link from either side. Agregar
 * writes one link from a NotaCreditoCompra_NotaDebitoCompra entity. ConsultarPorCompra and
 * ConsultarPorNotaCredito return the entities on the opposite side of the link.
 * EliminarPorNotaCredito removes links by credit note. Each method wraps one procedure, keeps no
 * state and rethrows any failure as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    public class NotasCreditoCompraPorNotaDebitoCompra
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Private so instances come only from Get, which returns the instance held by
        /// Singleton&lt;T&gt;.
        /// </summary>
        private NotasCreditoCompraPorNotaDebitoCompra()
        {
        }

        public static NotasCreditoCompraPorNotaDebitoCompra Get()
        {
            return Singleton<NotasCreditoCompraPorNotaDebitoCompra>.Instancia;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Takes both ids from the entity, credit note id first and debit note id second, and also
        /// passes the entity to Insert; the int from Insert is returned unchanged. A null argument
        /// fails at the first property read and is wrapped in BaseDatosException.
        /// </summary>
        public int Agregar(NotaCreditoCompra_NotaDebitoCompra notaCredito_NotaDebitoCompra)
        {
            try
            {
                Servicios<NotaCreditoCompra_NotaDebitoCompra> _Servicios = new Servicios<NotaCreditoCompra_NotaDebitoCompra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_NotaCreditoId", notaCredito_NotaDebitoCompra.NotaCreditoCompraId);
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", notaCredito_NotaDebitoCompra.NotaDebitoCompraId);
                return _Servicios.Insert("spNotaCreditoCompraPorNotaDebitoCompraAgregar", notaCredito_NotaDebitoCompra, _NotaCreditoIdParametro, _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given a purchase id, returns the linked credit notes as NotaCreditoCompra entities.
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoCompra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NotaCreditoCompra> _Servicios = new Servicios<Ixmezo.Entidades.NotaCreditoCompra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                return _Servicios.Select("spNotaCreditoCompraPorNotaDebitoCompraConsultarPorCompra", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given a credit note id, returns the linked purchases as Compra entities, the reverse of
        /// ConsultarPorCompra.
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Compra> _Servicios = new Servicios<Ixmezo.Entidades.Compra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                return _Servicios.Select("spNotaCreditoCompraPorNotaDebitoCompraConsultarPorNotaCredito", _NotaCreditoIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The delete is keyed on the credit note, so every link of that note goes in one call;
        /// this class offers no delete keyed on the purchase side.
        /// </summary>
        public void EliminarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NotaCreditoCompra> _Servicios = new Servicios<Ixmezo.Entidades.NotaCreditoCompra>();
                MySqlParameter _NotaCreditoIdParametro = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                _Servicios.Execute("spNotaCreditoCompraPoNotaDebitorCompraEliminarPorNotaCredito", _NotaCreditoIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
