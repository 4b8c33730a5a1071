/*
 * Reads and maintains ValorToleranciaArroz records, with each method calling one stored procedure
 * named spValoresToleranciaArroz plus the action. Lists come from
 * Servicios<ValorToleranciaArroz>.Select, and CodigoSugerido reads one integer straight from
 * BaseDatos. Agregar and Modificar send the record's tolerance fields as a long list of named
 * parameters. The two lists are kept parallel: Modificar puts the id first and then follows the
 * same order as Agregar. Every failure leaves as a BaseDatosException that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
  public class ValoresToleranciaArroz
  {
    private ValoresToleranciaArroz() { }

    public static ValoresToleranciaArroz Get()
    {
      // Returns the instance held by Singleton<ValoresToleranciaArroz>; outside code cannot call
      // the private constructor.
      return Singleton<ValoresToleranciaArroz>.Instancia;
    }

    public List<ValorToleranciaArroz> ConsultarOrdenCodigo()
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();

        // The ordering comes from the procedure chosen; ConsultarOrdenNombre differs only in the
        // procedure name.
        return servicios.Select("spValoresToleranciaArrozConsultarOrdenCodigo");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<ValorToleranciaArroz> ConsultarOrdenNombre()
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();

        return servicios.Select("spValoresToleranciaArrozConsultarOrdenNombre");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<ValorToleranciaArroz> ConsultarPorCodigo(string _Codigo)
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();
        var _codigo = new MySqlParameter("_Codigo", _Codigo);

        // The code is sent as a string parameter, and matching rows come back as a list rather
        // than a single record.
        return servicios.Select("spValoresToleranciaArrozConsultarPorCodigo", _codigo);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<ValorToleranciaArroz> Consultar(int _ValorToleranciaArrozId)
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();
        var parValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);

        // A lookup by id still returns a List, so callers take the record out of it themselves.
        return servicios.Select("spValoresToleranciaArrozConsultar", parValorToleranciaArrozId);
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
        // This reads one integer through BaseDatos rather than Servicios and sends no parameters.
        return BaseDatos.Get().ExecuteScalarInteger("spValoresToleranciaArrozConsultarCodigoSugerido");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public int Agregar(ValorToleranciaArroz ValorToleranciaArroz)
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();
       
        // Agregar sends no id. The list starts with code and name and continues with the tolerance
        // fields.
        var _codigo = new MySqlParameter("_Codigo", ValorToleranciaArroz.Codigo);
        var _nombre = new MySqlParameter("_Nombre", ValorToleranciaArroz.Nombre);
        // Humedad, Impurezas, GranosRojos, GranosVerdes, Hongos and DeterioroCalor each map to a
        // parameter named after the property.
        var _humedad = new MySqlParameter("_Humedad", ValorToleranciaArroz.Humedad);
        var _inpurezas = new MySqlParameter("_Impurezas", ValorToleranciaArroz.Impurezas);
        var _granosRojos = new MySqlParameter("_GranosRojos", ValorToleranciaArroz.GranosRojos);
        var _granosVerdes = new MySqlParameter("_GranosVerdes", ValorToleranciaArroz.GranosVerdes);
        var _hongos = new MySqlParameter("_Hongos", ValorToleranciaArroz.Hongos);
        var _deterioroCalor = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.DeterioroCalor);
        var _granosQuebrador = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.GranosQuebrados);
        var _granosYesosos = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.GranosYesosos);
        // LibrasBulto is sent under _LibrasSaco and Factor under _Unidad, so these procedure names
        // differ from the property names.
        var _librasSaco = new MySqlParameter("_LibrasSaco", ValorToleranciaArroz.LibrasBulto);
        var _unidad = new MySqlParameter("_Unidad", ValorToleranciaArroz.Factor);

        // Twelve parameters follow the entity, in the order they were declared above, and the int
        // from Insert is returned unchanged.
        return servicios.Insert("spValoresToleranciaArrozAgregar", ValorToleranciaArroz, _codigo, _nombre, _humedad, _inpurezas
          , _granosRojos, _granosVerdes, _hongos, _deterioroCalor, _granosQuebrador, _granosYesosos, _librasSaco, _unidad);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Modificar(ValorToleranciaArroz ValorToleranciaArroz)
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();

        // The id comes first, followed by the same twelve values Agregar sends, in the same order.
        var _valorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", ValorToleranciaArroz.ValorToleranciaArrozId);
        var _codigo = new MySqlParameter("_Codigo", ValorToleranciaArroz.Codigo);
        var _nombre = new MySqlParameter("_Nombre", ValorToleranciaArroz.Nombre);
        var _humedad = new MySqlParameter("_Humedad", ValorToleranciaArroz.Humedad);
        var _inpurezas = new MySqlParameter("_Impurezas", ValorToleranciaArroz.Impurezas);
        var _granosRojos = new MySqlParameter("_GranosRojos", ValorToleranciaArroz.GranosRojos);
        var _granosVerdes = new MySqlParameter("_GranosVerdes", ValorToleranciaArroz.GranosVerdes);
        var _hongos = new MySqlParameter("_Hongos", ValorToleranciaArroz.Hongos);
        var _deterioroCalor = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.DeterioroCalor);
        var _granosQuebrador = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.GranosQuebrados);
        var _granosYesosos = new MySqlParameter("_DeterioroCalor", ValorToleranciaArroz.GranosYesosos);
        // As in Agregar, LibrasBulto and Factor go out as _LibrasSaco and _Unidad.
        var _librasSaco = new MySqlParameter("_LibrasSaco", ValorToleranciaArroz.LibrasBulto);
        var _unidad = new MySqlParameter("_Unidad", ValorToleranciaArroz.Factor);

        // Thirteen parameters are sent in all: the id plus the twelve shared with Agregar.
        servicios.Update("spValoresToleranciaArrozModificar", ValorToleranciaArroz, _valorToleranciaArrozId, _codigo, _nombre, _humedad, _inpurezas
          , _granosRojos, _granosVerdes, _hongos, _deterioroCalor, _granosQuebrador, _granosYesosos, _librasSaco, _unidad);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public void Eliminar(int _ValorToleranciaArrozId)
    {
      try
      {
        var servicios = new Servicios<ValorToleranciaArroz>();
        var parValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);

        // Only the id is sent to remove the record.
        servicios.Execute("spValoresToleranciaArrozEliminar", parValorToleranciaArrozId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
    
  }
}
