/*
 * Handles the link between current accounts and journal detail lines through MySQL stored
 * procedures: linking one account to one detail, reading the links from either side, and deleting
 * all links of a detail. Callers get the shared instance from Get, and each method builds a fresh
 * Servicios helper and named MySqlParameter values for that one call. Every method turns any
 * failure into a BaseDatosException built from the original message only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos.Sistema;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Sistema
{
    public class CuentaCorrientePorDetalleLibroDiario
    {
        /// <summary>
        /// The private constructor means code elsewhere cannot create this class with new; it
        /// obtains the instance from Get.
        /// </summary>
        private CuentaCorrientePorDetalleLibroDiario()
        {

        }

        public static CuentaCorrientePorDetalleLibroDiario Get()
        {
            // Returns the instance held by
            // Singleton<CuentaCorrientePorDetalleLibroDiario>.Instancia.
            return Singleton<CuentaCorrientePorDetalleLibroDiario>.Instancia;
        }

        /// <summary>
        /// Sends the entity plus its two ids to the insert procedure and returns whatever integer
        /// Servicios.Insert gives back.
        /// </summary>
        public int Agregar(CuentaCorriente_DetalleLibroDiario CuentaCorriente_DetalleLibroDiario)
        {
            try
            {
                Servicios<CuentaCorriente_DetalleLibroDiario> Datos = new Servicios<CuentaCorriente_DetalleLibroDiario>();
                MySqlParameter _CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", CuentaCorriente_DetalleLibroDiario.CuentaCorrienteId);
                MySqlParameter _DetalleLibroDiarioId = new MySqlParameter("_DetalleLibroDiarioId", CuentaCorriente_DetalleLibroDiario.DetalleLibroDiarioId);
                return Datos.Insert("spCuentaCorrientePorDetalleLibroDiarioAgregar", CuentaCorriente_DetalleLibroDiario, _CuentaCorrienteId, _DetalleLibroDiarioId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Reads the current accounts linked to one journal detail id, mapped into CuentaCorriente
        /// objects.
        /// </summary>
        public List<CuentaCorriente> ConsultarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
        {
            try
            {
                Servicios<CuentaCorriente> Datos = new Servicios<CuentaCorriente>();
                MySqlParameter DetalleLibroId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);
                return Datos.Select("spCuentaCorrientePorDetalleLibroDiarioConsultarPorDetalleLibro", DetalleLibroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes the links by detail id through Execute, so nothing comes back to the caller.
        /// </summary>
        public void EliminarPorDetalleLibroDiario(int _DetalleLibroDiarioId)
        {
            try
            {
                Servicios<CuentaCorriente> Datos = new Servicios<CuentaCorriente>();
                MySqlParameter DetalleLibroId = new MySqlParameter("_DetalleLibroDiarioId", _DetalleLibroDiarioId);
                Datos.Execute("spCuentaCorrientePorDetalleLibroDiarioEliminarPorDetalleLibro", DetalleLibroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Works in the other direction from ConsultarPorDetalleLibroDiario, listing the journal
        /// details linked to one account.
        /// </summary>
        public List<DetalleLibroDiario> ConsultarPorCuentaCorriente(int CuentaCorrienteId)
        {
            try
            {
                Servicios<DetalleLibroDiario> Datos = new Servicios<DetalleLibroDiario>();
                // The account id is sent under the parameter name PorCuentaPorCobrar, not
                // _CuentaCorrienteId as in Agregar.
                MySqlParameter PorCuentaPorCobrar = new MySqlParameter("PorCuentaPorCobrar", CuentaCorrienteId);
                return Datos.Select("spCuentaCorrientePorDetalleLibroDiarioConsultarPorCuenta", PorCuentaPorCobrar);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
