/*
 * Data access for the link between cost centres and cash-book detail lines. Each public method
 * wraps one stored procedure call made through a Servicios<T> helper, with named MySqlParameter
 * objects built from its arguments. Outside code reaches the class only through Get(), since the
 * constructor is private and the single instance comes from Singleton<T>. Any exception raised
 * while building parameters or running the procedure is rethrown as BaseDatosException, and only
 * the original message is passed to it.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Contabilidad
{
    public class CentrosCostoPorDetalleLibroCaja
    {
        private CentrosCostoPorDetalleLibroCaja()
        {
            
        }
        /// <summary>
        /// Returns the shared instance held by Singleton&lt;T&gt;; the constructor is private, so
        /// other code cannot create one with new.
        /// </summary>
        public static CentrosCostoPorDetalleLibroCaja Get()
        {
            return Singleton<CentrosCostoPorDetalleLibroCaja>.Instancia;
        }

        /// <summary>
        /// Inserts one cost-centre/cash-book-detail link. The entity object goes to Insert along
        /// with the two id parameters, and the int result comes straight from Servicios.Insert.
        /// </summary>
        public int Agregar(CentroCosto_DetalleLibroCaja _CentroCostoPorDetalleLibroCaja)
        {
            try
            {
                Servicios<CentroCosto_DetalleLibroCaja> servicios = new Servicios<CentroCosto_DetalleLibroCaja>();

                MySqlParameter _CentroCostoId = new MySqlParameter("_CentroCostoId", _CentroCostoPorDetalleLibroCaja.CentroCostoId);
                MySqlParameter _DetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _CentroCostoPorDetalleLibroCaja.DetalleLibroCajaId);


                return servicios.Insert("spCentroCostoPorDetalleLibroCajaAgregar",_CentroCostoPorDetalleLibroCaja, _CentroCostoId, _DetalleLibroCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns the cost centres linked to one cash-book detail id, mapped into CentroCosto
        /// objects by Servicios&lt;CentroCosto&gt;.Select.
        /// </summary>
        public List<CentroCosto> ConsultarPorDetalleLibroCaja(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<CentroCosto> servicios = new Servicios<CentroCosto>();

                MySqlParameter _DetalleLibroCajaId1 = new MySqlParameter("_LibroDiarioId", _DetalleLibroCajaId);

                return servicios.Select("spCentroCostoPorDetalleLibroCajaConsultarPorDetalleLibroCaja", _DetalleLibroCajaId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the procedure that deletes by cash-book detail id; nothing is returned, so callers
        /// get no count of affected rows.
        /// </summary>
        public void EliminarPorDetalleLibroCaja(int _DetalleLibroCajaId)
        {
            try
            {
                Servicios<CentroCosto_DetalleLibroCaja> servicios = new Servicios<CentroCosto_DetalleLibroCaja>();

                MySqlParameter _DetalleLibroCajaId1 = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                servicios.Execute("spCentroCostoPorDetalleLibroCajaEliminarPorDetalleLibroCaja", _DetalleLibroCajaId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
