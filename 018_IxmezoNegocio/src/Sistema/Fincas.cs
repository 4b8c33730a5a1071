using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Fincas
    {
        private Fincas()
        {
        }

        public static Fincas Get()
        {
            return Singleton<Fincas>.Instancia;
        }

        public List<Ixmezo.Entidades.Finca> Consultar(int _FincaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().Consultar(_FincaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Finca> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Fincas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
