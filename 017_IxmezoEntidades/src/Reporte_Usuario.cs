/*
 * Pairs a ModuloId with a UsuarioId under its own integer key.
 */
namespace Ixmezo.Entidades
{
    public class Reporte_Usuario
    {
        public int Reporte_UsuarioId { get; set; }
        public int ModuloId { get; set; }
        public int UsuarioId { get; set; }
    }
}
