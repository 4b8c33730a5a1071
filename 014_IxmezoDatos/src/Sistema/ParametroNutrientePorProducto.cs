using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Sistema
{
  /// <summary>
  /// Clase para consultar los datos de una entidad tipo ParametroNutrientePorProducto
  /// </summary>
  public class ParametroNutrientePorProducto
  {
    #region Constructores

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    private ParametroNutrientePorProducto()
    { }

    /// <summary>
    /// Obtiene un objeto de tipo ParametroNutrientePorProducto
    /// </summary>
    /// <returns></returns>
    public static ParametroNutrientePorProducto Get()
    {
      // Single shared instance, obtained only through Get.
      return Singleton<ParametroNutrientePorProducto>.Instancia;
    }


    #endregion

    #region Consultas

    /// <summary>
    /// Consulta datos del producto por parámetros
    /// </summary>
    /// <param name="productoId"></param>
    /// <returns></returns>
    public List<Clases.ParametroNutrientePorProducto> ConsultarPorProducto(Int32 productoId)
    {
      try
      {
        Servicios<Clases.ParametroNutrientePorProducto> servicios = new Servicios<Clases.ParametroNutrientePorProducto>();
        // The product id travels under the name "_Codigo"; returned rows are the Clases type, not
        // the Entidades one that shares this class's name.
        MySqlParameter parProducto = new MySqlParameter("_Codigo", productoId);
        return servicios.Select("spParametroNutrientePorProductoConsultarPorProducto", parProducto);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  }
}
