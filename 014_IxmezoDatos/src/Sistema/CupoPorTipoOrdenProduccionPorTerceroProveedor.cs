/*
 * Reads and writes quotas tied to a production-order type and a supplier third party, per
 * accounting exercise. Agregar inserts a quota record with its maximum, classified and available
 * amounts. Two update methods, keyed by the quota record id, then change either the maximum alone
 * or the classified and available amounts together. Three queries read quotas: two map rows into
 * lists through Servicios<T>, while ConsultarLotesPorEjercicio returns a raw DataSet straight from
 * BaseDatos.Get().ExecuteQueryDataSet. Each method turns any exception into BaseDatosException
 * with the original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Sistema
{
    public class CupoPorTipoOrdenProduccionPorTerceroProveedor
    {
        private CupoPorTipoOrdenProduccionPorTerceroProveedor()
        {
            
        }
        /// <summary>
        /// Returns the shared instance from Singleton&lt;T&gt;, the only way to reach this class
        /// since its constructor is private.
        /// </summary>
        public static CupoPorTipoOrdenProduccionPorTerceroProveedor Get()
        {
            return Singleton<CupoPorTipoOrdenProduccionPorTerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Unlike the Agregar methods that hand their entity to Insert, this one passes only the
        /// six parameters. The int result comes from Insert.
        /// </summary>
        public int Agregar(Cupo_TipoOrdenProduccion_TerceroProveedor cupo_TipoOrdenProduccion_TerceroProveedor)
        {
            try
            {
                Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();

                MySqlParameter _CupoId = new MySqlParameter("_CupoId", cupo_TipoOrdenProduccion_TerceroProveedor.EjercicioContableId);
                MySqlParameter _TipoOrdenProduccionId = new MySqlParameter("_TerceroProveedorId", cupo_TipoOrdenProduccion_TerceroProveedor.TipoOrdenProduccionId);
                MySqlParameter _TerceroProveedorId = new MySqlParameter("_TerceroProveedorId", cupo_TipoOrdenProduccion_TerceroProveedor.TerceroProveedorId);
                MySqlParameter _CupoMaximoClasificado = new MySqlParameter("_TerceroProveedorId", cupo_TipoOrdenProduccion_TerceroProveedor.CupoMaximoClasificado);
                MySqlParameter _CupoClasificado = new MySqlParameter("_TerceroProveedorId", cupo_TipoOrdenProduccion_TerceroProveedor.CupoClasificado);
                MySqlParameter _CupoDisponible = new MySqlParameter("_TerceroProveedorId", cupo_TipoOrdenProduccion_TerceroProveedor.CupoDisponible);


                return servicios.Insert("spCupoPorTipoOrdenProduccionPorTerceroProveedorAgregar", _CupoId, _TipoOrdenProduccionId, _TerceroProveedorId, _CupoMaximoClasificado, _CupoClasificado, _CupoDisponible);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        //modificar TipoOrdenProduccionPorTerceroProveedor cupoMaximo
        public void ModificarCupoMaximo(int _Cupo_TipoOrdenProduccion_TerceroProveedorId, decimal cupoMaximoClasificado)
        {
            // Changes only the maximum. The classified and available amounts are sent separately
            // by ModificarCupoDisponible.
            try
            {
                Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();

                MySqlParameter _Cupo_TipoOrdenProduccion_TerceroProveedorId1 = new MySqlParameter("_TerceroProveedorId", _Cupo_TipoOrdenProduccion_TerceroProveedorId);
                MySqlParameter _CupoMaximoClasificado = new MySqlParameter("_TerceroProveedorId", cupoMaximoClasificado);

                servicios.Update("spCupoPorTipoOrdenPorTerceroProveedorModificarCupoMaximo", _Cupo_TipoOrdenProduccion_TerceroProveedorId1, _CupoMaximoClasificado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the classified and available amounts in one procedure call. This class derives
        /// neither amount from the other or from the maximum. For example, a maximum of 100 with 30
        /// classified is stored as 70 available only if the caller passes 70.
        /// </summary>
        public void ModificarCupoDisponible(int _Cupo_TipoOrdenProduccion_TerceroProveedorId, decimal _CupoClasificado, decimal _CupoDisponible)
        {
            try
            {
                Servicios<Cupo_TerceroProveedor> servicios = new Servicios<Cupo_TerceroProveedor>();

                MySqlParameter _Cupo_TipoOrdenProduccion_TerceroProveedorId1 = new MySqlParameter("_TerceroProveedorId", _Cupo_TipoOrdenProduccion_TerceroProveedorId);
                MySqlParameter _CupoClasificado1 = new MySqlParameter("_TerceroProveedorId", _CupoClasificado);
                MySqlParameter _CupoDisponible1 = new MySqlParameter("_TerceroProveedorId", _CupoDisponible);

                servicios.Update("spCupoPorTipoOrdenPorTerceroProveedorModificarCupoDisponible", _Cupo_TipoOrdenProduccion_TerceroProveedorId1, _CupoClasificado1, _CupoDisponible1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns quota rows for one exercise, order type and third-party group, mapped into
        /// CupoMaximoClasificadoProveedor objects.
        /// </summary>
        public List<CupoMaximoClasificadoProveedor> ConsultarPorEjercicio(int _EjercicioContableId, int _TipoOrdenProduccionId, int _GrupoTerceroId)
        {
            try
            {
                Servicios<CupoMaximoClasificadoProveedor> servicios = new Servicios<CupoMaximoClasificadoProveedor>();

                MySqlParameter _Ejercicio = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySqlParameter _TipoOrdenProduccionId1 = new MySqlParameter("_EjercicioContableId", _TipoOrdenProduccionId);
                MySqlParameter _GrupoTerceroId1 = new MySqlParameter("_EjercicioContableId", _GrupoTerceroId);

                return servicios.Select("spCupoPorTipoOrdenPorTerceroProveedorConsultarPorEjercicio", _Ejercicio, _TipoOrdenProduccionId1, _GrupoTerceroId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns the DataSet unmapped, so callers read its tables and columns themselves. The
        /// arguments come in the order exercise, group, order type, unlike ConsultarPorEjercicio,
        /// which takes order type before group.
        /// </summary>
        public DataSet ConsultarLotesPorEjercicio(int _Ejercicio,  int _GrupoTerceroId, int _TipoOrdenProduccionId)
        {
            try
            {
                MySqlParameter _Ejercicio1 = new MySqlParameter("_EjercicioContableId", _Ejercicio);
                MySqlParameter _GrupoTerceroId1 = new MySqlParameter("_EjercicioContableId", _GrupoTerceroId);
                MySqlParameter _TipoOrdenProduccionId1 = new MySqlParameter("_EjercicioContableId", _TipoOrdenProduccionId);

                return BaseDatos.Get().ExecuteQueryDataSet("spCupoPorTipoPorTerceroProveedorConsultarLotesPorEjercicio", _Ejercicio1, _GrupoTerceroId1, _TipoOrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the quota records for one supplier third party within an exercise and order
        /// type, as Cupo_TipoOrdenProduccion_TerceroProveedor objects.
        /// </summary>
        public List<Cupo_TipoOrdenProduccion_TerceroProveedor> ConsultarPorTerceroProveedor(int _Ejercicio, int _TerceroProveedorId, int _TipoOrdenProduccionId)
        {
            try
            {
                Servicios<Cupo_TipoOrdenProduccion_TerceroProveedor> servicios = new Servicios<Cupo_TipoOrdenProduccion_TerceroProveedor>();

                MySqlParameter _Ejercicio1 = new MySqlParameter("_EjercicioContableId", _Ejercicio);
                MySqlParameter _TerceroProveedorId1 = new MySqlParameter("_EjercicioContableId", _TerceroProveedorId);
                MySqlParameter _TipoOrdenProduccionId1 = new MySqlParameter("_EjercicioContableId", _TipoOrdenProduccionId);

                return servicios.Select("spCupoPorTipoOrdenPorProveedorConsultarPorTerceroProveedor", _Ejercicio1, _TerceroProveedorId1, _TipoOrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
