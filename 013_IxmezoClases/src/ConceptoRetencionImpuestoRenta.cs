/*
 * Holds a withholding concept whose Nombre getter joins the code and the name. It also keeps an
 * account id, percentages and virtual references to an account object and a collection of detail
 * objects.
 */
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ConceptoRetencionImpuestoRenta {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// Leaves every member at its default, so CuentaContable and the detail collection start null.
	/// </summary>
	public ConceptoRetencionImpuestoRenta()
	{}
	    
	public int ConceptoRetencionImpuestoRentaId { get; set; }
	public int CuentaContableId { get; set; }
	public string TipoCalculo { get; set; }
        
        private string _Codigo;
        public string Codigo
        {
            get {return _Codigo;}
            set { _Codigo = value; }
        }
        
        private string _Nombre;
        public string Nombre
        {
            // Returns the code, a spaced hyphen, then the name: Codigo "A1" and Nombre "X" give
            // "A1 - X", and a null code gives " - X". Writing a value that was read back into
            // Nombre stores the prefix again, giving "A1 - A1 - X".
            get { return _Codigo+" - "+_Nombre; }
            set { _Nombre = value; }
        }        


        public decimal PorcentajeBase { get; set; }
        public decimal Porcentaje { get; set; }
        public decimal Valor { get; set; }
        public string TipoImpuesto { get; set; }
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<DetalleRetencionImpuestoRenta> DetalleRetencionImpuestoRenta { get; set; }
	#endregion
        
    }
}
