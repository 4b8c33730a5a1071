/*
 * Exposes read-only analysis queries over inventory, receivables, payables, withholdings and
 * accounting balances by forwarding each call to the data-layer class PAND.AnalisisDatos. Every
 * method obtains that data object through its Get accessor, passes its arguments through unchanged
 * and returns the data layer's decimal total, DataSet or list as it comes back. Any exception
 * raised on that path is caught and rethrown as a NegocioException carrying only the original
 * message, so callers see one exception type from this layer. The class holds no fields, so its
 * calls need no particular order and share no state here.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos;
using PAN = Ixmezo.Entidades;
using PAND = Ixmezo.Datos.Sistema;
using PANT = Ixmezo.Entorno;
using PANN = Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using System.Data;
using Ixmezo.Clases;
using System.Windows.Forms;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Stateless facade whose only work per call is the forward and the exception translation; any
    /// validation or computation of these figures happens in the data layer, not here.
    /// </summary>
    public class AnalisisDatos
    {
        #region constructores
        /// <summary>
        /// Private, so code outside the class cannot construct it and must obtain it through Get.
        /// </summary>
        private AnalisisDatos() { }
        #endregion constructores

        #region singleton
        /// <summary>
        /// Accessor callers use in place of a constructor, as in
        /// AnalisisDatos.Get().ContabilidadBalance(...).
        /// </summary>
        public static AnalisisDatos Get()
        {
            // The instance comes from Singleton<AnalisisDatos>.Instancia; this method adds nothing
            // to it.
            return Singleton<AnalisisDatos>.Instancia;
        }
        #endregion singleton

        #region metodos
        /// <summary>
        /// Both terceroId and fecha are forwarded as given; no check that terceroId is positive, so
        /// 0 or a negative id reaches the data layer.
        /// </summary>
        public decimal InventarioIngresosPorTerceroPorFecha(int terceroId, System.DateTime fecha)
        {
            // The try/catch used here recurs in every method: the catch turns any exception,
            // including one that is already a NegocioException, into a new NegocioException built
            // from exc.Message alone, so the original type, stack trace and inner exception are
            // not passed on.
            try
            {
                return PAND.AnalisisDatos.Get().InventarioIngresosPorTerceroPorFecha(terceroId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Counterpart of the ingresos query with the same two arguments; it calls the data layer's
        /// egresos method instead.
        /// </summary>
        public decimal InventarioEgresosPorTerceroPorFecha(int terceroId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioEgresosPorTerceroPorFecha(terceroId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Same query shape without a tercero argument; only the date is forwarded.
        /// </summary>
        public decimal InventarioIngresosPorFecha(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioIngresosPorFecha(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioEgresosPorFecha(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioEgresosPorFecha(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// fechaDesde and fechaHasta are forwarded in that order with no check that fechaDesde is
        /// not after fechaHasta, so how an inverted range behaves is decided by the data layer.
        /// </summary>
        public decimal RetencionesPorDocumento(int establecimientoId, int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return PAND.AnalisisDatos.Get().RetencionesPorDocumento(establecimientoId, documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Single-date overload; the next method of the same name takes fechaDesde and fechaHasta,
        /// and C# chooses between them by argument count, two versus three.
        /// </summary>
        public decimal InventarioCostoKardexPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioCostoKardexPorDocumento(int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoKardexPorDocumento(documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// The Diferido and Anticipado variants below, and their OrdenesProduccion versions, share
        /// this shape: documentoId and fecha forwarded to the data-layer method of the same name.
        /// </summary>
        public decimal InventarioCostoDiferidoKardexPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoDiferidoKardexPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioCostoAnticipadoKardexPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoAnticipadoKardexPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }
        
        public decimal InventarioCostoDiferidoKardexOrdenesProduccionPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoDiferidoKardexOrdenesProduccionPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioCostoAnticipadoKardexOrdenesProduccionPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoAnticipadoKardexOrdenesProduccionPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// establecimientoId and documentoId are both int, so swapping them compiles without error
        /// and queries the wrong pair; keep the declared order.
        /// </summary>
        public decimal CuentasPorCobrarMontoPorFechaPorDocumentoBalance(int establecimientoId, int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorCobrarMontoPorFechaPorDocumentoBalance(establecimientoId, documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// The Cobrar and Pagar range queries share the argument list establecimientoId,
        /// documentoId, fechaDesde, fechaHasta and differ only in the data method they call.
        /// </summary>
        public decimal CuentasPorCobrarMontoPorRagoFechasPorDocumento(int establecimientoId, int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorCobrarMontoPorRagoFechasPorDocumento(establecimientoId, documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal CuentasPorPagarMontoPorRagoFechasPorDocumento(int establecimientoId, int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorPagarMontoPorRagoFechasPorDocumento(establecimientoId, documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal CuentasPorCobrarBalancePorFecha(int establecimientoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorCobrarBalancePorFecha(establecimientoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal CuentasPorPagarBalancePorFecha(int establecimientoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorPagarBalancePorFecha(establecimientoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal CuentasPorPagarMontoPorFechaPorDocumentoBalance(int establecimientoId, int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().CuentasPorPagarMontoPorFechaPorDocumentoBalance(establecimientoId, documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Debe and Haber totals come from separate calls; a caller needing their difference must
        /// call both and subtract, since this class combines no results.
        /// </summary>
        public decimal ContabilidadMontoDebePorFecha(int establecimientoId, int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadMontoDebePorFecha(establecimientoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal ContabilidadMontoHaberPorFecha(int establecimientoId,int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadMontoHaberPorFecha(establecimientoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Three int parameters in a row (establecimientoId, documentoId, cuentaContableId), so any
        /// misordering at the call site compiles silently.
        /// </summary>
        public decimal ContabilidadMontoDebePorFechaPorDocumento(int establecimientoId, int documentoId, int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadMontoDebePorFechaPorDocumento(establecimientoId, documentoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal ContabilidadMontoHaberPorFechaPorDocumento(int establecimientoId, int documentoId, int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadMontoHaberPorFechaPorDocumento(establecimientoId, documentoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal ContabilidadBalancePorDocumento(int documentoId, int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadBalancePorDocumento(documentoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal ContabilidadRetencionesBalancePorDocumento(int documentoId, int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadRetencionesBalancePorDocumento(documentoId, cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Overloaded: this version takes (int, DateTime) and a later one takes (int, int); passing
        /// two ints selects the libroDiarioId version.
        /// </summary>
        public decimal ContabilidadBalance(int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadBalance(cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Returns the DataSet produced by the data layer rather than a decimal, so the caller
        /// receives row detail instead of one figure.
        /// </summary>
        public DataSet ContabilidadBalanceDetalleFecha(int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadBalanceDetalleFecha(cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// libroDiarioId comes first and cuentaContableId second; both are int, so swapping them
        /// still compiles.
        /// </summary>
        public decimal ContabilidadBalance(int libroDiarioId, int cuentaContableId)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadBalance(libroDiarioId, cuentaContableId);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// InventarioCostoKardex, InventarioSaldoFinal and InventarioSaldoAnterior forward only the
        /// date, so no document, tercero or establishment filter is applied at this layer.
        /// </summary>
        public decimal InventarioCostoKardex(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoKardex(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioSaldoFinal(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioSaldoFinal(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioSaldoAnterior(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioSaldoAnterior(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public DataSet InventarioSaldoFinalDetalleFecha(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioSaldoFinalDetalleFecha(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Same single-date versus range overload pair as InventarioCostoKardexPorDocumento,
        /// resolved by argument count.
        /// </summary>
        public decimal InventarioCostoModuloPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioCostoModuloPorDocumento(int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoModuloPorDocumento(documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        public decimal InventarioCostoModuloOrdenesProduccionPorDocumento(int documentoId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoModuloOrdenesProduccionPorDocumento(documentoId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// The list is handed back without copying at this layer, so the caller holds the object
        /// the data layer returned.
        /// </summary>
        public List<Ixmezo.Clases.CostoVentaInventarioProductos> VentasCostoVentaProductos(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().VentasCostoVentaProductos(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Overloaded by argument count: one date returns a list, while the three-argument version
        /// below returns a DataSet.
        /// </summary>
        public List<Ixmezo.Clases.CostoVentaInventarioProductos> InventarioCostoVentaProductos(System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().InventarioCostoVentaProductos(fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }
        /// <summary>
        /// bodegaId and the date range are forwarded to the data layer, and the DataSet it produces
        /// is what the caller receives.
        /// </summary>
        public DataSet InventarioCostoVentaProductos(int bodegaId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                DataSet dsResultado = new DataSet();
                List<Ixmezo.Clases.TerceroVendedor> vendedores = Terceros.Get().ConsultarVendedoresOrdenNombre();
                dsResultado = PAND.AnalisisDatos.Get().InventarioCostoVentaProductos(bodegaId, fechaDesde, fechaHasta);

                return dsResultado;
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }

        /// <summary>
        /// Forwards the account id and date; the element type here is
        /// CostoVentaInventarioCuentasContables, unlike the product lists above.
        /// </summary>
        public List<Ixmezo.Clases.CostoVentaInventarioCuentasContables> ContabilidadCostoVentaCuentasContables(int cuentaContableId, System.DateTime fecha)
        {
            try
            {
                return PAND.AnalisisDatos.Get().ContabilidadCostoVentaCuentasContables(cuentaContableId, fecha);
            }
            catch (Exception exc) { throw new NegocioException(exc.Message); }
        }
        #endregion metodos
    }
}
