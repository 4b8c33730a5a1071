/*
 * Join record linking a Campo to a Documento by id; the empty constructor leaves every id at zero.
 */
namespace Ixmezo.Entidades
{
    public partial class Campo_Documento
    {
        public int Campo_DocumentoId { get; set; }
        public int CampoId { get; set; }
        public int DocumentoId { get; set; }
    
        public Campo_Documento()
        {
        }
    }
}
