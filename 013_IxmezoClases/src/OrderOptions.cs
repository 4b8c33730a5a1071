/*
 * Builds and splits 'key=value' strings around a single delimiter character chosen in the
 * constructor.
 */
using System;

namespace Ixmezo.Clases
{
    public class OrderOptions
    {
        char[] delimitador = { '=' };

        public OrderOptions(char delimit)
        {
            delimitador = new char[]{delimit};
        }

        public String GetOption(String orderOption)
        {
            String[] strSplit = orderOption.Split(delimitador);
            return strSplit[0];
        }
        public String GetValor(String orderOption)
        {
            String[] strSplit = orderOption.Split(delimitador);
            // Throws IndexOutOfRangeException when the string holds no delimiter.
            return strSplit[1];
        }
        public String GenerateOption(String Option, String Valor)
        {
            // Both parts are trimmed, so ' a ' and ' b ' give 'a=b'.
            return Option.Trim() + this.delimitador[0].ToString() + Valor.Trim();
        }

    }
}
