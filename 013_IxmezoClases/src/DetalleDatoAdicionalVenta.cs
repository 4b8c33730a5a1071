/*
 * Holds one code, name and Dato string tied to a VentaId and a DatoAdicionalVentaId. The empty
 * constructor leaves the strings null and the ids zero.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleDatoAdicionalVenta
    {
        public DetalleDatoAdicionalVenta()
        {

        }
        public int DetalleDatoAdicionalVentaId { get; set; }
        public int VentaId { get; set; }
        public int DatoAdicionalVentaId { get; set; }
        public string CodigoDatoAdicionalVenta { get; set; }
        public string NombreDatoAdicionalVenta { get; set; }
        public string Dato { get; set; }
    }
}
