/*
 * Wraps the stored procedures for the stages of a biological asset attached to a production order.
 * It can read by link id or by order, delete by order, and add one stage with its starting day and
 * length. Each method builds a new Servicios typed on the link entity plus its own parameters,
 * keeping no state between calls. Any exception is rethrown as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class EtapaActivoBiologicoPorOrdenProduccion
    {
        #region Constantes
        #endregion
        #region Constructor
        private EtapaActivoBiologicoPorOrdenProduccion() { }
        public static EtapaActivoBiologicoPorOrdenProduccion Get() { return Singleton<EtapaActivoBiologicoPorOrdenProduccion>.Instancia; }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// The id passed belongs to a single stage-order link row, not to an order;
        /// ConsultarPorOrdenProduccion is the read keyed by order.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico_OrdenProduccion> Consultar(int _EtapaActivoBiologico_OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> servicios = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter EtapaActivoBiologico_OrdenProduccionId = new MySqlParameter("_EtapaActivoBiologico_OrdenProduccionId", _EtapaActivoBiologico_OrdenProduccionId);
                return servicios.Select("spEtapaActivoBiologicoPorOrdenProduccionConsultar", EtapaActivoBiologico_OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the order id, so stage links are addressed by order as a group; this class
        /// has no delete for a single stage link.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> servicios = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                servicios.Execute("spEtapaActivoBiologicoPorOrdenProduccionEliminarPorOrden", OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        public List<Entidades.EtapaActivoBiologico_OrdenProduccion> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> servicios = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spEtapaActivoBiologicoPorOrdenProduccionConsultarPorOrden", OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #region agregar
        /// <summary>
        /// Start day and length are decimals, not ints, so fractional values pass through
        /// unchanged. Execute is used rather than Insert and the method is void, so no new id
        /// reaches the caller.
        /// </summary>
        public void Agregar(int _EtapaActivoBiologicoId, int _OrdenProduccionId, decimal _DiaInicioEtapa, decimal _DiasEtapa)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion> servicios = new Servicios<Entidades.EtapaActivoBiologico_OrdenProduccion>();
                MySqlParameter EtapaActivoBiologicoId = new MySqlParameter("_EtapaActivoBiologicoId", _EtapaActivoBiologicoId);
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // The names sent are _DiaInicioEtapas and _DiasEtapas, in the plural, unlike the
                // method's singular arguments; the procedure sees these strings, not the C# names.
                MySqlParameter DiaInicioEtapas = new MySqlParameter("_DiaInicioEtapas", _DiaInicioEtapa);
                MySqlParameter DiasEtapas = new MySqlParameter("_DiasEtapas", _DiasEtapa);
                servicios.Execute("spEtapaActivoBiologicoPorOrdenProduccionAgregar",
                    EtapaActivoBiologicoId, OrdenProduccionId, DiaInicioEtapas, DiasEtapas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
