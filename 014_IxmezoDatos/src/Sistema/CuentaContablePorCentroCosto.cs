/*
 * Maintains the many-to-many link between accounting accounts and cost centres through stored
 * procedures. Links are added from two plain ids, read from either side, and removed either one at
 * a time by the link's own id or by account id. The two read methods return different shapes.
 * Reading by account yields CentroCosto objects, while reading by cost centre yields the link rows
 * themselves as CuentaContable_CentroCosto.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Sistema
{
    public class CuentaContablePorCentroCosto
    {
        private CuentaContablePorCentroCosto()
        {
            
        }
        /// <summary>
        /// Returns the single shared instance from Singleton&lt;T&gt;; the private constructor
        /// keeps other code from creating its own.
        /// </summary>
        public static CuentaContablePorCentroCosto Get()
        {
            return Singleton<CuentaContablePorCentroCosto>.Instancia;
        }

        /// <summary>
        /// Unlike the other Agregar methods in this document, only the two id parameters go to
        /// Insert, with no entity object. The int returned is whatever Insert yields.
        /// </summary>
        public int Agregar(int _CuentaContableId, int _CentroCostoId)
        {
            try
            {
                Servicios<CuentaContable_CentroCosto> servicios = new Servicios<CuentaContable_CentroCosto>();

                MySqlParameter _CuentaContableId1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter _CentroCostoId1 = new MySqlParameter("_CentroCostoId", _CentroCostoId);


                return servicios.Insert("spCuentaContablePorCentroCostoAgregar", _CuentaContableId1, _CentroCostoId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by account and maps the rows into CentroCosto, so callers get the cost centres
        /// themselves rather than the link records.
        /// </summary>
        public List<CentroCosto> ConsultarPorCuentaContable(int _CuentaContableId)
        {
            try
            {
                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter _CuentaContableId1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                return servicios.Select("spCuentaContablePorCentroCostoConsultarPorCuentaContable", _CuentaContableId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by cost centre and returns the link rows, whose ids are the ones Eliminar
        /// expects.
        /// </summary>
        public List<CuentaContable_CentroCosto> ConsultarPorCentroCosto(int _CentroCostoId)
        {
            try
            {
                Servicios<CuentaContable_CentroCosto> servicios = new Servicios<CuentaContable_CentroCosto>();

                MySqlParameter _CentroCostoId1 = new MySqlParameter("_CentroCostoId", _CentroCostoId);

                return servicios.Select("spCuentaContablePorCentroCostoConsultarPorCentroCosto", _CentroCostoId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The id here is the link row's id, not an account or cost-centre id.
        /// </summary>
        public void Eliminar(int _CuentaContable_CentroCostoId)
        {
            try
            {
                Servicios<CuentaContable_CentroCosto> servicios = new Servicios<CuentaContable_CentroCosto>();

                MySqlParameter _CuentaContable_CentroCostoId1  = new MySqlParameter("_CuentaContable_CentroCostoId", _CuentaContable_CentroCostoId);

                servicios.Execute("spCuentaContablePorCentroCostoEliminar", _CuentaContable_CentroCostoId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by account id instead of link id; this class has no delete by cost centre.
        /// </summary>
        public void EliminarPorCuentaContable(int _CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable_CentroCosto> servicios = new Servicios<CuentaContable_CentroCosto>();

                MySqlParameter _CuentaContableId1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                servicios.Execute("spCuentaContablePorCentroCostoEliminarPorCuentaContable", _CuentaContableId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
