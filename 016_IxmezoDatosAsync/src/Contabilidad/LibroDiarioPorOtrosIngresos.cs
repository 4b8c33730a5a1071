/*
 * Manages link rows pairing LibroDiario entries with OtrosIngresos records, mirroring the
 * OtrosEgresos counterpart procedure by procedure. Agregar stores one pair, the Consultar methods
 * read from either side and return the opposite entity type, and the Eliminar methods clear links
 * by either id. Each method builds a fresh Servicios<T>, sends named MySqlParameter values and
 * rethrows any exception as BaseDatosException with the original message only. The instance from
 * Get holds no fields.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// ENTIDADES ---
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Contabilidad
    {
    public class LibroDiarioPorOtrosIngresos
        {
        #region SINGLETON -----------
        private LibroDiarioPorOtrosIngresos() { }

        public static LibroDiarioPorOtrosIngresos Get()
            {
            return Singleton<LibroDiarioPorOtrosIngresos>.Instancia;
            }
        #endregion --------------

        #region CRUD -------------------
        /// <summary>
        /// Stores one pair through Execute. It returns nothing, so a caller that needs the link
        /// afterwards must read it back with a Consultar method.
        /// </summary>
        public void Agregar(int _LibroDiarioId, int _OtrosIngresosId)
            {
            try
                {
                var _Servicio = new Servicios<OtrosIngresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                var OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                _Servicio.Execute("spLibroDiarioPorOtrosIngresosAgregar", LibroDiarioId, OtrosIngresosId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// From one OtrosIngresos id, lists the LibroDiario rows linked to it.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorOtrosIngresos(int _OtrosIngresosId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.LibroDiario>();

                var OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                return _Servicio.Select("spLibroDiarioPorOtrosIngresosConsultarPorOtrosIngresos", OtrosIngresosId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// From one LibroDiario id, lists the OtrosIngresos rows linked to it.
        /// </summary>
        public List<OtrosIngresos> ConsultarPorLibroDiario(int _LibroDiarioId)
            {
            try
                {
                var _Servicio = new Servicios<OtrosIngresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return _Servicio.Select("spLibroDiarioPorOtrosIngresosConsultarPorLibroDiario", LibroDiarioId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Clears links by the OtrosIngresos id, with no check here on whether any link exists.
        /// </summary>
        public void EliminarPorOtrosIngresos(int _OtrosIngresosId)
            {
            try
                {
                var _Servicio = new Servicios<Inventario_OtrosIngresos>();

                var OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                _Servicio.Execute("spLibroDiarioPorOtrosIngresosEliminarPorOtrosIngresos", OtrosIngresosId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Clears links by the LibroDiario id; it is the mirror of EliminarPorOtrosIngresos.
        /// </summary>
        public void EliminarPorLibroDiario(int _LibroDiarioId)
            {
            try
                {
                var _Servicio = new Servicios<Inventario_OtrosIngresos>();

                var LibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                _Servicio.Execute("spLibroDiarioPorOtrosIngresosEliminarPorLibroDiario", LibroDiarioId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }
        #endregion ------------------------
        }
    }
