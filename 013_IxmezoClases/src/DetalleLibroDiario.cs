/*
 * Holds one journal line as plain data: account, party and cost centre, nature, concept, document
 * number, reference, debit, credit and a selection flag. CuentaContable starts as an empty entity,
 * not null.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleLibroDiario
    {
        private Ixmezo.Entidades.CuentaContable _CuentaContable = new Ixmezo.Entidades.CuentaContable();

        public Ixmezo.Entidades.CuentaContable CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        public int DetalleLibroDiarioId { get; set; }
        public int LibroDiarioId { get; set; }
        public int TerceroId { get; set; }
        public int CentroCostoId { get; set; }
        public int CuentaContableId { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string Auxiliar { get; set; }
        public string Naturaleza { get; set; }
        public string Concepto { get; set; }
        public string NumeroDocumento { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Debit and credit are non-nullable, so the unused side of a line reads zero.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public bool Seleccionado { get; set; }
    } 
}
