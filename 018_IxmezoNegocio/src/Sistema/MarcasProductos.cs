/*
 * Lists product brands through the data layer's ConsultarOrdenNombre query, rethrowing any failure
 * as a NegocioException that keeps only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class MarcasProductos
    {
        private MarcasProductos()
        {
        }

        public static MarcasProductos Get()
        {
            return Singleton<MarcasProductos>.Instancia;
        }

        public List<Ixmezo.Entidades.MarcaProducto> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.MarcasProductos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
