namespace Ixmezo.Entorno
{
    /// <summary>
    /// Enumerador de los diferentes modos de trabajo del DUI.
    /// </summary>
    public enum Modo
    {
        /// <summary>
        /// Modo en donde se habilita la opcion de agregar datos al DUI.
        /// </summary>
        Agregar = 0x01,


        /// <summary>
        /// Modo en donde se habilita la opcion de modificar los datos mostrados en el Dui.
        /// </summary>
        Modificar = 0x02,

        /// <summary>
        /// Modo en donde se habilita la opcion de consultar los datos.
        /// </summary>
        Consultar = 0x03
    }
}
