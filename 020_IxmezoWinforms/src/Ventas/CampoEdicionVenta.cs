namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The states of a sale screen that ConfigurarCampos takes: consulting shows the sale just saved.
    /// </summary>
    public static class CampoEdicionVenta
    {
        public const int Consultando = 2;
    }
}
