/*
 * Manages the link between tax withholdings and purchases through five stored procedures. Agregar
 * records one pairing from a RetencionImpuesto_Compra. The two query methods read the link from
 * either side: purchases for a withholding, or withholdings for a purchase. The two delete methods
 * remove links by purchase id or by withholding id. Each method creates its own Servicios object
 * and reports any failure as BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras
{
#region Instancia
#pragma warning disable 1591 // Disable warning due to missing XML comment

public class RetencionImpuestoPorCompra
{

	private RetencionImpuestoPorCompra()
	{
		//No es posible crear una instancia desde fuera de esta clase
	}

	// singleton asegura que solo tenemos una copia de este objeto corriento
	public static RetencionImpuestoPorCompra Get()
	{
		return Singleton<RetencionImpuestoPorCompra>.Instancia;
	}
	#endregion

	#region Métodos

	public int Agregar(RetencionImpuesto_Compra retencionImpuesto_Compra)
	{
		try {
			Servicios<RetencionImpuesto_Compra> Conexion = new Servicios<RetencionImpuesto_Compra>();
			var _RetencionImpuestoId = new  MySqlParameter("_RetencionImpuestoId",retencionImpuesto_Compra.RetencionImpuestoId);
			var _CompraId = new  MySqlParameter("_CompraId",retencionImpuesto_Compra.CompraId);
			// Both ids are read from the entity and sent as separate parameters, while the entity
			// itself is also passed to Insert.
			return Conexion.Insert("spRetencionImpuestoPorCompraAgregar", retencionImpuesto_Compra,_RetencionImpuestoId, _CompraId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	public List<Compra> ConsultarPorRetencionImpuesto(int _RetencionImpuestoId)
	{
		try {
			Servicios<Compra> Conexion = new Servicios<Compra>();
			var prmRetencionImpuestoId = new  MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
			// Returns Compra rows, which sit on the opposite side of the link from the withholding
			// id given.
			return Conexion.Select("spRetencionImpuestoPorCompraConsultarPorRetencionImpuesto",prmRetencionImpuestoId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	public List<RetencionImpuesto> ConsultarPorCompra(int _CompraId)
	{
		try {
			Servicios<RetencionImpuesto> Conexion = new Servicios<RetencionImpuesto>();
			var prmCompraId = new  MySqlParameter("_CompraId", _CompraId);
			// Returns RetencionImpuesto rows, the withholdings linked to the given purchase id.
			return Conexion.Select("spRetencionImpuestoPorCompraConsultarPorCompra",prmCompraId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	public void EliminarPorCompra(int _CompraId)
	{
		try {
			Servicios<CuentaPorPagar> Conexion = new Servicios<CuentaPorPagar>();
			var prmCompraId = new  MySqlParameter("_CompraId", _CompraId);
			// Execute is used because nothing is read back, and since the method returns void the
			// caller gets no count of removed rows.
			Conexion.Execute("spRetencionImpuestoPorCompraEliminarPorCompra",prmCompraId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	public void EliminarPorRetencionImpuesto(int _RetencionImpuestoId)
	{
		try {
			Servicios<CuentaPorPagar> Conexion = new Servicios<CuentaPorPagar>();
			var prmRetencionImpuestoId = new  MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
			Conexion.Execute("spRetencionImpuestoPorCompraEliminarPorRetencionImpuesto",prmRetencionImpuestoId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	#endregion


}
#pragma warning restore 1591
}
