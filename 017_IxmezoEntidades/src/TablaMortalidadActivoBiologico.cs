/*
 * Weekly mortality table per breed, with one Porcentaje for each RazaId and Semana. This class
 * does not fix whether the percentage runs from 0 to 1 or from 0 to 100.
 */
namespace Ixmezo.Entidades
{
    #region TablaMortalidadActivoBiologico
    ///<summary>
    ///Clase TablaMortalidadActivoBiologico
    ///</summary>
    public class TablaMortalidadActivoBiologico
    {
        public TablaMortalidadActivoBiologico()
        {
        }

        public int TablaMortalidadActivoBiologicoId { get; set; }

        public int RazaId { get; set; }

        public int Semana { get; set; } 

        public decimal Porcentaje { get; set; }
    }
    #endregion TablaMortalidadActivoBiologico
}
