/*
 * Catalog of biological-asset types, each with a code and a name; the parameterless constructor
 * does no work.
 */
using System;

namespace Ixmezo.Entidades
{
    #region TipoActivoBiologico
    ///<summary>
    ///Clase TipoActivoBiologico
    ///</summary>
    public class TipoActivoBiologico
    {
        public TipoActivoBiologico()
        {
        }

        public int TipoActivoBiologicoId { get; set; }

        public String Codigo { get; set; }

        public String Nombre { get; set; }
    }
    #endregion TipoActivoBiologico
}
