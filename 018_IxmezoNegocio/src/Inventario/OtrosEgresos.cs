/*
 * Business rules for "otros egresos" inventory exit documents. Saving a new or edited document
 * validates the header and the selected detail lines, checks stock and recomputed totals, and
 * writes the header and detail rows, the inventory movement, the journal entry, the audit record
 * and an optional production-order link. Annulling and restoring change the document's state and
 * carry the change to the linked journal entry and inventory rows. Queries pass through to the
 * data layer, scoped by warehouse, date or number range and annulled state. Each write method
 * opens a transaction with a transaction and permission constant, hands the returned flag back to
 * ConfirmarTransaccion, and rethrows any failure as a NegocioException that keeps only the message
 * text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Datos.Inventario;
using Ixmezo.Datos.Contabilidad;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Sistema.Validaciones;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// Stateless singleton: the constructor is private and every caller reaches the one instance
    /// through Get, which reads Singleton&lt;OtrosEgresos&gt;.Instancia.
    /// </summary>
    public class OtrosEgresos
    {
        private OtrosEgresos() { }

        public static OtrosEgresos Get()
        {
            return Ixmezo.Singleton<OtrosEgresos>.Instancia;
        }

        #region Métodos

        #region Estado, Anular, Restaurar

        /// <summary>
        /// Writes the new state through the data layer, then records the change and its motive in
        /// the document audit, both inside one transaction. When Anular or Restaurar call it, that
        /// transaction is opened while theirs is still open. Any exception cancels the transaction
        /// and comes back as a NegocioException carrying only the original message.
        /// </summary>
        public void ModificarEstado(int otrosEgresosId, int estadoDocumentoId, string motivo)
        {
            try
            {
                bool banderaTransaccion;
                // The returned flag is passed unchanged to ConfirmarTransaccion below, so the open
                // and the confirm stay paired.
                banderaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR_MOVIMIENTO_INVENTARIO, Constantes.PERMISOS.MODIFICAR_MOVIMIENTO_INVENTARIO);

                Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ModificarEstado(otrosEgresosId, estadoDocumentoId);
                // The audit entry is written after the state change, so a failed state update
                // leaves no audit record behind.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId, estadoDocumentoId, motivo);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(banderaTransaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Order matters here: ValidarEstado runs before any write, so a refused change leaves
        /// nothing altered. The state becomes ANULADO next, then the linked journal entry is
        /// annulled and the inventory rows for the document are annulled, all in one transaction
        /// that is cancelled on any error.
        /// </summary>
        public void Anular(int otrosEgresosId, string motivo)
        {
            try
            {
                bool banderaTransaccion;
                banderaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ANULAR_MOVIMIENTO_INVENTARIO, Constantes.PERMISOS.ANULAR_MOVIMIENTO_INVENTARIO);

                // Asks the audit rules whether the ANULADO state may be applied to this document;
                // this is the gate for the whole annulment.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);

                this.ModificarEstado(otrosEgresosId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO, motivo);

                //REVIERTE LIBRO DIARIO
                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otrosEgresosId);
                // Only the first linked journal entry is annulled; when the document has none, the
                // accounting step is skipped and the rest still runs.
                if (libroDiario.Count > 0)
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Anular(libroDiario[0].LibroDiarioId, motivo, true);
                }

                //ELIMINA EL INVENTARIO Y SUS DEBIDOS ENLACES
                Ixmezo.Negocio.Inventario.Inventario.Get().Anular((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(banderaTransaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Restoring puts the exit's quantities back into effect, so stock is checked first. For
        /// each stored detail line, the quantity is compared with the stock of the header's
        /// warehouse as of the header's emission date. Example: a line of 5 units against a stock
        /// of 3 throws with "3" and the date before any state change is made.
        /// </summary>
        public void Restaurar(int otrosEgresosId, string motivo)
        {
            try
            {
                bool banderaTransaccion;
                banderaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RESTAURAR_MOVIMIENTO_INVENTARIO, Constantes.PERMISOS.RESTAURAR_MOVIMIENTO_INVENTARIO);

                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId, (int)Constantes.ESTADOS_DOCUMENTOS.RESTAURADO);

                // Reads the stored header; otrosEgresos[0] is used for warehouse and date, so an
                // id with no header throws at that index and the catch reports it.
                List<Ixmezo.Entidades.OtrosEgresos> otrosEgresos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(otrosEgresosId);
                List<Ixmezo.Clases.DetalleOtrosEgresos> detalle = Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Consultar(otrosEgresosId);
                foreach (Ixmezo.Clases.DetalleOtrosEgresos item in detalle)
                {
                    decimal stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(otrosEgresos[0].BodegaId, item.ProductoId, otrosEgresos[0].FechaEmision);
                    // Each line is compared with the stock on its own, not with a running total of
                    // the lines already checked.
                    if (item.Cantidad > stock)
                    {
                        throw new NegocioException(item.NombreProducto + "-" + Environment.NewLine +
                            "La cantidad es mayor al stock disponible de : " + stock.ToString() + " hasta la fecha " + otrosEgresos[0].FechaEmision.ToShortDateString() + ".");
                    }
                }

                // The state change, journal restore and inventory restore come only after every
                // line has passed the stock check.
                this.ModificarEstado(otrosEgresosId, (int)Constantes.ESTADOS_DOCUMENTOS.RESTAURADO, motivo);

                //RESTAURA LIBRO DIARIO
                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otrosEgresosId);
                if (libroDiario.Count > 0)
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Restaurar(libroDiario[0].LibroDiarioId, motivo);
                }

                //RESTAURA EL INVENTARIO Y SUS DEBIDOS ENLACES
                Ixmezo.Negocio.Inventario.Inventario.Get().Restaurar((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(banderaTransaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Opens no transaction of its own and cancels none on failure. It removes the document's
        /// inventory rows first, then annuls every linked journal entry that is not already
        /// annulled, using the given motive.
        /// </summary>
        public void AnularDocumentosRelacionados(int otrosEgresosId, string motivo)
        {
            try
            {
                Ixmezo.Negocio.Inventario.Inventario.Get().Eliminar((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otrosEgresosId, true);

                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otrosEgresosId);
                foreach (Ixmezo.Entidades.LibroDiario item in libroDiario)
                {
                    // Entries already in the ANULADO state are skipped, so calling this twice does
                    // not annul the same entry again.
                    if (item.EstadoDocumentoId != Constantes.ANULADO)
                    {
                        Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Anular(item.LibroDiarioId, motivo, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Builds the warning text that Modificar shows before editing. It returns null when no
        /// journal entry is linked; otherwise it returns a heading and one line with the first
        /// entry's serie and number. Example: Serie "001", Numero 45 gives "Comprobantes de Diario
        /// [ Número: 001-45] ".
        /// </summary>
        public string ConsultarDocumentosRelacionados(int otrosEgresosId)
        {
            try
            {
                // Collects one message line per kind of related document; only the journal feeds
                // it here.
                ArrayList DineroMovimiento = new ArrayList();
                string mensaje = null;

                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otrosEgresosId);
                if (libroDiario.Count > 0)
                {
                    DineroMovimiento.Add("Comprobantes de Diario [ Número: " + libroDiario[0].Serie + "-" + libroDiario[0].Numero + "] ");
                }

                // With an empty list, mensaje stays null, and callers test it with IsNullOrEmpty.
                if (DineroMovimiento.Count > 0)
                {
                    mensaje = "Este documento tiene movimientos relacionados: " + Environment.NewLine + Environment.NewLine;
                    foreach (object item in DineroMovimiento)
                    {
                        string salto = Environment.NewLine;
                        mensaje = mensaje + item + salto;
                    }
                }

                return mensaje;

            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Reached through Guardar in Agregar mode. It opens the transaction, validates the header
        /// and the selected lines, assigns state, emission point and number, rejects a duplicate
        /// number and inserts the header. It then rewrites the detail rows, posts inventory, adds
        /// the journal entry when Contabilizar is set, writes the audit record, relinks the
        /// production order and confirms.
        /// </summary>
        private int Agregar(OtroEgreso otroEgreso)
        {
            try
            {
                bool banderaTransaccion;
                banderaTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.CREAR_MOVIMIENTO_INVENTARIO, Constantes.PERMISOS.CREAR_MOVIMIENTO_INVENTARIO);

                // The effective rule for each id is that it must be positive; zero, a negative
                // value or an unset value fails with the matching prompt.
                if (string.IsNullOrEmpty(otroEgreso.TerceroId.ToString()) || !(otroEgreso.TerceroId > 0)) throw new NegocioException("Seleccione un tercero.");
                if (string.IsNullOrEmpty(otroEgreso.BodegaId.ToString()) || !(otroEgreso.BodegaId > 0)) throw new NegocioException("Seleccione una bodega.");
                if (string.IsNullOrEmpty(otroEgreso.MotivoMovimientoInventarioId.ToString()) || !(otroEgreso.MotivoMovimientoInventarioId > 0)) throw new NegocioException("Seleccione un motivo.");
                if (string.IsNullOrEmpty(otroEgreso.FechaEmision.ToShortDateString())) throw new NegocioException("Ingrese la fecha.");
                // The emission date is handed to the shared Fecha validator, whose rules apply to
                // both adding and editing.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(otroEgreso.FechaEmision);
                if (string.IsNullOrEmpty(otroEgreso.Concepto)) throw new NegocioException("Ingrese el concepto.");

                // banderaProducto counts the selected lines validated so far. It gives the 1-based
                // "registro No" in messages and enforces the one-product minimum. Example: with
                // rows 1 and 3 selected, a bad product id on row 3 is reported as "registro No:
                // 2".
                int banderaProducto = 0;
                decimal suma = 0.00M;
                // Lines with Seleccionado false are neither validated, summed nor saved.
                foreach (Ixmezo.Clases.DetalleOtrosEgresosEdicion item in otroEgreso.Detalle)
                {
                    if (item.Seleccionado == true)
                    {
                        if (string.IsNullOrEmpty(item.ProductoId.ToString()) || !(item.ProductoId > 0)) throw new NegocioException("Producto no existe en el registro No: " + (banderaProducto + 1).ToString());
                        if (string.IsNullOrEmpty(item.UnidadMedidaId.ToString()) || !(item.UnidadMedidaId > 0)) throw new NegocioException("Unidad de medida existe en el registro No: " + (banderaProducto + 1).ToString());
                        if (string.IsNullOrEmpty(item.Cantidad.ToString()) || item.Cantidad <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Cantidad no existe.");
                        
                        // Stock of this warehouse as of the emission date. Example: a quantity of
                        // 10 against a stock of 8 stops the save with a message naming the
                        // product, 8 and the date.
                        decimal stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(otroEgreso.BodegaId, item.ProductoId, otroEgreso.FechaEmision);
                        if (item.Cantidad > stock)
                        {
                            throw new NegocioException(item.NombreProducto + Environment.NewLine +
                                "La cantidad es mayor al stock disponible de : " + stock.ToString() + " hasta la fecha " + otroEgreso.FechaEmision.ToShortDateString() + ".");
                        }

                        if (string.IsNullOrEmpty(item.CostoUnitario.ToString()) || item.CostoUnitario <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Costo unitario no existe.");
                        if (string.IsNullOrEmpty(item.Total.ToString()) || item.Total <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Total no existe.");

                        decimal calculoTotal = 0.00M;
                        // When the parameter is "S" (case-insensitive), the unit cost is
                        // recomputed from the bulk cost, overwriting the value checked just above.
                        // It is CostoBulto divided by UnidadesBulto, rounded to 8 decimals away
                        // from zero, or CostoBulto itself when UnidadesBulto is not positive.
                        // Example: 10.00 / 3 = 3.33333333.
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {                            
                            if (item.UnidadesBulto > 0)
                            {
                                item.CostoUnitario = Math.Round(item.CostoBulto.Value / item.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                item.CostoUnitario = item.CostoBulto.Value;
                            }
                        }
                        // The line total must equal cost times quantity rounded to 2 decimals,
                        // away from zero, with no tolerance. Example: 0.125 × 3 = 0.375, which
                        // rounds to 0.38, so a Total of 0.37 is rejected. With the bulk cost
                        // above, 3.33333333 × 6 = 19.99999998, which rounds to 20.00.
                        calculoTotal = Math.Round(item.CostoUnitario.Value * item.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        if (calculoTotal != item.Total)
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Error de cálculo del total.");

                        // Sums the caller's line totals, each already shown to match the
                        // recomputed value.
                        suma = suma + item.Total.Value;
                        banderaProducto = banderaProducto + 1;
                    }
                }

                // The header total must be positive and must equal the sum of the selected line
                // totals exactly, as a decimal comparison.
                if (otroEgreso.Total <= 0.00M) throw new NegocioException("Total del documento no existe.");

                if (banderaProducto == 0) { throw new NegocioException("Ingrese como mínimo un producto en el detalle."); }

                if (suma != otroEgreso.Total)
                {
                    throw new NegocioException("La suma del costo de los productos es diferente al total del documento.");
                }

                // New documents start as NUEVO and take the current emission point from
                // Variables.PuntoEmision.
                otroEgreso.EstadoDocumentoId = Constantes.NUEVO;
                otroEgreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
                   
                // With automatic numbering, the serie and number come from the first numbering row
                // for this document type at the principal emission point; with manual numbering,
                // the caller's values are kept. An empty numbering result throws at the [0] index.
                if (!otroEgreso.NumeracionManual)
                {
                    Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion((byte)Constantes.DOCUMENTOS.OTROS_EGRESOS, Variables.PuntoEmisionPrincipal.PuntoEmisionId)[0];
                    otroEgreso.Serie = numeracion.Serie;
                    otroEgreso.Numero = numeracion.Numero;
                }

                // Both numbering paths must end with a non-empty serie.
                if (string.IsNullOrEmpty(otroEgreso.Serie)) { throw new NegocioException("La serie de documento es nula."); }
                if (string.IsNullOrEmpty(otroEgreso.Numero.ToString())) { throw new NegocioException("El número de documento es nulo."); }

                // Any existing document with the same serie and number in the current
                // establishment blocks the insert.
                List<Ixmezo.Entidades.OtrosEgresos> egreso = Get().ConsultarPorNumero(otroEgreso.Serie, otroEgreso.Numero);
                if (egreso.Count != 0)
                {
                    throw new NegocioException("El numero del documento que intenta guardar ya existe. " +
                        otroEgreso.Serie + "-" + otroEgreso.Numero + Environment.NewLine +
                        "modifique el numero en la ventana numeracion de documentos");
                }

                // The new id is written back onto otroEgreso because the detail rows, inventory,
                // journal, audit and production-order steps below all read it from there.
                otroEgreso.OtrosEgresosId = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Agregar(otroEgreso);
                // A non-positive id from the insert stops the save before any detail row is
                // written.
                if (string.IsNullOrEmpty(otroEgreso.OtrosEgresosId.ToString()) || !(otroEgreso.OtrosEgresosId > 0)) { throw new NegocioException("Id del documento agregado no existe."); }

                // Detail rows for the id are cleared before the selected lines with a positive
                // quantity are inserted. The nullable fields are read with .Value, so a null bulk
                // quantity, extra units or bulk cost throws and the catch reports it.
                Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Eliminar(otroEgreso.OtrosEgresosId);
                foreach (Ixmezo.Clases.DetalleOtrosEgresosEdicion item in otroEgreso.Detalle)
                {
                    if (item.Seleccionado == true && item.Cantidad > 0)
                    {
                        Ixmezo.Entidades.DetalleOtrosEgresos detalle = new Ixmezo.Entidades.DetalleOtrosEgresos();
                        detalle.OtrosEgresosId = otroEgreso.OtrosEgresosId;
                        detalle.ProductoId = item.ProductoId;
                        detalle.UnidadMedidaId = item.UnidadMedidaId;
                        detalle.GestionarSeries = item.GestionarSeries;
                        detalle.Cantidad = item.Cantidad.Value;
                        detalle.UnidadesBulto = item.UnidadesBulto;
                        detalle.CantidadBultos = item.CantidadBultos.Value;
                        detalle.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto.Value;
                        detalle.CostoBulto = item.CostoBulto.Value;
                        detalle.CostoUnitario = item.CostoUnitario.Value;
                        detalle.Total = item.Total.Value;

                        // The new detail id is stored on both the edit item and the entity before
                        // ModificarDatosBultos runs, because that update is made through the
                        // entity that carries the id.
                        int detalleOtrosegresosId = Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Agregar(detalle);
                        item.DetalleOtrosEgresosId = detalleOtrosegresosId;
                        detalle.DetalleOtrosEgresosId = detalleOtrosegresosId;
                        Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().ModificarDatosBultos(detalle);

                        decimal stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(otroEgreso.BodegaId, item.ProductoId, otroEgreso.FechaEmision);

                    }
                }

                //INVENTARIO
                Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(otroEgreso);

                //LIBRO DIARIO
                if (otroEgreso.Contabilizar)
                {
                    // A journal entry of the otros-egresos inventory seat type is created only
                    // when Contabilizar is set.
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(Constantes.ASIENTO_INVENTARIO_OTROS_EGRESOS.ID, otroEgreso.OtrosEgresosId);
                }
                // The audit marks the document as entered after the header, detail, inventory and
                // journal writes.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otroEgreso.OtrosEgresosId);

                // Existing production-order links for the document are always removed first. A
                // link is re-added only for a positive OrdenProduccionId, and that order's costs
                // are then reprocessed inside the same transaction, so they include this exit.
                Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().EliminarPorOtrosEgresos(otroEgreso.OtrosEgresosId);
                if (otroEgreso.OrdenProduccionId > 0)
                {
                    Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().Agregar(otroEgreso.OtrosEgresosId, otroEgreso.OrdenProduccionId);
                    Ixmezo.Negocio.Produccion.OrdenProduccion ordenProduccion = new Produccion.OrdenProduccion(otroEgreso.OrdenProduccionId);
                    ordenProduccion.ProcesarCostos();
                    ordenProduccion = null;
                }

                // Confirms with the flag from the IniciarTransaccion call at the start of this
                // method.
                BaseDatos.Get().ConfirmarTransaccion(banderaTransaccion);

                return otroEgreso.OtrosEgresosId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }            
        }

        /// <summary>
        /// Chooses one of four data queries. A bodegaId of zero or less means all warehouses. When
        /// anulado is true, the ANULADO state is passed as a filter; otherwise the query that takes
        /// no state argument is used.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorFecha(int bodegaId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (bodegaId <= 0)
                {
                    // todas las bodegas
                    if (anulado) return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(fechaDesde, fechaHasta, Constantes.ANULADO);
                    return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta);
                }
                else
                {
                    //una bodega
                    if (anulado) return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorBodegaPorEstadoDocumentoPorFecha(bodegaId, fechaDesde, fechaHasta, Constantes.ANULADO);
                    return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorBodegaPorFecha(bodegaId, fechaDesde, fechaHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same four-way choice as the date query, over a range of document numbers instead of
        /// emission dates.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorNumero(int bodegaId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (bodegaId <= 0)
                {
                    //todas las bodegas
                    if (anulado) return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(numeroDesde, numeroHasta, Constantes.ANULADO);
                    return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorNumero(numeroDesde, numeroHasta);
                }
                else
                {
                    //una bodega
                    if (anulado) return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorBodegaPorEstadoDocumentoPorNumero(bodegaId, numeroDesde, numeroHasta, Constantes.ANULADO);
                    return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorBodegaPorNumero(bodegaId, numeroDesde, numeroHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Plain pass-through by id; an unknown id comes back as an empty list, and failures are
        /// rewrapped as NegocioException.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> Consultar(int otrosEngresosId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(otrosEngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The search is scoped to the current establishment from Variables.Establecimiento.
        /// Agregar and Modificar use it to reject duplicate numbers.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// More than one match is an error that reports the count; zero matches returns an empty
        /// list that the caller must handle.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorNumeroParaModificarEstado(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.OtrosEgresos> movimientos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (movimientos.Count > 1) { throw new NegocioException("Existen " + movimientos.Count.ToString() + " registros con los datos ingresados."); }
                return movimientos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the annul rule to the lookup: a single match that is already ANULADO is refused
        /// with a message.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.OtrosEgresos> movimientos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (movimientos.Count > 1) { throw new NegocioException("Existen " + movimientos.Count.ToString() + " registros con los datos ingresados."); }
                if (movimientos.Count == 1)
                {
                    if (movimientos[0].EstadoDocumentoId == Constantes.ANULADO) throw new NegocioException(" El documento se encuentra anulado.");
                }
                return movimientos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the restore rule to the lookup: a single match must be ANULADO, or the restore is
        /// refused.
        /// </summary>
        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.OtrosEgresos> movimientos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (movimientos.Count > 1) { throw new NegocioException("Existen " + movimientos.Count.ToString() + " registros con los datos ingresados."); }
                if (movimientos.Count == 1)
                {
                    if (movimientos[0].EstadoDocumentoId != Constantes.ANULADO) throw new NegocioException(" El documento no se encuentra anulado.");
                }
                return movimientos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Dispatches on Modo: Agregar inserts and Modificar edits without the confirmation dialog.
        /// Any other mode writes nothing and returns 0.
        /// </summary>
        public int Guardar(OtroEgreso otroEgreso)
        {
            try
            {
                int otrosEgresosId = 0;
                switch (otroEgreso.Modo)
                {
                    case Negocio.Sistema.Modo.Agregar:
                        {
                            otrosEgresosId = this.Agregar(otroEgreso);
                            break;
                        }
                    case Negocio.Sistema.Modo.Modificar:
                        {
                            otrosEgresosId = this.Modificar(otroEgreso);
                            break;
                        }
                }
                return otrosEgresosId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Calls the public overload with advertencias false, so saving through Guardar never shows
        /// the related-documents dialog.
        /// </summary>
        private int Modificar(OtroEgreso otroEgreso)
        {
            try
            {
                return this.Modificar(otroEgreso, false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// When advertencias is true, the user may be asked to confirm before any transaction
        /// opens. Inside the transaction, ValidarEstado for EDITADO is checked, the header and
        /// lines are validated, and stock is checked against this document's own inventory
        /// position. The stored header is reloaded and updated, and the detail, series, inventory,
        /// journal, audit and production-order link are rewritten before confirming.
        /// </summary>
        public int Modificar(OtroEgreso otroEgreso, bool advertencias)
        {
            try
            {
                if (advertencias == true)
                {
                    // A missing document id is rejected only when Modo is Modificar; other modes
                    // go on to the related-documents lookup.
                    if (otroEgreso.Modo == Negocio.Sistema.Modo.Modificar && !(otroEgreso.OtrosEgresosId > 0)) { throw new NegocioException("Seleccione un documento. "); }

                    string MensajesAdvertencias = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarDocumentosRelacionados(otroEgreso.OtrosEgresosId);
                    if (!string.IsNullOrEmpty(MensajesAdvertencias))
                    {
                        // Shows a Yes/No warning with No as the default button, listing the
                        // related journal entry that will change on save.
                        string VentanaEmergente = System.Windows.Forms.MessageBox.Show(MensajesAdvertencias + Environment.NewLine +
                            "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine +
                            "¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                        // DialogResult.No renders as "No", so choosing No aborts before any
                        // transaction or write.
                        if (VentanaEmergente == "No") { throw new NegocioException("Operación cancelada por el usuario."); }
                    }

                }

                bool banderaTransaccion;
                banderaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR_MOVIMIENTO_INVENTARIO, Constantes.PERMISOS.MODIFICAR_MOVIMIENTO_INVENTARIO);

                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otroEgreso.OtrosEgresosId, (int)Constantes.ESTADOS_DOCUMENTOS.EDITADO);

                if (!(otroEgreso.TerceroId > 0)) { throw new NegocioException("Seleccione un tercero."); }
                if (!(otroEgreso.BodegaId > 0)) { throw new NegocioException("Seleccione una bodega."); }
                if (!(otroEgreso.MotivoMovimientoInventarioId > 0)) { throw new NegocioException("Seleccione un motivo."); }
                if (string.IsNullOrEmpty(otroEgreso.FechaEmision.ToShortDateString())) { throw new NegocioException("Ingrese la fecha."); }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(otroEgreso.FechaEmision);
                if (string.IsNullOrEmpty(otroEgreso.Concepto)) { throw new NegocioException("Ingrese el concepto."); }

                int banderaProducto = 0;
                decimal suma = 0.00M;

                DateTime fecha = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                // Inventory rows already linked to this document. The Indice of the first row is
                // passed to Stock below, so a document with no inventory rows throws at
                // inventario[0] and the catch reports it.
                List<Ixmezo.Entidades.Inventario> inventario = Ixmezo.Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otroEgreso.OtrosEgresosId);
               foreach (Ixmezo.Clases.DetalleOtrosEgresosEdicion item in otroEgreso.Detalle)
                {
                    if (item.Seleccionado == true)
                    {
                        if (string.IsNullOrEmpty(item.ProductoId.ToString()) || !(item.ProductoId > 0)) throw new NegocioException("Producto no existe en el registro No: " + (banderaProducto + 1).ToString());
                        if (string.IsNullOrEmpty(item.UnidadMedidaId.ToString()) || !(item.UnidadMedidaId > 0)) throw new NegocioException("Unidad de medida existe en el registro No: " + (banderaProducto + 1).ToString());
                        if (string.IsNullOrEmpty(item.Cantidad.ToString()) || item.Cantidad <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Cantidad no existe.");
                        if (string.IsNullOrEmpty(item.CostoUnitario.ToString()) || item.CostoUnitario <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Costo unitario no existe.");
                        if (string.IsNullOrEmpty(item.Total.ToString()) || item.Total <= 0) throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Total no existe.");

                        decimal calculoTotal = 0.00M;
                        // Same bulk-cost recomputation and 2-decimal total check as in Agregar;
                        // see the worked numbers there.
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (item.UnidadesBulto > 0)
                            {
                                item.CostoUnitario = Math.Round(item.CostoBulto.Value / item.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                item.CostoUnitario = item.CostoBulto.Value;
                            }
                        }
                        calculoTotal = Math.Round(item.CostoUnitario.Value * item.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        if (calculoTotal != item.Total)
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Error de cálculo del total.");

                        suma = suma + item.Total.Value;
                        banderaProducto = banderaProducto + 1;

                        decimal stock = 0;
                        // When the product's GestionarStockGlobal is "S", Stock is called without
                        // a warehouse. Otherwise it is called for this warehouse. Both calls pass
                        // the date, the first inventory row's Indice and the "<" operator.
                        if (item.GestionarStockGlobal.ToUpper().Equals("S"))
                        {
                            stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(item.ProductoId, otroEgreso.FechaEmision, inventario[0].Indice, "<");
                        }
                        else
                        {
                            stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(otroEgreso.BodegaId, item.ProductoId, otroEgreso.FechaEmision, inventario[0].Indice, "<");
                        }
                        // Only the ESTRICTO stock-control mode blocks a quantity above stock; in
                        // any other mode the figure is computed but not enforced.
                        if (Variables.Parametros.Modo_Control_Stock.ToUpper().Equals("ESTRICTO"))
                        {
                            if (item.Cantidad.Value > stock)
                            {
                                throw new NegocioException("[" + item.NombreProducto + "] " + Environment.NewLine +
                                    "La cantidad es mayor al stock disponible de : " + stock.ToString() + " hasta la fecha " + otroEgreso.FechaEmision.ToShortDateString() + ".");
                            }
                        }

                    }
                }

                // The header total must be positive and must equal the sum of the selected line
                // totals exactly.
                if (otroEgreso.Total <= 0.00M) throw new NegocioException("No existe total del documento.");

                if (banderaProducto == 0) { throw new NegocioException("Ingrese un producto en el detalle."); }

                if (suma != otroEgreso.Total)
                {
                    throw new NegocioException("La suma del costo de los productos es diferente al total del documento.");
                }

                // The stored header is reloaded, and only the editable fields below are copied
                // onto it. Its stored serie and number are left as they were.
                List<Ixmezo.Entidades.OtrosEgresos> egreso = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(otroEgreso.OtrosEgresosId);
                if (!(egreso.Count > 0)) { throw new NegocioException("El documento no existe..."); }

                egreso[0].EstadoDocumentoId = Constantes.EDITADO;
                egreso[0].MotivoMovimientoInventarioId = otroEgreso.MotivoMovimientoInventarioId;
                egreso[0].BodegaId = otroEgreso.BodegaId;
                egreso[0].BodegaDestinoId = otroEgreso.BodegaDestinoId;
                egreso[0].TerceroId = otroEgreso.TerceroId;
                egreso[0].FechaEmision = otroEgreso.FechaEmision;
                egreso[0].Concepto = otroEgreso.Concepto;
                egreso[0].Notas = otroEgreso.Notas;
                egreso[0].Total = otroEgreso.Total;

                // A number already in use is accepted only when the first match is this same
                // document; a match with any other id blocks the save.
                List<Ixmezo.Entidades.OtrosEgresos> egresos = Get().ConsultarPorNumero(otroEgreso.Serie, otroEgreso.Numero);
                if (egresos.Count != 0)
                {
                    if (!(egreso[0].OtrosEgresosId == egresos[0].OtrosEgresosId))
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " +
                        otroEgreso.Serie + "-" + otroEgreso.Numero + Environment.NewLine +
                        "modifique el número en la ventana numeracion de documentos");
                    }
                }


                // ACTUALIZO LAS TABLAS 
                Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Eliminar(otroEgreso.OtrosEgresosId);
                // Detail rows are rebuilt as in Agregar. For each new row, the selected serial
                // numbers are linked to the new detail id through
                // DetalleSerieProductoOtrosEgresos.
                foreach (Ixmezo.Clases.DetalleOtrosEgresosEdicion item in otroEgreso.Detalle)
                {
                    if (item.Seleccionado == true && item.Cantidad > 0)
                    {
                        Ixmezo.Entidades.DetalleOtrosEgresos detalle = new Ixmezo.Entidades.DetalleOtrosEgresos();
                        detalle.OtrosEgresosId = egreso[0].OtrosEgresosId;
                        detalle.ProductoId = item.ProductoId;
                        detalle.UnidadMedidaId = item.UnidadMedidaId;
                        detalle.GestionarSeries = item.GestionarSeries;
                        detalle.Cantidad = item.Cantidad.Value;
                        detalle.CantidadBultos = item.CantidadBultos.Value;
                        detalle.UnidadesBulto = item.UnidadesBulto;
                        detalle.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto.Value;
                        detalle.CostoBulto = item.CostoBulto.Value;
                        detalle.CostoUnitario = item.CostoUnitario.Value;
                        detalle.Total = item.Total.Value;
                        
                        int detalleMovimientosId = Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Agregar(detalle);
                        item.DetalleOtrosEgresosId = detalleMovimientosId;
                        detalle.DetalleOtrosEgresosId = detalleMovimientosId;
                        Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().ModificarDatosBultos(detalle);

                        foreach (Ixmezo.Clases.DetalleSeriesProductos itemSerieProducto in item.DetalleSeriesProductos)
                        {
                            if (itemSerieProducto.Seleccionado == true)
                            {
                                Ixmezo.Negocio.Inventario.DetalleSerieProductoOtrosEgresos.Get().Agregar(detalleMovimientosId, itemSerieProducto.SerieProductoId);
                            }
                        }
                    }
                }

                // MODIFICO EL INVENTARIO
                Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Modificar(egreso[0]);
                // The header update runs before the inventory movement is rebuilt from the edited
                // document.
                Ixmezo.Negocio.Inventario.Inventario.Get().Modificar(otroEgreso);
               
                // When a journal entry is linked, it is reprocessed if Contabilizar is set, or
                // annulled with the motive "Modificación" if not. When none is linked, no entry is
                // created here even if Contabilizar is set.
                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(otroEgreso.OtrosEgresosId);
                if (libroDiario.Count > 0)
                {
                    if (otroEgreso.Contabilizar)
                    {
                        // MODIFICO EL ASIENTO CONTABLE
                        Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(Constantes.ASIENTO_INVENTARIO_OTROS_EGRESOS.ID, otroEgreso.OtrosEgresosId, libroDiario[0].LibroDiarioId);
                    }
                    else
                    {
                        // ANULO EL LIBRO DIARIO
                        Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Anular(libroDiario[0].LibroDiarioId, "Modificación", true);
                    }
                }
                // The audit marks the document as edited after the header, detail, inventory and
                // journal changes.
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.OTROS_EGRESOS, otroEgreso.OtrosEgresosId);

                // Same production-order relink and cost reprocessing as in Agregar, so a changed
                // or cleared OrdenProduccionId replaces the old link.
                Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().EliminarPorOtrosEgresos(otroEgreso.OtrosEgresosId);
                if (otroEgreso.OrdenProduccionId > 0)
                {
                    Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().Agregar(otroEgreso.OtrosEgresosId, otroEgreso.OrdenProduccionId);
                    Ixmezo.Negocio.Produccion.OrdenProduccion ordenProduccion = new Produccion.OrdenProduccion(otroEgreso.OrdenProduccionId);
                    ordenProduccion.ProcesarCostos();
                    ordenProduccion = null;
                }

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(banderaTransaccion);

                // Returns the stored document's id, which is the same id the caller passed in.
                return egreso[0].OtrosEgresosId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

       
        #endregion
    }
}
