/*
 * Weekly production table per breed, giving a Porcentaje for each RazaId and Semana. It has the
 * same shape as the mortality table: the same three fields plus its own id.
 */
namespace Ixmezo.Entidades
{
    #region TablaProduccionActivoBiologico
    ///<summary>
    ///Clase TablaProduccionActivoBiologico
    ///</summary>
    public class TablaProduccionActivoBiologico
    {
        public TablaProduccionActivoBiologico()
        {
        }

        public int TablaProduccionActivoBiologicoId { get; set; }

        public int RazaId { get; set; }

        public int Semana { get; set; } 

        public decimal Porcentaje { get; set; }
    }
    #endregion TablaProduccionActivoBiologico
}
