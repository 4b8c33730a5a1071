/*
 * Wraps the stored procedures for the detail rows of a production-order formula: inserting one
 * row, listing the rows of a formula, deleting by formula id, and updating the quantity and
 * percentage of one row. Every method builds its own Servicios helper and MySqlParameter objects,
 * so the class keeps no state between calls and the methods can be called in any order. Failures
 * of any kind come back to the caller as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class DetalleFormulaOrdenProduccion
    {
        #region Constantes
        #endregion
        #region Constructor
        /// <summary>
        /// The private constructor stops callers from creating instances with new; they obtain one
        /// through Get, which returns Singleton&lt;DetalleFormulaOrdenProduccion&gt;.Instancia.
        /// </summary>
        private DetalleFormulaOrdenProduccion() { }
        public static DetalleFormulaOrdenProduccion Get() { return Singleton<DetalleFormulaOrdenProduccion>.Instancia; }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// Sends the row's formula id, product id, quantity and percentage, and also passes the
        /// entity itself to Insert; the int that Insert yields is returned unchanged. The row's own
        /// id is not among the parameters.
        /// </summary>
        public int Agregar(Entidades.DetalleFormulaOrdenProduccion _DetalleFormulaOrdenProduccion)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion> servicios = new Servicios<Entidades.DetalleFormulaOrdenProduccion>();
                MySqlParameter FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _DetalleFormulaOrdenProduccion.FormulaOrdenProduccionId);
                MySqlParameter ProductoId = new MySqlParameter("_ProductoId", _DetalleFormulaOrdenProduccion.ProductoId);
                MySqlParameter Cantidad = new MySqlParameter("_Cantidad", _DetalleFormulaOrdenProduccion.Cantidad);
                MySqlParameter Porcentaje = new MySqlParameter("_Porcentaje", _DetalleFormulaOrdenProduccion.Porcentaje);
                
                return servicios.Insert("spDetalleFormulaOrdenProduccionAgregar",
                    _DetalleFormulaOrdenProduccion, FormulaOrdenProduccionId, ProductoId, Cantidad, Porcentaje);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed on, so the original exception type, stack trace and
                // inner exceptions are not part of the BaseDatosException thrown here; every catch
                // block in these files follows this pattern.
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Returns rows of the Clases variant of the type, not the Entidades variant that Agregar
        /// accepts, filtered by the formula id in the procedure's single parameter.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> servicios = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                return servicios.Select("spDetalleFormulaOrdenProduccionConsultar", FormulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Eliminar
        /// <summary>
        /// Takes a formula id, not a detail row id, and binds it to _FormulaOrdenProduccionId, so
        /// the procedure is keyed by the parent formula.
        /// </summary>
        public void Eliminar(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> servicios = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter pFormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                servicios.Execute("spDetalleFormulaOrdenProduccionEliminar", pFormulaOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region Modificiar
        /// <summary>
        /// Unlike Eliminar, this method identifies one detail row by its own id and sends only the
        /// new quantity and percentage. Product and formula ids are not sent, so this method cannot
        /// change them.
        /// </summary>
        public void Modificar(int _DetalleFormulaOrdenProduccionId, decimal _Cantidad, decimal _Porcentaje)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> servicios = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter pDetalleFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                MySqlParameter Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter Porcentaje = new MySqlParameter("_Porcentaje", _Porcentaje);
                servicios.Execute("spDetalleFormulaOrdenProduccionModificar", pDetalleFormulaOrdenProduccionId, Cantidad, Porcentaje);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
