/*
 * Links one bank book entry to one cash book detail line, holding both ids and both object
 * references.
 */
namespace Ixmezo.Entidades
{
    public class LibroBanco_DetalleLibroCaja
    {
        public int LibroBanco_DetalleLibroCajaId { get; set; }

        public int LibroBancoId { get; set; }

        public int DetalleLibroCajaId { get; set; }
    
        public virtual DetalleLibroCaja DetalleLibroCaja { get; set; }
        public virtual LibroBanco LibroBanco { get; set; }
    }
}
