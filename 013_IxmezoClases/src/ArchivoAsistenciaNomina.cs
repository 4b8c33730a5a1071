namespace Ixmezo.Clases
{
    /// <summary>
    /// An attendance file, as the payroll queries return it.
    /// </summary>
    public class ArchivoAsistenciaNomina : Ixmezo.Entidades.ArchivoAsistenciaNomina
    {
    }
}
