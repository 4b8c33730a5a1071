/*
 * Lists, adds and removes the components of a product kit through stored procedures. Each method
 * creates a new Servicios instance and sends the kit or product id as a MySqlParameter. The two
 * listings return mapped ProductoKit objects, Agregar returns the integer that Insert yields, and
 * Eliminar returns nothing. Errors are rethrown as BaseDatosException. Agregar passes the
 * exception object itself, while the other methods pass only its message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Sistema
{
    public class ProductosKit
    {
        /// <summary>
        /// Private, so Get is the entry point.
        /// </summary>
        private ProductosKit()
        {
        }

        public static ProductosKit Get()
        {
            return Singleton<ProductosKit>.Instancia;
        }

        /// <summary>
        /// The caller's product id is sent under the parameter name _ProductoKitId. The procedure
        /// returns the rows sorted by code.
        /// </summary>
        public List<Ixmezo.Clases.ProductoKit> ConsultarOrdenCodigo(int _ProductoId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Clases.ProductoKit>();
                var _cmd = new MySqlParameter("_ProductoKitId", _ProductoId);

                return baseDatos.Select("spProductoKitConsultarOrdenCodigo", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes the same argument as ConsultarOrdenCodigo but calls the procedure that sorts by
        /// name.
        /// </summary>
        public List<Ixmezo.Clases.ProductoKit> ConsultarOrdenNombre(int _ProductoId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Clases.ProductoKit>();
                var _cmd = new MySqlParameter("_ProductoKitId", _ProductoId);

                return baseDatos.Select("spProductoKitConsultarOrdenNombre", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Insert receives the ProductoKit object along with the five parameters built from its
        /// fields, and its integer result is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Clases.ProductoKit ProductoKit)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Clases.ProductoKit>();
                var _cmdCodigo = new MySqlParameter("_Codigo", ProductoKit.BodegaId);
                var _cmdNombre = new MySqlParameter("_Nombre", ProductoKit.ProductoId);
                var _cmdDireccion = new MySqlParameter("_Direccion", ProductoKit.ComponenteId);
                var _cmdTelefonos = new MySqlParameter("_Telefonos", ProductoKit.Cantidad);
                var _cmdOficialCredito = new MySqlParameter("_OficialCredito", ProductoKit.Indice);

                return baseDatos.Insert("spProductoKitAgregar", ProductoKit, _cmdCodigo, _cmdNombre, _cmdDireccion, _cmdTelefonos, _cmdOficialCredito);
            }
            catch (Exception e)
            {
                // The whole exception is passed on here, not only its Message as in the other
                // methods.
                throw new BaseDatosException(e);
            }
        }

        /// <summary>
        /// Removes by the product id that is given and returns no count or confirmation.
        /// </summary>
        public void Eliminar(int _ProductoId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.ProductoKit>();
                var _cmd = new MySqlParameter("_ProductoId", _ProductoId);
                baseDatos.Execute("spProductoKitEliminar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
