using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        private Compras()
        {
        }

        public static Compras Get()
        {
            return Singleton<Compras>.Instancia;
        }

        public List<Ixmezo.Entidades.Compra> Consultar(int _CompraId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.Compras.Get().Consultar(_CompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
