/*
 * Holds one CuentaFlujoEfectivo row as settable properties: an integer id and ten strings, with no
 * logic.
 */
using System;
using Ixmezo.Entidades;


namespace Ixmezo.Clases
{
    public class CuentaFlujoEfectivo
    {
        public Int32 CuentaFlujoEfectivoId { get; set; }
        public String Codigo { get; set; }
        public String Nombre { get; set; }
        public String Tipo { get; set; }
        /// <summary>
        /// UsoEfectivo through Formula are plain strings, so any yes/no meaning or formula syntax
        /// is up to the code that reads them.
        /// </summary>
        public String UsoEfectivo { get; set; }
        public String ExcluirFuentesUsos { get; set; }
        public String Recibido { get; set; }
        public String Pagado { get; set; }
        public String Inversion { get; set; }
        public String Financiamiento { get; set; }
        public String Formula { get; set; }      
    }
}
