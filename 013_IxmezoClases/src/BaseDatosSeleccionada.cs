/*
 * Records a user's chosen database and establishment and a dark-mode setting, with Seleccionado
 * kept as an int rather than a bool.
 */
namespace Ixmezo.Clases
{
    public class BaseDatosSeleccionada
    {
        public int BaseDatosSeleccionadaId { get; set; }
        public string Usuario { get; set; }
        public string BaseDatos { get; set; }
        public string Establecimiento { get; set; }
        public string ModoOscuro { get; set; }
        public int Seleccionado { get; set; }
    }
}
