/*
 * Business rules for cash closings. ConsultarResumen builds the summary lines of a user's register
 * over a period from the cash-book queries. CalcularEfectivo turns those lines into the cash
 * expected, and CalcularValoresFisicos turns the counted denominations into the cash found.
 * Agregar stores the closing with those totals, its lines and its non-zero counts in one
 * transaction, and Anular voids a closing. ConsultarFechaDesde and ValidarCierre tie closings to
 * dates, and the methods with a try block rethrow failures as NegocioException carrying the
 * original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Caja
{
    /// <summary>
    /// Cash closings: a user's register over a period, the summary of what it sold, collected and
    /// paid (lines by Constantes.TIPOS_DETALLE_CIERRE_CAJA), the cash it should hold (the lines of
    /// FLUJO_EFECTIVO) against the physical values counted, and the shortage or surplus.
    /// </summary>
    public class CierresCaja
    {
        /// <summary>
        /// Because the constructor is private, Get is the only way to reach the class.
        /// </summary>
        private CierresCaja()
        {
        }

        public static CierresCaja Get()
        {
            return Singleton<CierresCaja>.Instancia;
        }

        public List<Ixmezo.Entidades.CierreCaja> Consultar(int _CierreCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Caja.CierresCaja.Get().Consultar(_CierreCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.CierreCaja> ConsultarComprobantesPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                // The anulados flag goes to the data layer unchanged.
                return Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarComprobantesPorFecha(fechaDesde, fechaHasta, anulados);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.CierreCaja> ConsultarComprobantesPorUsuarioPorFecha(int usuarioId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                // Works like ConsultarComprobantesPorFecha but is limited to one user.
                return Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarComprobantesPorUsuarioPorFecha(usuarioId, fechaDesde, fechaHasta, anulados);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Where the next closing of the user starts: the end of the last one, else the start of
        /// today.
        /// </summary>
        public System.DateTime ConsultarFechaDesde(int usuarioId)
        {
            try
            {
                // The first row of ConsultarUltimo is taken as the last closing, and its
                // FechaHasta becomes the new start, so the next period begins where that one
                // ended. If there is no closing, today at midnight is used.
                List<Ixmezo.Entidades.CierreCaja> ultimo = Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarUltimo(usuarioId);
                return ultimo.Count > 0 ? ultimo[0].FechaHasta : System.DateTime.Today;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A document dated in a cash closing already made cannot be added nor changed.
        /// </summary>
        public void ValidarCierre(System.DateTime fecha)
        {
            try
            {
                // Any stored closing returned for the date blocks it. The NegocioException thrown
                // here is caught just below and rethrown with the same message.
                if (Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarPorFecha(fecha).Count > 0)
                {
                    throw new NegocioException("La caja del " + fecha.ToShortDateString() + " se encuentra cerrada.");
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The summary of a user's register over the period, one line per figure. The lines of
        /// FLUJO_EFECTIVO carry the cash in (+) and out (-) whose sum the register should hold.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCierreCaja> ConsultarResumen(int perfilId, int usuarioId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja libro = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get();
                List<Ixmezo.Clases.DetalleCierreCaja> detalle = new List<Ixmezo.Clases.DetalleCierreCaja>();
                // Only cash sales feed the cash flow. Credit sales, receivable collections and
                // credit notes get lines in the summary but are never added to it.
                decimal ventasEfectivo = 0.00M;

                // Each source query can return several rows, which give one line each; an empty
                // query adds no line.
                foreach (Ixmezo.Clases.CierreCajaResumenVentas ventas in libro.CierreCajaConsultarResumenVentas(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    // For example, Numero 12 gives text starting "12 venta(s), subtotal ", with
                    // both amounts at two decimals and Monto set to Total.
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.VENTAS_TOTALES, ventas.Numero + " venta(s), subtotal " + ventas.Subtotal.ToString("0.00") + ", IVA " + ventas.IVA.ToString("0.00"), ventas.Total);
                }
                foreach (Ixmezo.Clases.CierreCajaResumenMetodosPago forma in libro.CierreCajaConsultarResumenVentasContado(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.VENTAS_CONTADO, forma.NombreMetodoPago, forma.Monto);
                }
                foreach (Ixmezo.Clases.CierreCajaResumenMetodosPago forma in libro.CierreCajaConsultarResumenVentasCredito(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.VENTAS_CREDITO, forma.NombreMetodoPago, forma.Monto);
                }
                foreach (Ixmezo.Clases.CierreCajaResumenMetodosPago metodo in libro.CierreCajaConsultarResumenVentasMetodosPago(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    // Every payment method gets its own line, but only the EFECTIVO method adds to
                    // ventasEfectivo. For example, cash 300 and card 200 give lines of 300 and
                    // 200, and ventasEfectivo 300.
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.VENTAS_CAJA_GENERAL, metodo.NombreMetodoPago, metodo.Monto);
                    if (metodo.MetodoPagoId == (int)Constantes.METODOS_PAGO.EFECTIVO)
                    {
                        ventasEfectivo += metodo.Monto;
                    }
                }
                foreach (Ixmezo.Clases.CierreCajaResumenMetodosPago metodo in libro.CierreCajaConsultarResumenCuentasPorCobrarMetodosPago(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.CUENTAS_COBRAR_RECAUDACION, metodo.NombreMetodoPago, metodo.Monto);
                }
                foreach (Ixmezo.Clases.CierreCajaResumenNotasCredito notas in libro.CierreCajaConsultarResumenNotasCredito(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.VENTAS_NOTAS_CREDITO, notas.Numero + " nota(s) de crédito", notas.Total);
                }
                decimal ingresos = 0.00M, egresos = 0.00M;
                // The totals of the receipt and payment vouchers are both listed and also summed
                // for the cash flow below.
                foreach (Ixmezo.Clases.CierreCajaResumenComprobantesIngreso ingreso in libro.CierreCajaConsultarResumenComprobantesIngreso(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.COMPROBANTES_INGRESO, ingreso.Numero + " comprobante(s), en efectivo", ingreso.Total);
                    ingresos += ingreso.Total;
                }
                foreach (Ixmezo.Clases.CierreCajaResumenComprobantesEgreso egreso in libro.CierreCajaConsultarResumenComprobantesEgreso(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.COMPROBANTES_EGRESO, egreso.Numero + " comprobante(s), en efectivo", egreso.Total);
                    egresos += egreso.Total;
                }

                // The four fixed cash-flow lines always appear, even at zero, and money going out
                // is stored as a negative so that CalcularEfectivo only has to add. For example,
                // cash sales 300, receipts 50, payments 20, one expense group of 10 and deposits
                // of 100 give 300 + 50 − 20 − 10 − 100 = 220.
                Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO, "VENTAS EN EFECTIVO", ventasEfectivo);
                Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO, "COMPROBANTES DE INGRESO", ingresos);
                Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO, "COMPROBANTES DE EGRESO", -egresos);
                // Each expense group gets its own negative line, placed between the payment
                // vouchers and the deposits.
                foreach (Ixmezo.Clases.CierreCajaResumenGastos gasto in libro.CierreCajaConsultarResumenGastos(perfilId, usuarioId, fechaDesde, fechaHasta))
                {
                    Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO, "GASTOS " + gasto.NombreGrupoGasto, -gasto.Monto);
                }
                // Deposits come as a single total and are subtracted like the other money going
                // out.
                Linea(detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO, "DEPOSITOS", -libro.CierreCajaConsultarDepositos(perfilId, usuarioId, fechaDesde, fechaHasta));
                return detalle;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void Linea(List<Ixmezo.Clases.DetalleCierreCaja> detalle, Constantes.TIPOS_DETALLE_CIERRE_CAJA tipo, string texto, decimal monto)
        {
            Ixmezo.Clases.DetalleCierreCaja linea = new Ixmezo.Clases.DetalleCierreCaja();
            // TipoDetalleCierreCajaId keeps the enum's number, which CalcularEfectivo compares
            // against.
            linea.TipoDetalleCierreCajaId = (int)tipo;
            // Tipo is the enum member's name with underscores turned into spaces, so
            // VENTAS_CONTADO reads VENTAS CONTADO.
            linea.Tipo = tipo.ToString().Replace('_', ' ');
            linea.Detalle = texto;
            linea.Monto = monto;
            detalle.Add(linea);
        }

        /// <summary>
        /// The cash the register should hold: the sum of the cash-flow lines.
        /// </summary>
        public decimal CalcularEfectivo(List<Ixmezo.Clases.DetalleCierreCaja> detalle)
        {
            decimal efectivo = 0.00M;
            foreach (Ixmezo.Clases.DetalleCierreCaja linea in detalle)
            {
                // Only FLUJO_EFECTIVO lines count, and a null Monto counts as 0, so a list without
                // such lines gives 0.
                if (linea.TipoDetalleCierreCajaId == (int)Constantes.TIPOS_DETALLE_CIERRE_CAJA.FLUJO_EFECTIVO)
                {
                    efectivo += linea.Monto ?? 0.00M;
                }
            }
            return efectivo;
        }

        public decimal CalcularValoresFisicos(List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> valores)
        {
            decimal total = 0.00M;
            foreach (Ixmezo.Clases.DetalleValoresFisicosCierreCaja valor in valores)
            {
                // Each count is multiplied by its denomination, so 3 of 20.00 plus 4 of 0.25 gives
                // 61.00; an empty list gives 0.
                total += valor.Cantidad * valor.Denominacion;
            }
            return total;
        }

        /// <summary>
        /// Closes the current user's register over the closing's period: it is numbered, takes the
        /// cash of the summary and the count, and keeps its shortage or surplus.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.CierreCaja cierreCaja, List<Ixmezo.Clases.DetalleCierreCaja> detalle, List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> valores)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // A period that ends before it starts is rejected before any write.
                if (cierreCaja.FechaHasta < cierreCaja.FechaDesde)
                {
                    throw new NegocioException("La fecha final del cierre es anterior a la inicial.");
                }
                // The flag returned by IniciarTransaccion is handed back to ConfirmarTransaccion
                // at the end.
                bool transaccion = baseDatos.IniciarTransaccion();
                // The user and profile come from the session, not from the argument.
                cierreCaja.UsuarioId = Variables.Usuario.UsuarioId;
                cierreCaja.PerfilId = Variables.Usuario.PerfilId;
                cierreCaja.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                // Only Numero is taken from the numbering of the closing document, at the emission
                // point that PuntoEmision(0) returns.
                cierreCaja.Numero = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().Numeracion((int)Constantes.DOCUMENTOS.LIBRO_CAJA_CIERRE_CAJA, Ixmezo.Negocio.Contabilidad.LibroDiario.PuntoEmision(0)).Numero;
                // The cash total is worked out from the detalle passed in; no fresh summary is run
                // here.
                cierreCaja.MontoEfectivo = CalcularEfectivo(detalle);
                cierreCaja.MontoValoresFisicos = CalcularValoresFisicos(valores);
                // At most one of the two is above zero. Expected 500 and counted 480 give Faltante
                // 20 and Sobrante 0; counted 520 gives Faltante 0 and Sobrante 20; equal amounts
                // give 0 for both.
                cierreCaja.Faltante = Math.Max(0.00M, cierreCaja.MontoEfectivo - cierreCaja.MontoValoresFisicos);
                cierreCaja.Sobrante = Math.Max(0.00M, cierreCaja.MontoValoresFisicos - cierreCaja.MontoEfectivo);
                // The header is inserted first because every detail row and count row needs its
                // new id.
                cierreCaja.CierreCajaId = Ixmezo.Datos.Async.Caja.CierresCaja.Get().Agregar(cierreCaja);
                foreach (Ixmezo.Clases.DetalleCierreCaja linea in detalle)
                {
                    // Each summary line becomes one stored row, in list order.
                    Ixmezo.Entidades.DetalleCierreCaja fila = new Ixmezo.Entidades.DetalleCierreCaja();
                    fila.CierreCajaId = cierreCaja.CierreCajaId;
                    fila.TipoDetalleCierreCajaId = linea.TipoDetalleCierreCajaId;
                    fila.Detalle = linea.Detalle;
                    // A line with a null Monto is stored as 0.
                    fila.Monto = linea.Monto ?? 0.00M;
                    Ixmezo.Datos.Async.Caja.CierresCaja.Get().AgregarDetalle(fila);
                }
                foreach (Ixmezo.Clases.DetalleValoresFisicosCierreCaja valor in valores)
                {
                    // Denominations with a count of zero are not stored.
                    if (valor.Cantidad != 0.00M)
                    {
                        Ixmezo.Entidades.DetalleValorFisicoCierreCaja fila = new Ixmezo.Entidades.DetalleValorFisicoCierreCaja();
                        fila.CierreCajaId = cierreCaja.CierreCajaId;
                        fila.ValorFisicoId = valor.ValorFisicoId;
                        fila.Cantidad = valor.Cantidad;
                        Ixmezo.Datos.Async.Caja.CierresCaja.Get().AgregarValorFisico(fila);
                    }
                }
                // The audit entry is written inside the same transaction, with an empty reason.
                Ixmezo.Negocio.Contabilidad.LibroDiario.Auditar((int)Constantes.DOCUMENTOS.LIBRO_CAJA_CIERRE_CAJA, cierreCaja.CierreCajaId, (int)Constantes.ESTADO_DOCUMENTO.INGRESADO, "");
                baseDatos.ConfirmarTransaccion(transaccion);
                return cierreCaja.CierreCajaId;
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The stored lines of a closing, each with the name of its type.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCierreCaja> ConsultarDetalle(int cierreCajaId)
        {
            try
            {
                List<Ixmezo.Clases.DetalleCierreCaja> detalle = new List<Ixmezo.Clases.DetalleCierreCaja>();
                // The stored type id is cast back to the enum so that Linea can rebuild Tipo; an
                // id with no enum member shows as its number.
                foreach (Ixmezo.Entidades.DetalleCierreCaja fila in Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarDetalle(cierreCajaId))
                {
                    Linea(detalle, (Constantes.TIPOS_DETALLE_CIERRE_CAJA)fila.TipoDetalleCierreCajaId, fila.Detalle, fila.Monto);
                }
                return detalle;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleValoresFisicosCierreCaja> ConsultarValoresFisicos(int cierreCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarValoresFisicos(cierreCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Voids a closing, which frees its period for another one; the reason goes to the
        /// document's audit trail.
        /// </summary>
        public void Anular(int cierreCajaId, string motivo)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // Existence and state are checked with the public Consultar before the transaction
                // opens.
                List<Ixmezo.Entidades.CierreCaja> cierres = Consultar(cierreCajaId);
                if (cierres.Count <= 0 || cierres[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("El cierre de caja no existe o ya está anulado.");
                }
                bool transaccion = baseDatos.IniciarTransaccion();
                // Only the state is changed here.
                Ixmezo.Datos.Async.Caja.CierresCaja.Get().ModificarEstado(cierreCajaId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                Ixmezo.Negocio.Contabilidad.LibroDiario.Auditar((int)Constantes.DOCUMENTOS.LIBRO_CAJA_CIERRE_CAJA, cierreCajaId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, motivo);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
    }
}
