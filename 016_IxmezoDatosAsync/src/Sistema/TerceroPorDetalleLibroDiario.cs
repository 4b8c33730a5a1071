/*
 * Maintains the link between Tercero and DetalleLibroDiario records through stored procedures.
 * Agregar stores one pair. The queries read the link from either side, and
 * EliminarPorDetalleLibroDiario calls the delete procedure keyed by one DetalleLibroDiario id.
 * Querying by DetalleLibroDiario returns Tercero rows, and querying by Tercero returns
 * DetalleLibroDiario rows. Every failure is rethrown as BaseDatosException with only the original
 * message.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
  public class TerceroPorDetalleLibroDiario
  {
    private TerceroPorDetalleLibroDiario() { }

    public static TerceroPorDetalleLibroDiario Get()
    {
      // Returns the instance held by Singleton<TerceroPorDetalleLibroDiario>.
      return Singleton<TerceroPorDetalleLibroDiario>.Instancia;
    }

    public int Agregar(Tercero_DetalleLibroDiario tercero_DetalleLibroDiario)
    {
      try
      {
        var servicios = new Servicios<Tercero_DetalleLibroDiario>();
        // Both ids come from the link object, which is also handed to Insert. The int that Insert
        // returns is passed back as is.
        var _terceroId = new MySqlParameter("_TerceroId", tercero_DetalleLibroDiario.TerceroId);
        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", tercero_DetalleLibroDiario.DetalleLibroDiarioId);

        return servicios.Insert("spTerceroPorDetalleLibroDiarioAgregar", tercero_DetalleLibroDiario, _terceroId, _detalleLibroDiarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<Tercero> ConsultarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
    {
      try
      {
        // The Servicios type is Tercero because this query returns the linked Tercero rows, not
        // link objects.
        var servicios = new Servicios<Tercero>();
        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);

        return servicios.Select("spTerceroPorDetalleLibroDiarioConsultarPorDetalleLibroDiario", _detalleLibroDiarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void EliminarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
    {
      try
      {
        var servicios = new Servicios<Tercero>();
        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);

        // Only the DetalleLibroDiario id is sent; no TerceroId narrows the call.
        servicios.Execute("spTerceroPorDetalleLibroDiarioEliminarPorDetalleLibroDiario", _detalleLibroDiarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<DetalleLibroDiario> ConsultarPorTercero(int terceroId)
    {
      try
      {
        // The reverse lookup builds DetalleLibroDiario objects for one Tercero.
        var servicios = new Servicios<DetalleLibroDiario>();
        var _terceroId = new MySqlParameter("PorCuentaPorCobrar", terceroId);

        return servicios.Select("spTerceroPorDetalleLibroDiarioConsultarPorTercero", _terceroId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
