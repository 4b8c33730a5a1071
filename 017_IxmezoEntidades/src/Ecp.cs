namespace Ixmezo.Entidades
{
     #region Ecp
    ///<summary>
    ///Clase Estado Cambios en el Patrimonio
    ///</summary>
    public class Ecp
    {
        /// <summary>
        /// CodigoX and CodigoY together position an entry on the two axes of the statement of
        /// changes in equity.
        /// </summary>
        public int EcpId { get; set; }

        public string CodigoX { get; set; }

        public string CodigoY { get; set; }

        public string Nombre { get; set; }

        public string Formula { get; set; }
    }
    #endregion Ecp
}
