/*
 * Weekly feeding table per breed, giving a Cantidad for each RazaId and Semana. Nothing in this
 * class keeps the RazaId and Semana pair unique.
 */
namespace Ixmezo.Entidades
{
    #region TablaAlimentacionActivoBiologico
    ///<summary>
    ///Clase TablaAlimentacionActivoBiologico
    ///</summary>
    public class TablaAlimentacionActivoBiologico
    {
        public TablaAlimentacionActivoBiologico()
        {
        }
       public int TablaAlimentacionActivoBiologicoId { get; set; }

        public int RazaId { get; set; }

        public int Semana { get; set; } 

        public decimal Cantidad { get; set; }
    }
    #endregion TablaAlimentacionActivoBiologico
}
