/*
 * Holds one FlujoEfectivo row per account as settable properties, with no logic; it carries
 * descriptive strings, flag-like strings, and decimal balances and flows that other code fills in.
 */
using System;
using Ixmezo.Entidades;


namespace Ixmezo.Clases
{
    public class FlujoEfectivo
    {
        public Int32 FlujoEfectivoId { get; set; }
        public Int32 EjercicioContableId { get; set; }
        public Int32 CuentaFlujoEfectivoId { get; set; }
        public String CuentaFlujoEfectivoCodigo { get; set; }
        public String CuentaFlujoEfectivoNombre { get; set; }
        public String CuentaFlujoEfectivoGenero { get; set; }
        public String CuentaContableCodigo { get; set; }
        public String CuentaContableNombre { get; set; }
        /// <summary>
        /// UsoEfectivo through ActividadesFinanciamiento, plus Tipo, are strings, so any yes/no
        /// meaning they carry is defined by the code that reads them.
        /// </summary>
        public String UsoEfectivo { get; set; }
        public String ExcluirFuentesUsos { get; set; }
        public String Utilidad { get; set; }
        public String Formula { get; set; }      
        public String RecibidoClientes { get; set; }
        public String PagadoProveedores { get; set; }
        public String ActividadesInversion { get; set; }
        public String ActividadesFinanciamiento { get; set; }
        public String Tipo { get; set; }
        /// <summary>
        /// Total is a string here, unlike the decimal amounts below, so it cannot take part in
        /// arithmetic without parsing.
        /// </summary>
        public String Total { get; set; }           
        /// <summary>
        /// Variacion is stored, not computed from SaldoActual minus SaldoAnterior, so a caller that
        /// changes a balance must also set Variacion.
        /// </summary>
        public Decimal SaldoAnterior { get; set; }
        public Decimal SaldoActual { get; set; }
        public Decimal Variacion { get; set; }
        /// <summary>
        /// VariacionAjustada is likewise not worked out from Variacion, AjustesDebe and
        /// AjustesHaber here.
        /// </summary>
        public Decimal AjustesDebe { get; set; }
        public Decimal AjustesHaber { get; set; }
        public Decimal VariacionAjustada { get; set; }
        /// <summary>
        /// Fuentes, Usos, Flujo and the activity amounts are all independent decimals that start at
        /// zero.
        /// </summary>
        public Decimal Fuentes { get; set; }
        public Decimal Usos { get; set; }
        public Decimal Flujo { get; set; }
        public Decimal Recibido { get; set; }
        public Decimal Pagado { get; set; }
        public Decimal InteresesImpuestos { get; set; }
        public Decimal Inversion { get; set; }
        public Decimal Financiamiento { get; set; }
        public Decimal VariacionBancos { get; set; }
        public Decimal ConciliacionUtilidad { get; set; }          
    }
}
