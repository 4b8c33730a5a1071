/*
 * One period inside an EjercicioContable, numbered by Periodo, with a description and a status
 * string. It holds the year by id only, with no reference.
 */
namespace Ixmezo.Entidades
{
    public class PeriodoContable
    {
        public PeriodoContable()
        {
        }

        #region Campos
        public int PeriodoContableId { get; set; }
        public int EjercicioContableId { get; set; }
        public int Periodo { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        #endregion Campos
    }
}
