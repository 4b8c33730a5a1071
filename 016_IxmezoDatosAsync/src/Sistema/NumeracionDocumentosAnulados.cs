/*
 * Stores and reads ranges of voided document numbers, keyed by module and emission point. Each
 * call runs one stored procedure through a freshly built Servicios instance. The private
 * constructor leaves Get as the only way to reach the shared instance, which holds no state.
 * Ixmezo.Entidades and Ixmezo.Clases are both imported and each defines a type with this name, so
 * every use is fully qualified to avoid ambiguity. Any failure is rethrown as BaseDatosException
 * with the original message.
 */
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using System;

namespace Ixmezo.Datos.Async.Sistema
{
	public class NumeracionDocumentosAnulados
	{
		#region Constructores

		private NumeracionDocumentosAnulados()
		{
		}

		#endregion

		#region Metodos static

		public static NumeracionDocumentosAnulados Get()
		{
			return Singleton<NumeracionDocumentosAnulados>.Instancia;
		}

		#endregion

		#region Metodos
		/// <summary>
		/// Writes the entity type from Ixmezo.Entidades, while Consultar reads the type from
		/// Ixmezo.Clases.
		/// </summary>
		public int Agregar(Ixmezo.Entidades.NumeracionDocumentoAnulado _NumeracionDocumentoAnulado)
		{
			try
			{
				Servicios<Ixmezo.Entidades.NumeracionDocumentoAnulado> Servicio = new Servicios<Ixmezo.Entidades.NumeracionDocumentoAnulado>();

				// ModuloId and PuntoEmisionId are the same two keys that Consultar filters on.
				MySqlParameter p0 = new MySqlParameter("_ModuloId", _NumeracionDocumentoAnulado.ModuloId);
				MySqlParameter p1 = new MySqlParameter("_PuntoEmisionId", _NumeracionDocumentoAnulado.PuntoEmisionId);
				MySqlParameter p2 = new MySqlParameter("_DocumentoId", _NumeracionDocumentoAnulado.DocumentoId);
				MySqlParameter p3 = new MySqlParameter("_Autorizacion", _NumeracionDocumentoAnulado.Autorizacion);
				// Both ends of the voided range are passed exactly as the entity holds them; this
				// method does not compare them.
				MySqlParameter p4 = new MySqlParameter("_NumeroDesde", _NumeracionDocumentoAnulado.NumeroDesde);
				MySqlParameter p5 = new MySqlParameter("_NumeroHasta", _NumeracionDocumentoAnulado.NumeroHasta);
				MySqlParameter p6 = new MySqlParameter("_FechaAnulacion", _NumeracionDocumentoAnulado.FechaAnulacion);

				// The entity goes to Insert along with the seven parameters, and Insert's integer
				// result is returned as is.
				return Servicio.Insert("spNumeracionDocumentoAnuladoAgregar", _NumeracionDocumentoAnulado, p0, p1, p2, p3, p4, p5, p6);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Returns the voided ranges for one module and emission point pair. The procedure needs
		/// both ids, and each is bound under its own name.
		/// </summary>
		public List<Ixmezo.Clases.NumeracionDocumentoAnulado> Consultar(int _ModuloId, int _PuntoEmisionId)
		{
			try
			{
				Servicios<Ixmezo.Clases.NumeracionDocumentoAnulado> Servicio = new Servicios<Ixmezo.Clases.NumeracionDocumentoAnulado>();

				MySqlParameter p0 = new MySqlParameter("_ModuloId", _ModuloId);
				MySqlParameter p1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);

				return Servicio.Select("spNumeracionDocumentoAnuladoConsultar",p0,p1);

			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Deletes one voided range by its own id, not by module or emission point.
		/// </summary>
		public void Eliminar(int _NumeracionDocumentoAnuladoId)
		{
			try
			{
				Servicios<Ixmezo.Clases.NumeracionDocumentos> Servicio = new Servicios<Ixmezo.Clases.NumeracionDocumentos>();

				MySqlParameter p0 = new MySqlParameter("_NumeracionDocumentoAnuladoId", _NumeracionDocumentoAnuladoId);
				
				Servicio.Execute("spNumeracionDocumentoAnuladoEliminar", p0);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}
		#endregion
	}
}
