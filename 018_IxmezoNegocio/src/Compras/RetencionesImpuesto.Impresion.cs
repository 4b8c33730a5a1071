using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public partial class RetencionesImpuesto
    {
        private RetencionesImpuesto()
        {
        }

        public static RetencionesImpuesto Get()
        {
            return Singleton<RetencionesImpuesto>.Instancia;
        }

        public List<Ixmezo.Entidades.RetencionImpuesto> Consultar(int _RetencionImpuestoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().Consultar(_RetencionImpuestoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
