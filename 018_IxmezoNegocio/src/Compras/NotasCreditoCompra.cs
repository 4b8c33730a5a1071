/*
 * Handles credit notes received against purchases: saving new or edited notes, annulling and
 * restoring them, lookups that check a number's state before an action, and report queries by date
 * or number range. Guardar sends a note to Agregar or Modificar. These validate the note, number
 * it, write its header and rows, move stock, tie it to the purchase and its payables, and post or
 * update its journal entry inside a database transaction. Anular and Restaurar walk the note's
 * payables, state, audit record and inventory to move it between anulado and generado. The class
 * is reached only through its singleton, and every public method but Get turns any failure into a
 * NegocioException carrying only the original message.
 */
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Datos.CuentasPorPagar;
using Ixmezo.Datos.Inventario;
using Ixmezo.Datos.Async.Inventario;
using Ixmezo.Datos.Async.CuentasPorPagar;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.CuentasPorPagar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Holds no fields, so each call works only on its arguments, the shared Variables settings and
    /// the data layers it calls.
    /// </summary>
    public class NotasCreditoCompra
    {
        /// <summary>
        /// Private so that instances come only from Get.
        /// </summary>
        private NotasCreditoCompra() { }
        /// <summary>
        /// Returns the shared instance kept by Singleton&lt;NotasCreditoCompra&gt;; methods of this
        /// class also reach one another through it, as Anular does with Consultar.
        /// </summary>
        public static NotasCreditoCompra Get()
        {
            return Singleton<NotasCreditoCompra>.Instancia;
        }
        #region "Aprobación de montos"
        public void Aprobar(List<ComprobantesNotaCreditoCompra> comprobantes)
        {
            try
            {
                // The flag returned by IniciarTransaccion is handed back unchanged to
                // ConfirmarTransaccion after the loop, so the two calls pair up around the whole
                // list.
                bool existeTran = Datos.BaseDatos.Get().IniciarTransaccion();

                foreach (ComprobantesNotaCreditoCompra c in comprobantes)
                {
                    
                }

                Datos.BaseDatos.Get().ConfirmarTransaccion(existeTran);
            }
            catch (Exception e)
            {
                // Rewraps with the message text only, so callers see a NegocioException and not
                // the original exception type or stack.
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Uses the same open-then-confirm transaction frame as Aprobar.
        /// </summary>
        public void NoAprobar(List<ComprobantesNotaCreditoCompra> comprobantes, string motivo)
        {
            try
            {
                bool existeTran = Datos.BaseDatos.Get().IniciarTransaccion();

                foreach (ComprobantesNotaCreditoCompra c in comprobantes)
                {
                    
                }

                Datos.BaseDatos.Get().ConfirmarTransaccion(existeTran);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
        //Anular
        public void Anular(int notaCreditoId, string motivo)
        {
            // Annuls a note and what hangs off it inside one transaction opened with a transaction
            // code and a permission code. The order is state check, payables, note state, audit
            // record, then inventory; a failure at any step surfaces as a NegocioException before
            // ConfirmarTransaccion is reached.
            try
            {
                bool existeTran = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.anular_nota_credito_venta, Constantes.PERMISOS.anular_nota_credito_venta);

                // The document audit is asked about the move to anulado first, ahead of every
                // write below.
                Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);

                // Only element [0] is read, for the id written to the audit record, so an empty
                // result fails at that point, after the payables have already been annulled.
                List<Entidades.NotaCreditoCompra> listaNotaCredito = Negocio.Compras.NotasCreditoCompra.Get().Consultar(notaCreditoId);

                
                    
                    // Payables are found through the note-to-payable link, not through the
                    // purchase; each one is annulled with the same motivo and the third argument
                    // true.
                    List<Entidades.CuentaPorPagar> listaCxP = CuentaPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(notaCreditoId);
                    //Se anula la cuenta por pagar
                    foreach (Entidades.CuentaPorPagar item in listaCxP)
                    {
                        CuentasPorPagar.CuentasPorPagar.Get().Anular(item.CuentaPorPagarId, motivo, true);
                    }
                

                // The note's own state is written through the Datos.Async layer after its
                // payables, then the audit record and the inventory reversal follow.
                Datos.Async.Compras.NotasCreditoCompra.Get().ModificarEstado(notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);
                Sistema.AuditoriaDocumentos.Get().Anulado((int)Constantes.DOCUMENTOS.nota_credito_compra, listaNotaCredito[0].NotaCreditoCompraId, motivo);
                // Stock movements are addressed by the nota_credito_compra document type together
                // with the note id.
                Inventario.Inventario.Get().Anular((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTran);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #region "Utilitarios"
        public void Restaurar(int notaCreditoId, string motivo)
        {
            // Mirrors Anular: the same transaction frame and order of steps, but the state checked
            // and written is generado, and payables, audit and inventory are restored instead of
            // annulled.
            try
            {
                bool existeTran = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.restaurar_nota_credito_venta, Constantes.PERMISOS.restaurar_nota_credito_venta);

                Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.generado);

                List<Entidades.NotaCreditoCompra> listaNotaCredito = Negocio.Compras.NotasCreditoCompra.Get().Consultar(notaCreditoId);



                // Uses the same link lookup as Anular, so the payables restored here are those
                // Anular reaches for the same note.
                List<Entidades.CuentaPorPagar> listaCxP = CuentaPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(notaCreditoId);
                //Se restaura la cuenta por pagar
                foreach (Entidades.CuentaPorPagar item in listaCxP)
                {
                    CuentasPorPagar.CuentasPorPagar.Get().Restaurar(item.CuentaPorPagarId, motivo);
                }


                Datos.Async.Compras.NotasCreditoCompra.Get().ModificarEstado(notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.generado);
                Sistema.AuditoriaDocumentos.Get().Restaurado((int)Constantes.DOCUMENTOS.nota_credito_compra, listaNotaCredito[0].NotaCreditoCompraId, motivo);
                Inventario.Inventario.Get().Restaurar((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTran);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Annuls the journal entries that ConsultarLibroDiario_LibroCaja returns for this note id,
        /// each with motivo and the flag true. No transaction is opened in this method.
        /// </summary>
        public void AnularDocumentosRelacionados(int NotaCreditoId, string motivo)
        {
            try
            {
                List<Entidades.NotaCreditoCompra> notaCredito =
                    Negocio.Compras.NotasCreditoCompra.Get().Consultar(NotaCreditoId);
                List<Entidades.LibroDiario> Diario =
                    Contabilidad.LibroDiario.Get().ConsultarLibroDiario_LibroCaja(NotaCreditoId);
                // An empty list annuls nothing and the method returns normally.
                foreach (Entidades.LibroDiario c in Diario)
                {
                    Contabilidad.LibroDiario.Get().Anular(c.LibroDiarioId, motivo, true);

                }


            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<DetalleNotaCreditoCompra> ConsultarDetalle(int notaCreditoId)
        {
            try
            {
                List<DetalleNotaCreditoCompra> lista = null;
                
                return lista;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Returns the warehouse of the first inventory movement filed under this note, or 0 when
        /// the note has none; 0 cannot be mistaken for a real warehouse, since Agregar requires
        /// BodegaId above 0.
        /// </summary>
        public int ObtenerBodegaId(int notaCreditoId)
        {
            try
            {
                int BodegaId = 0;
                List<Entidades.Inventario> inventario = InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCreditoId);

                // Only the first movement is read; if rows sit in several warehouses the others
                // are not reported.
                if (inventario.Count > 0)
                {
                    BodegaId = inventario[0].BodegaId;
                }

                return BodegaId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Builds the warning text Modificar shows before editing. It names the note's payable and
        /// its journal entry when present, and returns null when neither exists, so the
        /// string.IsNullOrEmpty test in Modificar skips the dialog.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int NotaCreditoId)
        {
            try
            {
                ArrayList listaRelacionados = new ArrayList();
                string relaciones = null;

                List<Entidades.CuentaPorPagar> lista = CuentaPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(NotaCreditoId);
                // Only the first payable is named. For a payable numbered 15 the line reads "
                // Cuenta Por Cobrar [ Número: 15] ".
                if (lista.Count > 0)
                {
                    listaRelacionados.Add(" Cuenta Por Cobrar [ Número: " + lista[0].Numero.ToString() + "] ");
                }

                // Journal entries are read through the Datos.Async link for purchase credit notes,
                // the same lookup Modificar uses to decide whether to update an entry.
                List<Entidades.LibroDiario> libroDiario =
                            Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(NotaCreditoId);
                if (libroDiario.Count > 0)
                {
                    // Serie and Numero are joined with a dash, so series "001" and number 8 give
                    // "Comprobantes de Diario [ Número: 001-8] ".
                    listaRelacionados.Add("Comprobantes de Diario [ Número: " + libroDiario[0].Serie + "-" + libroDiario[0].Numero + "] ");
                }


                // The heading and each collected item are followed by Environment.NewLine; with
                // both a payable and an entry found, the text has three lines.
                if (listaRelacionados.Count > 0)
                {
                    relaciones = "Este documento tiene movimientos relacionados: " + Environment.NewLine;
                    foreach (var item in listaRelacionados)
                    {
                        relaciones = relaciones + item + Environment.NewLine;
                    }
                }
                return relaciones;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
        #region "Consultas"

        /// <summary>
        /// Thin pass-through to the Datos.Async layer by id; other methods of this class read
        /// element [0] of the result.
        /// </summary>
        public List<Entidades.NotaCreditoCompra> Consultar(int NotaCreditoId)
        {
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().Consultar(NotaCreditoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Searches by series and number within the current establishment only
        /// (Variables.Establecimiento), so the same number in another establishment is not found.
        /// </summary>
        public List<Entidades.NotaCreditoCompra> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /// <summary>
        /// Same search, but more than one match stops the lookup with the count in the message.
        /// Zero or one match is returned as is, so an empty list means the number is unknown here.
        /// </summary>
        public List<Entidades.NotaCreditoCompra> ConsultarPorNumeroParaModificarEstado(string serie, int numero)
        {
            try
            {
                List<Entidades.NotaCreditoCompra> notasCredito = Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notasCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notasCredito.Count.ToString() + " registros con los datos ingresados.");
                }

                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Adds a state gate to the duplicate check: a single match already in anulado is rejected
        /// with " El documento se encuentra anulado.", while an empty list is passed back for the
        /// caller to handle.
        /// </summary>
        public List<Entidades.NotaCreditoCompra> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                List<Entidades.NotaCreditoCompra> notasCredito = Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notasCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notasCredito.Count.ToString() + " registros con los datos ingresados.");

                }

                if (notasCredito.Count == 1)
                {
                    if (notasCredito[0].EstadoDocumentoId == (int)Constantes.ESTADOS_DOCUMENTOS.anulado)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }
                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Applies the inverse gate of ConsultarPorNumeroParaAnular: more than one match is
        /// rejected first, then a single match must be in anulado or " El documento no se encuentra
        /// anulado." is thrown.
        /// </summary>
        public List<Entidades.NotaCreditoCompra> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
               
                List<Entidades.NotaCreditoCompra> notasCredito = Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notasCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notasCredito.Count.ToString() + " registros con los datos ingresados.");

                }

                if (notasCredito.Count == 1)
                {
                    if (notasCredito[0].EstadoDocumentoId != (int)Constantes.ESTADOS_DOCUMENTOS.anulado)
                    {
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }
                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<ConsultaNotasCreditoCompra> ConsultarNotaCreditoPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                List<ConsultaNotasCreditoCompra> notasCredito = null;
                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<ConsultaNotasCreditoCompra> ConsultarNotaCreditoPorTercero(DateTime fechaDesde, DateTime fechaHasta, int idTercero)
        {
            try
            {
                List<ConsultaNotasCreditoCompra> notasCredito = null;
                
                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<ConsultaNotasCreditoCompra> ConsultarNotaCreditoPorFormaPago(DateTime fechaDesde, DateTime fechaHasta, int idFormaPago)
        {
            try
            {
                List<ConsultaNotasCreditoCompra> notasCredito = null;
                
                return notasCredito;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
        #region "Persistencia"
        /// <summary>
        /// Dispatches on notaCredito.Modo: Agregar inserts and Modificar edits. Any other mode
        /// writes nothing and returns 0, which no saved id equals, since Agregar rejects ids not
        /// above 0.
        /// </summary>
        public int Guardar(NotaCreditoCompra notaCredito)
        {
            try
            {
                int NotaCreditoId = 0;
                switch (notaCredito.Modo)
                {
                    case Sistema.Modo.Agregar:
                        NotaCreditoId = Agregar(notaCredito);
                        break;
                    case Sistema.Modo.Modificar:
                        NotaCreditoId = Modificar(notaCredito);
                        break;
                }

                return NotaCreditoId;
            }
            catch (Exception e){ throw new NegocioException(e.Message); }
        }

        /// <summary>
        /// Inserts a new note. The culture is set first and the supplier's identification is
        /// checked before any transaction opens. Inside the transactions come field checks, the
        /// purchase check, numbering, the header insert, audit, detail rows, stock, the link to the
        /// purchase and its payables, and the journal entry; both transactions are confirmed only
        /// at the end.
        /// </summary>
        public int Agregar(NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                //configurar idioma
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                // The thread culture becomes es-PE with "/" dates in dd/MM/yyyy, so date text
                // produced later on this thread, such as ToShortDateString in this method, follows
                // that pattern; the setting stays on the thread after the method returns.
                System.Globalization.CultureInfo myCIintl = new System.Globalization.CultureInfo("es-PE", true);
                myCIintl.DateTimeFormat.DateSeparator = "/";
                myCIintl.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                myCIintl.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = myCIintl;
                System.Threading.Thread.CurrentThread.CurrentUICulture = myCIintl;

                bool existeTran = false;
                // The supplier is read by TerceroId and element [0] taken, so an unknown supplier
                // fails here, before any transaction starts.
                Entidades.Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(notaCreditoCompra.TerceroId)[0];
                // The supplier's stored identification is checked against its identification type
                // and person type, so a supplier whose identification fails that check cannot
                // receive a note.
                Ixmezo.Negocio.Sistema.Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);
                // Opened with the code and permission pair for this operation; the returned flag
                // goes back to ConfirmarTransaccion at the end.
                existeTran = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.agregar_nota_credito_venta, Constantes.PERMISOS.agregar_nota_credito_venta);
                // What is written through the other data layer (the number, the note, its payable)
                // joins a transaction of its own, confirmed and rolled back with this one.
                bool transaccionDatos = Datos.Async.BaseDatos.Get().IniciarTransaccion();

                bool egresarProductos = false;
                bool egresar = false;

                DateTime fecha = DateTime.Now;
                int cobroRangoId = 0;
                DateTime fechaServidor = Sistema.DateTime.Get().FechaHora(); ;
                DateTime fechaServidorCorta = Convert.ToDateTime(fechaServidor.ToShortDateString());

                #region "Validaciones"

                // Each of these four checks rejects an id that is missing or not above 0, with a
                // message naming the field the user has to fill in.
                if (string.IsNullOrEmpty(notaCreditoCompra.BodegaId.ToString()) || !(notaCreditoCompra.BodegaId > 0)) { throw new NegocioException("Seleccione una bodega."); }
                if (string.IsNullOrEmpty(notaCreditoCompra.DocumentoId.ToString()) || !(notaCreditoCompra.DocumentoId > 0)) { throw new NegocioException("Seleccione un documento."); }
                if (string.IsNullOrEmpty(notaCreditoCompra.PuntoEmisionId.ToString()) || !(notaCreditoCompra.PuntoEmisionId > 0)) { throw new NegocioException("Seleccione un punto de emision."); }
                if (string.IsNullOrEmpty(notaCreditoCompra.TerceroId.ToString()) || !(notaCreditoCompra.TerceroId > 0)) { throw new NegocioException("Seleccione un tercero."); }
                // The original purchase's reference authorization, series and number are
                // format-checked by the shared validators, each given its own error text.
                Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(notaCreditoCompra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                Negocio.Sistema.Validaciones.Serie.Get().Validar(notaCreditoCompra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
                Negocio.Sistema.Validaciones.Numero.Get().Validar(notaCreditoCompra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
                if (string.IsNullOrEmpty(notaCreditoCompra.FechaEmision.ToShortDateString())) { throw new NegocioException("Ingrese la fecha."); }
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(notaCreditoCompra.FechaEmision);
                // A zero or negative total is rejected, so a note for 0.00 cannot be saved.
                if (notaCreditoCompra.Total <= 0) { throw new NegocioException("No existe total del documento."); }

                //Validacion de la compra
                List<Entidades.Compra> listaDatos = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, 1, notaCreditoCompra.SerieCompra, notaCreditoCompra.NumeroCompra);
                // The purchase is looked up in the current establishment by its series and number,
                // with the fixed second argument shown. It must exist and belong to the note's
                // supplier, and listaDatos[0] is reused later for the warehouse, the link row and
                // the payables.
                if (!(listaDatos.Count > 0))
                {
                    throw new NegocioException("Número de Compra no existe.");
                }
                else
                {
                    if (!(listaDatos[0].TerceroId == notaCreditoCompra.TerceroId))
                    {
                        throw new NegocioException("Este cliente no tiene ninguna Compra registrada con este número.");
                    }
                }

                // Counts selected rows for the at-least-one-row rule, and numbers them in the
                // messages: the third selected row lacking a product reports "registro No: 3",
                // whatever its place in the grid.
                int nRegistros = 0;

                // When Inventario is false the detail is swapped for an empty list, so a cost or
                // expense note skips these checks and its lines come from DetalleLibroDiario
                // through LineasLibroDiario instead.
                foreach (DetalleNotaCreditoCompraEdicion item in notaCreditoCompra.Inventario ? notaCreditoCompra.Detalle : new List<DetalleNotaCreditoCompraEdicion>())
                {
                    if (item.Seleccionado.Equals(true))
                    {
                        if (string.IsNullOrEmpty(item.ProductoId.ToString()) || !(item.ProductoId > 0)) { throw new NegocioException("Seleccione un producto en el registro No: " + (nRegistros + 1).ToString()); }
                        if (string.IsNullOrEmpty(item.UnidadMedidaId.ToString()) || !(item.UnidadMedidaId > 0)) { throw new NegocioException("Seleccione una unidad de medida en el registro No: " + (nRegistros + 1).ToString()); }
                        // Cantidad must be above 0; this message names the product by code and
                        // name rather than by row number.
                        if (string.IsNullOrEmpty(item.Cantidad.ToString()) || (item.Cantidad <= 0)) { throw new NegocioException(item.CodigoProducto + "-" + item.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad."); }
                        nRegistros++;
                    }
                }

                // At least one selected row is required of a note with inventory.
                if (nRegistros == 0 && notaCreditoCompra.Inventario) { throw new NegocioException("Ingrese un producto en el detalle."); }

                #endregion

                // A new note starts in state ingresado whatever the caller set; Modificar later
                // writes edicion.
                notaCreditoCompra.EstadoDocumentoId = (int)Constantes.ESTADOS_DOCUMENTOS.ingresado;
                notaCreditoCompra.Referencia = "Ninguna";

                #region "Numeracion del documento"
                List<Entidades.PuntoEmision> puntosEmision = Sistema.PuntosEmision.Get().Consultar(notaCreditoCompra.PuntoEmisionId);
                // With manual numbering the caller's Numero and Autorizacion are kept and only the
                // series is taken, from ObtenerNumeracionSinActualizar. Otherwise number, series
                // and authorization all come from ObtenerNumeracion.
                if (notaCreditoCompra.NumeracionManual)
                {
                    Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(notaCreditoCompra.DocumentoId, notaCreditoCompra.PuntoEmisionId);
                    notaCreditoCompra.Serie = numeracion.Serie;
                }
                else
                {
                    Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion(notaCreditoCompra.DocumentoId, notaCreditoCompra.PuntoEmisionId);
                    notaCreditoCompra.Numero = numeracion.Numero;
                    notaCreditoCompra.Serie = numeracion.Serie;
                    notaCreditoCompra.Autorizacion = numeracion.Autorizacion;
                }

                // Any purchase found under this document id, series and number stops the save with
                // the number in the message; the check runs after numbering so it sees the number
                // about to be stored.
                List<Entidades.Compra> compras = Compras.Get().ConsultarPorNumero(notaCreditoCompra.DocumentoId, notaCreditoCompra.Serie, notaCreditoCompra.Numero);
                if (compras.Count != 0)
                {
                    throw new NegocioException("El numero de la factura que intenta guardar ya existe. " + notaCreditoCompra.Numero.ToString() + Environment.NewLine + "modifique el numero en la Ventana numeracion de documentos");
                }
                #endregion

                // The header insert returns the new id, written back onto the note so that the
                // audit, detail rows, inventory, link and payable below all refer to it.
                notaCreditoCompra.NotaCreditoCompraId = Datos.Async.Compras.NotasCreditoCompra.Get().Agregar(notaCreditoCompra);

                #region "Validar existencia"
                // An id of 0 or less from the insert stops the save as a failed insert.
                if (string.IsNullOrEmpty(notaCreditoCompra.NotaCreditoCompraId.ToString()) || !(notaCreditoCompra.NotaCreditoCompraId > 0)) { throw new NegocioException("Error en id de documento."); }
                #endregion

                Negocio.Sistema.AuditoriaDocumentos.Get().Ingresado(notaCreditoCompra.DocumentoId, notaCreditoCompra.NotaCreditoCompraId);

                // Rows already stored under this id are deleted before the inserts, so the detail
                // table holds only the rows written in this call.
                Datos.Compras.DetalleNotaCreditoCompra.Get().Eliminar(notaCreditoCompra.NotaCreditoCompraId);
                // Rows are written only when selected and with Cantidad above 0; with Inventario
                // false none are written.
                foreach (DetalleNotaCreditoCompraEdicion item in notaCreditoCompra.Inventario ? notaCreditoCompra.Detalle : new List<DetalleNotaCreditoCompraEdicion>())
                {
                    if (item.Seleccionado && item.Cantidad > 0)
                    {
                        Entidades.DetalleNotaCreditoCompra d = new Entidades.DetalleNotaCreditoCompra();
                        d.NotaCreditoCompraId = notaCreditoCompra.NotaCreditoCompraId;
                        d.ProductoId = item.ProductoId;
                        d.UnidadMedidaId = item.UnidadMedidaId;
                        d.ImpuestoValorAgregadoId = item.ImpuestoValorAgregadoId;
                        // The nullable amounts are read with .Value, so a selected row that left
                        // any of them empty throws InvalidOperationException, which the catch
                        // below rewraps, and the whole save stops.
                        d.Cantidad = item.Cantidad.Value;
                        d.PrecioUnitario = item.PrecioUnitario.Value;
                        d.PorcentajeDescuento = item.PorcentajeDescuento.Value;
                        d.DescuentoUnitario = item.DescuentoUnitario.Value;
                        d.PorcentajeIVA = item.PorcentajeIVA;
                        d.IVAUnitario = item.IVAUnitario;
                        d.Subtotal = item.Subtotal.Value;
                        d.Total = item.Total.Value;
                        // PrecioNeto is filled from PrecioUnitario.
                        d.PrecioNeto = item.PrecioUnitario.Value;
                        d.CostoUnitario = item.CostoUnitario.Value;
                        d.SubtotalDescuento = item.SubtotalDescuento.Value;
                        d.SubtotalIVA = item.SubtotalIVA.Value;
                        d.SubtotalNeto = item.SubtotalNeto.Value;
                        d.Genero = item.Genero;
                        d.CostoSeleccionado = item.CostoSeleccionado;
                        d.GestionarSeries = item.GestionarSeries;
                        d.CostoBulto = item.CostoBulto.Value;
                        d.CantidadBultos = item.CantidadBultos.Value;
                        d.UnidadesBulto = item.UnidadesBulto;
                        d.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto.Value;

                        // The id from the insert is set on d before ModificarDatosBultos, so that
                        // update addresses the row just added.
                        int DetalleNotaCreditoCompraId = Datos.Compras.DetalleNotaCreditoCompra.Get().Agregar(d);
                        d.DetalleNotaCreditoCompraId = DetalleNotaCreditoCompraId;

                        Datos.Compras.DetalleNotaCreditoCompra.Get().ModificarDatosBultos(d);
                        // The stored rows, with their ids, are also collected on the note itself,
                        // which the inventory and payable calls below receive.
                        notaCreditoCompra.DetalleNotaCreditoCompra.Add(d);

                        foreach (Ixmezo.Clases.DetalleSeriesProductos serie in item.DetalleSeriesProductos)
                        {
                            if (serie.Seleccionado)
                            {
                            }
                        }

                        // Genero is compared after ToUpper, so "Fisico" or "fisico" also counts;
                        // one such row is enough to allow the stock exit.
                        if (d.Genero.ToUpper().Equals("FISICO"))
                        {
                            egresar = true;
                        }
                    }
                }

                // Stock moves only when some physical row was saved and the caller asked for the
                // exit. The warehouse chosen on the form is replaced by the one
                // Compras.ObtenerBodegaId returns for the purchase before the movement is written.
                if (egresar && notaCreditoCompra.EgresarProductos)
                {
                    notaCreditoCompra.BodegaId = Negocio.Compras.Compras.Get().ObtenerBodegaId(listaDatos[0].CompraId);
                    Inventario.Inventario.Get().Agregar(notaCreditoCompra);
                }

                // The link row ties the note to the purchase; it is built here but stored only
                // when the purchase has payables.
                Entidades.NotaCreditoCompra_Compra NCompra = new Entidades.NotaCreditoCompra_Compra();
                NCompra.CompraId = listaDatos[0].CompraId;
                NCompra.NotaCreditoCompraId = notaCreditoCompra.NotaCreditoCompraId;

                #region "Nota de Credito y Cuenta por Pagar"

                Datos.Async.Compras.NotasCreditoCompraPorCompra nNotaCredito = Datos.Async.Compras.NotasCreditoCompraPorCompra.Get();
                // Any earlier link for this note id is removed first, so repeated saves do not
                // leave duplicate links.
                nNotaCredito.EliminarPorNotaCredito(notaCreditoCompra.NotaCreditoCompraId);

                // Payables are looked up by the purchase. With an empty list neither the link nor
                // the credit against payables is written, and the note stands alone.
                List<Entidades.CuentaPorPagar> listaCxP = Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(listaDatos[0].CompraId);
                if (listaCxP.Count > 0)
                {
                    nNotaCredito.Agregar(NCompra);
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().AgregarCredito(notaCreditoCompra);
                }
                #endregion

                //Libro Diario, when the process is set to be posted
                if (Compras.SeContabiliza((int)Ixmezo.Entorno.Constantes.PROCESOS.COMPRAS_NOTA_CREDITO))
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Ixmezo.Entorno.Constantes.PROCESOS.COMPRAS_NOTA_CREDITO, notaCreditoCompra.NotaCreditoCompraId, LineasLibroDiario(notaCreditoCompra));
                // The main transaction is confirmed before the Datos.Async one; the id created
                // above is then returned.
                Datos.BaseDatos.Get().ConfirmarTransaccion(existeTran);
                Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccionDatos);

                return notaCreditoCompra.NotaCreditoCompraId;
            }
            catch (Exception e)
            {
                // On any failure the Datos.Async transaction is cancelled before the message is
                // rethrown as a NegocioException.
                Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// The account lines typed on a note of cost or expense, added to its journal entry.
        /// </summary>
        private static List<Ixmezo.Clases.DetalleLibroDiario> LineasLibroDiario(NotaCreditoCompra nota)
        {
            // Collects one journal line per selected row that carries an account id above 0.
            List<Ixmezo.Clases.DetalleLibroDiario> lineas = new List<Ixmezo.Clases.DetalleLibroDiario>();
            // Notes with inventory contribute no lines, because the list to walk is swapped for an
            // empty one; only cost or expense notes post typed lines.
            foreach (DetalleLibroDiarioEdicion linea in nota.Inventario ? new List<DetalleLibroDiarioEdicion>() : nota.DetalleLibroDiario)
            {
                if (linea.Seleccionado && linea.CuentaContableId > 0)
                {
                    // Each line takes the note's supplier as its third party, and an empty
                    // Concepto, Debe or Haber falls back to "" or 0.00. Example: a row with Debe
                    // 120.50 and no Haber becomes Debe 120.50, Haber 0.00.
                    lineas.Add(new Ixmezo.Clases.DetalleLibroDiario { CuentaContableId = linea.CuentaContableId, TerceroId = nota.TerceroId, Concepto = linea.Concepto ?? "", Debe = linea.Debe ?? 0.00M, Haber = linea.Haber ?? 0.00M });
                }
            }
            return lineas;
        }

        /// <summary>
        /// Edits a stored note. The checks and the confirmation dialog run before the transaction
        /// opens. Inside it come the state check, the purchase check, renumbering, the header
        /// update, a full rewrite of the detail rows, inventory, the link and payable, and the
        /// journal entry; the stored id read back from the database is returned.
        /// </summary>
        public int Modificar(NotaCreditoCompra notaCreditoCompra)
        {
            try
            {
                //configurar idioma
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                // Same culture setup as Agregar, applied before any date text is handled here.
                System.Globalization.CultureInfo myCIintl = new System.Globalization.CultureInfo("es-PE", true);
                myCIintl.DateTimeFormat.DateSeparator = "/";
                myCIintl.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                myCIintl.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = myCIintl;
                System.Threading.Thread.CurrentThread.CurrentUICulture = myCIintl;

                Entidades.Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(notaCreditoCompra.TerceroId)[0];
                Ixmezo.Negocio.Sistema.Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                #region "Validaciones"

                // In Modificar mode the note must carry an id above 0; when reached through
                // Guardar the mode is always Modificar.
                if (notaCreditoCompra.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                {
                    if (!(notaCreditoCompra.NotaCreditoCompraId > 0))
                    {
                        throw new NegocioException("Seleccione un documento. ");
                    }
                }

                // Gathers the note's payable and journal entry into a warning; a null or empty
                // answer means nothing is linked and no dialog opens.
                string relacion = Negocio.Compras.NotasCreditoCompra.Get().ConsultarDocumentosRelacionados(notaCreditoCompra.NotaCreditoCompraId);
                if (!string.IsNullOrEmpty(relacion))
                {
                    // The dialog defaults to No (Button2). DialogResult.No as text is "No", which
                    // cancels the edit with a NegocioException before any transaction is opened.
                    string mensaje = MessageBox.Show(relacion + Environment.NewLine + "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?",
                        Variables.TituloAplicacion,MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                    if (mensaje == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }
                Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(notaCreditoCompra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
                Negocio.Sistema.Validaciones.Serie.Get().Validar(notaCreditoCompra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
                Negocio.Sistema.Validaciones.Numero.Get().Validar(notaCreditoCompra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
                #endregion
                
               

                #region "Inicio de la transaccion"
                // The transaction opens only after the user has confirmed, so cancelling at the
                // dialog leaves nothing to undo.
                bool existeTran = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.modificar_nota_credito_venta, Constantes.PERMISOS.modificar_nota_credito_venta);
                //* Verifica el estado del documento
                Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoCompra.NotaCreditoCompraId, (int)Constantes.ESTADOS_DOCUMENTOS.edicion);

                int cobroRangoId = 0;
                bool egresar = false;

                DateTime fechaServidor = Sistema.DateTime.Get().FechaHora(); ;
                DateTime fechaServidorCorta = Convert.ToDateTime(fechaServidor.ToShortDateString());
                
                #region "Validaciones"
                //Validacion de la compra
                List<Entidades.Compra> listaDatos = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, 1, notaCreditoCompra.SerieCompra, notaCreditoCompra.NumeroCompra);
                // Same purchase check as in Agregar; listaDatos[0] later feeds the link and the
                // payable lookup.
                if (!(listaDatos.Count > 0))
                {
                    throw new NegocioException("Número de Compra no existe.");
                }
                else
                {
                    if (!(listaDatos[0].TerceroId == notaCreditoCompra.TerceroId))
                    {
                        throw new NegocioException("Este cliente no tiene ninguna Compra registrada con este número.");
                    }
                }


                // The note's discount percentage may not exceed the shared
                // Porcentaje_Maximo_Descuento_Factura_Venta parameter. Example: with a limit of
                // 10, a note at 12 is rejected and one at exactly 10 passes.
                if (notaCreditoCompra.PorcentajeDescuento > Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
                {
                    throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
                }
                #endregion

                #region "Modifica la numeracion del documento"
                //* Si se modifica la numeracion del documento
                if (notaCreditoCompra.NumeracionManual)
                {
                    // With manual numbering, the point of issue, authorization, series and number
                    // are written before the duplicate check, so the check below reads the number
                    // just stored.
                    Datos.Async.Compras.NotasCreditoCompra.Get().ModificarNumeracionDocumento(notaCreditoCompra.NotaCreditoCompraId, notaCreditoCompra.PuntoEmisionId, notaCreditoCompra.Autorizacion, notaCreditoCompra.Serie, notaCreditoCompra.Numero);
                }

                // The note is read back from the database, and an unknown id stops the edit here.
                List<Entidades.NotaCreditoCompra> nc = Datos.Async.Compras.NotasCreditoCompra.Get().Consultar(notaCreditoCompra.NotaCreditoCompraId);
                if (!(nc.Count > 0))
                {
                    throw new NegocioException("El documento no existe...");
                }
                else
                {
                    // Another note in this establishment with the same series and number blocks
                    // the save, while a match that is this very note is allowed; only the first
                    // match is compared.
                    List<Entidades.NotaCreditoCompra> factura = Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, nc[0].Serie, nc[0].Numero);
                    if (factura.Count != 0)
                    {
                        if (!(nc[0].NotaCreditoCompraId == factura[0].NotaCreditoCompraId))
                        {
                            throw new NegocioException("El número del documento que intenta guardar ya existe. " + nc[0].Serie + "-" + nc[0].Numero + Environment.NewLine + "modifique el número en la Ventana numeracion de documentos");
                        }
                    }
                }

                notaCreditoCompra.NotaCreditoCompraId = nc[0].NotaCreditoCompraId;
                #endregion


                // The state becomes edicion; Fecha is reset to the server's date and time, and
                // FechaVencimiento takes the same instant.
                notaCreditoCompra.EstadoDocumentoId = (int)Constantes.ESTADOS_DOCUMENTOS.edicion;
                notaCreditoCompra.Referencia = "Ninguna";
                notaCreditoCompra.Fecha = Sistema.DateTime.Get().FechaHora();
                notaCreditoCompra.FechaVencimiento = notaCreditoCompra.Fecha;


                #region "Desviaciones y Comentarios"

                // Overwrites the "Ninguna" set above, so "Nota/Credito" is the value Modificar
                // stores.
                notaCreditoCompra.Referencia = "Nota/Credito";

                #endregion
                Datos.Async.Compras.NotasCreditoCompra.Get().Modificar(notaCreditoCompra);

                Negocio.Sistema.AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoCompra.NotaCreditoCompraId);

                #region "Detalle"

                // All detail rows of the note are deleted and rebuilt from
                // notaCreditoCompra.Detalle.
                Datos.Compras.DetalleNotaCreditoCompra.Get().Eliminar(nc[0].NotaCreditoCompraId);
                foreach (DetalleNotaCreditoCompraEdicion item in notaCreditoCompra.Detalle)
                {
                    // Unlike Agregar, a row is kept when its Cantidad is above 0 whether or not it
                    // is selected, and Inventario does not swap the list.
                    if (item.Cantidad > 0)
                    {
                        Entidades.DetalleNotaCreditoCompra d = new Entidades.DetalleNotaCreditoCompra();
                        d.NotaCreditoCompraId = nc[0].NotaCreditoCompraId;
                        d.ProductoId = item.ProductoId;
                        d.UnidadMedidaId = item.UnidadMedidaId;
                        d.ImpuestoValorAgregadoId = item.ImpuestoValorAgregadoId;
                        d.Cantidad = item.Cantidad.Value;
                        d.CostoUnitario = item.CostoUnitario.Value;
                        d.PrecioUnitario = item.PrecioUnitario.Value;
                        d.PrecioNeto = item.PrecioUnitario.Value;
                        d.PorcentajeIVA = item.PorcentajeIVA;
                        d.IVAUnitario = item.IVAUnitario;
                        d.Subtotal = item.Subtotal.Value;
                        d.SubtotalNeto = item.SubtotalNeto.Value;
                        d.SubtotalIVA = item.SubtotalIVA.Value;
                        d.Total = item.Total.Value;
                        d.Genero = item.Genero;
                        d.GestionarSeries = item.GestionarSeries;
                        d.CostoBulto = item.CostoBulto.Value;
                        d.CantidadBultos = item.CantidadBultos.Value;
                        d.UnidadesBulto = item.UnidadesBulto;
                        d.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto.Value;

                        int DetalleNotaCreditoCompraId = Datos.Compras.DetalleNotaCreditoCompra.Get().Agregar(d);
                        d.DetalleNotaCreditoCompraId = DetalleNotaCreditoCompraId;

                        Datos.Compras.DetalleNotaCreditoCompra.Get().ModificarDatosBultos(d);
                        notaCreditoCompra.DetalleNotaCreditoCompra.Add(d);

                        // Same case-insensitive FISICO test as in Agregar.
                        if (d.Genero.ToUpper().Equals("FISICO"))
                        {
                            egresar = true;
                        }
                    }

                }
                #endregion

                if (egresar && notaCreditoCompra.EgresarProductos)
                {
                    List<Entidades.Inventario> listaInventario = InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCreditoCompra.NotaCreditoCompraId);
                }
                else
                {
                    // When no physical row remains or the exit is not requested, stock movements
                    // already filed under this note are deleted with the flag true; a note whose
                    // rows are no longer FISICO thus drops its earlier movement.
                    List<Entidades.Inventario> listaInventario = InventarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCreditoCompra.NotaCreditoCompraId);
                    if (listaInventario.Count > 0)
                    {
                        
                        Inventario.Inventario.Get().Eliminar((int)Constantes.DOCUMENTOS.nota_credito_compra, notaCreditoCompra.NotaCreditoCompraId, true);
                    }
                }
                
                

                #region "Orden Compra y Cuentas por Pagar"

                Entidades.NotaCreditoCompra_Compra NCompra = new Entidades.NotaCreditoCompra_Compra();
                NCompra.CompraId = listaDatos[0].CompraId;
                NCompra.NotaCreditoCompraId = notaCreditoCompra.NotaCreditoCompraId;


                Datos.Async.Compras.NotasCreditoCompraPorCompra nNotaCredito = Datos.Async.Compras.NotasCreditoCompraPorCompra.Get();
                // The link is removed and re-added so it follows the current purchase; it stays
                // removed when that purchase has no payables.
                nNotaCredito.EliminarPorNotaCredito(notaCreditoCompra.NotaCreditoCompraId);

                List<Entidades.CuentaPorPagar> listaCxP = Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(listaDatos[0].CompraId);
                if (listaCxP.Count > 0)
                {
                    nNotaCredito.Agregar(NCompra);
                    // ModificarCredito is called here in place of AgregarCredito.
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ModificarCredito(notaCreditoCompra);
                }

                // The journal entry is updated only when one already exists for the note, using
                // the first entry's id and the lines from LineasLibroDiario; no entry is created
                // here, even if the process is set to be posted.
                List<Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCreditoCompra.NotaCreditoCompraId);
                if (libroDiario.Count > 0)
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar((int)Ixmezo.Entorno.Constantes.PROCESOS.COMPRAS_NOTA_CREDITO, notaCreditoCompra.NotaCreditoCompraId, libroDiario[0].LibroDiarioId, LineasLibroDiario(notaCreditoCompra));
                }
                #endregion


                // Only the Datos.BaseDatos transaction is confirmed here.
                Datos.BaseDatos.Get().ConfirmarTransaccion(existeTran);
                #endregion
                // Returns the id read back before the update, which equals the caller's id once
                // the lookup has passed.
                return nc[0].NotaCreditoCompraId;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
        #region "Reportes"
        /*---------------------------------------------------------------- Documentos -------------------------------------------------------*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            // With anulado true, only notes in state anulado over the date range at this point of
            // issue are listed; with false, the query without a state filter is used.
            try
            {
                if (anulado)
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);
                }
                else
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            // Same choice as the date version, over the number range numeroDesde to numeroHasta.
            try
            {
                if (anulado)
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);
                }
                else
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*1*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            // Adds a supplier filter; the data layer takes terceroId before puntoEmisionId, the
            // reverse of this method's parameter order.
            try
            {
                if (anulado)
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);
                }
                else
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta);
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*2*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulado)
        {
            // Number-range counterpart of the supplier overload above, with the same argument
            // swap.
            try
            {
                if (anulado)
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, (int)Constantes.ESTADOS_DOCUMENTOS.anulado);
                }
                else
                {
                    return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta);
                }
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*3*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId)
        {
            // Takes any state id instead of the anulado switch and passes it straight through.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*4*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, int estadoDocumentoId)
        {
            // Number-range counterpart of the state-id overload above.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*5*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId)
        {
            // Supplier and state-id filter over dates, passed straight through with terceroId
            // first.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        /*6*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, int estadoDocumentoId)
        {
            // Supplier and state-id filter over a number range, passed straight through with
            // terceroId first.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, estadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /*---------------------------------------------------------------- Montos -------------------------------------------------------*/
        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            // Lists approved notes at one point of issue over a date range, straight from the data
            // layer.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<ComprobantesNotaCreditoCompra> ConsultarComprobantesNoAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            // Counterpart of the approved query for notes not approved.
            try
            {
                return Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarComprobantesNoAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion

        /// <summary>
        /// The state of a note, written to the document audit with its reason.
        /// </summary>
        public void ModificarEstado(int notaCreditoCompraId, int estadoDocumentoId, string motivo)
        {
            // The state is written first and the note is then read back for its DocumentoId, so
            // the audit entry is filed under the note's own document type; an unknown id fails at
            // [0] after the state write.
            try
            {
                Ixmezo.Datos.Async.Compras.NotasCreditoCompra.Get().ModificarEstado(notaCreditoCompraId, estadoDocumentoId);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado(Ixmezo.Datos.Async.Compras.NotasCreditoCompra.Get().Consultar(notaCreditoCompraId)[0].DocumentoId, notaCreditoCompraId, estadoDocumentoId, motivo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        public void CambiarInventarioGasto(string serie, int numero)
        {
            try
            {
                // Passes series and number straight to the data layer; unlike ConsultarPorNumero,
                // no establishment is added here.
                Ixmezo.Datos.Async.Compras.NotasCreditoCompra.Get().CambiarInventarioGasto(serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
