using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Clase FormulasOrdenesProduccion que contiene la definicion de clase y los metodos para acceder a los datos.
    /// </summary>
    public class FormulasOrdenesProduccion
    {
        #region Instancia de clase.
        /// <summary>
        /// The constructor is private so that instances only come from Get().
        /// </summary>
        private FormulasOrdenesProduccion()
        {

        }

        /// <summary>
        /// Devuelva una instancia de la clase FormulasOrdenesProduccion.
        /// </summary>
        /// <returns>Devuelta el valor de la clase que se ha instanciado con éxito</returns>
        public static FormulasOrdenesProduccion Get()
        {
            // Every caller shares the one instance held by Singleton. The class keeps no fields,
            // and each method builds its own Servicios object.
            return (Singleton<FormulasOrdenesProduccion>.Instancia);
        }
        #endregion

        #region Metodo Agregar
        /// <summary>
        /// Método Agregar
        /// </summary>
        /// <param name="_FormulaOrdenProduccion">Recibe como parametro la entidad FormulaOrdenProduccion</param>

        public int Agregar(FormulaOrdenProduccion _FormulaOrdenProduccion)
        {
            // Every public method follows this same pattern: any exception is caught and rethrown
            // as BaseDatosException carrying only the original message, so callers handle one
            // exception type whatever the underlying error was.
            try
            {

                //Instancia de los métodos heredados de Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parametros
                //Inicializar parametros.
                MySqlParameter _TipoFormulaOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", _FormulaOrdenProduccion.TipoFormulaOrdenProduccionId);
                MySqlParameter _UnidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", _FormulaOrdenProduccion.UnidadMedidaBasicaId);
                MySqlParameter _UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", _FormulaOrdenProduccion.UnidadMedidaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", _FormulaOrdenProduccion.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", _FormulaOrdenProduccion.Nombre);
                MySqlParameter _FechaCreacion = new MySqlParameter("_FechaCreacion", _FormulaOrdenProduccion.FechaCreacion);
                MySqlParameter _FechaRevision = new MySqlParameter("_FechaRevision", _FormulaOrdenProduccion.FechaRevision);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", _FormulaOrdenProduccion.Cantidad);
                MySqlParameter _Factor = new MySqlParameter("_Factor", _FormulaOrdenProduccion.Factor);
                MySqlParameter _Total = new MySqlParameter("_Total", _FormulaOrdenProduccion.Total);


                //Asignar parametros.
                MySqlParameter[] Parametros = { _TipoFormulaOrdenProduccionId, _UnidadMedidaBasicaId, _UnidadMedidaId, _Codigo, _Nombre, _FechaCreacion, _FechaRevision, _Cantidad, _Factor, _Total };
                #endregion

                // The int returned here is whatever Servicio.Insert produces for this procedure.
                // The entity is passed along with the parameters, so Servicios has both the object
                // and the values that were bound.
                return (Servicio.Insert("spFormulasOrdenesProduccionAgregar", _FormulaOrdenProduccion, Parametros));

            }
            catch (Exception Ex)
            {
                // Only Ex.Message is passed on, so the original exception type and its stack trace
                // do not reach the caller.
                throw new BaseDatosException(Ex.Message);
            }
        }
        #endregion

        #region Metodo Modificar
        /// <summary>
        /// Método Modificar
        /// </summary>
        /// <param name="_FormulaOrdenProduccion">Recibe como parametro la entidad FormulaOrdenProduccion</param>

        public void Modificar(FormulaOrdenProduccion _FormulaOrdenProduccion)
        {
            try
            {
                //Instancia de los métodos heredados de Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parametros
                //Inicializar parametros.

                MySqlParameter _FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccion.FormulaOrdenProduccionId);
                MySqlParameter _TipoFormulaOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", _FormulaOrdenProduccion.TipoFormulaOrdenProduccionId);
                MySqlParameter _UnidadMedidaBasicaId = new MySqlParameter("_UnidadMedidaBasicaId", _FormulaOrdenProduccion.UnidadMedidaBasicaId);
                MySqlParameter _UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", _FormulaOrdenProduccion.UnidadMedidaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", _FormulaOrdenProduccion.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", _FormulaOrdenProduccion.Nombre);
                MySqlParameter _FechaCreacion = new MySqlParameter("_FechaCreacion", _FormulaOrdenProduccion.FechaCreacion);
                MySqlParameter _FechaRevision = new MySqlParameter("_FechaRevision", _FormulaOrdenProduccion.FechaRevision);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", _FormulaOrdenProduccion.Cantidad);
                MySqlParameter _Factor = new MySqlParameter("_Factor", _FormulaOrdenProduccion.Factor);
                MySqlParameter _Total = new MySqlParameter("_Total", _FormulaOrdenProduccion.Total);


                //Asignar parametros.
                MySqlParameter[] Parametros = { _FormulaOrdenProduccionId, _TipoFormulaOrdenProduccionId, _UnidadMedidaBasicaId, _UnidadMedidaId, _Codigo, _Nombre, _FechaCreacion, _FechaRevision, _Cantidad, _Factor, _Total };
                #endregion

                // The entity overload of Update is used here, while the two narrow updates below
                // use the parameters-only overload.
                Servicio.Update("spFormulasOrdenesProduccionModificar", _FormulaOrdenProduccion, Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método Modificar Producto de la Formula OrdenProduccion..
        /// </summary>
        /// <param name="_FormulaOrdenProduccionId">Recibe como parámetro el Identificador de la Formula como entero.</param>
        /// <param name="_ProductoId">Recibe como parámetro el Identificador del Producto como entero.</param>
        public void Modificar(int _FormulaOrdenProduccionId, int _ProductoId)
        {
            try
            {
                //Instancia de los Métodos Heredados de Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                // The product id is bound under the parameter name shown here, so the procedure
                // receives it under that name.
                MySqlParameter _Prmt_TipoFormulaOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", _ProductoId);
                MySqlParameter[] Parametros = { _Prmt_FormulaOrdenProduccionId, _Prmt_TipoFormulaOrdenProduccionId };
                #endregion

                // Only the formula id and the product value are sent; none of the formula's other
                // columns are part of this update.
                Servicio.Update("spFormulasOrdenesProduccionModificarProducto", Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método que modifica el estado de la Formula a Activa.
        /// </summary>
        /// <param name="_FormulaOrdenProduccionId">Recibe como parámetro el Identificador de la Formula como entero.</param>
        /// <param name="_Activo">Recibe como parámetro el estado de la Formula como Caracter.</param>
        public void Modificar(int _FormulaOrdenProduccionId, string _Activo)
        {
            try
            {
                //Instancia de los Métodos Heredados de Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                // The C# argument is _Activo, but it is bound to the procedure parameter
                // "_Activa"; the string is passed through as it is.
                MySqlParameter _Prmt_Activo = new MySqlParameter("_Activa", _Activo);
                MySqlParameter[] Parametros = { _Prmt_FormulaOrdenProduccionId, _Prmt_Activo };
                #endregion

                // This overload sends the state string unchanged and does no check on it, so the
                // procedure decides which values it accepts.
                Servicio.Update("spFormulasOrdenesProduccionModificarActivo", Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        #endregion

        #region Metodo Consultar
        /// <summary>
        /// Método que devuelve el código siguiente sugerido para la formula.
        /// </summary>
        /// <returns>Devuelve el código sugerido como entero.</returns>
        public int CodigoSugerido()
        {
            try
            {
                // The code comes back from the scalar helper as an int; the procedure decides what
                // the next code should be. The caller gets a suggested value, not a reserved one.
                return BaseDatos.Get().ExecuteScalarInteger("spFormulasOrdenesProduccionConsultarCodigoSugerido");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarPorCodigo que consulta por todas las FormulasOrdenesProduccion por Código que cumplan con criterio.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_Codigo = new MySqlParameter("_Codigo", _Codigo);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_Codigo };
                #endregion

                // A code lookup still returns a list, so the caller must handle an empty list as
                // well as more than one match.
                return Servicio.Select("spFormulasOrdenesProduccionConsultarPorCodigo", Parametros);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método Consultar., consultar todas las FormulasOrdenesProduccion en un solo registro.
        /// </summary>
        public List<FormulaOrdenProduccion> Consultar(int _FormulaOrdenProduccionId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_FormulaOrdenProduccionId };
                #endregion

                // A lookup by id returns a List rather than a single entity; the caller reads the
                // element it needs and must handle the case where nothing matched.
                return (Servicio.Select("spFormulasOrdenesProduccionConsultar", Parametros));

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarImprimir.,consultar a Imprimir todas las FormulasOrdenesProduccion basado en un Identificador.
        /// </summary>
        public DataSet ConsultarImprimir(int _FormulaOrdenProduccionId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_FormulaOrdenProduccionId };
                #endregion

                // Print data comes back as a DataSet straight from BaseDatos rather than through
                // Servicios, so no entity mapping is done. The Servicio instance created above is
                // not used by this call.
                return BaseDatos.Get().ExecuteQueryDataSet("spFormulasOrdenesProduccionConsultarImprimir", Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarImprimirPorGrupoProducto.,consultar a Imprimir todas las FormulasOrdenes Producción por GrupoProducto basado en un Identificador.
        /// </summary>
        public DataSet ConsultarImprimir(int _FormulaOrdenProduccionId, int _GrupoProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_FormulaOrdenProduccionId = new MySqlParameter("_FormulaOrdenProduccionId", _FormulaOrdenProduccionId);
                MySqlParameter _Prmt_GrupoProductoId = new MySqlParameter("_GrupoProductoId", _GrupoProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_FormulaOrdenProduccionId, _Prmt_GrupoProductoId };
                #endregion

                // This is the same print query as the one-argument overload, narrowed by product
                // group through a separate procedure. Both identifiers are bound by name.
                return BaseDatos.Get().ExecuteQueryDataSet("spFormulasOrdenesProduccionConsultarImprimirPorGrupoProducto", Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        #endregion

        #region Metodo Consultar Orden
        /// <summary>
        /// Método ConsultarOrdenNombre, consultar todas las FormulasOrdenesProduccion ordenados por Nombre.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                // These parameterless queries rely entirely on the procedure for their sort order;
                // each ordering has its own procedure name.
                return (Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenNombre"));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenCodigo, consultar todas las FormulasOrdenesProduccion ordenados por Código.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenCodigo"));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenFechaCreacion, consultar todas las FormulasOrdenesProduccion ordenados por Fecha de Creación.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenFechaCreacion()
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenFechaCreacion"));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenFechaRevision, consultar todas las FormulasOrdenesProduccion ordenados por Fecha de Revisión.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenFechaRevision()
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenFechaRevision"));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenUltimasUsadas, consulta las FormulasOrdenesProduccion más recientemente usadas.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenUltimasUsadas()
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                // Which formulas count as most recently used is decided entirely inside the
                // procedure.
                return (Servicio.Select("spFormulasOrdenesProduccionConsultarOrdenUltimasUsadas"));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenNombre, consultar todas las FormulasOrdenesProduccion por Producto ordenados por Nombre.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenNombre(int _ProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_ProductoId = new MySqlParameter("_FormulaOrdenProduccionId", _ProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_ProductoId };
                #endregion

                // Each per-product sort order maps to its own stored procedure; the argument
                // binding is the same across all five overloads.
                return (Servicio.Select("spFormulasOrdenesProduccionConsultarPorProductoOrdenNombre", Parametros));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenCodigo, consultar todas las FormulasOrdenesProduccion por Producto ordenados por Código.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenCodigo(int _ProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_ProductoId = new MySqlParameter("_FormulaOrdenProduccionId", _ProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_ProductoId };
                #endregion

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarPorProductoOrdenCodigo", Parametros));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenFechaCreacion, consultar todas las FormulasOrdenesProduccion por Producto ordenados por Fecha de Creación.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenFechaCreacion(int _ProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_ProductoId = new MySqlParameter("_FormulaOrdenProduccionId", _ProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_ProductoId };
                #endregion

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarPorProductoFechaCreacion", Parametros));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenFechaRevision, consultar todas las FormulasOrdenesProduccion por Producto ordenados por Fecha de Revisión.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenFechaRevision(int _ProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_ProductoId = new MySqlParameter("_FormulaOrdenProduccionId", _ProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_ProductoId };
                #endregion

                return (Servicio.Select("spFormulasOrdenesProduccionConsultarPorProductoFechaRevision", Parametros));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Método ConsultarOrdenUltimasUsadas, consulta las FormulasOrdenesProduccion de acuerdo a un producto más recientemente usadas.
        /// </summary>
        public List<FormulaOrdenProduccion> ConsultarOrdenUltimasUsadas(int _ProductoId)
        {
            try
            {
                //Instancia de los métodos heredados de la clase Servicios.
                Servicios<FormulaOrdenProduccion> Servicio = new Servicios<FormulaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_ProductoId = new MySqlParameter("_FormulaOrdenProduccionId", _ProductoId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_ProductoId };
                #endregion

                // This is the per-product form of the most-recently-used list; its ordering also
                // comes from the procedure.
                return (Servicio.Select("spFormulasOrdenesProduccionConsultarPorProductoUltimasUsadas", Parametros));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        #endregion

        #region Método Eliminar
        /// <summary>
        /// Método para eliminar atraves del identificador.
        /// </summary>
        /// <param name="_OtrosIngresosId">Recibe como parámetro el Identificador de la Formula como entero.</param>
        public void Eliminar(int _OtrosIngresosId)
        {
            try
            {
                //Instancia de los métodos heredados de Servicios.
                Servicios<DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<DetalleManoObraDirectaOrdenProduccion>();

                #region Parámetros
                //Inicializar parámetros.
                MySqlParameter _Prmt_OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);
                //Asignar parámetros.
                MySqlParameter[] Parametros = { _Prmt_OtrosIngresosId };
                #endregion

                // Execute returns nothing here, so a call with an id that matches no row completes
                // without an error unless the procedure raises one.
                Servicio.Execute("spFormulasOrdenesProduccionEliminar", Parametros);

            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        #endregion
    }
}
