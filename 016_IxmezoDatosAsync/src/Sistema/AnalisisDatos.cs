/*
 * Returns single decimal figures for inventory, withholding, receivables, payables and accounting
 * reports by handing a named database routine and its arguments to
 * BaseDatos.Get().ExecuteScalarDecimal. Every query method has the same shape: wrap each argument
 * in a MySqlParameter named after it, leading underscore included, then pass the routine name and
 * the parameters in the order the method declares them, and return the decimal as received. No
 * state is kept between calls, so the methods may be called in any order. Any exception raised
 * while building the parameters or running the call is rethrown as a BaseDatosException that
 * carries only the original message.
 */
using System;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
  using Banco = Ixmezo.Entidades.Banco;
  /// <summary>
  /// Reached through Get. Its methods work only from their arguments and the class has no fields,
  /// so the shared instance carries no per-call state.
  /// </summary>
  public class AnalisisDatos
  {
    /// <summary>
    /// Private, so code outside the class cannot use new and has to go through Get.
    /// </summary>
    private AnalisisDatos() { }

    /// <summary>
    /// Reads Singleton&lt;AnalisisDatos&gt;.Instancia on every call rather than caching the
    /// instance here.
    /// </summary>
    public static AnalisisDatos Get() { return Singleton<AnalisisDatos>.Instancia; }

    /// <summary>
    /// Incoming inventory figure for one third party at one date, read from
    /// adInventarioIngresosPorTerceroPorFecha. The DateTime is sent whole, time of day included,
    /// because this method does not strip the time.
    /// </summary>
    public decimal InventarioIngresosPorTerceroPorFecha(int _TerceroId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        // The routine name and the parameter names are plain strings, so renaming one side without
        // the other fails at run time, not at compile time.
        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioIngresosPorTerceroPorFecha", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        // Only ex.Message reaches the new exception, so the original exception type, inner
        // exception and stack trace are not carried; callers catching BaseDatosException see the
        // text alone.
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Egresos counterpart of the method above, with the same two parameters, read from
    /// adInventarioEgresosPorTerceroPorFecha.
    /// </summary>
    public decimal InventarioEgresosPorTerceroPorFecha(int _TerceroId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioEgresosPorTerceroPorFecha", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Takes no third-party id; only _Fecha is sent, to adInventarioIngresosPorFecha.
    /// </summary>
    public decimal InventarioIngresosPorFecha(System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();

        MySqlParameter oParam0 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioIngresosPorFecha", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Egresos counterpart taking only the date, read from adInventarioEgresosPorFecha.
    /// </summary>
    public decimal InventarioEgresosPorFecha(System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();

        MySqlParameter oParam0 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioEgresosPorFecha", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Kardex cost for one document id at a date; _DocumentoId is sent first and _Fecha second to
    /// adInventarioCostoKardexPorDocumento.
    /// </summary>
    public decimal InventarioCostoKardexPorDocumento(int _DocumentoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoKardexPorDocumento", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Takes an establishment, a document and a date range, and sends all four values to
    /// adRetencionesPorDocumento as given. This method does not check that _FechaDesde is on or
    /// before _FechaHasta, so a reversed range reaches the database unchanged.
    /// </summary>
    public decimal RetencionesPorDocumento(int _EstablecimientoId, int _DocumentoId,
     System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter oParam3 = new MySqlParameter("_FechaHasta", _FechaHasta);

        return BaseDatos.Get().ExecuteScalarDecimal("adRetencionesPorDocumento", oParam0, oParam1, oParam2, oParam3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Date-only form of the Kardex cost, read from adInventarioCostoKardex with no document id.
    /// </summary>
    public decimal InventarioCostoKardex(System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();

        MySqlParameter oParam0 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoKardex", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Single-date figure read from adInventarioSaldoFinal; the decimal from ExecuteScalarDecimal
    /// is returned with no rounding or adjustment here.
    /// </summary>
    public decimal InventarioSaldoFinal(System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();

        MySqlParameter oParam0 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioSaldoFinal", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Takes the same two arguments as InventarioCostoKardexPorDocumento but calls a different
    /// routine, adInventarioCostoModuloPorDocumento.
    /// </summary>
    public decimal InventarioCostoModuloPorDocumento(int _DocumentoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adInventarioCostoModuloPorDocumento", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Sends _DocumentoId, _CuentaContableId and _Fecha, in that order, to
    /// adContabilidadBalancePorDocumento. Both ids are plain ints, so swapping them at the call
    /// site still compiles and queries other data.
    /// </summary>
    public decimal ContabilidadBalancePorDocumento(int _DocumentoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalancePorDocumento", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Same parameter set as ContabilidadBalancePorDocumento, sent to
    /// adContabilidadRetencionesBalancePorDocumento instead.
    /// </summary>
    public decimal ContabilidadRetencionesBalancePorDocumento(int _DocumentoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadRetencionesBalancePorDocumento", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// The routine called is adCuentasPorCobrarMontoPorFechaPorDocumento; its name has no Balance
    /// ending, unlike the method name, which matters when searching the database for it.
    /// </summary>
    public decimal CuentasPorCobrarMontoPorFechaPorDocumentoBalance(int _EstablecimientoId, int _DocumentoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarMontoPorFechaPorDocumento", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Range form for receivables. The routine name is spelled
    /// adCuentasPorCobrarMontoPorRangoFechasPorDocumento, with Rango, while the method name has
    /// Rago.
    /// </summary>
    public decimal CuentasPorCobrarMontoPorRagoFechasPorDocumento(int _EstablecimientoId, int _DocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter oParam3 = new MySqlParameter("_FechaHasta", _FechaHasta);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarMontoPorRangoFechasPorDocumento", oParam0, oParam1, oParam2, oParam3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Payables counterpart of the receivables range method, with the same four parameters in the
    /// same order, sent to adCuentasPorPagarMontoPorRangoFechasPorDocumento.
    /// </summary>
    public decimal CuentasPorPagarMontoPorRagoFechasPorDocumento(int _EstablecimientoId, int _DocumentoId,
      System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter oParam3 = new MySqlParameter("_FechaHasta", _FechaHasta);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarMontoPorRangoFechasPorDocumento", oParam0, oParam1, oParam2, oParam3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Receivables balance for one establishment at a date, read from
    /// adCuentasPorCobrarBalancePorFecha; no document id is sent.
    /// </summary>
    public decimal CuentasPorCobrarBalancePorFecha(int _EstablecimientoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorCobrarBalancePorFecha", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Payables twin of CuentasPorCobrarBalancePorFecha, taking the same two parameters, read from
    /// adCuentasPorPagarBalancePorFecha.
    /// </summary>
    public decimal CuentasPorPagarBalancePorFecha(int _EstablecimientoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarBalancePorFecha", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Like its receivables counterpart, calls a routine name without the Balance ending:
    /// adCuentasPorPagarMontoPorFechaPorDocumento.
    /// </summary>
    public decimal CuentasPorPagarMontoPorFechaPorDocumentoBalance(int _EstablecimientoId, int _DocumentoId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adCuentasPorPagarMontoPorFechaPorDocumento", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Debe amount for one account of one establishment at a date. ContabilidadMontoHaberPorFecha
    /// takes the same three arguments, but the two figures come from separate routines, so a caller
    /// needing both makes two ExecuteScalarDecimal calls.
    /// </summary>
    public decimal ContabilidadMontoDebePorFecha(int _EstablecimientoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoDebePorFecha", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Haber side of the pair above, read from adContabilidadMontoHaberPorFecha.
    /// </summary>
    public decimal ContabilidadMontoHaberPorFecha(int _EstablecimientoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam2 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoHaberPorFecha", oParam0, oParam1, oParam2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Inserts _DocumentoId between the establishment id and the account id. All three are ints, so
    /// argument order at the call site is the only thing that keeps them apart.
    /// </summary>
    public decimal ContabilidadMontoDebePorFechaPorDocumento(int _EstablecimientoId, int _DocumentoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam3 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoDebePorFechaPorDocumento", oParam0, oParam1, oParam2, oParam3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Haber counterpart of the document-scoped Debe method, with the same four parameters in the
    /// same order.
    /// </summary>
    public decimal ContabilidadMontoHaberPorFechaPorDocumento(int _EstablecimientoId, int _DocumentoId, int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter oParam1 = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter oParam2 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam3 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadMontoHaberPorFechaPorDocumento", oParam0, oParam1, oParam2, oParam3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Overload chosen when the second argument is a DateTime; it reads adContabilidadBalance for
    /// one account at one date.
    /// </summary>
    public decimal ContabilidadBalance(int _CuentaContableId, System.DateTime _Fecha)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
        MySqlParameter oParam1 = new MySqlParameter("_Fecha", _Fecha);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalance", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Overload chosen when both arguments are ints, and its first int is a journal id, not an
    /// account id. For example, ContabilidadBalance(5, 12) sends _LibroDiarioId = 5 and
    /// _CuentaContableId = 12, while ContabilidadBalance(12, fecha) resolves to the other overload
    /// and sends 12 as _CuentaContableId.
    /// </summary>
    public decimal ContabilidadBalance(int _LibroDiarioId, int _CuentaContableId)
    {
      try
      {
        var M = new Servicios<Banco>();
        MySqlParameter oParam0 = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
        MySqlParameter oParam1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

        return BaseDatos.Get().ExecuteScalarDecimal("adContabilidadBalancePorLibroDiario", oParam0, oParam1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
