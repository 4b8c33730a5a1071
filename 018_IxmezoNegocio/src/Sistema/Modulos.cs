/*
 * Business-layer access to modules. Queries and the suggested code are passed to the
 * Ixmezo.Datos.Async.Sistema Modulos data class, and failures are rethrown as NegocioException
 * holding just the message. Activation is changed through the data layer's Modificar(id, flag),
 * with "S" to activate and "N" to deactivate. No method here opens a database transaction.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
	using Datos = Ixmezo.Datos.Async.Sistema;

	public class Modulos
	{
		/// <summary>
		/// Private constructor: the shared instance is obtained through Get().
		/// </summary>
		private Modulos()
		{
		}

		public static Modulos Get()
		{
			return Singleton<Modulos>.Instancia;
		}

		public List<Modulo> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.Modulos.Get().ConsultarOrdenCodigo();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<Modulo> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.Modulos.Get().ConsultarOrdenNombre();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Matches the code exactly as given, with no padding applied here.
		/// </summary>
		public List<Modulo> ConsultarPorCodigo(string codigo)
		{
			try
			{
				return Datos.Modulos.Get().ConsultarPorCodigo(codigo);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

        public List<Modulo> Consultar(int moduloId)
        {
            try
            {
                return Datos.Modulos.Get().Consultar(moduloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
		
		/// <summary>
		/// Pads to two digits like the payment-method code: 4 becomes "04", and 100 stays "100".
		/// </summary>
		public string CodigoSugerido()
		{
			try
			{
				int codigo = Datos.Modulos.Get().CodigoSugerido();
				return codigo.ToString().PadLeft(2, '0');
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Agregar(Modulo modulo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Sends the flag "S" for this id. Desactivar sends "N" through the same call, and neither
		/// method looks the module up first.
		/// </summary>
		public void Activar(int moduloId)
		{
			try
			{
				Datos.Modulos.Get().Modificar(moduloId, "S");
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Desactivar(int moduloId)
		{
			try
			{
				Datos.Modulos.Get().Modificar(moduloId, "N");
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Modificar(Modulo modulo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Eliminar(Modulo modulo)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
	}
}
