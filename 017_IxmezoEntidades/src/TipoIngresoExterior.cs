/*
 * Catalog of foreign-income types with a code and a name; System is imported for the String type
 * the text properties use.
 */
using System;

namespace Ixmezo.Entidades
{
    #region TipoIngresoExterior
    ///<summary>
    ///Clase TipoIngresoExterior
    ///</summary>
    public class TipoIngresoExterior
    {
        public TipoIngresoExterior()
        {
        }

        public int TipoIngresoExteriorId { get; set; }

        public String Codigo { get; set; }

        public String Nombre { get; set; }
    }
    #endregion TipoIngresoExterior
}
