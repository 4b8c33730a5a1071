/*
 * Links a cash-book entry to a payroll advance with a type and amount, while the cash-book number,
 * amount and date are kept as strings, not as numbers or dates.
 */
namespace Ixmezo.Clases
{
    public class LibroCaja_RolAnticipoNomina
    {
        public int LibroCaja_RolAnticipoNominaId { get; set; }
        public int LibroCajaId { get; set; }
        public int RolAnticipoNominaId { get; set; }
        public string Tipo { get; set; }
        public decimal Monto { get; set; }
        public string LibroCajaNumero { get; set; }
        public string LibroCajaMonto { get; set; }
        public string LibroCajaFechaEmision { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
    }
}
