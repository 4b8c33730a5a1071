/*
 * Reads and maintains CentroCosto records through stored procedures named spCentrosCosto plus the
 * action. List queries go through Servicios<CentroCosto>.Select, and CodigoSugerido asks BaseDatos
 * directly for one integer. Writes go through Servicios Insert, Update or Execute. Each call
 * builds its own Servicios and parameters and turns any exception into a BaseDatosException that
 * carries only the message.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
  public class CentrosCosto
  {
    private CentrosCosto() { }

    public static CentrosCosto Get()
    {
      // Returns the instance held by Singleton<CentrosCosto>; the private constructor blocks
      // direct construction.
      return Singleton<CentrosCosto>.Instancia;
    }

    public List<CentroCosto> ConsultarOrdenCodigo()
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();

        // Sorting is done by the procedure; the two Orden methods differ only in which procedure
        // they call.
        return servicios.Select("spCentrosCostoConsultarOrdenCodigo");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<CentroCosto> ConsultarOrdenNombre()
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();

        return servicios.Select("spCentrosCostoConsultarOrdenNombre");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<CentroCosto> ConsultarPorCodigo(string _Codigo)
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();
        var _codigo = new MySqlParameter("_Codigo", _Codigo);

        // The result stays a list whether it holds none, one or several rows, and it is not
        // reduced to one item here.
        return servicios.Select("spCentrosCostoConsultarPorCodigo", _codigo);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<CentroCosto> Consultar(int _CentroCostoId)
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();
        var _centroCostoId = new MySqlParameter("_CentroCostoId", _CentroCostoId);

        // A lookup by id still returns a List<CentroCosto>, so callers read the record from it.
        return servicios.Select("spCentrosCostoConsultar", _centroCostoId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public int CodigoSugerido()
    {
      try
      {
        // This call bypasses Servicios and reads one integer through ExecuteScalarInteger, sending
        // no parameters.
        return BaseDatos.Get().ExecuteScalarInteger("spCentrosCostoConsultarCodigoSugerido");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Code, name and Estado are sent to the procedure.
    /// </summary>
    public int Agregar(CentroCosto centroCosto)
    {
      // No id is sent on insert. The id appears only in Modificar, where it is the first
      // parameter.
      try
      {
        var servicios = new Servicios<CentroCosto>();
        var _codigo = new MySqlParameter("_Codigo", centroCosto.Codigo);
        var _nombre = new MySqlParameter("_Nombre", centroCosto.Nombre);
        var _estado = new MySqlParameter("_Estado", centroCosto.Estado);

        return servicios.Insert("spCentrosCostoAgregar", centroCosto, _codigo, _nombre, _estado);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Modificar(CentroCosto centroCosto)
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();
        var _bancoId = new MySqlParameter("_CentroCostoId", centroCosto.CentroCostoId);
        var _codigo = new MySqlParameter("_Codigo", centroCosto.Codigo);
        var _nombre = new MySqlParameter("_Nombre", centroCosto.Nombre);
        var _estado = new MySqlParameter("_Estado", centroCosto.Estado);

        // The parameters go in the order id, code, name, Estado, and the entity itself is passed
        // to Update too.
        servicios.Update("spCentrosCostoModificar", centroCosto, _bancoId, _codigo, _nombre, _estado);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Eliminar(int _CentroCostoId)
    {
      try
      {
        var servicios = new Servicios<CentroCosto>();
        var _centroCostoId = new MySqlParameter("_CentroCostoId", _CentroCostoId);

        // Only the id is sent to remove the record.
        servicios.Execute("spCentrosCostoEliminar", _centroCostoId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
