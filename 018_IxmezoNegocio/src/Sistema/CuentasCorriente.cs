using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasCorriente
    {
        private CuentasCorriente()
        {
        }

        public static CuentasCorriente Get()
        {
            return Singleton<CuentasCorriente>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaCorriente> Consultar(int cuentaCorrienteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasCorriente.Get().Consultar(cuentaCorrienteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
