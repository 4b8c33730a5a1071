namespace Ixmezo.Utilitarios
{
    /// <summary>
    /// Text helpers.
    /// </summary>
    public class Texto
    {
        /// <summary>
        /// The text with its first letter in upper case and the rest as it was; null and empty
        /// text come back unchanged.
        /// </summary>
        public static string MayusculaPrimerLetra(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return texto;
            }

            return char.ToUpper(texto[0]) + texto.Substring(1);
        }
    }
}
