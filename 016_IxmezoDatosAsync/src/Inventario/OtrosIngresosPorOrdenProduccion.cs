/*
 * Links other-inflow documents to production orders through stored procedures, the same way the
 * outflow links are handled. Each call creates its own Servicios instance and passes the ids as
 * named MySqlParameter values. Delete and add calls only execute a procedure, while the two
 * lookups return typed lists from a select. No state is kept between calls, and the shared
 * instance comes from Get. Every exception is rethrown as a BaseDatosException that keeps only the
 * message text.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class OtrosIngresosPorOrdenProduccion
    {
        /// <summary>
        /// Private so that Get is the only way to obtain an instance.
        /// </summary>
        private OtrosIngresosPorOrdenProduccion()
        {

        }

        public static OtrosIngresosPorOrdenProduccion Get()
        {
            // Hands back Singleton<OtrosIngresosPorOrdenProduccion>.Instancia, the object all
            // callers share.
            return Singleton<OtrosIngresosPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Removes every link for one production order, whatever inflow it points to, as far as the
        /// procedure does so.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<OtrosIngresos_OrdenProduccion> Datos = new Servicios<OtrosIngresos_OrdenProduccion>();

                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                Datos.Execute("spOtrosIngresosPorOrdenProduccionEliminarPorOrdenProduccion", new MySqlParameter[] { OrdenProduccionId });

            }
            catch (System.Exception Ex)
            {
                // The original exception's type and stack trace are dropped; only its message goes
                // into BaseDatosException.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes links by inflow id, the counterpart of EliminarPorOrdenProduccion.
        /// </summary>
        public void EliminarPorOtrosIngresos(int _OtrosIngresosId)
        {
            try
            {
                Servicios<OtrosIngresos_OrdenProduccion> Datos = new Servicios<OtrosIngresos_OrdenProduccion>();

                MySqlParameter OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                Datos.Execute("spOtrosIngresosPorOrdenProduccionEliminarPorOtrosIngresos", new MySqlParameter[] { OtrosIngresosId });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Returns OtrosIngresos rows for the order, not link rows.
        /// </summary>
        public List<Entidades.OtrosIngresos> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.OtrosIngresos> Datos = new Servicios<Entidades.OtrosIngresos>();

                var Prm1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return Datos.Select("spOtrosIngresosPorOrdenProduccionConsultarPorOrdenProduccion", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// From one inflow id to the list of production orders linked to it.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorOtrosIngresos(int _OtrosIngresosId)
        {
            try
            {
                Servicios<OrdenProduccion> Datos = new Servicios<OrdenProduccion>();

                var Prm1 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                return Datos.Select("spOtrosIngresosPorOrdenProduccionConsultarPorOtrosIngresos", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Agregar(int _OtrosIngresosId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<OtrosIngresos_OrdenProduccion> Datos = new Servicios<OtrosIngresos_OrdenProduccion>();

                // The inflow id is sent first and the order id second. Agregar(5, 30) sends
                // _OtrosIngresosId = 5 and _OrdenProduccionId = 30, and the method does no
                // checking of either value.
                var Prm1 = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                var Prm2 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                Datos.Execute("spOtrosIngresosPorOrdenProduccionAgregar", new MySqlParameter[] { Prm1, Prm2 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
