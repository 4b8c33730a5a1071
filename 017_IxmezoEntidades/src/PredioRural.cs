namespace Ixmezo.Entidades
{
    /// <summary>
    /// A rural property of the land registry in one period.
    /// </summary>
    public class PredioRural
    {
        public int Periodo { get; set; }
        public int CodCatastral { get; set; }
    }
}
