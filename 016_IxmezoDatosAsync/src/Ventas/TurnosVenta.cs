/*
 * Data access for sales shifts. It opens a shift (Agregar), changes its state with notes
 * (ModificarEstado), finds the latest or latest open shift of a point of sale, and lists shifts.
 * Listings are by point of sale and cash session, or by date range under the filters below. Each
 * method builds its own Servicios<T> and named MySqlParameter values, calls one stored procedure,
 * and wraps any failure in BaseDatosException with only the message. Parameter names are plain
 * strings, so the compiler cannot check them against the procedures.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Async.Ventas
{
    public class TurnosVenta
    {
        #region Constructores

        /// <summary>
        /// The private constructor forces callers through Get.
        /// </summary>
        private TurnosVenta()
        {

        }

        public static TurnosVenta Get()
        {
            return Singleton<TurnosVenta>.Instancia;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Although the name suggests one shift, the result is a List, so callers must handle an
        /// empty list or more than one entry rather than assume exactly one.
        /// </summary>
        public List<TurnoVenta> ConsultarUltimoTurno(int _PuntoVentaId)
        {
            try
            {
                Servicios<TurnoVenta> Query = new Servicios<TurnoVenta>();

                MySqlParameter _PuntoVenta = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);

                return Query.Select("spTurnosVentaConsultarUltimoTurno", _PuntoVenta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Differs from ConsultarUltimoTurno only in the procedure called. The open-shift condition
        /// lives in that procedure, and the result is again a list that callers must check for
        /// being empty.
        /// </summary>
        public List<TurnoVenta> ConsultarUltimoTurnoAbierto(int _PuntoVentaId)
        {
            try
            {

                Servicios<TurnoVenta> Query = new Servicios<TurnoVenta>();

                MySqlParameter _PuntoVenta = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);

                return Query.Select("spTurnosVentaConsultarUltimoTurnoAbierto", _PuntoVenta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Point of sale, user and shift number are read from the entity and sent as three named
        /// parameters. The int result is returned as Servicios.Insert gives it.
        /// </summary>
        public int Agregar(TurnoVenta _TurnoVenta)
        {
            try
            {
                Servicios<TurnoVenta> Query = new Servicios<TurnoVenta>();

                MySqlParameter _PuntoVentaId = new MySqlParameter("_PuntoVentaId", _TurnoVenta.PuntoVentaId);
                MySqlParameter _UsuariodId = new MySqlParameter("_UsuariodId", _TurnoVenta.UsuarioId);
                MySqlParameter _Numero = new MySqlParameter("_Numero", _TurnoVenta.Numero);

                return Query.Insert("spTurnosVentaAgregar", _TurnoVenta, _PuntoVentaId, _UsuariodId, _Numero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The state and notes are passed as plain strings, and what the procedure accepts decides
        /// which state values are valid. Nothing is returned, so the caller gets no row count to
        /// confirm the update.
        /// </summary>
        public void ModificarEstado(int _TurnoVentaId, string _Estado, string _Notas)
        {
            try
            {
                Servicios<TurnoVenta> Query = new Servicios<TurnoVenta>();

                MySqlParameter _TurnoVentaIdParam = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                MySqlParameter _EstadoParam = new MySqlParameter("_Estado", _Estado);
                MySqlParameter _NotasParam = new MySqlParameter("_Notas", _Notas);

                Query.Update("spTurnosVentaModificarEstado", _TurnoVentaIdParam, _EstadoParam, _NotasParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Both the point of sale id and the cash session id are always sent, so this lookup cannot
        /// be narrowed by only one of them.
        /// </summary>
        public List<TurnoVenta> ConsultarPorPuntoVenta(int _PuntoVentaId, int _SesionCajaId)
        {
            try
            {
                Servicios<TurnoVenta> Query = new Servicios<TurnoVenta>();

                MySqlParameter _PuntoVenta = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                MySqlParameter _SesionCaja = new MySqlParameter("_SesionCajaId", _SesionCajaId);
                return Query.Select("spTurnosVentaConsultarPorPuntoVenta", _PuntoVenta, _SesionCaja);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #region Consultar Turnos entre fechas 

        /// <summary>
        /// There are eight date-range queries, one for each combination of the three optional
        /// filters: user, state and point of sale. This one uses dates alone. None of them takes an
        /// optional argument, so the caller chooses the method that matches the filters it has. For
        /// example, dates plus a point of sale and a state but no user means calling
        /// ConsultarPorFechaPorPuntoVentaPorEstado.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                return Query.Select("spTurnosVentaConsultarPorFecha", _FechaDesdeParam, _FechaHastaParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a user filter to the date range.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorUsuario(DateTime _FechaDesde, DateTime _FechaHasta, int _UsuarioId)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);

                return Query.Select("spTurnosVentaConsultarPorFechaPorUsuario", _FechaDesdeParam, _FechaHastaParam, _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by date range and state. The state is a free string handed to the procedure
        /// unchanged.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorEstado(DateTime _FechaDesde, DateTime _FechaHasta, string _Estado)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _Estadoparam = new MySqlParameter("_Estado", _Estado);
                return Query.Select("spTurnosVentaConsultarPorFechaPorEstado", _FechaDesdeParam, _FechaHastaParam, _Estadoparam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Combines the date range with both the user and the state filters, without a point of
        /// sale.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorUsuarioPorEstado(DateTime _FechaDesde, DateTime _FechaHasta, int _UsuarioId, string _Estado)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _Estadoparam = new MySqlParameter("_Estado", _Estado);
                return Query.Select("spTurnosVentaConsultarPorFechaPorUsuarioPorEstado", _FechaDesdeParam, _FechaHastaParam, _UsuarioIdParam, _Estadoparam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Narrows the date range to one point of sale.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorPuntoVenta(DateTime _FechaDesde, DateTime _FechaHasta, int _PuntoVentaId)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _PuntoVentaIdParam = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                return Query.Select("spTurnosVentaConsultarPorFechaPorPuntoVenta", _FechaDesdeParam, _FechaHastaParam, _PuntoVentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by date range, point of sale and user, leaving state open.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorPuntoVentaPorUsuario(DateTime _FechaDesde, DateTime _FechaHasta, int _PuntoVentaId, int _UsuarioId)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _PuntoVentaIdParam = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);

                return Query.Select("spTurnosVentaConsultarPorFechaPorPuntoVentaPorUsuario", _FechaDesdeParam, _FechaHastaParam, _PuntoVentaIdParam, _UsuarioIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by date range, point of sale and state, leaving user open.
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorPuntoVentaPorEstado(DateTime _FechaDesde, DateTime _FechaHasta, int _PuntoVentaId, string _Estado)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _PuntoVentaIdParam = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                MySqlParameter _Estadoparam = new MySqlParameter("_Estado", _Estado);
                return Query.Select("spTurnosVentaConsultarPorFechaPorPuntoVentaPorEstado", _FechaDesdeParam, _FechaHastaParam, _PuntoVentaIdParam, _Estadoparam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the most specific of the eight: the date range plus all three filters (point of
        /// sale, user and state).
        /// </summary>
        public List<ConsultaTurnosVenta> ConsultarPorFechaPorPuntoVentaPorUsuarioPorEstado(DateTime _FechaDesde, DateTime _FechaHasta, int _PuntoVentaId, int _UsuarioId, string _Estado)
        {
            try
            {
                Servicios<ConsultaTurnosVenta> Query = new Servicios<ConsultaTurnosVenta>();
                MySqlParameter _FechaDesdeParam = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParam = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _PuntoVentaIdParam = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                MySqlParameter _UsuarioIdParam = new MySqlParameter("_UsuarioId", _UsuarioId);
                MySqlParameter _Estadoparam = new MySqlParameter("_Estado", _Estado);



                return Query.Select("spTurnosVentaConsultarPorFechaPorPuntoVentaPorUsuarioPorEstado", _FechaDesdeParam, _FechaHastaParam, _PuntoVentaIdParam, _UsuarioIdParam, _Estadoparam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        #endregion

        #endregion
    }
}
