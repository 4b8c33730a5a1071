/*
 * Manages link rows pairing LibroDiario entries with OtrosEgresos records through stored
 * procedures. Agregar adds one pair, and the two Consultar methods walk the link from either side,
 * each returning the opposite entity type. The two Eliminar methods clear links keyed by either
 * side. Every method creates its own Servicios<T> and rethrows any failure as BaseDatosException
 * with only the message, and the instance from Get holds no fields.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// ENTIDADES ---
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Contabilidad
    {
    public class LibroDiarioPorOtrosEgresos
        {
        #region SINGLETON ---------------------
        private LibroDiarioPorOtrosEgresos() { }

        public static LibroDiarioPorOtrosEgresos Get()
            {
            return Singleton<LibroDiarioPorOtrosEgresos>.Instancia;
            }
        #endregion -------------------------

        #region CRUD -------------
        /// <summary>
        /// Clears links from the OtrosEgresos side. EliminarPorLibroDiario is its mirror, keyed by
        /// the LibroDiario id instead, and both return nothing.
        /// </summary>
        public void EliminarPorOtrosEgresos(int _OtrosEgresosId)
            {
            try
                {
                var _Servicio = new Servicios<Inventario_OtrosEgresos>();

                var OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                _Servicio.Execute("spLibroDiarioPorOtrosEgresosEliminarPorOtrosEgresos", OtrosEgresosId);
                }
            catch (System.Exception ex)
                {
                // Only ex.Message survives the rethrow, so the inner exception type and stack are
                // not available to callers.
                throw new BaseDatosException(ex.Message);
                }
            }

        public void EliminarPorLibroDiario(int _LibroDiarioId)
            {
            try
                {
                var _Servicio = new Servicios<Inventario_OtrosEgresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                _Servicio.Execute("spLibroDiarioPorOtrosEgresosEliminarPorLibroDiario", LibroDiarioId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Walks from one OtrosEgresos id to the LibroDiario rows linked to it.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorOtrosEgresos(int _OtrosEgresosId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.LibroDiario>();

                var OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                return _Servicio.Select("spLibroDiarioPorOtrosEgresosConsultarPorOtrosEgresos", OtrosEgresosId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Goes the other way: from one LibroDiario id to the OtrosEgresos rows linked to it.
        /// </summary>
        public List<OtrosEgresos> ConsultarPorLibroDiario(int _LibroDiarioId)
            {
            try
                {
                var _Servicio = new Servicios<OtrosEgresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return _Servicio.Select("spLibroDiarioPorOtrosEgresosConsultarPorLibroDiario", LibroDiarioId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Adds one pair through Execute and returns void. Unlike the Insert-based Agregar methods
        /// in sibling classes, no generated id reaches the caller.
        /// </summary>
        public void Agregar(int _LibroDiarioId, int _OtrosEgresosId)
            {
            try
                {
                var _Servicio = new Servicios<OtrosEgresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                var OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                _Servicio.Execute("spLibroDiarioPorOtrosEgresosAgregar", LibroDiarioId, OtrosEgresosId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }
        #endregion --------------
        }
    }
