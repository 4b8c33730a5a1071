/*
 * Holds the master record of a third party: identification, contact data, tax status, a set of
 * role flags and a list of price discounts. One record can carry several roles at once, since
 * Cliente, Proveedor, Vendedor, Empleado, Transportista and Recaudador are independent string
 * fields. Role classes such as TerceroCliente hold the role-specific data and carry a TerceroId of
 * their own. The discount list starts empty.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Tercero
    {
        public Tercero()
        {
            this.DescuentoPrecioTercero = new HashSet<DescuentoPrecioTercero>();
        }

        public int TerceroId { get; set; }
        public int TipoIdentificacionId { get; set; }
        public int ProvinciaId { get; set; }
        public int TipoPersonaId { get; set; }
        public int PaisId { get; set; }
        public string Codigo { get; set; }
        public string CodigoVendedor { get; set; }
        public string Identificacion { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string NombreComercial { get; set; }
        public string Telefonos { get; set; }
        public string Ciudad { get; set; }
        public string Fax { get; set; }
        public string Contacto { get; set; }
        public string RegistroEmpresarial { get; set; }
        public string Email { get; set; }
        public string ClaseContribuyente { get; set; }
        public string ActividadEconomica { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Role flags are plain strings, so the class itself accepts any text or null for each one.
        /// </summary>
        public string Cliente { get; set; }
        public string Proveedor { get; set; }
        public string Vendedor { get; set; }
        public string Empleado { get; set; }
        public string Transportista { get; set; }
        public string Recaudador { get; set; }
        public string ParteRelacionada { get; set; }
        public string EstadoContribuyente { get; set; }
        public string ObligadoContabilidad { get; set; }
        public string Activo { get; set; }

        public virtual ICollection<DescuentoPrecioTercero> DescuentoPrecioTercero { get; set; }
        public string NumeroEstablecimiento { get; set; }
        /// <summary>
        /// Seleccionado is a bool here, while StockSerie uses an int for the same name.
        /// </summary>
        public bool Seleccionado { get; set; }
        /// <summary>
        /// All dates here are non-nullable DateTime values, so an unset one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaInicioActividades { get; set; }
        public System.DateTime FechaSuspensionDefinitiva { get; set; }
        public System.DateTime FechaActualizacion { get; set; }
        public System.DateTime FechaReinicioActividades { get; set; }
        public string Sexo { get; set; }
        public string Instruccion { get; set; }
        public string Discapacidad { get; set; }
        public System.DateTime FechaNacimiento { get; set; }
        public string EstadoCivil { get; set; }
        public string EmpresaFantasma { get; set; }
        /// <summary>
        /// AsociacionId has no reference property beside it, so the related row has to be looked up
        /// by this Id.
        /// </summary>
        public int AsociacionId { get; set; }
        public string MensajeriaInstantanea { get; set; }
    }
}
