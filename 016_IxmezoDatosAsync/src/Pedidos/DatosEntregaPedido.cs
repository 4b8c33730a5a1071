/*
 * Data access for the delivery entries of an order. Consultar, Agregar and Eliminar each build
 * MySqlParameter values, run one stored procedure through a new Servicios<T>, and rethrow any
 * failure as BaseDatosException carrying only the original message. Consultar reads the entries of
 * an order, Agregar stores one entry and returns its new id, and Eliminar works from the order id
 * alone.
 */
namespace Ixmezo.Datos.Async.Pedidos
{
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// Data access for the places where an order is delivered.
    /// </summary>
    public class DatosEntregaPedido
    {
        /// <summary>
        /// Because the constructor is private, Get is the only way to reach the class.
        /// </summary>
        private DatosEntregaPedido() { }

        public static DatosEntregaPedido Get()
        {
            return Singleton<DatosEntregaPedido>.Instancia;
        }

        public List<Ixmezo.Clases.DatosEntregaPedido> Consultar(int _PedidoId)
        {
            try
            {
                // Servicios.Select maps each row of the procedure's first result set onto this
                // class by matching column names to property names.
                Servicios<Ixmezo.Clases.DatosEntregaPedido> servicios = new Servicios<Ixmezo.Clases.DatosEntregaPedido>();
                MySqlParameter PedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                return servicios.Select("spDatosEntregaPedidoConsultar", PedidoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public int Agregar(Ixmezo.Entidades.DatoEntregaPedido datoEntregaPedido)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DatoEntregaPedido> servicios = new Servicios<Ixmezo.Entidades.DatoEntregaPedido>();
                MySqlParameter _PedidoId = new MySqlParameter("_PedidoId", datoEntregaPedido.PedidoId);
                MySqlParameter _AreaDistribucionEntregaId = new MySqlParameter("_AreaDistribucionEntregaId", datoEntregaPedido.AreaDistribucionEntregaId);
                // Null texts are sent as empty strings, so the procedure never receives null for
                // the address, phones, reference or location.
                MySqlParameter _Direccion = new MySqlParameter("_Direccion", datoEntregaPedido.Direccion ?? "");
                MySqlParameter _Telefonos = new MySqlParameter("_Telefonos", datoEntregaPedido.Telefonos ?? "");
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", datoEntregaPedido.Referencia ?? "");
                MySqlParameter _Ubicacion = new MySqlParameter("_Ubicacion", datoEntregaPedido.Ubicacion ?? "");
                // The returned id is the first column of the procedure's first row, parsed as
                // Int32. A non-numeric value fails and comes back as BaseDatosException.
                return servicios.Insert("spDatosEntregaPedidoAgregar", datoEntregaPedido, _PedidoId, _AreaDistribucionEntregaId, _Direccion, _Telefonos, _Referencia, _Ubicacion);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void Eliminar(int _PedidoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DatosEntregaPedido> servicios = new Servicios<Ixmezo.Clases.DatosEntregaPedido>();
                MySqlParameter PedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                servicios.Execute("spDatosEntregaPedidoEliminar", PedidoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
