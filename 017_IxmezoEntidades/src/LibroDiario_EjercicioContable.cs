/*
 * Links a LibroDiario to an EjercicioContable by id and by navigation object, and the class does
 * not keep the two in step.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class LibroDiario_EjercicioContable
	{
		#region Propiedades
		public int LibroDiario_EjercicioContableId { get; set; }
		public int LibroDiarioId { get; set; }
        public int EjercicioContableId { get; set; }
		#endregion
		
		#region Extensiones
		public virtual EjercicioContable EjercicioContable { get; set; }
		public virtual LibroDiario LibroDiario { get; set; }
		#endregion
	}
}
