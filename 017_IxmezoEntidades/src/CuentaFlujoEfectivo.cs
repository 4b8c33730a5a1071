/*
 * Defines a cash-flow account line: a code and a name, several text fields that classify it, and
 * Formula and Utilidad strings whose contents this class does not check.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region CuentaFlujoEfectivo
    public class CuentaFlujoEfectivo
    {
        public int CuentaFlujoEfectivoId { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public string Tipo { get; set; }

        public string UsoEfectivo { get; set; }

        public string ExcluirFuentesUsos { get; set; }

        public string Recibido { get; set; }

        public string Pagado { get; set; }

        public string Inversion { get; set; }

        public string Financiamiento { get; set; }

        /// <summary>
        /// Raw text; this class neither parses nor evaluates it.
        /// </summary>
        public string Formula { get; set; }
        public string Utilidad { get; set; }

       
    }
    #endregion CuentaFlujoEfectivo
}
