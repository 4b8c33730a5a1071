/*
 * Wraps the stored procedures for inventory detail rows behind one shared instance. Each method
 * builds MySqlParameter objects from its arguments and sends them, with a procedure name, to a new
 * Servicios<T>, returning that call's result where there is one. Any exception is turned into a
 * BaseDatosException. The class has no fields, so the shared instance keeps no state between calls
 * and the methods can be called in any order. No argument is checked or derived here: every value
 * goes to the procedure exactly as the caller gave it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Transactions;
using Ixmezo.Clases;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class DetalleInventario
    {
        #region Singleton
        /// <summary>
        /// The private constructor stops callers from creating their own instance, so Get is the
        /// only way to reach the methods.
        /// </summary>
        private DetalleInventario()
        {
        }

        /// <summary>
        /// Returns the instance held in Singleton&lt;DetalleInventario&gt;.Instancia; how and when
        /// that instance is created is decided there, not here.
        /// </summary>
        public static DetalleInventario Get()
        {
            return Singleton<DetalleInventario>.Instancia;
        }
        #endregion

        /// <summary>
        /// Sends the inventory key rather than a detail key, so the procedure decides from
        /// _InventarioId which rows are affected; EliminarId sends _DetalleInventarioId instead.
        /// </summary>
        public void Eliminar(int _InventarioId)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_InventarioId", _InventarioId);
                q.Execute("spDetalleInventarioEliminar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarId(int _DetalleInventarioId)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
                q.Execute("spDetalleInventarioEliminarId", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the correction procedure for one _Ejercicio value; unlike the others here, the
        /// procedure name has no sp prefix, so it is called under exactly this name.
        /// </summary>
        public void Corregir(int _Ejercicio)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_Ejercicio", _Ejercicio);
                q.Execute("DetalleInventarioCorregir", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the detail rows of one inventory as Entidades.DetalleInventario objects, read by
        /// Servicios from the procedure's result.
        /// </summary>
        public List<Entidades.DetalleInventario> Consultar(int _InventarioId)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_InventarioId", _InventarioId);
                return q.Select("spDetalleInventarioConsultar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Shares its name with the query above but returns a different row type; rows are selected
        /// by _BodegaId, _ProductoId and _FechaMovimiento, and _Indice and _OperadorIndice go
        /// through unchanged, so the meaning of the operator string is set by the procedure.
        /// </summary>
        public List<DetalleInventarioPorBodegaPorProductoPorFecha> Consultar(int _BodegaId, int _ProductoId, DateTime _FechaMovimiento, int _Indice, string _OperadorIndice)
        {
            try
            {
                var q = new Servicios<DetalleInventarioPorBodegaPorProductoPorFecha>();
                var _Datos1 = new MySqlParameter("_BodegaId", _BodegaId);
                var _Datos2 = new MySqlParameter("_ProductoId", _ProductoId);
                var _Datos3 = new MySqlParameter("_FechaMovimiento", _FechaMovimiento);
                var _Datos4 = new MySqlParameter("_Indice", _Indice);
                var _Datos5 = new MySqlParameter("_OperadorIndice", _OperadorIndice);
                return q.Select("spDetalleInventarioConsultarPorBodegaPorProductoPorFecha", _Datos1, _Datos2, _Datos3, _Datos4, _Datos5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same five parameters in the same order as the Consultar overload above, but
        /// sends them to the egresos procedure.
        /// </summary>
        public List<DetalleInventarioPorBodegaPorProductoPorFecha> ConsultarEgresos(int _BodegaId, int _ProductoId, DateTime _FechaMovimiento, int _Indice, string _OperadorIndice)
        {
            try
            {
                var q = new Servicios<DetalleInventarioPorBodegaPorProductoPorFecha>();
                var _Datos1 = new MySqlParameter("_BodegaId", _BodegaId);
                var _Datos2 = new MySqlParameter("_ProductoId", _ProductoId);
                var _Datos3 = new MySqlParameter("_FechaMovimiento", _FechaMovimiento);
                var _Datos4 = new MySqlParameter("_Indice", _Indice);
                var _Datos5 = new MySqlParameter("_OperadorIndice", _OperadorIndice);
                return q.Select("spDetalleInventarioConsultarEgresosPorBodegaPorProductoPorFecha", _Datos1, _Datos2, _Datos3, _Datos4, _Datos5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Range form of ConsultarEgresos: _FechaDesde and _FechaHasta replace the single date. The
        /// procedure name ends in PorFechas rather than PorFecha, and that suffix is all that tells
        /// the two procedures apart.
        /// </summary>
        public List<DetalleInventarioPorBodegaPorProductoPorFecha> ConsultarEgresos(int _BodegaId, int _ProductoId, DateTime _FechaDesde, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            try
            {
                var q = new Servicios<DetalleInventarioPorBodegaPorProductoPorFecha>();
                var _Datos1 = new MySqlParameter("_BodegaId", _BodegaId);
                var _Datos2 = new MySqlParameter("_ProductoId", _ProductoId);
                var _Datos3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _Datos4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Datos5 = new MySqlParameter("_Indice", _Indice);
                var _Datos6 = new MySqlParameter("_OperadorIndice", _OperadorIndice);
                return q.Select("spDetalleInventarioConsultarEgresosPorBodegaPorProductoPorFechas", _Datos1, _Datos2, _Datos3, _Datos4, _Datos5, _Datos6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the range form of ConsultarEgresos but calls the ingreso procedure; no
        /// single-date ingresos overload exists.
        /// </summary>
        public List<DetalleInventarioPorBodegaPorProductoPorFecha> ConsultarIngresos(int _BodegaId, int _ProductoId, DateTime _FechaDesde, DateTime _FechaHasta, int _Indice, string _OperadorIndice)
        {
            try
            {
                var q = new Servicios<DetalleInventarioPorBodegaPorProductoPorFecha>();
                var _Datos1 = new MySqlParameter("_BodegaId", _BodegaId);
                var _Datos2 = new MySqlParameter("_ProductoId", _ProductoId);
                var _Datos3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _Datos4 = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _Datos5 = new MySqlParameter("_Indice", _Indice);
                var _Datos6 = new MySqlParameter("_OperadorIndice", _OperadorIndice);
                return q.Select("spDetalleInventarioConsultarIngresoPorBodegaPorProductoPorFechas", _Datos1, _Datos2, _Datos3, _Datos4, _Datos5, _Datos6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a Clases.DetalleInventario but works through
        /// Servicios&lt;Entidades.DetalleInventario&gt;. The object itself goes to Insert together
        /// with the eight parameters, and whatever int Insert returns is passed back.
        /// </summary>
        public int Agregar(Ixmezo.Clases.DetalleInventario detalleInventario)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_InventarioId", detalleInventario.InventarioId);
                var _Datos2 = new MySqlParameter("_ProductoId", detalleInventario.ProductoId);
                var _Datos3 = new MySqlParameter("_UnidadMedidaId", detalleInventario.UnidadMedidaId);
                // The parameter name _GestinarSeries differs from the property GestionarSeries;
                // the same parameter name is sent by the Agregar methods of DetalleOtrosEgresos
                // and DetalleOtrosIngresos.
                var _Datos4 = new MySqlParameter("_GestinarSeries", detalleInventario.GestionarSeries);
                var _Datos5 = new MySqlParameter("_Cantidad", detalleInventario.Cantidad);
                var _Datos6 = new MySqlParameter("_CostoUnitario", detalleInventario.CostoUnitario);
                var _Datos7 = new MySqlParameter("_PrecioUnitario", detalleInventario.PrecioUnitario);
                var _Datos8 = new MySqlParameter("_Total", detalleInventario.Total);

                return q.Insert("spDetalleInventarioAgregar", detalleInventario, _Datos1, _Datos2, _Datos3, _Datos4, _Datos5, _Datos6, _Datos7, _Datos8);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates the quantity, unit cost and total of one detail row. _Total is not derived here
        /// from _Cantidad and _CostoUnitario; all three values reach the procedure as given.
        /// </summary>
        public void Modificar(int _DetalleInventarioId, decimal _Cantidad, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
                var _Datos2 = new MySqlParameter("_Cantidad", _Cantidad);
                var _Datos3 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var _Datos4 = new MySqlParameter("_Total", _Total);

                q.Execute("spDetalleInventarioModificarCantidadCosto", _Datos1, _Datos2, _Datos3, _Datos4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cost-only overload that leaves out the quantity and calls a different procedure. The
        /// locals skip the name _Datos2, but the three values are passed in the order id, cost,
        /// total.
        /// </summary>
        public void Modificar(int _DetalleInventarioId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleInventario>();
                var _Datos1 = new MySqlParameter("_DetalleInventarioId", _DetalleInventarioId);
                var _Datos3 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var _Datos4 = new MySqlParameter("_Total", _Total);

                q.Execute("spDetalleInventarioModificarCosto", _Datos1, _Datos3, _Datos4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
