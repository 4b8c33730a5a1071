namespace Ixmezo.Negocio.Inventario
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos.Inventario;
    using Ixmezo.Entidades;
    using Ixmezo.Mensajes;

    /// <summary>
    /// Clase del negocio de OtrosIngresos Por Orden de Produccion
    /// </summary>
    public class OtrosIngresosPorOrdenProduccion
    {
        /// <summary>
        /// Evita que la clase se pueda instanciar
        /// </summary>
        private OtrosIngresosPorOrdenProduccion()
        {
        }

        /// <summary>
        /// Obtiene la instancia única de la clase.
        /// </summary>
        /// <returns>Una instancia de OtrosIngresosPorOrdenProduccion.</returns>
        public static OtrosIngresosPorOrdenProduccion Get()
        {
            // The private constructor forces every caller through this shared instance.
            return Singleton<OtrosIngresosPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Obtiene otrosIngresos por orden de produccion
        /// </summary>
        /// <param name="ordenProduccionId">Id del OrdenProduccion</param>
        /// <returns>Una lista con los OtrosIngresos de la OrdenProduccion</returns>
        public List<Entidades.OtrosIngresos> ConsultarPorOrdenProduccion(int ordenProduccionId)
        {
            try
            {
                // The fully qualified name is needed because this class has the same name as the
                // data-layer class it calls; without it the call would resolve to this business
                // class.
                return Ixmezo.Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(ordenProduccionId);
            }
            catch (Exception ex)
            {
                // Only the message is carried over; the original exception type and stack trace
                // are lost, so callers see every data-layer failure as a NegocioException with
                // that text.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta las ordenes de produccion por OtrosIngresos
        /// </summary>
        /// <param name="OtrosIngresosId">Id de OtrosIngresos</param>
        /// <returns>Una lista con las OrdenProduccion de OtrosIngresos</returns>
        public List<OrdenProduccion> ConsultarPorOtrosIngresos(int OtrosIngresosId)
        {
            try
            {
                // Same delegation as the query by production order, in the opposite direction of
                // the link.
                return Ixmezo.Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOtrosIngresos(OtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
