/*
 * Holds the export data attached to one VentaId: export type and regime, trade-term ids, origin,
 * destination and purchase countries, ports, vessel and carrier names, weights, marks, lot,
 * freight, customs, contract and certificate numbers, and the shipment date.
 */
using System;

using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class DatoExportacionRemision
    {
        public DatoExportacionRemision() { }

        /// <summary>
        /// The key property is named DatoExportacionVentaId rather than after the class, and
        /// lookups must use that name.
        /// </summary>
        public int DatoExportacionVentaId { get; set; }
        
        public int VentaId { get; set; }
        public int TipoExportacionId { get; set; }
        public int RegimenExportacionId { get; set; }
        public int IncoTermId { get; set; }
        public int LugarIncoTermId { get; set; }
        public int PaisOrigenId { get; set; }
        public int PaisDestinoId { get; set; }
        public int PaisAdquisicionId { get; set; }
        public int PuertoEmbarqueId { get; set; }
        public int PuertoDestinoId { get; set; }
        public string NombreVapor { get; set; }
        public string NombreNaviera { get; set; }
        public string NormaAndina { get; set; }
        public string CredencialAduana { get; set; }
        public string SeguroInternacional { get; set; }
        /// <summary>
        /// PesoBruto and PesoNeto are strings, so any arithmetic on them needs parsing first, and
        /// nothing here checks their format.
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
        /// FechaEmbarque is not nullable, so a record whose date was never set holds
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime FechaEmbarque { get; set; }
    }
}
