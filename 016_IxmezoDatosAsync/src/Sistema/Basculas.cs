/*
 * Reads and writes Bascula records through a generic Servicios<Bascula> helper, with each method
 * naming one database routine and wrapping its arguments in MySqlParameter objects. Queries return
 * a List<Bascula> from Select. Agregar and Modificar map the fields of a Bascula to parameters and
 * hand the entity itself to Insert or Update, while Eliminar and CodigoSugerido send at most one
 * value. Each call that uses the helper builds a fresh Servicios<Bascula>, and the class itself
 * keeps no fields. Each failure is rethrown as a BaseDatosException carrying only the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
  /// <summary>
  /// Shared through Get over Singleton&lt;Basculas&gt;.Instancia; the private constructor blocks
  /// direct construction with new.
  /// </summary>
  public class Basculas
  {
    private Basculas() { }

    public static Basculas Get() { return Singleton<Basculas>.Instancia; }

    /// <summary>
    /// Returns the list in whatever order spBasculasConsultarOrdenCodigo produces;
    /// ConsultarOrdenNombre differs only in the routine it names.
    /// </summary>
    public List<Bascula> ConsultarOrdenCodigo()
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        return BasculaDB.Select("spBasculasConsultarOrdenCodigo");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    public List<Bascula> ConsultarOrdenNombre()
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        return BasculaDB.Select("spBasculasConsultarOrdenNombre");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// _Codigo is passed exactly as given, with no trimming or checks in this method.
    /// </summary>
    public List<Bascula> ConsultarPorCodigo(string _Codigo)
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        MySqlParameter oParam0 = new MySqlParameter("_Codigo", _Codigo);

        return BasculaDB.Select("spBasculasConsultarPorCodigo", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// A lookup by id still yields a List&lt;Bascula&gt;, so callers read the match from the list
    /// rather than getting a single object.
    /// </summary>
    public List<Bascula> Consultar(int _BasculaId)
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        MySqlParameter oParam0 = new MySqlParameter("_BasculaId", _BasculaId);

        return BasculaDB.Select("spBasculasConsultar", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Calls BaseDatos directly, with no parameters and no Servicios instance, and returns the int
    /// that ExecuteScalarInteger produces for spBasculasConsultarCodigoSugerido.
    /// </summary>
    public int CodigoSugerido()
    {
      try
      {
        return BaseDatos.Get().ExecuteScalarInteger("spBasculasConsultarCodigoSugerido");
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Sends the sixteen configuration fields, without BasculaId, to spBasculasAgregar and returns
    /// the int that Insert yields; the Bascula object is also passed to Insert.
    /// </summary>
    public int Agregar(Bascula Bascula)
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        MySqlParameter oParam0 = new MySqlParameter("_TipoBasculaId", Bascula.TipoBasculaId);
        MySqlParameter oParam1 = new MySqlParameter("_Codigo", Bascula.Codigo);
        MySqlParameter oParam2 = new MySqlParameter("_Nombre", Bascula.Nombre);
        MySqlParameter oParam3 = new MySqlParameter("_Puerto", Bascula.Puerto);
        MySqlParameter oParam4 = new MySqlParameter("_TasaBaudios", Bascula.TasaBaudios);
        MySqlParameter oParam5 = new MySqlParameter("_Paridad", Bascula.Paridad);
        MySqlParameter oParam6 = new MySqlParameter("_BitDatos", Bascula.BitDatos);
        MySqlParameter oParam7 = new MySqlParameter("_BitParada", Bascula.BitParada);
        MySqlParameter oParam8 = new MySqlParameter("_HandShaking", Bascula.HandShaking);
        MySqlParameter oParam9 = new MySqlParameter("_TipoLectura", Bascula.TipoLectura);
        MySqlParameter oParam10 = new MySqlParameter("_ComandoSolicitudPeso", Bascula.ComandoSolicitudPeso);
        MySqlParameter oParam11 = new MySqlParameter("_ComandoFinRespuesta", Bascula.ComandoFinRespuesta);
        MySqlParameter oParam12 = new MySqlParameter("_PosicionInicialPeso", Bascula.PosicionInicialPeso);
        MySqlParameter oParam13 = new MySqlParameter("_PosicionFinalPeso", Bascula.PosicionFinalPeso);
        MySqlParameter oParam14 = new MySqlParameter("_Decimales", Bascula.Decimales);
        MySqlParameter oParam15 = new MySqlParameter("_TipoPeso", Bascula.TipoPeso);


        return BasculaDB.Insert("spBasculasAgregar", Bascula,
         oParam0, oParam1, oParam2, oParam3, oParam4, oParam5, oParam6, oParam7, oParam8, oParam9, oParam10, oParam11,
         oParam12, oParam13, oParam14, oParam15);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Sends BasculaId first, then the same sixteen fields in the same order as Agregar, for
    /// seventeen parameters in all. For a new Bascula field to reach the database, it needs a
    /// parameter in both methods.
    /// </summary>
    public void Modificar(Bascula Bascula)
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        MySqlParameter oParam0 = new MySqlParameter("_BasculaId", Bascula.BasculaId);
        MySqlParameter oParam1 = new MySqlParameter("_TipoBasculaId", Bascula.TipoBasculaId);
        MySqlParameter oParam2 = new MySqlParameter("_Codigo", Bascula.Codigo);
        MySqlParameter oParam3 = new MySqlParameter("_Nombre", Bascula.Nombre);
        MySqlParameter oParam4 = new MySqlParameter("_Puerto", Bascula.Puerto);
        MySqlParameter oParam5 = new MySqlParameter("_TasaBaudios", Bascula.TasaBaudios);
        MySqlParameter oParam6 = new MySqlParameter("_Paridad", Bascula.Paridad);
        MySqlParameter oParam7 = new MySqlParameter("_BitDatos", Bascula.BitDatos);
        MySqlParameter oParam8 = new MySqlParameter("_BitParada", Bascula.BitParada);
        MySqlParameter oParam9 = new MySqlParameter("_HandShaking", Bascula.HandShaking);
        MySqlParameter oParam10 = new MySqlParameter("_TipoLectura", Bascula.TipoLectura);
        MySqlParameter oParam11 = new MySqlParameter("_ComandoSolicitudPeso", Bascula.ComandoSolicitudPeso);
        MySqlParameter oParam12 = new MySqlParameter("_ComandoFinRespuesta", Bascula.ComandoFinRespuesta);
        MySqlParameter oParam13 = new MySqlParameter("_PosicionInicialPeso", Bascula.PosicionInicialPeso);
        MySqlParameter oParam14 = new MySqlParameter("_PosicionFinalPeso", Bascula.PosicionFinalPeso);
        MySqlParameter oParam15 = new MySqlParameter("_Decimales", Bascula.Decimales);
        MySqlParameter oParam16 = new MySqlParameter("_TipoPeso", Bascula.TipoPeso);


        BasculaDB.Update("spBasculasModificar", Bascula,
         oParam0, oParam1, oParam2, oParam3, oParam4, oParam5, oParam6, oParam7, oParam8, oParam9, oParam10, oParam11,
         oParam12, oParam13, oParam14, oParam15, oParam16);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// The argument named provinciaId is sent as _BasculaId, so it must hold the id of the Bascula
    /// to delete.
    /// </summary>
    public void Eliminar(int provinciaId)
    {
      try
      {
        var BasculaDB = new Servicios<Bascula>();
        MySqlParameter oParam0 = new MySqlParameter("_BasculaId", provinciaId);

        BasculaDB.Execute("spBasculasEliminar", oParam0);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
  }
}
