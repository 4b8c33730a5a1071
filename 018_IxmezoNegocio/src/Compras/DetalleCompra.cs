using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The lines of a purchase.
    /// </summary>
    public class DetalleCompra
    {
        private DetalleCompra()
        {
        }

        public static DetalleCompra Get()
        {
            return Singleton<DetalleCompra>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleCompra> Consultar(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleCompra> ConsultarId(int detalleCompraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleCompra.Get().ConsultarId(detalleCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The lot data of a saved line: its lot, the supplier's lot and the dates it was made and
        /// expires.
        /// </summary>
        public void ModificarDatosAdicionales(int detalleCompraId, string lote, string loteCompra, DateTime fechaElaboracion, DateTime fechaCaducidad)
        {
            try
            {
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLote(detalleCompraId, lote);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarLoteCompra(detalleCompraId, loteCompra);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaElaboracion(detalleCompraId, fechaElaboracion);
                Ixmezo.Datos.Compras.DetalleCompra.Get().ModificarFechaCaducidad(detalleCompraId, fechaCaducidad);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
