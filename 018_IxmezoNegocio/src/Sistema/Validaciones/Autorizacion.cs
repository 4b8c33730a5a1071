using System.Linq;

namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Checks an authorization number of the tax authority: only digits, 10 of them on a printed
    /// document, 37 or 49 (the access key) on an electronic one.
    /// </summary>
    public class Autorizacion
    {
        private Autorizacion()
        {
        }

        public static Autorizacion Get()
        {
            return Singleton<Autorizacion>.Instancia;
        }

        public void Validar(string autorizacion)
        {
            Validar(autorizacion, "Error en el formato de la autorización.");
        }

        public void Validar(string autorizacion, string mensaje)
        {
            if (string.IsNullOrEmpty(autorizacion) || !autorizacion.All(char.IsDigit) ||
                !(autorizacion.Length == 10 || autorizacion.Length == 37 || autorizacion.Length == 49))
            {
                throw new NegocioException(mensaje);
            }
        }
    }
}
