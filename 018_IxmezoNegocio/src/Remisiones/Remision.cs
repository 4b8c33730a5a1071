/*
 * Holds a delivery guide while it is edited: its header, its lines, the sale it carries, that
 * sale's export data and its earlier guides. The constructor fixes the document and the export
 * flag, then calls Limpiar. BuscarVenta loads a sale and computes each line's open quantity from
 * what earlier guides carried. AsignarCantidad keeps each line within that quantity whenever a
 * sale is loaded. Buscar loads a stored guide with its sale, export data and lines. Every failure
 * is rethrown as a NegocioException that carries only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Remisiones
{
    /// <summary>
    /// A delivery guide while it is edited. Made for a sale, it carries the sale's lines, each for
    /// the quantity not yet carried by the sale's other guides; otherwise its lines are the products
    /// added to it. Remisiones.Agregar / AgregarPorVenta store it.
    /// </summary>
    public class Remision : Entidades.Remision
    {
        public Sistema.Modo Modo;
        public bool NumeracionManual = false;
        public List<Clases.DetalleRemision> Detalle { get; private set; }
        public Entidades.Venta Venta { get; private set; }
        public Entidades.DatoExportacionVenta DatoExportacionVenta { get; private set; }
        public List<Entidades.Remision> Remisiones { get; private set; }

        public Remision(Sistema.Modo modo, int documentoId, bool exportacion = false)
        {
            this.Modo = modo;
            this.DocumentoId = documentoId;
            // The export flag is stored as "S" or "N". Limpiar does not reset it, so it outlasts
            // clearing and sale searches.
            this.Exportacion = exportacion ? "S" : "N";
            this.Limpiar();
        }

        public void Limpiar()
        {
            this.RemisionId = 0;
            this.TerceroId = 0;
            this.TransportistaId = 0;
            this.BodegaId = 0;
            this.Serie = "";
            this.Autorizacion = "";
            this.Referencia = "";
            this.ClaveAcceso = "";
            this.PuntoPartidaTraslado = "";
            this.PuntoLlegadaTraslado = "";
            this.DireccionDestinatario = "";
            this.PlacaTransportista = "";
            this.Notas = "";
            this.FechaEmision = this.FechaInicioTraslado = this.FechaFinTraslado = Sistema.DateTime.Get().Fecha();
            this.Sello = "";
            this.Contenedor = "";
            this.Detalle = new List<Clases.DetalleRemision>();
            // Each clear starts over with a new Venta. AsignarCantidad caps a quantity only when
            // Venta.VentaId is positive, which a loaded sale supplies.
            this.Venta = new Entidades.Venta();
            this.DatoExportacionVenta = new Entidades.DatoExportacionVenta();
            this.Remisiones = new List<Entidades.Remision>();
        }

        public bool BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                List<Entidades.Venta> ventas = Ventas.Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                // If no sale has that number, the result is false without a second query.
                // Otherwise the first match is loaded.
                return ventas.Count > 0 && BuscarVenta(documentoId, ventas[0].VentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the sale's customer, warehouse and lines; each line for what its quantity leaves
        /// after the sale's earlier guides. The earlier guides are listed in Remisiones.
        /// </summary>
        public bool BuscarVenta(int documentoId, int ventaId)
        {
            try
            {
                List<Entidades.Venta> ventas = Ventas.Ventas.Get().Consultar(ventaId);
                if (ventas.Count <= 0)
                {
                    return false;
                }
                // The guide is cleared only once the sale is found, so a missing sale leaves the
                // current guide as it was.
                this.Limpiar();
                this.Venta = ventas[0];
                this.TerceroId = this.Venta.TerceroId;
                this.BodegaId = Ventas.Ventas.Get().ObtenerBodegaId(ventaId);
                // A sale with Serie "A" and Numero 45 gives the reference "A-45".
                this.Referencia = this.Venta.Serie + "-" + this.Venta.Numero.ToString();
                this.Remisiones = RemisionPorVenta.Get().ConsultarPorVenta(ventaId);
                this.BuscarDatoExportacionVenta(ventaId);
                foreach (Clases.DetalleVenta linea in Ventas.Ventas.Get().ConsultarDetalle(ventaId))
                {
                    Clases.DetalleRemision detalle = new Clases.DetalleRemision();
                    Ventas.Venta.Copiar(linea, detalle);
                    detalle.CantidadVendidas = linea.Cantidad;
                    // The carried quantity is looked up by sale and product, so two lines with the
                    // same product each take the product's total.
                    detalle.CantidadRemitidas = Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().ConsultarCantidadRemitidas(ventaId, linea.ProductoId);
                    // For example, 10 sold and 4 carried leave 6 available. The line proposes 6
                    // and is selected. If more was carried than sold, the result is negative and
                    // the line is not selected.
                    detalle.CantidadDisponible = detalle.CantidadVendidas - detalle.CantidadRemitidas;
                    detalle.Cantidad = detalle.CantidadDisponible;
                    detalle.Seleccionado = detalle.Cantidad > 0;
                    this.Detalle.Add(detalle);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The sale's export data, with the port of shipment and the country of destination an
        /// export guide shows.
        /// </summary>
        private void BuscarDatoExportacionVenta(int ventaId)
        {
            // Find with an always-true predicate takes the first element or null. Each missing
            // item becomes a new entity, so the port and country always have a name, even if it is
            // empty.
            this.DatoExportacionVenta = Ventas.DatosExportacionVenta.Get().ConsultarPorVenta(ventaId).Find(d => true) ?? new Entidades.DatoExportacionVenta();
            this.DatoExportacionVenta.PuertoEmbarque = Sistema.Puertos.Get().Consultar(this.DatoExportacionVenta.PuertoEmbarqueId).Find(p => true) ?? new Entidades.Puerto { Nombre = "" };
            // The country is matched by PaisDestinoId against the full country list, not looked up
            // by its id.
            this.DatoExportacionVenta.PaisDestino = Sistema.Paises.Get().ConsultarOrdenCodigo().Find(p => p.PaisId == this.DatoExportacionVenta.PaisDestinoId) ?? new Entidades.Pais { Nombre = "" };
        }

        /// <summary>
        /// The quantity carried on a line; for a sale's guide no more than the line has left.
        /// </summary>
        public bool AsignarCantidad(int indice, decimal cantidad)
        {
            Clases.DetalleRemision detalle = this.Detalle[indice];
            // For example, with 6 available, 7 throws and 6 is accepted. Without a sale, any
            // quantity is accepted, and 0 or less deselects the line. A bad index throws without
            // being wrapped.
            if (this.Venta.VentaId > 0 && cantidad > detalle.CantidadDisponible)
            {
                throw new NegocioException(detalle.NombreProducto + ". La cantidad es mayor a la disponible: " + detalle.CantidadDisponible.ToString());
            }
            detalle.Cantidad = cantidad;
            detalle.Seleccionado = cantidad > 0;
            return true;
        }

        public void AsignarTercero(int terceroId)
        {
            this.TerceroId = terceroId;
        }

        public void AsignarSello(string sello)
        {
            this.Sello = sello;
        }

        public void AsignarContenedor(string contenedor)
        {
            this.Contenedor = contenedor;
        }

        /// <summary>
        /// A product carried by a guide made for no sale: one unit of its unit of measure.
        /// </summary>
        public void AgregarDetalle(int productoId)
        {
            try
            {
                // A missing product makes indexing [0] throw, and the error is rethrown as a
                // NegocioException.
                Entidades.Producto producto = Sistema.Productos.Get().Consultar(productoId)[0];
                Clases.DetalleRemision detalle = new Clases.DetalleRemision();
                Ventas.Venta.Copiar(producto, detalle);
                detalle.CodigoProducto = producto.Codigo;
                detalle.NombreProducto = producto.Nombre;
                detalle.Cantidad = 1.0M;
                detalle.Seleccionado = true;
                this.Detalle.Add(detalle);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarDetalle(int indice)
        {
            this.Detalle.RemoveAt(indice);
        }

        public bool Buscar(string serie, int numero)
        {
            try
            {
                List<Entidades.Remision> remisiones = Negocio.Remisiones.Remisiones.Get().ConsultarPorNumero(serie, numero);
                if (remisiones.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                // The first guide with that series and number is loaded by its id.
                return Buscar(remisiones[0].RemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads a saved guide with its lines and the sale it carries, if any.
        /// </summary>
        public bool Buscar(int remisionId)
        {
            try
            {
                List<Entidades.Remision> remisiones = Negocio.Remisiones.Remisiones.Get().Consultar(remisionId);
                if (remisiones.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                this.Limpiar();
                Ventas.Venta.Copiar(remisiones[0], this);
                // For a guide with no sale, the empty Venta set by Limpiar stays, and the export
                // data is looked up with its VentaId.
                this.Venta = Ixmezo.Datos.Async.Remisiones.RemisionPorVenta.Get().ConsultarPorRemision(remisionId).Find(v => true) ?? this.Venta;
                this.BuscarDatoExportacionVenta(this.Venta.VentaId);
                // The stored lines replace the cleared detail as they are.
                this.Detalle = Negocio.Remisiones.Remisiones.Get().ConsultarDetalle(remisionId);
                foreach (Clases.DetalleRemision linea in this.Detalle)
                {
                    // A line's stored extra data comes back with it, its description shown as the line's name.
                    Entidades.DatoAdicionalDetalleRemision dato = Ixmezo.Datos.Remisiones.DatosAdicionalesDetalleRemision.Get().ConsultarPorRemision(linea.DetalleRemisionId).Find(d => true);
                    if (dato != null)
                    {
                        linea.DatoAdicionalDetalleRemision = dato;
                        linea.NombreProducto = dato.Descripcion;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
