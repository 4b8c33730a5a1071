/*
 * Carries the same line data as DetalleOtrosIngresos plus OtrosIngresosId and a third list of
 * DetalleProduccionActivoBiologico entries. Cantidad, CostoUnitario, UnidadesAdicionalesBulto,
 * CantidadBultos, CostoBulto and Total are Nullable<decimal> here, so a line can hold no value in
 * them. NumeroBultos and UnidadesBulto stay plain decimals that read 0 when unset.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleOtrosIngresosEdicion
    {        
        private Producto _Producto = new Producto();
        public Producto Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        /// <summary>
        /// Like the other two reference members it starts as a new empty instance, so a fresh
        /// object can be read or appended to at once.
        /// </summary>
        private List<DetalleProduccionActivoBiologico> _DetalleOtrosIngresosProduccion = new List<DetalleProduccionActivoBiologico>();
        public List<DetalleProduccionActivoBiologico> DetalleOtrosIngresosProduccion
        {
            get { return _DetalleOtrosIngresosProduccion; }
            set { _DetalleOtrosIngresosProduccion = value; }
        }

        public int DetalleOtrosIngresosId { get; set; }
        public int OtrosIngresosId { get; set; }
        public int ProductoId { get; set; }
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public String GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public String NombreUnidadMedida { get; set; }
        /// <summary>
        /// Null here means no value, which differs from 0; copying into the decimal fields of
        /// DetalleOtrosIngresos needs an explicit choice, for example GetValueOrDefault() turning
        /// null into 0.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public Nullable<decimal> UnidadesAdicionalesBulto { get; set; }
        public Nullable<decimal> CantidadBultos { get; set; }
        public Nullable<decimal> CostoBulto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public bool Seleccionado { get; set; }

    }

}
