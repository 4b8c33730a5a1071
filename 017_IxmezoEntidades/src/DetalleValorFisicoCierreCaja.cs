/*
 * Holds a decimal Cantidad for one ValorFisico within one CierreCaja, with navigations to both.
 */
namespace Ixmezo.Entidades
{
    public class DetalleValorFisicoCierreCaja
    {
        public int DetalleValorFisicoCierreCajaId { get; set; }
        public int ValorFisicoId { get; set; }
        public int CierreCajaId { get; set; }
        public decimal Cantidad { get; set; }

        public virtual CierreCaja CierreCaja { get; set; }
        public virtual ValorFisico ValorFisico { get; set; }

    }
}
