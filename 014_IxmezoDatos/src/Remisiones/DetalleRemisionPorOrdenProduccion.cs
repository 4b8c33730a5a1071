/*
 * Links remission detail lines to production orders with a quantity, and reads those links back
 * either by detail line or by production order. Each method builds a new Servicios instance, binds
 * its ids as named MySqlParameter values and runs one stored procedure, keeping no state between
 * calls. The private constructor means callers obtain the shared instance through Get. Failures
 * reach callers as BaseDatosException with only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Remisiones
{
    public class DetalleRemisionPorOrdenProduccion
    {
        private DetalleRemisionPorOrdenProduccion()
        {

        }

        public static DetalleRemisionPorOrdenProduccion Get()
        {
            return Singleton<DetalleRemisionPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Writes one link through Execute, so no value comes back to the caller. The decimal
        /// quantity is passed as received, with no rounding or range check here.
        /// </summary>
        public void Agregar(int _DetalleRemisionId, int _OrdenProduccionId,decimal _Cantidad)
        {
            try
            {
                Servicios<DetalleFormulaOrdenProduccion_DetalleOtrosEgresos> servicio = new Servicios<DetalleFormulaOrdenProduccion_DetalleOtrosEgresos>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                MySqlParameter _PorcentajeParam = new MySqlParameter("_Porcentaje", _OrdenProduccionId);
                MySqlParameter _CantidadParam = new MySqlParameter("_Cantidad", _Cantidad);
                servicio.Execute("spDetalleRemisionPorOrdenProduccionAgregar",
                    _DetalleRemisionIdParam, _PorcentajeParam, _CantidadParam);
            }
            catch (Exception ex)
            {
                // The message is all that survives the wrap, so callers cannot tell a
                // MySqlException from any other error by its type.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes every link of one detail line in a single call, since only the detail id is
        /// bound.
        /// </summary>
        public void EliminarDetalleRemision(int _DetalleRemisionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> servicio = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                servicio.Execute("spDetalleRemisionPorOrdenProduccionEliminarPorDetalleRemision", _DetalleRemisionIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Results are mapped to Ixmezo.Clases.DetalleRemisionPorOrdenProduccion, fully qualified
        /// because this class has the same name.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> ConsultarPorDetalleRemision(int _DetalleRemisionId)
        {
            // Each returned row maps to the Clases type, not to this data class.
            try
            {
                Servicios<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> servicio = new Servicios<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                return servicio.Select("spDetalleRemisionPorOrdenProduccionConsultarPorDetalleRemision", _DetalleRemisionIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of ConsultarPorDetalleRemision keyed on the production order, so the same
        /// link rows can be read from either side. For example, one order split over two detail
        /// lines would appear in both detail lookups.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> servicio = new Servicios<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion>();
                MySqlParameter _OrdenProduccionIdParam = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicio.Select("spDetalleRemisionPorOrdenProduccionConsultarPorOrdenProduccion", _OrdenProduccionIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
