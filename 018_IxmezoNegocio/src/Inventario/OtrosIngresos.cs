/*
 * Validates, saves and changes "otros ingresos" inventory receipt documents, keeping their detail
 * rows, product serials, stock movement, journal entry and audit trail in step. Guardar sends a
 * document to Agregar or Modificar according to its Modo. Each of those checks the header and
 * every selected detail row, writes the header and then the detail rows, and then hands off to
 * Inventario, LibroDiario and AuditoriaDocumentos. Anular, Restaurar and ModificarEstado change a
 * stored document's state together with its stock movement and journal entry. Writes run between
 * IniciarTransaccion and ConfirmarTransaccion, and every failure is rethrown as NegocioException
 * carrying only the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using BaseDatos = Ixmezo.Datos.BaseDatos;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// Business operations for one document type, reached through the shared instance from Get. The
    /// class keeps no fields of its own. Numbering, emission point, establishment and parameters
    /// come from the global Variables.
    /// </summary>
    public class OtrosIngresos
    {
        #region Singleton

        /// <summary>
        /// Private, so the class is created only through Singleton&lt;OtrosIngresos&gt;.
        /// </summary>
        private OtrosIngresos()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;OtrosIngresos&gt;. Methods in this class also
        /// call Get() on themselves, for example Get().ConsultarPorNumero.
        /// </summary>
        public static OtrosIngresos Get()
        {
            return Singleton<OtrosIngresos>.Instancia;
        }

        #endregion

        #region Metodos de Negocio

        /// <summary>
        /// Writes a new state id for the document and records the change, with its reason, in the
        /// document audit. Anular and Restaurar call it after they have opened their own
        /// transaction, so it opens and confirms one inside theirs.
        /// </summary>
        public void ModificarEstado(int otrosIngresosId, int estadoDocumentoId, string motivo)
        {
            try
            {
                // The flag returned here is passed back to ConfirmarTransaccion. The permission
                // constant is checked together with the transaction kind.
                bool iniciaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR, Constantes.PERMISOS.MODIFICAR_ESTADO);
                Datos.Async.Inventario.OtrosIngresos.Get().ModificarEstado(otrosIngresosId, estadoDocumentoId);
                // The audit entry is written after the state update, inside the same transaction.
                // If it fails, the state change is cancelled along with it.
                AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId, estadoDocumentoId, motivo);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception e)
            {
                // The original exception type and stack trace are lost. Only e.Message reaches the
                // caller inside NegocioException.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Annuls a document in four steps: validate the target state, set it to ANULADO with the
        /// reason, annul the linked journal entry, then annul the stock movement.
        /// </summary>
        public void Anular(int otrosIngresosId, string motivo)
        {
            try
            {
                bool iniciaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ANULAR, Constantes.PERMISOS.ANULAR);
                // The check runs before anything is written. An exception from it leaves the
                // document unchanged.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                ModificarEstado(otrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO, motivo);
                // Only the first journal entry returned is annulled. The trailing true is passed
                // through to LibroDiario.Anular.
                List<LibroDiario> listaLibroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
                // Anular el Libro Diario
                if (listaLibroDiario.Count > 0)
                {
                    Contabilidad.LibroDiario.Get().Anular(listaLibroDiario[0].LibroDiarioId, motivo, true);
                }
                // The stock movement is found by document type plus id, the same pair used for the
                // audit.
                Negocio.Inventario.Inventario.Get().Anular((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception e)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Mirror of Anular. It validates RESTAURADO as the target, sets that state, restores the
        /// first linked journal entry and then restores the stock movement.
        /// </summary>
        public void Restaurar(int otrosIngresosId, string motivo)
        {
            try
            {
                bool iniciaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.RESTAURAR, Constantes.PERMISOS.RESTAURAR);
                // A refusal here throws before any state, journal or stock change is made.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.RESTAURADO);

                ModificarEstado(otrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.RESTAURADO, motivo);
                List<LibroDiario> listaLibroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
                // Restaurar el Libro Diario
                if (listaLibroDiario.Count > 0)
                {
                    // As in Anular, only the first journal entry found for the document is
                    // touched.
                    Contabilidad.LibroDiario.Get().Restaurar(listaLibroDiario[0].LibroDiarioId, motivo);
                }
                Negocio.Inventario.Inventario.Get().Restaurar((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception e)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Removes the stock movement and annuls every linked journal entry, without changing the
        /// document's own state. It opens no transaction here, so it runs in whatever transaction
        /// the caller holds.
        /// </summary>
        public void AnularDocumentosRelacionados(int otrosIngresosId, string motivo)
        {
            try
            {
                // Inventario.Eliminar receives the document type, the id and true.
                Negocio.Inventario.Inventario.Get().Eliminar((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId, true);

                List<LibroDiario> listaLibroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
                // Unlike Anular, this loops over every journal entry found, not just the first.
                foreach (LibroDiario libroDiario in listaLibroDiario)
                {
                    // Entries already in ANULADO are skipped, so calling this twice does not annul
                    // an entry a second time.
                    if (libroDiario.EstadoDocumentoId != (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                    {
                        Contabilidad.LibroDiario.Get().Anular(libroDiario.LibroDiarioId, motivo, true);
                    }
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Builds a warning text listing the movements tied to the document, for display before a
        /// change. It returns null when nothing is linked. Modificar shows this text in a
        /// confirmation dialog.
        /// </summary>
        public String ConsultarDocumentosRelacionados(int otrosIngresosId)
        {
            try
            {
                // Only a journal entry can be added to the list at present. The list and loop
                // build the text from whatever entries are collected.
                ArrayList listaDocumentosRelacionados = new ArrayList();
                String mensajeMostrar = null;

                List<LibroDiario> listaLibroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
                if (listaLibroDiario.Count > 0)
                {
                    // Only the first journal entry is listed. With Serie "001" and Numero 45 the
                    // line reads "Libro Diario [ Número: 001-45] ".
                    listaDocumentosRelacionados.Add("Libro Diario [ Número: " + listaLibroDiario [0].Serie + "-" + listaLibroDiario[0].Numero + "] ");
                }

                if (listaDocumentosRelacionados.Count > 0)
                {
                    // The header is followed by a blank line, then one line per related document,
                    // each ending in a newline.
                    mensajeMostrar = "Este documento tiene movimientos relacionados: " + Environment.NewLine + Environment.NewLine;
                    foreach (Object documentoRelacionado in listaDocumentosRelacionados)
                    {
                        mensajeMostrar = mensajeMostrar + documentoRelacionado + Environment.NewLine;
                    }
                }

                // The result is null, not an empty string, when the list is empty. Callers test it
                // with string.IsNullOrEmpty.
                return mensajeMostrar;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Save entry point that lets the caller choose whether Modificar shows the
        /// related-movements confirmation. Agregar ignores the flag.
        /// </summary>
        public int Guardar(OtroIngreso otroIngreso, Boolean mostrarAdvertencias)
        {
            try
            {
                int resultado = 0;
                // Any Modo other than Agregar or Modificar falls through, and the method returns 0
                // without writing anything.
                switch (otroIngreso.Modo)
                {
                    case Modo.Agregar:
                        resultado = Agregar(otroIngreso); 
                        break;
                    case Modo.Modificar:
                        resultado = Modificar(otroIngreso, mostrarAdvertencias);
                        break;
                }
                return resultado;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Save without the confirmation dialog. Modificar mode goes through the private Modificar,
        /// which passes false for warnings.
        /// </summary>
        public int Guardar(OtroIngreso otroIngreso)
        {
            try
            {
                int resultado = 0;
                switch (otroIngreso.Modo)
                {
                    case Modo.Agregar:
                        resultado = Agregar(otroIngreso);
                        break;
                    case Modo.Modificar:
                        resultado = Modificar(otroIngreso);
                        break;
                }
                return resultado;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Inserts a new document. It validates header and rows, assigns the series and number,
        /// rejects duplicates, then writes header, detail rows, serials, stock movement, optional
        /// journal entry, audit and production-order link. It returns the new id.
        /// </summary>
        private int Agregar(OtroIngreso otroIngreso)
        {
            try
            {
                // This uses the Ixmezo.Datos.BaseDatos alias declared at the top of the file, not
                // the Async BaseDatos used by ModificarEstado, Anular, Restaurar and Modificar.
                bool iniciaTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.INGRESAR, Constantes.PERMISOS.INGRESAR);

                #region Validaciones

                // An id of zero or below counts as no selection. The same rule applies to the
                // warehouse and the movement reason below.
                if (string.IsNullOrEmpty(otroIngreso.TerceroId.ToString()) || otroIngreso.TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }
                if (string.IsNullOrEmpty(otroIngreso.BodegaId.ToString()) || otroIngreso.BodegaId <= 0)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (string.IsNullOrEmpty(otroIngreso.MotivoMovimientoInventarioId.ToString()) || otroIngreso.MotivoMovimientoInventarioId <= 0)
                {
                    throw new NegocioException("Seleccione un motivo.");
                }
                if (string.IsNullOrEmpty(otroIngreso.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }
                // The emission date goes through Fecha.Validar. An exception from it ends the save
                // before anything is written.
                Fecha.Get().Validar(otroIngreso.FechaEmision);
                if (string.IsNullOrEmpty(otroIngreso.Concepto))
                {
                    throw new NegocioException("Ingrese el concepto.");
                }

                // cantidadFilas counts the selected rows already accepted, and sumTotales adds
                // their totals for the header comparison after the loop.
                int cantidadFilas = 0;
                decimal sumTotales = 0.00M;
                foreach (DetalleOtrosIngresosEdicion item in otroIngreso.Detalle)
                {
                    // Unselected rows are neither validated nor saved, whatever they contain.
                    if (item.Seleccionado)
                    {
                        if (string.IsNullOrEmpty(item.ProductoId.ToString()) || item.ProductoId <= 0)
                        {
                            // The number shown counts selected rows, not grid rows. If the first
                            // grid row is unselected and the second is selected with no product,
                            // the message says "No: 1".
                            throw new NegocioException("Producto no existe en el registro No: " + (cantidadFilas + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(item.UnidadMedidaId.ToString()) || item.UnidadMedidaId <= 0)
                        {
                            throw new NegocioException("Unidad de medida existe en el registro No: " + (cantidadFilas + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(item.Cantidad.ToString()) || item.Cantidad <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Cantidad no existe.");
                        }
                        // This check runs on the value typed in before any recomputation below. A
                        // row must carry a positive unit cost even when the cost per bulk will
                        // replace it.
                        if (string.IsNullOrEmpty(item.CostoUnitario.ToString()) || item.CostoUnitario <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Costo unitario no existe.");
                        }
                        if (string.IsNullOrEmpty(item.Total.ToString()) || item.Total <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Total no existe.");
                        }

                        decimal subTotal = 0.00M;

                        // When the parameter is "S" in either case, the unit cost is derived from
                        // the bulk cost and written back onto the row. That derived value is the
                        // one checked and later saved.
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            // Example: CostoBulto 25.00 and UnidadesBulto 12 give 25/12 =
                            // 2.08333333 at 8 places. With UnidadesBulto 0 the bulk cost itself
                            // becomes the unit cost, which avoids dividing by zero.
                            if (item.UnidadesBulto > 0)
                                item.CostoUnitario = Math.Round((decimal)(item.CostoBulto / item.UnidadesBulto), 8, MidpointRounding.AwayFromZero);
                            else
                                item.CostoUnitario = (decimal)(item.CostoBulto);
                        }

                        // The row total must equal unit cost times quantity rounded half away from
                        // zero to 2 places. For example, 2.08333333 × 12 = 24.99999996, which
                        // rounds to 25.00, so Total must be exactly 25.00.
                        subTotal = Math.Round((decimal)(item.CostoUnitario * item.Cantidad), 2, MidpointRounding.AwayFromZero);
                        if (subTotal != item.Total)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Error de cálculo del total.");
                        }
                        // Only rows that passed every check are summed and counted.
                        sumTotales += (decimal)item.Total;
                        cantidadFilas = cantidadFilas + 1;
                    }
                }
                // The header checks run after the row loop, so a bad row is reported before a
                // missing header total.
                if (otroIngreso.Total <= 0)
                {
                    throw new NegocioException("Total del documento no existe.");
                }
                if (cantidadFilas == 0)
                {
                    throw new NegocioException("Ingrese como mínimo un producto en el detalle.");
                }
                // The comparison is exact. Rows of 25.00 and 10.50 require a header Total of
                // exactly 35.50.
                if (sumTotales != otroIngreso.Total)
                {
                    throw new NegocioException("La suma del costo de los productos es diferente al total del documento.");
                }

                #endregion

                // The new document always starts as INGRESADO and is tied to the main emission
                // point held in Variables.
                otroIngreso.EstadoDocumentoId = (int)Constantes.ESTADOS_DOCUMENTOS.INGRESADO;
                otroIngreso.PuntoEmisionId = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
                // The first numbering row for this document type and emission point supplies the
                // series and number. If no row comes back, indexing [0] throws.
                // A manually numbered document keeps the series and number typed on it.
                if (!otroIngreso.NumeracionManual)
                {
                    NumeracionDocumento numeracionDocumento = Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, Variables.PuntoEmisionPrincipal.PuntoEmisionId)[0];
                    otroIngreso.Serie = numeracionDocumento.Serie;
                    otroIngreso.Numero = numeracionDocumento.Numero;
                }

                #region Validaciones

                // These checks cover both paths, the series taken from numbering and the series
                // typed for manual numbering.
                if (string.IsNullOrEmpty(otroIngreso.Serie))
                {
                    throw new NegocioException("La serie de documento es nula.");
                }
                if (string.IsNullOrEmpty(otroIngreso.Numero.ToString()))
                {
                    throw new NegocioException("El número de documento es nulo.");
                }

                // Any existing document with this series and number in the current establishment
                // blocks the insert.
                List<Entidades.OtrosIngresos> listaOtrosIngresos = Get().ConsultarPorNumero(otroIngreso.Serie, otroIngreso.Numero);
                if (listaOtrosIngresos.Count != 0)
                {
                    throw new NegocioException("El numero del documento que intenta guardar ya existe. " + otroIngreso.Serie + "-" + otroIngreso.Numero + Environment.NewLine + "modifique el numero en la ventana numeracion de documentos");
                }

                #endregion

                // The header is inserted first because its id is needed as the foreign key of
                // every detail row, serial link and audit entry below.
                otroIngreso.OtrosIngresosId = Datos.Async.Inventario.OtrosIngresos.Get().Agregar(otroIngreso);
                if (string.IsNullOrEmpty(otroIngreso.OtrosIngresosId.ToString()) || otroIngreso.OtrosIngresosId <= 0)
                {
                    throw new NegocioException("Id de documento agregado no existe.");
                }
                // Detail rows already stored under the new id are removed, so only the rows
                // inserted in the loop remain.
                Datos.Inventario.DetalleOtrosIngresos.Get().Eliminar(otroIngreso.OtrosIngresosId);
                foreach (DetalleOtrosIngresosEdicion detalleEdicion in otroIngreso.Detalle)
                {
                    // The loop repeats the validation conditions, so only rows that passed
                    // validation are written.
                    if (detalleEdicion.Seleccionado && detalleEdicion.ProductoId > 0 && detalleEdicion.UnidadMedidaId > 0 && detalleEdicion.Cantidad > 0 && detalleEdicion.CostoUnitario > 0 && detalleEdicion.Total > 0)
                    {
                        Entidades.DetalleOtrosIngresos detalle = new Entidades.DetalleOtrosIngresos();
                        detalle.OtrosIngresosId = otroIngreso.OtrosIngresosId;
                        detalle.ProductoId = detalleEdicion.ProductoId;
                        detalle.UnidadMedidaId = detalleEdicion.UnidadMedidaId;
                        detalle.GestionarSeries = detalleEdicion.GestionarSeries;
                        detalle.Cantidad = (decimal)detalleEdicion.Cantidad;
                        detalle.CantidadBultos = (decimal)detalleEdicion.CantidadBultos;
                        detalle.UnidadesBulto = detalleEdicion.UnidadesBulto;
                        detalle.UnidadesAdicionalesBulto = (decimal)detalleEdicion.UnidadesAdicionalesBulto;
                        detalle.CostoBulto = (decimal)detalleEdicion.CostoBulto;
                        detalle.CostoUnitario = (decimal)detalleEdicion.CostoUnitario;
                        detalle.Total = (decimal)detalleEdicion.Total;

                        // The id of the inserted row is written back to both the edit row and the
                        // entity, so the bulk-data update and the serial links below can refer to
                        // that row.
                        int detalleOtrosIngresosId = Datos.Inventario.DetalleOtrosIngresos.Get().Agregar(detalle);
                        detalleEdicion.DetalleOtrosIngresosId = detalleOtrosIngresosId;
                        detalle.DetalleOtrosIngresosId = detalleOtrosIngresosId;

                        // Bulk quantities and costs are written with a second call after the row
                        // exists.
                        Datos.Inventario.DetalleOtrosIngresos.Get().ModificarDatosBultos(detalle);

                        //agregar series
                        //agregar a la tabla de detalle de inventario por documento
                        foreach (DetalleSeriesProductos detalleSeleccionado in detalleEdicion.DetalleSeriesProductos)
                        {
                            // Each selected serial is registered for the product, and the
                            // SerieProductoId that comes back is stored on the serial item. It is
                            // then linked to the detail row just created.
                            if (detalleSeleccionado.Seleccionado)
                            {
                                detalleSeleccionado.SerieProductoId = Negocio.Inventario.SeriesProductos.Get().Agregar(detalleEdicion.ProductoId, detalleSeleccionado.Serie);
                                Negocio.Inventario.DetalleSerieProductoOtrosIngresos.Get().Agregar(detalleOtrosIngresosId, detalleSeleccionado.SerieProductoId);
                            }
                        }
                    }
                }

                //Agregar el Movimiento Inventario 
                Negocio.Inventario.Inventario.Get().Agregar(otroIngreso);
                // Contabilizar el Ingreso por Otros Ingresos
                if (otroIngreso.Contabilizar)
                {
                    // The journal entry is created only when Contabilizar is set. It runs after
                    // the detail rows and stock movement have been written.
                    Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.TIPO_IMPRESION.OTROS_INGRESOS, otroIngreso.OtrosIngresosId);
                }
                // The audit records the document as entered under its document type and new id.
                AuditoriaDocumentos.Get().Ingresado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otroIngreso.OtrosIngresosId);

                #region Datos de Otro Ingreso con Orden de Produccion o Servicio

                // Any previous production-order link is deleted first. A new link is added only
                // when OrdenProduccionId is positive, so a zero id leaves the document with no
                // link.
                Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().EliminarPorOtrosIngresos(otroIngreso.OtrosIngresosId);

                if (otroIngreso.OrdenProduccionId > 0)
                {
                    Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().Agregar(otroIngreso.OtrosIngresosId, otroIngreso.OrdenProduccionId);
                }
                #endregion

                // The confirm comes last. Every step above, from header to production-order link,
                // is written before it.
                BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
                return otroIngreso.OtrosIngresosId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Edits without the confirmation dialog by passing false. The extra try/catch wraps the
        /// message in NegocioException once more.
        /// </summary>
        private int Modificar(OtroIngreso otroIngreso)
        {
            try
            {
                return Modificar(otroIngreso, false);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Rewrites a stored document. It optionally asks the user to confirm, validates, copies
        /// the edited header fields onto the stored record, replaces all detail rows, and then
        /// updates the stock movement, journal entry and audit. It returns the stored id.
        /// </summary>
        public int Modificar(OtroIngreso otroIngreso, Boolean advertencias)
        {
            try
            {
                // The prompt runs before the transaction is opened, so a refusal throws before
                // anything is read or written in a transaction.
                if (advertencias)
                {
                    // With warnings on, a Modificar document without a positive id is rejected
                    // before related movements are looked up.
                    if (otroIngreso.Modo == Modo.Modificar && otroIngreso.OtrosIngresosId <= 0)
                    {
                        throw new NegocioException("Seleccione un documento. ");
                    }
                    string mensaje = Negocio.Inventario.OtrosIngresos.Get().ConsultarDocumentosRelacionados(otroIngreso.OtrosIngresosId);
                    if (!string.IsNullOrEmpty(mensaje))
                    {
                        // The dialog defaults to No (Button2). Its DialogResult is compared as
                        // text.
                        string mensajeMostrar = MessageBox.Show(mensaje + Environment.NewLine + "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                        if (mensajeMostrar == "No")
                        {
                            throw new NegocioException("Operación cancelada por el usuario.");
                        }
                    }
                }

                // The Async BaseDatos opens this transaction. The catch below cancels it on
                // failure.
                bool iniciaTransaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR, Constantes.PERMISOS.MODIFICAR);

                #region Validaciones

                // The target MODIFICADO state is checked before any field is validated or written.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otroIngreso.OtrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.MODIFICADO);
                // Same header rules as Agregar: an id of zero or below counts as not selected.
                if (otroIngreso.TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }
                if (otroIngreso.BodegaId <= 0)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (otroIngreso.MotivoMovimientoInventarioId <= 0)
                {
                    throw new NegocioException("Seleccione un motivo.");
                }
                if (string.IsNullOrEmpty(otroIngreso.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }
                Fecha.Get().Validar(otroIngreso.FechaEmision);
                if (string.IsNullOrEmpty(otroIngreso.Concepto))
                {
                    throw new NegocioException("Ingrese el concepto.");
                }

                // Row validation and the per-bulk cost derivation match Agregar step for step.
                // Derived unit costs are written back onto the rows before they are saved.
                int cantidadFilas = 0;
                decimal sumTotales = 0.00M;
                foreach (DetalleOtrosIngresosEdicion item in otroIngreso.Detalle)
                {
                    if (item.Seleccionado)
                    {
                        if (string.IsNullOrEmpty(item.ProductoId.ToString()) || item.ProductoId <= 0)
                        {
                            throw new NegocioException("Producto no existe en el registro No: " + (cantidadFilas + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(item.UnidadMedidaId.ToString()) || item.UnidadMedidaId <= 0)
                        {
                            throw new NegocioException("Unidad de medida existe en el registro No: " + (cantidadFilas + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(item.Cantidad.ToString()) || item.Cantidad <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Cantidad no existe.");
                        }
                        if (string.IsNullOrEmpty(item.CostoUnitario.ToString()) || item.CostoUnitario <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Costo unitario no existe.");
                        }
                        if (string.IsNullOrEmpty(item.Total.ToString()) || item.Total <= 0)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Total no existe.");
                        }

                        decimal subTotal = 0.00M;

                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (item.UnidadesBulto > 0)
                                item.CostoUnitario = Math.Round((decimal)(item.CostoBulto / item.UnidadesBulto), 8, MidpointRounding.AwayFromZero);
                            else
                                item.CostoUnitario = (decimal)(item.CostoBulto);
                        }

                        subTotal = Math.Round((decimal)(item.CostoUnitario * item.Cantidad), 2, MidpointRounding.AwayFromZero);
                        if (subTotal != item.Total)
                        {
                            throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Error de cálculo del total.");
                        }
                        sumTotales += (decimal)item.Total;
                        cantidadFilas = cantidadFilas + 1;
                    }
                }
                // Same checks as Agregar after the loop. Only the wording of the missing-total
                // message differs.
                if (otroIngreso.Total <= 0)
                {
                    throw new NegocioException("No existe total del documento.");
                }
                if (cantidadFilas == 0)
                {
                    throw new NegocioException("Ingrese como mínimo un producto en el detalle.");
                }
                if (sumTotales != otroIngreso.Total)
                {
                    throw new NegocioException("La suma del costo de los productos es diferente al total del documento.");
                }

                #endregion

                // The stored record is loaded and edited in place, so fields not copied below,
                // such as Serie and Numero, keep their stored values.
                List<Entidades.OtrosIngresos> listaOtrosIngresos = Datos.Async.Inventario.OtrosIngresos.Get().Consultar(otroIngreso.OtrosIngresosId);
                if (listaOtrosIngresos.Count <= 0)
                {
                    throw new NegocioException("El documento no existe...");
                }

                // The state is forced to MODIFICADO. Warehouse, origin warehouse, third party,
                // reason, date, concept, notes and total come from the edited document.
                listaOtrosIngresos[0].EstadoDocumentoId = (int)Constantes.ESTADOS_DOCUMENTOS.MODIFICADO;
                listaOtrosIngresos[0].MotivoMovimientoInventarioId = otroIngreso.MotivoMovimientoInventarioId;
                listaOtrosIngresos[0].BodegaId = otroIngreso.BodegaId;
                listaOtrosIngresos[0].BodegaOrigenId = otroIngreso.BodegaOrigenId;
                listaOtrosIngresos[0].TerceroId = otroIngreso.TerceroId;
                listaOtrosIngresos[0].FechaEmision = otroIngreso.FechaEmision;
                listaOtrosIngresos[0].Concepto = otroIngreso.Concepto;
                listaOtrosIngresos[0].Notas = otroIngreso.Notas;
                listaOtrosIngresos[0].Total = otroIngreso.Total;

                #region Validaciones

                // The series and number on the edited object pass when no document holds them, or
                // when the first match is this same document.
                List<Entidades.OtrosIngresos> listaOrdenSalidas = Get().ConsultarPorNumero(otroIngreso.Serie, otroIngreso.Numero);
                if (listaOrdenSalidas.Count != 0)
                {
                    if (listaOtrosIngresos[0].OtrosIngresosId != listaOrdenSalidas[0].OtrosIngresosId)
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " + otroIngreso.Serie + "-" + otroIngreso.Numero + Environment.NewLine + "modifique el número en la ventana numeracion de documentos");
                    }
                }

                #endregion

                // Every stored detail row is deleted and the selected rows are inserted again, so
                // each row gets a new DetalleOtrosIngresosId on every save.
                Datos.Inventario.DetalleOtrosIngresos.Get().Eliminar(listaOtrosIngresos[0].OtrosIngresosId);
                foreach (DetalleOtrosIngresosEdicion detalleEdicion in otroIngreso.Detalle)
                {
                    // Only Seleccionado and Cantidad are tested here. The validation above already
                    // rejected selected rows with any non-positive field.
                    if (detalleEdicion.Seleccionado && detalleEdicion.Cantidad > 0)
                    {
                        Entidades.DetalleOtrosIngresos detalle = new Entidades.DetalleOtrosIngresos();
                        detalle.OtrosIngresosId = listaOtrosIngresos[0].OtrosIngresosId;
                        detalle.ProductoId = detalleEdicion.ProductoId;
                        detalle.UnidadMedidaId = detalleEdicion.UnidadMedidaId;
                        detalle.GestionarSeries = detalleEdicion.GestionarSeries;
                        detalle.Cantidad = (decimal)detalleEdicion.Cantidad;
                        detalle.CantidadBultos = (decimal)detalleEdicion.CantidadBultos;
                        detalle.UnidadesBulto = detalleEdicion.UnidadesBulto;
                        detalle.UnidadesAdicionalesBulto = (decimal)detalleEdicion.UnidadesAdicionalesBulto;
                        detalle.CostoBulto = (decimal)detalleEdicion.CostoBulto;
                        detalle.CostoUnitario = (decimal)detalleEdicion.CostoUnitario;
                        detalle.Total = (decimal)detalleEdicion.Total;

                        // As in Agregar, the new row id is copied back to the edit row and the
                        // entity, for the bulk update and the serial links.
                        int detalleOtrosIngresosId = Datos.Inventario.DetalleOtrosIngresos.Get().Agregar(detalle);
                        detalleEdicion.DetalleOtrosIngresosId = detalleOtrosIngresosId;
                        detalle.DetalleOtrosIngresosId = detalleOtrosIngresosId;

                        Datos.Inventario.DetalleOtrosIngresos.Get().ModificarDatosBultos(detalle);

                        //agregar series
                        //agregar a la tabla de detalle de inventario por documento
                        foreach (DetalleSeriesProductos detalleSeleccionado in detalleEdicion.DetalleSeriesProductos)
                        {
                            if (detalleSeleccionado.Seleccionado)
                            {
                                detalleSeleccionado.SerieProductoId = Negocio.Inventario.SeriesProductos.Get().Agregar(detalleEdicion.ProductoId, detalleSeleccionado.Serie);
                                Negocio.Inventario.DetalleSerieProductoOtrosIngresos.Get().Agregar(detalleOtrosIngresosId, detalleSeleccionado.SerieProductoId);
                            }
                        }
                    }
                }

                // The header is written after the detail rows, with the fields copied from the
                // edited document.
                Datos.Async.Inventario.OtrosIngresos.Get().Modificar(listaOtrosIngresos[0]);

                //Modificar el Movimiento Inventario 
                Negocio.Inventario.Inventario.Get().Modificar(otroIngreso);
                // Contabilizar el Ingreso por Otros Ingresos
                List<LibroDiario> libroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otroIngreso.OtrosIngresosId);
                // Modificar / Contabilizar / Anular el Libro Diario
                if (libroDiario.Count > 0)
                {
                    // An existing journal entry is recomputed when Contabilizar is set and
                    // annulled otherwise. When no entry exists, nothing is posted here even if
                    // Contabilizar is set. Contabilizar(int) covers that case.
                    if (otroIngreso.Contabilizar)
                    {
                        Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.TIPO_IMPRESION.OTROS_INGRESOS, otroIngreso.OtrosIngresosId, libroDiario[0].LibroDiarioId);
                    }
                    else
                    {
                        // The fixed reason "Modificación" is stored with the annulment.
                        Contabilidad.LibroDiario.Get().Anular(libroDiario[0].LibroDiarioId, "Modificación", true);
                    }
                }
                // The audit records the edit after stock and journal have been updated.
                AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otroIngreso.OtrosIngresosId);

                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
                // Returns the id from the stored record, which is the id that was loaded.
                return listaOtrosIngresos[0].OtrosIngresosId;
            }
            catch (Exception e)
            {
                // The transaction is cancelled and the message is rethrown, whether the failure
                // came from validation, the dialog refusal or a write.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Picks one of four data queries: a bodegaId of zero or below means every warehouse, and
        /// anulado selects the query filtered to ANULADO. When anulado is false, the query used
        /// takes no state filter.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorFecha(int bodegaId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                // A bodegaId of 0 or below selects the queries that take no warehouse argument.
                if (bodegaId <= 0)
                {
                    if (anulado)
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(fechaDesde, fechaHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                    }
                    else
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta);
                    }
                }
                else
                {
                    if (anulado)
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorBodegaPorEstadoDocumentoPorFecha(bodegaId, fechaDesde, fechaHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                    }
                    else
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorBodegaPorFecha(bodegaId, fechaDesde, fechaHasta);
                    }
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Same four-way choice as the date search, over a number range instead of a date range.
        /// </summary>
        public List<ComprobantesOtrosIngresos> ConsultarComprobantesPorNumero(int bodegaId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (bodegaId <= 0)
                {
                    if (anulado)
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(numeroDesde, numeroHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                    }
                    else
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorNumero(numeroDesde, numeroHasta);
                    }
                }
                else
                {
                    if (anulado)
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorBodegaPorEstadoDocumentoPorNumero(bodegaId, numeroDesde, numeroHasta, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                    }
                    else
                    {
                        return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorBodegaPorNumero(bodegaId, numeroDesde, numeroHasta);
                    }
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Posts the journal entry of a saved document, or works its existing entry out again.
        /// </summary>
        public void Contabilizar(int otrosIngresosId)
        {
            try
            {
                // Requires the permission for posting issued inventory vouchers, under a MODIFICAR
                // transaction.
                bool iniciaTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR, Constantes.PERMISOS.INVENTARIO_COMPROBANTES_EMITIDOS_CONTABILIZAR);
                // MODIFICADO is given as the target state before any journal work.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.OTROS_INGRESOS, otrosIngresosId, (int)Constantes.ESTADOS_DOCUMENTOS.MODIFICADO);
                List<LibroDiario> libroDiario = Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(otrosIngresosId);
                // The first existing entry is recomputed in place. With no entry, a new one is
                // created from the stored document.
                if (libroDiario.Count > 0)
                    Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.TIPO_IMPRESION.OTROS_INGRESOS, otrosIngresosId, libroDiario[0].LibroDiarioId);
                else
                    Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.TIPO_IMPRESION.OTROS_INGRESOS, otrosIngresosId);
                BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Moves a saved document, and its stock movement, to another warehouse.
        /// </summary>
        public void ModificarBodega(int otrosIngresosId, int bodegaId)
        {
            try
            {
                // The record is checked for existence first, so a missing id fails with "El
                // documento no existe..." before Buscar runs.
                bool iniciaTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.MODIFICAR, Constantes.PERMISOS.MODIFICAR);
                List<Entidades.OtrosIngresos> documentos = Datos.Async.Inventario.OtrosIngresos.Get().Consultar(otrosIngresosId);
                if (documentos.Count <= 0)
                    throw new NegocioException("El documento no existe...");

                // The document is loaded in Modificar mode so that its rows are available when
                // Inventario rebuilds the stock movement. A false result from Buscar stops the
                // change.
                OtroIngreso otroIngreso = new OtroIngreso(Modo.Modificar);
                if (!otroIngreso.Buscar(otrosIngresosId, false))
                    throw new NegocioException("El documento no se puede modificar.");

                // The new warehouse is set on both objects: the loaded document feeds the stock
                // movement, and the stored record feeds the header update.
                otroIngreso.AsignarBodega(bodegaId);
                documentos[0].BodegaId = bodegaId;
                Datos.Async.Inventario.OtrosIngresos.Get().Modificar(documentos[0]);
                // The stock movement is rewritten after the header, from the loaded document that
                // now carries the new warehouse.
                Negocio.Inventario.Inventario.Get().Modificar(otroIngreso);
                BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Passes the id straight to the data layer and returns its list, which is empty when
        /// nothing matches.
        /// </summary>
        public List<Entidades.OtrosIngresos> Consultar(int otrosIngresosId)
        {
            try
            {
                return Datos.Async.Inventario.OtrosIngresos.Get().Consultar(otrosIngresosId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The search is limited to the establishment held in Variables, so the same series and
        /// number in another establishment are not found. Agregar and Modificar rely on this for
        /// their duplicate checks.
        /// </summary>
        public List<Entidades.OtrosIngresos> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Datos.Async.Inventario.OtrosIngresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Returns zero or one document for a state change. More than one match throws, with the
        /// count in the message.
        /// </summary>
        public List<Entidades.OtrosIngresos> ConsultarPorNumeroParaModificarEstado(string serie, int numero)
        {
            try
            {
                List<Entidades.OtrosIngresos> lista = Datos.Async.Inventario.OtrosIngresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                // With two matches the message reads "Existen 2 registros con los datos
                // ingresados."
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                return lista;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Like ConsultarPorNumeroParaModificarEstado, but a single match that is already ANULADO
        /// is also rejected. An empty list is returned as it is.
        /// </summary>
        public List<Entidades.OtrosIngresos> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                List<Entidades.OtrosIngresos> lista = Datos.Async.Inventario.OtrosIngresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                if (lista.Count == 1)
                {
                    // Only a single match is checked for state, since more than one match has
                    // already thrown.
                    if (lista[0].EstadoDocumentoId == (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }
                return lista;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The reverse of ConsultarPorNumeroParaAnular: a single match must be in ANULADO to be
        /// restored. An empty list passes through unchanged.
        /// </summary>
        public List<Entidades.OtrosIngresos> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
                List<Entidades.OtrosIngresos> lista = Datos.Async.Inventario.OtrosIngresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (lista.Count > 1)
                {
                    throw new NegocioException("Existen " + lista.Count + " registros con los datos ingresados.");
                }
                if (lista.Count == 1)
                {
                    // Any state other than ANULADO, including RESTAURADO or MODIFICADO, is
                    // refused.
                    if (lista[0].EstadoDocumentoId != (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                    {
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }
                return lista;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        #endregion
    }
}
