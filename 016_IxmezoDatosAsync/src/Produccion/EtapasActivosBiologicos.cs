/*
 * Reads stage definitions of biological assets through two stored procedures, one with no
 * parameters and one filtered by asset id. Both map rows to Entidades.EtapaActivoBiologico and
 * rethrow failures as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class EtapasActivosBiologicos
    {
        #region Constantes
        #endregion
        #region Constructor
        private EtapasActivosBiologicos() { }
        public static EtapasActivosBiologicos Get() { return Singleton<EtapasActivosBiologicos>.Instancia; }
        #endregion
        #region Consultas
        /// <summary>
        /// Calls the procedure with no parameters, so no filter is sent from here; any ordering or
        /// limit is up to the procedure.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico> servicios = new Servicios<Entidades.EtapaActivoBiologico>();
                return servicios.Select("spEtapasActivosBiologicosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The only filter sent is _ActivoBiologicoId, taken directly from the argument.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico> Consultar(int _ActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico> servicios = new Servicios<Entidades.EtapaActivoBiologico>();
                MySqlParameter ActivoBiologicoId = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);
                return servicios.Select("spEtapasActivosBiologicosConsultar", ActivoBiologicoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
