/*
 * Production order formula header. It holds the type, product, basic and working units, code, name
 * and string Activo flag, the creation and revision dates, and a quantity, factor and total.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class FormulaOrdenProduccion
    {
        private string _NombreExtendido;

        public FormulaOrdenProduccion()
        {
        }

        public int FormulaOrdenProduccionId { get; set; }
        public int TipoFormulaOrdenProduccionId { get; set; }
        public int UnidadMedidaBasicaId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Activo { get; set; }

        /// <summary>
        /// The getter always builds the text from Codigo and Nombre, so Codigo F01 and Nombre Base
        /// give [F01] Base, and a null Codigo leaves the brackets empty.
        /// </summary>
        public string NombreExtendido
        {
            get
            {
                return "[" + Codigo + "] " + Nombre;
            }
            set { _NombreExtendido = value; }
        }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaRevision { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Factor { get; set; }
        public decimal Total { get; set; }
    }
}
