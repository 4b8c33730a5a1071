/*
 * Join record linking a LibroDiario to a LibroBanco, exposing both the ids and the navigation
 * properties to each side.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_LibroBanco
    {
        public int LibroDiario_LibroBancoId { get; set; }
        public int LibroBancoId { get; set; }
        public int LibroDiarioId { get; set; }
    
        public virtual LibroBanco LibroBanco { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
