/*
 * Reads, deletes and inserts the detail lines of a purchase order through MySQL stored procedures.
 * The queries return Clases.DetalleOrdenCompra objects and the insert takes an
 * Entidades.DetalleOrdenCompra. Both types share this class's name, so they are written fully
 * qualified; an unqualified DetalleOrdenCompra here means this data class. Each call creates its
 * own Servicios<T>, binds values as named MySqlParameter objects and wraps any failure in a
 * BaseDatosException that holds only the message. The constructor is private, so instances come
 * only from Get.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    public class DetalleOrdenCompra
    {
        private DetalleOrdenCompra()
        {

        }

        public static DetalleOrdenCompra Get()
        {
            return Singleton<DetalleOrdenCompra>.Instancia;
        }

        /// <summary>
        /// Returns an empty or filled list straight from Select; the order id is the only filter
        /// sent.
        /// </summary>
        public List<Clases.DetalleOrdenCompra> Consultar(int _OrdenCompraId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleOrdenCompra>();
                var ordenCompraId = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                return servicios.Select("spDetalleOrdenCompraConsultar", new MySqlParameter[] { ordenCompraId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same order id as Consultar and differs from it only in the procedure it calls.
        /// </summary>
        public List<Clases.DetalleOrdenCompra> ConsultarId(int _OrdenCompraId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleOrdenCompra>();
                var ordenCompraId = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                return servicios.Select("spDetalleOrdenCompraConsultarId", new MySqlParameter[] { ordenCompraId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _OrdenCompraId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleOrdenCompra>();
                var ordenCompraId = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                // Runs through Update rather than Execute. Which detail rows change for the order
                // id is decided inside spDetalleOrdenCompraEliminar.
                servicios.Update("spDetalleOrdenCompraEliminar", new MySqlParameter[] { ordenCompraId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends seventeen values read from the entity as named parameters, passes the entity
        /// itself to Insert as well, and returns the int that Insert yields.
        /// </summary>
        public int Agregar(Entidades.DetalleOrdenCompra detalleOrdenCompra)
        {
            try
            {
                var servicios = new Servicios<Entidades.DetalleOrdenCompra>();
                var ordenCompra = new MySqlParameter("_CompraId", detalleOrdenCompra.OrdenCompraId);
                var unidadMedida = new MySqlParameter("_UnidadMedidaId", detalleOrdenCompra.UnidadMedidaId);
                var producto = new MySqlParameter("_ProductoId", detalleOrdenCompra.ProductoId);
                var impuestoValorAgregado = new MySqlParameter("_ImpuestoValorAgregadoId", detalleOrdenCompra.ImpuestoValorAgregadoId);
                // Quantities, percentages, unit amounts and subtotals are taken from the entity as
                // they stand. Nothing here computes or checks them, so the caller must fill them
                // so that they agree with each other.
                var cantidad = new MySqlParameter("_Cantidad", detalleOrdenCompra.Cantidad);
                var total = new MySqlParameter("_Total", detalleOrdenCompra.Total);
                var costoUnitario = new MySqlParameter("_CostoUnitario", detalleOrdenCompra.CostoUnitario);
                var precioUnitario = new MySqlParameter("_PrecioUnitario", detalleOrdenCompra.PrecioUnitario);
                var porcentajeIva = new MySqlParameter("_PorcentajeIVA", detalleOrdenCompra.PorcentajeIVA);
                var ivaUnitario = new MySqlParameter("_IVAUnitario", detalleOrdenCompra.IVAUnitario);
                var porcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detalleOrdenCompra.PorcentajeDescuento);
                var descuentoUnitario = new MySqlParameter("_DescuentoUnitario", detalleOrdenCompra.DescuentoUnitario);
                var subtotalIva = new MySqlParameter("_SubtotalIVA", detalleOrdenCompra.SubtotalIVA);
                var subtotalDescuento = new MySqlParameter("_SubtotalDescuento", detalleOrdenCompra.SubtotalDescuento);
                var subtotal = new MySqlParameter("_Subtotal", detalleOrdenCompra.Subtotal);
                var subtotalNeto = new MySqlParameter("_SubtotalNeto", detalleOrdenCompra.SubtotalNeto);
                var genero = new MySqlParameter("_Genero", detalleOrdenCompra.Genero);

                // The entity goes in alongside the parameter array, so Insert gets both the object
                // and the bound values. Its int result goes back to the caller unchanged.
                return servicios.Insert("spDetalleOrdenCompraAgregar", detalleOrdenCompra, new MySqlParameter[]
                {
                    ordenCompra,
                    unidadMedida,
                    producto,
                    impuestoValorAgregado,
                    cantidad,
                    total,
                    costoUnitario,
                    precioUnitario,
                    porcentajeIva,
                    ivaUnitario,
                    porcentajeDescuento,
                    descuentoUnitario,
                    subtotalIva,
                    subtotalDescuento,
                    subtotal,
                    subtotalNeto,
                    genero
                });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
