using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using MySql.Data.MySqlClient;
using Entidades = Ixmezo.Entidades;


namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// <para>Descripcion: la clase PreciosServicios implementa una clase singleton estatica</para>
    /// </summary>
    public class PreciosServicios
    {
        /// <summary>
        /// <para>Descripcion: constructor privado de la clase</para>
        /// </summary>
        private PreciosServicios() { }

        /// <summary>
        /// <para>Descripcion: metodo que permite obtener un acceso a la clase</para>
        /// </summary>
        public static PreciosServicios Get()
        {
            // Shared instance from Singleton; the class has no fields, so reusing it across calls
            // carries no state.
            return Singleton<PreciosServicios>.Instancia;
        }

        /// <summary>
        /// <para>Descripcion: metodo para agregar el precio de un servicio</para>
        /// </summary>
        /// <param name="precioServicio">objeto de la clase Entidades.PrecioServicio</param>
        /// <returns>Retorna el id del precio agregado</returns>
        public int Agregar(Entidades.PrecioServicio precioServicio)
        {
            // Connector and procedure errors surface as BaseDatosException with only the original
            // message.
            try
            {
                Servicios<Entidades.PrecioServicio> servicios = new Servicios<Entidades.PrecioServicio>();
                var parameter = new MySqlParameter("_EstablecimientoId", precioServicio.EstablecimientoId);
                var parameter1 = new MySqlParameter("_ProductoId", precioServicio.ProductoId);
                var parameter2 = new MySqlParameter("_ListaVentaId", precioServicio.ListaVentaId);
                // Precio is sent as its own type; the branch, product and price list ids together
                // identify the price row in spPreciosServiciosAgregar.
                var parameter3 = new MySqlParameter("_Precio", precioServicio.Precio);

                // Returns the id of the inserted price, per the documentation above.
                return servicios.Insert("spPreciosServiciosAgregar", precioServicio, parameter,
                    parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo que permite consultar el precio de un servicio</para>
        /// </summary>
        /// <param name="_EstablecimientoId">id del establecimiento</param>
        /// <param name="_ProductoId">id del producto</param>
        /// <param name="_ListaVentaId">id de Lista de venta</param>
        /// <returns>retorna el precio del servicio</returns>
        public List<Entidades.PrecioProducto> Consultar(int _EstablecimientoId, int _ProductoId, int _ListaVentaId)
        {
            // Results map to Entidades.PrecioProducto, not PrecioServicio, so the columns returned
            // by spPreciosServiciosConsultar must match that entity.
            try
            {
                Servicios<Entidades.PrecioProducto> servicios = new Servicios<Entidades.PrecioProducto>();
                var parameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parameter1 = new MySqlParameter("_ProductoId", _ProductoId);
                var parameter2 = new MySqlParameter("_ListaVentaId", _ListaVentaId);

                return servicios.Select("spPreciosServiciosConsultar", parameter, parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// <para>Descripcion: metodo para eliminar el precio de un servicio</para>
        /// </summary>
        /// <param name="_EstablecimientoId">id del establecimiento</param>
        /// <param name="_ProductoId">id del producto</param>
        public void Eliminar(int _EstablecimientoId, int _ProductoId)
        {
            // Deletes by branch and product only, with no price list id, so the prices of that
            // product in every price list of the branch are affected by whatever the procedure
            // removes.
            try
            {
                Servicios<Entidades.PrecioProducto> servicios = new Servicios<Entidades.PrecioProducto>();
                var parameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parameter1 = new MySqlParameter("_ProductoId", _ProductoId);

                servicios.Execute("spPreciosServiciosEliminar", parameter, parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
