/*
 * A business-layer singleton for purchase lines. It passes each query and update to the data-layer
 * class of the same name, and turns any exception into a NegocioException that keeps only the
 * message. The supplier-filtered production-order queries first look a supplier up by
 * identification or by code. They then hand the data layer that supplier's id, or -1 when nothing
 * matched. Repricing a line also records an edit in the document audit of its purchase, and the
 * lot data is written field by field in four separate data calls.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The lines of a purchase.
    /// </summary>
    public class DetalleCompra
    {
        /// <summary>
        /// Instances come only through Get, which returns the shared
        /// Singleton&lt;DetalleCompra&gt;.Instancia, so all callers use one object.
        /// </summary>
        private DetalleCompra()
        {
        }

        public static DetalleCompra Get()
        {
            return Singleton<DetalleCompra>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleCompra> Consultar(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compraId);
            }
            catch (Exception ex)
            {
                // Only the message survives: callers see a NegocioException, not the original
                // exception type or stack trace.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// This returns a list even though it is keyed by a single line id, so callers must check
        /// Count before they index.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompra> ConsultarId(int detalleCompraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The inventory purchase lines of a production order (lot), all of them or those of one
        /// supplier, found by identification or by code, and of one supplier's reference number.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int ordenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(ordenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The lookup by identification uses the data-layer Terceros directly and runs before the
        /// private overload's try, so an exception from it reaches the caller without being
        /// rewrapped.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioPorIdentificacion(int ordenProduccionId, string identificacion, string numeroReferencia = null)
        {
            return ConsultarPorOrdenProduccionInventario(ordenProduccionId, Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorIdentificacion(identificacion), numeroReferencia);
        }

        /// <summary>
        /// This works like the identification variant but matches the supplier by code. A null
        /// numeroReferencia selects the query without a reference number.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioPorCodigo(int ordenProduccionId, string codigo, string numeroReferencia = null)
        {
            return ConsultarPorOrdenProduccionInventario(ordenProduccionId, Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorCodigo(codigo), numeroReferencia);
        }

        private List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int ordenProduccionId, List<Ixmezo.Entidades.Tercero> terceros, string numeroReferencia)
        {
            try
            {
                // Only the first match is used: matches with ids 7 and 9 give 7, and an empty list
                // gives -1, which goes to the data layer as the supplier filter.
                int terceroId = terceros.Count > 0 ? terceros[0].TerceroId : -1;
                // Only null selects the two-argument query. An empty string is not null, so it
                // goes to the three-argument query as a reference number.
                return numeroReferencia == null ? Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(ordenProduccionId, terceroId)
                    : Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarPorOrdenProduccionInventario(ordenProduccionId, terceroId, numeroReferencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A line of a purchase repriced (the lot price of a cocoa purchase: the dry quantity at the new
        /// price), with the surcharge of its weighings; its stock line and the purchase's totals follow.
        /// </summary>
        public void Modificar(int compraId, int detalleCompraId, decimal cantidad, decimal precioUnitario, decimal costoUnitario, decimal porcentajeDescuento,
            decimal descuentoUnitario, decimal subtotal, decimal subtotalDescuento, decimal subtotalNeto, decimal total, decimal recargo)
        {
            try
            {
                // The line is written first. The audit then takes the DocumentoId of the first row
                // that Compras.Consultar returns for compraId, so a purchase id with no row fails
                // at [0] after the line is already updated. Neither step opens a transaction here.
                Ixmezo.Datos.Compras.DetalleCompra.Get().Modificar(compraId, detalleCompraId, cantidad, precioUnitario, costoUnitario, porcentajeDescuento,
                    descuentoUnitario, subtotal, subtotalDescuento, subtotalNeto, total, recargo);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0].DocumentoId, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The lot data of a saved line: its lot, the supplier's lot and the dates it was made and
        /// expires.
        /// </summary>
        public void ModificarDatosAdicionales(int detalleCompraId, string lote, string loteCompra, DateTime fechaElaboracion, DateTime fechaCaducidad)
        {
            try
            {
                // The four fields are written in this order in separate calls. If a later call
                // fails, nothing here undoes the ones already written.
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLote(detalleCompraId, lote);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLoteCompra(detalleCompraId, loteCompra);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaElaboracion(detalleCompraId, fechaElaboracion);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(detalleCompraId, fechaCaducidad);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
