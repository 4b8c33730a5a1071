/*
 * Stores and reads biological-asset production figures (gross, defective and net quantities plus a
 * production percentage), each tied to an other-incomes detail and a production type. The shared
 * instance from Get keeps no state. Writes go through Servicios. Reads return either a raw DataSet
 * from BaseDatos or a typed list from Servicios.Select, depending on the Consultar overload
 * called. Errors come back as BaseDatosException holding the original message.
 */
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Produccion
{
    public class DetalleProduccionActivoBiologico
    {
        /// <summary>
        /// Private, so instances come only through Get, which returns
        /// Singleton&lt;DetalleProduccionActivoBiologico&gt;.Instancia.
        /// </summary>
        private DetalleProduccionActivoBiologico() { }
        public static DetalleProduccionActivoBiologico Get()
        { return Singleton<DetalleProduccionActivoBiologico>.Instancia; }

        /// <summary>
        /// Inserts one row. CantidadNeta and PorcentajeProduccion are sent as stored on the entity
        /// and are not derived here from CantidadBruta and CantidadDefectuosas.
        /// </summary>
        public int Agregar(Entidades.DetalleProduccionActivoBiologico _DetalleProduccion)
        {
            // The catch below rethrows any failure as BaseDatosException with the message only, as
            // every method in this class does.
            try
            {
                Servicios<Entidades.DetalleProduccionActivoBiologico> _Servicio = new Servicios<Entidades.DetalleProduccionActivoBiologico>();

                MySqlParameter __DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleProduccion.DetalleOtrosIngresosId);
                MySqlParameter __TipoProduccionId = new MySqlParameter("_TipoProduccionId", _DetalleProduccion.TipoProduccionId);
                MySqlParameter __CantidadBruta = new MySqlParameter("_CantidadBruta", _DetalleProduccion.CantidadBruta);
                MySqlParameter __CantidadDefectuosas = new MySqlParameter("_CantidadDefectuosas", _DetalleProduccion.CantidadDefectuosas);
                MySqlParameter __CantidadNeta = new MySqlParameter("_CantidadNeta", _DetalleProduccion.CantidadNeta);
                MySqlParameter __PorcentajeProduccion = new MySqlParameter("_PorcentajeProduccion", _DetalleProduccion.PorcentajeProduccion);

                return _Servicio.Insert("spDetalleProduccionActivoBiologicoAgregar", _DetalleProduccion, __DetalleOtrosIngresosId, __TipoProduccionId, __CantidadBruta, __CantidadDefectuosas, __CantidadNeta, __PorcentajeProduccion);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Returns the procedure's result as an untyped DataSet from BaseDatos.ExecuteQueryDataSet,
        /// so callers read tables and columns by name instead of receiving entities.
        /// </summary>
        public DataSet Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleProduccionActivoBiologico> _Servicio = new Servicios<Entidades.DetalleProduccionActivoBiologico>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return BaseDatos.Get().ExecuteQueryDataSet("spDetalleProduccionActivoBiologicoConsultar", __OrdenProduccionId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// This overload takes an order and a date and returns typed entities through
        /// Servicios.Select and spDetalleProduccionActivoBiologicoConsultarPorFecha.
        /// </summary>
        public System.Collections.Generic.List<Entidades.DetalleProduccionActivoBiologico> Consultar(int _OrdenProduccionId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<Entidades.DetalleProduccionActivoBiologico> _Servicio = new Servicios<Entidades.DetalleProduccionActivoBiologico>();
                MySqlParameter __OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter __OrdenProduccionId1 = new MySqlParameter("_OrdenProduccionId", _Fecha);

                return _Servicio.Select("spDetalleProduccionActivoBiologicoConsultarPorFecha", __OrdenProduccionId, __OrdenProduccionId1);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }

        /// <summary>
        /// Deletes through spDetalleProduccionActivoBiologicoEliminar. The key is an other-incomes
        /// id (_OtrosIngresosId), not an id of a row in this table.
        /// </summary>
        public void Eliminar(int _OtrosIngresosId)
        {
            try
            {
                Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion> _Servicio = new Servicios<Entidades.DetalleManoObraDirectaOrdenProduccion>();

                MySqlParameter __OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", _OtrosIngresosId);

                _Servicio.Execute("spDetalleProduccionActivoBiologicoEliminar", __OtrosIngresosId);
            }
            catch (System.Exception e) { throw new BaseDatosException(e.Message); }
        }
    }
}
