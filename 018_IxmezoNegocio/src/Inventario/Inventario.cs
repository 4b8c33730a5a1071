/*
 * Turns stock-moving documents into kardex movements: each public Agregar overload keeps the
 * selected lines with a positive quantity (only physical ones for sales, purchases and their
 * credit notes), builds them through Linea and hands them to the private Agregar, which writes
 * header, lines and serial links. Each overload then writes a link row from the document to the
 * movement. ConsultarPorDocumento follows those link rows back, so Anular, Restaurar and Eliminar
 * depend on them, and each Modificar is Eliminar with the link followed by Agregar. Serial stock
 * flags are set when a movement is written and reset through MoverSeries when it is annulled,
 * restored or deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// The kardex: every document that moves stock leaves one movement (an Inventario row with its
    /// DetalleInventario lines) in the warehouse it names, linked to the document. Stock and average
    /// cost are read back from these movements in date and index order; an annulled movement no
    /// longer counts. The callers hold the transaction.
    /// </summary>
    public class Inventario
    {
        /// <summary>
        /// TipoMovimiento values. Every test in this class compares against INGRESO with a
        /// case-sensitive Equals, so any other value, EGRESO included, is treated as an exit.
        /// </summary>
        public const string INGRESO = "INGRESO";
        public const string EGRESO = "EGRESO";

        /// <summary>
        /// Private, so the instance is obtained through Get from
        /// Singleton&lt;Inventario&gt;.Instancia.
        /// </summary>
        private Inventario()
        {
        }

        public static Inventario Get()
        {
            return Singleton<Inventario>.Instancia;
        }

        public void Agregar(OtroIngreso otroIngreso)
        {
            try
            {
                List<Clases.DetalleInventario> detalle = new List<Clases.DetalleInventario>();
                // Other receipts keep every selected line with a quantity above zero, with no
                // physical or service filter; CostoUnitario and Total must have values on those
                // lines or .Value throws, which surfaces as NegocioException.
                foreach (DetalleOtrosIngresosEdicion d in otroIngreso.Detalle)
                {
                    if (d.Seleccionado && d.Cantidad > 0)
                        detalle.Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, d.CostoUnitario.Value, d.Total.Value, d.DetalleSeriesProductos));
                }
                // The movement total is the document's own Total, not a sum of the kept lines. The
                // number is Serie and Numero joined by a hyphen: series "001" and number 57 give
                // "001-57".
                int inventarioId = Agregar((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otroIngreso.OtrosIngresosId, otroIngreso.BodegaId, otroIngreso.PuntoEmisionId,
                    otroIngreso.Serie + "-" + otroIngreso.Numero, otroIngreso.FechaEmision, otroIngreso.Total, otroIngreso.Notas, otroIngreso.Concepto, INGRESO, detalle);
                // This link row is what ConsultarPorDocumento later follows; without it Anular,
                // Restaurar, Eliminar and Modificar would not find this movement.
                Datos.Async.Inventario.InventarioPorOtrosIngresos.Get().Agregar(inventarioId, otroIngreso.OtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Agregar(OtroEgreso otroEgreso)
        {
            try
            {
                List<Clases.DetalleInventario> detalle = new List<Clases.DetalleInventario>();
                // Same line filter and document total as the receipt overload, but written as
                // EGRESO under OTROS_EGRESOS and linked through InventarioPorOtrosEgresos.
                foreach (DetalleOtrosEgresosEdicion d in otroEgreso.Detalle)
                {
                    if (d.Seleccionado && d.Cantidad > 0)
                        detalle.Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, d.CostoUnitario.Value, d.Total.Value, d.DetalleSeriesProductos));
                }
                int inventarioId = Agregar((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otroEgreso.OtrosEgresosId, otroEgreso.BodegaId, otroEgreso.PuntoEmisionId,
                    otroEgreso.Serie + "-" + otroEgreso.Numero, otroEgreso.FechaEmision, otroEgreso.Total, otroEgreso.Notas, otroEgreso.Concepto, EGRESO, detalle);
                Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().Agregar(inventarioId, otroEgreso.OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A sale takes its physical lines out of stock: one movement for each warehouse its lines
        /// leave from (a line's own, or else the sale's).
        /// </summary>
        public void Agregar(Ventas.Venta venta)
        {
            try
            {
                // Lines are grouped by target warehouse id so that each warehouse gets one
                // movement holding only its own lines.
                Dictionary<int, List<Clases.DetalleInventario>> bodegas = new Dictionary<int, List<Clases.DetalleInventario>>();
                foreach (DetalleVentaEdicion d in venta.Detalle)
                {
                    // Unselected lines, null or non-positive quantities and lines whose Genero is
                    // not FISICO, ignoring case, are skipped, so non-physical lines never move
                    // stock.
                    if (!d.Seleccionado || (d.Cantidad ?? 0) <= 0 || !"FISICO".Equals(d.Genero, StringComparison.OrdinalIgnoreCase))
                        continue;
                    // A line warehouse of 0 or less falls back to the sale's. Example: lines with
                    // BodegaId 3, 0 and 3 on a sale with BodegaId 5 give two movements, warehouse
                    // 3 with two lines and warehouse 5 with one.
                    int bodegaId = d.BodegaId > 0 ? d.BodegaId : venta.BodegaId;
                    if (!bodegas.ContainsKey(bodegaId))
                        bodegas[bodegaId] = new List<Clases.DetalleInventario>();
                    // A null unit cost is stored as 0, and the line total is taken from the line's
                    // TotalCosto.
                    bodegas[bodegaId].Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, d.CostoUnitario ?? 0, d.TotalCosto, d.DetalleSeriesProductos));
                }
                // A sale with no qualifying lines writes no movement and no link row.
                foreach (KeyValuePair<int, List<Clases.DetalleInventario>> bodega in bodegas)
                {
                    // Each movement's total is the sum of its own line totals. The sale's
                    // DocumentoId is stored as the type, and ConsultarPorDocumento maps both
                    // VENTAS_FACTURA and VENTAS_NOTA_VENTA to InventarioPorVenta.
                    int inventarioId = Agregar(venta.DocumentoId, venta.VentaId, bodega.Key, venta.PuntoEmisionId, venta.Serie + "-" + venta.Numero, venta.FechaEmision,
                        bodega.Value.Sum(l => l.Total), venta.Notas, venta.Concepto, EGRESO, bodega.Value);
                    Datos.Async.Inventario.InventarioPorVenta.Get().Agregar(inventarioId, venta.VentaId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A credit note of a sale brings its physical lines back into its warehouse.
        /// </summary>
        public void Agregar(Ventas.NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                List<Clases.DetalleInventario> detalle = new List<Clases.DetalleInventario>();
                // Unlike the sale, no line warehouse is read: every kept line enters
                // notaCreditoVenta.BodegaId.
                foreach (DetalleNotaCreditoVentaEdicion d in notaCreditoVenta.Detalle)
                {
                    if (d.Seleccionado && (d.Cantidad ?? 0) > 0 && "FISICO".Equals(d.Genero, StringComparison.OrdinalIgnoreCase))
                        detalle.Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, d.CostoUnitario ?? 0, d.TotalCosto, d.DetalleSeriesProductos));
                }
                // The movement is written even when no line qualifies, as an INGRESO with no lines
                // and a total of 0, so the note still gets its link row.
                int inventarioId = Agregar((int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, notaCreditoVenta.NotaCreditoVentaId, notaCreditoVenta.BodegaId, notaCreditoVenta.PuntoEmisionId,
                    notaCreditoVenta.Serie + "-" + notaCreditoVenta.Numero, notaCreditoVenta.FechaEmision, detalle.Sum(l => l.Total), notaCreditoVenta.Notas, notaCreditoVenta.Concepto, INGRESO, detalle);
                Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().Agregar(inventarioId, notaCreditoVenta.NotaCreditoVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The receipt of a purchase: its physical lines enter the warehouse at their net cost.
        /// </summary>
        public void Agregar(Compras.Compra compra)
        {
            try
            {
                List<Clases.DetalleInventario> detalle = new List<Clases.DetalleInventario>();
                // Accumulated from the same lines that are kept, so it equals the sum of their net
                // subtotals.
                decimal total = 0.00M;
                foreach (DetalleCompraEdicion d in compra.Detalle)
                {
                    // Genero is upper-cased and compared with FISICO, and a null Genero counts as
                    // not physical. The quantity must be above zero, which also keeps Costo from
                    // dividing by zero.
                    if (d.Seleccionado && d.Cantidad > 0 && "FISICO".Equals((d.Genero ?? "").ToUpper()))
                    {
                        // The unit cost is derived from the net subtotal, while the line total
                        // stays SubtotalNeto as given; 100.00 for 3 units with 4 cost decimals
                        // gives 33.3333 a unit and a total of 100.00.
                        detalle.Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, Costo(d.SubtotalNeto.Value, d.Cantidad.Value), d.SubtotalNeto.Value, d.DetalleSeriesProductos));
                        total += d.SubtotalNeto.Value;
                    }
                }
                // The purchase's DocumentoId is stored as the type; ConsultarPorDocumento maps
                // COMPRAS_FACTURA, COMPRAS_NOTA_VENTA and COMPRAS_LIQUIDACION all to
                // InventarioPorCompra.
                int inventarioId = Agregar(compra.DocumentoId, compra.CompraId, compra.BodegaId, compra.PuntoEmisionId,
                    compra.Serie + "-" + compra.Numero, compra.FechaEmision, total, compra.Notas, compra.Concepto, INGRESO, detalle);
                Datos.Async.Inventario.InventarioPorCompra.Get().Agregar(inventarioId, compra.CompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The goods a purchase credit note returns leave the warehouse of the purchase at their net cost.
        /// </summary>
        public void Agregar(Compras.NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                List<Clases.DetalleInventario> detalle = new List<Clases.DetalleInventario>();
                decimal total = 0.00M;
                foreach (DetalleNotaCreditoCompraEdicion d in notaCreditoCompra.Detalle)
                {
                    // Same line filter and cost derivation as a purchase receipt, but written as
                    // EGRESO under COMPRAS_NOTA_CREDITO into notaCreditoCompra.BodegaId.
                    if (d.Seleccionado && d.Cantidad > 0 && "FISICO".Equals((d.Genero ?? "").ToUpper()))
                    {
                        detalle.Add(Linea(d.ProductoId, d.UnidadMedidaId, d.GestionarSeries, d.Cantidad.Value, Costo(d.SubtotalNeto.Value, d.Cantidad.Value), d.SubtotalNeto.Value, d.DetalleSeriesProductos));
                        total += d.SubtotalNeto.Value;
                    }
                }
                int inventarioId = Agregar((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO, notaCreditoCompra.NotaCreditoCompraId, notaCreditoCompra.BodegaId, notaCreditoCompra.PuntoEmisionId,
                    notaCreditoCompra.Serie + "-" + notaCreditoCompra.Numero, notaCreditoCompra.FechaEmision, total, notaCreditoCompra.Notas, notaCreditoCompra.Concepto, EGRESO, detalle);
                Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().Agregar(inventarioId, notaCreditoCompra.NotaCreditoCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Compras.Compra compra)
        {
            try
            {
                // The old movement and its link go first; in the reverse order Eliminar, which
                // follows the link rows, would also find and delete the movement just written.
                Eliminar(compra.DocumentoId, compra.CompraId, true);
                Agregar(compra);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rounds total / cantidad to the configured cost decimals with halves away from zero: with
        /// 2 decimals, 0.25 / 2 = 0.125 becomes 0.13 and 10 / 3 becomes 3.33. The callers pass only
        /// quantities above zero.
        /// </summary>
        private static decimal Costo(decimal total, decimal cantidad)
        {
            return Math.Round(total / cantidad, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// An edited document replaces its movement: the old one goes, the document's lines enter
        /// again at its (possibly new) date.
        /// </summary>
        public void Modificar(OtroIngreso otroIngreso)
        {
            try
            {
                // Same remove-then-add order as for a purchase; the new movement gets a new
                // InventarioId, a new link row and the next index of its date, so it does not keep
                // its former place among same-day movements.
                Eliminar((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otroIngreso.OtrosIngresosId, true);
                Agregar(otroIngreso);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(OtroEgreso otroEgreso)
        {
            try
            {
                // Same remove-then-add order under OTROS_EGRESOS.
                Eliminar((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otroEgreso.OtrosEgresosId, true);
                Agregar(otroEgreso);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ventas.Venta venta)
        {
            try
            {
                // Removes every per-warehouse movement of the sale with its links and then
                // regroups the current lines, so a line moved to another warehouse ends up in that
                // warehouse's movement.
                Eliminar(venta.DocumentoId, venta.VentaId, true);
                Agregar(venta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(Ventas.NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                // Same remove-then-add order for the sale's credit note.
                Eliminar((int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, notaCreditoVenta.NotaCreditoVentaId, true);
                Agregar(notaCreditoVenta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The movement stays, marked annulled, so it no longer counts in stock and cost; its
        /// serials leave (or come back to) stock.
        /// </summary>
        public void Anular(int documentoId, int comprobanteId)
        {
            try
            {
                // Every movement found through the document's link rows is marked, one per
                // warehouse for a sale; an unknown document type throws from ConsultarPorDocumento
                // before anything changes.
                foreach (Entidades.Inventario inventario in ConsultarPorDocumento(documentoId, comprobanteId))
                {
                    Datos.Async.Inventario.Inventarios.Get().ModificarEstadoDocumento(inventario.InventarioId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                    // A receipt's serials leave stock (false) and an exit's serials come back
                    // (true), undoing what the private Agregar set when the movement was written.
                    MoverSeries(inventario, !inventario.TipoMovimiento.Equals(INGRESO));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Restaurar(int documentoId, int comprobanteId)
        {
            try
            {
                foreach (Entidades.Inventario inventario in ConsultarPorDocumento(documentoId, comprobanteId))
                {
                    Datos.Async.Inventario.Inventarios.Get().ModificarEstadoDocumento(inventario.InventarioId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
                    // Restoring reapplies the movement's own direction: an INGRESO puts its
                    // serials back in stock, any other type takes them out.
                    MoverSeries(inventario, inventario.TipoMovimiento.Equals(INGRESO));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the movement of a document with its lines and, when eliminarRelacion is set, the
        /// link from the document to it.
        /// </summary>
        public void Eliminar(int documentoId, int comprobanteId, bool eliminarRelacion)
        {
            try
            {
                foreach (Entidades.Inventario inventario in ConsultarPorDocumento(documentoId, comprobanteId))
                {
                    // An annulled movement already had its serials undone by Anular, so only live
                    // movements undo them here.
                    if (inventario.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                        MoverSeries(inventario, !inventario.TipoMovimiento.Equals(INGRESO));
                    // Lines are removed before the header that owns them.
                    Datos.Async.Inventario.DetalleInventario.Get().Eliminar(inventario.InventarioId);
                    Datos.Async.Inventario.Inventarios.Get().Eliminar(inventario.InventarioId);
                }
                // With eliminarRelacion false only movements and lines are removed and the link
                // rows are left to the caller.
                if (!eliminarRelacion) return;

                // Same document-type mapping as ConsultarPorDocumento; an unknown type never gets
                // here because ConsultarPorDocumento has already thrown.
                switch (documentoId)
                {
                    case (int)Constantes.DOCUMENTOS.OTROS_INGRESOS:
                        Datos.Async.Inventario.InventarioPorOtrosIngresos.Get().EliminarPorOtrosIngresos(comprobanteId);
                        break;
                    case (int)Constantes.DOCUMENTOS.OTROS_EGRESOS:
                        Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().EliminarPorOtrosEgresos(comprobanteId);
                        break;
                    case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO:
                        Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().EliminarPorNotaCreditoCompra(comprobanteId);
                        break;
                    case (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    case (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                        Datos.Async.Inventario.InventarioPorCompra.Get().EliminarPorCompra(comprobanteId);
                        break;
                    case (int)Constantes.DOCUMENTOS.VENTAS_FACTURA:
                    case (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA:
                        Datos.Async.Inventario.InventarioPorVenta.Get().EliminarPorVenta(comprobanteId);
                        break;
                    case (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO:
                        Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().EliminarPorNotaCreditoVenta(comprobanteId);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Reads movement headers by id and returns the data layer's list as is.
        /// </summary>
        public List<Entidades.Inventario> Consultar(int inventarioId)
        {
            try
            {
                return Datos.Async.Inventario.Inventarios.Get().Consultar(inventarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Pass-through for the valued stock of a warehouse and year; nothing is computed here.
        /// </summary>
        public List<Clases.ExistenciasValoradasProductos> ConsultarExistenciasValoradasAcumulado(int bodegaId, int ejercicio)
        {
            try
            {
                return Datos.Async.Inventario.Inventarios.Get().ConsultarExistenciasValoradasAcumulado(bodegaId, ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the link table by document type: the three purchase types share
        /// InventarioPorCompra and both sale types share InventarioPorVenta, so comprobanteId must
        /// be the CompraId or VentaId there. Any other type throws NegocioException naming the id;
        /// other errors are wrapped by the public callers, not here.
        /// </summary>
        private List<Entidades.Inventario> ConsultarPorDocumento(int documentoId, int comprobanteId)
        {
            switch (documentoId)
            {
                case (int)Constantes.DOCUMENTOS.OTROS_INGRESOS:
                    return Datos.Async.Inventario.InventarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobanteId);
                case (int)Constantes.DOCUMENTOS.OTROS_EGRESOS:
                    return Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobanteId);
                case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO:
                    return Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobanteId);
                case (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                case (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    return Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                case (int)Constantes.DOCUMENTOS.VENTAS_FACTURA:
                case (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA:
                    return Datos.Async.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(comprobanteId);
                case (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO:
                    return Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(comprobanteId);
                default:
                    throw new NegocioException("Documento sin movimiento de inventario: " + documentoId);
            }
        }

        /// <summary>
        /// Builds an in-memory line; a null or empty GestionarSeries defaults to "N" and a null
        /// serial list becomes empty, so the private Agregar can loop over it.
        /// </summary>
        private Clases.DetalleInventario Linea(int productoId, int unidadMedidaId, string gestionarSeries, decimal cantidad, decimal costoUnitario, decimal total, List<DetalleSeriesProductos> series)
        {
            Clases.DetalleInventario linea = new Clases.DetalleInventario();
            linea.ProductoId = productoId;
            linea.UnidadMedidaId = unidadMedidaId;
            linea.GestionarSeries = string.IsNullOrEmpty(gestionarSeries) ? "N" : gestionarSeries;
            linea.Cantidad = cantidad;
            linea.CostoUnitario = costoUnitario;
            linea.Total = total;
            linea.DetalleSeriesProductos = series ?? new List<DetalleSeriesProductos>();
            return linea;
        }

        /// <summary>
        /// Writes the movement at the end of its emission date (the next index of that date) and
        /// its lines with their serials, which enter or leave stock with it.
        /// </summary>
        private int Agregar(int documentoId, int comprobanteId, int bodegaId, int puntoEmisionId, string numero, System.DateTime fechaEmision,
            decimal total, string notas, string concepto, string tipoMovimiento, List<Clases.DetalleInventario> detalle)
        {
            // Checked before anything is written, so a missing warehouse leaves no header behind.
            if (bodegaId <= 0)
                throw new NegocioException("Seleccione una bodega.");

            Entidades.Inventario inventario = new Entidades.Inventario();
            inventario.DocumentoId = documentoId;
            inventario.ComprobanteId = comprobanteId;
            inventario.BodegaId = bodegaId;
            inventario.PuntoEmisionId = puntoEmisionId;
            inventario.Numero = numero;
            // Only the date part is kept, so the index below is counted per calendar day.
            inventario.FechaEmision = fechaEmision.Date;
            inventario.Total = total;
            inventario.Notas = notas ?? "";
            // Referencia repeats the Serie-Numero text.
            inventario.Referencia = numero;
            inventario.Concepto = concepto ?? "";
            inventario.TipoMovimiento = tipoMovimiento;
            // The index is asked for before the insert, so the new movement takes the next slot of
            // its day; stock and cost are read back in date and index order.
            inventario.Indice = Datos.Async.Inventario.Inventarios.Get().ConsultarIndice(inventario.FechaEmision);
            inventario.InventarioId = Datos.Async.Inventario.Inventarios.Get().Agregar(inventario);

            foreach (Clases.DetalleInventario linea in detalle)
            {
                // Each line gets the new header id, and its own returned id is kept on the line so
                // its serial links can point at it.
                linea.InventarioId = inventario.InventarioId;
                linea.DetalleInventarioId = Datos.Async.Inventario.DetalleInventario.Get().Agregar(linea);
                foreach (DetalleSeriesProductos serie in linea.DetalleSeriesProductos)
                {
                    // Only selected serials are linked; each one's stock flag is set to 1 on
                    // INGRESO and to 0 on any other type.
                    if (!serie.Seleccionado) continue;
                    Entidades.DetalleSerieProductoInventario serieInventario = new Entidades.DetalleSerieProductoInventario();
                    serieInventario.DetalleInventarioId = linea.DetalleInventarioId;
                    serieInventario.SerieProductoId = serie.SerieProductoId;
                    Datos.Async.Inventario.DetalleSerieProductoInventario.Get().Agregar(serieInventario);
                    Datos.Async.Inventario.SeriesProductos.Get().ModificarStock(serie.SerieProductoId, tipoMovimiento.Equals(INGRESO) ? 1 : 0);
                }
            }
            return inventario.InventarioId;
        }

        /// <summary>
        /// The kardex date and index of a document's stock movement; the document keeps its own
        /// date (fechaDocumento).
        /// </summary>
        public void ModificarFechaEmision(int inventarioId, System.DateTime fechaDocumento, System.DateTime fechaEmision, int indice)
        {
            try
            {
                // Only the kardex row changes, with the index the caller supplies; unlike the
                // private Agregar, no index is looked up here.
                Datos.Async.Inventario.Inventarios.Get().ModificarFechaEmision(inventarioId, fechaEmision, indice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Puts the serials of a movement in stock (enStock) or takes them out.
        /// </summary>
        private void MoverSeries(Entidades.Inventario inventario, bool enStock)
        {
            // Lines and serials are read back from storage, so the flags follow what was written
            // for the movement, not the caller's current document.
            foreach (Entidades.DetalleInventario linea in Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventario.InventarioId))
            {
                foreach (DetalleSeriesProductos serie in Datos.Async.Inventario.DetalleSerieProductoInventario.Get().Consultar(linea.DetalleInventarioId))
                    Datos.Async.Inventario.SeriesProductos.Get().ModificarStock(serie.SerieProductoId, enStock ? 1 : 0);
            }
        }
    

        public void AgregarInventario(int ventaId, string codigoBodega, string codigoProducto, int cantidad)
        {
            try
            {
                // Hands the sale id, warehouse code, product code and quantity straight to the
                // data layer; no check is made here.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().AgregarInventario(ventaId, codigoBodega, codigoProducto, cantidad);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirCostoVenta(int periodo)
        {
            try
            {
                // This and each Corregir, Eliminar and Verificar method below pass their arguments
                // straight to the data layer method of the same name and only rewrap failures as
                // NegocioException.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirCostoVenta(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirIngresosEgresosCostoCero(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // The date range goes to the data layer as given; no ordering or validation of the
                // two dates happens here.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirIngresosEgresosCostoCero(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirPorEjercicio(int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirPorEjercicio(ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirPorPeriodo(int periodo)
        {
            try
            {
                // Single-period overload; the next one takes a range and maps to the data layer's
                // two-argument overload.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirPorPeriodo(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirPorPeriodo(int periodoDesde, int periodoHasta)
        {
            try
            {
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirPorPeriodo(periodoDesde, periodoHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirProductosOtroIngreso(string codigoProducto, int otrosIngresosId)
        {
            try
            {
                // The product is identified by code and the document by its OtrosIngresosId.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirProductosOtroIngreso(codigoProducto, otrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirProductosPorEjercicio(int ejercicio, int productoId)
        {
            try
            {
                // Scoped to one year and one product id; the matching Eliminar below takes the
                // same pair.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().CorregirProductosPorEjercicio(ejercicio, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarProductosPorEjercicio(int ejercicio, int productoId)
        {
            try
            {
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().EliminarProductosPorEjercicio(ejercicio, productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarDetalleEgresos(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // The date range goes to the data layer as given.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().EliminarDetalleEgresos(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void VerificarPorEjercicio(int ejercicio)
        {
            try
            {
                // Whatever verification result the data layer produces is not returned here; only
                // a failure reaches the caller, as NegocioException.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().VerificarPorEjercicio(ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
