/*
 * Holds one audit row for a transaction and its session as plain auto-implemented properties with
 * no logic or validation. Unset strings read null.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class AuditoriaTransaccion {
	
	#region Propiedades del Modelo de Datos
	public string IdentificadorLocal { get; set; }
	public int AuditoriaTransaccionId { get; set; }
	public DateTime FechaTransaccion { get; set; }
	public string CodigoTransaccion { get; set; }
	public string NombreTransaccion { get; set; }
        public string NumeroSesion { get; set; }
        /// <summary>
        /// The session start and end values are strings rather than DateTime, so no format is
        /// parsed or enforced here. They cannot be compared as dates unless the caller converts
        /// them.
        /// </summary>
        public string FechaInicioSesion { get; set; }
        public string FechaFinSesion { get; set; }
        public string EquipoSesion { get; set; }
        public string DireccionIPSesion { get; set; }
        public string SistemaOperativoSesion { get; set; }
	public string UsuarioSistemaOperativoSesion { get; set; }
	public string NombreUsuario { get; set; }
        public string NombrePerfil { get; set; }
	#endregion
        
    }
}
