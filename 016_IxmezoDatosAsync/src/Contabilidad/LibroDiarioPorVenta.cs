using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Data access for the links between sales and journal entries. Every call goes through one
    /// stored procedure.
    /// </summary>
    public class LibroDiarioPorVenta
    {
        //Singleton
        #region Singleton

        private LibroDiarioPorVenta()
        {
        }

        /// <summary>
        /// Obtiene una instancia de la clase LibroDiarioPorVenta
        /// </summary>
        /// <returns>LibroDiarioPorVenta</returns>
        public static LibroDiarioPorVenta Get()
        {
            // The constructor is private, so this shared instance from Singleton is the only way
            // callers get the class.
            return Singleton<LibroDiarioPorVenta>.Instancia;
        }

        #endregion
        
        //Metodos
        #region Metodos

        /// <summary>
        /// Elimina el registro que relaciona una Venta con un Libro Diario
        /// </summary>
        /// <param name="_VentaId">Identificador Único del Venta</param>
        public void EliminarPorVenta(Int32 _VentaId)
        {
            // Every error is turned into BaseDatosException with just the message, losing the
            // original type and stack trace.
            try
            {
                // Execute only runs the procedure, so the type argument has no effect on what is
                // sent.
                Servicios<Inventario_Venta> servicio = new Servicios<Inventario_Venta>();
                //Parametros
                MySqlParameter _parVentaId = new MySqlParameter("_VentaId", _VentaId);

                // This removes the sale's links. The matching rows are chosen by the procedure
                // from "_VentaId".
                servicio.Execute("spLibroDiarioPorVentaEliminarPorVenta", _parVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina el registro que relaciona una Venta con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        public void EliminarPorLibroDiario(Int32 _LibroDiarioId)
        {
            // This deletes by journal entry instead of by sale. It mirrors EliminarPorVenta.
            try
            {
                Servicios<Inventario_Venta> servicio = new Servicios<Inventario_Venta>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                // The "_LibroDiarioId" name must match the procedure's parameter, since binding is
                // by name.
                servicio.Execute("spLibroDiarioPorVentaEliminarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Libros Diarios por Venta
        /// </summary>
        /// <param name="_VentaId">Identificador Único del Venta</param>
        /// <returns>Lista de Registros (Libro Diario)</returns>  
        public List<Entidades.LibroDiario> ConsultarPorVenta(Int32 _VentaId)
        {
            try
            {
                // Rows are mapped to LibroDiario, so column names from the procedure must match
                // its properties.
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                //Parametros
                MySqlParameter _parVentaId = new MySqlParameter("_VentaId", _VentaId);

                // A sale may be linked to several journal entries, so this returns a list.
                return servicio.Select("spLibroDiarioPorVentaConsultarPorVenta", _parVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Ventas por Libros Diarios
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (Venta)</returns>  
        public List<Venta> ConsultarPorLibroDiario(Int32 _LibroDiarioId)
        {
            try
            {
                // This is the reverse lookup. Rows are mapped to Venta.
                Servicios<Venta> servicio = new Servicios<Venta>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicio.Select("spLibroDiarioPorVentaConsultarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro que relaciona una Venta con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <param name="_VentaId">Identificador Único del Venta</param>
        public void Agregar(Int32 _LibroDiarioId, Int32 _VentaId)
        {
            try
            {
                // The journal entry id comes first and the sale id second. Both are bound by name,
                // not position.
                Servicios<Venta> servicio = new Servicios<Venta>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _parVentaId = new MySqlParameter("_VentaId", _VentaId);

                // Any rule against duplicate links is enforced only in the procedure.
                servicio.Execute("spLibroDiarioPorVentaAgregar", _parLibroDiarioId,_parVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
