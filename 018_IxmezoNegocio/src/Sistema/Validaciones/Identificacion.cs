using System.Linq;
using Ixmezo.Entorno;

using TIPO_IDENTIFICACION = Ixmezo.Entorno.Constantes.TIPO_IDENTIFICACION;

namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Checks an identification number by its type: the check digit of a cédula (module 10) and of
    /// a RUC (module 10 for a natural person, module 11 for a public or private company, told apart
    /// by the third digit), and the fixed number of the final consumer. Passports, foreign ids and
    /// plates are taken as typed. Nothing is checked while Variables.ValidarIdentificacion is off.
    /// </summary>
    public class Identificacion
    {
        private const string ConsumidorFinal = "9999999999999";

        private Identificacion()
        {
        }

        public static Identificacion Get()
        {
            return Singleton<Identificacion>.Instancia;
        }

        public void Validar(string identificacion, int tipoIdentificacionId, int tipoPersonaId)
        {
            if (!Variables.ValidarIdentificacion)
            {
                return;
            }

            bool valida = true;
            switch ((TIPO_IDENTIFICACION)tipoIdentificacionId)
            {
                case TIPO_IDENTIFICACION.CEDULA:
                    valida = Cedula(identificacion);
                    break;
                case TIPO_IDENTIFICACION.RUC:
                    valida = Ruc(identificacion);
                    break;
                case TIPO_IDENTIFICACION.CONSUMIDOR_FINAL:
                    valida = ConsumidorFinal.Equals(identificacion);
                    break;
            }

            if (!valida)
            {
                throw new NegocioException("La identificación [" + identificacion + "] no es válida.");
            }
        }

        private static bool Digitos(string identificacion, int longitud)
        {
            return identificacion != null && identificacion.Length == longitud && identificacion.All(char.IsDigit);
        }

        private static int Digito(string identificacion, int posicion)
        {
            return identificacion[posicion] - '0';
        }

        /// <summary>
        /// Ten digits: a province from 01 to 24 (or 30, born abroad), a third digit below 6 and a
        /// check digit from the coefficients 2,1,2,1,... with products above 9 less 9.
        /// </summary>
        private static bool Cedula(string identificacion)
        {
            if (!Digitos(identificacion, 10))
            {
                return false;
            }

            int provincia = System.Convert.ToInt32(identificacion.Substring(0, 2));
            if (!((provincia >= 1 && provincia <= 24) || provincia == 30) || Digito(identificacion, 2) >= 6)
            {
                return false;
            }

            int suma = 0;
            for (int i = 0; i < 9; i++)
            {
                int producto = Digito(identificacion, i) * (i % 2 == 0 ? 2 : 1);
                suma += producto > 9 ? producto - 9 : producto;
            }

            return (10 - suma % 10) % 10 == Digito(identificacion, 9);
        }

        /// <summary>
        /// Thirteen digits. A third digit below 6 is a natural person: the first ten are a cédula
        /// and the establishment is not 000. A 6 is a public company: check digit in the ninth
        /// place from 3,2,7,6,5,4,3,2 and establishment not 0000. A 9 is a private company: check
        /// digit in the tenth place from 4,3,2,7,6,5,4,3,2 and establishment not 000.
        /// </summary>
        private static bool Ruc(string identificacion)
        {
            if (!Digitos(identificacion, 13))
            {
                return false;
            }

            int tercero = Digito(identificacion, 2);
            if (tercero < 6)
            {
                return Cedula(identificacion.Substring(0, 10)) && identificacion.Substring(10) != "000";
            }
            if (tercero == 6)
            {
                return Modulo11(identificacion, new[] { 3, 2, 7, 6, 5, 4, 3, 2 }) && identificacion.Substring(9) != "0000";
            }
            if (tercero == 9)
            {
                return Modulo11(identificacion, new[] { 4, 3, 2, 7, 6, 5, 4, 3, 2 }) && identificacion.Substring(10) != "000";
            }
            return false;
        }

        private static bool Modulo11(string identificacion, int[] coeficientes)
        {
            int suma = 0;
            for (int i = 0; i < coeficientes.Length; i++)
            {
                suma += Digito(identificacion, i) * coeficientes[i];
            }

            int verificador = 11 - suma % 11;
            return (verificador == 11 ? 0 : verificador) == Digito(identificacion, coeficientes.Length);
        }
    }
}
