/*
 * Reads the catalogue of biological-asset stages, either all of them through a procedure that
 * takes no parameters or only those of a single asset id. Both return lists of
 * Entidades.EtapaActivoBiologico, and any error is rethrown as a BaseDatosException holding only
 * the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Produccion
{
    public class EtapasActivosBiologicos
    {
        private EtapasActivosBiologicos() { }
        public static EtapasActivosBiologicos Get()
        {
            return Singleton<EtapasActivosBiologicos>.Instancia;
        }

        /// <summary>
        /// Takes no arguments, so the procedure alone decides both which rows are returned and in
        /// what order.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico> consulta = new Servicios<Entidades.EtapaActivoBiologico>();
                return consulta.Select("spEtapasActivosBiologicosConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters stages by one biological asset id, passed without validation; an id that matches
        /// nothing yields whatever the procedure returns.
        /// </summary>
        public List<Entidades.EtapaActivoBiologico> Consultar(int _ActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.EtapaActivoBiologico> consulta = new Servicios<Entidades.EtapaActivoBiologico>();
                MySqlParameter _ActivoBiologId = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);
                return consulta.Select("spEtapasActivosBiologicosConsultar", _ActivoBiologId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }

        }
    }
}
