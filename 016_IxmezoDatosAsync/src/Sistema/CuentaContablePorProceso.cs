using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using Entidades = Ixmezo.Entidades;


namespace Ixmezo.Datos.Async.Sistema
{
	/// <summary>
	/// <para>Descripcion: La clase cuentaContablePorProceso implementa una clase singleton
	/// de maner static</para>
	/// </summary>
	public class CuentaContablePorProceso
	{
		/// <summary>
		/// <para>Descripcion: constructor privado de la clase</para>
		/// </summary>
		private CuentaContablePorProceso() { }

		/// <summary>
		/// <para>Descripcion: metodo que permite obtener un acceso a la clase</para>
		/// </summary>
		public static CuentaContablePorProceso Get()
		{
			// All callers share this one instance; each method makes its own Servicios and
			// parameters.
			return Singleton<CuentaContablePorProceso>.Instancia;
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite agregar una nueva cuenta contable por proceso</para>
		/// </summary>
		/// <param name="cuentaContable_Proceso">Objeto de la clase Entidades.CuentaContable_Proceso</param>
		/// <returns>Retorna el id de la cuenta contable por proceso</returns>
		public int Agregar(Entidades.CuentaContable_Proceso cuentaContable_Proceso)
		{
			// Every failure is turned into BaseDatosException holding only the message text.
			try
			{
				Servicios<Entidades.CuentaContable_Proceso> servicios = new Servicios<Entidades.CuentaContable_Proceso>();
				// Seventeen parameters whose names must match the arguments of
				// spCuentaContablePorProcesoAgregar; the key id is not sent because the insert
				// produces it.
				var parameter = new MySqlParameter("_CuentaContableId", cuentaContable_Proceso.CuentaContableId);
				var parameter1 = new MySqlParameter("_ProcesoId", cuentaContable_Proceso.ProcesoId);
				var parameter2 = new MySqlParameter("_CampoValor", cuentaContable_Proceso.CampoValor);
				var parameter3 = new MySqlParameter("_Descripcion", cuentaContable_Proceso.Descripcion);
				var parameter4 = new MySqlParameter("_Debito", cuentaContable_Proceso.Debito);
				var parameter5 = new MySqlParameter("_Credito", cuentaContable_Proceso.Credito);
				var parameter6 = new MySqlParameter("_Tabla", cuentaContable_Proceso.Tabla);
				var parameter7 = new MySqlParameter("_Tipo", cuentaContable_Proceso.Tipo);
				var parameter8 = new MySqlParameter("_CampoId", cuentaContable_Proceso.CampoId);
				// The Personalizada group describes an alternative lookup through another table
				// and field; it is stored together with the plain Tabla, Tipo and CampoId
				// settings.
				var parameter9 = new MySqlParameter("_Personalizada", cuentaContable_Proceso.Personalizada);
				var parameter10 = new MySqlParameter("_TipoPersonalizada", cuentaContable_Proceso.TipoPersonalizada);
				var parameter11 = new MySqlParameter("_TablaPersonalizada", cuentaContable_Proceso.TablaPersonalizada);
				var parameter12 = new MySqlParameter("_CampoIdPersonalizada", cuentaContable_Proceso.CampoIdPersonalizada);
				var parameter13 = new MySqlParameter("_CampoCuentaContableIdPersonalizada", cuentaContable_Proceso.CampoCuentaContableIdPersonalizada);
				var parameter14 = new MySqlParameter("_CampoIdPersonalizadaTabla", cuentaContable_Proceso.CampoIdPersonalizadaTabla);
				// Orden and Contabilizar are stored as given; this method applies no check on
				// them.
				var parameter15 = new MySqlParameter("_Orden", cuentaContable_Proceso.Orden);
				var parameter16 = new MySqlParameter("_Contabilizar", cuentaContable_Proceso.Contabilizar);

				// Returns the id of the new mapping, per the documentation above.
				return servicios.Insert("spCuentaContablePorProcesoAgregar", cuentaContable_Proceso, parameter, parameter1, parameter2, parameter3, parameter4,
					parameter5, parameter6, parameter7, parameter8, parameter9, parameter10, parameter11, parameter12, parameter13, parameter14, parameter15,
					parameter16);
			}
			catch (Exception ex) 
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite modificar una cuenta contable por proceso</para>
		/// </summary>
		/// <param name="cuentaContable_Proceso">objeto de la clase Entidades.CuentaContable_Proceso</param>
		public void Modificar(Entidades.CuentaContable_Proceso cuentaContable_Proceso)
		{
			try
			{
				Servicios<Entidades.CuentaContable_Proceso> servicios = new Servicios<Entidades.CuentaContable_Proceso>();
				// Modificar sends the same fields as Agregar plus the key id first, so a field
				// added to one method must also be added to the other and to both procedures.
				var parameter = new MySqlParameter("_CuentaContable_ProcesoId", cuentaContable_Proceso.CuentaContable_ProcesoId);
				var parameter1 = new MySqlParameter("_CuentaContableId", cuentaContable_Proceso.CuentaContableId);
				var parameter2 = new MySqlParameter("_ProcesoId", cuentaContable_Proceso.ProcesoId);
				var parameter3 = new MySqlParameter("_CampoValor", cuentaContable_Proceso.CampoValor);
				var parameter4 = new MySqlParameter("_Descripcion", cuentaContable_Proceso.Descripcion);
				var parameter5 = new MySqlParameter("_Debito", cuentaContable_Proceso.Debito);
				var parameter6 = new MySqlParameter("_Credito", cuentaContable_Proceso.Credito);
				var parameter7 = new MySqlParameter("_Tabla", cuentaContable_Proceso.Tabla);
				var parameter8 = new MySqlParameter("_Tipo", cuentaContable_Proceso.Tipo);
				var parameter9 = new MySqlParameter("_CampoId", cuentaContable_Proceso.CampoId);
				var parameter10 = new MySqlParameter("_Personalizada", cuentaContable_Proceso.Personalizada);
				var parameter11 = new MySqlParameter("_TipoPersonalizada", cuentaContable_Proceso.TipoPersonalizada);
				var parameter12 = new MySqlParameter("_TablaPersonalizada", cuentaContable_Proceso.TablaPersonalizada);
				var parameter13 = new MySqlParameter("_CampoIdPersonalizada", cuentaContable_Proceso.CampoIdPersonalizada);
				var parameter14 = new MySqlParameter("_CampoCuentaContableIdPersonalizada", cuentaContable_Proceso.CampoCuentaContableIdPersonalizada);
				var parameter15 = new MySqlParameter("_CampoIdPersonalizadaTabla", cuentaContable_Proceso.CampoIdPersonalizadaTabla);
				var parameter16 = new MySqlParameter("_Orden", cuentaContable_Proceso.Orden);
				var parameter17 = new MySqlParameter("_Contabilizar", cuentaContable_Proceso.Contabilizar);

				servicios.Update("spCuentaContablePorProcesoModificar", cuentaContable_Proceso, parameter, parameter1, parameter2, parameter3, parameter4, parameter5,
					parameter6, parameter7, parameter8, parameter9, parameter10, parameter11, parameter12, parameter13, parameter14, parameter15, parameter16, 
					parameter17);
			}
			catch (Exception ex) 
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite consultar un detalle de cuenta contable por proceso</para>
		/// </summary>
		/// <param name="_CuentaContablePorProcesoId">id de la cuenta contable por proceso</param>
		/// <returns>Retorna detalle de cuenta contable por proceso</returns>
		public List<Entidades.CuentaContable_Proceso> Consultar(int _CuentaContablePorProcesoId)
		{
			try
			{
				Servicios<Entidades.CuentaContable_Proceso> servicios = new Servicios<Entidades.CuentaContable_Proceso>();
				// This key is named _CuentaContablePorProcesoId here and in Eliminar, while
				// Modificar sends it as _CuentaContable_ProcesoId; each name must match its own
				// procedure.
				var parameter = new MySqlParameter("_CuentaContablePorProcesoId", _CuentaContablePorProcesoId);

				// Returns a list even though it looks up by id, so callers take the first element
				// and must handle an empty list.
				return servicios.Select("spCuentaContablePorProcesoConsultar", parameter);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite eliminar cuenta contable por proceso</para>
		/// </summary>
		/// <param name="_CuentaContablePorProcesoId">id de la cuenta contable por proceso</param>
		public void Eliminar(int _CuentaContablePorProcesoId)
		{
			try
			{
				Servicios<Entidades.CuentaContable_Proceso> servicios = new Servicios<Entidades.CuentaContable_Proceso>();
				var parameter = new MySqlParameter("_CuentaContablePorProcesoId", _CuentaContablePorProcesoId);

				servicios.Execute("spCuentaContablePorProcesoEliminar", parameter);
			}
			catch (Exception ex) 
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite consultar las cuentas contables por proceso</para>
		/// </summary>
		/// <param name="_ProcesoId">id del proceso</param>
		/// <returns>Retorna la lista de las cuentas contables por proceso</returns>
		public List<Entidades.CuentaContable_Proceso> ConsultarPorProceso(int _ProcesoId)
		{
			try
			{
				Servicios<Entidades.CuentaContable_Proceso> servicios = new Servicios<Entidades.CuentaContable_Proceso>();
				var parameter = new MySqlParameter("_ProcesoId", _ProcesoId);

				return servicios.Select("spCuentaContablePorProcesoConsultarPorProceso", parameter);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite consultar un detalle de cuentas contables por proceso</para>
		/// </summary>
		/// <param name="_ProcesoId">id del proceso</param>
		/// <returns>Retorna la lista de detalle de las cuentas contables por proceso</returns>
		public List<Clases.DetalleCuentasContablesPorProcesos> ConsultarDetallePorProceso(int _ProcesoId)
		{
			try
			{
				// Detail rows map to Clases.DetalleCuentasContablesPorProcesos, a different shape
				// from the plain mapping returned by ConsultarPorProceso.
				Servicios<Clases.DetalleCuentasContablesPorProcesos> servicios = new Servicios<Clases.DetalleCuentasContablesPorProcesos>();
				var parameter = new MySqlParameter("_ProcesoId", _ProcesoId);

				return servicios.Select("spCuentaContablePorProcesoConsultarDetallePorProceso", parameter);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite consultar el valor de la tabla de configuracion de las cuentas contables por proceso</para>
		/// </summary>
		/// <param name="_CampoValor">campo valor de la tabla de la configuracion de las cuentas contables por proceso</param>
		/// <param name="_Tabla">nombre de la tabla</param>
		/// <param name="_CampoId">campo id de la tabla</param>
		/// <param name="_ComprobanteId">id del comprobante</param>
		/// <returns>Retorna el valor de la tabla</returns>
		public object ConsultarValor(string _CampoValor, string _Tabla, string _CampoId, int _ComprobanteId)
		{
			// Table and field names go to the procedure as string values; how they are used to
			// read the value is decided inside spCuentaContablePorProcesoConsultarValor.
			try
			{
				var parameter = new MySqlParameter("_CampoValor", _CampoValor);
				var parameter1 = new MySqlParameter("_Tabla", _Tabla);
				var parameter2 = new MySqlParameter("_CampoId", _CampoId);
				var parameter3 = new MySqlParameter("_ComprobanteId", _ComprobanteId);

				// Bypasses Servicios and calls ExecuteScalar directly, so the result is an untyped
				// object; with MySql.Data a missing row gives null and a NULL column gives DBNull,
				// and callers must handle both.
				return BaseDatos.Get().ExecuteScalar("spCuentaContablePorProcesoConsultarValor", parameter, parameter1, parameter2, parameter3);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// <para>Descripcion: metodo que permite consultar el detalle de cuenta personalizada por proceso</para>
		/// </summary>
		/// <param name="_CampoValor">campo valor</param>
		/// <param name="_Tabla">nombre de la tabla</param>
		/// <param name="_CampoId">campo id de la tabla</param>
		/// <param name="_ComprobanteId">id del comprobante</param>
		/// <param name="_Id">id del registro</param>
		/// <returns>Retorna una lista detallada de cuenta personalizada por proceso</returns>
		public List<Clases.DetalleCuentaPersonalizada> ConsultarDetalleCuentaPersonalizada(string _CampoValor, string _Tabla, string _CampoId, int _ComprobanteId, string _Id)
		{
			try
			{
				// _Id is a string, unlike the int ids elsewhere, so it is passed to the procedure
				// as text.
				Servicios<Clases.DetalleCuentaPersonalizada> servicios = new Servicios<Clases.DetalleCuentaPersonalizada>();
				var parameter = new MySqlParameter("_CampoValor", _CampoValor);
				var parameter1 = new MySqlParameter("_Tabla", _Tabla);
				var parameter2 = new MySqlParameter("_CampoId", _CampoId);
				var parameter3 = new MySqlParameter("_ComprobanteId", _ComprobanteId);
				var parameter4 = new MySqlParameter("_Id", _Id);

				return servicios.Select("spCuentaContablePorProcesoConsultarDetalleCuentaPersonalizada", parameter, parameter1, parameter2, parameter3, parameter4);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
