/*
 * Stores a VAT retention line's base amount, percentage and resulting value, each through a
 * private backing field. Valor is set by the caller and not computed from Monto and Porcentaje.
 */
using Ixmezo.Entorno;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Ixmezo.Clases
{
    public class DetalleRetencionIVA
    {
        private string _PorcentajeRetencionIVAId;
        private string _CodigoPorcentajeRetencionIVA;
        private string _NombrePorcentajeRetencionIVA;
        private decimal _Monto;
        private decimal _Valor;
        private decimal _Porcentaje;

        public decimal Monto
        {
            get { return _Monto; }
            set { _Monto = value; }
        }
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
    }
}
