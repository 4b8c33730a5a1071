using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class LineasProducto
    {
        private LineasProducto()
        {
        }

        public static LineasProducto Get()
        {
            return Singleton<LineasProducto>.Instancia;
        }

        public List<Ixmezo.Entidades.LineaProducto> Consultar(int LineaProductoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().Consultar(LineaProductoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.LineaProducto> ConsultarOrdenNombre(string Genero)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.LineasProducto.Get().ConsultarOrdenNombre(Genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
