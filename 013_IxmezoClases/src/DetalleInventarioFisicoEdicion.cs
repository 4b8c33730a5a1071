/*
 * Defines two shapes of a physical-inventory detail line. DetalleInventarioFisicoEdicion keeps
 * quantities and costs nullable and adds the parent inventory id, income and outgoing quantities
 * and a production list. DetalleInventarioFisico holds the same core fields as non-nullable
 * decimals. Both start with empty, non-null lists. Moving values from the first to the second
 * needs a choice for each null, such as GetValueOrDefault(), which turns null into 0.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleInventarioFisicoEdicion
    {
        /// <summary>
        /// Initialized here, so a new line can add series at once; the setter still accepts null,
        /// after which Add would throw.
        /// </summary>
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos { get { return _DetalleSeriesProductos; } set { _DetalleSeriesProductos = value; } }

        private List<DetalleProduccionActivoBiologico> _DetalleInventarioFisicoProduccion = new List<DetalleProduccionActivoBiologico>();
        public List<DetalleProduccionActivoBiologico> DetalleInventarioFisicoProduccion { get { return _DetalleInventarioFisicoProduccion; } set { _DetalleInventarioFisicoProduccion = value; } }

        public int DetalleInventarioFisicoId { get; set; }
        public int InventarioFisicoId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        /// <summary>
        /// GestionarSeries and the two PermitirFraccion properties are strings, not bools, so
        /// checks on them must compare text.
        /// </summary>
        public string GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        /// <summary>
        /// Nullable, so a count not yet entered reads null instead of 0; code summing these must
        /// skip or default the nulls.
        /// </summary>
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Diferencia and UnidadesCaja stay non-nullable and read 0 until assigned.
        /// </summary>
        public decimal Diferencia { get; set; }
        public decimal? CantidadCajas { get; set; }
        public decimal UnidadesCaja { get; set; }
        public decimal? UnidadesAdicionalesCaja { get; set; }
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionCaja { get; set; }
        public decimal? CostoCaja { get; set; }
        public decimal? CostoUnitario { get; set; }
        public decimal? Total { get; set; }
        public decimal? CantidadIngreso { get; set; }
        public decimal? CantidadEgreso { get; set; }

        public bool Seleccionado { get; set; }
    }
    
    public class DetalleInventarioFisico
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos { get { return _DetalleSeriesProductos; } set { _DetalleSeriesProductos = value; } }

        public int DetalleInventarioFisicoId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        /// <summary>
        /// Non-nullable, so a missing count here cannot be told apart from a count of 0.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal Diferencia { get; set; }
        public decimal CantidadCajas { get; set; }
        public decimal UnidadesCaja { get; set; }
        public decimal UnidadesAdicionalesCaja { get; set; }
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionCaja { get; set; }
        public decimal CostoCaja { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }

        public bool Seleccionado { get; set; }
    }
}
