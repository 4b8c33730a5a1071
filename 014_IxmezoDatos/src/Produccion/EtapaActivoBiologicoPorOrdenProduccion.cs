/*
 * Stores the stages of a biological asset assigned to a production order, each with a starting day
 * and a length in days, through stored procedures run by a new Servicios<T> per call. Stages are
 * added one at a time with Agregar, read either by link id or by order, and removed all together
 * for an order. Within this class there is no update and no single-row delete, so changing an
 * order's stages here means deleting them by order and adding them again. Failures surface as
 * BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Produccion
{
    public class EtapaActivoBiologicoPorOrdenProduccion
    {
        
        private EtapaActivoBiologicoPorOrdenProduccion() { }
        public static EtapaActivoBiologicoPorOrdenProduccion Get()
        {
            return Singleton<EtapaActivoBiologicoPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Although it is keyed by a single link id, the result is still a list, produced by the
        /// same Select call used for multi-row queries.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico_OrdenProduccion> Consultar(int _EtapaActivoBiologico_OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> consulta = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter _EtpActBioOrdenProduccId = new MySqlParameter("_EtapaActivoBiologico_OrdenProduccionId", _EtapaActivoBiologico_OrdenProduccionId);
                return consulta.Select("spEtapaActivoBiologicoPorOrdenProduccionConsultar", _EtpActBioOrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes the stage assignments of one production order in one call; nothing else about
        /// the order is touched by this method.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> consulta = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter _OrdenProuccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                consulta.Execute("spEtapaActivoBiologicoPorOrdenProduccionEliminarPorOrden", _OrdenProuccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the stage assignments of one order as
        /// Entidades.EtapaActivoBiologico_OrdenProduccion rows, ordered however the procedure
        /// orders them.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico_OrdenProduccion> ConsultarPorOrdenProduccion
            (int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> consulta = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return consulta.Select("spEtapaActivoBiologicoPorOrdenProduccionConsultarPorOrden", _OrdenProduccId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Day values are decimals, so fractional days pass through unchanged; for example, a start
        /// day of 0 with 21 days is sent as 0 and 21. They are bound under the plural names
        /// _DiaInicioEtapas and _DiasEtapas to match the procedure, and because Execute returns
        /// nothing, no new id comes back.
        /// </summary>
        public void Agregar(int _EtapaActivoBiologicoId, int _OrdenProduccionId, decimal _DiaInicioEtapa, decimal _DiasEtapa)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> consulta = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter _EtpActBioId = new MySqlParameter("_EtapaActivoBiologicoId", _EtapaActivoBiologicoId);
                MySqlParameter _OrdenProduccId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _DiaInicioEtapas = new MySqlParameter("_DiaInicioEtapas", _DiaInicioEtapa);
                MySqlParameter _DiasEtapas = new MySqlParameter("_DiasEtapas", _DiasEtapa);
                consulta.Execute("spEtapaActivoBiologicoPorOrdenProduccionAgregar", _EtpActBioId, _OrdenProduccId, _DiaInicioEtapas, _DiasEtapas);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }     
    }
}
