/*
 * One accounting year, identified by the int Ejercicio. It has a description, a status string, and
 * free-text warnings, errors, notes and an opening-position field. PeriodoContable rows refer to
 * it through EjercicioContableId.
 */
namespace Ixmezo.Entidades
{
    public class EjercicioContable
    {
        public EjercicioContable()
        {
        }

        #region Campos
        public int EjercicioContableId { get; set; }
        public int Ejercicio { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public string Advertencias { get; set; }
        public string Errores { get; set; }
        public string Notas { get; set; }
        public string EstadoSituacionInicial { get; set; }
        #endregion Campos
    }
}
