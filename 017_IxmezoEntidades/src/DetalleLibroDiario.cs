/*
 * Holds one journal line that posts to an account, with a concept, a document number and a
 * reference.
 */
namespace Ixmezo.Entidades
{
    public class DetalleLibroDiario
    {

        public int DetalleLibroDiarioId { get; set; }
        public int LibroDiarioId { get; set; }
        public int CuentaContableId { get; set; }
        public string Concepto { get; set; }
        public string NumeroDocumento { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Debe and Haber are separate decimals with no check between them in this class, so a line
        /// may carry both or neither.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }

        public virtual CuentaContable CuentaContable { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
