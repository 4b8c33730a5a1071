/*
 * Records and reads outflows of biological assets for production orders: deaths, other outflows
 * and sales, each with quantity, unit cost and total, through one MySQL stored procedure per
 * method. The shared instance from Get holds no state. Every method makes a new Servicios helper,
 * binds its arguments as named MySqlParameter objects and calls Insert, Update, Select or Execute.
 * Reads filter either by order alone or by order plus an issue date, with separate procedures
 * whose names point to on, after and before that date. Any exception surfaces as
 * BaseDatosException with the original message only.
 */
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments.
    /// </summary>
    public class DetalleEgresoActivoBiologicoOrdenProduccion
    {
        /// <summary>
        /// Private, so instances come only through Get.
        /// </summary>
        private DetalleEgresoActivoBiologicoOrdenProduccion() { }
        /// <summary>
        /// Returns Singleton&lt;DetalleEgresoActivoBiologicoOrdenProduccion&gt;.Instancia, shared
        /// by every caller.
        /// </summary>
        public static DetalleEgresoActivoBiologicoOrdenProduccion Get()
        { return Singleton<DetalleEgresoActivoBiologicoOrdenProduccion>.Instancia; }

        /// <summary>
        /// Inserts one outflow row. Order, asset type, issue date, PerdidasPorMuerte, OtrosEgresos,
        /// Ventas, Cantidad, CostoUnitario and Total are all copied from the entity. Total is sent
        /// as given and nothing is computed here, so a quantity of 10 at unit cost 2.5 still stores
        /// whatever Total the entity holds.
        /// </summary>
        public int Agregar(Entidades.DetalleEgresoActivoBiologicoOrdenProduccion detalleActivoBiologicoOrdenProduccion)
        {
            // The catch below swaps any exception for a BaseDatosException holding only its
            // message; every method here ends the same way.
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                // Each name must match the procedure's parameter name, because binding is by name
                // and not by position.
                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleActivoBiologicoOrdenProduccion.OrdenProduccionId);
                MySqlParameter _TipoActivoBiologicoId = new MySqlParameter("_TipoActivoBiologicoId", detalleActivoBiologicoOrdenProduccion.TipoActivoBiologicoId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleActivoBiologicoOrdenProduccion.FechaEmision);
                MySqlParameter _PerdidasPorMuerte = new MySqlParameter("_PerdidasPorMuerte", detalleActivoBiologicoOrdenProduccion.PerdidasPorMuerte);
                MySqlParameter _OtrosEgresos =  new MySqlParameter("_OtrosEgresos", detalleActivoBiologicoOrdenProduccion.OtrosEgresos);
                MySqlParameter _Ventas = new MySqlParameter("_Ventas", detalleActivoBiologicoOrdenProduccion.Ventas);
                MySqlParameter _Cantidad =  new MySqlParameter("_Cantidad", detalleActivoBiologicoOrdenProduccion.Cantidad);
                MySqlParameter _CostoUnitario = new MySqlParameter("_CostoUnitario", detalleActivoBiologicoOrdenProduccion.CostoUnitario);
                MySqlParameter _Total = new MySqlParameter("_Total", detalleActivoBiologicoOrdenProduccion.Total); 

                return _Servicio.Insert("spDetalleEgresoActivoBiologicoOrdenProduccionAgregar", detalleActivoBiologicoOrdenProduccion, _OrdenProduccionId, _TipoActivoBiologicoId, _FechaEmision, _PerdidasPorMuerte, _OtrosEgresos, _Ventas, _Cantidad, _CostoUnitario, _Total);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
        
        /// <summary>
        /// Sends a new unit cost and total to
        /// spDetalleEgresoActivoBiologicoOrdenProduccionModificarCosto through Servicios.Update.
        /// The only key passed is the order id, not a detail id, so which rows change is up to the
        /// procedure. _Total is taken as given rather than derived from _CostoUnitario, and nothing
        /// is returned.
        /// </summary>
        public void ModificarCosto(int _OrdenProduccionId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter __Total = new MySqlParameter("_Total", _Total);
                _Servicio.Update("spDetalleEgresoActivoBiologicoOrdenProduccionModificarCosto", __OrdenProduccionId, __CostoUnitario, __Total);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Lists the outflow rows for one production order; it is the read counterpart of
        /// EliminarPorOrden.
        /// </summary>
        public System.Collections.Generic.List<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return _Servicio.Select("spDetalleEgresoActivoBiologicoOrdenProduccionConsultar", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Filters by order plus issue date. This and the next two queries call procedures named
        /// spDetalleEgresoActivoBiologicoProduccion..., without the Orden segment the other
        /// procedures here carry, so the strings must stay exactly as the database defines them.
        /// </summary>
        public System.Collections.Generic.List<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarPorFecha(int _OrdenProduccionId, System.DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return _Servicio.Select("spDetalleEgresoActivoBiologicoProduccionConsultarPorFecha", __OrdenProduccionId, __FechaEmision);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
        
        /// <summary>
        /// Takes the same arguments as ConsultarPorFecha; its procedure name points to rows later
        /// than the given date.
        /// </summary>
        public System.Collections.Generic.List<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarMayorAFecha(int _OrdenProduccionId, System.DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return _Servicio.Select("spDetalleEgresoActivoBiologicoProduccionConsultarMayorAFecha", __OrdenProduccionId, __FechaEmision);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
        
        /// <summary>
        /// Counterpart of ConsultarMayorAFecha; its procedure name points to rows earlier than the
        /// date.
        /// </summary>
        public System.Collections.Generic.List<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarMenorAFecha(int _OrdenProduccionId, System.DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return _Servicio.Select("spDetalleEgresoActivoBiologicoProduccionConsultarMenorAFecha", __OrdenProduccionId, __FechaEmision);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Deletes one outflow row. The id is sent as _DetalleActivoBiologicoOrdenProduccionId, a
        /// name without Egreso, and it must match the procedure's parameter.
        /// </summary>
        public void Eliminar(int _DetalleActivoBiologicoOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter __DetalleActivoBiologicoOrdenProduccionId = new MySqlParameter("_DetalleActivoBiologicoOrdenProduccionId", _DetalleActivoBiologicoOrdenProduccionId);

                _Servicio.Execute("spDetalleEgresoActivoBiologicoOrdenProduccionEliminar", __DetalleActivoBiologicoOrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
        
        /// <summary>
        /// Deletes by production-order id, the same key that Consultar and ModificarCosto use.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                _Servicio.Execute("spDetalleEgresoActivoBiologicoOrdenProduccionEliminarPorOrden", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
        
        
    }
}
