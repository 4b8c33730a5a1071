/*
 * Reads ImpuestoValorAgregado entries through two stored routines and returns lists of
 * Ixmezo.Entidades.ImpuestoValorAgregado: either every entry, in the order the routine applies, or
 * those matching one id. The class writes nothing and rethrows any exception as a
 * BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ImpuestoValorAgregado
    {
        private ImpuestoValorAgregado()
        {

        }

        public static ImpuestoValorAgregado Get()
        {
            return Singleton<ImpuestoValorAgregado>.Instancia;
        }

        /// <summary>
        /// Sends no parameters; any sorting happens inside the routine.
        /// </summary>
        public List<Ixmezo.Entidades.ImpuestoValorAgregado> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.ImpuestoValorAgregado> servicios = new Servicios<Ixmezo.Entidades.ImpuestoValorAgregado>();
                return servicios.Select("spImpuestoValorAgregadoConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A lookup by one id still returns a list, so callers take the entry from it themselves.
        /// </summary>
        public List<Ixmezo.Entidades.ImpuestoValorAgregado> Consultar(int _ImpuestoValorAgregadoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ImpuestoValorAgregado> servicios = new Servicios<Ixmezo.Entidades.ImpuestoValorAgregado>();
                MySqlParameter parImpuestoValorAgregadoId = new MySqlParameter("_ImpuestoValorAgregadoId", _ImpuestoValorAgregadoId);
                return servicios.Select("spImpuestoValorAgregadoConsultar", parImpuestoValorAgregadoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
