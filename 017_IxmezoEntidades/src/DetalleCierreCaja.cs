/*
 * One line of a cash closing, holding a type id, free-text detail and an amount, attached to its
 * CierreCaja by both id and reference.
 */
namespace Ixmezo.Entidades
{
    public class DetalleCierreCaja
    {
        public int DetalleCierreCajaId { get; set; }
        public int CierreCajaId { get; set; }
        public int TipoDetalleCierreCajaId { get; set; }
        public string Detalle { get; set; }
        public decimal Monto { get; set; }


        public virtual CierreCaja CierreCaja { get; set; }
    }
}
