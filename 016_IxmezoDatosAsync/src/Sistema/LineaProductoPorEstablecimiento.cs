/*
 * Maintains the link between product lines and establishments through stored procedures. It can
 * add one pair, delete the links for either side, and list the entities on the other side of a
 * given id. Callers reach the single instance through Get, and the class keeps no fields, so its
 * methods can be called in any order. Each method builds a fresh Servicios object and
 * MySqlParameter values, then passes the procedure name to Execute or Select. Any exception from
 * the database layer is caught and rethrown as BaseDatosException carrying only the original
 * message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    #region LineaProductoPorEstablecimiento
    public class LineaProductoPorEstablecimiento
    {
        #region Constructores

        LineaProductoPorEstablecimiento() { }

        #endregion

        #region Metodos Estaticos

        /// <summary>
        /// Returns the instance held by Singleton&lt;LineaProductoPorEstablecimiento&gt;.Instancia;
        /// the constructor is private, so outside code has no other way to obtain one.
        /// </summary>
        public static LineaProductoPorEstablecimiento Get()
        {
            return Singleton<LineaProductoPorEstablecimiento>.Instancia;
        }

        #endregion

        #region Eliminar

        public void EliminarPorEstablecimiento(int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<LineaProducto_Establecimiento>();
                // The parameter name, leading underscore included, is what links this value to the
                // stored procedure argument.
                var oEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                servicios.Execute
                (
                    "spLineaProductoPorEstablecimientoEliminarPorEstablecimiento",
                    oEstablecimientoId
                );
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so callers catching BaseDatosException do not get
                // the original exception type or its stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region EliminarPorLineaProducto

        public void EliminarPorLineaProducto(int _LineaProductoId)
        {
            try
            {
                var servicios = new Servicios<LineaProducto_Establecimiento>();
                var oLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                servicios.Execute
                (
                    "spLineaProductoPorEstablecimientoEliminarPorLineaProducto",
                    oLineaProductoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Reads the link in one direction: given an establishment id, it returns the LineaProducto
        /// rows that Servicios&lt;LineaProducto&gt;.Select builds from the procedure's result.
        /// </summary>
        public List<LineaProducto> ConsultarPorEstablecimiento(int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<LineaProducto>();
                var oEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select
                (
                    "spLineaProductoPorEstablecimientoConsultarPorEstablecimiento",
                    oEstablecimientoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarPorLineaProducto

        /// <summary>
        /// The reverse of ConsultarPorEstablecimiento: given a product line id, it returns
        /// Establecimiento rows.
        /// </summary>
        public List<Establecimiento> ConsultarPorLineaProducto(int _LineaProductoId)
        {
            try
            {
                var servicios = new Servicios<Establecimiento>();
                var oLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);

                return servicios.Select
                (
                    "spLineaProductoPorEstablecimientoConsultarPorLineaProducto",
                    oLineaProductoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Both ids go to the insert procedure, and the method returns nothing, so no generated key
        /// is read back to the caller.
        /// </summary>
        public void Agregar(int _LineaProductoId, int _EstablecimientoId)
        {
            try
            {
                var servicios = new Servicios<Establecimiento>();
                var oLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                var oEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                servicios.Execute
                (
                    "spLineaProductoPorEstablecimientoAgregar",
                    oLineaProductoId, oEstablecimientoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
    #endregion
}
