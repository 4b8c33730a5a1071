namespace Ixmezo.Winforms.ImprimirDocumento
{
    /// <summary>
    /// The search order a sale form hands its look-ups when it is not answering the user: No searches
    /// by code, as when the user types one; NoRespondido by id, the form choosing without asking.
    /// </summary>
    public static class Decision
    {
        public const int NoRespondido = 0;
        public const int No = 1;
    }

    /// <summary>
    /// The field a sale form moves the focus to: the customer, where a document starts, or the
    /// seller, which comes before the lines.
    /// </summary>
    public static class Foco
    {
        public const int ControlInicial = 1;
        public const int ControlDetalle = 2;
    }
}
