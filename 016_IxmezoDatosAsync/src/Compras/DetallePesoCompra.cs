/*
 * Writes and reads weighed purchase detail lines through stored procedures, one per method. Each
 * method builds MySqlParameter values from an entity or an id and passes them to a new
 * Servicios<Entidades.DetallePesoCompra>, so no state is kept between calls. Agregar inserts a
 * full line with its quantities, deductions, percentages and amounts. ModificarCostoUnitario later
 * sends only the line id, unit price and four amount fields for an existing line. Consultar reads
 * by detail id, ConsultarPorCompra by purchase id, and Eliminar passes a purchase id to its
 * procedure. Every failure is rethrown as a BaseDatosException holding just the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// The class shares its name with the entity, so every use of the entity here is written as
    /// Entidades.DetallePesoCompra; the bare name would resolve to this class.
    /// </summary>
    public class DetallePesoCompra
    {
        /// <summary>
        /// The constructor is private, so callers get the instance through Get and not through new.
        /// </summary>
        private DetallePesoCompra() { }

        public static DetallePesoCompra Get()
        {
            return Singleton<DetallePesoCompra>.Instancia;
        }

        /// <summary>
        /// Only DetallePesoCompraId, PrecioUnitario, Subtotal, SubtotalDescuento, SubtotalNeto and
        /// Total are read from the entity. The caller must set those amounts to match the new price
        /// before calling, because nothing here derives them.
        /// </summary>
        public void ModificarCostoUnitario(Entidades.DetallePesoCompra detallePesoCompra)
        {
            try
            {
                Servicios<Entidades.DetallePesoCompra> servicios = new Servicios<Entidades.DetallePesoCompra>();

                MySqlParameter _DetallePesoCompraId = new MySqlParameter("_DetallePesoCompraId", detallePesoCompra.DetallePesoCompraId);
                MySqlParameter _PrecioUnitario = new MySqlParameter("_PrecioUnitario", detallePesoCompra.PrecioUnitario);
                MySqlParameter _Subtotal = new MySqlParameter("_Subtotal", detallePesoCompra.Subtotal);
                MySqlParameter _SubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detallePesoCompra.SubtotalDescuento);
                MySqlParameter _SubtotalNeto = new MySqlParameter("_SubtotalNeto", detallePesoCompra.SubtotalNeto);
                MySqlParameter _Total = new MySqlParameter("_Total", detallePesoCompra.Total);

                // This Update overload receives the entity together with the parameter array.
                servicios.Update("spDetallePesoCompraModificarCostoUnitario", detallePesoCompra, new MySqlParameter[] { _DetallePesoCompraId, _PrecioUnitario, _Subtotal, _SubtotalDescuento, _SubtotalNeto, _Total });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by a purchase detail id (_DetalleCompraId), whereas ConsultarPorCompra filters
        /// by the purchase id (_CompraId).
        /// </summary>
        public List<Entidades.DetallePesoCompra> Consultar(int _DetalleCompraId)
        {
            try
            {
                Servicios<Entidades.DetallePesoCompra> servicios = new Servicios<Entidades.DetallePesoCompra>();

                MySqlParameter _DetalleCompraIdParam = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                // Rows come back as a List of entities built by Servicios.Select from the
                // procedure's result.
                return servicios.Select("spDetallePesoCompraConsultar", new MySqlParameter[] { _DetalleCompraIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Entidades.DetallePesoCompra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Entidades.DetallePesoCompra> servicios = new Servicios<Entidades.DetallePesoCompra>();

                MySqlParameter _CompraIdParam = new MySqlParameter("_CompraId", _CompraId);

                return servicios.Select("spDetallePesoCompraConsultarPorCompra", new MySqlParameter[] { _CompraIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument is a purchase id bound as _CompraId, not a detail line id. The call goes
        /// through the Update overload that takes only parameters and no entity.
        /// </summary>
        public void Eliminar(int _CompraId)
        {
            try
            {
                Servicios<Entidades.DetallePesoCompra> servicios = new Servicios<Entidades.DetallePesoCompra>();

                MySqlParameter _CompraIdParam = new MySqlParameter("_CompraId", _CompraId);

                // Nothing is returned from here, so callers get no count of affected rows.
                servicios.Update("spDetallePesoCompraEliminar", new MySqlParameter[] { _CompraIdParam });

            }
            catch (Exception ex)
            {
                // As elsewhere, only the message is kept; the original exception type and stack
                // trace are not passed to BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Binds twenty-two values from the entity and returns the int that Servicios.Insert yields
        /// for this call.
        /// </summary>
        public int Agregar(Entidades.DetallePesoCompra detallePesoCompra)
        {
            try
            {
                Servicios<Entidades.DetallePesoCompra> servicios = new Servicios<Entidades.DetallePesoCompra>();

                // DetalleCompraId ties the new line to its purchase detail; Consultar later
                // filters on the same value.
                MySqlParameter _DetalleCompraId = new MySqlParameter("_DetalleCompraId", detallePesoCompra.DetalleCompraId);
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", detallePesoCompra.Referencia);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", detallePesoCompra.Cantidad);
                // The procedure's _Precio comes from PrecioUnitario, the same property that
                // ModificarCostoUnitario sends as _PrecioUnitario.
                MySqlParameter _Precio = new MySqlParameter("_Precio", detallePesoCompra.PrecioUnitario);
                MySqlParameter _CantidadNeta = new MySqlParameter("_CantidadNeta", detallePesoCompra.CantidadNeta);
                MySqlParameter _Tara = new MySqlParameter("_Tara", detallePesoCompra.Tara);
                MySqlParameter _CantidadImpuresas = new MySqlParameter("_CantidadImpuresas", detallePesoCompra.CantidadImpuresas);
                MySqlParameter _CantidadHumedad = new MySqlParameter("_CantidadHumedad", detallePesoCompra.CantidadHumedad);
                MySqlParameter _CantidadFermentacion = new MySqlParameter("_CantidadFermentacion", detallePesoCompra.CantidadFermentacion);
                MySqlParameter _CantidadVarios = new MySqlParameter("_CantidadVarios", detallePesoCompra.CantidadVarios);
                MySqlParameter _PorcentajeHumedad = new MySqlParameter("_PorcentajeHumedad", detallePesoCompra.PorcentajeHumedad);
                // The parameter is spelled _PorcentajeImpuresas while the property is
                // PorcentajeImpurezas, so a text search for one spelling will not find the other.
                MySqlParameter _PorcentajeImpuresas = new MySqlParameter("_PorcentajeImpuresas", detallePesoCompra.PorcentajeImpurezas);
                MySqlParameter _PorcentajeFermentacion = new MySqlParameter("_PorcentajeFermentacion", detallePesoCompra.PorcentajeFermentacion);
                MySqlParameter _PorcentajeVarios = new MySqlParameter("_PorcentajeVarios", detallePesoCompra.PorcentajeVarios);
                MySqlParameter _Recargo = new MySqlParameter("_Recargo", detallePesoCompra.Recargo);
                MySqlParameter _PorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detallePesoCompra.PorcentajeDescuento);
                // The local is named _DescuentoPorCantidadLibra, but the parameter name sent is
                // _DescuentoUnitario and its value is DescuentoUnitario. Only the parameter name
                // reaches the database.
                MySqlParameter _DescuentoPorCantidadLibra = new MySqlParameter("_DescuentoUnitario", detallePesoCompra.DescuentoUnitario);
                // _PrecioNeto is filled from CostoUnitario; the entity has no PrecioNeto read
                // here.
                MySqlParameter _PrecioNeto = new MySqlParameter("_PrecioNeto", detallePesoCompra.CostoUnitario);
                MySqlParameter _Subtotal = new MySqlParameter("_Subtotal", detallePesoCompra.Subtotal);
                MySqlParameter _SubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detallePesoCompra.SubtotalDescuento);
                MySqlParameter _SubtotalNeto = new MySqlParameter("_SubtotalNeto", detallePesoCompra.SubtotalNeto);
                MySqlParameter _Total = new MySqlParameter("_Total", detallePesoCompra.Total);

                // The array holds all twenty-two locals, in the order they are declared above.
                return servicios.Insert("spDetallePesoCompraAgregar",
                                       detallePesoCompra,
                                       new MySqlParameter[] {  _DetalleCompraId,
                                                               _Referencia, 
                                                               _Cantidad, 
                                                               _Precio,
                                                               _CantidadNeta,
                                                               _Tara, 
                                                               _CantidadImpuresas,
                                                               _CantidadHumedad,
                                                               _CantidadFermentacion,
                                                               _CantidadVarios,
                                                               _PorcentajeHumedad,
                                                               _PorcentajeImpuresas,
                                                               _PorcentajeFermentacion,
                                                               _PorcentajeVarios,
                                                               _Recargo,
                                                               _PorcentajeDescuento,
                                                               _DescuentoPorCantidadLibra,
                                                               _PrecioNeto,
                                                               _Subtotal,
                                                               _SubtotalDescuento,
                                                               _SubtotalNeto,
                                                               _Total
                                       });
            }
            catch (Exception ex)
            {
                // Any failure from Insert, including a bad parameter value, surfaces to the caller
                // only as a BaseDatosException carrying the message text.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
