/*
 * Data access for production detail records, built on stored procedures. Get hands out one shared
 * instance. Agregar copies entity fields into named parameters and inserts through Servicios.
 * Consultar reads all details of an order as an untyped DataSet through BaseDatos. Eliminar runs a
 * delete procedure. Every method rethrows any failure as BaseDatosException.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Produccion
{
    /// <summary>
    /// Contiene la logica de acceso a DetalleProduccionActivoBiologico en la base de datos.
    /// </summary>
    public class DetalleProduccionActivoBiologico
    {
        #region Constructor Privado

        /// <summary>
        /// The constructor is private, so instances come only from Get through Singleton.
        /// </summary>
        private DetalleProduccionActivoBiologico()
        {
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Devuelve una referencia del objeto DetalleProduccionActivoBiologico
        /// </summary>
        /// <returns></returns>
        public static DetalleProduccionActivoBiologico Get()
        {
            // Callers share this one instance. The class holds no fields, so sharing it carries no
            // per-call state.
            return Singleton<DetalleProduccionActivoBiologico>.Instancia;
        }


        /// <summary>
        /// Inserta un nuevo registro en el objeto de detalle de producción.
        /// </summary>
        /// <param name="_DetalleProduccion">Datos para insertar el registro.</param>
        /// <returns>Clave del registro afectado</returns>
        public int Agregar(Ixmezo.Entidades.DetalleProduccionActivoBiologico _DetalleProduccion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleProduccionActivoBiologico> Datos = new Servicios<Ixmezo.Entidades.DetalleProduccionActivoBiologico>();

                // Each MySqlParameter name must match an argument of spDetalleProduccionAgregar,
                // because stored procedure arguments are bound by name. If a name is changed here
                // but not in the procedure, the call fails and ends as a BaseDatosException.
                MySqlParameter _DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleProduccion.DetalleOtrosIngresosId);
                MySqlParameter _TipoProduccionId = new MySqlParameter("_TipoProduccionId", _DetalleProduccion.TipoProduccionId);
                MySqlParameter _CantidadBruta = new MySqlParameter("_CantidadBruta", _DetalleProduccion.CantidadBruta);
                MySqlParameter _CantidadDefectuosas = new MySqlParameter("_CantidadDefectuosas", _DetalleProduccion.CantidadDefectuosas);
                MySqlParameter _CantidadNeta = new MySqlParameter("_CantidadNeta", _DetalleProduccion.CantidadNeta);
                MySqlParameter _PorcentajeProduccion = new MySqlParameter("_PorcentajeProduccion", _DetalleProduccion.PorcentajeProduccion);

                // Insert receives the entity as well as the parameters. The int it returns is the
                // key of the new row, as the summary states.
                return Datos.Insert("spDetalleProduccionAgregar",_DetalleProduccion,
                                        _DetalleOtrosIngresosId
                                        , _TipoProduccionId
                                        , _CantidadBruta
                                        , _CantidadDefectuosas
                                        , _CantidadNeta
                                        , _PorcentajeProduccion);
            }
            catch (Exception e)
            {
                // Only the message is kept. The original exception type and stack trace are not
                // attached, so callers can tell failures apart only by the text.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Obtener los detalles que se registraron en una produccion
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden</param>
        /// <returns></returns>
        public DataSet Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleProduccionActivoBiologico> Datos = new Servicios<Ixmezo.Entidades.DetalleProduccionActivoBiologico>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Rows come back as a DataSet straight from BaseDatos and are not mapped to
                // entities. Callers must read columns by the names the procedure returns.
                return BaseDatos.Get().ExecuteQueryDataSet("spDetalleProduccionConsultar"
                                                                    , pOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Elimina un detalle de producción
        /// </summary>
        /// <param name="_OtrosIngresosId">Id del detalle de producción a eliminar</param>
        public void Eliminar(int _OtrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion>();

                // The delete procedure receives the key under the name _OtrosIngresosId. That is
                // the same kind of key that Agregar sends as _DetalleOtrosIngresosId.
                MySqlParameter pOtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                Datos.Execute("spDetalleProduccionEliminar", pOtrosIngresosId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        #endregion
    }
}
