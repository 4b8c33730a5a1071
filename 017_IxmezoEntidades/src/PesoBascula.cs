/*
 * Scale weighing ticket recording the scale, process, party, product and carrier, the entry and
 * exit times, the gross, tare and net weight, quality deductions by category, and then price and
 * total. The constructor fills the four navigation references with new empty objects rather than
 * leaving them null.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class PesoBascula
    {
        /// <summary>
        /// Tercero and Transportista each get their own new Tercero, so editing one does not touch
        /// the other. These fresh objects are not tied to TerceroId, TransportistaId, BasculaId or
        /// ProductoId, which stay at zero until set.
        /// </summary>
        public PesoBascula()
        {
            this.Bascula = new Bascula();
            this.Tercero = new Tercero();
            this.Transportista = new Tercero();
            this.Producto = new Producto();
        }

        public int PesoBasculaId { get; set; }
        public int BasculaId { get; set; }
        public int ProcesoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int ProductoId { get; set; }
        public int TransportistaId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        /// <summary>
        /// FechaEntrada and FechaSalida are non-nullable, so an exit time that is never set reads
        /// as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaEntrada { get; set; }
        public System.DateTime FechaSalida { get; set; }
        /// <summary>
        /// TipoMovimiento, TipoPeso and MultiplesPesos are string flags whose values are defined by
        /// other code.
        /// </summary>
        public string TipoMovimiento { get; set; }
        public string TipoPeso { get; set; }
        public string MultiplesPesos { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Lote { get; set; }
        public string Placa { get; set; }
        /// <summary>
        /// Weights are stored, not computed: PesoNeto is not derived from PesoBruto and Tara in
        /// this class.
        /// </summary>
        public decimal PesoBruto { get; set; }
        public decimal Tara { get; set; }
        public decimal PesoNeto { get; set; }
        public decimal Quintales { get; set; }
        /// <summary>
        /// Each quality category keeps a percentage field and an amount field side by side, and
        /// setting one leaves the other as it is.
        /// </summary>
        public decimal PorcentajeImpurezas { get; set; }
        public decimal Impurezas { get; set; }
        public decimal PorcentajeHumedad { get; set; }
        public decimal Humedad { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal LibrasBulto { get; set; }
        public decimal PorcentajeGranosRojos { get; set; }
        public decimal GranosRojos { get; set; }
        public decimal PorcentajeGranosVerdes { get; set; }
        public decimal GranosVerdes { get; set; }
        public decimal PorcentajeHongos { get; set; }
        public decimal Hongos { get; set; }
        public decimal PorcentajeDeterioroCalor { get; set; }
        public decimal DeterioroCalor { get; set; }
        public decimal PorcentajeGranosQuebrados { get; set; }
        public decimal GranosQuebrados { get; set; }
        public decimal PorcentajeGranosYesosos { get; set; }
        public decimal GranosYesosos { get; set; }
        public decimal TaraSacos { get; set; }
        public decimal TotalQuintales { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Total { get; set; }
        public decimal Libras { get; set; }
        public decimal Bultos { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Pesos is a single string, kept apart from the numeric weight fields.
        /// </summary>
        public string Pesos { get; set; }
    
        public virtual Bascula Bascula { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual Tercero Transportista { get; set; }
        public virtual Producto Producto { get; set; }
        /// <summary>
        /// PesoMaximo, PesoMinimo and PesoPromedio are stored summaries; nothing here computes them
        /// from Pesos.
        /// </summary>
        public decimal PesoMaximo { get; set; }
        public decimal PesoMinimo { get; set; }
        public decimal PesoPromedio { get; set; }
        public decimal FactorConversion { get; set; }
        /// <summary>
        /// IdentificacionTransportista and NombreTransportista are text copies held beside the
        /// Transportista reference.
        /// </summary>
        public string IdentificacionTransportista { get; set; }
        public string NombreTransportista { get; set; }
    }
}
