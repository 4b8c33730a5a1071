/*
 * A flat record of one chart-of-accounts entry: id, code, name, type, level and Genero.
 */
namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class PlanCuentas
    {
        public int CuentaContableId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string Tipo { get; set; }
        public int Nivel { get; set; }
        public string Genero { get; set; }
    }
}
