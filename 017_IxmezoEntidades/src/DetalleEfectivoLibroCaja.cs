/*
 * One cash amount within a LibroCaja entry, booked against a CuentaContable that is given only by
 * id. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class DetalleEfectivoLibroCaja
    {
        public DetalleEfectivoLibroCaja()
        {

        }
        public int DetalleEfectivoLibroCajaId { get; set; }
        public int LibroCajaId { get; set; }
        public int CuentaContableId { get; set; }
        public decimal Monto { get; set; }

        public virtual LibroCaja LibroCaja { get; set; }
    }
}
