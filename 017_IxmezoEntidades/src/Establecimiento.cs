/*
 * Describes one establishment of a company, tied to it by EmpresaId, with contact data, dates,
 * state and notes. The constructor starts its collections of warehouses, module profiles,
 * parameters, emission points and service prices empty, so they can be added to at once.
 * NombreComercialExtendido builds a display label from Numero and NombreComercial.
 */
namespace Ixmezo.Entidades
{
    using System;
    using System.Collections.Generic;
    
    public class Establecimiento
    {
        public Establecimiento()
        {
            this.Bodega = new HashSet<Bodega>();
            this.Modulo_Perfil = new HashSet<Modulo_Perfil>();
            this.Parametro = new HashSet<Parametro>();
            this.PuntoEmision = new HashSet<PuntoEmision>();
            this.PrecioServicio = new HashSet<PrecioServicio>();
        }
    
        public int EstablecimientoId { get; set; }
        public int EmpresaId { get; set; }
        public string Codigo { get; set; }
        public string NombreComercial { get; set; }
        public string Numero { get; set; }
        public string Direccion { get; set; }
        public string Telefonos { get; set; }
        public string Email { get; set; }
        public string Ciudad { get; set; }

        private string _NombreComercialExtendido;
        public string NombreComercialExtendido
        {
            // Rebuilt on every read. Numero "001" and NombreComercial "Matriz" give "[001]
            // Matriz", and a null Numero concatenates as empty text, giving "[] Matriz".
            get
            {
                return "[" + Numero + "] " + NombreComercial;
            }
            set
            {
                _NombreComercialExtendido = value;
            }
        }
        public string ActividadesEconomicas { get; set; }
        /// <summary>
        /// Non-nullable dates, so a closing or restart that never happened reads as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaInicio { get; set; }
        public System.DateTime FechaCierre { get; set; }
        public System.DateTime FechaReinicio { get; set; }
        public string Estado { get; set; }
        public string ComprobantesElectronicos { get; set; }
        public string Notas { get; set; }
    
        public virtual ICollection<Bodega> Bodega { get; set; }
        public virtual ICollection<Modulo_Perfil> Modulo_Perfil { get; set; }
        public virtual ICollection<Parametro> Parametro { get; set; }
        public virtual ICollection<PuntoEmision> PuntoEmision { get; set; }
        public virtual ICollection<PrecioServicio> PrecioServicio { get; set; }
        public virtual Empresa Empresa { get; set; }
    }
}
