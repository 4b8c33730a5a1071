/*
 * Associates a PesoBascula record with an Empresa that is stored as plain text, not by id.
 */
namespace Ixmezo.Entidades
{
    public class PesoBascula_Empresa
    {
        public int PesoBasculaEmpresaId { get; set; }
        public int PesoBasculaId { get; set; }
        public string Empresa { get; set; }
    
        public virtual PesoBascula PesoBascula { get; set; }
    }
}
