/*
 * Reads the link between farms and supplier third parties in both directions. Each query forwards
 * to Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor and rethrows any failure as a
 * NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class FincaPorTerceroProveedor
    {
        private FincaPorTerceroProveedor()
        {
        }

        public static FincaPorTerceroProveedor Get()
        {
            return Singleton<FincaPorTerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Goes from a farm id to the suppliers linked to it, returned as
        /// Entidades.TerceroProveedor rows.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroProveedor> ConsultarPorFinca(int _FincaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().ConsultarPorFinca(_FincaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Goes from a supplier id to its farms, returned as Clases.Finca rather than as the entity
        /// type.
        /// </summary>
        public List<Ixmezo.Clases.Finca> ConsultarPorTerceroProveedor(int _TerceroProveedorId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.FincaPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_TerceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
