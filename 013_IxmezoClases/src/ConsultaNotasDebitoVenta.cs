/*
 * Exposes number, date and total, plus Tercero and FormaPago values that its getters read through
 * on every access, so later changes to either object show up immediately.
 */
using System;

using System.Windows.Forms;


using Ixmezo.Entidades;

namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ConsultaNotasDebitoVenta {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// Starts non-null so the three derived getters can read it. A null assignment makes them throw
	/// NullReferenceException.
	/// </summary>
	private Tercero _Tercero = new Tercero();
	public Tercero Tercero 
	{
	    get { return _Tercero; }
	    set { _Tercero = value; }
	}
	public string CodigoTercero
	{
	    get { return _Tercero.Codigo; }
	}
	public string NombreTercero
	{
	    get { return _Tercero.Nombre; }
	}
	public string IdentificacionTercero
	{
	    get { return _Tercero.Identificacion; }
	}

	private FormaPago _FormaPago = new FormaPago();
	public FormaPago FormaPago 
	{
	    get { return _FormaPago; }
	    set { _FormaPago = value; }
	}
	public string NombreFormaPago
	{
	    get { return _FormaPago.Nombre; }
	}	

	public int Numero { get; set; }
	public DateTime FechaEmision { get; set; }
	public decimal Total { get; set; }        
	#endregion
        
    }
}
