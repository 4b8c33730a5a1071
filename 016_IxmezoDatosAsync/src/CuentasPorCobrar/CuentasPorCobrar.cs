// CuentasPorCobrar.cs

namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
  using System;
  using System.Data;
  using MySql.Data.MySqlClient;
  using System.Collections.Generic;
  using Ixmezo.Clases;
  using Ixmezo.Entidades;
  using Ixmezo.Datos;


  /// <summary>
  /// Capa de Datos para CuentasPorCobrar
  /// </summary>

  public class CuentasPorCobrar
  {
    #region Constructora

    /// <summary>
    /// Constructora de la clase CuentasPorCobrar.
    /// </summary>

    private CuentasPorCobrar()
    {
    }

    /// <summary>
    /// Cosulta un objeto CuentasPorCobrar.
    /// </summary>
    /// <returns>Un objeto CuentasPorCobrar.</returns>

    public static CuentasPorCobrar Get()
    {
      // Data access for accounts receivable. Each public method turns its arguments into named
      // MySqlParameter objects and runs one stored procedure. It does this either through a new
      // Servicios<T>, whose type argument sets the entity type of the returned list, or through
      // the BaseDatos singleton for DataSet and scalar results. The class holds no fields, so
      // calls share no state here and can come in any order; the private constructor means outside
      // code reaches it through Get, which returns Singleton<CuentasPorCobrar>.Instancia. Writes
      // come at three widths: Agregar sends a full record, Modificar a reduced set, and
      // ModificarPagos, ModificarEstado and ModificarReferencia one slice each. Every failure is
      // rethrown as BaseDatosException built from the caught message alone.
      return Singleton<CuentasPorCobrar>.Instancia;
    }

    #endregion

    #region Métodos 

    /// <summary>
    /// Statement for one _TerceroId in one establishment over a date span, mapped by
    /// Servicios.Select into EstadoCuentaCuentasPorCobrarPorTercero rows. A three-argument overload
    /// shares this name; it drops the tercero and returns an untyped DataSet from a different
    /// report procedure. So the argument list chooses both the procedure that runs and the shape of
    /// the result.
    /// </summary>
    public List<EstadoCuentaCuentasPorCobrarPorTercero> ConsultarEstadoCuentaPorFecha(int _EstablecimientoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      // The catch below passes only ex.Message to BaseDatosException, so the caught exception's
      // type, stack trace and inner exceptions are not handed on to the caller. Every method in
      // this class follows the same pattern.
      try
      {
        // A fresh Servicios instance is created for each call, and nothing from it is kept after
        // the method returns.
        Servicios<EstadoCuentaCuentasPorCobrarPorTercero> servicios = new Servicios<EstadoCuentaCuentasPorCobrarPorTercero>();

        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        // The procedure name and every parameter name are plain strings, so the compiler cannot
        // check them against the database. Renaming either side means editing these literals by
        // hand.
        return servicios.Select("repCuentasPorCobrarEstadoCuentaPorFecha", _EstablecimientoIdPar, _TerceroIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Establishment-wide statement over the date span with no customer filter. The rows come back
    /// inside a DataSet from BaseDatos, so no mapping to entity classes happens in this method.
    /// </summary>
    public DataSet ConsultarEstadoCuentaPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        // This procedure name differs from the four-argument overload's by the word General. The
        // two string arguments after the name are handed to ExecuteQueryDataSet exactly as
        // written.
        return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorCobrarEstadoCuentaGeneralPorFecha", "DataSet", "SqlResult,", _EstablecimientoIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Takes the same arguments and returns the same DataSet shape as the DataSet overload of
    /// ConsultarEstadoCuentaPorFecha. Only the procedure differs, its name adding PorCliente to
    /// that overload's.
    /// </summary>
    public DataSet ConsultarEstadoCuentaPorClientePorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        // The DataSet from ExecuteQueryDataSet is returned as is; no table or row is inspected
        // here.
        return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorCobrarEstadoCuentaGeneralPorClientePorFecha", "DataSet", "SqlResult,", _EstablecimientoIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Selecciona una CuentaPorCobrar existente.
    /// </summary>
    /// <param name="CuentaPorCobrarId">CuentaPorCobrarId de la CuentaPorCobrar a consultar.</param>
    /// <returns>Una Lista de objetos CuentaPorCobrar.</returns>

    public List<Ixmezo.Entidades.CuentaPorCobrar> Consultar(int _CuentaPorCobrarId)
    {
      // A single id goes in, but the result is a list. How many rows match, zero included, is
      // settled by the procedure, and Select's result is returned without any count or null check.
      try
      {
        Servicios<Ixmezo.Entidades.CuentaPorCobrar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorCobrar>();

        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

        return servicios.Select("spCuentasPorCobrarConsultar", _CuentaPorCobrarIdPar);
      }
      catch (Exception ex)
      {
        // Any failure, including one from building the parameter, reaches the caller as
        // BaseDatosException.
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Agrega una CuentaPorCobrar nueva.
    /// </summary>
    /// <param name="cuentaPorCobrar">Objeto CuentaPorCobrar</param>
    /// <returns>El CuentaPorCobrarId del Objeto CuentaPorCobrar Agregado</returns>

    public int Agregar(Ixmezo.Entidades.CuentaPorCobrar cuentaPorCobrar)
    {
      // The return value is the int that Servicios.Insert produces, which the summary above
      // describes as the new id. Nothing in this method checks or adjusts it.
      try
      {
        Servicios<Ixmezo.Entidades.CuentaPorCobrar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorCobrar>();

        // Twenty-four parameters are built, one per entity property. Each value is read from the
        // entity at this moment. A null entity therefore fails on this first property read and is
        // rethrown as BaseDatosException.
        MySqlParameter _PuntoEmisionIdPar = new MySqlParameter("_PuntoEmisionId", cuentaPorCobrar.PuntoEmisionId);
        MySqlParameter _ProcesoIdPar = new MySqlParameter("_ProcesoId", cuentaPorCobrar.ProcesoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", cuentaPorCobrar.DocumentoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", cuentaPorCobrar.TerceroId);
        MySqlParameter _EstadoDocumentoIdPar = new MySqlParameter("_EstadoDocumentoId", cuentaPorCobrar.EstadoDocumentoId);
        // Unlike its neighbours, this parameter name has no leading underscore, and it is sent
        // exactly as written.
        MySqlParameter _UsuarioIdPar = new MySqlParameter("UsuarioId", cuentaPorCobrar.UsuarioId);
        MySqlParameter _SeriePar = new MySqlParameter("_Serie", cuentaPorCobrar.Serie);
        MySqlParameter _NumeroPar = new MySqlParameter("_Numero", cuentaPorCobrar.Numero);
        MySqlParameter _FechaEmisionPar = new MySqlParameter("_FechaEmision", cuentaPorCobrar.FechaEmision);
        MySqlParameter _ConceptoPar = new MySqlParameter("_Concepto", cuentaPorCobrar.Concepto);
        MySqlParameter _ReferenciaPar = new MySqlParameter("_Referencia", cuentaPorCobrar.Referencia);
        MySqlParameter _FechaVencimientoPar = new MySqlParameter("_FechaVencimiento", cuentaPorCobrar.FechaVencimiento);
        MySqlParameter _MontoPar = new MySqlParameter("_Monto", cuentaPorCobrar.Monto);
        MySqlParameter _SaldoPar = new MySqlParameter("_Saldo", cuentaPorCobrar.Saldo);
        MySqlParameter _MontoUltimoPagoPar = new MySqlParameter("_MontoUltimoPago", cuentaPorCobrar.MontoUltimoPago);
        MySqlParameter _FechaUltimoPagoPar = new MySqlParameter("_FechaUltimoPago", cuentaPorCobrar.FechaUltimoPago);
        MySqlParameter _PagosAcumuladosPar = new MySqlParameter("_PagosAcumulados", cuentaPorCobrar.PagosAcumulados);
        MySqlParameter _NumeroPagosPar = new MySqlParameter("_NumeroPagos", cuentaPorCobrar.NumeroPagos);
        MySqlParameter _DiasVencimientoPar = new MySqlParameter("_DiasVencimiento", cuentaPorCobrar.DiasVencimiento);
        MySqlParameter _NumeroUltimoPagoPar = new MySqlParameter("_NumeroUltimoPago", cuentaPorCobrar.NumeroUltimoPago);
        MySqlParameter _NotasPar = new MySqlParameter("_Notas", cuentaPorCobrar.Notas);
        MySqlParameter _PorcentajeInteresMoraPar = new MySqlParameter("_PorcentajeInteresMora", cuentaPorCobrar.PorcentajeInteresMora);
        MySqlParameter _ValorInteresMoraPar = new MySqlParameter("_ValorInteresMora", cuentaPorCobrar.ValorInteresMora);
        MySqlParameter _TotalPar = new MySqlParameter("_Total", cuentaPorCobrar.Total);

        // Insert receives the entity object itself ahead of the 24 parameters. The parameters
        // follow in the same order they were built above.
        return servicios.Insert("spCuentasPorCobrarAgregar", cuentaPorCobrar, _PuntoEmisionIdPar, _ProcesoIdPar, _DocumentoIdPar, _TerceroIdPar, _EstadoDocumentoIdPar, _UsuarioIdPar, _SeriePar, _NumeroPar, _FechaEmisionPar, _ConceptoPar, _ReferenciaPar, _FechaVencimientoPar, _MontoPar, _SaldoPar, _MontoUltimoPagoPar, _FechaUltimoPagoPar, _PagosAcumuladosPar, _NumeroPagosPar, _DiasVencimientoPar, _NumeroUltimoPagoPar, _NotasPar, _PorcentajeInteresMoraPar, _ValorInteresMoraPar, _TotalPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Modifica una CuentaPorCobrar.
    /// </summary>
    /// <param name="CuentaPorCobrar">Objeto CuentaPorCobrar</param>

    public void Modificar(Ixmezo.Entidades.CuentaPorCobrar cuentaPorCobrar)
    {
      // Sends 19 parameters where Agregar sends 24. PuntoEmisionId, ProcesoId, DocumentoId,
      // UsuarioId, Serie and Numero are not sent at all, so this method passes no new value for
      // any of those six.
      try
      {
        Servicios<Ixmezo.Entidades.CuentaPorCobrar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorCobrar>();

        // The first value sent is cuentaPorCobrar.CuentaPorCobrarId, the key of the record being
        // modified. The name string attached to it is sent exactly as written here.
        MySqlParameter _CuentaPorPagarIdPar = new MySqlParameter("_CuentaPorPagarId", cuentaPorCobrar.CuentaPorCobrarId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", cuentaPorCobrar.TerceroId);
        MySqlParameter _EstadoDocumentoIdPar = new MySqlParameter("_EstadoDocumentoId", cuentaPorCobrar.EstadoDocumentoId);
        MySqlParameter _FechaEmisionPar = new MySqlParameter("_FechaEmision", cuentaPorCobrar.FechaEmision);
        MySqlParameter _ConceptoPar = new MySqlParameter("_Concepto", cuentaPorCobrar.Concepto);
        MySqlParameter _ReferenciaPar = new MySqlParameter("_Referencia", cuentaPorCobrar.Referencia);
        MySqlParameter _FechaVencimientoPar = new MySqlParameter("_FechaVencimiento", cuentaPorCobrar.FechaVencimiento);
        MySqlParameter _MontoPar = new MySqlParameter("_Monto", cuentaPorCobrar.Monto);
        MySqlParameter _SaldoPar = new MySqlParameter("_Saldo", cuentaPorCobrar.Saldo);
        MySqlParameter _MontoUltimoPagoPar = new MySqlParameter("_MontoUltimoPago", cuentaPorCobrar.MontoUltimoPago);
        MySqlParameter _FechaUltimoPagoPar = new MySqlParameter("_FechaUltimoPago", cuentaPorCobrar.FechaUltimoPago);
        MySqlParameter _PagosAcumuladosPar = new MySqlParameter("_PagosAcumulados", cuentaPorCobrar.PagosAcumulados);
        MySqlParameter _NumeroPagosPar = new MySqlParameter("_NumeroPagos", cuentaPorCobrar.NumeroPagos);
        MySqlParameter _DiasVencimientoPar = new MySqlParameter("_DiasVencimiento", cuentaPorCobrar.DiasVencimiento);
        MySqlParameter _NumeroUltimoPagoPar = new MySqlParameter("_NumeroUltimoPago", cuentaPorCobrar.NumeroUltimoPago);
        MySqlParameter _NotasPar = new MySqlParameter("_Notas", cuentaPorCobrar.Notas);
        MySqlParameter _PorcentajeInteresMoraPar = new MySqlParameter("_PorcentajeInteresMora", cuentaPorCobrar.PorcentajeInteresMora);
        MySqlParameter _ValorInteresMoraPar = new MySqlParameter("_ValorInteresMora", cuentaPorCobrar.ValorInteresMora);
        MySqlParameter _TotalPar = new MySqlParameter("_Total", cuentaPorCobrar.Total);

        // The method is void, so the caller receives no row count or confirmation from here. A
        // failure shows up only as a BaseDatosException.
        servicios.Update("spCuentasPorCobrarModificar", cuentaPorCobrar, _CuentaPorPagarIdPar, _TerceroIdPar, _EstadoDocumentoIdPar, _FechaEmisionPar, _ConceptoPar, _ReferenciaPar, _FechaVencimientoPar, _MontoPar, _SaldoPar, _MontoUltimoPagoPar, _FechaUltimoPagoPar, _PagosAcumuladosPar, _NumeroPagosPar, _DiasVencimientoPar, _NumeroUltimoPagoPar, _NotasPar, _PorcentajeInteresMoraPar, _ValorInteresMoraPar, _TotalPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Looks a record up by four values: establishment, document id, series and number. _Serie is
    /// forwarded as given, with no trimming or case change, so it must already match what the
    /// procedure compares against.
    /// </summary>
    public List<Ixmezo.Entidades.CuentaPorCobrar> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
    {
      try
      {
        Servicios<Ixmezo.Entidades.CuentaPorCobrar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorCobrar>();

        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter _SeriePar = new MySqlParameter("_Serie", _Serie);
        MySqlParameter _NumeroPar = new MySqlParameter("_Numero", _Numero);

        // The list comes straight from Select. An empty result and several results both reach the
        // caller unfiltered.
        return servicios.Select("spCuentasPorCobrarConsultarPorNumero", _EstablecimientoIdPar, _DocumentoIdPar, _SeriePar, _NumeroPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Writes only the payment-tracking values of one account by id. Saldo, PagosAcumulados and
    /// Total are sent exactly as supplied, with no arithmetic or consistency check, so they must be
    /// worked out before the call. _NumeroPagos is decimal here while ConsultarNumeroPagosPorDebito
    /// and ConsultarNumeroPagosPorCredito return int. An int such as 3 from either of those
    /// converts implicitly to 3m when passed in.
    /// </summary>
    public void ModificarPagos(int _CuentaPorCobrarId, DateTime _FechaUltimoPago, decimal _MontoUltimoPago, decimal _PagosAcumulados, decimal _Saldo, decimal _Total, decimal _NumeroPagos)
    {
      try
      {
        Servicios<Ixmezo.Entidades.CuentaPorCobrar> servicios = new Servicios<Ixmezo.Entidades.CuentaPorCobrar>();

        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
        MySqlParameter _FechaUltimoPagoPar = new MySqlParameter("_FechaUltimoPago", _FechaUltimoPago);
        MySqlParameter _MontoUltimoPagoPar = new MySqlParameter("_MontoUltimoPago", _MontoUltimoPago);
        MySqlParameter _PagosAcumuladosPar = new MySqlParameter("_PagosAcumulados", _PagosAcumulados);
        MySqlParameter _SaldoPar = new MySqlParameter("_Saldo", _Saldo);
        MySqlParameter _TotalPar = new MySqlParameter("_Total", _Total);
        MySqlParameter _NumeroPagosPar = new MySqlParameter("_NumeroPagos", _NumeroPagos);

        // Unlike Modificar, no entity object is passed to Update, only these seven parameters in
        // this order.
        servicios.Update("spCuentasPorCobrarModificarPagos", _CuentaPorCobrarIdPar, _FechaUltimoPagoPar, _MontoUltimoPagoPar, _PagosAcumuladosPar, _SaldoPar, _TotalPar, _NumeroPagosPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Changes only the document state of one account by id. Servicios is instantiated over Compra
    /// here, but no entity is passed to Update, only the two parameters.
    /// </summary>
    public void ModificarEstado(int _CuentaPorCobrarId, int _EstadoDocumentoId)
    {
      try
      {
        Servicios<Compra> servicios = new Servicios<Compra>();

        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
        MySqlParameter _EstadoDocumentoIdPar = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

        servicios.Update("spCuentasPorCobrarModificarEstadoDocumento", _CuentaPorCobrarIdPar, _EstadoDocumentoIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Replaces the reference text of one account. _Referencia is sent as given, with no length,
    /// empty or null check in this method.
    /// </summary>
    public void ModificarReferencia(int _CuentaPorCobrarId, string _Referencia)
    {
      try
      {
        Servicios<Compra> servicios = new Servicios<Compra>();

        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
        MySqlParameter _ReferenciaPar = new MySqlParameter("_Referencia", _Referencia);

        servicios.Update("spCuentasPorCobrarModificarReferencia", _CuentaPorCobrarIdPar, _ReferenciaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// First of eight ConsultarComprobantes methods, each with its own procedure. They cross four
    /// filters (none, by document, by tercero, or both) with a number range or a date range.
    /// _Opcion is forwarded untouched in all of them, and its meaning is set by the procedure.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorNumero(int _Opcion, int _EstablecimientoId, int _NumeroDesde, int _NumeroHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _NumeroDesdePar = new MySqlParameter("_NumeroDesde", _NumeroDesde);
        MySqlParameter _NumeroHastaPar = new MySqlParameter("_NumeroHasta", _NumeroHasta);

        // The bounds go out as given, so a _NumeroDesde larger than _NumeroHasta is neither
        // rejected nor swapped here.
        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorNumero", _OpcionPar, _EstablecimientoIdPar, _NumeroDesdePar, _NumeroHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Date-range twin of the method above, with the same _Opcion and establishment arguments.
    /// Whether the bounds are inclusive and whether the time of day counts is decided by the
    /// procedure.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorFecha(int _Opcion, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorFecha", _OpcionPar, _EstablecimientoIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Adds a _DocumentoId filter to the number-range query. The parameter order matches the
    /// procedure call below: _Opcion, establishment, document, then the two bounds.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorDocumentoPorNumero(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter _NumeroDesdePar = new MySqlParameter("_NumeroDesde", _NumeroDesde);
        MySqlParameter _NumeroHastaPar = new MySqlParameter("_NumeroHasta", _NumeroHasta);

        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorDocumentoPorNumero", _OpcionPar, _EstablecimientoIdPar, _DocumentoIdPar, _NumeroDesdePar, _NumeroHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Document filter combined with a date range. The DateTime values are passed through without
    /// being truncated to whole days here.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorDocumentoPorFecha(int _Opcion, int _EstablecimientoId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorDocumentoPorFecha", _OpcionPar, _EstablecimientoIdPar, _DocumentoIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Tercero filter with a number range. The structure matches the document variant, with
    /// _TerceroId in place of _DocumentoId.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorTerceroPorNumero(int _Opcion, int _EstablecimientoId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter _NumeroDesdePar = new MySqlParameter("_NumeroDesde", _NumeroDesde);
        MySqlParameter _NumeroHastaPar = new MySqlParameter("_NumeroHasta", _NumeroHasta);

        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorTerceroPorNumero", _OpcionPar, _EstablecimientoIdPar, _TerceroIdPar, _NumeroDesdePar, _NumeroHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Tercero filter with a date range. This completes the single-filter half of the group.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorTerceroPorFecha(int _Opcion, int _EstablecimientoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        return servicios.Select("spCuentasPorCobrarConsultarComprobantesPorTerceroPorFecha", _OpcionPar, _EstablecimientoIdPar, _TerceroIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// The narrowest number-range variant: document and tercero together. Six parameters are sent,
    /// in the order listed in the call.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorDocumentoPorTerceroPorNumero(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter _NumeroDesdePar = new MySqlParameter("_NumeroDesde", _NumeroDesde);
        MySqlParameter _NumeroHastaPar = new MySqlParameter("_NumeroHasta", _NumeroHasta);

        // The procedure called here is spCuentasPorCobrarConsultarPorDocumentoPorTerceroPorNumero,
        // without the word Comprobantes that the narrower variants carry. Search the database
        // under this exact name.
        return servicios.Select("spCuentasPorCobrarConsultarPorDocumentoPorTerceroPorNumero", _OpcionPar, _EstablecimientoIdPar, _DocumentoIdPar, _TerceroIdPar, _NumeroDesdePar, _NumeroHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Document, tercero and date range together. Like its number twin above, its procedure name
    /// lacks Comprobantes.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarComprobantesPorDocumentoPorTerceroPorFecha(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DocumentoIdPar = new MySqlParameter("_DocumentoId", _DocumentoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        return servicios.Select("spCuentasPorCobrarConsultarPorDocumentoPorTerceroPorFecha", _OpcionPar, _EstablecimientoIdPar, _DocumentoIdPar, _TerceroIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Debit-side detail for one tercero, typed as DetalleDebitosCuentaPorCobrar. No date or number
    /// bounds are sent, so any limiting beyond establishment and tercero comes from the procedure
    /// and _Opcion.
    /// </summary>
    public List<DetalleDebitosCuentaPorCobrar> ConsultarFacturasDebitosPorTercero(int _Opcion, int _EstablecimientoId, int _TerceroId)
    {
      try
      {
        Servicios<DetalleDebitosCuentaPorCobrar> servicios = new Servicios<DetalleDebitosCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);

        return servicios.Select("spCuentasPorCobrarConsultarDebitosPorTercero", _OpcionPar, _EstablecimientoIdPar, _TerceroIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Credit-side counterpart of ConsultarFacturasDebitosPorTercero. It takes the same three
    /// arguments and reads rows into DetalleCreditosCuentaPorCobrar.
    /// </summary>
    public List<DetalleCreditosCuentaPorCobrar> ConsultarPagosCreditosPorTercero(int _Opcion, int _EstablecimientoId, int _TerceroId)
    {
      try
      {
        Servicios<DetalleCreditosCuentaPorCobrar> servicios = new Servicios<DetalleCreditosCuentaPorCobrar>();

        MySqlParameter _OpcionPar = new MySqlParameter("_Opcion", _Opcion);
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);

        return servicios.Select("spCuentasPorCobrarConsultarCreditosPorTercero", _OpcionPar, _EstablecimientoIdPar, _TerceroIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Returns one decimal through BaseDatos.ExecuteScalarDecimal rather than a list. How an empty
    /// result becomes a number is decided inside that helper, not here.
    /// </summary>
    public decimal ConsultarPagosAcumuladosPorDebito(int _CuentaPorCobrarId)
    {
      try
      {
        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

        return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorCobrarConsultarPagosAcumuladosPorDebito", _CuentaPorCobrarIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }    
    }

    /// <summary>
    /// Integer counterpart for the same debit id via ExecuteScalarInteger. Together with the
    /// decimal above, it supplies values of the kind ModificarPagos takes.
    /// </summary>
    public int ConsultarNumeroPagosPorDebito(int _CuentaPorCobrarId)
    {
      try
      {
        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

        return BaseDatos.Get().ExecuteScalarInteger("spCuentasPorCobrarConsultarNumeroPagosPorDebito", _CuentaPorCobrarIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Credit-side version of ConsultarPagosAcumuladosPorDebito. It uses the same parameter name
    /// with a different procedure.
    /// </summary>
    public decimal ConsultarPagosAcumuladosPorCredito(int _CuentaPorCobrarId)
    {
      try
      {
        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

        return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorCobrarConsultarPagosAcumuladosPorCredito", _CuentaPorCobrarIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }    
    }

    /// <summary>
    /// Credit-side version of ConsultarNumeroPagosPorDebito. It returns int through
    /// ExecuteScalarInteger.
    /// </summary>
    public int ConsultarNumeroPagosPorCredito(int _CuentaPorCobrarId)
    {
      try
      {
        MySqlParameter _CuentaPorCobrarIdPar = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

        return BaseDatos.Get().ExecuteScalarInteger("spCuentasPorCobrarConsultarNumeroPagosPorCredito", _CuentaPorCobrarIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Balance rows as of a single date, as a list of BalanceCuentasPorCobrar. Compare
    /// ConsultarBalancePorRangoFecha, which returns one decimal for a span instead of rows.
    /// </summary>
    public List<BalanceCuentasPorCobrar> ConsultarBalancePorFecha(int _EstablecimientoId, DateTime _Fecha)
    {
      try
      {
        Servicios<BalanceCuentasPorCobrar> servicios = new Servicios<BalanceCuentasPorCobrar>();

        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _FechaPar = new MySqlParameter("_Fecha", _Fecha);

        return servicios.Select("repCuentasPorCobrarBalancePorFecha", _EstablecimientoIdPar, _FechaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Both day counts are sent unchanged, and the filtering they drive happens in the procedure.
    /// Results reuse the ComprobantesCuentaPorCobrar shape of the ConsultarComprobantes methods, so
    /// the same display code can read both.
    /// </summary>
    public List<ComprobantesCuentaPorCobrar> ConsultarVencimientosDebitosCuentasPorCobrar(int _EstablecimientoId, int _DiasCredito, int _DiasVencimiento)
    {
      try
      {
        Servicios<ComprobantesCuentaPorCobrar> servicios = new Servicios<ComprobantesCuentaPorCobrar>();

        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _DiasCreditoPar = new MySqlParameter("_DiasCredito", _DiasCredito);
        MySqlParameter _DiasVencimientoPar = new MySqlParameter("_DiasVencimiento", _DiasVencimiento);

        return servicios.Select("spCuentasPorCobrarDebitosPorVencimiento", _EstablecimientoIdPar, _DiasCreditoPar, _DiasVencimientoPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Returns one decimal for the date span through ExecuteScalarDecimal. That single total is
    /// different in shape from the per-row list of ConsultarBalancePorFecha.
    /// </summary>
    public decimal ConsultarBalancePorRangoFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      try
      {
        Servicios<BalanceCuentasPorCobrar> servicios = new Servicios<BalanceCuentasPorCobrar>();

        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _FechaDesdePar = new MySqlParameter("_FechaDesde", _FechaDesde);
        MySqlParameter _FechaHastaPar = new MySqlParameter("_FechaHasta", _FechaHasta);

        return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorCobrarBalancePorRangoFechas", _EstablecimientoIdPar, _FechaDesdePar, _FechaHastaPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }    
    }

    /// <summary>
    /// One decimal for a tercero in an establishment. No date is sent, so any cut-off comes from
    /// the procedure.
    /// </summary>
    public decimal ConsultarBalancePorTercero(int _EstablecimientoId, int _TerceroId)
    {
      try
      {
        MySqlParameter _EstablecimientoIdPar = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter _TerceroIdPar = new MySqlParameter("_TerceroId", _TerceroId);

        return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorCobrarConsultarBalancePorTercero", _EstablecimientoIdPar, _TerceroIdPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Runs a maintenance procedure for one year and month through Servicios.Execute rather than
    /// Update or Select. _Anio goes out under the parameter name _Ejercicio. Neither value is
    /// range-checked here, so a month of 0 or 13 reaches the procedure as given.
    /// </summary>
    public void CorregirSaldos(int _Anio, int _Mes)
    {
      try
      {
        Servicios<BaseDato> servicios = new Servicios<BaseDato>();

        MySqlParameter _EjercicioPar = new MySqlParameter("_Ejercicio", _Anio);
        MySqlParameter _MesPar = new MySqlParameter("_Mes", _Mes);

        // Nothing is returned, and the only sign of failure is the BaseDatosException thrown from
        // the catch.
        servicios.Execute("spCuentasPorCobrarCorregirSaldos", _EjercicioPar, _MesPar);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  

        /// <summary>
        /// Sits outside the Métodos region but follows the same try and rethrow pattern. Its single
        /// parameter is built inline in the Update call. The periodo int is forwarded unchanged
        /// under the name _Periodo, and its expected format is defined by the procedure.
        /// </summary>
        public void CorregirReferencia(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // Servicios is typed over Documento here, but only the procedure name and the one
                // parameter reach Update.
                servicios.Update("spCuentasPorCobrarCorregirReferencia",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
