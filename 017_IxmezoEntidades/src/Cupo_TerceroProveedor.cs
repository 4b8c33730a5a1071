/*
 * Plain data holder for the purchase limit of a supplier or supplier group in one fiscal year. It
 * has a maximum, an available amount, and two parallel sets of twelve monthly decimals, each set
 * with its own difference field, and no logic of its own.
 */
namespace Ixmezo.Entidades
{
    /// <summary>
    /// Purchase limit of a supplier or supplier group for a fiscal year, month by month; the underscore months hold a second set of monthly amounts beside the plain ones.
    /// </summary>
    public class Cupo_TerceroProveedor
    {
        public int Cupo_TerceroProveedorId { get; set; }
        public int EjercicioContableId { get; set; }
        /// <summary>
        /// The group id and the supplier id are independent ints, and nothing in this class
        /// requires either one to be set.
        /// </summary>
        public int GrupoTerceroId { get; set; }
        public int TerceroProveedorId { get; set; }
        public decimal CupoMaximoCompra { get; set; }
        public decimal CupoDisponible { get; set; }
        public decimal Enero { get; set; }
        public decimal Febrero { get; set; }
        public decimal Marzo { get; set; }
        public decimal Abril { get; set; }
        public decimal Mayo { get; set; }
        public decimal Junio { get; set; }
        public decimal Julio { get; set; }
        public decimal Agosto { get; set; }
        public decimal Septiembre { get; set; }
        public decimal Octubre { get; set; }
        public decimal Noviembre { get; set; }
        public decimal Diciembre { get; set; }
        public decimal DiferenciaCupo { get; set; }
        /// <summary>
        /// When read through Servicios&lt;T&gt;, property names must match column names exactly, so
        /// this set needs columns that also start with an underscore, such as _Enero. A missing or
        /// NULL column leaves the value at 0.
        /// </summary>
        public decimal _Enero { get; set; }
        public decimal _Febrero { get; set; }
        public decimal _Marzo { get; set; }
        public decimal _Abril { get; set; }
        public decimal _Mayo { get; set; }
        public decimal _Junio { get; set; }
        public decimal _Julio { get; set; }
        public decimal _Agosto { get; set; }
        public decimal _Septiembre { get; set; }
        public decimal _Octubre { get; set; }
        public decimal _Noviembre { get; set; }
        public decimal _Diciembre { get; set; }
        public decimal _DiferenciaCupo { get; set; }
    }
}
