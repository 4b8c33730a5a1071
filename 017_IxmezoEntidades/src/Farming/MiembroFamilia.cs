/*
 * Describes one family member of a Tercero, linked by TerceroId, with personal data, work details
 * such as Rol and HorasLabora, and a decimal monthly income.
 */
using System;
		
namespace Ixmezo.Entidades.Farming
{
	public partial class MiembroFamilia
	{
        public MiembroFamilia()
        {
        }
	
		public int MiembroFamiliaId { get; set; }
		public int TerceroId { get; set; }
		public string Tipo { get; set; }
		/// <summary>
		/// FechaNacimiento is a non-nullable DateTime, so an unassigned value reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime FechaNacimiento { get; set; }
		public string Sexo { get; set; }
		public string SeguroSocial { get; set; }
		public string Instruccion { get; set; }
		public string LaboraFinca { get; set; }
		public string Rol { get; set; }
		public int HorasLabora { get; set; }
		public string RelacionDependencia { get; set; }
		public decimal IngresoMensual { get; set; }
	}
}
