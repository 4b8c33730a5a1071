/*
 * Join record pairing a cheque category with a bank book entry by their ids.
 */
namespace Ixmezo.Entidades
{
    public partial class CategoriaCheque_LibroBanco
    {
        public CategoriaCheque_LibroBanco()
        {

        }
        public int CategoriaCheque_LibroBancoId { get; set; }
        public int CategoriaChequeId { get; set; }
        public int LibroBancoId { get; set; }
    }
}
