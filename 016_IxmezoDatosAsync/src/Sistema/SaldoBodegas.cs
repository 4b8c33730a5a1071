/*
 * Reads, writes and repairs warehouse balance rows through MySQL stored procedures, keyed by
 * accounting-period id, warehouse id, and product, product line or product class. Queries come
 * back as lists of SaldoBodega or SaldoInicialBodega, and a total comes back as a single decimal.
 * The write methods insert one row, change its opening figures, or delete or correct whole groups
 * of rows. Each method builds its own Servicios object and parameters, so calls share no state in
 * this class. Whatever fails is rethrown as a BaseDatosException given only the original message,
 * so the exception type and stack trace are not passed on.
 */
using System;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using System.Collections.Generic;
using System.Transactions;

using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
	public class SaldoBodegas
	{
		private SaldoBodegas()
        {
        }
		
		/// <summary>
		/// The constructor is private, so callers obtain the object through Get, which returns
		/// Singleton&lt;SaldoBodegas&gt;.Instancia.
		/// </summary>
		public static SaldoBodegas Get()
		{
			return Singleton<SaldoBodegas>.Instancia;
		}
		
		#region Métodos
        /// <summary>
        /// Unlike the other queries here, this one is typed to SaldoBodega, the same entity Agregar
        /// inserts. It narrows the result to one product in one warehouse for one accounting
        /// period.
        /// </summary>
        public List<SaldoBodega> Consultar(int _EjercicioContableId, int _BodegaId, int _ProductoId)
        {
            try
            {
                var oServicios = new Servicios<SaldoBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var paramProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                // The three parameters are built from the arguments unchanged, so no range check
                // on the ids happens in this method before the procedure runs.
                return oServicios.Select("spSaldoBodegaConsultarPorProducto",
                    paramEjercicioContableId,
                    paramBodegaId,
                    paramProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns SaldoInicialBodega rows for the products of one line in one warehouse and
        /// period. ConsultarPorClaseProducto below is the same shape of query, filtered by product
        /// class instead of line.
        /// </summary>
        public List<SaldoInicialBodega> ConsultarPorLineaProducto(int _EjercicioContableId, int _BodegaId, int _LineaProductoId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var paramLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);

                return oServicios.Select("spSaldoBodegaConsultarPorBodegaPorLineaProducto",
                    paramEjercicioContableId,
                    paramBodegaId,
                    paramLineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<SaldoInicialBodega> ConsultarPorClaseProducto(int _EjercicioContableId, int _BodegaId, int _ClaseProductoId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var paramClaseProductoId = new MySqlParameter("_ClaseProductoId", _ClaseProductoId);

                return oServicios.Select("spSaldoBodegaConsultarPorBodegaPorClaseProducto",
                    paramEjercicioContableId,
                    paramBodegaId,
                    paramClaseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// This overload sends only the period id, so no warehouse filter is applied; the
        /// two-argument overload below adds one. By C# overload resolution, Consultar(3) takes this
        /// one, Consultar(3, 7) the next, and Consultar(3, 7, 12) the SaldoBodega query above.
        /// </summary>
        public List<SaldoInicialBodega> Consultar(int _EjercicioContableId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

                return oServicios.Select("spSaldoBodegaConsultarPorEjercicioContable",
                    paramEjercicioContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<SaldoInicialBodega> Consultar(int _EjercicioContableId, int _BodegaId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);

                return oServicios.Select("spSaldoBodegaConsultarPorBodega",
                    paramEjercicioContableId,
                    paramBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The sum comes from the procedure, not from code here. ExecuteScalarDecimal on BaseDatos
        /// returns it as one decimal, and the call goes directly to BaseDatos rather than through
        /// Servicios.
        /// </summary>
        public decimal ConsultarTotalInicial(int _EjercicioContableId, int _BodegaId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);

                return BaseDatos.Get().ExecuteScalarDecimal("spSaldoBodegaConsultarTotalInicialPorBodega",
                    paramEjercicioContableId,
                    paramBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Removes the balance of one product in one warehouse and period. Nothing is returned, so
        /// a caller cannot tell from this method how many rows were affected.
        /// </summary>
        public void EliminarPorProducto(int _EjercicioContableId, int _BodegaId, int _ProductoId)
		{
			try
			{
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var paramProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                oServicios.Execute("spSaldoBodegaEliminarPorProducto",
                   paramEjercicioContableId,
                   paramBodegaId,
                   paramProductoId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
        /// <summary>
        /// Runs the row-correction procedure for one period, establishment and warehouse. It is the
        /// only method here that takes an establishment id.
        /// </summary>
        public void CorregirRegistros(int _EjercicioContableId, int _EstablecimientoId, int _BodegaId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                var paramEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);


                oServicios.Execute("spSaldoBodegaCorregirRegistros",
                    paramEjercicioContableId,
                    paramEstablecimientoId,
                    paramBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// This method takes _Ejercicio rather than an accounting-period id. The value sent must
        /// therefore be whatever the correction procedure expects under that name, which need not
        /// be an EjercicioContableId.
        /// </summary>
        public void CorregirSaldos(int _Ejercicio, int _BodegaId)
        {
            try
            {
                var oServicios = new Servicios<SaldoInicialBodega>();

                var paramEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                var paramBodegaId = new MySqlParameter("_BodegaId", _BodegaId);


                oServicios.Execute("spSaldoBodegaCorregirSaldos",
                    paramEjercicio,
                    paramBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Copies the six fields of the entity into parameters and hands both the entity and the
        /// parameters to Insert. The int that Insert produces is returned unchanged.
        /// </summary>
        public int Agregar(SaldoBodega SaldoBodega)
        {
            try
            {
                var oServicios = new Servicios<SaldoBodega>();

                var paramosaldobodegaid = new MySqlParameter("_EjercicioContableId", SaldoBodega.EjercicioContableId);
                var paramoCodigo = new MySqlParameter("_BodegaId", SaldoBodega.BodegaId);
                var paramoNombre = new MySqlParameter("_ProductoId", SaldoBodega.ProductoId);
                var paramStockInicial = new MySqlParameter("_StockInicial", SaldoBodega.StockInicial);
                var paramCostoUnitarioInicial = new MySqlParameter("_CostoUnitarioInicial", SaldoBodega.CostoUnitarioInicial);
                // TotalInicial is sent as stored on the entity rather than computed. For example,
                // with StockInicial 10 and CostoUnitarioInicial 2.50, the caller must already have
                // set it to 25.00, because this method neither multiplies nor compares the three
                // values.
                var paramTotalInicial = new MySqlParameter("_TotalInicial", SaldoBodega.TotalInicial);

                return oServicios.Insert("spSaldoBodegaAgregar",
                        SaldoBodega,
                        paramosaldobodegaid,
                        paramoCodigo,
                        paramoNombre,
                        paramStockInicial,
                        paramCostoUnitarioInicial,
                        paramTotalInicial);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Updates only the three opening figures of a row chosen by its own id. The row's period,
        /// warehouse and product are not sent, so they cannot change through this call, and the
        /// total is taken as given, as in Agregar.
        /// </summary>
        public void Modificar(int _SaldoBodegaId, decimal _StockInicial, decimal _CostoUnitarioInicial, decimal _TotalInicial)
        {
            try
            {
                var oServicios = new Servicios<SaldoBodega>();

                var paramosaldobodegaid = new MySqlParameter("_SaldoBodegaId", _SaldoBodegaId);

                var paramStockInicial = new MySqlParameter("_StockInicial", _StockInicial);
                var paramCostoUnitarioInicial = new MySqlParameter("_CostoUnitarioInicial", _CostoUnitarioInicial);
                var paramTotalInicial = new MySqlParameter("_TotalInicial", _TotalInicial);

                oServicios.Update("spSaldoBodegaModificarSaldoInicial",
                        paramosaldobodegaid,
                        paramStockInicial,
                        paramCostoUnitarioInicial,
                        paramTotalInicial);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the balance rows of the given accounting period in a single procedure call, with
        /// no warehouse or product filter sent.
        /// </summary>
        public void EliminarPorEjercicioContable(int _EjercicioContableId)
        {
            try
            {
                var oServicios = new Servicios<Entidades.StockBodega>();

                var paramoEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

                oServicios.Execute("spSaldoBodegaEliminarPorEjercicioContable",
                    paramoEjercicioContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
		#endregion
	}
}
