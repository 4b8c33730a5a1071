/*
 * Extends the inventory-line entity with a series list that starts empty.
 */
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    /// <summary>
    /// The base class is named in full because the bare name would resolve to this class itself.
    /// </summary>
    public class DetalleInventario : Ixmezo.Entidades.DetalleInventario
    {
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
    }
}
