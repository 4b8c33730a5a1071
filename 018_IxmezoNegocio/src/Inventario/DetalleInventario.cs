/*
 * Business-layer pass-through that reads the lines of one kardex movement from the data layer.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class DetalleInventario
    {
        private DetalleInventario()
        {
        }

        public static DetalleInventario Get()
        {
            return Singleton<DetalleInventario>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's lines for the movement id as is; any failure becomes
        /// NegocioException with the message only.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleInventario> Consultar(int _InventarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Consultar(_InventarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
