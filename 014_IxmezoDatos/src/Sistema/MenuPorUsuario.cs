using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
  /// <summary>
  /// Clase para consultar los datos de una entidad tipo MenuPorUsuario
  /// </summary>
  public class MenuPorUsuario
  {
    #region Constructores

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    private MenuPorUsuario()
    { }

    /// <summary>
    /// Obtiene un objeto de tipo MenuPorUsuario
    /// </summary>
    /// <returns></returns>
    public static MenuPorUsuario Get()
    {
      // Single shared instance, obtained only through Get.
      return Singleton<MenuPorUsuario>.Instancia;
    }


    #endregion

    #region Consultas

    /// <summary>
    /// Consulta una lista de objetos del tipo Menu por establecimiento por usuario
    /// </summary>
    /// <param name="_EstablecimientoId"></param>
    /// <param name="_UsuarioId"></param>
    /// <returns></returns>
    public List<Ixmezo.Entidades.Menu> ConsultarPorUsuario(Int32 _EstablecimientoId, Int32 _UsuarioId)
    {
      try
      {
        Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
        // Returns the menus the user may use within one establishment; a different establishment
        // yields a separate list.
        return servicios.Select("spMenuPorUsuarioConsultarPorUsuario", parNota_Credito_ProveedorCompraId, parUsuarioId );
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion

    #region Agregar

    /// <summary>
    /// Agrega un registro en la entidad MenuPorUsuario
    /// </summary>
    /// <param name="_EstablecimientoId"></param>
    /// <param name="_MenuId"></param>
    /// <param name="_UsuarioId"></param>
    /// <returns></returns>
    public Int32 Agregar(Int32 _EstablecimientoId, Int32 _MenuId, Int32 _UsuarioId)
    {
      try
      {
        Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();
        MySqlParameter _parNota_Credito_ProveedorCompraId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        // The menu id is sent under the name "_ModuloId"; binding follows argument order, so
        // establishment, menu, user must keep this sequence.
        MySqlParameter _parMetalId = new MySqlParameter("_ModuloId", _MenuId);
        MySqlParameter _par3 = new MySqlParameter("_UsuarioId", _UsuarioId);
        // Unlike the other Insert calls, no entity object is passed, only the three ids.
        return servicios.Insert("spMenuPorUsuarioAgregar", _parNota_Credito_ProveedorCompraId, _parMetalId, _par3);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  }
}
