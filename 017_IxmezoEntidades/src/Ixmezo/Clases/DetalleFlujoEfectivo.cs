/*
 * Detail row that places a cash-flow account within a cash-flow record at position Orden. It sits
 * in the Ixmezo.Clases namespace, not Ixmezo.Entidades.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Clases
{
    #region DetalleFlujoEfectivo
    public class DetalleFlujoEfectivo
    {
        
        public int DetalleFlujoEfectivoId { get; set; }
        
        public int FlujoEfectivoId { get; set; }
        
        public int CuentaFlujoEfectivoId { get; set; }
        
        public int Orden { get; set; }
    }
     #endregion DetalleFlujoEfectivo
}
