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
    }
}
