/*
 * Saves a purchase order inside one database transaction. It checks the supplier and the lines,
 * then either numbers and inserts a new header or marks and updates an existing one, and records
 * the matching audit entry. After that it replaces every stored line with the order's selected
 * lines. Consultar and the voucher query only pass through to the data layer, turning any error
 * into a NegocioException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Saving purchase orders: the header numbered at its emission point and its selected lines.
    /// </summary>
    public class OrdenesCompra
    {
        /// <summary>
        /// The constructor is private, so instances come only from Get, which returns the shared
        /// Singleton instance.
        /// </summary>
        private OrdenesCompra()
        {
        }

        public static OrdenesCompra Get()
        {
            return Singleton<OrdenesCompra>.Instancia;
        }

        public int Guardar(Ixmezo.Negocio.Sistema.Modo modo, OrdenCompra ordenCompra)
        {
            try
            {
                // Both checks run before the transaction starts, so an order rejected here writes
                // nothing.
                if (ordenCompra.TerceroId <= 0) throw new NegocioException("Seleccione un proveedor.");
                if (ordenCompra.Detalle.FindAll(d => d.Seleccionado).Count == 0) throw new NegocioException("Ingrese un producto en el detalle.");
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                if (modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                {
                    // With manual numbering, the numbering is only read, not updated, and the
                    // Serie and Numero the user gave stand; otherwise those from ObtenerNumeracion
                    // replace them. The authorization comes from the numbering in both cases.
                    Ixmezo.Entidades.NumeracionDocumento numeracion = ordenCompra.NumeracionManual
                        ? Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(ordenCompra.DocumentoId, ordenCompra.PuntoEmisionId)
                        : Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracion(ordenCompra.DocumentoId, ordenCompra.PuntoEmisionId);
                    if (!ordenCompra.NumeracionManual)
                    {
                        ordenCompra.Serie = numeracion.Serie;
                        ordenCompra.Numero = numeracion.Numero;
                    }
                    ordenCompra.Autorizacion = numeracion.Autorizacion;
                    ordenCompra.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    // The id returned by the insert is the one the audit entry and every line
                    // below are tied to.
                    ordenCompra.OrdenCompraId = Ixmezo.Datos.Compras.OrdenesCompra.Get().Agregar(ordenCompra);
                    Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(ordenCompra.DocumentoId, ordenCompra.OrdenCompraId);
                }
                else
                {
                    // Editing relies on OrdenCompraId already being set, as Buscar sets it when it
                    // loads the order.
                    ordenCompra.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                    Ixmezo.Datos.Compras.OrdenesCompra.Get().Modificar(ordenCompra);
                    Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(ordenCompra.DocumentoId, ordenCompra.OrdenCompraId);
                }
                // Stored lines are deleted and the selected ones inserted again, so the table ends
                // up matching the edited list; for a new order the delete finds nothing.
                Ixmezo.Datos.Compras.DetalleOrdenCompra.Get().Eliminar(ordenCompra.OrdenCompraId);
                foreach (Ixmezo.Clases.DetalleCompraEdicion d in ordenCompra.Detalle)
                {
                    if (!d.Seleccionado) continue;
                    Ixmezo.Entidades.DetalleOrdenCompra linea = new Ixmezo.Entidades.DetalleOrdenCompra();
                    linea.OrdenCompraId = ordenCompra.OrdenCompraId;
                    linea.ProductoId = d.ProductoId;
                    linea.UnidadMedidaId = d.UnidadMedidaId;
                    linea.ImpuestoValorAgregadoId = d.ImpuestoValorAgregadoId;
                    linea.Cantidad = d.Cantidad;
                    linea.Total = d.Total;
                    linea.CostoUnitario = d.CostoUnitario;
                    linea.PrecioUnitario = d.PrecioUnitario;
                    linea.PorcentajeIVA = d.PorcentajeIVA;
                    linea.PrecioUnitario = d.PrecioUnitario;
                    linea.PorcentajeIVA = d.PorcentajeIVA;
                    linea.IVAUnitario = d.IVAUnitario;
                    linea.PorcentajeDescuento = d.PorcentajeDescuento;
                    linea.DescuentoUnitario = d.DescuentoUnitario;
                    linea.SubtotalIVA = d.SubtotalIVA;
                    linea.SubtotalDescuento = d.SubtotalDescuento;
                    linea.Subtotal = d.Subtotal;
                    linea.SubtotalNeto = d.SubtotalNeto;
                    linea.Genero = d.Genero;
                    Ixmezo.Datos.Compras.DetalleOrdenCompra.Get().Agregar(linea);
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // This returns the new id when the order was added and the existing id when it was
                // edited.
                return ordenCompra.OrdenCompraId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.OrdenCompra> Consultar(int ordenCompraId)
        {
            try { return Ixmezo.Datos.Compras.OrdenesCompra.Get().Consultar(ordenCompraId); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public List<Ixmezo.Clases.ComprobantesOrdenesCompra> ConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try { return Ixmezo.Datos.Compras.OrdenesCompra.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, fechaDesde, fechaHasta); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }
    }
}
