/*
 * Wraps the stored procedures that link biological assets (ActivoBiologico) to production orders
 * (OrdenProduccion) in typed C# calls. Callers reach the single shared instance through Get().
 * Each public method then builds its own Servicios<T> helper, binds its arguments as named
 * MySqlParameter values, and runs one procedure through Select, Execute or Update. The class keeps
 * no state between calls. Any exception raised on the way is rethrown as a BaseDatosException that
 * carries only the original message, so the original exception type and stack trace do not reach
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Produccion
{
    public class ActivoBiologicoPorOrdenProduccion
    {
        /// <summary>
        /// The private constructor stops other code from creating instances with new, so every
        /// caller goes through Get().
        /// </summary>
        private ActivoBiologicoPorOrdenProduccion()
        {
        }

        /// <summary>
        /// Returns the instance held by
        /// Singleton&lt;ActivoBiologicoPorOrdenProduccion&gt;.Instancia rather than building a new
        /// one on each call.
        /// </summary>
        public static ActivoBiologicoPorOrdenProduccion Get()
        {
            return Singleton<ActivoBiologicoPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Returns the link rows for one production order, mapped to
        /// ActivoBiologico_OrdenProduccion. The order id is bound under the name
        /// _OrdenProduccionId, which has to match the stored procedure's parameter name.
        /// </summary>
        public List<ActivoBiologico_OrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<ActivoBiologico_OrdenProduccion> Servicio = new Servicios<ActivoBiologico_OrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return Servicio.Select("spActivoBiologicoPorOrdenProduccionConsultar", p1);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so callers catch BaseDatosException whether the
                // failure came from the connection, the procedure or the row mapping.
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<ActivoBiologico_OrdenProduccion> Servicio = new Servicios<ActivoBiologico_OrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes links by biological asset id. The id is bound as _ActivoBiologicoId and sent to
        /// the procedure whose name ends in EliminarPorTipo.
        /// </summary>
        public void EliminarPorActivoBiologico(int _ActivoBiologicoId)
        {
            try
            {
                Servicios<ActivoBiologico_OrdenProduccion> Servicio = new Servicios<ActivoBiologico_OrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);

                Servicio.Execute("spActivoBiologicoPorOrdenProduccionEliminarPorTipo", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike Consultar, this returns the ActivoBiologico entities themselves, not the link
        /// rows, for the given production order.
        /// </summary>
        public List<ActivoBiologico> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<ActivoBiologico> Servicio = new Servicios<ActivoBiologico>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return Servicio.Select("spActivoBiologicoPorOrdenProduccionConsultarPorOrden", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The reverse lookup of ConsultarPorOrdenProduccion: given one asset id, it returns the
        /// OrdenProduccion rows linked to it.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorActivoBiologico(int _ActivoBiologicoId)
        {
            try
            {
                Servicios<OrdenProduccion> Servicio = new Servicios<OrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);

                return Servicio.Select("spActivoBiologicoPorOrdenProduccionConsultarPorTipo", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Creates one link row from eleven scalar values: four integer ids and seven decimal
        /// amounts. It uses Execute, so no generated id or count comes back to the caller.
        /// </summary>
        public void Agregar(int _ActivoBiologicoId,
                             int _OrdenProduccionId,
                             int _BodegaId,
                             int _RazaId,
                             decimal _Cantidad,
                             decimal _CostoUnitario,
                             decimal _Total,
                             decimal _CostoDescarte,
                             decimal _ValorAmoritzacion,
                             decimal _DiaInicioEtapas,
                             decimal _DiasEtapas)
        {
            try
            {
                Servicios<ActivoBiologico_OrdenProduccion> Servicio = new Servicios<ActivoBiologico_OrdenProduccion>();
                // Each parameter name string, including _ValorAmoritzacion spelled exactly as
                // written, must match the procedure's parameter name. Renaming a method argument
                // alone changes nothing, but editing one of these strings breaks the binding.
                MySqlParameter p1 = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);
                MySqlParameter p2 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter p3 = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter p4 = new MySqlParameter("_RazaId", _RazaId);
                MySqlParameter p5 = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter p6 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter p7 = new MySqlParameter("_Total", _Total);
                MySqlParameter p8 = new MySqlParameter("_CostoDescarte", _CostoDescarte);
                MySqlParameter p9 = new MySqlParameter("_ValorAmoritzacion", _ValorAmoritzacion);
                MySqlParameter p10 = new MySqlParameter("_DiaInicioEtapas", _DiaInicioEtapas);
                MySqlParameter p11 = new MySqlParameter("_DiasEtapas", _DiasEtapas);

                // The parameters go to Execute in the same order as the method arguments, p1
                // through p11.
                Servicio.Execute("spActivoBiologicoPorOrdenProduccionAgregar", p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Writes the computed production results for a whole production order. The order is
        /// identified only by _OrdenProduccionId, and no asset id is passed. The three quantity
        /// counts are int, while every other value, including the kilogram, pound and percentage
        /// figures, is decimal.
        /// </summary>
        public void ModificarDatosProduccion(int _OrdenProduccionId,
                                             int _CantidadMuertes,
                                             int _CantidadEgresos,
                                             int _CantidadVentas,
                                             decimal _CostoMuertes,
                                             decimal _CostoEgresos,
                                             decimal _CostoVentas,
                                             decimal _CostoProduccion,
                                             decimal _TotalVentas,
                                             decimal _Utitilidad,
                                             decimal _PorcentajeUtilidad,
                                             decimal _Perdida,
                                             decimal _PorcentajePerdida,
                                             decimal _CantidadAlimento,
                                             decimal _CostoAlimento,
                                             decimal _CantidadVentaKilogramos,
                                             decimal _CantidadVentaLibras,
                                             decimal _ConversionAlimenticia,
                                             decimal _KilogramosConsumidos,
                                             decimal _PorcentajeMortalidad,
                                             decimal _CostoLibra)
        {
            try
            {
                Servicios<ActivoBiologico_OrdenProduccion> Servicio = new Servicios<ActivoBiologico_OrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter p2 = new MySqlParameter("_CantidadMuertes", _CantidadMuertes);
                MySqlParameter p3 = new MySqlParameter("_CantidadEgresos", _CantidadEgresos);
                MySqlParameter p4 = new MySqlParameter("_CantidadVentas", _CantidadVentas);
                MySqlParameter p5 = new MySqlParameter("_CostoMuertes", _CostoMuertes);
                MySqlParameter p6 = new MySqlParameter("_CostoEgresos", _CostoEgresos);
                MySqlParameter p7 = new MySqlParameter("_CostoVentas", _CostoVentas);
                MySqlParameter p8 = new MySqlParameter("_CostoProduccion", _CostoProduccion);
                MySqlParameter p9 = new MySqlParameter("_TotalVentas", _TotalVentas);
                MySqlParameter p10 = new MySqlParameter("_Utitilidad", _Utitilidad);
                MySqlParameter p11 = new MySqlParameter("_PorcentajeUtilidad", _PorcentajeUtilidad);
                MySqlParameter p12 = new MySqlParameter("_Perdida", _Perdida);
                MySqlParameter p13 = new MySqlParameter("_PorcentajePerdida", _PorcentajePerdida);
                MySqlParameter p14 = new MySqlParameter("_CantidadAlimento", _CantidadAlimento);
                MySqlParameter p15 = new MySqlParameter("_CostoAlimento", _CostoAlimento);
                MySqlParameter p16 = new MySqlParameter("_CantidadVentaKilogramos", _CantidadVentaKilogramos);
                MySqlParameter p17 = new MySqlParameter("_CantidadVentaLibras", _CantidadVentaLibras);
                MySqlParameter p18 = new MySqlParameter("_ConversionAlimenticia", _ConversionAlimenticia);
                MySqlParameter p19 = new MySqlParameter("_KilogramosConsumidos", _KilogramosConsumidos);
                MySqlParameter p20 = new MySqlParameter("_PorcentajeMortalidad", _PorcentajeMortalidad);
                MySqlParameter p21 = new MySqlParameter("_CostoLibra", _CostoLibra);

                // Unlike FormulasOrdenesProduccion.Modificar, no entity object is passed to Update
                // here, only the 21 parameters.
                Servicio.Update("spActivoBiologicoPorOrdenProduccionModificarDatosProduccion",
                    p1, p2, p3, p4,
                    p5, p6, p7, p8,
                    p9, p10, p11, p12,
                    p13, p14, p15, p16,
                    p17, p18, p19, p20,
                    p21);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
