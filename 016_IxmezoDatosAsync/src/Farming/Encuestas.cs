/*
 * Reads and writes survey records through stored procedures. Each public method builds
 * MySqlParameter objects from its arguments and hands them to one of two places: a new
 * Servicios<T> helper, which returns typed lists or runs inserts, updates and deletes, or
 * BaseDatos.Get() when the result is a DataSet, a single integer or a bare execution. Instances
 * come from Get, which returns Singleton<Encuestas>.Instancia. The class keeps no fields, so each
 * call depends only on its arguments and the database. Failures are rethrown as BaseDatosException
 * carrying only the original message, so callers catch a single exception type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;

namespace Ixmezo.Datos.Async.Farming
{
	public class Encuestas
	{
		/// <summary>
		/// Private, so code outside the class cannot call new and must go through Get.
		/// </summary>
		private Encuestas()
		{
		}

		/// <summary>
		/// Returns whatever Singleton&lt;Encuestas&gt;.Instancia holds; when and how that instance
		/// is created is left to Singleton.
		/// </summary>
		public static Encuestas Get()
		{
			return Singleton<Encuestas>.Instancia;
		}

		#region Select
		/// <summary>
		/// Takes no arguments and returns the list mapped from fpEncuestasConsultarOrdenCodigo; any
		/// ordering comes from the procedure, not from this code.
		/// </summary>
		public List<Encuesta> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();
				return servicios.Select("fpEncuestasConsultarOrdenCodigo");
			}
			catch (Exception ex)
			{
				// Only ex.Message is passed to the new exception, so the original exception type
				// and stack trace do not travel with it; every method in this class ends this way.
				throw new BaseDatosException(ex.Message);
			}
		}

		public List<Encuesta> ConsultarOrdenNombre()
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();
				return servicios.Select("fpEncuestasConsultarOrdenNombre");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// The code is sent as given, null or empty included, and the result is a list, so callers
		/// handle zero or several matches themselves.
		/// </summary>
		public List<Encuesta> ConsultarPorCodigo(string codigo)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", codigo);

				return servicios.Select("fpEncuestasConsultarPorCodigo", paramCodigo);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Goes to BaseDatos directly rather than through Servicios, so the caller receives the raw
		/// DataSet and reads its tables and columns itself.
		/// </summary>
		public DataSet ConsultarFormulario(int _EncuestaId)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);

				return BaseDatos.Get().ExecuteQueryDataSet("fpEncuestasConsultarFormulario", paramEncuestaId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Three overloads share this name and differ only in the type of _Valor. C# picks one by
		/// the static type at the call site: 5 picks the int version, 5m the decimal one, and 5L
		/// also the decimal one through its implicit conversion. A double such as 5.0 matches none
		/// and does not compile. This string version goes to
		/// fpEncuestasModificarDatoFormularioString.
		/// </summary>
		public void ModificarDatoFormulario(int _EncuestaId, int _TerceroId, string _Pregunta, string _Valor)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);
				MySqlParameter paramPregunta = new MySqlParameter("_EncuestaId", _Pregunta);
				MySqlParameter paramValor= new MySqlParameter("_EncuestaId", _Valor);

				// Arguments are passed in the order survey, third party, question, value; nothing
				// is read back from the procedure.
				BaseDatos.Get().ExecuteWithParameters("fpEncuestasModificarDatoFormularioString", paramEncuestaId, paramTerceroId, paramPregunta, paramValor);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Int version of ModificarDatoFormulario, with the same argument order, sent to
		/// fpEncuestasModificarDatoFormularioEntero.
		/// </summary>
		public void ModificarDatoFormulario(int _EncuestaId, int _TerceroId, string _Pregunta, int _Valor)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);
				MySqlParameter paramPregunta = new MySqlParameter("_EncuestaId", _Pregunta);
				MySqlParameter paramValor = new MySqlParameter("_EncuestaId", _Valor);

				BaseDatos.Get().ExecuteWithParameters("fpEncuestasModificarDatoFormularioEntero", paramEncuestaId, paramTerceroId, paramPregunta, paramValor);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Returns a raw DataSet for one survey and third-party pair, sent in that order, as
		/// ConsultarFormulario does for the survey alone.
		/// </summary>
		public DataSet ConsultarDatosFormulario(int _EncuestaId, int _TerceroId)
		{
			try
			{
				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);
				return BaseDatos.Get().ExecuteQueryDataSet("fpEncuestasConsultarDatosFormulario", paramEncuestaId, paramTerceroId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Maps rows through Servicios&lt;DatosPregunta&gt;, making this the one typed-list query
		/// here that does not return Encuesta objects.
		/// </summary>
		public List<DatosPregunta> ConsultarDatosPregunta(int _EncuestaId, string _Pregunta)
		{
			try
			{
				Servicios<DatosPregunta> servicios = new Servicios<DatosPregunta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramPregunta = new MySqlParameter("_EncuestaId", _Pregunta);

				return servicios.Select("fpEncuestasConsultarDatosPregunta", paramEncuestaId, paramPregunta);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Decimal version; it also receives long arguments through implicit conversion and sends
		/// them to fpEncuestasModificarDatoFormularioDecimal.
		/// </summary>
		public void ModificarDatoFormulario(int _EncuestaId, int _TerceroId, string _Pregunta, decimal _Valor)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);
				MySqlParameter paramPregunta = new MySqlParameter("_EncuestaId", _Pregunta);
				MySqlParameter paramValor = new MySqlParameter("_EncuestaId", _Valor);

				BaseDatos.Get().ExecuteWithParameters("fpEncuestasModificarDatoFormularioDecimal", paramEncuestaId, paramTerceroId, paramPregunta, paramValor);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends BodegaId as the only argument to fpEncuestasConsultar and returns the mapped list.
		/// </summary>
		public List<Encuesta> Consultar(int BodegaId)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", BodegaId);

				return servicios.Select("fpEncuestasConsultar", paramEncuestaId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
		#endregion

		#region Insert/Update/Delete
		/// <summary>
		/// Runs fpEncuestasConsultarCodigoSugerido with no arguments and returns its single
		/// integer; nothing here reserves that number, it is only read.
		/// </summary>
		public int CodigoSugerido()
		{
			try
			{
				return BaseDatos.Get().ExecuteScalarInteger("fpEncuestasConsultarCodigoSugerido");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends CuestionarioId, Tabla, Codigo and Nombre in that order, together with the entity,
		/// and returns Insert's int result unchanged; EncuestaId is not sent.
		/// </summary>
		public int Agregar(Encuesta encuesta)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", encuesta.CuestionarioId);
				MySqlParameter paramTabla = new MySqlParameter("_Codigo", encuesta.Tabla);
				MySqlParameter paramCodigoString= new MySqlParameter("_Codigo", encuesta.Codigo);
				MySqlParameter paramNombre = new MySqlParameter("_Nombre", encuesta.Nombre);

				return servicios.Insert("fpEncuestasAgregar", encuesta, paramCodigo, paramTabla, paramCodigoString, paramNombre);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends EncuestaId first, then the same four fields as Agregar; the entity itself is not
		/// given to Update, so this call cannot write anything back into encuesta.
		/// </summary>
		public void Modificar(Encuesta encuesta)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_Codigo", encuesta.EncuestaId);
				MySqlParameter paramCuestionarioId = new MySqlParameter("_Codigo", encuesta.CuestionarioId);
				MySqlParameter paramTabla = new MySqlParameter("_Codigo", encuesta.Tabla);
				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", encuesta.Codigo);
				MySqlParameter paramNombre = new MySqlParameter("_Nombre", encuesta.Nombre);

				servicios.Update("fpEncuestasModificar",paramEncuestaId, paramCuestionarioId, paramTabla, paramCodigo, paramNombre);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Deletes by the id through Execute; the value is sent as given, and the result for an id
		/// that does not exist depends on fpEncuestasEliminar.
		/// </summary>
		public void Eliminar(int marcaProductoId)
		{
			try
			{
				Servicios<Encuesta> servicios = new Servicios<Encuesta>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", marcaProductoId);

				servicios.Execute("fpEncuestasEliminar", paramEncuestaId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		#endregion

	}
}
