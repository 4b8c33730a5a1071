/*
 * Maintains the link between CentroCosto and DetalleLibroDiario records through stored procedures.
 * Agregar inserts one pair. The two queries read the link from either side, and
 * EliminarPorDetalleLibroDiario calls the delete procedure keyed by one DetalleLibroDiario id.
 * Each side returns a different entity type: querying by DetalleLibroDiario yields CentroCosto
 * rows, and querying by CentroCosto yields DetalleLibroDiario rows. Failures are rethrown as
 * BaseDatosException with only the message.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
  public class CentroCostoPorDetalleLibroDiario
  {
    private CentroCostoPorDetalleLibroDiario() { }

    public static CentroCostoPorDetalleLibroDiario Get()
    {
      // Returns the instance held by Singleton<CentroCostoPorDetalleLibroDiario>.
      return Singleton<CentroCostoPorDetalleLibroDiario>.Instancia;
    }

    public int Agregar(CentroCosto_DetalleLibroDiario centroCosto_DetalleLibroDiario)
    {
      try
      {
        var servicios = new Servicios<CentroCosto_DetalleLibroDiario>();
        // Both ids come from the link object, which is also passed to Insert. The int that Insert
        // returns is handed back unchanged.
        var _centroCostoId = new MySqlParameter("_CentroCostoId", centroCosto_DetalleLibroDiario.CentroCostoId);
        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", centroCosto_DetalleLibroDiario.DetalleLibroDiarioId);

        return servicios.Insert("spCentroCostoPorDetalleLibroDiarioAgregar", centroCosto_DetalleLibroDiario, _centroCostoId, _detalleLibroDiarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<CentroCosto> ConsultarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
    {
      try
      {
        // The Servicios type here is CentroCosto, not the link type, because this side of the
        // query returns the linked CentroCosto rows.
        var servicios = new Servicios<CentroCosto>();

        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);

        return servicios.Select("spCentroCostoPorDetalleLibroDiarioConsultarPorDetalleLibroDiario", _detalleLibroDiarioId);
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
        var servicios = new Servicios<CentroCosto>();
        var _detalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);

        // Only the DetalleLibroDiario id is sent; no CentroCosto id narrows the call.
        servicios.Execute("spCentroCostoPorDetalleLibroDiarioEliminarPorDetalleLibroDiario", _detalleLibroDiarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<DetalleLibroDiario> ConsultarPorCentroCosto(int centroCostoId)
    {
      try
      {
        // Reading from the CentroCosto side yields DetalleLibroDiario rows, the reverse of
        // ConsultarPorDetalleLibroDiario.
        var servicios = new Servicios<DetalleLibroDiario>();
        var _centroCostoId = new MySqlParameter("PorCuentaPorCobrar", centroCostoId);

        return servicios.Select("spCentroCostoPorDetalleLibroDiarioConsultarPorCentroCosto", _centroCostoId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
