/*
 * Stores and reads nutrient-parameter values recorded against a purchase detail line, using three
 * stored procedures called through new Servicios instances. Agregar sends two ids and a string
 * value and returns the int from Servicios.Insert. Consultar maps rows to
 * ParametroNutrientePorProducto, and Eliminar runs the delete for one purchase detail. Every
 * failure is rethrown as BaseDatosException with only the message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using System;


namespace Ixmezo.Datos.Compras
{
    public class DetalleParametroNutrienteProductoCompra
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private DetalleParametroNutrienteProductoCompra() { }
        public static DetalleParametroNutrienteProductoCompra Get()
        {
            return Singleton<DetalleParametroNutrienteProductoCompra>.Instancia;
        }

        /// <summary>
        /// The value travels as a string, so numbers and text alike are sent as given with no
        /// parsing here. The int returned is whatever Insert yields.
        /// </summary>
        public int Agregar(int _ParametroNutriente_ProductoId, int _DetalleCompraId, string _Valor)
        {
            try
            {
                Servicios<Entidades.DetalleReembolsoCompra> servicio = new Servicios<Entidades.DetalleReembolsoCompra>();

                MySqlParameter _CompraId = new MySqlParameter("_CompraId", _ParametroNutriente_ProductoId);
                MySqlParameter _UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", _DetalleCompraId);
                MySqlParameter _ProductoId = new MySqlParameter("_ProductoId", _Valor);
                return servicio.Insert("spDetalleParametroNutrienteProductoCompraAgregar", _CompraId, _UnidadMedidaId, _ProductoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Lists the parameter values stored for one purchase detail, as the rows Servicios maps.
        /// </summary>
        public List<ParametroNutrientePorProducto> Consultar(int _DetalleCompraId)
        {
            try
            {
                Servicios<ParametroNutrientePorProducto> servicio = new Servicios<ParametroNutrientePorProducto>();

                MySqlParameter _ProductoId = new MySqlParameter("_UnidadMedidaId", _DetalleCompraId);
                return servicio.Select("spDetalleParametroNutrienteProductoCompraConsultar", _ProductoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Removes the stored parameter values for one purchase detail in a single procedure call.
        /// </summary>
        public void Eliminar(int _DetalleCompraId)
        {
            try
            {
                Servicios<ParametroNutrientePorProducto> servicio = new Servicios<ParametroNutrientePorProducto>();

                MySqlParameter _ProductoId = new MySqlParameter("_UnidadMedidaId", _DetalleCompraId);
                servicio.Execute("spDetalleParametroNutrienteProductoCompraEliminar", _ProductoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
