using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// <para>Descripcion: La clase DescuentosPrecioProducto implementa una clase singleton
    /// de manera estatica</para>
    /// </summary>
    public class DescuentosPrecioProducto
    {
        /// <summary>
        /// <para>Descripcion: constructor de la clase</para>
        /// </summary>
        private DescuentosPrecioProducto() { }

        /// <summary>
        /// <para>Descripcion: metodo que permite obtener un acceso a la clase</para>
        /// </summary>
        public static DescuentosPrecioProducto Get()
        {
            // Shared instance from Singleton; no state is kept between calls.
            return Singleton<DescuentosPrecioProducto>.Instancia;
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite obtener los decuentos por precio de producto a partir del
        /// precio del producto</para>
        /// </summary>
        /// <param name="_PrecioProductoId">id del precio del producto</param>
        /// <returns>Retorna una Lista de objetos Entidades.DescuentoPrecioProducto</returns>
        public List<DescuentoPrecioProducto> Consultar(int _PrecioProductoId)
        {
            // Errors are rethrown as BaseDatosException holding only the message.
            try
            {
                Servicios<Entidades.DescuentoPrecioProducto> servicios = new Servicios<Entidades.DescuentoPrecioProducto>();
                var parameter = new MySqlParameter("_PrecioProductoId", _PrecioProductoId);


                // Returns every discount row of the price, whatever the quantity; the filtered
                // lookup is ConsultarPorPrecioProducto.
                return servicios.Select("spDescuentosPrecioProductoConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: Metodo que permite obtener los descuentos por precio de producto a partir de un precio,cantidad,valor y tipo de descuento</para>
        /// </summary>
        /// <param name="_PrecioProductoId">id del precio del producto</param>
        /// <param name="_Cantidad">cantidad</param>
        /// <param name="_Valor">valor</param>
        /// <param name="_TipoDescuentoProducto">tipo de Descuento</param>
        /// <returns>Retorna una Lista de objetos Entidades.DescuentoPrecioProducto</returns>
        public List<DescuentoPrecioProducto> ConsultarPorPrecioProducto(int _PrecioProductoId, decimal _Cantidad, decimal _Valor, string _TipoDescuentoProducto)
        {
            // Quantity, value and discount type are sent to the procedure, which decides which
            // discount rows apply; no matching row gives the procedure's result, likely an empty
            // list.
            try
            {
                Servicios<Entidades.DescuentoPrecioProducto> servicios = new Servicios<Entidades.DescuentoPrecioProducto>();
                var parameter = new MySqlParameter("_PrecioProductoId", _PrecioProductoId);
                var parameter1 = new MySqlParameter("_Cantidad", _Cantidad);
                var parameter2 = new MySqlParameter("_Valor", _Valor);
                // _TipoDescuentoProducto goes as a string; the values the procedure accepts are
                // defined there, not here.
                var parameter3 = new MySqlParameter("_TipoDescuentoProducto", _TipoDescuentoProducto);

                return servicios.Select("spDescuentosPrecioProductoConsultarPorPrecioProducto", parameter, parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite guardar el detalle de descuento de precio de productos</para>
        /// </summary>
        /// <param name="_DescuentoPorPrecioProducto">objeto de la clase Entidades.DescuentoPrecioProducto</param>
        /// <returns>Retorna el id del detalle de descuento de precios Producto</returns>
        public int Agregar(Entidades.DescuentoPrecioProducto _DescuentoPorPrecioProducto)
        {
            try
            {
                Servicios<Entidades.DescuentoPrecioProducto> servicios = new Servicios<Entidades.DescuentoPrecioProducto>();

                MySqlParameter parameter = new MySqlParameter("_PrecioProductoId", _DescuentoPorPrecioProducto.PrecioProductoId);
                MySqlParameter parameter1 = new MySqlParameter("_Cantidad", _DescuentoPorPrecioProducto.Cantidad);
                // Percentage and fixed discount are both stored; this method does not check that
                // only one is set or that either is in range.
                MySqlParameter parameter2 = new MySqlParameter("_PorcentajeDescuento", _DescuentoPorPrecioProducto.PorcentajeDescuento);
                MySqlParameter parameter3 = new MySqlParameter("_ValorDescuento", _DescuentoPorPrecioProducto.ValorDescuento);
               
                // Returns the id of the new discount row, per the documentation above.
                return servicios.Insert("spDescuentosPrecioProductoAgregar", _DescuentoPorPrecioProducto,
                    parameter, parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite modificar el detalle de descuento de precio de productos</para>
        /// </summary>
        /// <param name="_DescuentoPorPrecioProducto">objeto de la clase Entidades.DescuentoPrecioProducto</param>
        public void Modificar(Entidades.DescuentoPrecioProducto _DescuentoPorPrecioProducto)
        {
            try
            {
                Servicios <Entidades.DescuentoPrecioProducto> servicios = new  Servicios<Entidades.DescuentoPrecioProducto>();
                // Both the discount id and the price id are sent, so an update can move a discount
                // to another price.
                var parameter = new MySqlParameter("_DescuentoPrecioProductoId", _DescuentoPorPrecioProducto.DescuentoPrecioProductoId);
                var parameter1 = new MySqlParameter("_PrecioProductoId", _DescuentoPorPrecioProducto.PrecioProductoId);
                var parameter2 = new MySqlParameter("_Cantidad", _DescuentoPorPrecioProducto.Cantidad);
                var parameter3 = new MySqlParameter("_PorcentajeDescuento", _DescuentoPorPrecioProducto.PorcentajeDescuento);
                var parameter4 = new MySqlParameter("_ValorDescuento", _DescuentoPorPrecioProducto.ValorDescuento);

                servicios.Update("spDescuentosPrecioProductoModificar", _DescuentoPorPrecioProducto, parameter, parameter1, parameter2,
                    parameter3, parameter4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite eliminar los descuentos de un precio de producto</para>
        /// </summary>
        /// <param name="_PrecioProductoId">id del precio del producto</param>
        public void EliminarPorPrecioProducto(int _PrecioProductoId)
        {
            // Deletes every discount of one price in a single call, which is what clearing a price
            // before deleting it needs; Eliminar below removes one row by its own id.
            try
            {
                Servicios<Entidades.DescuentoPrecioProducto> servicios = new Servicios<Entidades.DescuentoPrecioProducto>();
                var parameter = new MySqlParameter("_PrecioProductoId", _PrecioProductoId);

                servicios.Execute("spDescuentosPrecioProductoEliminarPorPrecioProducto", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite eliminar el detalle de descuento de precio de productos</para>
        /// </summary>
        /// <param name="_DescuentoPrecioProductoId">id del detalle de descuento por precio producto</param>
        public void Eliminar(int _DescuentoPrecioProductoId)
        {
            try
            {
                Servicios<Entidades.DescuentoPrecioProducto> servicios = new Servicios<Entidades.DescuentoPrecioProducto>();
                var parameter = new MySqlParameter("_DescuentoPrecioProductoId", _DescuentoPrecioProductoId);

                servicios.Execute("spDescuentosPrecioProductoEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
