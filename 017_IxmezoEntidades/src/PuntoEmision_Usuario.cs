/*
 * Links one Usuario to one PuntoEmision. Beside that link it stores a separate PuntoEmision id for
 * each document kind named.
 */
namespace Ixmezo.Entidades
{
    public class PuntoEmision_Usuario
    {
        public int PuntoEmision_UsuarioId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int UsuarioId { get; set; }

        /// <summary>
        /// These twelve ids are independent ints that each stay 0 when unset. Nothing here ties
        /// them to PuntoEmisionId or requires them to match it.
        /// </summary>
        public int PuntoEmisionVentaFacturaId { get; set; }
        public int PuntoEmisionVentaNotaCreditoId { get; set; }
        public int PuntoEmisionVentaNotaDebitoId { get; set; }
        public int PuntoEmisionCompraFacturaId { get; set; }
        public int PuntoEmisionCompraLiquidacionId { get; set; }
        public int PuntoEmisionCompraNotaVentaId { get; set; }
        public int PuntoEmisionRemisionesGuiaId { get; set; }
        public int PuntoEmisionComprobanteIngresoId { get; set; }
        public int PuntoEmisionComprobanteEgresoId { get; set; }
        public int PuntoEmisionCompraFacturaGastoId { get; set; }
        public int PuntoEmisionCompraLiquidacionGastoId { get; set; }
        public int PuntoEmisionCompraNotaVentaGastoId { get; set; }

        /// <summary>
        /// Navigation objects are separate from PuntoEmisionId and UsuarioId and are not kept in
        /// step with them.
        /// </summary>
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Usuario Usuario { get; set; }
    }
}
