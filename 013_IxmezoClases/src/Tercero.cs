/*
 * Holds a third party's identification, contact details and role markers. The markers for client,
 * supplier, seller, collector, employee and transport cover one party in several roles, stored as
 * strings rather than bools. It also holds the related seller, collector and employee codes and a
 * Buscar enum for choosing the lookup field.
 */
using System.Windows.Forms;
using Ixmezo.Entorno;
using System.Security.Policy;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class Tercero
    {
        public Tercero()
        {
        }

        /// <summary>
        /// How a supplier is looked up: by its id, identification or name (the orders of
        /// Negocio.Compras.Compra.BuscarTercero).
        /// </summary>
        public enum Buscar
        {
            /// <summary>
            /// The values are explicit and skip 1, so casting the int 1 to Buscar gives no named
            /// member.
            /// </summary>
            Codigo = 0,
            Identificacion = 2,
            Nombre = 3
        }
        public int TerceroId { get; set; }
        public int TipoIdentificacionId { get; set; }
        public int TipoPersonaId { get; set; }
        public string Codigo { get; set; }
        public string VendedorCodigo { get; set; }
        public string RecaudadorCodigo { get; set; }
        public string EmpleadoCodigo { get; set; }
        public string Identificacion { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string NombreComercial { get; set; }
        public string Telefonos { get; set; }
        public string Ciudad { get; set; }
        public string Contacto { get; set; }
        public string Email { get; set; }
        public string Activo { get; set; }
        public string Cliente { get; set; }
        public string Proveedor { get; set; }
        public string Vendedor { get; set; }
        public string Recaudador { get; set; }
        public string Empleado { get; set; }
        public string Transportista { get; set; }

        public int Contador { get; set; }
    }
}
