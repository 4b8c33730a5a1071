/*
 * Wraps a set of database routines whose names start with ad and cover the Inventario,
 * Retenciones, CuentasPorCobrar, CuentasPorPagar and Contabilidad groups, exposing each routine as
 * one public method on a single shared instance. Each method wraps its arguments in MySqlParameter
 * objects and passes the routine name and those parameters to BaseDatos.Get(). It returns a
 * decimal from ExecuteScalarDecimal or a DataSet from ExecuteQueryDataSet, and the methods that
 * return typed lists go through Servicios<T>.Select instead. The methods keep no state and never
 * call one another, so callers may use them in any order. Every exception raised along the way is
 * rethrown as BaseDatosException carrying only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Banco = Ixmezo.Entidades.Banco;

namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// Declares no fields, and every call builds fresh parameter objects, so one call carries no
    /// values over to the next.
    /// </summary>
    public class AnalisisDatos
    {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new and must obtain the
        /// shared one through Get.
        /// </summary>
        private AnalisisDatos()
        {
        }

        /// <summary>
        /// Returns Singleton&lt;AnalisisDatos&gt;.Instancia. How and when that instance is created
        /// is decided by the Singleton class, not here.
        /// </summary>
        public static AnalisisDatos Get()
        {
            return Singleton<AnalisisDatos>.Instancia;
        }

        /// <summary>
        /// Sends _TerceroId and _Fecha as "_TerceroId" and "_Fecha" to
        /// adInventarioIngresosPorTerceroPorFecha and returns the decimal that ExecuteScalarDecimal
        /// produces. The name strings are what identify each value to the database call, so they
        /// must change together with the routine's parameter names.
        /// </summary>
        public decimal InventarioIngresosPorTerceroPorFecha(int _TerceroId, DateTime _Fecha)
        {
            // The try also covers BaseDatos.Get() and parameter construction. Any failure in them
            // reaches the caller as BaseDatosException built from e.Message alone, so the original
            // exception type and stack trace are not passed on. Every method below repeats this
            // same catch.
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioIngresosPorTerceroPorFecha", p_TerceroId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Takes the same two arguments, in the same order, as InventarioIngresosPorTerceroPorFecha
        /// but calls adInventarioEgresosPorTerceroPorFecha. No method in this class combines the
        /// two results.
        /// </summary>
        public decimal InventarioEgresosPorTerceroPorFecha(int _TerceroId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioEgresosPorTerceroPorFecha", p_TerceroId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Date-only counterpart with no tercero filter: a single "_Fecha" parameter goes to
        /// adInventarioIngresosPorFecha, and whatever decimal comes back is returned unchanged.
        /// </summary>
        public decimal InventarioIngresosPorFecha(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioIngresosPorFecha", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Counterpart of InventarioIngresosPorFecha that sends the same single "_Fecha" parameter
        /// to adInventarioEgresosPorFecha.
        /// </summary>
        public decimal InventarioEgresosPorFecha(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioEgresosPorFecha", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// This two-argument overload sends a single "_Fecha" to
        /// adInventarioCostoKardexPorDocumento. The three-argument overload below sends
        /// "_FechaDesde" and "_FechaHasta" to a different routine. The compiler chooses between
        /// them by argument count, so adding or dropping a date changes which routine runs.
        /// </summary>
        public decimal InventarioCostoKardexPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoKardexPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }
        //adInventarioCostoKardexPorDocumentoPorFechas
        public decimal InventarioCostoKardexPorDocumento(Int32 _DocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            // The range goes to adInventarioCostoKardexPorDocumentoPorFechas as two separate
            // parameters, desde before hasta. Neither date is compared with the other here, so a
            // _FechaDesde later than _FechaHasta reaches the routine unchanged.
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoKardexPorDocumentoPorFechas", p_DocumentoId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Same _DocumentoId plus _Fecha pair as the single-date kardex cost, sent to
        /// adInventarioCostoDiferidoKardexPorDocumento. How the diferido amount is computed lives
        /// entirely in that routine.
        /// </summary>
        public decimal InventarioCostoDiferidoKardexPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoDiferidoKardexPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Paired with InventarioCostoDiferidoKardexPorDocumento: same two parameters, same order,
        /// but calls adInventarioCostoAnticipadoKardexPorDocumento.
        /// </summary>
        public decimal InventarioCostoAnticipadoKardexPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoAnticipadoKardexPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        //adInventarioCostoDiferidoKardexOrdenesProduccionPorDocumento

        public decimal InventarioCostoDiferidoKardexOrdenesProduccionPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            // Same argument shape as InventarioCostoDiferidoKardexPorDocumento, but the routine
            // name adds OrdenesProduccion, so a different routine produces the figure for the same
            // document and date.
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoDiferidoKardexOrdenesProduccionPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Anticipado variant of the OrdenesProduccion kardex cost. It takes the same _DocumentoId
        /// and _Fecha and calls adInventarioCostoAnticipadoKardexOrdenesProduccionPorDocumento.
        /// </summary>
        public decimal InventarioCostoAnticipadoKardexOrdenesProduccionPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoAnticipadoKardexOrdenesProduccionPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }


        /// <summary>
        /// Builds four parameters in the order establecimiento, documento, desde, hasta, and passes
        /// them in that order to adRetencionesPorDocumento. Callers supply both ints positionally,
        /// so swapping _EstablecimientoId and _DocumentoId still compiles and queries the wrong
        /// pair.
        /// </summary>
        public decimal RetencionesPorDocumento(int _EstablecimientoId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("adRetencionesPorDocumento", p_EstablecimientoId, p_DocumentoId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Sends only "_Fecha" to adInventarioCostoKardex, so the result is not restricted to any
        /// document, unlike the PorDocumento kardex methods above.
        /// </summary>
        public decimal InventarioCostoKardex(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoKardex", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns the scalar from adInventarioSaldoFinal for one "_Fecha".
        /// InventarioSaldoFinalDetalleFecha calls a separate routine with the same date parameter.
        /// </summary>
        public decimal InventarioSaldoFinal(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioSaldoFinal", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Takes the same single date as InventarioSaldoFinal but calls adInventarioSaldoAnterior.
        /// Which side of _Fecha each routine counts is decided in the database.
        /// </summary>
        public decimal InventarioSaldoAnterior(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioSaldoAnterior", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns the whole DataSet from ExecuteQueryDataSet instead of a scalar, so callers read
        /// whatever tables and columns adInventarioSaldoFinalDetalleFecha produces for the given
        /// "_Fecha".
        /// </summary>
        public DataSet InventarioSaldoFinalDetalleFecha(DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteQueryDataSet("adInventarioSaldoFinalDetalleFecha", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Single-date overload: sends _DocumentoId and _Fecha to
        /// adInventarioCostoModuloPorDocumento. The three-argument overload below calls the
        /// PorFechas routine instead, mirroring the pair of InventarioCostoKardexPorDocumento
        /// overloads.
        /// </summary>
        public decimal InventarioCostoModuloPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoModuloPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Range overload: sends "_FechaDesde" and "_FechaHasta" to
        /// adInventarioCostoModuloPorDocumentoPorFechas. The routine name carries the PorFechas
        /// suffix, which the method name does not.
        /// </summary>
        public decimal InventarioCostoModuloPorDocumento(Int32 _DocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoModuloPorDocumentoPorFechas", p_DocumentoId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Single-date call to adInventarioCostoModuloOrdenesProduccionPorDocumento. This class has
        /// no range overload for it, so only the single-date form is available here.
        /// </summary>
        public decimal InventarioCostoModuloOrdenesProduccionPorDocumento(Int32 _DocumentoId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoModuloOrdenesProduccionPorDocumento", p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Sends three parameters in the order documento, cuenta contable, fecha to
        /// adContabilidadBalancePorDocumento. The two int arguments share a type, so the compiler
        /// cannot catch them being passed in the wrong order.
        /// </summary>
        public decimal ContabilidadBalancePorDocumento(Int32 _DocumentoId, Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalancePorDocumento", p_DocumentoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Same three arguments in the same order as ContabilidadBalancePorDocumento, sent to
        /// adContabilidadRetencionesBalancePorDocumento.
        /// </summary>
        public decimal ContabilidadRetencionesBalancePorDocumento(Int32 _DocumentoId, Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadRetencionesBalancePorDocumento", p_DocumentoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Calls adCuentasPorCobrarMontoPorFechaPorDocumento. The method name ends in Balance but
        /// the routine name does not, so a search for one name will not find the other.
        /// </summary>
        public decimal CuentasPorCobrarMontoPorFechaPorDocumentoBalance(int _EstablecimientoId, int _DocumentoId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarMontoPorFechaPorDocumento", p_EstablecimientoId, p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Calls adCuentasPorCobrarMontoPorRangoFechasPorDocumento, whose spelling differs from the
        /// method name's Rago. The four parameters go in the order establecimiento, documento,
        /// desde, hasta.
        /// </summary>
        public decimal CuentasPorCobrarMontoPorRagoFechasPorDocumento(int _EstablecimientoId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarMontoPorRangoFechasPorDocumento", p_EstablecimientoId, p_DocumentoId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Payables counterpart of CuentasPorCobrarMontoPorRagoFechasPorDocumento: same four
        /// parameters in the same order, sent to adCuentasPorPagarMontoPorRangoFechasPorDocumento.
        /// The routine name is spelled Rango, unlike the method name.
        /// </summary>
        public decimal CuentasPorPagarMontoPorRagoFechasPorDocumento(int _EstablecimientoId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarMontoPorRangoFechasPorDocumento", p_EstablecimientoId, p_DocumentoId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Sends only the establecimiento and a single date to adCuentasPorCobrarBalancePorFecha,
        /// with no document filter, unlike the PorDocumento variants.
        /// </summary>
        public decimal CuentasPorCobrarBalancePorFecha(int _EstablecimientoId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarBalancePorFecha", p_EstablecimientoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Same two parameters as CuentasPorCobrarBalancePorFecha, sent to
        /// adCuentasPorPagarBalancePorFecha.
        /// </summary>
        public decimal CuentasPorPagarBalancePorFecha(int _EstablecimientoId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarBalancePorFecha", p_EstablecimientoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Calls adCuentasPorPagarMontoPorFechaPorDocumento. As with its CuentasPorCobrar
        /// counterpart, the trailing Balance in the method name does not appear in the routine
        /// name.
        /// </summary>
        public decimal CuentasPorPagarMontoPorFechaPorDocumentoBalance(int _EstablecimientoId, int _DocumentoId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarMontoPorFechaPorDocumento", p_EstablecimientoId, p_DocumentoId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Sends establecimiento, cuenta contable and fecha to adContabilidadMontoDebePorFecha. The
        /// matching Haber method takes the same arguments, and nothing in this class combines the
        /// two.
        /// </summary>
        public decimal ContabilidadMontoDebePorFecha(Int32 _EstablecimientoId, Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoDebePorFecha", p_EstablecimientoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Same parameters and order as ContabilidadMontoDebePorFecha, sent to
        /// adContabilidadMontoHaberPorFecha.
        /// </summary>
        public decimal ContabilidadMontoHaberPorFecha(Int32 _EstablecimientoId, Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoHaberPorFecha", p_EstablecimientoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Adds _DocumentoId between establecimiento and cuenta contable. The order of the four
        /// parameters here matches the order passed to adContabilidadMontoDebePorFechaPorDocumento.
        /// </summary>
        public decimal ContabilidadMontoDebePorFechaPorDocumento(int _EstablecimientoId, int _DocumentoId, int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoDebePorFechaPorDocumento", p_EstablecimientoId, p_DocumentoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Haber counterpart of ContabilidadMontoDebePorFechaPorDocumento: same four parameters in
        /// the same order, sent to adContabilidadMontoHaberPorFechaPorDocumento.
        /// </summary>
        public decimal ContabilidadMontoHaberPorFechaPorDocumento(int _EstablecimientoId, int _DocumentoId, int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter p_DocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoHaberPorFechaPorDocumento", p_EstablecimientoId, p_DocumentoId, p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Overload selected when the second argument is a DateTime: calls adContabilidadBalance
        /// with the cuenta contable and date. The (int, int) overload below takes _LibroDiarioId
        /// first and _CuentaContableId second, the reverse position for the account id.
        /// </summary>
        public decimal ContabilidadBalance(Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalance", p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// DataSet form of the dated account balance. It sends the same cuenta contable and date to
        /// adContabilidadBalanceDetalleFecha and returns the full result rather than one decimal.
        /// </summary>
        public DataSet ContabilidadBalanceDetalleFecha(int _CuentaContableId, DateTime _Fecha)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteQueryDataSet("adContabilidadBalanceDetalleFecha", p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Chosen when both arguments are ints. For example, ContabilidadBalance(5, 12) treats 5 as
        /// _LibroDiarioId and 12 as _CuentaContableId and calls
        /// adContabilidadBalancePorLibroDiario. An account id passed first is silently read as a
        /// libro diario id.
        /// </summary>
        public decimal ContabilidadBalance(Int32 _LibroDiarioId, Int32 _CuentaContableId)
        {
            try
            {
                Servicios<Banco> l_ServiciosBanco = new Servicios<Banco>();

                MySqlParameter p_LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalancePorLibroDiario", p_LibroDiarioId, p_CuentaContableId);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns rows typed as CostoVentaInventarioProductos through
        /// Servicios&lt;CostoVentaInventarioProductos&gt;.Select on adVentasCostoVentaProductos,
        /// not a raw DataSet, so the element type must match what that routine returns.
        /// </summary>
        public List<CostoVentaInventarioProductos> VentasCostoVentaProductos(DateTime _Fecha)
        {
            try
            {
                Servicios<CostoVentaInventarioProductos> l_ServiciosCostoVentaInventarioProductos = new Servicios<CostoVentaInventarioProductos>();

                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return l_ServiciosCostoVentaInventarioProductos.Select("adVentasCostoVentaProductos", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Same typed-list path and the same single "_Fecha" as VentasCostoVentaProductos, but
        /// reads adInventarioCostoVentaProductos. The overload below with a bodega and a range
        /// returns a DataSet instead.
        /// </summary>
        public List<CostoVentaInventarioProductos> InventarioCostoVentaProductos(DateTime _Fecha)
        {
            try
            {
                Servicios<CostoVentaInventarioProductos> l_ServiciosCostoVentaInventarioProductos = new Servicios<CostoVentaInventarioProductos>();

                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return l_ServiciosCostoVentaInventarioProductos.Select("adInventarioCostoVentaProductos", p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Unlike the other overload, this one bypasses Servicios and returns the DataSet from
        /// adInventarioCostoVentaProductosPorBodegaPorFechas directly. The three parameters go in
        /// the order bodega, desde, hasta.
        /// </summary>
        public DataSet InventarioCostoVentaProductos(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                MySqlParameter p_BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter p_FechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter p_FechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return BaseDatos.Get().ExecuteQueryDataSet("adInventarioCostoVentaProductosPorBodegaPorFechas", p_BodegaId, p_FechaDesde, p_FechaHasta);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Builds a List&lt;CostoVentaInventarioCuentasContables&gt; via Servicios.Select from
        /// adContabilidadCostoVentaCuentasContables, filtered by one cuenta contable and a date
        /// passed in that order.
        /// </summary>
        public List<CostoVentaInventarioCuentasContables> ContabilidadCostoVentaCuentasContables(Int32 _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<CostoVentaInventarioCuentasContables> l_ServiciosCostoVentaInventarioCuentasContables = new Servicios<CostoVentaInventarioCuentasContables>();

                MySqlParameter p_CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter p_Fecha = new MySqlParameter("_Fecha", _Fecha);
                return l_ServiciosCostoVentaInventarioCuentasContables.Select("adContabilidadCostoVentaCuentasContables", p_CuentaContableId, p_Fecha);
            }
            catch (Exception e) { throw new BaseDatosException(e.Message); }
        }
    }
}
