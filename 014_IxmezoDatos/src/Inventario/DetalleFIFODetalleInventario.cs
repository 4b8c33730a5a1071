/*
 * Writes, reads and deletes records that pair an egress inventory detail id with an ingress one,
 * along with quantity, unit cost and total, each through a named MySQL stored procedure. Get
 * returns the one shared instance. Each method builds its own Servicios helper and parameter array
 * on every call, so calls share no state and need no set order. Any failure reaches the caller as
 * a BaseDatosException holding the original exception's message.
 */
using System;
using System.Collections.Generic;
using Clases = Ixmezo.Clases;
using Entidades = Ixmezo.Entidades;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Inventario
{
   public class DetalleFIFODetalleInventario
   {
      /// <summary>
      /// The constructor is private, so callers can only reach the instance that Get takes from
      /// Singleton.
      /// </summary>
      DetalleFIFODetalleInventario() { }
      public static DetalleFIFODetalleInventario Get()
      {
         return Singleton<DetalleFIFODetalleInventario>.Instancia;
      }

      /// <summary>
      /// Runs spDetalleFIFODetalleInventarioEliminar through Execute with the single id. No result
      /// is read, so the caller is not told how many rows were affected.
      /// </summary>
      public void Eliminar(int _DetalleInventarioId)
      {
         try
         {
            Datos.Servicios<Entidades.DetalleInventario> servicios = new Servicios<Entidades.DetalleInventario>();
            MySqlParameter _DetalleInventarioIdParam = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
            string procedimiento = "spDetalleFIFODetalleInventarioEliminar";
            MySqlParameter[] parametros = new MySqlParameter[] { _DetalleInventarioIdParam };
            servicios.Execute(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            // Only the message text is carried into the new exception, so callers catch
            // BaseDatosException, not MySQL exception types.
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Select turns each row of spDetalleFIFODetalleInventarioConsultar into a Clases object.
      /// That read type differs from the Entidades type Agregar writes.
      /// </summary>
      public List<Clases.DetalleFIFODetalleInventario> Consultar(int DetalleInventarioId)
      {
         try
         {
            Servicios<Clases.DetalleFIFODetalleInventario> servicios = new Servicios<Clases.DetalleFIFODetalleInventario>();
            MySqlParameter _InventarioIdParam = new MySqlParameter("_InventarioId", DetalleInventarioId);

            string procedimiento = "spDetalleFIFODetalleInventarioConsultar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioIdParam };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Sends the record's five values in the array's order and returns whatever int Insert
      /// yields.
      /// </summary>
      public int Agregar(Entidades.DetalleFIFODetalleInventario detalleFIFODetalleInventario)
      {
         try
         {
            Servicios<Entidades.DetalleInventario> servicios = new Servicios<Entidades.DetalleInventario>();
            MySqlParameter _InventarioIdParam = new MySqlParameter("_InventarioId", detalleFIFODetalleInventario.DetalleInventarioEgresoId);
            MySqlParameter _ProductoIdParam = new MySqlParameter("_ProductoId", detalleFIFODetalleInventario.DetalleInventarioIngresoId);
            MySqlParameter _UnidadMedidaIdParam = new MySqlParameter("_UnidadMedidaId", detalleFIFODetalleInventario.Cantidad);
            MySqlParameter _GestinarSeriesParam = new MySqlParameter("_GestinarSeries", detalleFIFODetalleInventario.CostoUnitario);
            MySqlParameter _CantidadParam = new MySqlParameter("_Cantidad", detalleFIFODetalleInventario.Total);

            string procedimiento = "spDetalleFIFODetalleInventarioAgregar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioIdParam, _ProductoIdParam, _UnidadMedidaIdParam, _GestinarSeriesParam, _CantidadParam };
            return servicios.Insert(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
   }
}
