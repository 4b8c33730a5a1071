/*
 * Numero is a shared validator that throws NegocioException with the caller's message. The int
 * overload checks the number's decimal text, so a negative number is refused by its minus sign.
 */
using System.Linq;

namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Checks a document number: one to nine digits, greater than zero.
    /// </summary>
    public class Numero
    {
        private Numero()
        {
        }

        public static Numero Get()
        {
            return Singleton<Numero>.Instancia;
        }

        public void Validar(int numero, string mensaje)
        {
            Validar(numero.ToString(), mensaje);
        }

        public void Validar(string numero, string mensaje)
        {
            // Nine digits at most keeps the value below int.MaxValue, so Convert.ToInt32 cannot
            // overflow. "000" passes the digit test and fails only on its value.
            if (string.IsNullOrEmpty(numero) || numero.Length > 9 || !numero.All(char.IsDigit) || System.Convert.ToInt32(numero) <= 0)
            {
                throw new NegocioException(mensaje);
            }
        }
    }
}
