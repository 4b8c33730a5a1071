/*
 * Business layer for sales that sits between the screens and the Ixmezo.Datos.Async data classes.
 * Reads go straight to a data class, and any exception comes back as a NegocioException carrying
 * only the original message. Writes (saving, importing, approving, annulling, restoring) run
 * through EnTransaccion, which opens a transaction for a transaction code and permission, runs the
 * work, and either confirms it or cancels it on any exception. Saving goes from Guardar to Agregar
 * or Modificar by the sale's mode. Each validates first, then writes the header, lines, warehouse
 * link, inventory, payments, receivable and, when asked, the journal entry, in that order, because
 * every later step needs the VentaId the header write produces. Queries by number are always
 * scoped to the establishment held in Variables.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    /// <summary>
    /// The sales of the establishment: saving a sale with its lines, the stock it takes out and the
    /// receivable it leaves, annulling and restoring it, and the queries of the sales screens.
    /// </summary>
    public class Ventas
    {
        /// <summary>
        /// Private, so code outside the class reaches the sales only through Get.
        /// </summary>
        private Ventas()
        {
        }

        /// <summary>
        /// Returns the shared instance held by Singleton&lt;Ventas&gt;, so every caller works with
        /// the same object.
        /// </summary>
        public static Ventas Get()
        {
            return Singleton<Ventas>.Instancia;
        }

        /// <summary>
        /// Looks a sale up by its id through the data class, written out in full here; it is the
        /// same class the Datos alias names below.
        /// </summary>
        public List<Ixmezo.Entidades.Venta> Consultar(int _VentaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.Ventas.Get().Consultar(_VentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #region Consultas

        /// <summary>
        /// The current establishment is added from Variables, so a series and number are only
        /// unique within one establishment. Agregar, Modificar and the import rely on this to
        /// detect a number already used.
        /// </summary>
        public List<Entidades.Venta> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {
                return Datos.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Only the first match is checked; a sale already annulled stops the annulment screen with
        /// a message such as "El documento 001-25 ya se encuentra anulado." An empty result is
        /// returned without error, so the caller must handle a number that does not exist.
        /// </summary>
        public List<Entidades.Venta> ConsultarPorNumeroParaAnular(int documentoId, string serie, int numero)
        {
            List<Entidades.Venta> ventas = ConsultarPorNumero(documentoId, serie, numero);
            if (ventas.Count > 0 && ventas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El documento " + serie + "-" + numero.ToString() + " ya se encuentra anulado.");
            }
            return ventas;
        }

        /// <summary>
        /// Mirror of ConsultarPorNumeroParaAnular: the first match must be annulled to be restored.
        /// Any other state throws, and an empty list passes through without error.
        /// </summary>
        public List<Entidades.Venta> ConsultarPorNumeroParaRestaurar(int documentoId, string serie, int numero)
        {
            List<Entidades.Venta> ventas = ConsultarPorNumero(documentoId, serie, numero);
            if (ventas.Count > 0 && ventas[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El documento " + serie + "-" + numero.ToString() + " no se encuentra anulado.");
            }
            return ventas;
        }

        /// <summary>
        /// The warehouse the sale was taken from; 0 when none was kept.
        /// </summary>
        public int ObtenerBodegaId(int ventaId)
        {
            try
            {
                // A sale is linked to its warehouse in a separate table, written by Agregar and
                // rewritten by Modificar; when several rows come back, the first one wins.
                List<Entidades.Bodega> bodegas = Datos.BodegaPorVenta.Get().ConsultarPorVenta(ventaId);
                return bodegas.Count > 0 ? bodegas[0].BodegaId : 0;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Lines as the data layer returns them for display, not the edit lines a Venta carries.
        /// </summary>
        public List<Clases.DetalleVenta> ConsultarDetalle(int ventaId)
        {
            try
            {
                return Datos.DetalleVenta.Get().Consultar(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Payment lines as stored by GuardarPagos.
        /// </summary>
        public List<Clases.DetalleMetodoPagoVenta> ConsultarDetalleMetodoPago(int ventaId)
        {
            try
            {
                return Datos.DetalleMetodoPagoVenta.Get().Consultar(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A warning that names the receivable, the journal entry, the guides and the notes the sale
        /// has, the first of each kind; null when it has none.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int ventaId)
        {
            try
            {
                // Each kind of related document adds at most one entry, so the message has between
                // one and five lines.
                List<string> documentos = new List<string>();
                // Order of checks, and so of the message lines: receivable, journal entry,
                // remission guide, credit note, debit note.
                List<Entidades.CuentaPorCobrar> cuentasPorCobrar = Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                if (cuentasPorCobrar.Count > 0)
                {
                    documentos.Add("Cuenta Por Cobrar [ Número: " + cuentasPorCobrar[0].Serie + "-" + cuentasPorCobrar[0].Numero + "] ");
                }
                List<Entidades.LibroDiario> librosDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(ventaId);
                if (librosDiario.Count > 0)
                {
                    documentos.Add("Comprobantes de Diario [ Número: " + librosDiario[0].Serie + "-" + librosDiario[0].Numero + "] ");
                }
                List<Entidades.Remision> remisiones = Ixmezo.Datos.Async.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(ventaId);
                if (remisiones.Count > 0)
                {
                    documentos.Add("Guía de Remisión [ Número: " + remisiones[0].Serie + "-" + remisiones[0].Numero + "] ");
                }
                List<Entidades.NotaCreditoVenta> notasCredito = Datos.NotasCreditoVentaPorVenta.Get().ConsultarPorVenta(ventaId);
                if (notasCredito.Count > 0)
                {
                    documentos.Add("Nota de Crédito [ Número: " + notasCredito[0].Serie + "-" + notasCredito[0].Numero + "] ");
                }
                List<Entidades.NotaDebitoVenta> notasDebito = Datos.NotasDebitoVentaPorVenta.Get().ConsultarPorVenta(ventaId);
                if (notasDebito.Count > 0)
                {
                    documentos.Add("Nota de Débito [ Número: " + notasDebito[0].Serie + "-" + notasDebito[0].Numero + "] ");
                }
                // With no related document the result is null rather than an empty string, which
                // callers can test to skip the warning.
                if (documentos.Count <= 0)
                {
                    return null;
                }
                // Example: a receivable 001-7 and a guide 002-3 give the heading followed by two
                // lines, one per document, separated by Environment.NewLine.
                return "Este documento tiene movimientos relacionados: " + Environment.NewLine + string.Join(Environment.NewLine, documentos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Clases.ComprobantesVenta> ConsultarComprobantesPorFecha(int documentoId, int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulado)
        {
            try
            {
                // With anulado set, the query filters to the annulled state; otherwise the query
                // with no state filter is used.
                if (anulado)
                {
                    return Datos.Ventas.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Datos.Ventas.Get().ConsultarComprobantesPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        #region Guardar

        public int Guardar(Venta venta)
        {
            try
            {
                // The mode set on the sale picks the path; Agregar and Modificar each validate and
                // open their own transaction.
                switch (venta.Modo)
                {
                    case Sistema.Modo.Agregar:
                        return Agregar(venta);
                    case Sistema.Modo.Modificar:
                        return Modificar(venta);
                }
                // Any other mode writes nothing and returns 0 as the id.
                return 0;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Brings in the invoices of another system, one a selected row of the table venta
        /// (FechaEmision, Serie, Numero, Identificacion, total): each becomes an invoice of the
        /// customer with that identification, at the user's emission point, with its own series
        /// and number and without lines, that leaves its total owed. A number already used, or a
        /// customer not found, stops the import and nothing is kept.
        /// </summary>
        public void ImportarVentasMigracion(System.Data.DataSet datos)
        {
            // Every selected row runs inside one transaction, so an exception on any row cancels
            // the rows already written.
            EnTransaccion(Constantes.TRANSACCIONES.VENTAS_FACTURA_AGREGAR, Constantes.PERMISOS.VENTAS_FACTURA_AGREGAR, () =>
            {
                foreach (System.Data.DataRow fila in datos.Tables["venta"].Rows)
                {
                    // Only rows whose Seleccionado converts to 1 are imported; other rows are
                    // skipped.
                    if (Convert.ToInt32(fila["Seleccionado"]) != 1)
                    {
                        continue;
                    }
                    // Each row builds a fresh invoice; the two false arguments go to the Venta
                    // constructor as they stand.
                    Venta venta = new Venta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, false, false);
                    venta.Serie = fila["Serie"].ToString();
                    venta.Numero = Convert.ToInt32(fila["Numero"]);
                    string identificacion = fila["Identificacion"].ToString();
                    // The customer is searched by at most the first 10 characters of the
                    // identification followed by %. For example, a 13-character identification is
                    // cut to its first 10 characters plus %. The search passes 2 as its second
                    // argument; a null result stops the whole import.
                    if (venta.BuscarTercero((identificacion.Length > 10 ? identificacion.Substring(0, 10) : identificacion) + "%", 2) == null)
                    {
                        throw new NegocioException("No existe el cliente " + identificacion + " de la venta " + venta.Serie + "-" + venta.Numero + ".");
                    }
                    // The number comes from the row, not from the document numbering, so a number
                    // already used in this establishment stops the import.
                    if (ConsultarPorNumero(venta.DocumentoId, venta.Serie, venta.Numero).Count > 0)
                    {
                        throw new NegocioException("La venta " + venta.Serie + "-" + venta.Numero + " ya existe.");
                    }
                    // Emission point is the current user's; authorization and access key are left
                    // empty, because the numbering and key generation used by Agregar are not
                    // called here.
                    venta.PuntoEmisionId = Variables.Usuario.PuntoEmisionId;
                    venta.Autorizacion = "";
                    venta.ClaveAcceso = "";
                    venta.FechaEmision = Convert.ToDateTime(fila["FechaEmision"]);
                    // Due date equals the issue date, and the record and elaboration times are the
                    // moment of import.
                    venta.FechaVencimiento = venta.FechaEmision;
                    venta.Fecha = Sistema.DateTime.Get().FechaHora();
                    venta.FechaElaboracion = venta.Fecha;
                    // The whole row total is treated as not taxed and copied to every subtotal and
                    // to the total. The balance starts equal to the total, so the full amount is
                    // left owed.
                    venta.NoGravados = Convert.ToDecimal(fila["total"]);
                    venta.SubtotalNoGravados = venta.NoGravados;
                    venta.Subtotales = venta.NoGravados;
                    venta.Subtotal = venta.NoGravados;
                    venta.Total = venta.NoGravados;
                    venta.Saldo = venta.Total;
                    venta.Concepto = "Venta a " + venta.Tercero.Nombre;
                    venta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    venta.UsuarioId = Variables.Usuario.UsuarioId;
                    // Written straight to the data class without Validar, so the rules Validar
                    // enforces (seller, payment form, lines) are not checked here.
                    venta.VentaId = Datos.Ventas.Get().Agregar(venta);
                    Sistema.AuditoriaDocumentos.Get().Ingresado(venta.DocumentoId, venta.VentaId);
                    // Receivable created from the stored sale, which by now carries the VentaId
                    // the insert returned.
                    CuentasPorCobrar.CuentasPorCobrar.Get().AgregarVenta(venta);
                }
                return true;
            });
        }

        /// <summary>
        /// A sale made from an order, which keeps the order it came from.
        /// </summary>
        public int Guardar(Venta venta, int pedidoId)
        {
            // Uses the add transaction code and permission worked out from the sale. The inner
            // Guardar opens its own transaction inside this one, so the sale and the order link
            // are undone together.
            return EnTransaccion(TransaccionAgregar(venta), PermisoAgregar(venta), () =>
            {
                int ventaId = Guardar(venta);
                Entidades.Venta_Pedido ventaPedido = new Entidades.Venta_Pedido();
                ventaPedido.VentaId = ventaId;
                ventaPedido.PedidoId = pedidoId;
                // The link needs the id returned by the inner Guardar, so it is written only after
                // the sale is stored.
                Datos.VentasPorPedido.Get().Agregar(ventaPedido);
                return ventaId;
            });
        }

        /// <summary>
        /// A refund invoice: a sale saved as any other, then marked as a refund.
        /// </summary>
        public int AgregarReembolso(Venta venta)
        {
            // Set before Agregar so Validar skips the line checks and PermisoAgregar picks the
            // refund permission.
            venta.Reembolso = "S";
            int ventaId = Agregar(venta);
            // The refund mark is written again through its own data call after the sale is stored.
            Datos.Ventas.Get().ModificarReembolso(ventaId, venta.Reembolso);
            return ventaId;
        }

        public int ModificarReembolso(Venta venta)
        {
            // Same as AgregarReembolso for an existing sale; the Modificar transaction and
            // permission do not depend on the refund mark, but Validar still skips the line
            // checks.
            venta.Reembolso = "S";
            int ventaId = Modificar(venta);
            Datos.Ventas.Get().ModificarReembolso(ventaId, venta.Reembolso);
            return ventaId;
        }

        /// <summary>
        /// What a sale must hold to be saved: warehouse, emission point, customer, seller and payment
        /// form, a valid date, a total, each selected line with product, unit, quantity and total,
        /// discounts within the limits of the parameters, and a balance its payment form accepts.
        /// </summary>
        private void Validar(Venta venta)
        {
            // Header checks run in this order and stop at the first failure, so the user sees one
            // message at a time.
            if (venta.BodegaId <= 0)
            {
                throw new NegocioException("Seleccione una bodega.");
            }
            if (venta.PuntoEmisionId <= 0)
            {
                throw new NegocioException("Seleccione un punto de emision.");
            }
            if (venta.TerceroId <= 0)
            {
                throw new NegocioException("Seleccione un cliente.");
            }
            if (venta.VendedorId <= 0)
            {
                throw new NegocioException("Seleccione un vendedor.");
            }
            if (venta.FormaPagoId <= 0)
            {
                throw new NegocioException("Seleccione una forma de pago.");
            }
            // The date check is delegated; whatever it throws propagates out of Validar.
            Sistema.Validaciones.Fecha.Get().Validar(venta.FechaEmision);
            if (venta.Total <= 0)
            {
                throw new NegocioException("No existe total del documento.");
            }
            // A refund invoice ("S") carries no product lines to check.
            if (venta.Reembolso != "S")
            {
                // Counts only selected lines, so the numbers in the messages refer to the position
                // among selected lines, not among all rows.
                int registros = 0;
                foreach (Clases.DetalleVentaEdicion detalle in venta.Detalle)
                {
                    if (!detalle.Seleccionado)
                    {
                        continue;
                    }
                    registros++;
                    if (detalle.ProductoId <= 0)
                    {
                        throw new NegocioException("Seleccione un producto en el registro No: " + registros);
                    }
                    if (detalle.UnidadMedidaId <= 0)
                    {
                        throw new NegocioException("Seleccione una unidad de medida en el registro No: " + registros);
                    }
                    // A null quantity or total counts as zero and fails the check.
                    if ((detalle.Cantidad ?? 0.0M) <= 0)
                    {
                        throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                    }
                    if ((detalle.Total ?? 0.0M) <= 0)
                    {
                        throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". " + Environment.NewLine + "Calcular total para este producto.");
                    }
                    // The limit is inclusive: with a maximum of 10, a line discount of 10 passes
                    // and 10.5 fails. A null discount counts as 0.
                    if ((detalle.PorcentajeDescuento ?? 0.0M) > Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta)
                    {
                        throw new NegocioException("[" + detalle.NombreProducto + "] " + Environment.NewLine + "Porcentaje de descuento en producto mayor al permitido de : " + Variables.Parametros.Porcentaje_Maximo_Descuento_Producto_Venta);
                    }
                }
                // A sale whose lines are all unticked is rejected even if a total was entered.
                if (registros == 0)
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }
            }
            // Invoice-level discount limit, checked for refunds too; equal to the maximum is
            // allowed.
            if (venta.PorcentajeDescuento > Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
            {
                throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
            }
            if (venta.FormaPago == null || venta.FormaPago.FormaPagoId != venta.FormaPagoId)
            {
                // A screen that picks the payment form by its id alone (the refund invoice) is checked against that form.
                List<Entidades.FormaPago> formasPago = Sistema.FormasPago.Get().Consultar(venta.FormaPagoId);
                // When no payment form is found for the id, the sale keeps whatever form it had
                // before the balance is calculated.
                if (formasPago.Count > 0) venta.AsignarFormaPago(formasPago[0]);
            }
            // CalcularSaldo sets CalculoSaldo and MensajeCalculoSaldo; a false result stops the
            // save with that message.
            venta.CalcularSaldo();
            if (!venta.CalculoSaldo)
            {
                throw new NegocioException(venta.MensajeCalculoSaldo);
            }
        }

        /// <summary>
        /// The ticked sales take the state given, each change audited with its reason, in one transaction.
        /// </summary>
        public void ModificarEstado(List<Ixmezo.Clases.ComprobantesVenta> comprobantes, int estadoDocumentoId, string motivo)
        {
            EnTransaccion(Constantes.TRANSACCIONES.VENTAS_FACTURAS_APROBAR, Constantes.PERMISOS.VENTAS_COMPROBANTES_APROBAR, () =>
            {
                // Only the rows ticked on the screen change. An empty selection still opens and
                // confirms the transaction without writing anything.
                foreach (Ixmezo.Clases.ComprobantesVenta c in comprobantes.FindAll(c => c.Seleccionado))
                {
                    Datos.Ventas.Get().ModificarEstado(c.VentaId, estadoDocumentoId);
                    // Every change is audited under the invoice document kind and with the same
                    // reason.
                    Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, c.VentaId, estadoDocumentoId, motivo);
                }
                return true;
            });
        }

        /// <summary>
        /// The ticked sales are approved.
        /// </summary>
        public void Aprobar(List<Ixmezo.Clases.ComprobantesVenta> comprobantes)
        {
            // Fixed reason "Aprobado." for every approval.
            ModificarEstado(comprobantes, (int)Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
        }

        /// <summary>
        /// Runs a write of the sales as one unit, in the transaction of the code and permission given
        /// (which checks the permission and audits the transaction) on the connection of the data
        /// classes the sales write through; a failure undoes it.
        /// </summary>
        private static T EnTransaccion<T>(Constantes.TRANSACCIONES transaccion, Constantes.PERMISOS permiso, Func<T> operacion)
        {
            // The transaction belongs to the shared BaseDatos instance, which is why the data
            // classes called inside the operation join it.
            Ixmezo.Datos.Async.BaseDatos datos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // The flag returned when the transaction starts is handed back on confirmation.
                // This method can run inside another call of itself (Guardar with an order, then
                // Agregar), and the flag is how the confirmation is matched to its start.
                bool iniciado = datos.IniciarTransaccion(transaccion, permiso);
                T resultado = operacion();
                datos.ConfirmarTransaccion(iniciado);
                return resultado;
            }
            catch (Exception ex)
            {
                // Any exception, including a NegocioException from validation inside the
                // operation, cancels the transaction. It is then rethrown as a new
                // NegocioException with only its message, so the inner stack trace is not kept.
                datos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A sales note (nota de venta) maps to its own accounting process; every other document id
        /// maps to the invoice process.
        /// </summary>
        internal static int ProcesoId(int documentoId)
        {
            return (int)(documentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA ? Constantes.PROCESOS.VENTAS_NOTA_VENTA : Constantes.PROCESOS.VENTAS_FACTURA);
        }

        private static Constantes.TRANSACCIONES TransaccionAgregar(Venta venta)
        {
            // Same split as ProcesoId: a sales note gets its own transaction code, and everything
            // else uses the invoice code.
            return venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA ? Constantes.TRANSACCIONES.VENTAS_NOTA_VENTA_AGREGAR : Constantes.TRANSACCIONES.VENTAS_FACTURA_AGREGAR;
        }

        private static Constantes.PERMISOS PermisoAgregar(Venta venta)
        {
            // Checked in order, sales note first, then refund, then export. For example, an
            // invoice marked both refund and export gets the refund permission.
            if (venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
            {
                return Constantes.PERMISOS.VENTAS_NOTA_VENTA_AGREGAR;
            }
            if (venta.Reembolso == "S")
            {
                return Constantes.PERMISOS.VENTAS_FACTURA_REEMBOLSO_AGREGAR;
            }
            return venta.Exportacion == "S" ? Constantes.PERMISOS.VENTAS_FACTURA_EXPORTACION_AGREGAR : Constantes.PERMISOS.VENTAS_FACTURA_AGREGAR;
        }

        /// <summary>
        /// Stores a new sale: it takes the next number of its document at its emission point (unless
        /// numbered by hand), refuses a number already used, writes the sale, its lines with their
        /// serials and extra data, takes its physical lines out of inventory, keeps its payments and
        /// leaves its receivable, all inside one transaction.
        /// </summary>
        public int Agregar(Venta venta)
        {
            // Validation runs before the transaction opens, so a rejected sale never starts one.
            Validar(venta);
            return EnTransaccion(TransaccionAgregar(venta), PermisoAgregar(venta), () =>
            {
                // The series always comes from the numbering of the document at the emission
                // point. Number and authorization are taken from it only when the sale is not
                // numbered by hand, so a manual number is kept as typed.
                Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion(venta.DocumentoId, venta.PuntoEmisionId);
                venta.Serie = numeracion.Serie;
                if (!venta.NumeracionManual)
                {
                    venta.Numero = numeracion.Numero;
                    venta.Autorizacion = numeracion.Autorizacion;
                }
                venta.FechaCaducidad = numeracion.FechaCaducidad;
                // Checked inside the transaction after numbering, so both a manual number and a
                // numbering that has fallen behind the stored sales are refused.
                if (ConsultarPorNumero(venta.DocumentoId, venta.Serie, venta.Numero).Count > 0)
                {
                    throw new NegocioException("El numero de la factura que intenta guardar ya existe. " + venta.Numero.ToString() + Environment.NewLine +
                        "modifique el numero en la ventana numeracion de documentos");
                }

                // A new sale always starts as entered, owned by the current user, with its record
                // and elaboration times set to the current time from Sistema.DateTime.
                venta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                venta.UsuarioId = Variables.Usuario.UsuarioId;
                venta.Fecha = Sistema.DateTime.Get().FechaHora();
                venta.FechaElaboracion = venta.Fecha;
                // The access key is generated with code "02" for a sales note and "01" for any
                // other document, together with the series, number and issue date.
                venta.ClaveAcceso = Sistema.Comprobantes.Get().GenerarClaveAcceso(venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA ? "02" : "01", venta.Serie, venta.Numero, venta.FechaEmision);
                venta.VentaId = Datos.Ventas.Get().Agregar(venta);
                // An id of zero or less from the insert stops the save, because every following
                // write is keyed by it.
                if (venta.VentaId <= 0)
                {
                    throw new NegocioException("Error en id de documento.");
                }
                Sistema.AuditoriaDocumentos.Get().Ingresado(venta.DocumentoId, venta.VentaId);

                // Lines are written before inventory, because the inventory step works from the
                // stored sale and its lines.
                GuardarDetalle(venta);
                Datos.BodegaPorVenta.Get().Agregar(venta.BodegaId, venta.VentaId);
                // Stock is taken out only when both the sale and the global setting ask for it;
                // otherwise no inventory movement is written.
                if (venta.ProcesarInventario && Variables.ProcesarInventarioAutomaticamente)
                {
                    Inventario.Inventario.Get().Agregar(venta);
                }
                GuardarPagos(venta);
                CuentasPorCobrar.CuentasPorCobrar.Get().AgregarVenta(venta);
                // The journal entry is created only when the sale asks for it; Modificar later
                // updates an entry when one exists.
                if (venta._Contabilizar)
                {
                    Contabilidad.LibroDiario.Get().ProcesarAgregar(ProcesoId(venta.DocumentoId), venta.VentaId);
                }
                return venta.VentaId;
            });
        }

        /// <summary>
        /// Stores the changes of a saved sale: its header, its lines written again, its inventory and
        /// its payments and receivable brought to the new amounts.
        /// </summary>
        public int Modificar(Venta venta)
        {
            // Validation runs outside the transaction, as in Agregar.
            Validar(venta);
            bool notaVenta = venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
            return EnTransaccion(notaVenta ? Constantes.TRANSACCIONES.VENTAS_NOTA_VENTA_MODIFICAR : Constantes.TRANSACCIONES.VENTAS_FACTURA_MODIFICAR,
                notaVenta ? Constantes.PERMISOS.VENTAS_NOTA_VENTA_MODIFICAR : Constantes.PERMISOS.VENTAS_FACTURA_MODIFICAR, () =>
            {
                // The audit checks that the sale may move to the edited state before anything is
                // written; a refusal throws and cancels the transaction.
                Sistema.AuditoriaDocumentos.Get().ValidarEstado(venta.DocumentoId, venta.VentaId, (int)Constantes.ESTADO_DOCUMENTO.EDITADO);
                // Another sale with the same series and number in the establishment is a
                // duplicate; the sale's own record is ignored.
                foreach (Entidades.Venta otra in ConsultarPorNumero(venta.DocumentoId, venta.Serie, venta.Numero))
                {
                    if (otra.VentaId != venta.VentaId)
                    {
                        throw new NegocioException("El numero de la factura que intenta guardar ya existe. " + venta.Numero.ToString());
                    }
                }
                venta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                Datos.Ventas.Get().Modificar(venta);
                Sistema.AuditoriaDocumentos.Get().Editado(venta.DocumentoId, venta.VentaId);

                GuardarDetalle(venta);
                // The warehouse link is deleted and written again, so a change of warehouse on the
                // screen replaces the old one.
                Datos.BodegaPorVenta.Get().EliminarPorVenta(venta.VentaId);
                Datos.BodegaPorVenta.Get().Agregar(venta.BodegaId, venta.VentaId);
                if (venta.ProcesarInventario && Variables.ProcesarInventarioAutomaticamente)
                {
                    // Inventory is adjusted only under the same two flags as in Agregar.
                    Inventario.Inventario.Get().Modificar(venta);
                }
                GuardarPagos(venta);
                CuentasPorCobrar.CuentasPorCobrar.Get().ModificarVenta(venta);
                // An existing journal entry is updated (the first one found). If there is none,
                // one is created only when the sale asks for accounting.
                List<Entidades.LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(venta.VentaId);
                if (asientos.Count > 0)
                {
                    Contabilidad.LibroDiario.Get().ProcesarModificar(ProcesoId(venta.DocumentoId), venta.VentaId, asientos[0].LibroDiarioId);
                }
                else if (venta._Contabilizar)
                {
                    Contabilidad.LibroDiario.Get().ProcesarAgregar(ProcesoId(venta.DocumentoId), venta.VentaId);
                }
                return venta.VentaId;
            });
        }

        private void GuardarDetalle(Venta venta)
        {
            // All stored lines of the sale are deleted first and the current ones written again,
            // so this serves both new and edited sales.
            Datos.DetalleVenta.Get().Eliminar(venta.VentaId);
            foreach (Clases.DetalleVentaEdicion linea in venta.Detalle)
            {
                // Unticked lines and lines with no positive quantity are skipped; for a refund,
                // Validar does not check quantities, so this is the only filter.
                if (!linea.Seleccionado || (linea.Cantidad ?? 0.0M) <= 0)
                {
                    continue;
                }
                Entidades.DetalleVenta detalle = new Entidades.DetalleVenta();
                detalle.VentaId = venta.VentaId;
                detalle.ProductoId = linea.ProductoId;
                detalle.UnidadMedidaId = linea.UnidadMedidaId;
                detalle.ImpuestoValorAgregadoId = linea.ImpuestoValorAgregadoId;
                detalle.Cantidad = linea.Cantidad;
                detalle.PrecioUnitario = linea.PrecioUnitario;
                detalle.PorcentajeDescuento = linea.PorcentajeDescuento;
                detalle.DescuentoUnitario = linea.DescuentoUnitario;
                detalle.PorcentajeIVA = linea.PorcentajeIVA;
                detalle.IVAUnitario = linea.IVAUnitario;
                detalle.Subtotal = linea.Subtotal;
                detalle.Total = linea.Total;
                detalle.PrecioNeto = linea.PrecioNeto;
                // Nullable values are stored as 0 when empty.
                detalle.NumeroBultos = linea.CantidadBultos ?? 0.0M;
                detalle.UnidadesBulto = linea.UnidadesBulto;
                detalle.UnidadesAdicionalesBulto = linea.UnidadesAdicionalesBulto ?? 0.0M;
                detalle.CostoUnitario = linea.CostoUnitario ?? 0.0M;
                detalle.TotalCosto = linea.TotalCosto;
                detalle.SubtotalDescuento = linea.SubtotalDescuento;
                detalle.SubtotalIVA = linea.SubtotalIVA;
                detalle.SubtotalNeto = linea.SubtotalNeto;
                detalle.PrecioVenta = linea.PrecioVenta ?? 0.0M;
                detalle.DescuentoUnitarioPrecioVenta = linea.DescuentoUnitarioPrecioVenta ?? 0.0M;
                detalle.SubtotalPrecioVenta = linea.SubtotalPrecioVenta ?? 0.0M;
                detalle.SubtotalDescuentoPrecioVenta = linea.SubtotalDescuentoPrecioVenta ?? 0.0M;
                detalle.Genero = linea.Genero;
                detalle.CostoSeleccionado = linea.CostoSeleccionado;
                detalle.GestionarSeries = linea.GestionarSeries;
                detalle.FacturarSinStock = linea.FacturarSinStock;
                detalle.GestionarStockGlobal = linea.GestionarStockGlobal;
                detalle.PermitirFraccionUnidad = linea.PermitirFraccionUnidad;
                detalle.PermitirFraccionBulto = linea.PermitirFraccionBulto;
                // The new ids are written back to the edit line so the caller's sale holds the
                // stored ids after saving.
                linea.VentaId = venta.VentaId;
                linea.DetalleVentaId = Datos.DetalleVenta.Get().Agregar(detalle);
                // A line's own warehouse is stored only when it is set and differs from the sale's
                // warehouse.
                if (linea.BodegaId > 0 && linea.BodegaId != venta.BodegaId)
                {
                    Datos.DetalleVenta.Get().ModificarBodegaId(linea.DetalleVentaId, linea.BodegaId);
                }
                // Only the serials ticked on the line are linked to it.
                foreach (Clases.DetalleSeriesProductos serie in linea.DetalleSeriesProductos)
                {
                    if (serie.Seleccionado)
                    {
                        Entidades.DetalleSerieProductoVenta serieVenta = new Entidades.DetalleSerieProductoVenta();
                        serieVenta.DetalleVentaId = linea.DetalleVentaId;
                        serieVenta.SerieProductoId = serie.SerieProductoId;
                        Datos.DetalleSerieProductoVenta.Get().Agregar(serieVenta);
                    }
                }
                // Additional line data is stored only when it has a description.
                if (!string.IsNullOrEmpty(linea.DatoAdicionalDetalleVenta.Descripcion))
                {
                    linea.DatoAdicionalDetalleVenta.DetalleVentaId = linea.DetalleVentaId;
                    Datos.DatosAdicionalesDetalleVenta.Get().Agregar(linea.DatoAdicionalDetalleVenta);
                }
            }
            // Export data is rewritten for an export sale and for a sale abroad ("S" in either
            // mark); other sales leave it untouched.
            if (venta.Exportacion == "S" || venta.Exterior == "S")
            {
                Datos.DatosExportacionVenta.Get().Eliminar(venta.VentaId);
                venta.DatoExportacionVenta.VentaId = venta.VentaId;
                // The data layer sends text as text: what a screen leaves unfilled (a sale abroad fills only its combos) goes empty.
                foreach (System.Reflection.PropertyInfo texto in typeof(Entidades.DatoExportacionVenta).GetProperties())
                {
                    // Every writable string property still null on the export data is set to an
                    // empty string before the insert.
                    if (texto.PropertyType == typeof(string) && texto.CanWrite && texto.GetValue(venta.DatoExportacionVenta, null) == null) texto.SetValue(venta.DatoExportacionVenta, "", null);
                }
                Datos.DatosExportacionVenta.Get().Agregar(venta.DatoExportacionVenta);
                Entidades.DatoExportacionVenta dato = venta.DatoExportacionVenta;
                // The shipping date is never earlier than the issue date: for example, a shipment
                // dated day 1 on a sale issued day 5 is stored as day 5.
                Datos.DatosExportacionVenta.Get().ModificarDatosBanano(venta.VentaId, dato.FechaEmbarque < venta.FechaEmision ? venta.FechaEmision : dato.FechaEmbarque,
                    dato.Contenedores, dato.Semana, dato.Sello, dato.Temperatura, dato.Subpartida);
                if (venta.Exterior == "S")
                {
                    // Country, export type and type of foreign income are stored only for a sale
                    // abroad.
                    DatosExportacionVenta.Get().ModificarDatosExterior(venta.VentaId, dato.PaisDestinoId, dato.TipoExportacionId, dato.TipoIngresoExteriorId);
                }
            }
        }

        /// <summary>
        /// The payments of the sale as they stand, and its kind of payment when one is chosen.
        /// </summary>
        private void GuardarPagos(Venta venta)
        {
            // Stored payments are deleted and every payment line written again, with no filter on
            // the lines.
            Datos.DetalleMetodoPagoVenta.Get().Eliminar(venta.VentaId);
            foreach (Clases.DetalleMetodoPagoVenta linea in venta.DetalleMetodoPagoVenta)
            {
                Entidades.DetalleMetodoPagoVenta pago = new Entidades.DetalleMetodoPagoVenta();
                pago.VentaId = venta.VentaId;
                pago.MetodoPagoId = linea.MetodoPagoId;
                pago.CuentaContableId = linea.CuentaContableId;
                pago.CuentaCorrienteId = linea.CuentaCorrienteId;
                pago.BancoId = linea.BancoId;
                pago.ConceptoRetencionIVAId = linea.ConceptoRetencionIVAId;
                pago.ConceptoRetencionImpuestoRentaId = linea.ConceptoRetencionImpuestoRentaId;
                pago.FechaEmision = linea.FechaEmision;
                pago.FechaVencimiento = linea.FechaVencimiento;
                pago.NumeroDocumento = linea.NumeroDocumento;
                pago.Monto = linea.Monto;
                // The stored id is written back to the screen's payment line.
                linea.DetalleMetodoPagoVentaId = Datos.DetalleMetodoPagoVenta.Get().Agregar(pago);
            }
            // The kind of payment is cleared every time and written again only when one is chosen
            // (id above 0).
            Datos.TipoMetodoPagoPorVenta.Get().EliminarPorVenta(venta.VentaId);
            if (venta.TipoMetodoPagoId > 0)
            {
                Datos.TipoMetodoPagoPorVenta.Get().Agregar(venta.TipoMetodoPagoId, venta.VentaId);
            }
        }

        #endregion

        #region Estados

        /// <summary>
        /// Annuls a sale: it returns its stock and annuls its receivable.
        /// </summary>
        public void Anular(int documentoId, int ventaId, string motivo)
        {
            CambiarEstado(documentoId, ventaId, motivo, true);
        }

        /// <summary>
        /// Brings an annulled sale back: its stock is taken out again and its receivable restored.
        /// </summary>
        public void Restaurar(int documentoId, int ventaId, string motivo)
        {
            CambiarEstado(documentoId, ventaId, motivo, false);
        }

        private void CambiarEstado(int documentoId, int ventaId, string motivo, bool anular)
        {
            bool notaVenta = documentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
            // The target state is annulled or restored; it picks the transaction code and
            // permission below, by document kind.
            int estado = anular ? (int)Constantes.ESTADO_DOCUMENTO.ANULADO : (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO;
            EnTransaccion(notaVenta ? (anular ? Constantes.TRANSACCIONES.VENTAS_NOTA_VENTA_ANULAR : Constantes.TRANSACCIONES.VENTAS_NOTA_VENTA_RESTAURAR)
                    : (anular ? Constantes.TRANSACCIONES.VENTAS_FACTURA_ANULAR : Constantes.TRANSACCIONES.VENTAS_FACTURA_RESTAURAR),
                notaVenta ? (anular ? Constantes.PERMISOS.VENTAS_NOTA_VENTA_ANULAR : Constantes.PERMISOS.VENTAS_NOTA_VENTA_RESTAURAR)
                    : (anular ? Constantes.PERMISOS.VENTAS_FACTURA_ANULAR : Constantes.PERMISOS.VENTAS_FACTURA_RESTAURAR), () =>
            {
                // The audit checks the move to the target state first; an annulled sale restored,
                // or an already annulled sale annulled, is refused there.
                Sistema.AuditoriaDocumentos.Get().ValidarEstado(documentoId, ventaId, estado);
                Datos.Ventas.Get().ModificarEstado(ventaId, estado);
                Sistema.AuditoriaDocumentos.Get().CambiarEstado(documentoId, ventaId, estado, motivo);
                // Each receivable of the sale follows the sale; for an annulment the true argument
                // is passed on as it stands.
                foreach (Entidades.CuentaPorCobrar cuentaPorCobrar in Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId))
                {
                    if (anular)
                    {
                        CuentasPorCobrar.CuentasPorCobrar.Get().Anular(cuentaPorCobrar.CuentaPorCobrarId, motivo, true);
                    }
                    else
                    {
                        CuentasPorCobrar.CuentasPorCobrar.Get().Restaurar(cuentaPorCobrar.CuentaPorCobrarId, motivo);
                    }
                }
                // Each journal entry of the sale is annulled or restored in the same way as the
                // receivables.
                foreach (Entidades.LibroDiario asiento in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(ventaId))
                {
                    if (anular)
                    {
                        Contabilidad.LibroDiario.Get().Anular(asiento.LibroDiarioId, motivo, true);
                    }
                    else
                    {
                        Contabilidad.LibroDiario.Get().Restaurar(asiento.LibroDiarioId, motivo);
                    }
                }
                // Inventory is annulled or restored by document and sale id last, after the
                // receivable and accounting steps.
                if (anular)
                {
                    Inventario.Inventario.Get().Anular(documentoId, ventaId);
                }
                else
                {
                    Inventario.Inventario.Get().Restaurar(documentoId, ventaId);
                }
                return true;
            });
        }

        #endregion

        /// <summary>
        /// A customer's documents of one kind issued between two dates, at every emission point.
        /// </summary>
        public List<Clases.ComprobantesVenta> ConsultarComprobantesPorTerceroPorFecha(int terceroId, int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                // The emission point is passed as 0 to the data query.
                return Datos.Ventas.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, 0, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// This maintenance call and the ones after it pass their arguments straight to the sales
        /// data class. No transaction is opened here, and any exception comes back as a
        /// NegocioException with its message.
        /// </summary>
        public void AsignarCuentaContableCajaPredeterminada(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().AsignarCuentaContableCajaPredeterminada(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the sale by series and number only and passes both product codes through
        /// unchanged.
        /// </summary>
        public void CambiarProducto(string serie, int numero, string codigoProducto, string codigoProductoNuevo)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().CambiarProducto(serie, numero, codigoProducto, codigoProductoNuevo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Works over a period value passed as it stands to the data class.
        /// </summary>
        public void CorregirBodega(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().CorregirBodega(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as CorregirBodega, with the period passed through.
        /// </summary>
        public void CorregirContabilizacion(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().CorregirContabilizacion(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern, with the period passed through.
        /// </summary>
        public void CorregirCuentasPorCobrar(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().CorregirCuentasPorCobrar(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the series and number of one sale and passes them through.
        /// </summary>
        public void DetalleInventarioCorregir(string serie, int numero)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.Ventas.Get().DetalleInventarioCorregir(serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Moves the issue date of the late sales a file beside the program lists (VentaId, FechaEmision).
        /// </summary>
        public void ProcesarExtemporaneas(string archivo)
        {
            try
            {
                System.Data.DataSet datos = new System.Data.DataSet();
                // The file name is resolved against the application path, and the DataSet must
                // have a table named venta.
                datos.ReadXml(System.IO.Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion, archivo));
                // No transaction is opened here: each row is written by its own data call, and the
                // date is read with the invariant culture so the file's format does not depend on
                // the machine's culture.
                foreach (System.Data.DataRow fila in datos.Tables["venta"].Rows)
                    Ixmezo.Datos.Async.Ventas.Ventas.Get().ProcesarExtemporaneas(Convert.ToInt32(fila["VentaId"]), Convert.ToDateTime(fila["FechaEmision"], System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
