/*
 * Registro holds the data for one log entry, which Registros.Enviar fills in and serializes to
 * JSON as the body of its HTTP POST.
 */
namespace Ixmezo.Mensajes
{
    class Registro
    {
        public int RegistroId { get; set; }
        public string Origen { get; set; }
        public string Programa { get; set; }
        public string DireccionIp { get; set; }
        public string Equipo { get; set; }
        public string SistemaOperativo { get; set; }
        public string UsuarioSistemaOperativo { get; set; }
        public string Servidor { get; set; }
        public string BaseDatos { get; set; }
        public string Tipo { get; set; }
        public string Mensaje { get; set; }
    }

}
