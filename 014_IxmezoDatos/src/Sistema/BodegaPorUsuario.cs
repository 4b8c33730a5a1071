/*
 * Reads and writes Bodega_Usuario rows, each with a BodegaId, a UsuarioId and four more warehouse
 * ids, through stored procedures. Each public method builds a new Servicios<T> for the row type it
 * works with. It wraps its arguments in MySqlParameter objects and passes them, with a procedure
 * name, to Insert, Update, Select or Execute. The class has no fields, so calls share no state and
 * need no set order. Any exception raised inside a method is rethrown as BaseDatosException
 * carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
  /// <summary>
  /// Clase para consultar los datos de una entidad tipo Bodega_Usuario
  /// </summary>
  public class BodegaPorUsuario
  {
    #region Constructores

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    private BodegaPorUsuario()
    { }

    /// <summary>
    /// Obtiene un objeto de tipo BodegaPorUsuario
    /// </summary>
    /// <returns></returns>
    public static BodegaPorUsuario Get()
    {
      // Get returns whatever Singleton<BodegaPorUsuario>.Instancia holds; because the constructor
      // is private, outside code cannot create its own instance with new.
      return Singleton<BodegaPorUsuario>.Instancia;
    }


    #endregion

    #region Acciones

    /// <summary>
    /// Modifica un registro en la entidad Bodega_Usuario
    /// </summary>
    /// <param name="_BodegaPorUsuario"></param>
    public void Modificar(Bodega_Usuario _BodegaPorUsuario)
    {
      // The try block covers reading the entity's properties as well as the Update call, so a null
      // _BodegaPorUsuario fails on the first property read and still comes out as
      // BaseDatosException.
      try
      {
        Servicios<Bodega_Usuario> servicios = new Servicios<Bodega_Usuario>();

        // Six values are listed in this order: the row's own Bodega_UsuarioId, BodegaId,
        // BodegaVentaFacturaId, BodegaCompraFacturaId, BodegaCompraLiquidacionId and
        // BodegaCompraNotaVentaId; UsuarioId is not among them.
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_Codigo", _BodegaPorUsuario.Bodega_UsuarioId);
        MySqlParameter _parBodegaId = new MySqlParameter("_Codigo", _BodegaPorUsuario.BodegaId);
        MySqlParameter _par4 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaVentaFacturaId);
        MySqlParameter _par5 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraFacturaId);
        MySqlParameter _par6 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraLiquidacionId);
        MySqlParameter _par7 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraNotaVentaId);

        // Update receives only the procedure name and the six parameters; unlike Agregar, the
        // entity object itself is not passed.
        servicios.Update("spBodegaPorUsuarioModificar", parNota_Credito_ProveedorCompraId, _parBodegaId, _par4, _par5, _par6, _par7);
      }
      catch (Exception ex)
      {
        // Only ex.Message is copied into BaseDatosException, so callers catch that type instead of
        // MySqlException, and the original exception and its stack trace are not attached.
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Agrega un registro en la entidad Bodega_Usuario
    /// </summary>
    /// <param name="_BodegaPorUsuario"></param>
    /// <returns></returns>
    public Int32 Agregar(Bodega_Usuario _BodegaPorUsuario)
    {
      try
      {
        Servicios<Bodega_Usuario> servicios = new Servicios<Bodega_Usuario>();
        // Agregar starts with BodegaId and UsuarioId rather than a row id, then sends the same
        // four warehouse ids that Modificar sends.
        MySqlParameter _parNota_Credito_ProveedorCompraId = new MySqlParameter("_Codigo", _BodegaPorUsuario.BodegaId);
        MySqlParameter _parUsuarioId = new MySqlParameter("_Codigo", _BodegaPorUsuario.UsuarioId);
        MySqlParameter _parPES_ContratoCompraId3 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaVentaFacturaId);
        MySqlParameter _par5 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraFacturaId);
        MySqlParameter _par6 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraLiquidacionId);
        MySqlParameter _par7 = new MySqlParameter("_BodegaId", _BodegaPorUsuario.BodegaCompraNotaVentaId);

        // Insert gets the entity object ahead of the six parameters, and the Int32 it returns is
        // passed straight back to the caller.
        return servicios.Insert("spBodegaPorUsuarioAgregar", _BodegaPorUsuario, _parNota_Credito_ProveedorCompraId, _parUsuarioId, _parPES_ContratoCompraId3, _par5, _par6, _par7);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion


    #region Metodos Publicos

    /// <summary>
    /// Consulta una lista de objetos del tipo Bodega por usario
    /// </summary>
    /// <param name="_UsuarioId"></param>
    /// <returns></returns>
    public List<Bodega> ConsultarPorUsuario(Int32 _UsuarioId)
    {
      // This overload reads rows as Bodega, not Bodega_Usuario; the list type Select returns
      // follows the type argument given to Servicios.
      try
      {
        Servicios<Bodega> servicios = new Servicios<Bodega>();
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_UsuarioId", _UsuarioId);
        return servicios.Select("spBodegaPorUsuarioConsultarPorUsuario", parNota_Credito_ProveedorCompraId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Elimina los objetos por usuario
    /// </summary>
    /// <param name="_UsuarioId"></param>
    public void EliminarPorUsuario(Int32 _UsuarioId)
    {
      try
      {
        // The delete also builds a Servicios<Bodega>; Execute gets only the procedure name and the
        // user id, and any result it has is not used.
        Servicios<Bodega> servicios = new Servicios<Bodega>();
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_UsuarioId", _UsuarioId);
        servicios.Execute("spBodegaPorUsuarioEliminarPorUsuario", parNota_Credito_ProveedorCompraId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Consulta una lista de objetos del tipo Bodega_Usuario por estableciminento por usuario
    /// </summary>
    /// <param name="_EstablecimientoId"></param>
    /// <param name="_UsuarioId"></param>
    /// <returns></returns>
    public List<Bodega_Usuario> ConsultarPorUsuario(Int32 _EstablecimientoId, Int32 _UsuarioId)
    {
      // Overloads are chosen by argument count: ConsultarPorUsuario(3, 7) sends establishment id 3
      // and then user id 7 to the ...PorEstablecimientoPorUsuario procedure and returns
      // Bodega_Usuario rows, while ConsultarPorUsuario(7) calls ...PorUsuario and returns Bodega
      // rows.
      try
      {
        Servicios<Bodega_Usuario> servicios = new Servicios<Bodega_Usuario>();
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
        return servicios.Select("spBodegaPorUsuarioConsultarPorEstablecimientoPorUsuario", parNota_Credito_ProveedorCompraId, parUsuarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    /// <summary>
    /// Elimina una lista de objetos del tipo Bodega_Usuario por estableciminento por usuario
    /// </summary>
    /// <param name="_EstablecimientoId"></param>
    /// <param name="_UsuarioId"></param>
    public void EliminarPorUsuario(Int32 _EstablecimientoId, Int32 _UsuarioId)
    {
      // The same split applies to deletes: EliminarPorUsuario(3, 7) runs the
      // ...EliminarPorEstablecimientoPorUsuario procedure, while EliminarPorUsuario(7) runs the
      // user-only one.
      try
      {
        Servicios<Bodega> servicios = new Servicios<Bodega>();
        MySqlParameter parNota_Credito_ProveedorCompraId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
        MySqlParameter parUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
        servicios.Execute("spBodegaPorUsuarioEliminarPorEstablecimientoPorUsuario", parNota_Credito_ProveedorCompraId, parUsuarioId);
      }
      catch (Exception ex)
      {
        throw new BaseDatosException(ex.Message);
      }
    }

    #endregion
  }
}
