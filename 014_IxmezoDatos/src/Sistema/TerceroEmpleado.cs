/*
 * Provides the data access calls for employee records linked to a tercero: lookups by employee id,
 * by code and by tercero, plus add, update and delete. Each method builds named MySqlParameter
 * objects and passes them to a stored procedure through a new Servicios<Entidades.TerceroEmpleado>
 * created per call. Any exception is caught and rethrown as BaseDatosException with only its
 * message. The class is reached through Get() because its constructor is private.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// Shares its name with Entidades.TerceroEmpleado, which is why the entity type is always
    /// written with its namespace prefix.
    /// </summary>
    public class TerceroEmpleado
    {
        private TerceroEmpleado() { }

        /// <summary>
        /// Returns the object held by Singleton&lt;TerceroEmpleado&gt;.Instancia; no other instance
        /// can be made with new.
        /// </summary>
        public static TerceroEmpleado Get() { return Singleton<TerceroEmpleado>.Instancia; }

        /// <summary>
        /// The list returned is passed straight from Servicios.Select; callers decide what to do
        /// when it is empty.
        /// </summary>
        public List<Entidades.TerceroEmpleado> Consultar(int _TerceroEmpleadoId)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _TerceroEmpleadoIdParametro = new MySqlParameter("_TerceroEmpleadoId", _TerceroEmpleadoId);

                return metodo.Select("spTerceroEmpleadoConsultar", _TerceroEmpleadoIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The code string is sent unchanged, with no trimming or null check, so a null or empty
        /// _Codigo reaches the procedure as given.
        /// </summary>
        public List<Entidades.TerceroEmpleado> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", _Codigo);

                return metodo.Select("spTerceroEmpleadoConsultarPorCodigo", _CodigoParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds the employee rows attached to one tercero, the same key Eliminar uses.
        /// </summary>
        public List<Entidades.TerceroEmpleado> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _TerceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                return metodo.Select("spTerceroEmpleadoConsultarPorTercero", _TerceroIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The row is identified by the entity's TerceroEmpleadoId, and only Codigo and CostoHora
        /// are sent as data; TerceroId is not part of the update.
        /// </summary>
        public void Modificar(Entidades.TerceroEmpleado terceroEmpleado)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _TerceroVendedorIdParametro = new MySqlParameter("_TerceroVendedorId", terceroEmpleado.TerceroEmpleadoId);
                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", terceroEmpleado.Codigo);
                MySqlParameter _CostoHoraParametro = new MySqlParameter("_CostoHora", terceroEmpleado.CostoHora);

                metodo.Update("spTercerosEmpleadosModificar", terceroEmpleado, _TerceroVendedorIdParametro,
                    _CodigoParametro, _CostoHoraParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Insert takes TerceroId, Codigo and CostoHora, so the tercero must be set on the entity;
        /// its int result is returned unchanged.
        /// </summary>
        public int Agregar(Entidades.TerceroEmpleado terceroEmpleado)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", terceroEmpleado.TerceroId);
                MySqlParameter _CodigoParametro = new MySqlParameter("_Codigo", terceroEmpleado.Codigo);
                MySqlParameter _CostoHoraParametro = new MySqlParameter("_CostoHora", terceroEmpleado.CostoHora);

                return metodo.Insert("spTercerosEmpleadosAgregar", terceroEmpleado, _TerceroId,
                    _CodigoParametro, _CostoHoraParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Removal is keyed by the tercero id, matching ConsultarPorTercero rather than Consultar.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroEmpleado> metodo = new Servicios<Entidades.TerceroEmpleado>();

                MySqlParameter _TerceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                metodo.Execute("spTercerosEmpleadosEliminar", _TerceroIdParametro);
            }
            catch (Exception Ex)
            {
                // Only the message survives the rethrow; the original exception type is not
                // available to callers.
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
