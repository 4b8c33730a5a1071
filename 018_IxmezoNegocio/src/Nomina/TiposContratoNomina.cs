/*
 * Passes the request for contract types ordered by name to the data layer and turns any exception
 * into a NegocioException that keeps only its message; Get returns the instance held by Singleton.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class TiposContratoNomina
    {
        private TiposContratoNomina()
        {
        }

        public static TiposContratoNomina Get()
        {
            return Singleton<TiposContratoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.TipoContratoNomina> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Nomina.TiposContratoNomina.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
