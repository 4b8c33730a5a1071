/*
 * Links other-outflow documents to production orders through stored procedures. Each method builds
 * a new Servicios instance, wraps its integer ids as named MySqlParameter values, and then either
 * runs a procedure or returns the rows it selects as a typed list. The class holds no state
 * between calls, so its methods can be used in any order through the one instance that Get
 * returns. Any failure, whatever its type, reaches the caller as a BaseDatosException carrying
 * only the original message.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class OtrosEgresosPorOrdenProduccion
    {
        /// <summary>
        /// Private, so outside code cannot create instances; callers go through Get.
        /// </summary>
        private OtrosEgresosPorOrdenProduccion()
        {

        }

        public static OtrosEgresosPorOrdenProduccion Get()
        {
            // Returns whatever Singleton<OtrosEgresosPorOrdenProduccion>.Instancia holds, so every
            // caller of Get shares that one object.
            return Singleton<OtrosEgresosPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Deletes links by production order id. EliminarPorOtrosEgresos deletes them by outflow id
        /// instead.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<OtrosEgresos_OrdenProduccion> Datos = new Servicios<OtrosEgresos_OrdenProduccion>();

                // The name string travels with the value to the procedure call, so it has to stay
                // in step with the procedure's parameter.
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                Datos.Execute("spOtrosEgresosPorOrdenProduccionEliminarPorOrdenProduccion", new MySqlParameter[] { OrdenProduccionId });

            }
            catch (System.Exception Ex)
            {
                // Only Ex.Message is carried over; the new exception is not given the original
                // type or stack trace.
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void EliminarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                Servicios<OtrosEgresos_OrdenProduccion> Datos = new Servicios<OtrosEgresos_OrdenProduccion>();

                MySqlParameter OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                Datos.Execute("spOtrosEgresosPorOrdenProduccionEliminarPorOtrosEgresos", new MySqlParameter[] { OtrosEgresosId });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Rows are read as OtrosEgresos, not as the link type, so the result is the outflows tied
        /// to the given order.
        /// </summary>
        public List<Entidades.OtrosEgresos> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Datos = new Servicios<Entidades.OtrosEgresos>();

                var Prm1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return Datos.Select("spOtrosEgresosPorOrdenProduccionConsultarPorOrdenProduccion", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The reverse lookup: from one outflow id to the production orders it is tied to.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorOtrosEgresos(int _OtrosEgresosId)
        {
            try
            {
                Servicios<OrdenProduccion> Datos = new Servicios<OrdenProduccion>();

                var Prm1 = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                return Datos.Select("spOtrosEgresosPorOrdenProduccionConsultarPorOtrosEgresos", new[] { Prm1 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Agregar(int _OtrosEgresosId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<OtrosEgresos_OrdenProduccion> Datos = new Servicios<OtrosEgresos_OrdenProduccion>();

                // The outflow id comes first and the order id second. Agregar(7, 12) sends
                // _OtrosEgresosId = 7 and _OrdenProduccionId = 12. Nothing here checks which id is
                // which, so swapped arguments are sent as they are.
                var Prm1 = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                var Prm2 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                Datos.Execute("spOtrosEgresosPorOrdenProduccionAgregar", new MySqlParameter[] { Prm1, Prm2 });

            }
            catch (System.Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
