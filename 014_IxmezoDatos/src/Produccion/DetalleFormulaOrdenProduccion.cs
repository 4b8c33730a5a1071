/*
 * Runs one MySQL stored procedure per public method over the formula detail rows of a production
 * order, each row carrying a formula id, a product id, a quantity and a percentage. Each method
 * builds named MySqlParameter objects from its arguments and hands them to a new Servicios<T>
 * created for that call, so nothing is carried between calls. Reads return lists of
 * Clases.DetalleFormulaOrdenProduccion, Agregar returns the int that Servicios.Insert yields, and
 * the update and delete methods return nothing. Every method catches any exception and throws a
 * BaseDatosException built only from the original message, so callers deal with a single exception
 * type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Clase encargada de realizar las diferentes consutas en la tabla DetalleFormulaOrdenProduccion de la base de datos para la mayoria de operaciones que se realizan en ella
    /// </summary>
    public class DetalleFormulaOrdenProduccion
    {
        /// <summary>
        /// The private constructor stops other classes from creating instances with new, so callers
        /// reach the class through Get.
        /// </summary>
        private DetalleFormulaOrdenProduccion() { }
        public static DetalleFormulaOrdenProduccion Get()
        {
            return Singleton<DetalleFormulaOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Sends the formula id, product id, quantity and percentage of the given entity to the
        /// insert procedure, passing the entity itself to Insert along with them. The strings given
        /// to MySqlParameter must match the parameter names declared by
        /// spDetalleFormulaOrdenProduccionAgregar, because stored-procedure arguments are bound by
        /// name.
        /// </summary>
        public int Agregar(Entidades.DetalleFormulaOrdenProduccion _DetalleFormulaOrdenProduccion)
        {
            try
            {
                Servicios<Entidades.DetalleFormulaOrdenProduccion> consulta = new Servicios<Entidades.DetalleFormulaOrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _DetalleFormulaOrdenProduccion.FormulaOrdenProduccionId);
                MySqlParameter _ProductoId = new MySqlParameter("_ProductoId", _DetalleFormulaOrdenProduccion.ProductoId);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", _DetalleFormulaOrdenProduccion.Cantidad);
                MySqlParameter _Porcentaje = new MySqlParameter("_Porcentaje", _DetalleFormulaOrdenProduccion.Porcentaje);

                return consulta.Insert("spDetalleFormulaOrdenProduccionAgregar", _DetalleFormulaOrdenProduccion, _FormulaOrdenProduccionId, _ProductoId, _Cantidad, _Porcentaje);
            }
            catch (Exception e)
            {

                // Only e.Message reaches the new exception; the original exception object,
                // including its type, is not attached to it.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the detail rows of one formula restricted to one product group. No validation is
        /// done here, so zero or negative ids reach the procedure unchanged and the result is
        /// whatever it returns for them.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> ConsultarPorGrupoProducto(int _FormulaOrdenProduccionId, int _GrupoProductoId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> consulta = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                MySqlParameter _GrupoProdId = new MySqlParameter("_GrupoProductoId", _GrupoProductoId);

                return consulta.Select("spDetalleFormulaOrdenProduccionConsultarPorGrupoProducto", _FormulaOrdenProduccId, _GrupoProdId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
            
        }

        /// <summary>
        /// Returns every detail row the procedure finds for one formula id, with no product-group
        /// filter, unlike ConsultarPorGrupoProducto.
        /// </summary>
        public List<Clases.DetalleFormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleFormulaOrdenProduccion> consulta = new Servicios<Clases.DetalleFormulaOrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);

                return consulta.Select("spDetalleFormulaOrdenProduccionConsultar", _FormulaOrdenProduccId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletion is keyed by the parent formula id, not by a single detail id, so the procedure
        /// decides which of that formula's rows are removed.
        /// </summary>
        public void Eliminar(int _FormulaOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> consulta = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter _FormulaOrdenProduccId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);

                consulta.Execute("spDetalleFormulaOrdenProduccionEliminar", _FormulaOrdenProduccId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Overwrites quantity and percentage of a single detail row identified by its own id,
        /// unlike Eliminar, which works from the formula id.
        /// </summary>
        public void Modificar(int _DetalleFormulaOrdenProduccionId, decimal _Cantidad, decimal _Porcentaje)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> consulta = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter _DetFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                MySqlParameter _Cant = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter _Porc = new MySqlParameter("_Porcentaje", _Porcentaje);

                consulta.Execute("spDetalleFormulaOrdenProduccionModificar", _DetFormulaOrdenProduccionId, _Cant, _Porc);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public void ModificarIndice(int _DetalleFormulaOrdenProduccionId,  decimal _Indice)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> consulta = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter _DetFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                // The _Indice value is sent under the procedure parameter name _Orden, so a rename
                // on either side must keep this string in step with
                // spDetalleFormulaOrdenProduccionModificarIndice.
                MySqlParameter _Orden = new MySqlParameter("_Orden", _Indice);
                consulta.Execute("spDetalleFormulaOrdenProduccionModificarIndice", _DetFormulaOrdenProduccionId, _Orden);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Writes an accumulated quantity that the caller has already computed for one detail row;
        /// no arithmetic happens here, and the decimal goes to the procedure exactly as given.
        /// </summary>
        public void ModificarCantidadAcumulada(int _DetalleFormulaOrdenProduccionId, decimal _CantidadAcumulada)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> consulta = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter _DetFormulaOrdenProduccionId = new MySqlParameter("_DetalleFormulaOrdenProduccionId", _DetalleFormulaOrdenProduccionId);
                MySqlParameter _CantAcumulada = new MySqlParameter("_CantidadAcumulada", _CantidadAcumulada);
                
                consulta.Execute("spDetalleFormulaOrdenProduccionModificarCantidadAcumulada", _DetFormulaOrdenProduccionId, _CantAcumulada);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }
    }
}
