/*
 * Join row linking one support type to one process, and unlike the journal join it carries no
 * reference text.
 */
namespace Ixmezo.Entidades
{
    public class SoporteContable_Proceso
    {
        public int SoporteContable_ProcesoId { get; set; }
        public int SoporteContableId { get; set; }
        public int ProcesoId { get; set; }

        public virtual Proceso Proceso { get; set; }
        public virtual SoporteContable SoporteContable { get; set; }
    }
}
