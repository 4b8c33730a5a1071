/*
 * Reads, deletes and inserts the lines of a purchase credit note through named MySQL stored
 * procedures. Reads return the Ixmezo.Clases model, while Agregar takes the Ixmezo.Entidades
 * entity, so the read shape and the write shape are separate types. Consultar and Eliminar take a
 * note id, while Agregar writes one line at a time by sending twenty of the entity's properties.
 * Agregar returns the int from Servicios.Insert. Errors of any kind leave as BaseDatosException
 * carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// This class shares its name with the model types it reads and writes, so those types are
    /// written with the Clases or Ixmezo.Entidades prefix. Inside the class, an unqualified
    /// DetalleNotaCreditoCompra resolves to this data class itself.
    /// </summary>
    public class DetalleNotaCreditoCompra
    {
        private DetalleNotaCreditoCompra()
        {

        }

        public static DetalleNotaCreditoCompra Get()
        {
            return Singleton<DetalleNotaCreditoCompra>.Instancia;
        }

        public List<Clases.DetalleNotaCreditoCompra> Consultar(int _NotaCreditoId)
        {
            try
            {
                Servicios<Clases.DetalleNotaCreditoCompra> servicios = new Servicios<Clases.DetalleNotaCreditoCompra>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _NotaCreditoId);

                return servicios.Select("spDetalleNotaCreditoCompraConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the note id, not a line id, and sends it as _NotaCreditoId.
        /// </summary>
        public void Eliminar(int _NotaCreditoId)
        {
            try
            {
                Servicios<Clases.DetalleNotaCreditoCompra> manager = new Servicios<Clases.DetalleNotaCreditoCompra>();
                MySqlParameter parameter = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                manager.Execute("spDetalleNotaCreditoCompraEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Nothing is computed or checked here. Derived amounts such as Subtotal, SubtotalIVA,
        /// PrecioNeto and Total are sent exactly as set on the entity, so they have to be filled in
        /// before the call.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleNotaCreditoCompra detalleNotaCreditoCompra)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleNotaCreditoCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleNotaCreditoCompra>();
                MySqlParameter parameter1 = new MySqlParameter("_NotaCreditoCompraId", detalleNotaCreditoCompra.NotaCreditoCompraId);
                MySqlParameter parameter2 = new MySqlParameter("_ProductoId", detalleNotaCreditoCompra.ProductoId);
                MySqlParameter parameter3 = new MySqlParameter("_UnidadMedidaId", detalleNotaCreditoCompra.UnidadMedidaId);
                MySqlParameter parameter4 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleNotaCreditoCompra.ImpuestoValorAgregadoId);
                MySqlParameter parameter5 = new MySqlParameter("_Cantidad", detalleNotaCreditoCompra.Cantidad);
                MySqlParameter parameter6 = new MySqlParameter("_PrecioUnitario", detalleNotaCreditoCompra.PrecioUnitario);
                MySqlParameter parameter7 = new MySqlParameter("_PorcentajeDescuento", detalleNotaCreditoCompra.PorcentajeDescuento);
                MySqlParameter parameter8 = new MySqlParameter("_DescuentoUnitario", detalleNotaCreditoCompra.DescuentoUnitario);
                MySqlParameter parameter9 = new MySqlParameter("_PorcentajeIVA", detalleNotaCreditoCompra.PorcentajeIVA);
                MySqlParameter parameter10 = new MySqlParameter("_IVAUnitario", detalleNotaCreditoCompra.IVAUnitario);
                MySqlParameter parameter11 = new MySqlParameter("_Subtotal", detalleNotaCreditoCompra.Subtotal);
                MySqlParameter parameter12 = new MySqlParameter("_Total", detalleNotaCreditoCompra.Total);
                MySqlParameter parameter13 = new MySqlParameter("_PrecioNeto", detalleNotaCreditoCompra.PrecioNeto);
                MySqlParameter parameter14 = new MySqlParameter("_CostoUnitario", detalleNotaCreditoCompra.CostoUnitario);
                MySqlParameter parameter15 = new MySqlParameter("_SubtotalDescuento", detalleNotaCreditoCompra.SubtotalDescuento);
                MySqlParameter parameter16 = new MySqlParameter("_SubtotalIVA", detalleNotaCreditoCompra.SubtotalIVA);
                MySqlParameter parameter17 = new MySqlParameter("_SubtotalNeto", detalleNotaCreditoCompra.SubtotalNeto);
                MySqlParameter parameter18 = new MySqlParameter("_Genero", detalleNotaCreditoCompra.Genero);
                MySqlParameter parameter19 = new MySqlParameter("_CostoSeleccionado", detalleNotaCreditoCompra.CostoSeleccionado);
                MySqlParameter parameter20 = new MySqlParameter("_GestionarSeries", detalleNotaCreditoCompra.GestionarSeries);

                // The entity object itself is handed to Insert along with the twenty parameters,
                // and the int that Insert yields is returned as is.
                return servicios.Insert("spDetalleNotaCreditoCompraAgregar", detalleNotaCreditoCompra, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7,parameter8,
                    parameter9, parameter10, parameter11, parameter12, parameter13, parameter14, parameter15, parameter16, parameter17, parameter18, parameter19, parameter20    );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
