/*
 * Holds an accounting account's opening balance with its code, name, type and nature as strings,
 * plus a flag marking the account as locked.
 */
namespace Ixmezo.Clases
{
    public class SaldoInicialCuentaContable
    {
        public int SaldoCuentaContableId { get; set; }

        public decimal SaldoInicial { get; set; }

        public string CodigoCuentaContable { get; set; }

        public string NombreCuentaContable { get; set; }

        public string TipoCuentaContable { get; set; }

        public string NaturalezaCuentaContable { get; set; }

        public bool BloqueadoCuentaContable { get; set; }
    }
}
