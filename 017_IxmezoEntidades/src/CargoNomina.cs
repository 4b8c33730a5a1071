/*
 * Payroll job position with a code, a name and a sectoral activity stored as free text; it has no
 * links to other records.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region CargoNomina
    ///<summary>
    ///Clase CargoNomina
    ///</summary>
    public class CargoNomina
    {
        public int CargoNominaId { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public string ActividadSectorial { get; set; }

    }
     #endregion CargoNomina
  
}
