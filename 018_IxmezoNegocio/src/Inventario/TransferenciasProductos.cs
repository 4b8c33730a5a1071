/*
 * Saves stock transfers between warehouses as an issue (OtroEgreso) out of the origin warehouse
 * and a receipt (OtroIngreso) into the destination, joined by a transfer record. Ingreso builds
 * the receipt in place from the selected lines of the issue. Documento then copies the header
 * fields from the issue onto the transfer and either numbers and inserts the transfer or modifies
 * it. The issue is saved first, the receipt is built from it, and the transfer is saved last
 * because it stores the ids of both. The two-company overload points the global
 * Entorno.Variables.BaseDatos at the other company for the receipt and sets it back in a finally
 * block.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class TransferenciasProductos
    {
        private TransferenciasProductos()
        {
        }

        public static TransferenciasProductos Get()
        {
            return Singleton<TransferenciasProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.TransferenciaProducto> Consultar(int _TransferenciaProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.TransferenciasProductos.Get().Consultar(_TransferenciaProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// Saves a transfer as one transaction: the issue from the origin warehouse, the receipt
        /// of the same lines at the same cost into the destination warehouse, and the transfer
        /// that joins them. Returns the ids of the transfer, the issue and the receipt.
        /// </summary>
        public int[] Guardar(TransferenciaProducto transferencia)
        {
            try
            {
                // Opens the transaction under the transfer-add code and permission. The flag it
                // returns is handed back unchanged to ConfirmarTransaccion.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.INVENTARIO_TRANSFERENCIA_AGREGAR, Entorno.Constantes.PERMISOS.INVENTARIO_TRANSFERENCIA_AGREGAR);

                OtroEgreso egreso = transferencia.OtroEgreso;
                OtroIngreso ingreso = transferencia.OtroIngreso;
                // A transfer must move stock between two different warehouses. This check runs
                // after the transaction has been opened.
                if (egreso.BodegaId == egreso.BodegaDestinoId)
                    throw new NegocioException("La bodega destino debe ser distinta de la bodega origen.");

                egreso.OtrosEgresosId = OtrosEgresos.Get().Guardar(egreso);
                // The return value is not needed here, because Ingreso fills
                // transferencia.OtroIngreso, which is the same object already held in ingreso.
                Ingreso(transferencia);
                ingreso.OtrosIngresosId = OtrosIngresos.Get().Guardar(ingreso);

                // Both ids must be on the transfer before Documento runs, because Documento
                // inserts or modifies the transfer record with them.
                transferencia.OtrosEgresosId = egreso.OtrosEgresosId;
                transferencia.OtrosIngresosId = ingreso.OtrosIngresosId;
                Documento(transferencia);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // The ids come back in a fixed order: transfer, issue, receipt.
                return new int[] { transferencia.TransferenciaProductoId, egreso.OtrosEgresosId, ingreso.OtrosIngresosId };
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// A transfer to a warehouse of another company: the issue and the transfer are saved in
        /// this company, then the receipt of the same lines at the same cost in the other
        /// company's database, numbered at the first emission point of the establishment of its
        /// warehouse. Returns the ids of the transfer, the issue and the receipt.
        /// </summary>
        public int[] Guardar(Entidades.Empresa empresa, TransferenciaProducto transferencia)
        {
            // The current database is captured before the try block so the finally block can
            // always restore it.
            string baseDatos = Entorno.Variables.BaseDatos;
            try
            {
                // The destination must be another company with a database name that is set and
                // differs from the current one. A transfer within this company goes through the
                // one-argument overload.
                if (empresa == null || string.IsNullOrEmpty(empresa.BaseDatos) || empresa.BaseDatos == baseDatos)
                    throw new NegocioException("Seleccione la empresa de destino.");

                // This transaction covers only the issue and the transfer in this company.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Entorno.Constantes.TRANSACCIONES.INVENTARIO_TRANSFERENCIA_AGREGAR, Entorno.Constantes.PERMISOS.INVENTARIO_TRANSFERENCIA_AGREGAR);
                OtroEgreso egreso = transferencia.OtroEgreso;
                egreso.OtrosEgresosId = OtrosEgresos.Get().Guardar(egreso);
                transferencia.OtrosEgresosId = egreso.OtrosEgresosId;
                Documento(transferencia);
                // The transaction is confirmed before switching databases. The issue and the
                // transfer are therefore committed in this company before the receipt is attempted
                // in the other one.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // From here on, the lookups and the save run with Entorno.Variables.BaseDatos set
                // to the other company's database. The finally block sets it back even if one of
                // them throws.
                Entorno.Variables.BaseDatos = empresa.BaseDatos;
                OtroIngreso ingreso = Ingreso(transferencia);
                // Indexing with [0] throws when no warehouse matches the id. The catch block turns
                // that into a NegocioException.
                Entidades.Bodega bodega = Ixmezo.Datos.Async.Sistema.Bodegas.Get().Consultar(egreso.BodegaDestinoId)[0];
                // This replaces the emission point that Ingreso copied from the issue, which
                // belongs to this company, with the first point that ConsultarOrdenCodigo returns
                // for the destination warehouse's establishment.
                ingreso.AsignarPuntoEmision(Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(bodega.EstablecimientoId)[0].PuntoEmisionId);
                ingreso.OtrosIngresosId = OtrosIngresos.Get().Guardar(ingreso);
                return new int[] { transferencia.TransferenciaProductoId, egreso.OtrosEgresosId, ingreso.OtrosIngresosId };
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so later calls never stay pointed at the other
                // company.
                Entorno.Variables.BaseDatos = baseDatos;
            }
        }

        /// <summary>
        /// The receipt of a transfer: the lines of its issue, at their cost, into the destination.
        /// </summary>
        private static OtroIngreso Ingreso(TransferenciaProducto transferencia)
        {
            OtroEgreso egreso = transferencia.OtroEgreso;
            OtroIngreso ingreso = transferencia.OtroIngreso;

            // The issue's destination warehouse becomes the receipt's warehouse, and the issue's
            // warehouse becomes the receipt's origin. The remaining header fields are copied as
            // they are.
            ingreso.AsignarModo(egreso.Modo);
            ingreso.AsignarBodega(egreso.BodegaDestinoId);
            ingreso.AsignarBodegaOrigen(egreso.BodegaId);
            ingreso.AsignarTercero(egreso.TerceroId);
            ingreso.AsignarPuntoEmision(egreso.PuntoEmisionId);
            ingreso.AsignarMotivoMovimientoInventario(egreso.MotivoMovimientoInventarioId);
            ingreso.AsignarFechaEmision(egreso.FechaEmision);
            ingreso.AsignarConcepto(egreso.Concepto);
            ingreso.AsignarNotas(egreso.Notas);
            ingreso.AsignarContabilizar(egreso.Contabilizar);
            // The receipt's lines are cleared first, so building it again does not duplicate
            // lines.
            ingreso.Detalle.Clear();
            foreach (Clases.DetalleOtrosEgresosEdicion linea in egreso.Detalle)
            {
                // Lines that are not ticked on the issue are left out of the receipt.
                if (!linea.Seleccionado) continue;
                Clases.DetalleOtrosIngresosEdicion entrada = new Clases.DetalleOtrosIngresosEdicion();
                entrada.ProductoId = linea.ProductoId;
                entrada.CodigoProducto = linea.CodigoProducto;
                entrada.NombreProducto = linea.NombreProducto;
                entrada.UnidadMedidaId = linea.UnidadMedidaId;
                entrada.NombreUnidadMedida = linea.NombreUnidadMedida;
                entrada.GestionarSeries = linea.GestionarSeries;
                entrada.Cantidad = linea.Cantidad;
                entrada.CantidadBultos = linea.CantidadBultos;
                entrada.UnidadesBulto = linea.UnidadesBulto;
                entrada.UnidadesAdicionalesBulto = linea.UnidadesAdicionalesBulto;
                entrada.CostoBulto = linea.CostoBulto;
                entrada.CostoUnitario = linea.CostoUnitario;
                // Quantities, packages, unit cost and total are all copied from the issue line.
                // The goods therefore enter the destination at the same cost at which they left
                // the origin.
                entrada.Total = linea.Total;
                entrada.DetalleSeriesProductos = linea.DetalleSeriesProductos;
                // Every copied line is marked as selected, so the receipt counts it.
                entrada.Seleccionado = true;
                ingreso.Detalle.Add(entrada);
            }
            // The receipt total is recomputed from the copied lines.
            ingreso.CalcularTotal();
            return ingreso;
        }

        /// <summary>
        /// Numbers and adds a new transfer, or modifies it, with the data of its issue.
        /// </summary>
        private static void Documento(TransferenciaProducto transferencia)
        {
            OtroEgreso egreso = transferencia.OtroEgreso;
            // The tercero, reason, date, total and notes of the transfer always come from its
            // issue, whatever the transfer held before.
            transferencia.TerceroId = egreso.TerceroId;
            transferencia.MotivoMovimientoInventarioId = egreso.MotivoMovimientoInventarioId;
            transferencia.FechaEmision = egreso.FechaEmision;
            transferencia.Total = egreso.Total;
            transferencia.Notas = egreso.Notas;
            // Only the Agregar mode numbers and inserts the transfer. Any other mode modifies the
            // existing record by its TransferenciaProductoId.
            if (transferencia.Modo == Sistema.Modo.Agregar)
            {
                transferencia.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                transferencia.PuntoEmisionId = Entorno.Variables.PuntoEmisionPrincipal.PuntoEmisionId;
                // The transfer is numbered at the main emission point of the session, using the
                // first numbering row returned for that point.
                Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO, transferencia.PuntoEmisionId)[0];
                transferencia.Serie = numeracion.Serie;
                transferencia.Numero = numeracion.Numero;
                // The id from the insert is stored on the transfer, because the audit entry and
                // the callers' return arrays both use it.
                transferencia.TransferenciaProductoId = Ixmezo.Datos.Async.Inventario.TransferenciasProductos.Get().Agregar(transferencia);
                Sistema.AuditoriaDocumentos.Get().Ingresado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO, transferencia.TransferenciaProductoId);
            }
            else
            {
                Ixmezo.Datos.Async.Inventario.TransferenciasProductos.Get().Modificar(transferencia);
                Sistema.AuditoriaDocumentos.Get().Editado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_TRANSFERENCIA_PRODUCTO, transferencia.TransferenciaProductoId);
            }
        }
    }
}
