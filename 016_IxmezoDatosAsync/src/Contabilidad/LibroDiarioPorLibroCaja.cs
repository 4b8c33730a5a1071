using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Data access for the links between cash-book records and journal entries, built the same way
    /// as the purchase and sale links.
    /// </summary>
    public class LibroDiarioPorLibroCaja
    {
        //Singleton
        #region Singleton

        private LibroDiarioPorLibroCaja()
        {
        }

        /// <summary>
        /// Obtiene una instancia de la clase LibroDiarioPorLibroCaja
        /// </summary>
        /// <returns>LibroDiarioPorLibroCaja</returns>
        public static LibroDiarioPorLibroCaja Get()
        {
            // The constructor is private, so this shared instance from Singleton is the only way
            // callers get the class.
            return Singleton<LibroDiarioPorLibroCaja>.Instancia;
        }

        #endregion
        
        //Metodos
        #region Metodos

        /// <summary>
        /// Elimina el registro que relaciona un Libro Caja con un Libro Diario
        /// </summary>
        /// <param name="_LibroCajaId">Identificador Único del Libro Caja</param>
        public void EliminarPorLibroCaja(Int32 _LibroCajaId)
        {
            // Any failure is rethrown as BaseDatosException carrying only ex.Message. The inner
            // exception and stack trace are dropped.
            try
            {
                // Execute takes only the procedure name and parameters here, so the type argument
                // does not shape the call.
                Servicios<LibroDiario_LibroCaja> servicio = new Servicios<LibroDiario_LibroCaja>();
                //Parametros
                MySqlParameter _parLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // This removes every link row for the given cash-book id that the procedure
                // matches, which can be more than one.
                servicio.Execute("spLibroDiarioPorLibroCajaEliminarPorLibroCaja", _parLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina el registro que relaciona un Libro Caja con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        public void EliminarPorLibroDiario(Int32 _LibroDiarioId)
        {
            // This deletes by the journal entry side of the link. Use it when a journal entry is
            // removed and its cash-book links must go with it.
            try
            {
                Servicios<LibroDiario_LibroCaja> servicio = new Servicios<LibroDiario_LibroCaja>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                // The name "_LibroDiarioId" must match the parameter declared by the stored
                // procedure.
                servicio.Execute("spLibroDiarioPorLibroCajaEliminarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Libros Diarios por LibroCaja
        /// </summary>
        /// <param name="_LibroCajaId">Identificador Único del Libro Caja</param>
        /// <returns>Lista de Registros (LibroDiario)</returns>  
        public List<Entidades.LibroDiario> ConsultarPorLibroCaja(Int32 _LibroCajaId)
        {
            try
            {
                // Rows are mapped to LibroDiario, so the procedure's columns must line up with
                // that type.
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                //Parametros
                MySqlParameter _parLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // This returns every journal entry linked to the cash-book record. An id with no
                // links gives the empty-result behaviour of Select.
                return servicio.Select("spLibroDiarioPorLibroCajaConsultarPorLibroCaja", _parLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Libros Cajas por Libros Diarios
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (LibroCaja)</returns>  
        public List<Entidades.LibroCaja> ConsultarPorLibroDiario(Int32 _LibroDiarioId)
        {
            try
            {
                // This is the reverse lookup. Rows are mapped to LibroCaja.
                Servicios<Entidades.LibroCaja> servicio = new Servicios<Entidades.LibroCaja>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                // A journal entry may be linked to several cash-book records, so this returns a
                // list.
                return servicio.Select("spLibroDiarioPorLibroCajaConsultarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro que relaciona un Libro Caja con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <param name="_LibroCajaId">Identificador Único del Libro Caja</param>
        public void Agregar(Int32 _LibroDiarioId, Int32 _LibroCajaId)
        {
            try
            {
                // The type argument plays no part in Execute. Only the procedure name and
                // parameters matter.
                Servicios<Entidades.LibroCaja> servicio = new Servicios<Entidades.LibroCaja>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                // Parameters are bound by name, so the "_LibroCajaId" spelling must match the
                // procedure's own.
                MySqlParameter _parLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                // Whether a duplicate pair or an unknown id is refused is decided by the
                // procedure.
                servicio.Execute("spLibroDiarioPorLibroCajaAgregar", _parLibroDiarioId, _parLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
