/*
 * Holds a tax-support code and name. Reading Nombre returns the code and the stored name joined by
 * " - ".
 */
using Ixmezo.Entorno;

namespace Ixmezo.Clases
{
    public class SustentoTributario
    {
        private string _Codigo;
        private string _Nombre;

        public SustentoTributario()
        {
        }
        public int SustentoTributarioId { get; set; }
        public string Codigo 
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        public string Nombre
        {
            // For Codigo "01" and stored name "Compra", this returns "01 - Compra". A null code
            // gives " - Compra". Writing back a value read here stores the prefix again, producing
            // "01 - 01 - Compra".
            get { return _Codigo + " - " + _Nombre; }
            set { _Nombre = value; }
        }
    }
}
