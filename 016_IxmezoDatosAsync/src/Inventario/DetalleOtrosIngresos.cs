/*
 * Handles the line items of otros ingresos. It can list the items of one header, insert one item,
 * delete items by the header key, or change the unit cost and total of one line. Each call uses a
 * new Servicios<T> on a shared instance that holds no state, and rethrows failures as a
 * BaseDatosException that keeps only the message. It follows DetalleOtrosEgresos but has no
 * production-order queries and no quantity update.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Transactions;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class DetalleOtrosIngresos
    {
        #region Singleton
        private DetalleOtrosIngresos()
        {
        }

        /// <summary>
        /// Returns the shared instance from Singleton&lt;DetalleOtrosIngresos&gt;.Instancia;
        /// because the constructor is private, there is no other way to get one.
        /// </summary>
        public static DetalleOtrosIngresos Get()
        {
            return Singleton<DetalleOtrosIngresos>.Instancia;
        }
        #endregion

        /// <summary>
        /// Rows come back as Clases.DetalleOtrosIngresos, which is not the Entidades type that
        /// Agregar accepts.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosIngresos> Consultar(int otrosIngresosId)
        {
            try
            {
                var q = new Servicios<Ixmezo.Clases.DetalleOtrosIngresos>();
                var _Datos1 = new MySqlParameter("_OtrosIngresosId", otrosIngresosId);
                return q.Select("spDetalleOtrosIngresosConsultar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The parameter order matches DetalleOtrosEgresos.Agregar, with _Total before
        /// _CostoUnitario. The entity also goes to Insert, and Insert's int result is returned.
        /// </summary>
        public int Agregar(Entidades.DetalleOtrosIngresos detalleOtrosIngresos)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleOtrosIngresos>();
                var _Datos1 = new MySqlParameter("_OtrosIngresosId", detalleOtrosIngresos.OtrosIngresosId);
                var _Datos2 = new MySqlParameter("_ProductoId", detalleOtrosIngresos.ProductoId);
                var _Datos3 = new MySqlParameter("_UnidadMedidaId", detalleOtrosIngresos.UnidadMedidaId);
                var _Datos4 = new MySqlParameter("_GestinarSeries", detalleOtrosIngresos.GestionarSeries);
                var _Datos5 = new MySqlParameter("_Cantidad", detalleOtrosIngresos.Cantidad);
                var _Datos6 = new MySqlParameter("_Total", detalleOtrosIngresos.Total);
                var _Datos7 = new MySqlParameter("_CostoUnitario", detalleOtrosIngresos.CostoUnitario);
                return q.Insert("spDetalleOtrosIngresosAgregar", detalleOtrosIngresos, _Datos1, _Datos2, _Datos3, _Datos4, _Datos5, _Datos6, _Datos7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the header key, so the procedure decides which lines are removed; this class has
        /// no delete for a single line.
        /// </summary>
        public void Eliminar(int otrosIngresosId)
        {
            try
            {
                var q = new Servicios<Ixmezo.Clases.DetalleOtrosIngresos>();
                var _Datos1 = new MySqlParameter("_OtrosIngresosId", otrosIngresosId);
                q.Execute("spDetalleOtrosIngresosEliminar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the unit cost and total reach the procedure, so the quantity cannot be changed
        /// through this class.
        /// </summary>
        public void ModificarCostoUnitario(int _DetalleOtrosIngresosId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var q = new Servicios<DetalleVenta>();
                var _Datos1 = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleOtrosIngresosId);
                var _Datos2 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var _Datos3 = new MySqlParameter("_Total", _Total);

                q.Update("spDetalleOtrosIngresosModificarCostoUnitario", _Datos1, _Datos2, _Datos3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
