using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Caja
{
    public class CierresCaja
    {
        private CierresCaja()
        {
        }

        public static CierresCaja Get()
        {
            return Singleton<CierresCaja>.Instancia;
        }

        public List<Ixmezo.Entidades.CierreCaja> Consultar(int _CierreCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Caja.CierresCaja.Get().Consultar(_CierreCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A document dated in a cash closing already made cannot be added nor changed.
        /// </summary>
        public void ValidarCierre(System.DateTime fecha)
        {
            try
            {
                if (Ixmezo.Datos.Async.Caja.CierresCaja.Get().ConsultarPorFecha(fecha).Count > 0)
                {
                    throw new NegocioException("La caja del " + fecha.ToShortDateString() + " se encuentra cerrada.");
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
