/*
 * Reads, adds and deletes the nutrient detail rows of a production-order formula through MySQL
 * stored procedures. The class has no fields, so the instance from Get carries no state between
 * calls. Every method builds its own Servicios object and parameter array, calls one procedure,
 * and rethrows any exception as a BaseDatosException. Agregar and Consultar take types with the
 * class's own name from the Entidades and Clases namespaces.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleNutrienteFormulaOrdenProduccion
    {
        /// <summary>
        /// The private constructor stops callers from using new, so instances are obtained through
        /// Get.
        /// </summary>
        private DetalleNutrienteFormulaOrdenProduccion()
        { }

        /// <summary>
        /// Instancia única de la clase
        /// </summary>
        public static DetalleNutrienteFormulaOrdenProduccion Get()
        {
            return Singleton<DetalleNutrienteFormulaOrdenProduccion>.Instancia;
        }

        #region Métodos Públicos

        /// <summary>
        /// Adds one nutrient row. The entity's five fields become named parameters, and the entity
        /// itself also goes to Insert, whose int result is returned unchanged.
        /// </summary>
        public int Agregar(Entidades.DetalleNutrienteFormulaOrdenProduccion _DetalleNutrienteFormulaOrdenProduccion)
        {
            try
            {
                var _Servicios = new Servicios<Entidades.DetalleNutrienteFormulaOrdenProduccion>();
                var _Parametros = new[]{
                    new MySqlParameter("_FormulaOrdenProduccionId", _DetalleNutrienteFormulaOrdenProduccion.FormulaOrdenProduccionId),
                    new MySqlParameter("_NutrienteId", _DetalleNutrienteFormulaOrdenProduccion.NutrienteId),
                    new MySqlParameter("_AnalisisIndustrial", _DetalleNutrienteFormulaOrdenProduccion.AnalisisIndustrial),
                    new MySqlParameter("_AnalisisComercial",_DetalleNutrienteFormulaOrdenProduccion.AnalisisComercial),
                    new MySqlParameter("_TipoAnalisisComercial", _DetalleNutrienteFormulaOrdenProduccion.TipoAnalisisComercial)
                };
                return _Servicios.Insert("spDetalleNutrienteFormulaOrdenProduccionAgregar", _DetalleNutrienteFormulaOrdenProduccion, _Parametros);
            }
            catch (Exception ex)
            {
                // Only the message text is carried over, so callers handle a single exception
                // type, BaseDatosException, whatever failed underneath.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los detalles de nutrientes de una fórmula de orden de producción
        /// </summary>
        public List<Clases.DetalleNutrienteFormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                // The Clases prefix is required because the class is itself called
                // DetalleNutrienteFormulaOrdenProduccion and would otherwise hide that type.
                var _Servicios = new Servicios<Clases.DetalleNutrienteFormulaOrdenProduccion>();
                var _Parametros = new[]{
                    new MySqlParameter("_DetalleNutrienteFormulaOrdenProduccionId", _FormulaOrdenProduccionId)
                };
                return _Servicios.Select("spDetalleNutrienteFormulaOrdenProduccionConsultar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar detalles de nutrientes por fórmula de orden de producción
        /// </summary>
        /// <param name="_FormulaOrdenProduccionId">Fórmula de orden de producción</param>
        public void Eliminar(int _FormulaOrdenProduccionId)
        {
            try
            {
                var _Servicios = new Servicios<Entidades.DetalleNutrienteFormulaOrdenProduccion>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId)
                };
                // Deletes by formula id rather than by detail id, so one call covers every detail
                // row the procedure matches for that formula.
                _Servicios.Execute("spDetalleNutrienteFormulaOrdenProduccionEliminar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
