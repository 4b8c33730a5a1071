using System.Linq;

namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Checks a document series: the establishment and the emission point, three digits each
    /// ("001001"), as the series boxes take it.
    /// </summary>
    public class Serie
    {
        private Serie()
        {
        }

        public static Serie Get()
        {
            return Singleton<Serie>.Instancia;
        }

        public void Validar(string serie, string mensaje)
        {
            if (string.IsNullOrEmpty(serie) || serie.Length != 6 || !serie.All(char.IsDigit))
            {
                throw new NegocioException(mensaje);
            }
        }
    }
}
