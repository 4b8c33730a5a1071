namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A prize-delivery voucher, as the prize queries return it.
    /// </summary>
    public class EntregaPremios
    {
    }
}
