using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Data access for the links between purchases and journal entries. Every call goes through one
    /// stored procedure.
    /// </summary>
    public class LibroDiarioPorCompra
    {
        //Singleton
        #region Singleton

        private LibroDiarioPorCompra()
        {
        }

        /// <summary>
        /// Obtiene una instancia de la clase LibroDiarioPorCompra
        /// </summary>
        /// <returns>LibroDiarioPorCompra</returns>
        public static LibroDiarioPorCompra Get()
        {
            // The constructor is private, so this shared instance from Singleton is the only way
            // callers get the class.
            return Singleton<LibroDiarioPorCompra>.Instancia;
        }

        #endregion
        
        //Metodos
        #region Metodos

        /// <summary>
        /// Elimina el registro que relaciona una Compra con un Libro Diario
        /// </summary>
        /// <param name="_CompraId">Identificador Único del Compra</param>
        public void EliminarPorCompra(Int32 _CompraId)
        {
            // Any failure is rethrown as BaseDatosException with only the message text. The
            // original exception type, inner exception and stack trace are not carried over.
            try
            {
                // The type argument is not used by the call below. Execute only runs the named
                // procedure with the given parameters.
                Servicios<Inventario_Compra> servicio = new Servicios<Inventario_Compra>();
                //Parametros
                MySqlParameter _parCompraId = new MySqlParameter("_CompraId", _CompraId);

                // The parameter name must match the procedure's declared parameter "_CompraId", or
                // the call fails at run time.
                servicio.Execute("spLibroDiarioPorCompraEliminarPorCompra", _parCompraId);
            }
            catch (Exception ex)
            {
                // Callers that need to tell a missing procedure apart from a constraint error only
                // have the message text to go on.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina el registro que relaciona una Compra con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        public void EliminarPorLibroDiario(Int32 _LibroDiarioId)
        {
            try
            {
                // This removes links by journal entry instead of by purchase. The two delete
                // methods differ only in the key and procedure they use.
                Servicios<Inventario_Compra> servicio = new Servicios<Inventario_Compra>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                // This removes link rows keyed by the journal entry. Whether the purchase and
                // journal entry rows are touched depends on the procedure.
                servicio.Execute("spLibroDiarioPorCompraEliminarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Libros Diarios por Compra
        /// </summary>
        /// <param name="_CompraId">Identificador Único del Compra</param>
        /// <returns>Lista de Registros (Libro Diario)</returns>  
        public List<Entidades.LibroDiario> ConsultarPorCompra(Int32 _CompraId)
        {
            try
            {
                // The result is mapped to LibroDiario, so the procedure's columns must match that
                // type's properties.
                Servicios<Entidades.LibroDiario> servicio = new Servicios<Entidades.LibroDiario>();
                //Parametros
                MySqlParameter _parCompraId = new MySqlParameter("_CompraId", _CompraId);

                // If no link exists, the result is whatever Select returns for an empty result
                // set.
                return servicio.Select("spLibroDiarioPorCompraConsultarPorCompra", _parCompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los Compras por Libros Diarios
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <returns>Lista de Registros (Compra)</returns>  
        public List<Compra> ConsultarPorLibroDiario(Int32 _LibroDiarioId)
        {
            try
            {
                // This is the reverse lookup. The rows are mapped to Compra, not to the link type.
                Servicios<Compra> servicio = new Servicios<Compra>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return servicio.Select("spLibroDiarioPorCompraConsultarPorLibroDiario", _parLibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro que relaciona una Compra con un Libro Diario
        /// </summary>
        /// <param name="_LibroDiarioId">Identificador Único del Libro Diario</param>
        /// <param name="_CompraId">Identificador Único del Compra</param>
        public void Agregar(Int32 _LibroDiarioId, Int32 _CompraId)
        {
            // The journal entry id comes first and the purchase id second. Both are passed by
            // name, so the order of the arguments to Execute does not bind them.
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();
                //Parametros
                MySqlParameter _parLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _parCompraId = new MySqlParameter("_CompraId", _CompraId);

                // Adding the same pair twice is accepted or rejected only by the procedure.
                servicio.Execute("spLibroDiarioPorCompraAgregar", _parLibroDiarioId, _parCompraId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
