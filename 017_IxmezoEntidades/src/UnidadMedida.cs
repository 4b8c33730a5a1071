/*
 * Defines a unit of measure with a code, a name, a Basica flag, a decimal Factor and the Id of a
 * basic unit, and reaches the products and nine kinds of detail rows that use it. The constructor
 * fills all ten collections with empty sets, so a new unit can take added rows at once, and
 * leaving one out would make adds to that list throw NullReferenceException.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public class UnidadMedida
{

    public UnidadMedida()
    {
        this.DetalleOrdenCompra = new HashSet<DetalleOrdenCompra>();
        this.DetallePedido = new HashSet<DetallePedido>();
        this.DetalleProforma = new HashSet<DetalleProforma>();
        this.Producto = new HashSet<Producto>();
        this.DetalleOtrosIngresos = new HashSet<DetalleOtrosIngresos>();
        this.DetalleInventario = new HashSet<DetalleInventario>();
        this.DetalleOtrosEgresos = new HashSet<DetalleOtrosEgresos>();
        this.DetalleCompra = new HashSet<DetalleCompra>();
        this.DetalleNotaCredito = new HashSet<DetalleNotaCreditoVenta>();
        this.DetalleVenta = new HashSet<DetalleVenta>();
    }

    public int UnidadMedidaId { get; set; }
    /// <summary>
    /// UnidadMedidaBasicaId has no reference property, so the basic unit is reached by looking it
    /// up by this Id.
    /// </summary>
    public int UnidadMedidaBasicaId { get; set; }
    public string Nombre { get; set; }
    public string Codigo { get; set; }
    public string Basica { get; set; }
    public decimal Factor { get; set; }

    public virtual ICollection<DetalleOrdenCompra> DetalleOrdenCompra { get; set; }
    public virtual ICollection<DetallePedido> DetallePedido { get; set; }
    public virtual ICollection<DetalleProforma> DetalleProforma { get; set; }
    public virtual ICollection<Producto> Producto { get; set; }
    public virtual ICollection<DetalleOtrosIngresos> DetalleOtrosIngresos { get; set; }
    public virtual ICollection<DetalleInventario> DetalleInventario { get; set; }
    public virtual ICollection<DetalleOtrosEgresos> DetalleOtrosEgresos { get; set; }
    public virtual ICollection<DetalleCompra> DetalleCompra { get; set; }
    /// <summary>
    /// This property is named DetalleNotaCredito but holds DetalleNotaCreditoVenta rows.
    /// </summary>
    public virtual ICollection<DetalleNotaCreditoVenta> DetalleNotaCredito { get; set; }
    public virtual ICollection<DetalleVenta> DetalleVenta { get; set; }
}
}
