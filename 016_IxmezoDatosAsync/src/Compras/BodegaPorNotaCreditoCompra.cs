/*
 * Links warehouses (Bodega) to a purchase credit note through three stored procedures: add, list
 * and delete. Each method binds its ids as MySqlParameter values, hands them to a new Servicios
 * instance, and turns any failure into a BaseDatosException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    public class BodegaPorNotaCreditoCompra
    {
        /// <summary>
        /// The constructor is private, so outside code obtains the instance through Get instead of
        /// new.
        /// </summary>
        private BodegaPorNotaCreditoCompra() { }

        public static BodegaPorNotaCreditoCompra Get()
        {
            return Singleton<BodegaPorNotaCreditoCompra>.Instancia;
        }

        public void EliminarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<Bodega_Compra> servicios = new Servicios<Bodega_Compra>();

                // The note id is sent under the parameter name _CompraId;
                // ConsultarPorNotaCreditoCompra uses the same name, while Agregar uses
                // _NotaCreditoCompraId.
                MySqlParameter _Compra = new MySqlParameter("_CompraId", _NotaCreditoCompraId);

                servicios.Execute("spBodegaPorNotaCreditoCompraEliminarPorNotaCreditoCompra", new MySqlParameter[] { _Compra });

            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception type and stack trace do
                // not reach the caller.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Bodega> ConsultarPorNotaCreditoCompra(int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<Bodega> servicios = new Servicios<Bodega>();

                MySqlParameter _NotaCreditoCompraIdParam = new MySqlParameter("_CompraId", _NotaCreditoCompraId);

                // The rows come back as Bodega entities, not as link rows.
                return servicios.Select("spBodegaPorNotaCreditoCompraConsultarPorNotaCreditoCompra", new MySqlParameter[] { _NotaCreditoCompraIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Agregar(int _BodegaId, int _NotaCreditoCompraId)
        {
            try
            {
                Servicios<LibroCaja> servicios = new Servicios<LibroCaja>();

                MySqlParameter _Bodega = new MySqlParameter("_BodegaId", _BodegaId);
                // Unlike the delete and read procedures, this one receives the note id as
                // _NotaCreditoCompraId.
                MySqlParameter _Compra = new MySqlParameter("_NotaCreditoCompraId", _NotaCreditoCompraId);

                servicios.Execute("spBodegaPorNotaCreditoCompraAgregar", new MySqlParameter[] { _Bodega, _Compra });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
