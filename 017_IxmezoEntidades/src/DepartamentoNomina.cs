/*
 * Payroll department catalog entry with an id, a code and a name; System is imported only for the
 * String type used by the two text properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region DepartamentoNomina
    ///<summary>
    ///Clase DepartamentoNomina
    ///</summary>
    public class DepartamentoNomina
    {
        public int DepartamentoNominaId { get; set; }

        public String Codigo { get; set; }
     
        public String Nombre { get; set; }

     }
     #endregion DepartamentoNomina
  
}
