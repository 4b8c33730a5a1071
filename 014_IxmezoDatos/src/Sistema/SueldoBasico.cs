using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
  /// <summary>
  /// Clase para consultar los datos de una entidad tipo SueldoBasico
  /// </summary>
  public class SueldoBasico
  {
    #region Constructores

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    private SueldoBasico()
    { }

    /// <summary>
    /// Obtiene un objeto de tipo SueldoBasico
    /// </summary>
    /// <returns></returns>
    public static SueldoBasico Get()
    {
      // Single shared instance, as in the other data classes.
      return Singleton<SueldoBasico>.Instancia;
    }


    #endregion

    #region Consultas

    /// <summary>
    /// Consulta una lista de objetos del tipo SueldoBasico
    /// </summary>
    /// <returns></returns>
    public List<Ixmezo.Entidades.SueldoBasico> ConsultarTodos()
    {
      try
      {
        Servicios<Ixmezo.Entidades.SueldoBasico> servicios = new Servicios<Ixmezo.Entidades.SueldoBasico>();
        // Read-only access; this class exposes no insert, update or delete for the base salary
        // table.
        return servicios.Select("spSueldoBasicoConsultarTodos");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  }
}
