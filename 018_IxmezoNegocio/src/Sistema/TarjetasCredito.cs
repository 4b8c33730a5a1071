/*
 * Business-layer access to TarjetaCredito records. Each method delegates to
 * Datos.Async.Sistema.TarjetasCredito and turns any exception into a NegocioException that keeps
 * only the original message. Writes open a transaction tagged with a credit-card transaction
 * constant and the permission of the credit-card configuration page. ConfirmarTransaccion receives
 * the returned flag only after the write succeeds. Agregar and Modificar reject a code held by
 * another card before they save the bank id, ledger account id, code, name and notes.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Constantes = Ixmezo.Entorno.Constantes;

namespace Ixmezo.Negocio.Sistema
{
	public class TarjetasCredito
	{
		private TarjetasCredito() { }

		public static TarjetasCredito Get()
		{
			// Returns the instance held by Singleton<TarjetasCredito>; the private constructor
			// keeps callers from creating others.
			return Singleton<TarjetasCredito>.Instancia;
		}

		/// <summary>
		/// Obtiene el código sugerido para la siguiente tarjeta de crédito
		/// </summary>
		/// <returns></returns>
		public string CodigoSugerido()
		{
			try
			{
				int codigo = Ixmezo.Datos.Async.Sistema.TarjetasCredito.Get().CodigoSugerido();
				// Zero-padded to at least three characters, so 5 becomes "005" and 120 stays
				// "120".
				return codigo.ToString().PadLeft(3,'0');
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de tarjetas de crédito ordenando por código
		/// </summary>
		/// <returns></returns>
		public List<TarjetaCredito> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.Async.Sistema.TarjetasCredito.Get().ConsultarOrdenCodigo();
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de tarjetas de crédito ordenando por nombre
		/// </summary>
		/// <returns></returns>
		public List<TarjetaCredito> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.Async.Sistema.TarjetasCredito.Get().ConsultarOrdenNombre();
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// Consulta una lista de tarjetas de credito segun el código enviado
		/// </summary>
		/// <param name="codigo"></param>
		/// <returns></returns>
		public List<TarjetaCredito> Consultar(string codigo)
		{
			try
			{
				return Datos.Async.Sistema.TarjetasCredito.Get().Consultar(codigo);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		/// <summary>
		/// This overload returns the whole list from the data layer rather than a single record, so
		/// callers must handle an empty list themselves.
		/// </summary>
		public List<TarjetaCredito> Consultar(int TarjetaCreditoId)
		{
			try
			{
				return Datos.Async.Sistema.TarjetasCredito.Get().Consultar(TarjetaCreditoId);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public int Agregar(int bancoId, int cuentaContableId, string codigo, string nombre, string notas)
		{
			try
			{
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.TARJETASCREDITO_AGREGAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_TARJETASCREDITO);

				TarjetaCredito tarjetacred = new TarjetaCredito();

				// Any existing card with the same code stops the insert before any field of the
				// new object is set; the exception is caught below and rethrown with the same
				// message.
				List<TarjetaCredito> login = Get().Consultar(codigo);

				if (login.Count > 0)
				{
					throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
				}

				// All five values are copied as given; this layer makes no check on bancoId or
				// cuentaContableId.
				tarjetacred.BancoId = bancoId;
				tarjetacred.CuentaContableId = cuentaContableId;
				tarjetacred.Codigo = codigo;
				tarjetacred.Nombre = nombre;
				tarjetacred.Notas = notas;

				int resultado = Datos.Async.Sistema.TarjetasCredito.Get().Agregar(tarjetacred);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
				return resultado;
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public void Modificar(int tarjetaCreditoId, int bancoId, int cuentaContableId, 
			string codigo, string nombre, string notas)
		{
			try
			{
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.TARJETASCREDITO_EDITAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_TARJETASCREDITO);

				List<TarjetaCredito> listaTarjetasCredito = Get().Consultar(codigo);

				// Taking [0] throws ArgumentOutOfRangeException when no card has this id, which
				// ends the edit before anything is written.
				TarjetaCredito tarjetaCredito = Get().Consultar(tarjetaCreditoId)[0];

				// A code matching two or more cards is reported as a data error. A single match is
				// allowed only when it is the card being edited: card 3 keeping its own "010"
				// passes, but card 4 taking "010" throws.
				if (listaTarjetasCredito.Count > 1)
				{
					throw new NegocioException
						("Existe un error en la consulta por código del registro. La consulta devuelve "
						+ listaTarjetasCredito.Count.ToString() + " o más registros");
				}
				else if (listaTarjetasCredito.Count == 1)
				{
					// codigo pertenece a un registro diferente
					if (listaTarjetasCredito[0].TarjetaCreditoId != tarjetaCredito.TarjetaCreditoId)
					{
						throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
					}
				}

				tarjetaCredito.BancoId = bancoId;
				tarjetaCredito.CuentaContableId = cuentaContableId;
				tarjetaCredito.Codigo = codigo;
				tarjetaCredito.Nombre = nombre;
				tarjetaCredito.Notas = notas;

				Ixmezo.Datos.Async.Sistema.TarjetasCredito.Get().Modificar(tarjetaCredito);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}

		public void Eliminar(int provinciaId)
		{
			try
			{
				bool ensucio = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion
					(Constantes.TRANSACCIONES.TARJETASCREDITO_ELIMINAR,
						Constantes.PERMISOS.PAG_CONFIGURACION_TABLAS_TARJETASCREDITO);

				// The id passed in is sent to the data layer's Eliminar; the transaction is
				// confirmed only if that call returns without throwing.
				Ixmezo.Datos.Async.Sistema.TarjetasCredito.Get().Eliminar(provinciaId);

				Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(ensucio);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}
	}
}
