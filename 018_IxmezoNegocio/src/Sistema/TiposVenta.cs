/*
 * Business-layer entry point for the sales-type catalog. Each method checks its arguments, then
 * delegates to the matching method of the data-layer Datos.Async.Sistema.TiposVenta singleton.
 * Agregar, Modificar and Eliminar open a transaction under the catalogs permission before
 * validating. They confirm it with the returned flag only after the data call succeeds. Every
 * exception is rethrown as a NegocioException carrying just the original message.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;


#endregion

namespace Ixmezo.Negocio.Sistema
{
	public class TiposVenta
	{
		#region Singleton

		/// <summary>
		/// Private, so code outside the class obtains an instance only through Get.
		/// </summary>
		TiposVenta() {}

		public static TiposVenta Get()
		{
			return Singleton<TiposVenta>.Instancia;
		}

		#endregion

		public string CodigoSugerido()
		{
			try
			{
				int codigoSugerido = Datos.Async.Sistema.TiposVenta.Get().CodigoSugerido();

				// PadLeft pads to at least two characters and never truncates: 7 becomes "07",
				// while 123 stays "123".
				return codigoSugerido.ToString().PadLeft(2, '0');
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<TipoVenta> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.Async.Sistema.TiposVenta.Get().ConsultarOrdenCodigo();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<TipoVenta> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.Async.Sistema.TiposVenta.Get().ConsultarOrdenNombre();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<TipoVenta> ConsultarPorCodigo(string codigo)
		{
			try
			{
				// The validation exception is thrown inside the try, so the catch below wraps it
				// again as a new NegocioException with the same message.
				if (String.IsNullOrEmpty(codigo)) { throw new NegocioException("Ingrese el código."); }

				return Datos.Async.Sistema.TiposVenta.Get().ConsultarPorCodigo(codigo);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<TipoVenta> Consultar(int GruposGastoId)
		{
			try
			{
				if (GruposGastoId <= 0) { throw new NegocioException("Seleccione un Tipo de Venta."); }


				return Datos.Async.Sistema.TiposVenta.Get().Consultar(GruposGastoId);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public Int32 Agregar(String codigo, String nombre)
		{
			try
			{
				// The flag returned here is handed to ConfirmarTransaccion at the end; because the
				// transaction is opened first, every check below runs inside it.
				Boolean iniciada = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TIPOSVENTA_AGREGAR, Constantes.PERMISOS.CATALOGOS);


				if (String.IsNullOrEmpty(codigo)) { throw new NegocioException("Ingrese el código."); }
				if (String.IsNullOrEmpty(nombre)) { throw new NegocioException("Ingrese el nombre."); }

				TipoVenta gruposGasto = new TipoVenta();


				// Codes must be unique: any existing row with this code, whatever its name,
				// rejects the insert.
				List<TipoVenta> listaDocumento = Datos.Async.Sistema.TiposVenta.Get().ConsultarPorCodigo(codigo);
                if (listaDocumento.Count > 0) { throw new NegocioException("Ya existe un registro guardado con el código " + codigo); }


				gruposGasto.Codigo = codigo;
				gruposGasto.Nombre = nombre;

				Int32 gruposGastoId = Datos.Async.Sistema.TiposVenta.Get().Agregar(gruposGasto);

				Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);

				// Returns the id produced by Agregar.
				return gruposGastoId;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Modificar(Int32 tipoVentaId, String codigo, String nombre)
		{
			try
			{
				Boolean iniciada = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TIPOSVENTA_MODIFICAR, Constantes.PERMISOS.CATALOGOS);


				if (tipoVentaId <= 0) { throw new NegocioException("Seleccione un GruposGasto."); }

				if (String.IsNullOrEmpty(codigo)) { throw new NegocioException("Ingrese el código."); }
				if (String.IsNullOrEmpty(nombre)) { throw new NegocioException("Ingrese el nombre."); }

				List<TipoVenta> listaPorCodigo = Datos.Async.Sistema.TiposVenta.Get().ConsultarPorCodigo(codigo);
                // Loads the record being edited so its TipoVentaId can be compared with the code
                // match and its entity reused for the update.
                List<TipoVenta> gruposGasto = Datos.Async.Sistema.TiposVenta.Get().Consultar(tipoVentaId);

				if (listaPorCodigo.Count > 1) { throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + listaPorCodigo.Count + " o más registros"); }

				// A single match is accepted only when it is the record being edited: editing id 5
				// and keeping code "03" that id 5 already holds passes, but "03" held by id 8 is
				// rejected.
				if (listaPorCodigo.Count == 1)
				{
					if (listaPorCodigo[0].TipoVentaId != gruposGasto[0].TipoVentaId) { throw new NegocioException("Ya existe un registro guardado con el código ." + codigo); }
				}

				// The entity returned by Consultar is changed in place and sent back, so its other
				// fields go to Modificar as they were loaded.
				gruposGasto[0].Codigo = codigo;
				gruposGasto[0].Nombre = nombre;

				Datos.Async.Sistema.TiposVenta.Get().Modificar(gruposGasto[0]);
				Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Eliminar(Int32 TiposVentaId)
		{
			try
			{
				Boolean iniciada = Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TIPOSVENTA_ELIMINAR, Constantes.PERMISOS.CATALOGOS);


				if (TiposVentaId <= 0) { throw new NegocioException("Seleccione un GruposGasto."); }

				// No lookup precedes the delete; the only check on the id is that it is positive.
				Datos.Async.Sistema.TiposVenta.Get().Eliminar(TiposVentaId);
				Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
			}

			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
	}
}
