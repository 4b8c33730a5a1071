using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Despachos
    {
        private Despachos()
        {
        }

        public static Despachos Get()
        {
            return Singleton<Despachos>.Instancia;
        }

        public List<Ixmezo.Entidades.Despacho> Consultar(int _DespachoId)
        {
            try
            {
                return Ixmezo.Datos.Despachos.Despachos.Get().Consultar(_DespachoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
