/*
 * Stores and reads the counted lines of a physical inventory through MySQL stored procedures:
 * product, unit, box and loose-unit quantities, difference, and costs. Get hands out one shared
 * instance. Each call builds its own Servicios helper and parameter array, so calls share no
 * state. Lines are read and deleted by the id of the physical inventory they belong to, while
 * ModificarCostoUnitario targets one line by its own id. Every failure surfaces as a
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Clases = Ixmezo.Clases;
using Entidades = Ixmezo.Entidades;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Inventario
{
   public class DetalleInventarioFisico
   {
      /// <summary>
      /// Private, so the Singleton instance returned by Get is the only way in.
      /// </summary>
      DetalleInventarioFisico() { }
      public static DetalleInventarioFisico Get()
      {
         return Singleton<DetalleInventarioFisico>.Instancia;
      }
      /// <summary>
      /// The id is the physical inventory's, not a line's, so the list holds every line Select maps
      /// back for that count. It can come back empty.
      /// </summary>
      public List<Clases.DetalleInventarioFisico> Consultar(int inventarioFisicoId)
      {
         try
         {
            Datos.Servicios<Clases.DetalleInventarioFisico> servicios = new Servicios<Clases.DetalleInventarioFisico>();
            MySqlParameter _InventarioFisicoIdParam = new MySqlParameter("_InventarioFisicoId", inventarioFisicoId);

            string procedimiento = "spDetalleInventarioFisicoConsultar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioFisicoIdParam };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Builds twelve parameters from the record. Unlike the other Agregar methods here, it also
      /// hands the record itself to Insert. The int Insert returns is passed straight back.
      /// </summary>
      public int Agregar(Entidades.DetalleInventarioFisico detalleInventarioFisico)
      {
         try
         {
            Servicios<Entidades.DetalleInventarioFisico> servicios = new Servicios<Entidades.DetalleInventarioFisico>();
            MySqlParameter _InventarioFisicoIdParam = new MySqlParameter("_InventarioFisicoId", detalleInventarioFisico.InventarioFisicoId);
            MySqlParameter _ProductoIdParam = new MySqlParameter("_ProductoId", detalleInventarioFisico.ProductoId);
            MySqlParameter _UnidadMedidaIdParam = new MySqlParameter("_UnidadMedidaId", detalleInventarioFisico.UnidadMedidaId);
            // The record's GestionarSeries flag travels under the parameter name spelled
            // _GestinarSeries.
            MySqlParameter _GestinarSeriesParam = new MySqlParameter("_GestinarSeries", detalleInventarioFisico.GestionarSeries);
            MySqlParameter _CantidadParam = new MySqlParameter("_Cantidad", detalleInventarioFisico.Cantidad);
            MySqlParameter _DiferenciaParam = new MySqlParameter("_Cantidad", detalleInventarioFisico.Diferencia);
            MySqlParameter _UnidadesCajaParam = new MySqlParameter("_UnidadesCaja", detalleInventarioFisico.UnidadesCaja);
            MySqlParameter _CantidadCajasParam = new MySqlParameter("_CantidadCajas", detalleInventarioFisico.CantidadCajas);
            MySqlParameter _UnidadesAdicionalesCajaParam = new MySqlParameter("_UnidadesAdicionalesCaja", detalleInventarioFisico.UnidadesAdicionalesCaja);
            MySqlParameter _CostoCajaParam = new MySqlParameter("_CostoCaja", detalleInventarioFisico.CostoCaja);
            MySqlParameter _CostoUnitarioParam = new MySqlParameter("_CostoUnitario", detalleInventarioFisico.CostoUnitario);
            MySqlParameter _TotalParam = new MySqlParameter("_Total", detalleInventarioFisico.Total);

            string procedimiento = "spDetalleInventarioFisicoAgregar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioFisicoIdParam, _ProductoIdParam, _UnidadMedidaIdParam, _GestinarSeriesParam, _CantidadParam,
                                                                 _DiferenciaParam, _UnidadesCajaParam, _CantidadCajasParam, _UnidadesAdicionalesCajaParam, _CostoCajaParam,
                                                                 _CostoUnitarioParam, _TotalParam};
            // This three-argument Insert overload receives the entity together with the
            // parameters.
            return servicios.Insert(procedimiento, detalleInventarioFisico, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Takes the physical inventory id rather than a line id, so the procedure is keyed on the
      /// parent count.
      /// </summary>
      public void Eliminar(int inventarioFisicoId)
      {
         try
         {
            Datos.Servicios<Clases.DetalleInventarioFisico> servicios = new Servicios<Clases.DetalleInventarioFisico>();
            MySqlParameter _InventarioFisicoIdParam = new MySqlParameter("_InventarioFisicoId", inventarioFisicoId);
            string procedimiento = "spDetalleInventarioFisicoEliminar";
            MySqlParameter[] parametros = new MySqlParameter[] { _InventarioFisicoIdParam };
            servicios.Execute(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      } 
      /// <summary>
      /// Sets the unit cost and total of a single line by its own id. Total is stored exactly as
      /// passed. Nothing here recomputes it from the cost, so the caller must keep the two
      /// consistent.
      /// </summary>
      public void ModificarCostoUnitario(int _DetalleInventarioFisicoId, decimal _CostoUnitario, decimal _Total)
      {
         try
         {
            Servicios<Clases.DetalleVenta> servicios = new Datos.Servicios<Clases.DetalleVenta>();

            MySqlParameter _DetalleInventarioFisicoIdParam = new MySqlParameter("_DetalleInventarioFisicoId", _DetalleInventarioFisicoId);
            MySqlParameter _CostoUnitarioParam = new MySqlParameter("_CostoUnitario", _CostoUnitario);
            MySqlParameter _TotalParam = new MySqlParameter("_Total", _Total);

            string procedimiento = "spDetalleInventarioFisicoModificarCostoUnitario";
            MySqlParameter[] parametros = new MySqlParameter[] { _DetalleInventarioFisicoIdParam, _CostoUnitarioParam, _TotalParam };
            // Update is called for its effect only. No count is read, so an unknown line id gives
            // the caller no signal.
            servicios.Update(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            // A failure in parameter building or in the update is reported the same way, as a
            // BaseDatosException with the original message.
            throw new BaseDatosException(ex.Message);
         }
      }
   }
}
