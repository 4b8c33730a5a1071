/*
 * Handles records of amounts a cash book applies to accounts receivable. Agregar stores an amount
 * linking a CuentaPorCobrar to a LibroCaja, and Consultar reads one record by its id. The two
 * ConsultarPor methods list detail rows from the cash-book or the receivable side. Three Eliminar
 * methods remove by record id, by receivable or by cash book. Every method builds a fresh
 * Servicios<T>, passes named MySqlParameter values to a stored procedure and turns any exception
 * into BaseDatosException with the original message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// ENTIDADES ---
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Contabilidad
    {
    /// <summary>
    /// Has no fields, so the instance returned by Get shares no state across calls.
    /// </summary>
    public class PagosLibroCajaCuentasPorCobrar
        {
        #region SINGLETON ----------
        private PagosLibroCajaCuentasPorCobrar() { }

        public static PagosLibroCajaCuentasPorCobrar Get()
            {
            return Singleton<PagosLibroCajaCuentasPorCobrar>.Instancia;
            }
        #endregion ------------------

        #region CRUD ---------------
        /// <summary>
        /// Takes one record id but returns a list in the PagoLibroCajaCuentaPorCobrar shape, so
        /// callers pick the row they want from it.
        /// </summary>
        public List<PagoLibroCajaCuentaPorCobrar> Consultar(int _PagoLibroCajaCuentaPorCobrarId)
            {
            try
                {
                var _Servicio = new Servicios<PagoLibroCajaCuentaPorCobrar>();

                var PagoLibroCajaCuentaPorCobrarId = new MySqlParameter("_PagoLibroCajaCuentaPorCobrarId", _PagoLibroCajaCuentaPorCobrarId);

                return _Servicio.Select("spPagosLibroCajaCuentasPorCobrarConsultar", PagoLibroCajaCuentaPorCobrarId);
                }
            catch (System.Exception ex)
                {
                // The rethrow keeps only the message text; the original exception is not attached.
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Sends the receivable id, the cash-book id and Monto, and hands the object itself to
        /// Insert. The int from Insert is returned. Monto is not compared here with any receivable
        /// balance, so the caller must keep the amounts consistent.
        /// </summary>
        public int Agregar(PagoLibroCajaCuentaPorCobrar pagoLibroCajaPorCuentaPorCobrar)
            {
            try
                {
                var _Servicio = new Servicios<PagoLibroCajaCuentaPorCobrar>();

                var CuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", pagoLibroCajaPorCuentaPorCobrar.CuentaPorCobrarId);
                var LibroCajaId = new MySqlParameter("_LibroCajaId", pagoLibroCajaPorCuentaPorCobrar.LibroCajaId);
                var Monto = new MySqlParameter("_Monto", pagoLibroCajaPorCuentaPorCobrar.Monto);

                return _Servicio.Insert("spPagosLibroCajaCuentasPorCobrarAgregar", pagoLibroCajaPorCuentaPorCobrar, CuentaPorCobrarId, LibroCajaId, Monto);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }
        #endregion ---------------

        /// <summary>
        /// Returns DetallePagosLibroCajaCuentaPorCobrar rows, a different shape from the one
        /// Consultar returns, for one cash book.
        /// </summary>
        public List<DetallePagosLibroCajaCuentaPorCobrar> ConsultarPorLibroCaja(int _LibroCajaId)
            {
            try
                {
                var _Servicio = new Servicios<DetallePagosLibroCajaCuentaPorCobrar>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return _Servicio.Select("spPagosLibroCajaCuentasPorCobrarConsultarPorLibroCaja", LibroCajaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Same detail shape as ConsultarPorLibroCaja, keyed from the receivable side instead.
        /// </summary>
        public List<DetallePagosLibroCajaCuentaPorCobrar> ConsultarPorCuentasPorCobrar(int _CuentaPorCobrarId)
            {
            try
                {
                var _Servicio = new Servicios<DetallePagosLibroCajaCuentaPorCobrar>();

                var CuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

                return _Servicio.Select("spPagosLibroCajaCuentasPorCobrarConsultarPorCuentasPorCobrar", CuentaPorCobrarId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Removes by the record's own id; the two methods below remove by receivable id or by
        /// cash-book id.
        /// </summary>
        public void Eliminar(int _PagoLibroCajaCuentaPorCobrarId)
            {
            try
                {
                var _Servicio = new Servicios<CuentaPorCobrar>();

                var PagoLibroCajaCuentaPorCobrarId = new MySqlParameter("_PagoLibroCajaCuentaPorCobrarId", _PagoLibroCajaCuentaPorCobrarId);

                _Servicio.Execute("spPagosLibroCajaCuentasPorCobrarEliminar", PagoLibroCajaCuentaPorCobrarId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Keyed by receivable id and returns void.
        /// </summary>
        public void EliminarPorCuentaPorCobrar(int _CuentaPorCobrarId)
            {
            try
                {
                var _Servicio = new Servicios<CuentaPorCobrar>();

                var CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", _CuentaPorCobrarId);

                _Servicio.Execute("spPagosLibroCajaCuentasPorCobrarEliminarPorCuentasPorCobrar", CuentaPorPagarId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Keyed by cash-book id, so it pairs with ConsultarPorLibroCaja when a caller needs to see
        /// the rows before clearing them.
        /// </summary>
        public void EliminarPorLibroCaja(int _LibroCajaId)
            {
            try
                {
                var _Servicio = new Servicios<CuentaPorCobrar>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                _Servicio.Execute("spPagosLibroCajaCuentasPorCobrarEliminarPorLibroCaja", LibroCajaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }
        }
    }
