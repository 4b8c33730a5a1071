/*
 * Catalog of payroll contract types holding a code and a name, with no constructor logic and no
 * links to other records.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region TipoContratoNomina
    ///<summary>
    ///Clase TipoContratoNomina
    ///</summary>
    public class TipoContratoNomina
    {
        public int TipoContratoNominaId { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

    }
     #endregion TipoContratoNomina
  
}
