namespace Ixmezo.Entorno
{
    public enum GeneroCuentaContable
    {
        /// <summary>
        /// Detalle follows Grupo, so it takes the value 2.
        /// </summary>
        Grupo=1,                 
        Detalle
    }
}
