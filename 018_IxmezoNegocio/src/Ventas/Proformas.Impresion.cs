using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    public class Proformas
    {
        private Proformas()
        {
        }

        public static Proformas Get()
        {
            return Singleton<Proformas>.Instancia;
        }

        public List<Ixmezo.Entidades.Proforma> Consultar(int _ProformaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.Proformas.Get().Consultar(_ProformaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
