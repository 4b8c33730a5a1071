/*
 * Stores one income-tax retention line. It holds the retention and concept ids, the concept code
 * and name, the base amount, the percentage and the resulting value, each through a private
 * backing field. The banana box count and price are auto-properties. No member computes anything,
 * so the caller keeps Valor consistent with Monto and Porcentaje.
 */
using Ixmezo.Entorno;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleRetencionImpuestoRenta
    {
        private int _RetencionImpuestoId;
        private int _DetalleRetencionImpuestoRentaId;
        private int _ConceptoRetencionImpuestoRentaId;
        private string _CodigoConceptoRetencionImpuestoRenta;
        private string _NombreConceptoRetencionImpuestoRenta;
        private decimal _Monto;
        private decimal _Valor;
        private decimal _Porcentaje;

        public int DetalleRetencionImpuestoRentaId
        {
            get { return _DetalleRetencionImpuestoRentaId; }
            set { _DetalleRetencionImpuestoRentaId = value; }
        }
        public int RetencionImpuestoId 
        {
            get { return _RetencionImpuestoId; }
            set { _RetencionImpuestoId = value; }
        }
        public int ConceptoRetencionImpuestoRentaId
        {
            get { return _ConceptoRetencionImpuestoRentaId; }
            set { _ConceptoRetencionImpuestoRentaId = value; }
        }
        public string CodigoConceptoRetencionImpuestoRenta
        {
            get { return _CodigoConceptoRetencionImpuestoRenta; }
            set { _CodigoConceptoRetencionImpuestoRenta = value; }
        }
        public string NombreConceptoRetencionImpuestoRenta
        {
            get { return _NombreConceptoRetencionImpuestoRenta; }
            set { _NombreConceptoRetencionImpuestoRenta = value; }
        }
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
        /// <summary>
        /// Stored as given. Setting Monto or Porcentaje afterwards leaves Valor unchanged.
        /// </summary>
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        /// <summary>
        /// Auto-properties with no backing field of their own, defaulting to 0 like the rest.
        /// </summary>
        public decimal CantidadCajasBanano
        {
            get;
            set;
        }
        public decimal PrecioCajasBanano
        {
            get;
            set;
        }
    }
}
