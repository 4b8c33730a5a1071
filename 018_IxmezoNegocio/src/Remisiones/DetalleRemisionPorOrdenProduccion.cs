/*
 * Business-layer singleton for the production lots carried on guide lines. The query passes its
 * argument to the data layer. Modificar rewrites the lots inside one transaction. For each sale
 * line it keeps the lots with a positive dispatch quantity and finds the guide lines that carry
 * the sale line. It then replaces the lots of the first guide line. Despachos.GenerarGuias calls
 * it after the guides are stored, and it fails if a sale line with lots has no guide.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class DetalleRemisionPorOrdenProduccion
    {
        private DetalleRemisionPorOrdenProduccion()
        {
        }

        public static DetalleRemisionPorOrdenProduccion Get()
        {
            return Singleton<DetalleRemisionPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// The production lots dispatched against a guide line.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> ConsultarPorDetalleRemision(int detalleRemisionId)
        {
            try
            {
                return Ixmezo.Datos.Remisiones.DetalleRemisionPorOrdenProduccion.Get().ConsultarPorDetalleRemision(detalleRemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Writes anew, in one transaction, the lots dispatched against each sale line: on the first
        /// guide line that carries it, each lot with a dispatch quantity.
        /// </summary>
        public void Modificar(List<Ixmezo.Clases.DetalleVentaDespacho> detalle)
        {
            try
            {
                Ixmezo.Datos.BaseDatos datos = Ixmezo.Datos.BaseDatos.Get();
                bool iniciado = datos.IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_DESPACHO_MODIFICAR, Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_DESPACHO_MODIFICAR);
                try
                {
                    foreach (Ixmezo.Clases.DetalleVentaDespacho linea in detalle)
                    {
                        // Lots with zero or negative quantity are dropped. For example, lots of 5
                        // and 0 give one stored lot of 5.
                        List<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> lotes = linea.DetalleRemisionPorOrdenProduccion.FindAll(l => l.OrdenProduccionCantidadDespacho > 0);
                        List<Ixmezo.Clases.DetalleRemision> guias = Ixmezo.Datos.Remisiones.DetalleRemision.Get().ConsultarPorDetalleVenta(linea.DetalleVentaId);
                        // With no guide line, a sale line that has no lots is simply passed over.
                        if (guias.Count <= 0)
                        {
                            if (lotes.Count > 0)
                            {
                                // Throwing inside the transaction cancels it, so lots already
                                // rewritten for earlier sale lines in this call are rolled back.
                                throw new NegocioException("El producto [" + linea.CodigoProducto + "] no tiene guía de remisión.");
                            }
                            continue;
                        }
                        // Deleting first means a second call replaces the lots instead of adding
                        // to them. With no lots left, the first guide line ends up with none.
                        Ixmezo.Datos.Remisiones.DetalleRemisionPorOrdenProduccion.Get().EliminarDetalleRemision(guias[0].DetalleRemisionId);
                        foreach (Ixmezo.Clases.DetalleRemisionPorOrdenProduccion lote in lotes)
                        {
                            Ixmezo.Datos.Remisiones.DetalleRemisionPorOrdenProduccion.Get().Agregar(guias[0].DetalleRemisionId, lote.OrdenProduccionId, lote.OrdenProduccionCantidadDespacho);
                        }
                    }
                    // The commit comes only after every sale line is processed, so the rewrite is
                    // all or nothing.
                    datos.ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    datos.CancelarTransaccion();
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
