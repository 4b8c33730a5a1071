/*
 * Data access for the detail lines of a Compra. Each method sends named MySqlParameter values to
 * one stored procedure. Reads, updates and inserts go through the generic Servicios helper, and
 * the single scalar query goes through BaseDatos.Get(). Return types come from Clases (the
 * Persistencia alias) or from Entidades, depending on the method, so callers must use the matching
 * namespace. AumentarCantidadDevueltas and DisminuirCantidadDevueltas both route through
 * ModificarCantidadDevueltas and differ only in the sign of the quantity. Every failure is
 * rethrown as a BaseDatosException that holds just the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Transactions;
using System.Data;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    using Persistencia = Ixmezo.Clases;
    using Entidades = Ixmezo.Entidades;

    public class DetalleCompra
    {
        /// <summary>
        /// Private, so instances cannot be built with new from outside; callers go through Get.
        /// </summary>
        private DetalleCompra()
        { }

        /// <summary>
        /// The class has no fields, so the instance from Singleton&lt;DetalleCompra&gt;.Instancia
        /// carries nothing but its identity.
        /// </summary>
        public static DetalleCompra Get()
        {
            return Singleton<DetalleCompra>.Instancia;
        }

        public List<Persistencia.DetalleCompra> Consultar(int _CompraId)
        {
            try
            {
                Servicios<Persistencia.DetalleCompra> objServicio =
                new Servicios<Persistencia.DetalleCompra>();

                var prm = new MySqlParameter("_CompraId", _CompraId);

                // Lists the Clases.DetalleCompra rows that the procedure returns for one
                // _CompraId.
                return objServicio.Select("spDetalleCompraConsultar", prm);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow: a caller never sees the underlying
                // MySqlException or its stack trace, only BaseDatosException.
                throw new BaseDatosException( ex.Message);
            }
        }

        public decimal ConsultarCantidadOptimaPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var prm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Unlike the other reads, this returns a single decimal from
                // BaseDatos.Get().ExecuteScalarDecimal; what comes back when the procedure yields
                // no row is decided by that helper.
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleCompraConsultarCantidadOptimaPorOrdenProduccion", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// This query and the OrdenProduccion queries that follow share one shape: they take
        /// _OrdenProduccionId, plus a date range in the dated variants, and return
        /// Clases.DetalleMaterialesOrdenProduccion lists. Only the procedure name differs, so all
        /// of these procedures must produce rows of the same shape.
        /// </summary>
        public List<Persistencia.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var prm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return objServicio.Select("spDetalleCompraConsultarPorOrdenProduccionInventario", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same input and result type as the query above; any grouping is done by the procedure,
        /// not in this code.
        /// </summary>
        public List<Persistencia.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionAgrupado(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var prm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return objServicio.Select("spDetalleCompraConsultarPorOrdenProduccionAgrupado", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Differs from the two queries above only in the procedure it calls.
        /// </summary>
        public List<Persistencia.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioAgrupado(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var prm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return objServicio.Select("spDetalleCompraConsultarPorOrdenProduccionInventarioAgrupado", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<Persistencia.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionPorFecha(int _OrdenProduccionId, DateTime _FechaDesde, 
            DateTime _FechaHasta)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var _OrdenProduccionIdPrm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                var _FechaDesdePrm = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaPrm = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Both DateTime values go to the procedure as given, time part included, and
                // whether the bounds are inclusive is decided in the database.
                return objServicio.Select("spDetalleCompraConsultarPorOrdenProduccionPorFecha", _OrdenProduccionIdPrm, _FechaDesdePrm, _FechaHastaPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        public void ModificarCantidadCosto(int _DetalleCompraId, decimal _Cantidad, decimal _Costo)
        {
            try
            {
                Servicios<Persistencia.DetalleCompra> objServicio =
                new Servicios<Persistencia.DetalleCompra>();

                var DetalleCompraIdPrm = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                var CantidadPrm = new MySqlParameter("_Cantidad", _Cantidad);
                var CostoPrm = new MySqlParameter("_Costo", _Costo);

                // Sets both the quantity and the cost of one line, found by its own
                // _DetalleCompraId rather than by the Compra id.
                objServicio.Update("spDetalleCompraModificarCantidadCosto", DetalleCompraIdPrm, CantidadPrm,
                    CostoPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        public void ModificarCantidadOptima(int _DetalleCompraId, decimal _Cantidad)
        {
            try
            {
                Servicios<Persistencia.DetalleCompra> objServicio =
                new Servicios<Persistencia.DetalleCompra>();

                var DetalleCompraIdPrm = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                var CantidadPrm = new MySqlParameter("_Cantidad", _Cantidad);

                // Uses a separate procedure from ModificarCantidadCosto and sends only the line id
                // and the quantity, with no cost value.
                objServicio.Update("spDetalleCompraModificarCantidadOptima", DetalleCompraIdPrm, CantidadPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        /// <summary>
        /// The caller must fill DetalleCompraId, PrecioUnitario, PorcentajeDescuento,
        /// DescuentoUnitario and SubtotalDescuento beforehand, because this method computes none of
        /// them.
        /// </summary>
        public void ModificarDescuento(Entidades.DetalleCompra detalleCompra)
        {
            try
            {
                Servicios<Entidades.DetalleCompra> objServicio =
                new Servicios<Entidades.DetalleCompra>();

                var _DetalleCompraIdPrm = new MySqlParameter("_DetalleCompraId", detalleCompra.DetalleCompraId);
                var _PrecioUnitarioPrm = new MySqlParameter("_PrecioUnitario", detalleCompra.PrecioUnitario);
                var _PorcentajeDescuentoPrm = new MySqlParameter("_PorcentajeDescuento", detalleCompra.PorcentajeDescuento);
                var _DescuentoUnitarioPrm = new MySqlParameter("_DescuentoUnitario", detalleCompra.DescuentoUnitario);
                var _SubtotalDescuentoPrm = new MySqlParameter("_SubtotalDescuento", detalleCompra.SubtotalDescuento);

                // The entity itself is passed to Update alongside the five values read from it.
                objServicio.Update("spDetalleCompraModificarDescuento", detalleCompra, _DetalleCompraIdPrm, _PrecioUnitarioPrm,
                    _PorcentajeDescuentoPrm, _DescuentoUnitarioPrm, _SubtotalDescuentoPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }


        public List<Persistencia.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioPorFecha(int _OrdenProduccionId, DateTime _FechaDesde, 
            DateTime _FechaHasta)
        {
            try
            {
                Servicios<Persistencia.DetalleMaterialesOrdenProduccion> objServicio =
                new Servicios<Persistencia.DetalleMaterialesOrdenProduccion>();

                var _OrdenProduccionIdPrm = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                var _FechaDesdePrm = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaPrm = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The dated counterpart of ConsultarPorOrdenProduccionInventario; the dates are
                // passed on untouched, as in ConsultarPorOrdenProduccionPorFecha.
                return objServicio.Select("spDetalleCompraConsultarPorOrdenProduccionInventarioPorFecha",
                    _OrdenProduccionIdPrm, _FechaDesdePrm, _FechaHastaPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Filters by both _CompraId and _ProductoId and returns Entidades.DetalleCompra, not the
        /// Clases type that Consultar returns.
        /// </summary>
        public List<Entidades.DetalleCompra> ConsultarPorProducto(int _CompraId, int _ProductoId)
        {
            try
            {
                Servicios<Entidades.DetalleCompra> objServicio =
                new Servicios<Entidades.DetalleCompra>();
                var _CompraIdPrm = new MySqlParameter("_CompraId", _CompraId);
                var _ProductoIdPrm = new MySqlParameter("_ProductoId", _ProductoId);

                return objServicio.Select("spDetalleCompraConsultarPorProducto", _CompraIdPrm, _ProductoIdPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }


        public void Eliminar(int _CompraId)
        {
            try
            {
                Servicios<Persistencia.DetalleCompra> objServicios = new Servicios<Persistencia.DetalleCompra>();
                MySqlParameter prm = new MySqlParameter("_CompraId", _CompraId);

                // Keyed by _CompraId rather than by a line id, and sent through Servicios.Update
                // like the modifying methods.
                objServicios.Update("spDetalleCompraEliminar", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        /// <summary>
        /// Keyed by _CompraId plus _ProductoId rather than by a line id, and _Cantidad is sent with
        /// its sign as given, which the two wrappers below rely on.
        /// </summary>
        public void ModificarCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                Servicios<Persistencia.DetalleCompra> objServicio =
                new Servicios<Persistencia.DetalleCompra>();

                var CompraIdPrm = new MySqlParameter("_CompraId", _CompraId);
                var ProductoIdPrm = new MySqlParameter("_ProductoId", _ProductoId);
                var CantidadPrm = new MySqlParameter("_Cantidad", _Cantidad);

                objServicio.Update("spDetalleCompraModificarCantidadDevueltas", CompraIdPrm, ProductoIdPrm,
                    CantidadPrm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        public void AumentarCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Passes the quantity on unchanged; a BaseDatosException from
                // ModificarCantidadDevueltas is wrapped once more with the same message.
                ModificarCantidadDevueltas(_CompraId, _ProductoId, _Cantidad);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        public void DisminuirCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Negates the amount before sending it: for example, a _Cantidad of 3 reaches
                // spDetalleCompraModificarCantidadDevueltas as -3, and an input of -2 would arrive
                // as +2.
                ModificarCantidadDevueltas(_CompraId, _ProductoId, _Cantidad * -1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one detail line from nineteen values read off detalleCompra, including the
        /// precomputed IVA, discount and subtotal figures, and hands back the int that Insert
        /// returns.
        /// </summary>
        public int Agregar(Entidades.DetalleCompra detalleCompra)
        {
            try
            {
                Servicios<Entidades.DetalleCompra> objServicio =
                new Servicios<Entidades.DetalleCompra>();

                var prm1 = new MySqlParameter("_CompraId", detalleCompra.CompraId);
                var prm2 = new MySqlParameter("_UnidadMedidaId", detalleCompra.UnidadMedidaId);
                var prm3 = new MySqlParameter("_ProductoId", detalleCompra.ProductoId);
                var prm4 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleCompra.ConceptoRetencionImpuestoRentaId);
                var prm5 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleCompra.ImpuestoValorAgregadoId);
                var prm6 = new MySqlParameter("_Cantidad", detalleCompra.Cantidad);
                var prm7 = new MySqlParameter("_Total", detalleCompra.Total);
                var prm8 = new MySqlParameter("_CostoUnitario", detalleCompra.CostoUnitario);
                var prm9 = new MySqlParameter("_PrecioUnitario", detalleCompra.PrecioUnitario);
                var prm10 = new MySqlParameter("_PorcentajeIVA", detalleCompra.PorcentajeIVA);
                var prm11 = new MySqlParameter("_IVAUnitario", detalleCompra.IVAUnitario);
                var prm12 = new MySqlParameter("_PorcentajeDescuento", detalleCompra.PorcentajeDescuento);
                var prm13 = new MySqlParameter("_DescuentoUnitario", detalleCompra.DescuentoUnitario);
                var prm14 = new MySqlParameter("_SubtotalIVA", detalleCompra.SubtotalIVA);
                var prm15 = new MySqlParameter("_SubtotalDescuento", detalleCompra.SubtotalDescuento);
                var prm16 = new MySqlParameter("_Subtotal", detalleCompra.Subtotal);
                var prm17 = new MySqlParameter("_SubtotalNeto", detalleCompra.SubtotalNeto);
                var prm18 = new MySqlParameter("_Genero", detalleCompra.Genero);
                var prm19 = new MySqlParameter("_GestionarSeries", detalleCompra.GestionarSeries);

                // Values are sent exactly as the entity holds them, with no rounding or validation
                // before the insert; the entity itself is also passed to Insert.
                return objServicio.Insert("spDetalleCompraAgregar", detalleCompra, prm1, prm2, prm3, prm4, prm5, prm6,
                                                prm7, prm8, prm9, prm10, prm11, prm12, prm13, prm14, prm15, prm16, prm17,
                                                prm18, prm19);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }
    }
}
