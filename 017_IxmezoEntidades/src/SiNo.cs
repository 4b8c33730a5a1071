/*
 * A code-and-name lookup entry whose key is a string rather than an int.
 */
namespace Ixmezo.Entidades
{
    public class SiNo
    {
        public string SiNoId { get; set; }
        public string Nombre { get; set; }
    }
}
