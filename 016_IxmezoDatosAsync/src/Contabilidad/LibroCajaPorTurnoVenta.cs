/*
 * Keeps the link between cash books and sales shifts through three stored procedures. Agregar
 * inserts a link from a LibroCaja_TurnoVenta, ConsultarPorTurnoVenta lists the cash books joined
 * to a shift, and EliminarPorTurnoVenta clears by shift id. Each call builds its own Servicios<T>,
 * the instance from Get holds no fields, and failures reach callers as BaseDatosException with
 * only the original message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// ENTIDADES ---
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Contabilidad
    {
    public class LibroCajaPorTurnoVenta
        {
        #region SINGLETON -------------
        private LibroCajaPorTurnoVenta() { }

        public static LibroCajaPorTurnoVenta Get()
            {
            return Singleton<LibroCajaPorTurnoVenta>.Instancia;
            }
        #endregion ------------------

        #region CRUD -------------------------
        /// <summary>
        /// Sends only LibroCajaId and TurnoVentaId. The whole object also goes to Insert, and the
        /// int that Insert returns is passed back to the caller.
        /// </summary>
        public System.Int32 Agregar(LibroCaja_TurnoVenta libroCaja_TurnoVenta)
            {
            try
                {
                var _Servicio = new Servicios<LibroCaja_TurnoVenta>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", libroCaja_TurnoVenta.LibroCajaId);
                var TurnoVentaId = new MySqlParameter("_TurnoVentaId", libroCaja_TurnoVenta.TurnoVentaId);

                return _Servicio.Insert("spLibroCajaPorTurnoVentaAgregar", libroCaja_TurnoVenta, LibroCajaId, TurnoVentaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Returns full LibroCaja rows rather than link rows, so callers receive cash books
        /// directly for the given shift.
        /// </summary>
        public List<Entidades.LibroCaja> ConsultarPorTurnoVenta(int _TurnoVentaId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.LibroCaja>();

                var TurnoVentaId = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);

                return _Servicio.Select("spLibroCajaPorTurnoVentaConsultarPorTurnoVenta", TurnoVentaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Keyed only by shift id, with no cash-book id, and it returns nothing to the caller.
        /// </summary>
        public void EliminarPorTurnoVenta(int _TurnoVentaId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.LibroCaja>();

                var TurnoVentaId = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);

                _Servicio.Select("spLibroCajaPorTurnoVentaEliminarPorTurnoVenta", TurnoVentaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        #endregion ----------------
        }
    }
