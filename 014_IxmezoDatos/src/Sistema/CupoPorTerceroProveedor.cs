/*
 * Stores and reads Cupo_TerceroProveedor rows through stored procedures. Each row holds an
 * ejercicio, a group and a provider id, plus two runs of twelve monthly values that each end in a
 * difference value. Every method makes its own Servicios<T>, turns its arguments into
 * MySqlParameter objects and passes them, with a procedure name, to Insert, Update, Select or
 * Execute. No fields are kept, so calls can run in any order. The Modificar overloads, chosen by
 * argument types, update either the full monthly set, the cupo amounts or the date range. Queries
 * return Cupo_TerceroProveedor or CupoMaximoCompraProveedor rows depending on the method, and any
 * failure is rethrown as BaseDatosException with only the message.
 */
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
  /// Clase para consultar los datos de una entidad tipo Cupo_TerceroProveedor
  /// </summary>
  public class CupoPorTerceroProveedor
  {
    #region Constructores

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    private CupoPorTerceroProveedor()
    { }

    /// <summary>
    /// Obtiene un objeto de tipo CupoPorTerceroProveedor
    /// </summary>
    /// <returns></returns>
    public static CupoPorTerceroProveedor Get()
    {
      // Get returns Singleton<CupoPorTerceroProveedor>.Instancia; since the constructor is
      // private, this is the only way to reach an instance from outside the class.
      return Singleton<CupoPorTerceroProveedor>.Instancia;
    }


    #endregion

    #region Acciones

    /// <summary>
    /// Agrega un registro en la entidad Cupo_TerceroProveedor
    /// </summary>
    /// <param name="cupo_TerceroProveedor"></param>
    /// <returns></returns>
    public Int32 Agregar(Cupo_TerceroProveedor cupo_TerceroProveedor)
    {
      // A null cupo_TerceroProveedor fails on the first property read inside the try, so it too
      // comes out as BaseDatosException.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        // The 29 values are listed in a fixed order: EjercicioContableId, GrupoTerceroId,
        // TerceroProveedorId, then _Enero through _Diciembre and _DiferenciaCupo, then Enero
        // through Diciembre and DiferenciaCupo.
        MySqlParameter par2 = new MySqlParameter("_CupoId", cupo_TerceroProveedor.EjercicioContableId);
        MySqlParameter par3 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.GrupoTerceroId);
        MySqlParameter par31 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.TerceroProveedorId);
        // Each month appears twice, once as the underscore-prefixed property and once as the plain
        // one, so adding or removing a month field means editing both runs and the Insert argument
        // list.
        MySqlParameter par4 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Enero);
        MySqlParameter par5 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Febrero);
        MySqlParameter par6 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Marzo);
        MySqlParameter par7 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Abril);
        MySqlParameter par8 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Mayo);
        MySqlParameter par9 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Junio);
        MySqlParameter par10 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Julio);
        MySqlParameter par11 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Agosto);
        MySqlParameter par12 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Septiembre);
        MySqlParameter par13 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Octubre);
        MySqlParameter par14 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Noviembre);
        MySqlParameter par15 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Diciembre);
        // _DiferenciaCupo closes the first run of thirteen values; DiferenciaCupo closes the
        // second.
        MySqlParameter par16 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._DiferenciaCupo);
        MySqlParameter par17 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Enero);
        MySqlParameter par18 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Febrero);
        MySqlParameter par19 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Marzo);
        MySqlParameter par20 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Abril);
        MySqlParameter par21 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Mayo);
        MySqlParameter par22 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Junio);
        MySqlParameter par23 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Julio);
        MySqlParameter par24 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Agosto);
        MySqlParameter par25 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Septiembre);
        MySqlParameter par26 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Octubre);
        MySqlParameter par27 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Noviembre);
        MySqlParameter par28 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Diciembre);
        MySqlParameter par29 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.DiferenciaCupo);

        // The entity object goes to Insert ahead of the parameters, and Insert's Int32 result is
        // returned unchanged; par31 is listed right after par3, which keeps TerceroProveedorId
        // third.
        return servicios.Insert("spCupoPorTerceroProveedorAgregar", cupo_TerceroProveedor, par2, par3, par31, par4, par5, par6, par7, par8, par9, par10, par11, par12, par13, par14, par15, par16, par17, par18, par19, par20, par21, par22, par23, par24, par25, par26, par27, par28, par29);

      }
      catch (Exception ex)
      {
        // Only ex.Message reaches BaseDatosException; the original exception and its stack trace
        // are not passed on to the caller.
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Modifica un registro en la entidad Cupo_TerceroProveedor
    /// </summary>
    /// <param name="cupo_TerceroProveedor"></param>
    public void Modificar(CupoMaximoCompraProveedor cupo_TerceroProveedor)
    {
      // This overload takes a CupoMaximoCompraProveedor, not the Cupo_TerceroProveedor that
      // Agregar takes, yet still builds a Servicios<Cupo_TerceroProveedor>.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        // Only the row id and the 26 monthly and difference values are sent, 27 parameters in all;
        // the ejercicio, group and provider ids are not part of this update.
        MySqlParameter par1 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Cupo_TerceroProveedorId);
        MySqlParameter par3 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Enero);
        MySqlParameter par4 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Febrero);
        MySqlParameter par5 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Marzo);
        MySqlParameter par6 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Abril);
        MySqlParameter par7 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Mayo);
        MySqlParameter par8 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Junio);
        MySqlParameter par9 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Julio);
        MySqlParameter par10 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Agosto);
        MySqlParameter par11 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Septiembre);
        MySqlParameter par12 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Octubre);
        MySqlParameter par13 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Noviembre);
        MySqlParameter par14 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._Diciembre);
        MySqlParameter par15 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor._DiferenciaCupo);
        MySqlParameter par16 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Enero);
        MySqlParameter par17 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Febrero);
        MySqlParameter par18 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Marzo);
        MySqlParameter par19 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Abril);
        MySqlParameter par20 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Mayo);
        MySqlParameter par21 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Junio);
        MySqlParameter par22 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Julio);
        MySqlParameter par23 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Agosto);
        MySqlParameter par24 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Septiembre);
        MySqlParameter par25 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Octubre);
        MySqlParameter par26 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Noviembre);
        MySqlParameter par27 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.Diciembre);
        MySqlParameter par28 = new MySqlParameter("_TerceroProveedorId", cupo_TerceroProveedor.DiferenciaCupo);

        // No par2 is declared here, so the list runs par1 and then par3 through par28, in the same
        // month order as Agregar.
        servicios.Update("spCupoPorTerceroProveedorModificar", par1, par3, par4, par5, par6, par7, par8, par9, par10, par11, par12, par13, par14, par15, par16, par17, par18, par19, par20, par21, par22, par23, par24, par25, par26, par27, par28);

      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Modifica un registro en la entidad Cupo_TerceroProveedor
    /// </summary>
    public void Modificar(Int32 _Cupo_TerceroProveedorId, Decimal _CupoMaximoCompra, Decimal _CupoComprado, Decimal _CupoDisponible)
    {
      // With four arguments, Modificar(5, 1000m, 400m, 600m) runs ...ModificarCupos with the row
      // id, maximum, purchased and available amounts in that order.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_TerceroProveedorId", _Cupo_TerceroProveedorId);
        MySqlParameter par3 = new MySqlParameter("_TerceroProveedorId", _CupoMaximoCompra);
        MySqlParameter par4 = new MySqlParameter("_TerceroProveedorId", _CupoComprado);
        MySqlParameter par5 = new MySqlParameter("_TerceroProveedorId", _CupoDisponible);

        // The amounts are not checked here; zero or negative decimals go to the procedure as
        // given.
        servicios.Update("spCupoPorTerceroProveedorModificarCupos", par1, par3, par4, par5);

      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
    /// <summary>
    /// Modifica un registro en la entidad Cupo_TerceroProveedor
    /// </summary>
    public void Modificar(Int32 _Cupo_TerceroProveedorId, Decimal _CupoComprado, Decimal _CupoDisponible)
    {
      // With three arguments, decimal values pick this overload: Modificar(5, 400m, 600m) sends
      // the id, purchased and available amounts to ...ModificarCupoDisponible. Plain int literals,
      // as in Modificar(5, 400, 600), also land here, because int converts implicitly to decimal
      // but not to DateTime.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_TerceroProveedorId", _Cupo_TerceroProveedorId);
        MySqlParameter par4 = new MySqlParameter("_TerceroProveedorId", _CupoComprado);
        MySqlParameter par5 = new MySqlParameter("_TerceroProveedorId", _CupoDisponible);

        // The maximum amount is not sent, so this call cannot change it.
        servicios.Update("spCupoPorTerceroProveedorModificarCupoDisponible", par1, par4, par5);

      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Modifica un registro en la entidad Cupo_TerceroProveedor
    /// </summary>
    public void Modificar(Int32 _Cupo_TerceroProveedorId, DateTime _FechaDesde, DateTime _FechaHasta)
    {
      // Two DateTime arguments select this overload, which sends the row id and then _FechaDesde
      // and _FechaHasta to ...ModificarFechas; the two dates are passed as given, without
      // comparing them.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_TerceroProveedorId", _Cupo_TerceroProveedorId);
        MySqlParameter par4 = new MySqlParameter("_TerceroProveedorId", _FechaDesde);
        MySqlParameter par5 = new MySqlParameter("_TerceroProveedorId", _FechaHasta);

        servicios.Update("spCupoPorTerceroProveedorModificarFechas", par1, par4, par5);

      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Elimina los objetos por tercero
    /// </summary>
    /// <param name="_TerceroProveedorId"></param>
    public void EliminarPorTerceroProveedor(Int32 _TerceroProveedorId)
    {
      // The Servicios type argument is written as Entidades.TerceroProveedor with its namespace
      // part; Execute receives only the provider id, with no ejercicio or group id.
      try
      {
        Servicios<Entidades.TerceroProveedor> servicios = new Servicios<Entidades.TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
        servicios.Execute("spCupoPorTerceroProveedorEliminarPorTerceroProveedor", par1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion


    #region Metodos Publicos

    /// <summary>
    /// Consulta una lista de objetos del tipo Cupo_TerceroProveedor por tercero
    /// </summary>
    /// <returns></returns>
    public List<Cupo_TerceroProveedor> ConsultarPorTerceroProveedor(Int32 _EjercicioContableId, Int32 _TerceroProveedorId)
    {
      // Overloads are chosen by argument count: ConsultarPorTerceroProveedor(2, 15) sends
      // ejercicio 2 and then provider 15, while ConsultarPorTerceroProveedor(2, 4, 15) selects the
      // ...PorGrupo overload below, with the group id in the middle.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
        MySqlParameter parTerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
        return servicios.Select("spCupoPorTerceroProveedorConsultarPorTerceroProveedor", par1, parTerceroProveedorId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
    /// <summary>
    /// Consulta una lista de objetos del tipo vigente en las fechas Cupo_TerceroProveedor por tercero
    /// </summary>
    /// <returns></returns>
    public List<Cupo_TerceroProveedor> ConsultarPorTerceroProveedorPorFecha
                                         (Int32 _TerceroProveedorId, DateTime _Fecha)
    {
      // The provider id goes first and the DateTime second; _Fecha is passed unchanged, time of
      // day included.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_EjercicioContableId", _TerceroProveedorId);
        MySqlParameter parTerceroProveedorId = new MySqlParameter("_Fecha", _Fecha);
        return servicios.Select("spCupoPorTerceroProveedorConsultarPorTerceroProveedorPorFecha", par1, parTerceroProveedorId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }
    /// <summary>
    /// Consulta una lista de objetos del tipo EstadoVigente Cupo_TerceroProveedor por fecha
    /// </summary>
    /// <returns></returns>
    public List<CupoMaximoCompraProveedor> ConsultarPorFecha(DateTime _Fecha)
    {
      // Only a date is sent, with no provider among the arguments. The rows are read as
      // CupoMaximoCompraProveedor, the same type Modificar(CupoMaximoCompraProveedor) accepts, so
      // a row read here can be passed back to that overload.
      try
      {
        Servicios<CupoMaximoCompraProveedor> servicios = new Servicios<CupoMaximoCompraProveedor>();
        MySqlParameter par1 = new MySqlParameter("_Fecha", _Fecha);
        return servicios.Select("spCupoPorTerceroProveedorConsultarPorFecha", par1);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Consulta una lista de objetos del tipo Cupo_TerceroProveedor por ejerciciocontable, grupo y tercero
    /// </summary>
    /// <returns></returns>
    public List<Cupo_TerceroProveedor> ConsultarPorTerceroProveedor(Int32 _EjercicioContableId, Int32 _GrupoTerceroId, Int32 _TerceroProveedorId)
    {
      // The order is ejercicio, group, provider, the same as the first three values Agregar sends.
      try
      {
        Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();
        MySqlParameter par1 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
        MySqlParameter par2 = new MySqlParameter("_TerceroProveedorId", _GrupoTerceroId);
        MySqlParameter parTerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
        return servicios.Select("spCupoPorTerceroProveedorConsultarPorTerceroProveedorPorGrupo", par1, par2, parTerceroProveedorId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Consulta cupo ordenado por nombre del beneficiario
    /// </summary>
    /// <param name="_EjercicioContableId"></param>
    /// <param name="_GrupoTerceroId"></param>
    /// <returns></returns>
    public List<CupoMaximoCompraProveedor> ConsultarOrdenNombre(Int32 _EjercicioContableId, Int32 _GrupoTerceroId)
    {
      // ConsultarOrdenNombre(2, 4) sends ejercicio 2 and group 4 to
      // ...ConsultarCupoPorGrupoTercero, while the overload with no arguments runs
      // ...ConsultarOrdenNombre.
      try
      {
        Servicios<CupoMaximoCompraProveedor> servicios = new Servicios<CupoMaximoCompraProveedor>();
        MySqlParameter par1 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
        MySqlParameter par2 = new MySqlParameter("_TerceroProveedorId", _GrupoTerceroId);
        return servicios.Select("spCupoPorTerceroProveedorConsultarCupoPorGrupoTercero", par1, par2);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Consulta cupo ordenado por nombre del beneficiario
    /// </summary>
    /// <returns></returns>
    public List<CupoMaximoCompraProveedor> ConsultarOrdenNombre()
    {
      try
      {
        Servicios<CupoMaximoCompraProveedor> servicios = new Servicios<CupoMaximoCompraProveedor>();
        // Select gets only the procedure name, so any filtering or ordering is left to the
        // procedure.
        return servicios.Select("spCupoPorTerceroProveedorConsultarOrdenNombre" );
      }
      catch (Exception ex)
      {
        // As in every method here, the catch turns any failure into BaseDatosException, so callers
        // of this class catch that type rather than MySqlException.
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  }
}
