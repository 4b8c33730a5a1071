/*
 * Business-layer access to SustentoTributario records. Each public method calls the matching
 * method on the Datos.Async.Sistema.SustentosTributarios data object and rethrows any failure as a
 * NegocioException that carries only the original message. The read methods either pass the lists
 * straight through or, in the extended variants, put each record's code in front of its name.
 * Agregar, Modificar and Eliminar each open a transaction with a transaction constant and the
 * permission constant of the tax-support configuration page. They then run their checks and the
 * write, and only after that call ConfirmarTransaccion with the flag that IniciarTransaccion
 * returned.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Constantes = Ixmezo.Entorno.Constantes;
using SustentoTributario = Ixmezo.Entidades.SustentoTributario;

namespace Ixmezo.Negocio.Sistema
{
	public class SustentosTributarios
	{
		/// <summary>
		/// The private constructor prevents construction from outside the class, so callers must
		/// reach the object through Get.
		/// </summary>
		private SustentosTributarios() { }

		public static SustentosTributarios Get()
		{
			// Every call returns the instance held by Singleton<SustentosTributarios>; the class
			// has no fields, so it keeps no state between calls.
			return Singleton<SustentosTributarios>.Instancia;
		}

		/// <summary>
		/// Obtiene el código sugerido para el siguiente sustento tributario
		/// </summary>
		/// <returns></returns>
		public string CodigoSugerido()
		{
			try
			{
				int codigo = Ixmezo.Datos.Async.Sistema.SustentosTributarios.Get().CodigoSugerido();
				// The data layer's number is left-padded with zeros to at least three characters:
				// 7 becomes "007" and 42 becomes "042", while 1234 stays "1234" because PadLeft
				// never truncates.
				return codigo.ToString().PadLeft(3,'0');
			}
			catch (Exception exError)
			{
				// Only the message survives the rewrap; the original exception type and stack
				// trace are not attached to the NegocioException.
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de sustentos tributarios ordenando por código
		/// </summary>
		/// <returns></returns>
		public List<SustentoTributario> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.Async.Sistema.SustentosTributarios.Get().ConsultarOrdenCodigo();
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de sustentos tributarios ordenando por nombre
		/// </summary>
		/// <returns></returns>
		public List<SustentoTributario> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.Async.Sistema.SustentosTributarios.Get().ConsultarOrdenNombre();
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de sustentos tributarios ordenando por código, añadiendo el código al nombre
		/// </summary>
		/// <returns></returns>
		public List<SustentoTributario> ConsultarOrdenCodigoNombreExtendido()
		{
			try
			{
				List<SustentoTributario> sustentos = Datos.Async.Sistema.SustentosTributarios.Get().ConsultarOrdenCodigo();

				// The names are overwritten on the objects in the returned list, so a record with
				// Codigo "001" and Nombre "Compras" comes back named "001 - Compras"; the order
				// stays as the data layer sorted it.
				foreach (SustentoTributario sustento in sustentos)
					sustento.Nombre = sustento.Codigo + " - " + sustento.Nombre;

				return sustentos;
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de sustentos tributarios ordenando por nombre, añadiendo el código al nombre
		/// </summary>
		/// <returns></returns>
		public List<SustentoTributario> ConsultarOrdenNombreNombreExtendido()
		{
			try
			{
				List<SustentoTributario> sustentos = Datos.Async.Sistema.SustentosTributarios.Get().ConsultarOrdenNombre();
				
				foreach (SustentoTributario sustento in sustentos)
					sustento.Nombre = sustento.Codigo + " - " + sustento.Nombre;

				return sustentos;
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de sustentos tributarios segun el código enviado
		/// </summary>
		/// <param name="codigo"></param>
		/// <returns></returns>
		public List<SustentoTributario> Consultar(string codigo)
		{
			try
			{
				return Datos.Async.Sistema.SustentosTributarios.Get().Consultar(codigo);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public SustentoTributario Consultar(int SustentoTributarioId)
		{
			try
			{
				// Index 0 assumes that the id matches a record. An empty list makes the indexer
				// throw ArgumentOutOfRangeException, which the catch below turns into a
				// NegocioException with that message.
				return Datos.Async.Sistema.SustentosTributarios.Get().Consultar(SustentoTributarioId)[0];
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public int Agregar(string codigo, string nombre)
		{
			try
			{
				// The transaction is opened before the duplicate check and the insert; if any
				// later step throws, ConfirmarTransaccion is never reached.
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.SUSTENTOSTRIBUTARIOS_AGREGAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_SUSTENTOSTRIBUTARIOS);

				SustentoTributario sustento = new SustentoTributario();

				List<SustentoTributario> login = Get().Consultar(codigo);

				// Any existing record with the same code blocks the insert; this NegocioException
				// is itself caught below and rethrown with the same message.
				if (login.Count > 0)
				{
					throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
				}

				sustento.Codigo = codigo;
				sustento.Nombre = nombre;

				int resultado = Datos.Async.Sistema.SustentosTributarios.Get().Agregar(sustento);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
				return resultado;
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public void Modificar(int idSustentoTributario, string codigo, string nombre)
		{
			try
			{
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.SUSTENTOSTRIBUTARIOS_EDITAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_SUSTENTOSTRIBUTARIOS);

				List<SustentoTributario> listaSustento = Get().Consultar(codigo);

				SustentoTributario sustento = Get().Consultar(idSustentoTributario);

				// A code match on more than one record is reported as a data error. A single match
				// is rejected when it belongs to another id. A single match with the same id, or
				// no match at all, lets the edit go ahead. For example, if id 5 holds "003",
				// editing id 5 and keeping "003" passes, while moving id 8 to "003" throws.
				if (listaSustento.Count > 1)
				{
					throw new NegocioException
						("Existe un error en la consulta por código del registro. La consulta devuelve "
						+ listaSustento.Count.ToString() + " o más registros");
				}
				else if (listaSustento.Count == 1)
				{
					// codigo pertenece a un registro diferente
					if (listaSustento[0].SustentoTributarioId != sustento.SustentoTributarioId)
					{
						throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
					}
				}

				// The record loaded by id is changed in place and sent whole to the data layer's
				// Modificar.
				sustento.Codigo = codigo;
				sustento.Nombre = nombre;

				Ixmezo.Datos.Async.Sistema.SustentosTributarios.Get().Modificar(sustento);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public void Eliminar(int sustentoTributarioId)
		{
			try
			{
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.SUSTENTOSTRIBUTARIOS_ELIMINAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_SUSTENTOSTRIBUTARIOS);

				// No lookup or dependency check is made before deleting; whatever the data layer's
				// Eliminar rejects surfaces as a NegocioException.
				Ixmezo.Datos.Async.Sistema.SustentosTributarios.Get().Eliminar(sustentoTributarioId);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}
	}
}
