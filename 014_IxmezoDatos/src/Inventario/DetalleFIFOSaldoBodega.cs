/*
 * Records which warehouse balance an inventory detail draws from, with quantity, unit cost and
 * total, using MySQL stored procedures for insert, lookup and delete. One shared instance comes
 * from Get. Each method builds a fresh Servicios helper and parameter array per call, so nothing
 * is kept between calls. Errors are rethrown as BaseDatosException carrying only the original
 * message.
 */
using System;
using System.Collections.Generic;
using Entidades = Ixmezo.Entidades;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Inventario
{
   public class DetalleFIFOSaldoBodega
   {
      /// <summary>
      /// Private, so the Singleton instance handed out by Get is the only one callers see.
      /// </summary>
      DetalleFIFOSaldoBodega() { }
      public static DetalleFIFOSaldoBodega Get()
      {
         return Singleton<DetalleFIFOSaldoBodega>.Instancia;
      }

      /// <summary>
      /// Passes the inventory detail id to spDetalleFIFOSaldoBodegaEliminar via Execute. Any result
      /// count is not read.
      /// </summary>
      public void Eliminar(int _DetalleInventarioId)
      {
         try
         {
            Datos.Servicios<Entidades.DetalleInventario> servicios = new Servicios<Entidades.DetalleInventario>();
            MySqlParameter _DetalleInventarioIdParam = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
            string procedimiento = "spDetalleFIFOSaldoBodegaEliminar";
            MySqlParameter[] parametros = new MySqlParameter[] { _DetalleInventarioIdParam };
            servicios.Execute(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Reads and writes both use the Entidades type here, so rows from Select come back as the
      /// same class Agregar accepts.
      /// </summary>
      public List<Entidades.DetalleFIFOSaldoBodega> Consultar(int DetalleInventarioId)
      {
         try
         {
            Servicios<Entidades.DetalleFIFOSaldoBodega> servicios = new Servicios<Entidades.DetalleFIFOSaldoBodega>();
            MySqlParameter _InventarioIdParam = new MySqlParameter("_InventarioId", DetalleInventarioId);

            string procedimiento = "spDetalleFIFOSaldoBodegaConsultar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioIdParam };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Copies the detail id, balance id, quantity, unit cost and total from the record into five
      /// parameters in array order, then returns the int from Insert.
      /// </summary>
      public int Agregar(Entidades.DetalleFIFOSaldoBodega detalleFIFOSaldoBodega)
      {
         try
         {
            Servicios<Entidades.DetalleInventario> servicios = new Servicios<Entidades.DetalleInventario>();
            MySqlParameter _InventarioIdParam = new MySqlParameter("_InventarioId", detalleFIFOSaldoBodega.DetalleInventarioId);
            MySqlParameter _ProductoIdParam = new MySqlParameter("_ProductoId", detalleFIFOSaldoBodega.SaldoBodegaId);
            MySqlParameter _UnidadMedidaIdParam = new MySqlParameter("_UnidadMedidaId", detalleFIFOSaldoBodega.Cantidad);
            MySqlParameter _GestinarSeriesParam = new MySqlParameter("_GestinarSeries", detalleFIFOSaldoBodega.CostoUnitario);
            MySqlParameter _CantidadParam = new MySqlParameter("_Cantidad", detalleFIFOSaldoBodega.Total);

            string procedimiento = "spDetalleFIFOSaldoBodegaAgregar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioIdParam, _ProductoIdParam, _UnidadMedidaIdParam, _GestinarSeriesParam, _CantidadParam };
            return servicios.Insert(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            // Callers see BaseDatosException whatever failed inside, whether parameter building or
            // the database call.
            throw new BaseDatosException(ex.Message);
         }
      }
   }
}
