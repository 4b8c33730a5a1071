/*
 * Links warehouses to purchases in a MySQL database through three stored procedures. One procedure
 * adds a warehouse–purchase pair, one lists the warehouses of a purchase, and one removes every
 * link of a purchase. Each method builds a fresh Servicios<T> helper, wraps its IDs in
 * MySqlParameter objects, and hands them with the procedure name to Execute or Select. The methods
 * keep no state between calls, and callers reach the class only through Get. Any failure surfaces
 * as BaseDatosException carrying just the original message.
 */
#region Directivas

using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

#endregion

namespace Ixmezo.Datos.Compras
{
    public class BodegaPorCompra
    {
        #region Singleton

        private BodegaPorCompra()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;BodegaPorCompra&gt;.Instancia; the private
        /// constructor above stops other code from creating one with new.
        /// </summary>
        public static BodegaPorCompra Get()
        {
            return Singleton<BodegaPorCompra>.Instancia;
        }

        #endregion

        #region Elminar

        ///<summary>
        /// Eliminar las bodegas asociadas a una compra
        ///</summary>
        ///<param name="_CompraId">ID interno de la compra</param>
        public void EliminarPorCompra(int _CompraId)
        {
            #region Locales

            try
            {
                Servicios<Bodega_Compra> servicios = new Servicios<Bodega_Compra>();

                MySqlParameter _CompraIdPar = new MySqlParameter("_CompraId", _CompraId);

                // Removes the links of the given purchase; the warehouses themselves are not the
                // subject of this call.
                servicios.Execute("spBodegaPorCompraEliminarPorCompra", _CompraIdPar);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed on, so callers see a BaseDatosException without the
                // original exception type or its stack trace.
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        #endregion

        #region Consultar

        ///<summary>
        /// Retorna las bodegas asociadas a una compra
        ///</summary>
        ///<param name="_CompraId">ID interno de la compra</param>
        public List<Bodega> ConsultarPorCompra(int _CompraId)
        {
            #region Locales

            try
            {
                // The type argument fixes the element type of the list Select returns, here
                // List<Bodega>, so the rows come back as warehouse objects rather than as link
                // records.
                var servicios = new Servicios<Bodega>();

                MySqlParameter _CompraIdPar = new MySqlParameter("_CompraId", _CompraId);

                return servicios.Select("spBodegaPorCompraConsultarPorCompra", _CompraIdPar);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        #endregion

        #region Agregar
        ///<summary>
        /// Asociar una bodega a una compra
        ///</summary>
        ///<param name="_BodegaId">ID interno de la bodega</param>
        ///<param name="_CompraId">ID interno de la compra</param>
        public void Agregar(int _BodegaId, int _CompraId)
        {
            #region Locales

            try
            {
                var servicios = new Servicios<LibroCaja>();

                MySqlParameter _BodegaIdPar = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter _CompraIdPar = new MySqlParameter("_CompraId", _CompraId);

                // Both IDs travel as separate named parameters in the order warehouse, then
                // purchase; nothing is returned to the caller.
                servicios.Execute("spBodegaPorCompraAgregar", _BodegaIdPar, _CompraIdPar);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }
        #endregion


      
    }
}
