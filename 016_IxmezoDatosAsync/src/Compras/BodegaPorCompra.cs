/*
 * Data access for the link between Bodega and Compra records. Each public method makes one stored
 * procedure call with named MySqlParameter values through a new Servicios object: it adds a link,
 * lists the Bodega rows tied to a Compra, or deletes the links of a Compra. The class keeps no
 * state between calls. In this file the Persistencia alias points at Ixmezo.Entidades, unlike the
 * neighbouring files, where it points at Ixmezo.Clases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Compras
{
    using Persistencia = Ixmezo.Entidades;

    public class BodegaPorCompra
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new; Get is the way in.
        /// </summary>
        private BodegaPorCompra()
        { }

        public static BodegaPorCompra Get()
        {
            return Singleton<BodegaPorCompra>.Instancia;
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Persistencia.Bodega_Compra> objServicio = new Servicios<Persistencia.Bodega_Compra>();
                var txnPrm = new MySqlParameter("_CompraId", _CompraId);
                objServicio.Execute("spBodegaPorCompraEliminarPorCompra", txnPrm);
            }
            catch (Exception ex)
            {
                // Only ex.Message is forwarded, so the original exception type and stack trace do
                // not reach the caller.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Persistencia.Bodega> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Persistencia.Bodega> objServicio = new Servicios<Persistencia.Bodega>();
                var _CompraIdPrm =  new MySqlParameter("_CompraId", _CompraId);

                // Rows come back typed as Persistencia.Bodega, not as the Bodega_Compra type used
                // by the delete.
                return objServicio.Select("spBodegaPorCompraConsultarPorCompra", _CompraIdPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Agregar(int _BodegaId, int _CompraId)
        {
            try
            {
                Servicios<Persistencia.LibroCaja> objServicio = new Servicios<Persistencia.LibroCaja>();
                var _BodegaIdPrm = new MySqlParameter("_BodegaId", _BodegaId);
                var _CompraIdPrm = new MySqlParameter("_CompraId", _CompraId);

                objServicio.Execute("spBodegaPorCompraAgregar", _BodegaIdPrm, _CompraIdPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

     

    }
}
