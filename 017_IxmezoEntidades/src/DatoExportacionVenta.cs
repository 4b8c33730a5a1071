/*
 * Export data for one sale, keyed by VentaId. It holds catalog ids for export type, regime,
 * incoterm and its place, the origin, destination and acquisition countries, and the ports.
 * Shipping and customs details are kept as text.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class DatoExportacionVenta
    {
        public DatoExportacionVenta()
        {
        }

        public int DatoExportacionVentaId { get; set; }
        public int VentaId { get; set; }
        public int TipoExportacionId { get; set; }
        public int RegimenExportacionId { get; set; }
        /// <summary>
        /// IncoTermId and LugarIncoTermId are plain ids; only the two ports and the destination
        /// country have navigation properties here.
        /// </summary>
        public int IncoTermId { get; set; }
        public int LugarIncoTermId { get; set; }
        public int PaisOrigenId { get; set; }
        public int PaisDestinoId { get; set; }
        public int PaisAdquisicionId { get; set; }
        /// <summary>
        /// Both ids refer to the same Puerto catalog, matching the PuertoEmbarque and PuertoDestino
        /// navigations below.
        /// </summary>
        public int PuertoEmbarqueId { get; set; }
        public int PuertoDestinoId { get; set; }
        public string NombreVapor { get; set; }
        public string NombreNaviera { get; set; }
        public string NormaAndina { get; set; }
        public string CredencialAduana { get; set; }
        public string SeguroInternacional { get; set; }
        /// <summary>
        /// Weights and most other measures are strings, so no numeric arithmetic or range check
        /// applies to them in this class.
        /// </summary>
        public string PesoBruto { get; set; }
        public string PesoNeto { get; set; }
        public string Marcas { get; set; }
        public string NumeroLote { get; set; }
        public string NumeroFlete { get; set; }
        public string InformacionAdicional { get; set; }
        public string DeclaracionAduaneraExportacion { get; set; }
        public string Contenedores { get; set; }
        public string GuiaEmbarque { get; set; }
        public string NumeroCorrelativo { get; set; }
        public string NumeroContrato { get; set; }
        public string NumeroCertificadoOrigen { get; set; }
        /// <summary>
        /// FechaEmbarque is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaEmbarque { get; set; }
    
        public virtual Puerto PuertoEmbarque { get; set; }
        public virtual Puerto PuertoDestino { get; set; }
        public virtual Pais PaisDestino { get; set; }
        /// <summary>
        /// More export fields come after the navigations: TipoIngresoExteriorId is a plain id and
        /// IngresoExteriorGravadoRenta a string flag.
        /// </summary>
        public string Semana { get; set; }
        public string Sello { get; set; }
        public string Temperatura { get; set; }
        public string Subpartida { get; set; }
        public int TipoIngresoExteriorId { get; set; }
        public string IngresoExteriorGravadoRenta { get; set; }
    }
}
