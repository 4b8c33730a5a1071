using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// The lines of a withholding voucher: each VAT and income tax withheld.
    /// </summary>
    public class DetalleRetencionImpuesto
    {
        private DetalleRetencionImpuesto()
        {
        }

        public static DetalleRetencionImpuesto Get()
        {
            return Singleton<DetalleRetencionImpuesto>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleRetencionImpuesto> Consultar(int retencionImpuestoId)
        {
            try
            {
                return Ixmezo.Datos.Compras.DetalleRetencionImpuesto.Get().Consultar(retencionImpuestoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The boxes of bananas an income tax line withholds on, and their price.
        /// </summary>
        public void ModificarCajasBanano(int detalleRetencionImpuestoRentaId, decimal cantidadCajasBanano, decimal precioCajasBanano)
        {
            try
            {
                Ixmezo.Datos.Compras.DetalleRetencionImpuestoRenta.Get().ModificarCajasBanano(detalleRetencionImpuestoRentaId, cantidadCajasBanano, precioCajasBanano);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
