using System;
using System.Linq;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The warehouses of the establishment with the stock of a product in each; the one chosen
    /// goes back as its id.
    /// </summary>
    public class frmConsultaBodegas : frmConsultaLista
    {
        public frmConsultaBodegas(int productoId, int bodegaId, System.DateTime fecha)
            : base("Bodegas")
        {
            try
            {
                Mostrar(Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId)
                    .Select(b => new { b.BodegaId, b.Codigo, b.Nombre, Stock = productoId > 0 ? Negocio.Sistema.Productos.Get().StockDisponible(b.BodegaId, productoId) : 0 }).ToList(),
                    f => f.GetType().GetProperty("BodegaId").GetValue(f, null));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public frmConsultaBodegas(int bodegaId)
            : this(0, bodegaId, Negocio.Sistema.DateTime.Get().Fecha())
        {
        }
    }

    /// <summary>
    /// The lots of the production orders of the year, of a product or of all; the one chosen goes
    /// back as its order, with its lot in Lote.
    /// </summary>
    public class frmConsultaLotes : frmConsultaLista
    {
        public string Lote { get; private set; }

        public frmConsultaLotes(int productoId)
            : base("Lotes")
        {
            try
            {
                System.DateTime hoy = Negocio.Sistema.DateTime.Get().Fecha();
                Mostrar(Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorFecha(hoy.AddYears(-1), hoy)
                    .Where(o => productoId <= 0 || o.ProductoId == productoId).ToList(), f => ((Ixmezo.Clases.ComprobantesOrdenesProduccion)f).OrdenProduccionId);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        protected override void Seleccionar(object fila)
        {
            Lote = ((Ixmezo.Clases.ComprobantesOrdenesProduccion)fila).Lote;
        }
    }

    /// <summary>
    /// The remission guides issued for a sale; the one chosen goes back as its id.
    /// </summary>
    public class frmConsultaRemisiones : frmConsultaLista
    {
        public frmConsultaRemisiones(int ventaId)
            : base("Guías de Remisión")
        {
            try
            {
                Mostrar(Negocio.Remisiones.RemisionPorVenta.Get().ConsultarPorVenta(ventaId), f => ((Ixmezo.Entidades.Remision)f).RemisionId);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
