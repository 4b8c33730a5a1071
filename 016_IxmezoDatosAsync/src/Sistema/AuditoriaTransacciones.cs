/*
 * Looks up audit transactions by date range, either for all users or for one user, by calling a
 * stored procedure through Servicios<AuditoriaTransaccion>.Select. Both methods build named
 * MySqlParameter objects and rethrow any failure as BaseDatosException with only the message kept.
 */
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
  public class AuditoriaTransacciones
  {
    private AuditoriaTransacciones() { }

    /// <summary>
    /// Returns the instance held by Singleton&lt;AuditoriaTransacciones&gt;; the private
    /// constructor leaves this as the only way in.
    /// </summary>
    public static AuditoriaTransacciones Get()
    {
      return Singleton<AuditoriaTransacciones>.Instancia;
    }

    public List<AuditoriaTransaccion> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var servicios = new Servicios<AuditoriaTransaccion>();
        var _fechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
        var _fechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

        // The two dates go to the procedure unchanged, and no ordering check is made here.
        return servicios.Select("spAuditoriaTransaccionesConsultarPorFecha", _fechaDesde, _fechaHasta);

      }
      catch (System.Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<AuditoriaTransaccion> ConsultarPorUsuarioPorFecha(int _UsuarioId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
    {
      try
      {
        var servicios = new Servicios<AuditoriaTransaccion>();
        var _usuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
        var _fechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
        var _fechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

        // The parameters go in the order they are built: the user id, then the lower date, then
        // the upper date.
        return servicios.Select("spAuditoriaTransaccionesConsultarPorUsuarioPorFecha", _usuarioId, _fechaDesde, _fechaHasta);

      }
      catch (System.Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
