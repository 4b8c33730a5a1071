/*
 * Pairs a Proceso with a MotivoMovimientoCaja under a long id.
 * MotivoMovimientoCaja.Proceso_MotivoMovimientoCaja holds these rows.
 */
namespace Ixmezo.Entidades
{
    public partial class Proceso_MotivoMovimientoCaja
    {
        public long Proceso_MotivoMovimientoCajaId { get; set; }
        public int MotivoMovimientoCajaId { get; set; }
        public int ProcesoId { get; set; }
        public virtual MotivoMovimientoCaja MotivoMovimientoCaja { get; set; }
        public virtual Proceso Proceso { get; set; }
    }
}
