/*
 * Business operations on purchases, reached through one shared instance: most public methods call
 * the synchronous (Ixmezo.Datos) and Async (Ixmezo.Datos.Async) data layers and rethrow any
 * failure as NegocioException carrying only its message. The list methods pass filters through,
 * calling the by-state query with the annulled state when asked to. The batch methods act on the
 * rows whose Seleccionado flag is set. Annulling and restoring open a transaction and check the
 * target state, then walk the purchase's stock movement, withholdings, payables and journal
 * vouchers before setting the state and writing the audit. Adding a cost or expense purchase
 * checks limits and the supplier before any transaction, then numbers and stores the purchase with
 * its payable and withholding inside the transactions, and pays and posts it only after both
 * commit. The Validar helpers recompute line and header amounts and demand exact decimal equality
 * with what the caller sent.
 */
using System;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using DateTime = System.DateTime;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// The constructor is private, so the single instance is obtained through Get().
        /// </summary>
        private Compras() { }

        /// <summary>
        /// Obtener instancia unica de la clase
        /// </summary>
        public static Compras Get()
        {
            // Every caller receives the instance held by Singleton<Compras>. What the methods
            // below read between calls therefore lives in global values such as
            // Variables.Parametros and Variables.Establecimiento, and in the data-layer singletons
            // they call.
            return Singleton<Compras>.Instancia;
        }

        /// <summary>
        /// The purchase quota the supplier has left against its maximum, where quotas are worked out.
        /// </summary>
        public string VerificarCupoCompra(Ixmezo.Negocio.Compras.Compra compra)
        {
            // The parameter is compared with a case-sensitive Equals, so only an exact "S" turns
            // the quota text on. Any other value, "s" included, yields an empty string rather than
            // null. Activo, further down, upper-cases first and would accept "s".
            if (!Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S")) return "";
            // Both amounts use the N2 format of the current culture: two decimals with group
            // separators. An available quota of 1500 and a maximum of 5000 read "1,500.00 /
            // 5,000.00" under an English culture. The values come from the purchase object as the
            // caller filled it, and nothing is queried here.
            return compra.CupoDisponible.ToString("N2") + " / " + compra.CupoMaximoCompra.ToString("N2");
        }

        /// <summary>
        /// Where quotas are worked out, the quota left (cupo) to the supplier in the group of the
        /// purchase for the year of its date; a notice when it has none registered or none left.
        /// </summary>
        public string ValidacionInformativaCupoProveedores(Ixmezo.Negocio.Compras.Compra compra, ref decimal cupo)
        {
            try
            {
                // cupo is zeroed before the parameter test. On every return path, the early ones
                // included, the caller's variable therefore ends at 0 unless a quota row is found.
                cupo = 0.00M;
                if (!Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S")) return "";
                // The fiscal year is looked up by the calendar year of the issue date, so the
                // purchase is measured against the quota of the year it was issued in.
                List<EjercicioContable> ejercicio = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(compra.FechaEmision.Year);
                // When no fiscal year matches, an empty list stands in for the quota query, and
                // the method reaches the missing-quota notice instead of indexing an empty list.
                // The quota query filters by the first fiscal year returned, the purchase's
                // third-party group and its supplier.
                List<Cupo_TerceroProveedor> cupos = ejercicio.Count == 0 ? new List<Cupo_TerceroProveedor>() :
                    Ixmezo.Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(ejercicio[0].EjercicioContableId, compra.GrupoTerceroId, compra.TerceroProveedor.TerceroProveedorId);
                // No quota row gives a notice naming the year rather than an exception, and cupo
                // stays 0.
                if (cupos.Count == 0) return "El proveedor no tiene cupo de compra registrado en el ejercicio " + compra.FechaEmision.Year + ".";
                // Only the first quota row is read when the query returns several.
                cupo = cupos[0].CupoDisponible;
                // A quota of 0 or below yields the notice with the raw decimal value; for example
                // -5.00 gives "...[-5.00].". A positive quota returns an empty string, which means
                // no notice.
                return cupo <= 0.00M ? "El proveedor ya no tiene cupo disponible [" + cupo + "]." : "";
            }
            catch (Exception ex)
            {
                // Failures of the lookups, or of reading TerceroProveedor when it is null, surface
                // as NegocioException with the original message only. Neither the inner exception
                // nor its stack trace is carried.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the tax support of one purchase, chosen by its id, inside a transaction of the
        /// synchronous data layer.
        /// </summary>
        public void ModificarSustentoTributario(int compraId, int sustentoTributarioId)
        {
            try
            {
                // The flag returned when the transaction opens must be passed back on commit.
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                // The update sits between IniciarTransaccion and ConfirmarTransaccion of the same
                // BaseDatos instance, so it reaches the commit only when the data call returns
                // normally.
                Ixmezo.Datos.Compras.Compras.Get().ModificarSustentoTributario(compraId, sustentoTributarioId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the tax support of purchases chosen by kind, year, month and document rather
        /// than by id, passing iva through unchanged. The data-layer query decides which rows
        /// match, and the number of rows touched is not reported back.
        /// </summary>
        public void ModificarSustentoTributario(string tipoCompra, int anio, int mes, int documentoId, int sustentoTributarioId, int iva)
        {
            try
            {
                // Same transaction pattern as the id overload: the flag returned by
                // IniciarTransaccion is handed back to ConfirmarTransaccion.
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Compras.Compras.Get().ModificarSustentoTributario(
                    tipoCompra,
                    anio,
                    mes,
                    documentoId,
                    sustentoTributarioId,
                    iva);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesCompraContabilizar> ConsultarComprobantesContabilizarPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // Plain pass-through that adds only the exception wrapping. Unlike
                // ConsultarComprobantesNoContabilizadosPorFecha, it narrows the list by emission
                // point.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesContabilizarPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Reports the warehouse of a purchase as it is recorded on the purchase's stock movement,
        /// not on the purchase row.
        /// </summary>
        public int ObtenerBodegaId(int compraId)
        {
            try
            {
                int bodegaId = 0;

                List<Ixmezo.Entidades.Inventario> inventario = Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(compraId);
                // A purchase with no stock rows returns warehouse 0.
                if (inventario.Count > 0)
                {
                    // When a purchase has several stock movements, the first one returned decides
                    // the warehouse.
                    bodegaId = inventario[0].BodegaId;
                }

                return bodegaId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Builds the text shown to a user before a purchase is modified: one line per kind of
        /// related record, or null when there are none.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int CompraId)
        {
            try
            {
                // Lines are appended in a fixed order (payables, then journal vouchers, then
                // withholdings), so the message reads the same way for every purchase.
                System.Collections.ArrayList documentos = new System.Collections.ArrayList();
                // Returns null, not an empty string, when nothing is related. Only the first
                // record of each kind is listed.
                string relacionados = null;

                // Payables come from the synchronous data layer, while journal vouchers and
                // withholdings come from the Async layer. Each query returns the records tied to
                // this purchase id.
                List<CuentaPorPagar> CPP = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(CompraId);
                if (CPP.Count > 0)
                {
                    // Series and number are joined with a dash. For example, series 001-001 and
                    // number 25 give "[ Número: 001-001-25] ".
                    documentos.Add("Cuentas Por Pagar (Factura) [ Número: " + CPP[0].Serie + "-" + CPP[0].Numero + "] ");
                }

                List<LibroDiario> LD = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(CompraId);
                if (LD.Count > 0)
                {
                    documentos.Add("Comprobantes de Diario [ Número: " + LD[0].Serie + "-" + LD[0].Numero + "] ");
                }
                List<RetencionImpuesto> RI = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(CompraId);
                if (RI.Count > 0)
                {
                    documentos.Add("Retención de Impuesto [ Número: " + RI[0].Serie + "-" + RI[0].Numero + "] ");
                }


                // The header is followed by two line breaks and then one line per kind. A purchase
                // with a payable and a journal voucher yields the header, a blank line and two
                // listed lines, each ending in a newline.
                if (documentos.Count > 0)
                {
                    relacionados = "Este documento tiene movimientos relacionados: " + System.Environment.NewLine + System.Environment.NewLine;
                    foreach (var documento in documentos)
                    {
                        relacionados = relacionados + documento + System.Environment.NewLine;
                    }
                }

                // ValidarDocumentosRelacionados tests this result with string.IsNullOrEmpty, so
                // returning null when nothing is related keeps its confirmation dialog from
                // appearing.
                return relacionados;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        #region Listas de comprobantes

        // The purchase documents of the lists: of an emission point or any, of a supplier or any, by
        // number or issue date, all purchases or those of inventory or of expense; the annulled ones
        // when asked for, otherwise every one that is not annulled.

        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorNumero(int puntoEmisionId, int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // With anulados set, the by-state query receives the annulled state and the other
                // filters unchanged; without it, the query that takes no state is called. The
                // reference text is passed through as given.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorEstadoDocumentoPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorNumero(int puntoEmisionId, int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // The business method takes documentoId before terceroId, but both data-layer
                // calls take terceroId first. The swap happens here, so a change to either
                // signature has to keep it.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorNumero(int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // Same choice without an emission point: numbers numeroDesde to numeroHasta of the
                // document, over whatever points the data query covers.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorNumero(documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorNumero(int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // The supplier id again goes first to the data layer, while the business signature
                // puts the document first.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // The date-range form of the emission-point query. fechaDesde and fechaHasta are
                // passed as received, with any time of day they carry.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorEstadoDocumentoPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorPuntoPorTerceroPorFecha(int puntoEmisionId, int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Date range, emission point and supplier together, with terceroId moved ahead of
                // documentoId for the data layer.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorEstadoDocumentoPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorFecha(int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Date range over the document without an emission point, annulled or not
                // according to the flag.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorFecha(documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorTerceroPorFecha(int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Date range by supplier without an emission point. The arguments are swapped as
                // in the other supplier queries.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorPuntoPorNumero(int puntoEmisionId, int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // The inventory data methods carry no Punto in their names. The overload taking
                // the emission point first is chosen by argument count: six here, against five for
                // the overload without the point.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// This overload shares its name with the one above and adds terceroId, so callers get the
        /// supplier filter just by passing the extra argument. The data layer receives the point,
        /// then the supplier, then the document.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorPuntoPorNumero(int puntoEmisionId, int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorNumero(int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // Without an emission point, the five-argument inventory overloads are used.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorEstadoDocumentoPorNumero(documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorNumero(documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Named like the document-only version, but adds terceroId. The data layer receives the
        /// supplier before the document.
        /// </summary>
        public List<ComprobantesCompra> InventarioConsultarComprobantesPorNumero(int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Inventory purchases by point and date range. The data method is again resolved
                // by argument count, not by its name.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Adds the supplier to the point and date filter. The extra terceroId is all that
                // tells this overload apart from the one above.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorFecha(int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Inventory purchases of the document in the date range, with no emission point
                // filter.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorFecha(documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> InventarioConsultarComprobantesPorFecha(int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Supplier and date range without a point. terceroId precedes documentoId in the
                // data call.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorPuntoPorNumero(int puntoEmisionId, int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // The expense lists mirror the inventory ones: emission point first, with the data
                // method picked by argument count.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorNumero(puntoEmisionId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorPuntoPorNumero(int puntoEmisionId, int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by point, supplier and number range, with the supplier placed
                // before the document for the data layer.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorNumero(puntoEmisionId, terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorNumero(int documentoId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by number range, without an emission point.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorEstadoDocumentoPorNumero(documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorNumero(documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorNumero(int documentoId, int terceroId, int numeroDesde, int numeroHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by supplier and number range. This overload is told apart from
                // the one above only by terceroId.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorNumero(terceroId, documentoId, numeroDesde, numeroHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by point and date range.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorPuntoPorFecha(int puntoEmisionId, int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by point, supplier and date range, with the supplier moved
                // ahead of the document.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorFecha(puntoEmisionId, terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorFecha(int documentoId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases of the document in the date range.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorEstadoDocumentoPorFecha(documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorFecha(documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> GastoConsultarComprobantesPorFecha(int documentoId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados, string referencia)
        {
            try
            {
                // Expense purchases by supplier and date range. This is the last list variant; the
                // variants differ only in their filters and in the data method they call.
                return anulados ? Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, referencia) : Ixmezo.Datos.Compras.Compras.Get().GastoConsultarComprobantesPorTerceroPorFecha(terceroId, documentoId, fechaDesde, fechaHasta, referencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The purchases issued between two dates that have no journal voucher yet.
        /// </summary>
        public List<ComprobantesCompraContabilizar> ConsultarComprobantesNoContabilizadosPorFecha(DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // Unlike ConsultarComprobantesContabilizarPorFecha, this query takes no emission
                // point, so the list is not narrowed by point.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesNoContabilizadosPorFecha(fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Posts each ticked purchase that has no journal voucher yet, with a voucher of its own by
        /// the process of an inventory purchase, when that process is set to be posted.
        /// </summary>
        public void ContabilizarIndividualInventario(List<ComprobantesCompraContabilizar> comprobantes)
        {
            try
            {
                // The loop opens no transaction of its own. When posting one row fails, vouchers
                // already added for earlier rows are not undone here, and the remaining rows are
                // not processed.
                foreach (ComprobantesCompraContabilizar comprobante in comprobantes)
                {
                    // The conditions are evaluated left to right and stop at the first false one,
                    // so unticked rows cost no queries. The process setting is read again for each
                    // ticked row, and the journal-voucher lookup keeps a purchase posted since the
                    // list was loaded from getting a second voucher.
                    if (comprobante.Seleccionado && SeContabiliza((int)Constantes.PROCESOS.COMPRAS_INVENTARIO) && Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobante.CompraId).Count == 0)
                    {
                        // Each purchase gets a voucher of its own through the inventory-purchase
                        // process. ContabilizacionDiariaInventario, at the end of the file,
                        // instead shares one voucher per point and day.
                        Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_INVENTARIO, comprobante.CompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesAprobadosPorFecha(int documentoId, int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // In this pair, documentoId comes before puntoEmisionId, the reverse of the list
                // queries above.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesAprobadosPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesNoAprobadosPorFecha(int documentoId, int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                // Counterpart of the approved query. The data layer decides which states count as
                // not approved.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesNoAprobadosPorFecha(documentoId, puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The state of a purchase, written to the document audit with its reason.
        /// </summary>
        public void ModificarEstado(int compraId, int estadoDocumentoId, string motivo)
        {
            try
            {
                // The purchase is read before the update only to get its DocumentoId for the audit
                // record. An unknown id gives an empty list, and the [0] index then fails,
                // surfacing as NegocioException.
                Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
                // The state is written first and the audit second. No transaction is opened here,
                // so the two writes are separate.
                Ixmezo.Datos.Compras.Compras.Get().ModificarEstado(compraId, estadoDocumentoId);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado(compra.DocumentoId, compraId, estadoDocumentoId, motivo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked purchases pass to another supplier, with their payables and the withholding
        /// vouchers linked to them or paying their payables.
        /// </summary>
        public void ModificarTercero(List<ComprobantesCompra> comprobantes, int terceroId)
        {
            try
            {
                // FindAll builds a new list of the ticked rows before the loop, so the caller's
                // list is not modified.
                foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                {
                    // For each purchase, the supplier changes first, then its directly linked
                    // withholdings, then each payable and the withholdings that paid it, and the
                    // audit record last.
                    Ixmezo.Datos.Async.Compras.Compras.Get().ModificarTercero(c.CompraId, terceroId);
                    // Withholdings linked directly to the purchase are read through the business
                    // class RetencionImpuestoPorCompra, not the data layer used for the other
                    // lookups.
                    foreach (Ixmezo.Entidades.RetencionImpuesto retencion in Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(c.CompraId))
                        Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarTercero(retencion.RetencionImpuestoId, terceroId);
                    foreach (Ixmezo.Entidades.CuentaPorPagar cuenta in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(c.CompraId))
                    {
                        // The payable object is changed in memory and written back whole through
                        // Modificar, so its other fields are rewritten with the values just read.
                        cuenta.TerceroId = terceroId;
                        Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Modificar(cuenta);
                        // A withholding that is linked to the purchase and also pays one of its
                        // payables is updated twice with the same supplier, which gives the same
                        // result as once.
                        foreach (Ixmezo.Clases.DetallePagosRetencionImpuestoCuentaPorPagar pago in Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuenta.CuentaPorPagarId))
                            Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarTercero(pago.RetencionImpuestoId, terceroId);
                    }
                    // The document id for the audit is re-read per purchase from the synchronous
                    // layer. No transaction wraps the list, so a failure leaves the earlier
                    // purchases changed.
                    Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(Ixmezo.Datos.Compras.Compras.Get().Consultar(c.CompraId)[0].DocumentoId, c.CompraId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked purchases of the document take the supplier's document (authorization,
        /// series and number) typed in their rows.
        /// </summary>
        public void ModificarNumeroReferencia(int documentoId, List<ComprobantesCompra> comprobantes)
        {
            try
            {
                foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                {
                    // NumeroReferencia is text on the row and is converted here. Null becomes 0,
                    // and text that is not a whole number raises a FormatException, which is
                    // rewrapped. For example, "000123" is stored as 123.
                    Ixmezo.Datos.Compras.Compras.Get().ModificarNumeroReferencia(c.CompraId, c.AutorizacionReferencia, c.SerieReferencia, Convert.ToInt32(c.NumeroReferencia));
                    // The audit uses the documentoId argument for every row, not each purchase's
                    // own document.
                    Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().Editado(documentoId, c.CompraId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked purchases leave the group of third parties they had and join the one given
        /// (none with 0).
        /// </summary>
        public void AsignarGrupoTercero(List<ComprobantesCompra> comprobantes, int grupoTerceroId)
        {
            try
            {
                foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                {
                    // Existing group links are removed before any new one is added, so a purchase
                    // ends with at most one group from this call. A grupoTerceroId of 0 or below
                    // only removes.
                    Ixmezo.Datos.Compras.CompraPorGrupoTercero.Get().EliminarPorCompra(c.CompraId);
                    if (grupoTerceroId > 0) Ixmezo.Datos.Compras.CompraPorGrupoTercero.Get().Agregar(c.CompraId, grupoTerceroId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Each ticked purchase settlement gets the access key of its series, number and date.
        /// </summary>
        public void GenerarClaveAcceso(List<ComprobantesCompra> comprobantes)
        {
            try
            {
                // Every ticked row gets a newly generated key, whether or not it had one. The
                // document code passed to the generator is the fixed literal, not the row's
                // DocumentoId; series, number and issue date come from the row as loaded.
                foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                    Ixmezo.Datos.Compras.Compras.Get().ModificarClaveAcceso(c.CompraId, Ixmezo.Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("03", c.Serie, c.Numero, c.FechaEmision));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked purchases of the emission point are approved.
        /// </summary>
        public void Aprobar(int puntoEmisionId, List<ComprobantesCompra> comprobantes)
        {
            // There is no try here, because ModificarEstado already rethrows as NegocioException.
            // Each row is read, updated and audited on its own, so a failure part-way leaves the
            // earlier rows approved with the reason "Aprobado.".
            foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                ModificarEstado(c.CompraId, (int)Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
        }

        /// <summary>
        /// The ticked purchases take the state given, with its reason.
        /// </summary>
        public void ModificarEstado(List<ComprobantesCompra> comprobantes, int estadoDocumentoId, string motivo)
        {
            // General form of Aprobar and NoAprobar, with the same per-row behaviour but the
            // caller's state and reason.
            foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                ModificarEstado(c.CompraId, estadoDocumentoId, motivo);
        }

        /// <summary>
        /// The ticked purchases are denied, with the reason given.
        /// </summary>
        public void NoAprobar(List<ComprobantesCompra> comprobantes, string motivo)
        {
            // Denial gives every ticked row the caller's reason.
            foreach (ComprobantesCompra c in comprobantes.FindAll(c => c.Seleccionado))
                ModificarEstado(c.CompraId, (int)Constantes.ESTADO_DOCUMENTO.NEGADO, motivo);
        }

        #endregion

        /// <summary>
        /// Consultar
        /// </summary>
        public List<Ixmezo.Entidades.Compra> Consultar(int idCompra)
        {
            try
            {
                // Returns the data-layer list unchanged. Other methods in this class take element
                // [0] of the same lookup and so depend on the id existing.
                return Ixmezo.Datos.Compras.Compras.Get().Consultar(idCompra);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por numero
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {
                // The lookup is always limited to the establishment currently in Variables.
                return Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar por numero para modificar estado
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaModificarEstado(int documentoId, string serie, int numero)
        {
            try
            {
                // The same establishment-scoped lookup as ConsultarPorNumero.
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                // More than one match is an error, so callers receive either an empty list or
                // exactly one purchase.
                if (listaCompras.Count > 1)
                {
                    // This NegocioException is caught by the catch below and rethrown with the
                    // same message, so callers see one NegocioException either way. Two matches,
                    // for example, yield "Existen 2 registros con los datos ingresados.".
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar por numero para anular
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaAnular(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                // The count check runs before the state check, so with two matches the state of
                // neither is examined.
                if (listaCompras.Count > 1)
                {
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }
                if (listaCompras.Count == 1)
                {
                    // State 3 is the state the message treats as annulled, so annulled documents
                    // cannot be selected here.
                    if (listaCompras[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        // An empty result passes through unchanged, so callers must handle a
                        // number that matches nothing.
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar por numero para restaurar
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorNumeroParaRestaurar(int documentoId, string serie, int numero)
        {
            try
            {
                // Same lookup and duplicate rule as the annul variant, with the state test
                // reversed.
                List<Ixmezo.Entidades.Compra> listaCompras = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (listaCompras.Count > 1)
                {
                    throw new NegocioException("Existen " + listaCompras.Count + " registros con los datos ingresados.");
                }
                if (listaCompras.Count == 1)
                {
                    // Only documents in state 3 can be restored. An empty result passes through
                    // unchanged.
                    if (listaCompras[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    {
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }

                return listaCompras;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Annuls a purchase with what it left: its stock movement no longer counts, its payables are
        /// owed no more, the withholding voucher it issued and its journal entries are annulled, all in
        /// one transaction.
        /// </summary>
        public void Anular(int compraId, string motivo)
        {
            try
            {
                // The purchase is read before the transaction opens because its DocumentoId
                // decides which transaction and permission are requested.
                Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
                // TransaccionEstado and PermisoEstado map the document to its annul transaction
                // and permission. Any document other than a sales note or a settlement falls back
                // to the invoice ones.
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(TransaccionEstado(compra.DocumentoId, true), PermisoEstado(compra.DocumentoId, true));
                // ValidarEstado runs inside the transaction and before any dependent record
                // changes, so a refusal leaves nothing to undo beyond the cancel in the catch.
                AuditoriaDocumentos.Get().ValidarEstado(compra.DocumentoId, compraId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);

                // The stock movement is annulled first, then withholdings, payables and journal
                // vouchers, and the purchase's own state last. The purchase is therefore marked
                // annulled only after every dependent step has returned.
                Ixmezo.Negocio.Inventario.Inventario.Get().Anular(compra.DocumentoId, compraId);
                // Retenciones merges the withholdings linked to the purchase with those that paid
                // its payables, without duplicates, so each one is annulled once.
                foreach (RetencionImpuesto retencion in Retenciones(compraId))
                {
                    RetencionesImpuesto.Get().Anular(retencion.RetencionImpuestoId, motivo);
                }
                foreach (CuentaPorPagar cuentaPorPagar in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compraId))
                {
                    // Every payable of the purchase is annulled with the same reason. The third
                    // argument is passed as true, as it is for the journal vouchers below.
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(cuentaPorPagar.CuentaPorPagarId, motivo, true);
                }
                foreach (LibroDiario libroDiario in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId))
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Anular(libroDiario.LibroDiarioId, motivo, true);
                }
                // The state change goes through the Async layer, the same one that holds the
                // transaction opened above.
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarEstado(compraId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                AuditoriaDocumentos.Get().Anulado(compra.DocumentoId, compraId, motivo);
                // The commit comes after the audit record, so the audit is part of the same unit
                // of work.
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                // CancelarTransaccion runs for every failure, including one raised by the lookup
                // at the top, before any transaction was started.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Brings an annulled purchase back with its stock movement, payables and journal entries; its
        /// annulled withholding voucher stays annulled.
        /// </summary>
        public void Restaurar(int compraId, string motivo)
        {
            try
            {
                // As in Anular, the document decides the transaction and permission, here the
                // restore ones.
                Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(TransaccionEstado(compra.DocumentoId, false), PermisoEstado(compra.DocumentoId, false));
                // The target state checked is RESTAURADO, so the audit rules decide whether the
                // purchase can be restored from its current state.
                AuditoriaDocumentos.Get().ValidarEstado(compra.DocumentoId, compraId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);

                // The stock movement, payables and journal vouchers are restored in the same order
                // they are annulled; withholdings are not visited.
                Ixmezo.Negocio.Inventario.Inventario.Get().Restaurar(compra.DocumentoId, compraId);
                foreach (CuentaPorPagar cuentaPorPagar in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compraId))
                {
                    Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Restaurar(cuentaPorPagar.CuentaPorPagarId, motivo);
                }
                foreach (LibroDiario libroDiario in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId))
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().Restaurar(libroDiario.LibroDiarioId, motivo);
                }
                // The purchase takes the RESTAURADO state, not the pending state it was created
                // with.
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarEstado(compraId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
                AuditoriaDocumentos.Get().Restaurado(compra.DocumentoId, compraId, motivo);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                // Any failure cancels the Async transaction before rewrapping, undoing what the
                // data layer had written within it.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The withholding vouchers of a purchase: linked to it, or paying its payables.
        /// </summary>
        private List<RetencionImpuesto> Retenciones(int compraId)
        {
            // The list returned by the data layer is extended in place with the withholdings found
            // through payments.
            List<RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
            foreach (CuentaPorPagar cuentaPorPagar in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compraId))
            {
                foreach (DetallePagosRetencionImpuestoCuentaPorPagar pago in Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagar.CuentaPorPagarId))
                {
                    // Exists compares RetencionImpuestoId, so a withholding linked to the purchase
                    // that also pays one of its payables appears once. A direct link to 7 plus
                    // payments by 7 and 9 gives 7 and 9.
                    if (!retenciones.Exists(r => r.RetencionImpuestoId == pago.RetencionImpuestoId))
                    {
                        // The withholding found through a payment is fetched by id, and [0] relies
                        // on that id still existing.
                        retenciones.Add(Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(pago.RetencionImpuestoId)[0]);
                    }
                }
            }
            return retenciones;
        }

        /// <summary>
        /// Picks the annul or restore transaction by document. Sales notes and purchase settlements
        /// have their own, and any other document, invoices included, falls to the invoice
        /// transaction.
        /// </summary>
        private static Constantes.TRANSACCIONES TransaccionEstado(int documentoId, bool anular)
        {
            switch (documentoId)
            {
                case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    return anular ? Constantes.TRANSACCIONES.COMPRAS_NOTA_VENTA_ANULAR : Constantes.TRANSACCIONES.COMPRAS_NOTA_VENTA_RESTAURAR;
                case (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    return anular ? Constantes.TRANSACCIONES.COMPRAS_LIQUIDACION_ANULAR : Constantes.TRANSACCIONES.COMPRAS_LIQUIDACION_RESTAURAR;
                default:
                    return anular ? Constantes.TRANSACCIONES.COMPRAS_FACTURA_ANULAR : Constantes.TRANSACCIONES.COMPRAS_FACTURA_RESTAURAR;
            }
        }

        /// <summary>
        /// Same mapping for permissions, kept parallel with TransaccionEstado so the transaction
        /// and the permission requested always belong to the same document kind.
        /// </summary>
        private static Constantes.PERMISOS PermisoEstado(int documentoId, bool anular)
        {
            switch (documentoId)
            {
                case (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    return anular ? Constantes.PERMISOS.COMPRAS_NOTA_VENTA_ANULAR : Constantes.PERMISOS.COMPRAS_NOTA_VENTA_RESTAURAR;
                case (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    return anular ? Constantes.PERMISOS.COMPRAS_LIQUIDACION_ANULAR : Constantes.PERMISOS.COMPRAS_LIQUIDACION_RESTAURAR;
                default:
                    return anular ? Constantes.PERMISOS.COMPRAS_FACTURA_ANULAR : Constantes.PERMISOS.COMPRAS_FACTURA_RESTAURAR;
            }
        }

        /// <summary>
        /// Guardar
        /// </summary>
        public int Guardar(Modo modo, Compra compra)
        {
            try
            {
                int compraId = 0;
                // Only the Agregar and Modificar modes do anything; any other mode returns 0
                // without touching the data.
                switch (modo)
                {
                    case Modo.Agregar:
                        // Gasto is upper-cased before the test, so "s" and "S" both route to the
                        // expense path. A null Gasto raises, and the catch rewraps it.
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                            // Expense purchases go through AgregarCompraGasto below, and inventory
                            // purchases go to AgregarCompraInventario.
                            compraId = AgregarCompraGasto(compra);
                        }
                        else
                        {
                            compraId = AgregarCompraInventario(compra);
                        }
                        break;
                    case Modo.Modificar:
                        if (compra.Gasto.ToUpper().Equals("S"))
                        {
                        }
                        else
                        {
                            compraId = ModificarCompraInventario(compra);
                        }
                        break;
                }

                // compraId stays 0 for any branch that stores nothing, so callers can test for a
                // positive id.
                return compraId;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A presumptive purchase is a purchase of cost or expense.
        /// </summary>
        public int GuardarPresuntiva(Modo modo, Compra compra)
        {
            // Delegates unchanged to Guardar, so a presumptive purchase follows the same add and
            // modify paths.
            return Guardar(modo, compra);
        }

        /// <summary>
        /// A carrier's purchase of cost or expense that pays its dispatches: each dispatch is tied to
        /// the purchase, so it is no longer offered as unpaid.
        /// </summary>
        public int GuardarCompraDespacho(Modo modo, Compra compra)
        {
            // The purchase is saved first so its id is known. Its dispatch links are then rebuilt
            // outside Guardar's transactions.
            int compraId = Guardar(modo, compra);
            // Removing every link before adding keeps the dispatches tied to the purchase equal to
            // compra.Despachos, so a modify that drops a dispatch frees that dispatch again.
            Ixmezo.Datos.Remisiones.DespachoPorCompra.Get().EliminarPorCompra(compraId);
            foreach (ComprobantesDespachos despacho in compra.Despachos)
                Ixmezo.Datos.Remisiones.DespachoPorCompra.Get().Agregar(despacho.DespachoId, compraId);
            return compraId;
        }

        /// <summary>
        /// Stores a purchase of cost or expense: numbered on its emission point, its payable, its
        /// withholding voucher when it is to be saved (or its income tax concept when it is not
        /// subject to withholding) in one transaction; then its payment voucher when it is paid at
        /// entry and its journal entry (the rules of the process and the purchase's own account lines).
        /// </summary>
        private int AgregarCompraGasto(Compra compra)
        {
            // The instance is held in a local so the catch can cancel the same transaction this
            // method starts.
            Ixmezo.Datos.BaseDatos baseDatos = Ixmezo.Datos.BaseDatos.Get();
            try
            {
                // The amount limits and supplier rules run before any transaction opens, so their
                // refusals change nothing, though the catch still calls both cancels.
                ValidarMontoMaximo(compra);
                ValidarTercero(compra);
                // A total of zero or below is refused here. The arithmetic checks of Validar are
                // not run on this path.
                if (compra.Total <= 0)
                    throw new NegocioException("[COMPRA] No existe total del documento.");
                // The permission and the transaction are picked together by document: settlement,
                // sales note, and otherwise invoice. The permission is the cost-or-expense variant
                // of each.
                Constantes.PERMISOS permiso = compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION ? Constantes.PERMISOS.COMPRAS_LIQUIDACION_COSTO_GASTO_AGREGAR
                    : compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA ? Constantes.PERMISOS.COMPRAS_NOTA_VENTA_COSTO_GASTO_AGREGAR : Constantes.PERMISOS.COMPRAS_FACTURA_COSTO_GASTO_AGREGAR;
                Constantes.TRANSACCIONES transaccionId = compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION ? Constantes.TRANSACCIONES.COMPRAS_LIQUIDACION_AGREGAR
                    : compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA ? Constantes.TRANSACCIONES.COMPRAS_NOTA_VENTA_AGREGAR : Constantes.TRANSACCIONES.COMPRAS_FACTURA_AGREGAR;
                // The synchronous transaction is opened with the transaction and permission chosen
                // above.
                bool transaccion = baseDatos.IniciarTransaccion(transaccionId, permiso);
                // What is written through the other data layer (the number, the payable) joins a
                // transaction of its own, confirmed and rolled back with this one.
                bool transaccionDatos = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                // The reference uniqueness check runs after both transactions open and before
                // numbering, so the duplicate search and the insert belong to the same unit of
                // work.
                ValidarDocumentoReferencia(compra);
                // Numbering sets series, number and authorization on the entity, and refuses a
                // system number already used in the establishment.
                ConfigurarNumeracion(compra);
                // Sets SujetaRetencion to "S" or "N", and refuses a subject purchase without
                // withholding data as well as the reverse.
                ConfigurarSujetaRetencion(compra);
                // The supplier's authorization, series and number are format-checked after
                // numbering, so a numbering error is reported before a bad reference.
                ValidarNumeroReferencia(compra);
                // A new purchase starts pending; Aprobar and NoAprobar move it on later.
                compra.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.ESTADO_PENDIENTE;
                // The accounting date is overwritten with the issue date, whatever the caller set.
                compra.FechaContabilizacion = compra.FechaEmision;
                // The id returned by the insert is stored on the entity. Everything after it, the
                // payable, the withholding and the journal lines included, keys on
                // compra.CompraId.
                compra.CompraId = Ixmezo.Datos.Compras.Compras.Get().Agregar(compra);
                // The voucher type is written by a separate update after the insert.
                Ixmezo.Datos.Compras.Compras.Get().ModificarTipoComprobante(compra.CompraId, compra.TipoComprobanteId);
                AuditoriaDocumentos.Get().Ingresado(compra.DocumentoId, compra.CompraId);

                // The payable is created before the withholding because the withholding is linked
                // to its CuentaPorPagarId.
                Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar = CuentasPorPagar.CuentasPorPagar.Get().AgregarCompra(compra);
                // A subject purchase with Guardar set but a withholding total of 0 takes neither
                // branch, so neither a withholding nor an income-tax concept row is stored.
                if (compra.Retencion.Guardar && compra.Retencion.Total > 0)
                {
                    compra.Retencion.PuntoEmisionId = compra.PuntoEmisionId;
                    RetencionesImpuesto.Get().Agregar(compra.CompraId, compra.Retencion, cuentaPorPagar.CuentaPorPagarId, true);
                }
                else if (!compra.CompraSujetaRetencion)
                {
                    // For a purchase not subject to withholding, one concept row records the
                    // income-tax concept with the purchase Subtotal as its amount. For example, a
                    // subtotal of 110 gives a row of 110.
                    Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(new ConceptoRetencionImpuestoRenta_Compra { ConceptoRetencionImpuestoRentaId = compra.ConceptoRetencionImpuestoRentaId, CompraId = compra.CompraId, Monto = compra.Subtotal });
                }

                // The account lines are collected before the commit but posted only after it.
                // Unticked lines and lines without an account are dropped, and a missing debit or
                // credit counts as 0.00.
                List<Ixmezo.Clases.DetalleLibroDiario> lineas = new List<Ixmezo.Clases.DetalleLibroDiario>();
                foreach (Ixmezo.Clases.DetalleLibroDiarioEdicion linea in compra.DetalleLibroDiario)
                {
                    if (linea.Seleccionado && linea.CuentaContableId > 0)
                        lineas.Add(new Ixmezo.Clases.DetalleLibroDiario { CuentaContableId = linea.CuentaContableId, TerceroId = compra.TerceroId, Concepto = linea.Concepto, NumeroDocumento = linea.NumeroDocumento, Debe = linea.Debe ?? 0.00M, Haber = linea.Haber ?? 0.00M });
                }
                // The synchronous transaction commits first, then the Async one.
                baseDatos.ConfirmarTransaccion(transaccion);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccionDatos);
                // Paid and posted once the purchase is stored: the cash book and the journal keep
                // their own connection. A process set not to be posted is not.
                if (compra.Egreso.Monto > 0.00M && compra.CalcularEgreso)
                    Contabilidad.LibroCaja.Get().PagarCompraAgregar(compra, cuentaPorPagar);
                // Posting runs after both commits, so the purchase, payable and withholding stay
                // stored even if posting fails. That exception still reaches the caller as
                // NegocioException.
                if (SeContabiliza((int)Constantes.PROCESOS.COMPRAS_GASTO))
                    Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_GASTO, compra.CompraId, lineas);
                // The returned id is the one assigned at insert.
                return compra.CompraId;
            }
            catch (Exception ex)
            {
                // On any failure both transactions are cancelled, the synchronous one first.
                baseDatos.CancelarTransaccion();
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Whether the accounting process is set to be posted.
        /// </summary>
        internal static bool SeContabiliza(int procesoId)
        {
            // Any configuration row of the process with Contabilizar equal to "S", in any case,
            // turns posting on. A process with no rows counts as not posted.
            return Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(procesoId).Exists(p => "S".Equals(p.Contabilizar, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Escribe detalle
        /// </summary>
        private static void WriteDetalleXml(string tag, string valor)
        {
            try
            {
                // An empty value is written as a single space, so the element is still emitted
                // with content.
                if (string.IsNullOrEmpty(valor))
                {
                    valor = " ";
                }
                // Unlike the other methods here, the catch hands the exception object itself to
                // NegocioException rather than its Message.
                _XmlWriter.WriteElementString(tag, valor);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex);
            }
        }

        /// <summary>
        /// Validar
        /// </summary>
        private void Validar(Compra compra)
        {
            // Running sums over the selected lines: gross amount, discount and net amount per tax
            // class, plus VAT. The header values replace several of them after the loop.
            decimal gravados = 0.0M;
            decimal noGravados = 0.0M;
            decimal excentos = 0.0M;
            decimal descuentoGravados = 0.0M;
            decimal descuentoNoGravados = 0.0M;
            decimal descuentoExcentos = 0.0M;
            decimal descuento = 0.0M;
            decimal subtotalGravados = 0.0M;
            decimal subtotalNoGravados = 0.0M;
            decimal subtotalExcentos = 0.0M;
            decimal subtotal = 0.0M;
            decimal iva = 0.0M;
            decimal total = 0.0M;

            // Sums for taxed lines, split by Genero into goods and services. With their line
            // discounts, they feed the goods and services subtotals and the VAT that is checked
            // against the header.
            decimal bienes = 0.0M;
            decimal servicios = 0.0M;
            decimal descuentoBienes = 0.0M;
            decimal descuentoServicios = 0.0M;
            decimal subtotalBienes = 0.0M;
            decimal subtotalServicios = 0.0M;
            decimal ivaBienes = 0.0M;
            decimal ivaServicios = 0.0M;

            // i counts the selected lines that have passed every per-line check so far, and it
            // also numbers the "registro No" in messages.
            int i = 0;

            // Parameters are fetched through Parametros.Get().Consultar() here, while the rest of
            // the method reads Variables.Parametros.
            Parametro parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
            // This check repeats the one in AgregarCompraInventario, so the liquidation rule on
            // DocumentoId 9 also applies when Validar is called from modify.
            if (parametros.Validar_Proveedor_Compra.ToUpper().Equals("S"))
            {                

                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (compra.Tercero.TipoIdentificacionId != 2)
                    {
                        throw new NegocioException("[COMPRA] Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.");
                    }
                }
            }
            
            // Unselected lines are skipped entirely: not checked, not counted and not summed.
            foreach(DetalleCompraEdicion det in compra.Detalle)
            {
                if (det.Seleccionado)
                {
                    // The reported row number is the position among selected lines. With row 1
                    // selected and valid, row 2 unselected, and row 3 selected without a product,
                    // the message says No: 2.
                    if ((string.IsNullOrEmpty(det.ProductoId.ToString()) || (det.ProductoId <= 0)))
                    {
                        throw new NegocioException("[COMPRA] Seleccione un producto en el registro No: " + (i + 1));
                    }

                    if ((string.IsNullOrEmpty(det.UnidadMedidaId.ToString()) || (det.UnidadMedidaId <= 0)))
                    {
                        throw new NegocioException("[COMPRA] Seleccione una unidad de medida en el registro No: " + (i + 1));
                    }

                    if ((string.IsNullOrEmpty(det.ConceptoRetencionImpuestoRentaId.ToString()) || (det.ConceptoRetencionImpuestoRentaId <= 0)))
                    {
                        // The line number is appended straight after the period, with no label.
                        throw new NegocioException("[COMPRA] Seleccione un concepto de retención de impuesto a la renta." + (i + 1));
                    }

                    // Cantidad is nullable. A missing value formats as an empty string and fails
                    // the first test, and zero or a negative value fails the second.
                    if ((string.IsNullOrEmpty(det.Cantidad.ToString()) || (det.Cantidad <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                    }

                    // The same empty-or-not-positive test applies to the unit cost and then to the
                    // line total.
                    if ((string.IsNullOrEmpty(det.CostoUnitario.ToString()) || (det.CostoUnitario <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Ingrese el costo unitario.");
                    }

                    if ((string.IsNullOrEmpty(det.Total.ToString()) || (det.Total <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Calcular total para este producto.");
                    }

                    if ((string.IsNullOrEmpty(det.Total.ToString()) || (det.Total <= 0.00M)))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Calcular total para este producto.");
                    }

                    // The unit cost must equal the unit price less the unit discount exactly; a
                    // price of 10.00 with a discount of 0.50 needs a cost of 9.50. This runs
                    // before PrecioUnitario may be rewritten from the bulk cost below, so it
                    // checks the caller's price.
                    if (det.CostoUnitario != (det.PrecioUnitario - det.DescuentoUnitario))
                    {
                        throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de descuento.");
                    }

                    // VAT ids 2 and 3 take the taxed checks, and every other id takes the untaxed
                    // branch.
                    if ((det.ImpuestoValorAgregadoId.Equals(2)) || (det.ImpuestoValorAgregadoId.Equals(3)))
                    {
                        // A taxed line must carry a positive rate. This is the line's own
                        // PorcentajeIVA; the header recomputation later uses compra.PorcentajeIVA
                        // instead.
                        if (det.PorcentajeIVA <= 0.0M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Porcentaje de IVA debe ser mayor a 0.");
                        }

                        // The unit VAT is rounded to the configured cost decimals, not to cents.
                        // For example, a cost of 10.00 at 12% gives 1.20. The value is computed
                        // here but the checks below do not use it.
                        decimal iVAUnitario = decimal.Round(det.CostoUnitario.Value * det.PorcentajeIVA / 100.0M, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);

                        // This starting value is replaced before it is used.
                        decimal subtotalTemp = 0.0M;
                        // When the parameter is on, the rewrite of PrecioUnitario below changes
                        // the caller's line object during validation, even if a later check then
                        // fails.
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (det.UnidadesBulto > 0.0M)
                            {
                                // With additional product codes enabled, the unit price is
                                // recalculated from the bulk cost and written back onto the line
                                // before the subtotal check. For example, CostoBulto 25.00 /
                                // UnidadesBulto 12 = 2.08333333 (8 decimals). Lines from the
                                // caller must therefore have been built with the same formula.
                                det.PrecioUnitario = decimal.Round(det.CostoBulto.Value / det.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                det.PrecioUnitario = det.CostoBulto.Value;
                            }
                        }

                        // This recomputes the line subtotal from the possibly rewritten unit
                        // price, rounded half away from zero to cents. For example, 2.08333333 ×
                        // 12 = 24.99999996, which becomes 25.00.
                        subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // The line discount is the unit discount times the quantity, rounded to
                        // cents: 0.50 × 3 gives 1.50.
                        decimal subtotalDescuento = decimal.Round(det.DescuentoUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        // The net subtotal is taken from the stored line values, not from the
                        // recomputed ones. The checks below only prove that the stored figures
                        // agree with each other.
                        decimal subtotalNeto = det.Subtotal.Value - det.SubtotalDescuento.Value;
                        // VAT is computed from the stored net subtotal, rounded to cents. For
                        // example, a net of 24.50 at 12% gives 2.94.
                        decimal subtotalIVA = decimal.Round(det.SubtotalNeto.Value * det.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
                        // The line total must equal net plus VAT exactly, with no tolerance. 24.50
                        // + 2.94 must be stored as 26.44.
                        decimal totalTemp = det.SubtotalNeto.Value + det.SubtotalIVA.Value;

                        // The checks run in this order (subtotal, discount, net, VAT, total), so
                        // the first inconsistent figure is the one reported.
                        if (det.Subtotal != subtotalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal.");
                        }

                        if (det.SubtotalDescuento != subtotalDescuento)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo Subtotal Descuento.");
                        }

                        if (det.SubtotalNeto != subtotalNeto)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal Neto.");
                        }

                        if (det.SubtotalIVA != subtotalIVA)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal IVA.");
                        }

                        if (det.Total != totalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Total.");
                        }
                    }
                    else
                    {
                        // This branch covers lines whose VAT id is not 2 or 3. Such lines must
                        // carry no unit VAT and no VAT subtotal, and their total must equal their
                        // net subtotal.
                        decimal subtotalTemp = decimal.Round(0.0M, 2, MidpointRounding.AwayFromZero);
                        if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                        {
                            if (det.UnidadesBulto > 0.0M)
                            {
                                // When bulk units are known, the bulk price is divided first and
                                // rounded to 8 decimals, then multiplied by the quantity and
                                // rounded to cents. The order of the two roundings matters for
                                // matching the stored subtotal.
                                subtotalTemp = decimal.Round(det.CostoBulto.Value / det.UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                                // CostoBulto 10.00 over UnidadesBulto 3 gives 3.33333333; times 3
                                // that is 9.99999999, rounded to 10.00. Rounding the unit to cents
                                // first would have given 9.99.
                                subtotalTemp = decimal.Round(subtotalTemp * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // Without bulk units, or with the parameter off, the subtotal is
                                // unit price times quantity rounded to cents, for example 2.50 × 4
                                // = 10.00. Unlike the taxed branch, this branch does not rewrite
                                // PrecioUnitario.
                                subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            subtotalTemp = decimal.Round(det.PrecioUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        }

                        // The variable named descuentoUnitario holds the line's discount subtotal:
                        // unit discount times quantity, rounded to cents.
                        decimal descuentoUnitario = decimal.Round(det.DescuentoUnitario.Value * det.Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                        decimal subtotalNeto = det.Subtotal.Value - det.SubtotalDescuento.Value;
                        decimal subtotalIva = det.SubtotalNeto.Value;

                        // A null IVAUnitario compares as false and passes; only a positive value
                        // is refused.
                        if (det.IVAUnitario > 0.00M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de IVA unitario.");
                        }

                        if (det.Subtotal != subtotalTemp)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal.");
                        }

                        if (det.SubtotalDescuento != descuentoUnitario)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo Subtotal Descuento.");
                        }

                        if (det.SubtotalNeto != subtotalNeto)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal Neto.");
                        }

                        if (det.SubtotalIVA > 0.00M)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Subtotal IVA.");
                        }

                        // For lines without VAT the total must be exactly the net subtotal.
                        if (det.Total != subtotalIva)
                        {
                            throw new NegocioException("[COMPRA] " + det.CodigoProducto + "-" + det.NombreProducto + ". " + Environment.NewLine + "Error en cálculo de Total.");
                        }
                    }

                    // i is incremented only after the line passes every check, so at the end of
                    // the loop it equals the number of validated selected lines.
                    i = i + 1;

                    // Only selected lines reach this point, and each one has passed its per-line
                    // checks. VAT ids 2 and 3 add to the taxed totals, 1 to the untaxed totals and
                    // 5 to the exempt totals. Any other id adds only to the overall subtotal.
                    if ((det.ImpuestoValorAgregadoId == 2)
                            || (det.ImpuestoValorAgregadoId == 3))
                    {
                        gravados = gravados + det.Subtotal.Value;
                        descuentoGravados = descuentoGravados + det.SubtotalDescuento.Value;
                        subtotalGravados = subtotalGravados + det.SubtotalNeto.Value;
                        iva = iva + det.SubtotalIVA.Value;
                        // The split into goods and services depends on the text of Genero. A taxed
                        // line whose Genero is neither text counts as taxed but goes into neither
                        // bucket.
                        if (det.Genero.ToUpper().ToString().Equals("FISICO"))
                        {
                            bienes = bienes + det.Subtotal.Value;
                            descuentoBienes = descuentoBienes + det.SubtotalDescuento.Value;
                            subtotalBienes = subtotalBienes + det.SubtotalNeto.Value;
                        }
                        if (det.Genero.ToUpper().ToString().Equals("SERVICIO"))
                        {
                            servicios = servicios + det.Subtotal.Value;
                            descuentoServicios = descuentoServicios + det.SubtotalDescuento.Value;
                            subtotalServicios = subtotalServicios + det.SubtotalNeto.Value;
                        }
                    }

                    // Id 1 adds to the untaxed sums and id 5 to the exempt sums. Lines with these
                    // ids do not reach the goods and services sums.
                    if (det.ImpuestoValorAgregadoId == 1)
                    {
                        noGravados = noGravados + det.Subtotal.Value;
                        descuentoNoGravados = descuentoNoGravados + det.SubtotalDescuento.Value;
                        subtotalNoGravados = subtotalNoGravados + det.SubtotalNeto.Value;
                    }

                    if (det.ImpuestoValorAgregadoId == 5)
                    {
                        excentos = excentos + det.Subtotal.Value;
                        descuentoExcentos = descuentoExcentos + det.SubtotalDescuento.Value;
                        subtotalExcentos = subtotalExcentos + det.SubtotalNeto.Value;
                    }

                    subtotal = subtotal + det.SubtotalNeto.Value;

                }

            }


            // When weight detail is required, each selected line's weight rows must add up exactly
            // to the line total. Their grand total must also equal the document total, which
            // includes VAT and miscellaneous charges.
            if (compra.ValidarDetallePeso)
            {
                decimal sumaDetalleTotal = 0.00M;
                decimal sumaDetalleTotalImporte = 0.00M;

                foreach (var det in compra.Detalle)
                {
                    if (det.Seleccionado)
                    {
                        // The per-line sum is reset for each selected line. A line with no weight
                        // rows adds up to zero and fails against any positive total.
                        sumaDetalleTotal = 0.00M;
                        foreach (Ixmezo.Entidades.DetallePesoCompra detPeso in det.DetallePesoCompra)
                        {
                            sumaDetalleTotal += detPeso.Total;
                        }
                        sumaDetalleTotalImporte += sumaDetalleTotal;

                        if (sumaDetalleTotal != det.Total)
                        {
                            throw new NegocioException("[COMPRA] " + det.Producto.Codigo + "-" + det.Producto.Nombre + Environment.NewLine + "Total de detalle de peso no coincide con total de detalle de la compra.");
                        }
                    }
                }

                // For example, lines totalling 26.44 and 10.00 need weight rows summing to each of
                // those, and compra.Total must then be 36.44 as well.
                if (sumaDetalleTotalImporte != compra.Total)
                {
                    throw new NegocioException("[COMPRA] Total de detalle de peso no coincide con total de la compra.");
                }
            }

            // i counts only the selected lines that passed validation. Zero selected lines is an
            // error only when the purchase carries products.
            if ((i == 0) && compra.Productos)
            {
                throw new NegocioException("[COMPRA] Ingrese un producto en el detalle.");
            }
            // When the purchase is entered without products, the header's own taxed, untaxed and
            // exempt bases are used. This makes the equality checks for those three values hold by
            // construction.
            if (!compra.Productos)
            {
                gravados = compra.Gravados;
                noGravados = compra.NoGravados;
                excentos = compra.Excentos;
            }
            // Header discounts always come from the document, even when lines were summed.
            // Discounts set on the lines must therefore be mirrored in the header to pass the
            // checks below.
            descuentoGravados = compra.DescuentoGravados;
            descuentoNoGravados = compra.DescuentoNoGravados;
            descuentoExcentos = compra.DescuentoExcentos;
            descuento = descuentoGravados + descuentoNoGravados + descuentoExcentos;
            // Each class's subtotal is its base less its header discount; a taxed base of 100 with
            // a header discount of 10 gives a taxed subtotal of 90.
            subtotalGravados = gravados - descuentoGravados;
            subtotalNoGravados = noGravados - descuentoNoGravados;
            subtotalExcentos = excentos - descuentoExcentos;

            // The goods and services subtotals subtract the line discounts summed in the loop, not
            // the header discounts. When the purchase has no products these sums stay 0, so the
            // header's SubtotalBienes and SubtotalServicios must be 0 too.
            subtotalBienes = bienes - descuentoBienes;
            subtotalServicios = servicios - descuentoServicios;

            // The subtotal is all bases less total discount. For example, taxed 100, untaxed 20,
            // exempt 0, with discounts of 10 and 0, gives 110.
            subtotal = gravados + noGravados + excentos - descuento;
            // Goods and services VAT are each rounded to cents on their own. Their sum can
            // therefore differ by a cent from the overall VAT rounded once.
            ivaBienes = decimal.Round(subtotalBienes * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            ivaServicios = decimal.Round(subtotalServicios * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            // VAT is recomputed on the taxed base after discount, using the header percentage. For
            // example, (100 − 10) × 12% = 10.80. The total then adds miscellaneous charges, for
            // example 110 + 10.80 + 5 = 125.80.
            iva = decimal.Round(subtotalGravados * compra.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            // Miscellaneous charges join the total after VAT and are not taxed here.
            total = subtotal + iva + compra.Miscelaneos;

            // The two checks reject a header percentage that is set while VAT comes out at zero,
            // and a zero percentage while VAT is positive. Both apply only when a taxed base
            // exists.
            if ((compra.PorcentajeIVA > 0.0M) && (iva <= 0.0M) && (gravados > 0.0M))
            {
                throw new NegocioException("[COMPRA] Error, porcentaje de IVA asignado pero no calculado.");
            }
            if ((compra.PorcentajeIVA <= 0.0M) && (iva > 0.0M) && (gravados > 0.0M))
            {
                throw new NegocioException("[COMPRA] Error en asignación de Porcentaje IVA.");
            }
            // Every comparison in this section is an exact decimal equality, so the client must
            // round in the same way, half away from zero, to cents.
            if (compra.Gravados != gravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Gravados.");
            }
            if (compra.NoGravados != noGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de No Gravados.");
            }
            if (compra.Excentos != excentos)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Excentos.");
            }
            if (compra.Descuento != descuento)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Descuento.");
            }
            if (compra.SubtotalGravados != subtotalGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Gravados.");
            }
            if (compra.SubtotalNoGravados != subtotalNoGravados)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal No Gravados.");
            }
            if (compra.SubtotalExcentos != subtotalExcentos)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Excentos.");
            }
            if (compra.Subtotal != subtotal)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal.");
            }

            // The goods and services checks come after the overall subtotal check, so an error in
            // the overall figure is reported first.
            if (compra.SubtotalBienes != subtotalBienes)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Bienes.");
            }
            if (compra.SubtotalServicios != subtotalServicios)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Subtotal Servicios.");
            }


            if (compra.IVA != iva)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA.");
            }

            // Each split VAT is rounded on its own. Goods of 45.55 and services of 45.55 at 12%
            // each give 5.47 (from 5.466), which sum to 10.94, while the overall 91.10 at 12%
            // gives 10.93.
            if (compra.IVABienes != ivaBienes)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA Bienes.");
            }
            if (compra.IVAServicios != ivaServicios)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de IVA Servicios.");
            }


            // The total is checked last, after every part it is built from.
            if (compra.Total != total)
            {
                throw new NegocioException("[COMPRA] Error en cálculo de Total.");
            }

            // An authorization number for the reference is required only when a withholding is
            // saved with a positive total. Series and number are always required.
            if (compra.Retencion.Guardar && compra.TotalRetenciones > 0.0M)
            {
                if (string.IsNullOrEmpty(compra.AutorizacionReferencia))
                {
                    throw new NegocioException("[COMPRA] Ingrese el número de autorización del documento de referencia.");
                }
            }
            // Series and number of the supplier's document are required for every purchase that
            // reaches this point, with or without a withholding.
            if (string.IsNullOrEmpty(compra.SerieReferencia))
            {
                throw new NegocioException("[COMPRA] Ingrese la serie del número del documento de referencia.");
            }
            if (string.IsNullOrEmpty(compra.NumeroReferencia))
            {
                throw new NegocioException("[COMPRA] Ingrese el número del documento de referencia.");
            }
        }

        /// <summary>
        /// Supplier rules for a purchase, read from the stored third party rather than from the
        /// object carried on the purchase.
        /// </summary>
        private void ValidarTercero(Compra compra)
        {
            // The supplier is read fresh by TerceroId, and [0] relies on that id existing.
            Ixmezo.Entidades.Tercero tercero = Terceros.Get().Consultar(compra.TerceroId)[0];
            // The identification is checked against its type and person type before the taxpayer
            // state, so a malformed identification is reported first.
            Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

            // Only a taxpayer state of ACTIVO, in any case, passes. A null state raises and is
            // rewrapped by the calling method's catch.
            if (!tercero.EstadoContribuyente.ToUpper().Equals("ACTIVO"))
            {
                throw new NegocioException("[COMPRA] El tercero tiene estado: " + tercero.EstadoContribuyente + ".");
            }

            #region Proveedor Consumidor Final

            // Suppliers with identification type 4 are refused before any other supplier rule
            // runs.
            if (tercero.TipoIdentificacionId == 4)
            {
                throw new NegocioException("[COMPRA] No esta permitido ingresar compras a proveedores con tipo de identificación 'CONSUMIDOR FINAL'.");
            }

            #endregion

            #region Validar Proveedores

            // The document-specific supplier rules apply only when Validar_Proveedor_Compra is
            // "S", in any case.
            if (Variables.Parametros.Validar_Proveedor_Compra.ToUpper().Equals("S"))
            {
                // On an invoice, the supplier may not be of class RISE, and identification type 2
                // is refused.
                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    if (tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                    {
                        throw new NegocioException("[COMPRA] Este contribuyente es de clase RISE, por favor seleccione el documento de Nota de Venta de Compra.");
                    }
                    if (tercero.TipoIdentificacionId == 2)
                    {
                        throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                    }

                }

                // On a sales note the class must be RISE, and type 2 is refused here as well.
                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    if (!tercero.ClaseContribuyente.ToUpper().Equals("RISE"))
                    {
                        throw new NegocioException("[COMPRA] Este contribuyente NO es de clase RISE, por favor seleccione el documento de Factura de Compra.");
                    }
                    if (tercero.TipoIdentificacionId == 2)
                    {
                        throw new NegocioException("[COMPRA] El tipo de identificación debe ser RUC.");
                    }
                }

                // On a purchase settlement the rule is reversed: identification type 2 is the only
                // type accepted.
                if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (!(tercero.TipoIdentificacionId == 2))
                    {
                        throw new NegocioException("[COMPRA] Al proveedor no se le puede emitir liquidaciones de compra porque el tipo de identificación es RUC.");
                    }
                }
                
                
            }

            #endregion
        }

        /// <summary>
        /// Refuses a purchase whose supplier document reference is already stored on another
        /// purchase.
        /// </summary>
        private void ValidarDocumentoReferencia(Compra compra)
        {
            #region Validar Documento Referencia

            if ((compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA) || (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA))
            {

                // For documents 1 and 59, duplicates are searched per supplier. For other
                // documents the reference series and number must be unique for the document
                // regardless of supplier.
                List<Ixmezo.Entidades.Compra> nvc = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorTerceroPorNumeroReferencia(compra.TerceroId, compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                // Any earlier match returned for this supplier, document, reference series and
                // number refuses the new purchase.
                if (nvc.Count > 0)
                {
                    throw new NegocioException("[COMPRA] Este proveedor ya tiene una factura de compra con la serie y número de referencia ingresados.");
                }
            }
            else
            {
                List<Ixmezo.Entidades.Compra> rise = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia(compra.DocumentoId, compra.SerieReferencia, compra.NumeroReferencia);
                if (rise.Count > 0)
                {
                    // The message names the first match's system series and number; series 001-002
                    // with number 15 gives 001-002-15.
                    string strMensaje = "[COMPRA] El número de referencia ingresado ya esta registrado en la liquidación de compra No. " + rise[0].Serie + "-" + rise[0].Numero.ToString();
                    throw new  NegocioException(strMensaje);
                }
            }

            #endregion
        }

        private void ValidarExistenciaRetencion(Compra compra)
        {
            #region Validar Retenciones de Fuente

            // The existing-withholding checks run before the transaction starts. The same
            // lookups are repeated after the payable is created, because the data can change
            // between the two points.
            if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M))
            {
                // The withholding is looked up by establishment, series and number, the same key
                // ValidarRetencionAgregar uses later.
                List<RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                if (retenciones.Count > 0)
                {
                    // A withholding already linked to a purchase is refused outright, and the
                    // message names that purchase's system number.
                    List<Ixmezo.Entidades.Compra> comprasRI =  Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                    if (comprasRI.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero +  ".");
                    }
                    // compra.CompraId is not yet assigned when adding, so this lookup uses
                    // whatever id the caller placed on the entity.
                    List<CuentaPorPagar> cpps = Ixmezo.Datos.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps = new List<DetallePagosRetencionImpuestoCuentaPorPagar>();
                    // Payments are looked up only when payables exist for compra.CompraId.
                    // Otherwise the payment list stays empty and the payment check passes.
                    if (cpps.Count > 0)
                    {
                        detallecpps = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                    }
                    if (detallecpps.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                    }
                    
                    // The user is asked directly from this layer, and the dialog blocks the
                    // thread. The default button is No, so pressing Enter cancels.
                    string respuesta = MessageBox.Show("[COMPRA] Existe una retención con la numeración ingresada y no se encuentra relacionada a ninguna compra. " + System.Environment.NewLine +
                            "Esta retención se modificará y se enlazará a la presente compra. " + Environment.NewLine +
                            "¿Desea Continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2).ToString();
                    // The dialog result is compared through its enum name. "No" is the text
                    // produced by DialogResult.No.ToString().
                    if (respuesta == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                    // The match checks come after the dialog, so a user can confirm and still be
                    // refused. The document, the supplier and all three reference fields must
                    // equal those of the existing withholding.
                    if (compra.DocumentoId != retenciones[0].DocumentoId)
                    {
                        throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                    }
                    if (compra.TerceroId != retenciones[0].TerceroId)
                    {
                        throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                    }
                    // Authorization, series and number are compared as text values, so one
                    // differing character in any of them refuses the adoption.
                    if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                        (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                        (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                    {
                        throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Header checks of an inventory purchase, run before the arithmetic of Validar.
        /// </summary>
        private void ValidarCompraInventario(Compra compra)
        {

            // A DateTime always formats to a non-empty short date, so the real date checks are
            // the validator calls below.
            if (string.IsNullOrEmpty(compra.FechaEmision.ToShortDateString()))
            {
                throw new NegocioException("[COMPRA] Ingrese la fecha de emisión.");
            }
            // Convert.ToDateTime on a DateTime returns it unchanged; the validator receives the
            // date and the message it raises.
            Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaEmision), "[COMPRA] Error en el formato de fecha de emisión.");
            Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaVencimiento), "[COMPRA] Error en el formato de fecha de vencimiento.");
            Validaciones.Fecha.Get().Validar(Convert.ToDateTime(compra.FechaCaducidadReferencia), "[COMPRA] Error en el formato de fecha de caducidad.");

            // The withholding dates are copied from the purchase just before they are
            // compared. This means the date checks below cannot fail through these fields.
            compra.Retencion.FechaEmision = compra.FechaEmision;
            compra.Retencion.FechaEmisionReferencia = compra.FechaEmision;
            compra.Retencion.FechaCaducidadReferencia = compra.FechaCaducidadReferencia;

            // The withholding's series and number are format-checked only when one is to be saved
            // with a positive total. Its authorization is checked too, but only when the emission
            // point's ComprobantesElectronicos is "N", in any case.
            if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
            {
                Validaciones.Serie.Get().Validar(compra.Retencion.Serie, "[COMPRA] Error en el formato de número de serie de la retención.");
                Validaciones.Numero.Get().Validar(compra.Retencion.Numero, "[COMPRA] Error en el número de la retención.");
                if (compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("N"))
                {
                    Validaciones.Autorizacion.Get().Validar(compra.Retencion.Autorizacion, "[COMPRA] Error en el formato de número de autorización de la retención");
                }
            }
            if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.0M))
            {
                if (compra.Retencion.FechaEmision < compra.FechaEmision)
                {
                    throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                }
                if (compra.Retencion.FechaEmision < compra.FechaEmision)
                {
                    throw new NegocioException("[COMPRA] La fecha de emisión de la retención de impuestos debe ser mayor o igual a la fecha de emisión de la compra.");
                }
                // This compares the reference date copied above with the issue date, so it also
                // holds by construction.
                if (compra.Retencion.FechaEmisionReferencia != compra.FechaEmision)
                {
                    throw new NegocioException("[COMPRA] La fecha de emisión de la referencia de la retención de impuestos debe ser igual a la fecha de emisión de la compra.");
                }
                // The withholding's reference fields are overwritten with the purchase's own
                // reference. Later matches against an existing withholding compare these same
                // values.
                compra.Retencion.AutorizacionReferencia = compra.AutorizacionReferencia;
                compra.Retencion.SerieReferencia = compra.SerieReferencia;
                compra.Retencion.NumeroReferencia = compra.NumeroReferencia;
            }

            if (compra.Productos)
            {
                // The warehouse is required only when the purchase has products and ProcesoId
                // is 59.
                if ((string.IsNullOrEmpty(compra.BodegaId.ToString()) || (compra.BodegaId <= 0)) && compra.ProcesoId == 59)
                {
                    throw new NegocioException("[COMPRA] Seleccione una bodega.");
                }
            }

            if ((string.IsNullOrEmpty(compra.DocumentoId.ToString()) || (compra.DocumentoId <= 0)))
            {
                throw new NegocioException("[COMPRA] Seleccione un documento.");
            }

            if ((string.IsNullOrEmpty(compra.PuntoEmisionId.ToString()) || (compra.PuntoEmisionId <= 0)))
            {
                throw new NegocioException("[COMPRA] Seleccione un punto de emision.");
            }

            if ((string.IsNullOrEmpty(compra.TerceroId.ToString()) || (compra.TerceroId <= 0)))
            {
                throw new NegocioException("[COMPRA] Seleccione un tercero.");
            }

            // A payment method is required because its FormaPago.Dias, read below, decides whether
            // a balance is expected.
            if ((string.IsNullOrEmpty(compra.FormaPagoId.ToString()) || (compra.FormaPagoId <= 0)))
            {
                throw new NegocioException("[COMPRA] Seleccione una forma de pago.");
            }

            if (compra.SustentoTributarioId <= 0)
            {
                throw new NegocioException("[COMPRA] Seleccione un sustento tributario.");
            }

            // The payment term and the balance must agree. With no credit days the balance
            // must be zero, and with credit days it must be positive.
            if (compra.FormaPago.Dias <= 0)
            {
                // For example, a method with 0 days and a balance of 50.00 is refused, and a
                // 30-day method with a balance of 0.00 is refused too.
                if (compra.Saldo > 0.00M)
                {
                    throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
                }
            }

            if (compra.FormaPago.Dias > 0)
            {
                if (compra.Saldo <= 0.00M)
                {
                    throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
                }
            }
            
            if (compra.Total <= 0.0M)
            {
                throw new NegocioException("[COMPRA] No existe total del documento.");
            }

            // This compares the caller's accounting date. Two lines below, that date is
            // replaced by compra.Fecha, so the stored value is never checked against the issue
            // date.
            if (compra.FechaContabilizacion < compra.FechaEmision)
            {
                throw new NegocioException("[COMPRA] La fecha de contabilizacion debe ser mayor o igual a la fecha de emisión.");
            }

            // The total checks in Validar run only after the header checks have passed. A
            // header error is therefore reported before any arithmetic error.
            Validar(compra);
        }

        /// <summary>
        /// Format checks of the supplier's document: authorization, series and number, each with
        /// its own message, in that order.
        /// </summary>
        private void ValidarNumeroReferencia(Compra compra)
        {
            Validaciones.Autorizacion.Get().Validar(compra.AutorizacionReferencia, "[COMPRA] Error en el formato de la autorización del número de referencia.");
            Validaciones.Serie.Get().Validar(compra.SerieReferencia, "[COMPRA] Error en el formato de número de serie de referencia de la compra.");
            Validaciones.Numero.Get().Validar(compra.NumeroReferencia, "[COMPRA] Error en el número de referencia de la compra.");
        }

        /// <summary>
        /// Gives the purchase its system series, number and authorization, and makes sure that
        /// number is not already taken.
        /// </summary>
        private void ConfigurarNumeracion(Compra compra)
        {

            if (compra.NumeracionManual)
            {
                // With manual numbering, the typed series and number are kept and only the
                // authorization is read, through the lookup that does not update the sequence.
                // Otherwise series, number and authorization all come from the sequence
                // lookup.
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracionSinActualizar(compra.DocumentoId, compra.PuntoEmisionId)[0];
                compra.Autorizacion = numeracion.Autorizacion;
            }
            else
            {
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion(compra.DocumentoId, compra.PuntoEmisionId)[0];
                // With automatic numbering, series, number and authorization all come from the
                // sequence for the document and emission point, and [0] relies on a sequence row
                // existing.
                compra.Numero = numeracion.Numero;
                compra.Serie = numeracion.Serie;
                compra.Autorizacion = numeracion.Autorizacion;
            }

            // An empty series from either path stops the save before the authorization and series
            // formats are checked.
            if (string.IsNullOrEmpty(compra.Serie))
            {
                throw new NegocioException("[COMPRA] Error, la serie de documento es nula.");
            }
            if (string.IsNullOrEmpty(compra.Numero.ToString()))
            {
                throw new NegocioException("[COMPRA] Error, el número de documento es nulo.");
            }

            Validaciones.Autorizacion.Get().Validar(compra.Autorizacion, "[COMPRA] Error en el número de autorización del número del sistema de la compra.");
            Validaciones.Serie.Get().Validar(compra.Serie, "[COMPRA] Error en el número de serie del número del sistema de la compra.");

            // The system number must be unique within the current establishment for this
            // document. The lookup goes through this class, so it is scoped by
            // Variables.Establecimiento.
            List<Ixmezo.Entidades.Compra> todas = Get().ConsultarPorNumero(compra.DocumentoId, compra.Serie, compra.Numero);
            // Any existing purchase with that series and number refuses the save, and the message
            // asks for the number to be changed in the numbering window.
            if (todas.Count != 0)
            {
                throw new NegocioException("[COMPRA] El número de la compra que intenta guardar ya existe. " + compra.Numero.ToString() + Environment.NewLine + "Modifique el numero en la ventana numeracion de documentos");
            }
        }

        /// <summary>
        /// Turns the purchase's withholding choice into its stored flag and checks that the
        /// withholding data agrees with it.
        /// </summary>
        private void ConfigurarSujetaRetencion(Compra compra)
        {
            if (compra.CompraSujetaRetencion)
            {
                // The boolean CompraSujetaRetencion is stored on the entity as the text flag "S"
                // or "N".
                compra.SujetaRetencion = "S";
            }
            else
            {
                compra.SujetaRetencion = "N";
            }

            // Subject-to-withholding and withholding data must go together: either both are
            // present or neither is.
            if (compra.CompraSujetaRetencion)
            {
                if (!compra.Retencion.Guardar)
                {
                    throw new NegocioException("[COMPRA] Ingrese los datos de la retención.");
                }
            }

            if (!compra.CompraSujetaRetencion)
            {
                if (compra.Retencion.Guardar)
                {
                    throw new NegocioException("[COMPRA] La compra no debe tener retención.");
                }
            }
        }

        /// <summary>
        /// When adding, decides whether the withholding typed on the purchase is to be created or
        /// is an existing unlinked one with the same number, to be adopted.
        /// </summary>
        private void ValidarRetencionAgregar(Compra compra, out int iId, out bool bExisteRetencionPorFactura, out bool bExisteRetencionPorCompra)
        {
            // The out values are reset first, so every path leaves iId at 0 and both flags false
            // unless a branch below sets them.
            iId = 0;
            bExisteRetencionPorFactura = false;
            bExisteRetencionPorCompra = false;
            // The withholding is looked up again by series and number within the transaction.
            // A match is reused and relinked only if it belongs to no other purchase or
            // payable and matches document, supplier and reference.
            if (compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M) && compra.CompraSujetaRetencion)
            {
                // Document, issue date and notes are set on the withholding entity before the
                // lookup, so they apply to a new and to an adopted withholding alike.
                compra.Retencion.DocumentoId = compra.DocumentoId;
                compra.Retencion.FechaEmision = compra.FechaEmision;
                compra.Retencion.Notas = "Comprobante generado automáticamente.";
                List<RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                if (retenciones.Count > 0)
                {

                    // These refusals match those in ValidarExistenciaRetencion, but no user is
                    // asked, and the payment lookup here does not depend on existing payables.
                    List<Ixmezo.Entidades.Compra> comprasRI =  Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                    if (comprasRI.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                    }
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps =  Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                    if (detallecpps.Count > 0)
                    {
                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                    }
                    if (compra.DocumentoId != retenciones[0].DocumentoId)
                    {
                        throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                    }
                    if (compra.TerceroId != retenciones[0].TerceroId)
                    {
                        throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                    }
                    if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                        (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                        (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                    {
                        throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                    }

                    // Numbering for the reused withholding is switched off, so that it keeps
                    // the series and number it already has.
                    compra.Retencion.AsignarNumeracionManual(false);
                    // bExisteRetencionPorCompra together with iId marks an existing withholding to
                    // be linked, while bExisteRetencionPorFactura alone marks one to be created.
                    bExisteRetencionPorCompra = true;
                    iId = retenciones[0].RetencionImpuestoId;
                }
                else
                {
                    // No withholding with this series and number exists in the establishment, so
                    // bExisteRetencionPorFactura is set and iId stays 0.
                    bExisteRetencionPorFactura = true;
                }
            }
        }

        /// <summary>
        /// For a modified purchase, decides from what it already has (payments on its payable in
        /// detallecpps2, direct links in compraRI) whether to process an existing or adopted
        /// withholding (bProcesoRetencion with iId) or to create a new one (bAgregarRetencion).
        /// </summary>
        private void ValidarRetencionModificar(Compra compra, List<CuentaPorPagar> listadoCuentasPorPagar, List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps2, List<RetencionImpuesto> compraRI, out int iId, out bool bAgregarRetencion, out bool bProcesoRetencion)
        {
            iId = 0;
            bAgregarRetencion = false;
            bProcesoRetencion = false;
            // iId starts from the withholding that paid the payable, and a directly linked one
            // then replaces it. With a payment link to 4 and a direct link to 9, iId ends at 9.
            if (detallecpps2.Count > 0)
            {
                iId = detallecpps2[0].RetencionImpuestoId;
            }
            if (compraRI.Count > 0)
            {
                iId = compraRI[0].RetencionImpuestoId;
            }
            // The withholding is reused when the purchase already had one, either through the
            // payable or directly. Otherwise a free withholding with the same number is
            // adopted under the same rules as when adding, or a new one is created.
            if (compra.CompraSujetaRetencion && compra.Retencion.Guardar && (compra.Retencion.Total > 0.00M))
            {
                int cuentaPorPagarId=0 ;
                if (listadoCuentasPorPagar.Count > 0)
                {
                    cuentaPorPagarId = listadoCuentasPorPagar[0].CuentaPorPagarId;
                }

                // In INDIVIDUAL posting mode, compared in any case, an existing withholding is
                // processed; failing that, one with the same number may be adopted; failing that,
                // a new one is flagged.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    if (detallecpps2.Count > 0)
                    {
                        bProcesoRetencion = true;
                    }
                    else
                    {
                        if (compraRI.Count > 0)
                        {
                            bProcesoRetencion = true;
                        }
                        else
                        {
                            List<RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                            if (retenciones.Count > 0)
                            {
                                List<Ixmezo.Entidades.Compra> comprasRI = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                if (comprasRI.Count > 0)
                                {
                                    throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                                }
                                List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps3 =  Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                if (detallecpps3.Count > 0)
                                {
                                    throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                                }
                                if (compra.DocumentoId != retenciones[0].DocumentoId)
                                {
                                    throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                                }
                                if (compra.TerceroId != retenciones[0].TerceroId)
                                {
                                    throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                                }
                                if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                                    (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                                    (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                                {
                                    throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                                }
                                compra.Retencion.AsignarNumeracionManual(false);
                                bProcesoRetencion = true;
                                iId = retenciones[0].RetencionImpuestoId;
                            }
                            else
                            {
                                bAgregarRetencion = true;
                            }
                        }
                    }
                }
                else
                {

                    // In other modes, credit terms (more than 0 days) follow the same three steps
                    // as INDIVIDUAL mode.
                    if (compra.FormaPago.Dias > 0)
                    {
                        if (detallecpps2.Count > 0)
                        {
                            bProcesoRetencion = true;
                        }
                        else
                        {
                            if (compraRI.Count > 0)
                            {
                                bProcesoRetencion = true;
                            }
                            else
                            {
                                List<RetencionImpuesto> retenciones = Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, compra.Retencion.Serie, compra.Retencion.Numero);
                                if (retenciones.Count > 0)
                                {
                                    List<Ixmezo.Entidades.Compra> comprasRI = Ixmezo.Datos.Async.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                    if (comprasRI.Count > 0)
                                    {
                                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a la compra número de sistema " + comprasRI[0].Serie + "-" + comprasRI[0].Numero + ".");
                                    }
                                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallecpps3 = Ixmezo.Datos.Async.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(retenciones[0].RetencionImpuestoId);
                                    if (detallecpps3.Count > 0)
                                    {
                                        throw new NegocioException("[COMPRA] La retención ingresada está relacionada a una cuenta por pagar.");
                                    }
                                    if (compra.DocumentoId != retenciones[0].DocumentoId)
                                    {
                                        throw new NegocioException("Los documentos de la compra y de la retención consultada no coinciden.");
                                    }
                                    if (compra.TerceroId != retenciones[0].TerceroId)
                                    {
                                        throw new NegocioException("Los terceros de la compra y de la retención consultada no coinciden.");
                                    }
                                    if ((compra.AutorizacionReferencia != retenciones[0].AutorizacionReferencia) ||
                                        (compra.SerieReferencia != retenciones[0].SerieReferencia) ||
                                        (compra.NumeroReferencia != retenciones[0].NumeroReferencia))
                                    {
                                        throw new NegocioException("Las numeraciones de referencias de la compra y de la retención consultada no coinciden.");
                                    }
                                    compra.Retencion.AsignarNumeracionManual(false);
                                    bProcesoRetencion = true;
                                    iId = retenciones[0].RetencionImpuestoId;
                                }
                                else
                                {
                                    bAgregarRetencion = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without credit days, no withholding is adopted by number: an existing
                        // one is processed, and otherwise a new one is flagged.
                        if (compra.Egreso.ObtenerValor(2) > 0)
                        {
                            if (detallecpps2.Count > 0)
                            {
                                bProcesoRetencion = true;
                            }
                            else
                            {
                                if (compraRI.Count > 0)
                                {
                                    bProcesoRetencion = true;
                                }
                                else
                                {
                                    bAgregarRetencion = true;
                                }
                            }
                        }
                        else
                        {

                            if (detallecpps2.Count > 0)
                            {
                                bProcesoRetencion = true;
                            }
                            else
                            {
                                if (compraRI.Count > 0)
                                {
                                    bProcesoRetencion = true;
                                }
                                else
                                {
                                    bAgregarRetencion = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the user to confirm before a purchase with related records is saved.
        /// </summary>
        private void ValidarDocumentosRelacionados(Compra compra)
        {
            if (compra.Modo == Modo.Modificar)
            {
                // When modifying, a purchase id of 0 or below is refused before the related
                // records are listed.
                if(!(compra.CompraId>0))
                {
                    throw new NegocioException("[COMPRA] Seleccione un documento. ");
                }
            }

            // Payables, journal entries and withholdings already tied to the purchase are
            // listed, and the user must confirm before they are rewritten.
            string documentos = Ixmezo.Negocio.Compras.Compras.Get().ConsultarDocumentosRelacionados(compra.CompraId);
            if (!string.IsNullOrEmpty(documentos))
            {
                // The dialog blocks until it is answered and defaults to No. It is shown only when
                // ConsultarDocumentosRelacionados returned text.
                string respuesta = MessageBox.Show("[COMPRA] " + documentos + System.Environment.NewLine +
                        "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine +
                        "¿Desea Continuar?", Variables.TituloAplicacion,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button2).ToString();
                // The result is compared through its name, as in ValidarExistenciaRetencion, so
                // any answer other than No lets the save continue.
                if (respuesta == "No")
                {
                    throw new NegocioException("Operación cancelada por el usuario.");
                }
            }
        }

        /// <summary>
        /// The amount limits of the parameters: a purchase settlement may not exceed its maximum, nor
        /// with the other settlements of the supplier the maximum of the day or of the year; the cash
        /// paid on a settlement or an invoice may not exceed its maximum, nor with the cash paid to the
        /// supplier that day the daily maximum.
        /// </summary>
        private void ValidarMontoMaximo(Compra compra)
        {
            Parametro parametros = Variables.Parametros;
            // The cash part of the payment is read once and used by both the settlement checks and
            // the invoice checks.
            decimal efectivo = compra.Egreso.ObtenerValor((int)Constantes.METODOS_PAGO.EFECTIVO);
            if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
            {
                // Each limit applies only when its own parameter is active. The per-document
                // maximum compares this purchase's total alone, so a total of 1200 against a
                // maximum of 1000 is refused.
                if (Activo(parametros.Validar_Monto_Maximo_Liquidacion_Compra) && compra.Total > parametros.Monto_Maximo_Liquidacion_Compra)
                {
                    throw new NegocioException("[COMPRA] El total de la liquidación de compra supera el monto máximo [" + parametros.Monto_Maximo_Liquidacion_Compra + "].");
                }
                if (Activo(parametros.Validar_Monto_Maximo_Diario_Liquidacion_Compra))
                {
                    // The supplier's settlements for the day are summed with the same date as
                    // start and end, and this purchase is then added. 800 already that day plus
                    // 300, against a daily maximum of 1000, makes 1100 and is refused.
                    decimal diario = Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarMontoLiquidacionPorTerceroPorFecha(compra.TerceroId, compra.FechaEmision.Date, compra.FechaEmision.Date);
                    if (diario + compra.Total > parametros.Monto_Maximo_Diario_Liquidacion_Compra)
                    {
                        throw new NegocioException("[COMPRA] Las liquidaciones de compra del proveedor en el día superan el monto máximo diario [" + parametros.Monto_Maximo_Diario_Liquidacion_Compra + "].");
                    }
                }
                if (Activo(parametros.Validar_Monto_Maximo_Anual_Liquidacion_Compra))
                {
                    // The yearly sum uses the calendar year of the issue date in the same way;
                    // 9500 plus 600 against 10000 is refused.
                    decimal anual = Ixmezo.Datos.Compras.Compras.Get().InventarioConsultarMontoLiquidacionPorTerceroPorEjercicio(compra.TerceroId, compra.FechaEmision.Year);
                    if (anual + compra.Total > parametros.Monto_Maximo_Anual_Liquidacion_Compra)
                    {
                        throw new NegocioException("[COMPRA] Las liquidaciones de compra del proveedor en el año superan el monto máximo anual [" + parametros.Monto_Maximo_Anual_Liquidacion_Compra + "].");
                    }
                }
                // Settlements then go through the cash limits with their own parameters. Invoices
                // use theirs below, and other documents face no cash limit here.
                ValidarEfectivo(compra, efectivo, parametros.Validar_Monto_Maximo_Efectivo_Liquidacion_Compra, parametros.Monto_Maximo_Efectivo_Liquidacion_Compra, parametros.Validar_Monto_Maximo_Diario_Efectivo_Liquidacion_Compra, parametros.Monto_Maximo_Diario_Efectivo_Liquidacion_Compra);
            }
            if (compra.DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)
            {
                ValidarEfectivo(compra, efectivo, parametros.Validar_Monto_Maximo_Efectivo_Factura_Compra, parametros.Monto_Maximo_Efectivo_Factura_Compra, parametros.Validar_Monto_Maximo_Diario_Efectivo_Factura_Compra, parametros.Monto_Maximo_Diario_Efectivo_Factura_Compra);
            }
        }

        /// <summary>
        /// Cash limits for one purchase: a per-payment cap and a daily cap per supplier, each
        /// behind its own parameter.
        /// </summary>
        private void ValidarEfectivo(Compra compra, decimal efectivo, string validar, decimal maximo, string validarDiario, decimal maximoDiario)
        {
            // The per-payment cap compares only this purchase's cash portion.
            if (Activo(validar) && efectivo > maximo)
            {
                throw new NegocioException("[COMPRA] El pago en efectivo supera el monto máximo [" + maximo + "].");
            }
            if (Activo(validarDiario))
            {
                // The cash already paid to the supplier that day is read from the cash book, and
                // this payment is added. 400 plus 200 against a daily cap of 500 is refused.
                decimal diario = Ixmezo.Datos.Contabilidad.LibroCaja.Get().ConsultarMontoMetodoPagoPorTerceroPorFecha(compra.TerceroId, (int)Constantes.METODOS_PAGO.EFECTIVO, compra.FechaEmision.Date, compra.FechaEmision.Date);
                if (diario + efectivo > maximoDiario)
                {
                    throw new NegocioException("[COMPRA] Los pagos en efectivo al proveedor en el día superan el monto máximo diario [" + maximoDiario + "].");
                }
            }
        }

        private static bool Activo(string parametro)
        {
            // Null and empty count as inactive, "S" and "s" as active, and any other text as
            // inactive.
            return !string.IsNullOrEmpty(parametro) && parametro.ToUpper().Equals("S");
        }

        /// <summary>
        /// An imported purchase passes the checks of the amounts of its lines and header.
        /// </summary>
        private void ValidarCompraInventarioSyvevan(Compra compra)
        {
            // Only the amount checks of Validar run; the header and date checks of
            // ValidarCompraInventario are not applied.
            Validar(compra);
        }

        /// <summary>
        /// After it is posted a purchase has its journal voucher, and the voucher balances.
        /// </summary>
        private void ValidarComprobanteDiarioInventario(Compra compra)
        {
            // Only the first voucher returned for the purchase is examined.
            List<LibroDiario> libroDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compra.CompraId);
            if (libroDiario.Count <= 0)
            {
                throw new NegocioException("[COMPRA] No se generó el comprobante de diario de la compra.");
            }
            // Debit and credit must match exactly. 125.80 against 125.79 is refused, and both
            // figures appear in the message.
            if (libroDiario[0].Debe != libroDiario[0].Haber)
            {
                throw new NegocioException("[COMPRA] El comprobante de diario de la compra no está cuadrado [" + libroDiario[0].Debe + "/" + libroDiario[0].Haber + "].");
            }
        }

        /// <summary>
        /// Posts a purchase of cost or expense with the process of its kind: its journal voucher is
        /// written again when it has one, otherwise added.
        /// </summary>
        public void ContabilizarCostoGasto(int compraId)
        {
            try
            {
                List<LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                // When a voucher exists, the first one is rewritten under the cost-or-expense
                // process; otherwise a new one is added. Unlike ContabilizarIndividualInventario,
                // this method does not consult SeContabiliza.
                if (asientos.Count > 0)
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.COMPRAS_GASTO, compraId, asientos[0].LibroDiarioId);
                else
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_GASTO, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarConcepto(int compraId, string concepto)
        {
            try
            {
                // The concept is written through the Async layer, while the document id for the
                // audit is read through the synchronous one. No transaction joins the two.
                Ixmezo.Datos.Async.Compras.Compras.Get().ModificarConcepto(compraId, concepto);
                AuditoriaDocumentos.Get().Editado(Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0].DocumentoId, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The withholding vouchers of a purchase take the supplier's document it holds: its
        /// authorisation, series and number.
        /// </summary>
        public void CorregirNumeroReferencia(int compraId)
        {
            try
            {
                // The purchase's stored reference is the source, and every withholding found by
                // Retenciones, whether linked or paying its payables, receives it.
                Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
                // Convert.ToInt32 turns a null reference number into 0 and refuses non-numeric
                // text, which stops the loop part-way.
                foreach (RetencionImpuesto retencion in Retenciones(compraId))
                    Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarNumeroReferencia(retencion.RetencionImpuestoId, compra.AutorizacionReferencia, compra.SerieReferencia, Convert.ToInt32(compra.NumeroReferencia));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<OrdenProduccion> ConsultarOrdenProduccion(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The quantity and unit cost a line of a purchase entered stock with (counted in another unit,
        /// or corrected): they change on the line and on its line in the stock movement of the purchase.
        /// </summary>
        public void ModificarCantidadCosto(int compraId, int detalleCompraId, decimal cantidad, decimal costoUnitario)
        {
            try
            {
                // The purchase line is read before it is updated because its old quantity is what
                // identifies the matching stock line below.
                Ixmezo.Clases.DetalleCompra detalle = Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId)[0];
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarCantidadCosto(detalleCompraId, cantidad, costoUnitario);
                foreach (Ixmezo.Entidades.Inventario inventario in Ixmezo.Datos.Async.Inventario.InventarioPorCompra.Get().ConsultarPorCompra(compraId))
                {
                    // The stock line is found by product and old quantity. When two lines share
                    // both, the first is changed; when none matches, that movement is skipped.
                    Ixmezo.Entidades.DetalleInventario linea = Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Consultar(inventario.InventarioId)
                        .Find(d => d.ProductoId == detalle.ProductoId && d.Cantidad == detalle.Cantidad);
                    if (linea != null)
                        Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Modificar(linea.DetalleInventarioId, cantidad, costoUnitario, cantidad * costoUnitario);
                }
                // The audit comes last, and no transaction groups the purchase line with the stock
                // lines.
                AuditoriaDocumentos.Get().Editado(Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0].DocumentoId, compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked purchases of a list take one unit price on all their lines; their payables take
        /// the new total, the payments already made stay. One transaction of the data layer they are
        /// written through.
        /// </summary>
        public void ModificarPrecioUnitario(List<ComprobantesCompra> compras, decimal precioUnitario)
        {
            try
            {
                // One Async transaction covers every ticked purchase, so a failure on any row
                // cancels the changes to all of them.
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                foreach (ComprobantesCompra compra in compras.FindAll(c => c.Seleccionado))
                {
                    // The data layer sets the unit price on the purchase, and the total is re-read
                    // afterwards so it reflects the new price.
                    Ixmezo.Datos.Async.Compras.Compras.Get().ModificarPrecioUnitario(compra.CompraId, precioUnitario);
                    decimal total = Ixmezo.Datos.Async.Compras.Compras.Get().Consultar(compra.CompraId)[0].Total;
                    foreach (Ixmezo.Entidades.CuentaPorPagar cuenta in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorCompra.Get().ConsultarPorCompra(compra.CompraId))
                    {
                        // Payments already made are kept, and the balance is the new total less
                        // those payments. A new total of 500 with 200 paid gives a balance of 300,
                        // with the last payment date and amount unchanged.
                        decimal pagos = CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(cuenta.CuentaPorPagarId);
                        CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(cuenta.CuentaPorPagarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, pagos, total - pagos, total,
                            CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(cuenta.CuentaPorPagarId));
                    }
                    // The audit reads the document id through the synchronous layer, outside the
                    // Async transaction.
                    AuditoriaDocumentos.Get().Editado(Ixmezo.Datos.Compras.Compras.Get().Consultar(compra.CompraId)[0].DocumentoId, compra.CompraId);
                }
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                // Cancelling undoes the price and payable changes of every row written so far.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorOrdenProduccion(int ordenProduccionId)
        {
            // The purchases already tied to the production order, passed through from the data
            // layer.
            try { return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorOrdenProduccion(ordenProduccionId); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public List<ComprobantesCompra> ConsultarComprobantesPorOrdenProduccionExcluidas(int puntoEmisionId, int documentoId, int ordenProduccionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            // Pass-through with emission point, document, order and date range as filters; the
            // data query decides which purchases count as excluded.
            try { return Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorOrdenProduccionExcluidas(puntoEmisionId, documentoId, ordenProduccionId, fechaDesde, fechaHasta); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The ticked purchases of a list are assigned to a production order (lot).
        /// </summary>
        public void AsignarLote(List<ComprobantesCompra> compras, int ordenProduccionId)
        {
            try
            {
                // The links are added inside one synchronous transaction, which commits after the
                // last one.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                foreach (ComprobantesCompra compra in compras.FindAll(c => c.Seleccionado))
                {
                    // Unlike AsignarGrupoTercero, this method only adds a link and does not remove
                    // earlier links of the purchase.
                    Ixmezo.Datos.Compras.CompraPorOrdenProduccion.Get().Agregar(compra.CompraId, ordenProduccionId);
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void ContabilizacionDiariaInventario(int compraId)
        {
            // The purchase is read only for its emission point and issue date, which select the
            // day's shared voucher.
            Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
            ContabilizacionDiariaInventario(compra.PuntoEmisionId, compra.FechaEmision);
        }

        /// <summary>
        /// The purchases of an emission point on one day share one journal voucher: it is written
        /// again with every purchase of that day.
        /// </summary>
        private void ContabilizacionDiariaInventario(int puntoEmisionId, DateTime fechaEmision)
        {
            List<LibroDiario> diarios = Ixmezo.Datos.Contabilidad.ContabilizacionCompra.Get().ConsultarPorFechaEmision(puntoEmisionId, fechaEmision);
            // 0 means the day has no shared voucher yet.
            int libroDiarioId = diarios.Count > 0 ? diarios[0].LibroDiarioId : 0;
            // Every purchase the query returns for the point and day is walked, with documentoId 0
            // and an empty reference, so adding one purchase rewrites the voucher for the whole
            // day.
            foreach (ComprobantesCompra comprobante in Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, 0, fechaEmision.Date, fechaEmision.Date, ""))
            {
                // The first purchase creates the voucher and records it for the point and day, and
                // later ones rewrite that same voucher. Three purchases with no voucher yet give
                // one ProcesarAgregar, returning for example 40, followed by two ProcesarModificar
                // calls on 40.
                if (libroDiarioId <= 0)
                {
                    libroDiarioId = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_INVENTARIO, comprobante.CompraId);
                    // The registration stores the date without its time of day.
                    Ixmezo.Datos.Contabilidad.ContabilizacionCompra.Get().Agregar(puntoEmisionId, libroDiarioId, fechaEmision.Date);
                }
                else
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.COMPRAS_INVENTARIO, comprobante.CompraId, libroDiarioId);
                }
            }
        }
    }
}
