/*
 * Models a product master record. It holds catalog and tax ids such as ClaseProductoId,
 * UnidadMedidaId and ImpuestoValorAgregadoId, descriptive text, last-purchase and Bulto costing
 * figures, and string options for stock, series, kits and pricing, plus every detail collection
 * that points back at it. Prices, costs and utility figures are stored as given, and nothing here
 * recomputes them. The constructor gives all seventeen collection properties empty sets.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Producto
    {
        public Producto()
        {
            this.CostoBodega = new HashSet<CostoBodega>();
            this.CostoProducto = new HashSet<CostoProducto>();
            this.DetalleOrdenCompra = new HashSet<DetalleOrdenCompra>();
            this.DetallePedido = new HashSet<DetallePedido>();
            this.DetalleProforma = new HashSet<DetalleProforma>();
            this.ImagenProducto = new HashSet<ImagenProducto>();
            this.SerieProducto = new HashSet<SerieProducto>();
            this.StockBodega = new HashSet<StockBodega>();
            this.PrecioProducto = new HashSet<PrecioProducto>();
            this.PrecioServicio = new HashSet<PrecioServicio>();
            this.DetalleOtrosIngresos = new HashSet<DetalleOtrosIngresos>();
            this.DetalleInventario = new HashSet<DetalleInventario>();
            this.DetalleOtrosEgresos = new HashSet<DetalleOtrosEgresos>();
            this.DetalleCompra = new HashSet<DetalleCompra>();
            // This line has the same effect as the lines around it without this. The property is
            // named DetalleNotaCredito but holds DetalleNotaCreditoVenta items.
            DetalleNotaCredito = new HashSet<DetalleNotaCreditoVenta>();
            this.DetalleVenta = new HashSet<DetalleVenta>();
            this.ProductoKit = new HashSet<ProductoKit>();
        }
    
        public int ProductoId { get; set; }
        public int ClaseProductoId { get; set; }
        public int MarcaProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        /// <summary>
        /// UnidadMedidaId and UnidadMedidaBasicaId are separate ids, but the class exposes a single
        /// UnidadMedida reference, so read the basic unit through its id.
        /// </summary>
        public int UnidadMedidaBasicaId { get; set; }
        public int GrupoProductoId { get; set; }
        /// <summary>
        /// Of the three retention-concept ids, only the Factura and Liquidacion ones have reference
        /// properties; the CompraNoSujetaRetencion one is kept as an id only.
        /// </summary>
        public int ConceptoRetencionImpuestoRentaFacturaId { get; set; }
        public int ConceptoRetencionImpuestoRentaLiquidacionId { get; set; }
        public int ConceptoRetencionImpuestoRentaCompraNoSujetaRetencionId { get; set; }
        /// <summary>
        /// The three CuentaContable ids have no reference properties here, so those accounts are
        /// reached only by id.
        /// </summary>
        public int CuentaContableId { get; set; }
        public int CuentaContableIngresosId { get; set; }
        public int CuentaContableEgresosId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Options such as FacturarSinStock, Kit, Activo and GestionarSeries are held as strings
        /// rather than bools, and this class does not restrict their values.
        /// </summary>
        public string FacturarSinStock { get; set; }
        public decimal CostoUltimaCompra { get; set; }
        public string Detalle { get; set; }
        public string CodigoProveedor { get; set; }
        public string Ubicacion { get; set; }
        public string Seccion { get; set; }
        public string Genero { get; set; }
        public string Uso { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an instance where they were never set reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaCreacion { get; set; }
        public System.DateTime FechaUltimoMovimiento { get; set; }
        public decimal CantidadUltimaCompra { get; set; }
        /// <summary>
        /// The Bulto cost, cost with IVA, utility and price are separate stored decimals, so
        /// changing CostoBulto leaves PrecioBulto and the others unchanged.
        /// </summary>
        public decimal CostoUltimaCompraBulto { get; set; }
        public decimal CostoBulto { get; set; }
        public decimal PorcentajeUtilidadBulto { get; set; }
        public decimal CostoBultoMasIVA { get; set; }
        public decimal UtilidadBulto { get; set; }
        public decimal PrecioBulto { get; set; }
        public string ActualizarAutomaticamentePrecio { get; set; }
        public string TipoDescuento { get; set; }
        public string Kit { get; set; }
        public string Activo { get; set; }
        public string GestionarSeries { get; set; }
        /// <summary>
        /// UnidadesBulto is decimal, so it can hold a fractional count.
        /// </summary>
        public decimal UnidadesBulto { get; set; }
        public string PermitirFraccionBulto { get; set; }
        public string PermitirFraccionUnidad { get; set; }
        public string CostoPredeterminado { get; set; }
        public string GestionarStockGlobal { get; set; }
        /// <summary>
        /// Each recargo amount is paired with a Tipo string for purchases and for sales; how an
        /// amount is applied is not defined in this class.
        /// </summary>
        public decimal MontoRecargoCompra { get; set; }
        public string TipoRecargoCompra { get; set; }
        public decimal MontoRecargoVenta { get; set; }
        public string TipoRecargoVenta { get; set; }
        public string ActualizarCostoUltimaCompra { get; set; }
        public string NumeroRegistro { get; set; }
        public string CodigoAlterno { get; set; }
        public string NormaInen { get; set; }
        public string Transformado { get; set; }
        public string TipoInventario { get; set; }
        public string Recetario { get; set; }
        /// <summary>
        /// Migracion is an int and Seleccionado is the only bool in the class.
        /// </summary>
        public int Migracion { get; set; }
        public bool Seleccionado { get; set; }
        public virtual ClaseProducto ClaseProducto { get; set; }
        public virtual ConceptoRetencionImpuestoRenta ConceptoRetencionImpuestoRentaFactura { get; set; }
        public virtual ConceptoRetencionImpuestoRenta ConceptoRetencionImpuestoRentaLiquidacion { get; set; }
        public virtual ImpuestoValorAgregado ImpuestoValorAgregado { get; set; }
        public virtual ICollection<CostoBodega> CostoBodega { get; set; }
        public virtual ICollection<CostoProducto> CostoProducto { get; set; }
        public virtual ICollection<DetalleOrdenCompra> DetalleOrdenCompra { get; set; }
        public virtual ICollection<DetallePedido> DetallePedido { get; set; }
        public virtual ICollection<DetalleProforma> DetalleProforma { get; set; }
        public virtual ICollection<ImagenProducto> ImagenProducto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual ICollection<SerieProducto> SerieProducto { get; set; }
        public virtual ICollection<StockBodega> StockBodega { get; set; }
        public virtual ICollection<PrecioProducto> PrecioProducto { get; set; }
        public virtual ICollection<PrecioServicio> PrecioServicio { get; set; }
        public virtual ICollection<DetalleOtrosIngresos> DetalleOtrosIngresos { get; set; }
        public virtual ICollection<DetalleInventario> DetalleInventario { get; set; }
        public virtual ICollection<DetalleOtrosEgresos> DetalleOtrosEgresos { get; set; }
        public virtual ICollection<DetalleCompra> DetalleCompra { get; set; }
        public virtual System.Collections.Generic.ICollection<DetalleNotaCreditoVenta> DetalleNotaCredito { get; set; }
        public virtual ICollection<DetalleVenta> DetalleVenta { get; set; }
        public virtual ICollection<ProductoKit> ProductoKit { get; set; }
    }
}
