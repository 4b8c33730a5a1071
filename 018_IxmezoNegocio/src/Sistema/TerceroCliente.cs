/*
 * Provides read-only business access to TerceroCliente records through
 * Datos.Sistema.TerceroCliente rather than an Async data object. Records can be looked up by their
 * own id or by the Tercero id, and any error is rethrown as a NegocioException with the original
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Constantes = Ixmezo.Entorno.Constantes;

namespace Ixmezo.Negocio.Sistema
{
	public class TerceroCliente
	{
		private TerceroCliente() { }

		public static TerceroCliente Get()
		{
			return Singleton<TerceroCliente>.Instancia;
		}

		public List<Entidades.TerceroCliente> Consultar(int idTerceroCliente)
		{
			try
			{
				return Datos.Sistema.TerceroCliente.Get().Consultar(idTerceroCliente);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}
		public List<Entidades.TerceroCliente> ConsultarIdTercero(int idTercero)
		{
			try
			{
				return Datos.Sistema.TerceroCliente.Get().ConsultarIdTercero(idTercero);
			}
			catch (Exception exError)
			{
				throw new NegocioException(exError.Message);
			}
		}
	}
}
