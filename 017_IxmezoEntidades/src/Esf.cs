namespace Ixmezo.Entidades
{
    /// <summary>
    /// A line of the statement of financial position, with the formula that computes it.
    /// </summary>
    public class Esf
    {
        public int EsfId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Formula { get; set; }
    }
}
