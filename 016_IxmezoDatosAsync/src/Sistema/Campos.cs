/*
 * Provides the read, insert, update and delete calls for Campo records. Each call maps to a single
 * stored procedure named spCampos plus the action. Queries return List<Campo> from
 * Servicios<Campo>.Select, Agregar returns the int from Insert, and Modificar and Eliminar return
 * nothing. Each call builds its own Servicios<Campo> and parameters, so no state is kept between
 * calls. Any exception is rethrown as BaseDatosException holding just the message.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
  public class Campos
  {
    private Campos() { }

    public static Campos Get()
    {
      return Singleton<Campos>.Instancia;
    }

    /// <summary>
    /// A lookup by id still yields a List&lt;Campo&gt;, so callers take the record out of the list
    /// themselves.
    /// </summary>
    public List<Campo> Consultar(int _CampoId)
    {
      try
      {
        var servicios = new Servicios<Campo>();
        var parCampoId = new MySqlParameter("_CampoId", _CampoId);

        return servicios.Select("spCamposConsultar", parCampoId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<Campo> ConsultarOrdenCodigo()
    {
      try
      {
        var servicios = new Servicios<Campo>();

        // The ordering is decided by which procedure is called, not by sorting here;
        // ConsultarOrdenNombre differs only in the procedure name.
        return servicios.Select("spCamposConsultarOrdenCodigo");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<Campo> ConsultarOrdenNombre()
    {
      try
      {
        var servicios = new Servicios<Campo>();
        return servicios.Select("spCamposConsultarOrdenNombre");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<Campo> ConsultarPorCodigo(string _Codigo)
    {
      try
      {
        var servicios = new Servicios<Campo>();
        var _codigo = new MySqlParameter("_Codigo", _Codigo);

        // The code is sent as a string parameter, and any matching rows come back as a list rather
        // than a single Campo.
        return servicios.Select("spCamposConsultarPorCodigo", _codigo);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public int Agregar(Campo campo)
    {
      try
      {
        var servicios = new Servicios<Campo>();
        // No CampoId is sent on insert. Modificar sends _CampoId ahead of these same three values.
        var _codigo = new MySqlParameter("_Codigo", campo.Codigo);
        var _nombre = new MySqlParameter("_Nombre", campo.Nombre);
        var _alias = new MySqlParameter("_Alias", campo.Alias);

        // The Campo object is handed to Insert along with the parameters, and the int that Insert
        // returns is passed back unchanged.
        return servicios.Insert("spCamposAgregar", campo, _codigo, _nombre, _alias);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Modificar(Campo campo)
    {
      try
      {
        var servicios = new Servicios<Campo>();
        var _campoId = new MySqlParameter("_CampoId", campo.CampoId);
        var _codigo = new MySqlParameter("_Codigo", campo.Codigo);
        var _nombre = new MySqlParameter("_Nombre", campo.Nombre);
        var _alias = new MySqlParameter("_Alias", campo.Alias);


        // The parameters go in the order id, code, name, alias, with the entity also passed to
        // Update.
        servicios.Update("spCamposModificar", campo, _campoId, _codigo, _nombre, _alias);

      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Eliminar(int provinciaId)
    {
      try
      {
        var servicios = new Servicios<Campo>();
        var parCampoId = new MySqlParameter("_CampoId", provinciaId);

        // Only the id passed in is sent; no other field of the record is used.
        servicios.Execute("spCamposEliminar", parCampoId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
