namespace Ixmezo.Entidades
{
    /// <summary>
    /// Modelo que define a entidad CategoriaCheque
    /// </summary>
    public partial class CategoriaCheque
    {
        public CategoriaCheque()
        {

        }

        /// <summary>
        /// Catalogue of cheque categories, by code and name.
        /// </summary>
        public int CategoriaChequeId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

    }

}
