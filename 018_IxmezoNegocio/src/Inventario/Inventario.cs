using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// The stock movements of the documents: one inventory header per document, one line per
    /// physical product, and the stock of each warehouse moved by the quantities.
    /// </summary>
    public class Inventario
    {
        private Inventario()
        {
        }

        public static Inventario Get()
        {
            return Singleton<Inventario>.Instancia;
        }

        /// <summary>
        /// The receipt of a purchase: the physical lines enter its warehouse at their net cost.
        /// </summary>
        public int Agregar(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                List<Ixmezo.Clases.DetalleInventario> lineas = new List<Ixmezo.Clases.DetalleInventario>();
                foreach (Ixmezo.Clases.DetalleCompraEdicion det in compra.Detalle)
                {
                    if (det.Seleccionado && det.Cantidad.GetValueOrDefault() > 0.00M && "FISICO".Equals((det.Genero ?? "").ToUpper()))
                    {
                        lineas.Add(Linea(det.ProductoId, det.UnidadMedidaId, det.GestionarSeries, det.Cantidad.Value, det.SubtotalNeto.GetValueOrDefault(), det.PrecioUnitario.GetValueOrDefault()));
                    }
                }
                Ixmezo.Entidades.Inventario inventario = Cabecera(compra.DocumentoId, compra.CompraId, compra.BodegaId, compra.PuntoEmisionId, compra.FechaEmision, compra.Serie + "-" + compra.Numero, compra.SerieReferencia + "-" + compra.NumeroReferencia, compra.Concepto, compra.Notas, "INGRESO");
                return Registrar(inventario, lineas, 1.00M);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The return of a purchase credit note: its physical lines leave the warehouse of the purchase.
        /// </summary>
        public int Agregar(Ixmezo.Negocio.Compras.NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                List<Ixmezo.Clases.DetalleInventario> lineas = new List<Ixmezo.Clases.DetalleInventario>();
                foreach (Ixmezo.Clases.DetalleNotaCreditoCompraEdicion det in notaCreditoCompra.Detalle)
                {
                    if (det.Seleccionado && det.Cantidad.GetValueOrDefault() > 0.00M && "FISICO".Equals((det.Genero ?? "").ToUpper()))
                    {
                        lineas.Add(Linea(det.ProductoId, det.UnidadMedidaId, det.GestionarSeries, det.Cantidad.Value, det.SubtotalNeto.GetValueOrDefault(), det.PrecioUnitario.GetValueOrDefault()));
                    }
                }
                Ixmezo.Entidades.Inventario inventario = Cabecera(notaCreditoCompra.DocumentoId, notaCreditoCompra.NotaCreditoCompraId, notaCreditoCompra.BodegaId, notaCreditoCompra.PuntoEmisionId, notaCreditoCompra.FechaEmision, notaCreditoCompra.Serie + "-" + notaCreditoCompra.Numero, notaCreditoCompra.SerieReferencia + "-" + notaCreditoCompra.NumeroReferencia, notaCreditoCompra.Concepto, notaCreditoCompra.Notas, "EGRESO");
                return Registrar(inventario, lineas, -1.00M);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A modified purchase takes its earlier receipt out and enters the one it has now.
        /// </summary>
        public int Modificar(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                Eliminar(compra.DocumentoId, compra.CompraId, true);
                return Agregar(compra);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An annulled purchase takes its receipt back out of the warehouse.
        /// </summary>
        public void Anular(int documentoId, int comprobanteId)
        {
            CambiarEstado(documentoId, comprobanteId, Constantes.ESTADO_DOCUMENTO.ANULADO, -Signo(documentoId));
        }

        public void Restaurar(int documentoId, int comprobanteId)
        {
            CambiarEstado(documentoId, comprobanteId, Constantes.ESTADO_DOCUMENTO.RESTAURADO, Signo(documentoId));
        }

        /// <summary>
        /// Deletes the receipt of a purchase; with revertirStock its quantities leave the warehouse
        /// first (an annulled receipt left already).
        /// </summary>
        public void Eliminar(int documentoId, int comprobanteId, bool revertirStock)
        {
            try
            {
                foreach (Ixmezo.Entidades.Inventario inventario in Consultar(documentoId, comprobanteId))
                {
                    if (revertirStock && inventario.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        Mover(inventario, -Signo(documentoId));
                    }
                    Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Eliminar(inventario.InventarioId);
                    Ixmezo.Datos.Async.Inventario.Inventarios.Get().Eliminar(inventario.InventarioId);
                }
                if (documentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                {
                    Ixmezo.Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().EliminarPorNotaCreditoCompra(comprobanteId);
                }
                else
                {
                    Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().EliminarPorCompra(comprobanteId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void CambiarEstado(int documentoId, int comprobanteId, Constantes.ESTADO_DOCUMENTO estado, decimal signo)
        {
            try
            {
                foreach (Ixmezo.Entidades.Inventario inventario in Consultar(documentoId, comprobanteId))
                {
                    Mover(inventario, signo);
                    Ixmezo.Datos.Async.Inventario.Inventarios.Get().ModificarEstadoDocumento(inventario.InventarioId, (int)estado);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The inventory of a purchase credit note, or of a purchase for any other document.
        /// </summary>
        private List<Ixmezo.Entidades.Inventario> Consultar(int documentoId, int comprobanteId)
        {
            if (documentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
            {
                return Ixmezo.Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobanteId);
            }
            return Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
        }

        /// <summary>
        /// A credit note takes goods out (-1); a purchase brings them in (1).
        /// </summary>
        private static decimal Signo(int documentoId)
        {
            return documentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO ? -1.00M : 1.00M;
        }

        private Ixmezo.Entidades.Inventario Cabecera(int documentoId, int comprobanteId, int bodegaId, int puntoEmisionId, System.DateTime fechaEmision, string numero, string referencia, string concepto, string notas, string tipoMovimiento)
        {
            Ixmezo.Entidades.Inventario inventario = new Ixmezo.Entidades.Inventario();
            inventario.DocumentoId = documentoId;
            inventario.ComprobanteId = comprobanteId;
            inventario.BodegaId = bodegaId;
            inventario.PuntoEmisionId = puntoEmisionId;
            inventario.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            inventario.FechaEmision = fechaEmision;
            inventario.Numero = numero;
            inventario.Referencia = referencia;
            inventario.Concepto = concepto;
            inventario.Notas = notas;
            inventario.TipoMovimiento = tipoMovimiento;
            inventario.Indice = Ixmezo.Datos.Async.Inventario.Inventarios.Get().ConsultarIndice(fechaEmision);
            return inventario;
        }

        private Ixmezo.Clases.DetalleInventario Linea(int productoId, int unidadMedidaId, string gestionarSeries, decimal cantidad, decimal total, decimal precioUnitario)
        {
            Ixmezo.Clases.DetalleInventario linea = new Ixmezo.Clases.DetalleInventario();
            linea.ProductoId = productoId;
            linea.UnidadMedidaId = unidadMedidaId;
            linea.GestionarSeries = gestionarSeries;
            linea.Cantidad = cantidad;
            linea.Total = total;
            linea.CostoUnitario = Math.Round(total / cantidad, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
            linea.PrecioUnitario = precioUnitario;
            return linea;
        }

        /// <summary>
        /// Writes the header and lines of a movement, links it to its document and moves the stock
        /// by the quantities, in the direction of the sign.
        /// </summary>
        private int Registrar(Ixmezo.Entidades.Inventario inventario, List<Ixmezo.Clases.DetalleInventario> lineas, decimal signo)
        {
            decimal total = 0.00M;
            foreach (Ixmezo.Clases.DetalleInventario linea in lineas)
            {
                total = total + linea.Total;
            }
            inventario.Total = total;
            inventario.InventarioId = Ixmezo.Datos.Async.Inventario.Inventarios.Get().Agregar(inventario);
            if (inventario.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
            {
                Ixmezo.Datos.Async.Inventario.InventarioPorNotaCreditoCompra.Get().Agregar(inventario.InventarioId, inventario.ComprobanteId);
            }
            else
            {
                Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().Agregar(inventario.InventarioId, inventario.ComprobanteId);
            }
            foreach (Ixmezo.Clases.DetalleInventario linea in lineas)
            {
                linea.InventarioId = inventario.InventarioId;
                linea.DetalleInventarioId = Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Agregar(linea);
                MoverStock(inventario.BodegaId, linea.ProductoId, signo * linea.Cantidad);
            }
            return inventario.InventarioId;
        }

        private void Mover(Ixmezo.Entidades.Inventario inventario, decimal signo)
        {
            foreach (Ixmezo.Entidades.DetalleInventario linea in Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventario.InventarioId))
            {
                MoverStock(inventario.BodegaId, linea.ProductoId, signo * linea.Cantidad);
            }
        }

        /// <summary>
        /// Adds a quantity (negative to take it out) to the stock of a product in a warehouse.
        /// </summary>
        private void MoverStock(int bodegaId, int productoId, decimal cantidad)
        {
            List<Ixmezo.Entidades.StockBodega> stock = Ixmezo.Datos.Async.Inventario.StockBodegas.Get().Consultar(bodegaId, productoId);
            if (stock.Count <= 0)
            {
                Ixmezo.Entidades.StockBodega nuevo = new Ixmezo.Entidades.StockBodega();
                nuevo.BodegaId = bodegaId;
                nuevo.ProductoId = productoId;
                nuevo.StockActual = cantidad;
                nuevo.StockDisponible = cantidad;
                Ixmezo.Datos.Async.Inventario.StockBodegas.Get().Agregar(nuevo);
            }
            else
            {
                Ixmezo.Datos.Async.Inventario.StockBodegas.Get().ModificarStockDisponible(stock[0].StockBodegaId, stock[0].StockActual + cantidad, stock[0].StockDisponible + cantidad);
            }
        }
    }
}
