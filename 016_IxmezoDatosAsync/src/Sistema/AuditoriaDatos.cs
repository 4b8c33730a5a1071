/*
 * Reads the audit data through stored procedures. Two lookups return lists of AuditoriaDato built
 * by Servicios<AuditoriaDato>.Select, and a third, ConsultarDetalle, returns a raw DataSet from
 * BaseDatos instead. Every method wraps its arguments in MySqlParameter objects and calls one
 * procedure. Any exception is turned into a BaseDatosException that carries only the original
 * message, not its type or stack trace.
 */
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
  public class AuditoriaDatos
  {
    /// <summary>
    /// The constructor is private, so outside code cannot create instances with new and must go
    /// through Get.
    /// </summary>
    private AuditoriaDatos() { }

    public static AuditoriaDatos Get()
    {
      // Returns the instance held by Singleton<AuditoriaDatos>.
      return Singleton<AuditoriaDatos>.Instancia;
    }

    public List<AuditoriaDato> ConsultarPorAuditoriaTransaccion(int _AuditoriaTransaccionId)
    {
      try
      {
        var servicios = new Servicios<AuditoriaDato>();
        // The parameter name has to match the one declared in
        // spAuditoriaDatosConsultarPorAuditoriaTransaccion.
        var _auditoriaTransaccionId = new MySqlParameter("_AuditoriaTransaccionId", _AuditoriaTransaccionId);

        return servicios.Select("spAuditoriaDatosConsultarPorAuditoriaTransaccion", _auditoriaTransaccionId);

      }
      catch (System.Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<AuditoriaDato> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var servicios = new Servicios<AuditoriaDato>();
        var _fechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
        var _fechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

        // Both bounds are passed as given, and nothing here checks that _FechaDesde is earlier
        // than _FechaHasta.
        return servicios.Select("spAuditoriaDatosConsultarPorFecha", _fechaDesde, _fechaHasta);
      }
      catch (System.Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public DataSet ConsultarDetalle(int _AuditoriaDatoId)
    {
      try
      {
        var servicios = new Servicios<AuditoriaDato>();
        var _auditoriaDatoId = new MySqlParameter("_AuditoriaDatoId", _AuditoriaDatoId);

        // The result comes back untyped as a DataSet, so its columns are whatever the procedure
        // returns rather than AuditoriaDato objects.
        return BaseDatos.Get().ExecuteQueryDataSet("spAuditoriaDatosConsultarDetalle", "dataset", "sqlresult", _auditoriaDatoId);
      }
      catch (System.Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
