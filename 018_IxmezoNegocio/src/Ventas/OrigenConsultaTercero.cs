namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// What a customer is looked up by in Venta.BuscarTercero: its id or its code.
    /// </summary>
    public static class OrigenConsultaTercero
    {
        public const int Id = 0;
        public const int Codigo = 1;
    }
}
