/*
 * Business rules for inventory-movement reasons. Queries, including the filters by ingreso,
 * egreso, transferencia, transformacion and remision type, pass through to the
 * Ixmezo.Datos.Async.Sistema data class, with errors rethrown as NegocioException holding only the
 * message. Agregar and Modificar pad the code to three digits and reject it when another record
 * already uses it. They write inside a transaction opened with a Motivo_Movimiento_Inventario
 * transaction code and the Motivo_Movimiento_de_Inventario permission.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entidades;

using CLASES = Ixmezo.Entorno.Constantes;


using Negocio = Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Sistema
{
	using Datos = Ixmezo.Datos.Async.Sistema;

	public class MotivosMovimientoInventario
	{
		/// <summary>
		/// Private constructor: the shared instance is reached only through Get().
		/// </summary>
		private MotivosMovimientoInventario()
		{
		}

		public static MotivosMovimientoInventario Get()
		{
			return Singleton<MotivosMovimientoInventario>.Instancia;
		}

		public List<MotivoMovimientoInventario> ConsultarOrdenCodigo()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarOrdenCodigo();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoInventario> ConsultarOrdenNombre()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarOrdenNombre();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Matches the code as given. Pass it padded to three digits, as the write methods do, or a
		/// stored "007" will not match "7".
		/// </summary>
		public List<MotivoMovimientoInventario> ConsultarPorCodigo(string codigo)
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarPorCodigo(codigo);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Returns a list. Modificar uses its first element, so an unknown id ends in a
		/// NegocioException there.
		/// </summary>
		public List<MotivoMovimientoInventario> Consultar(int motivoMovimientoInventarioId)
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().Consultar(motivoMovimientoInventarioId);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Pads the suggested number to three digits: 9 becomes "009".
		/// </summary>
		public string CodigoSugerido()
		{
			try
			{
				int codigo = Datos.MotivosMovimientoInventario.Get().CodigoSugerido();
                return codigo.ToString().PadLeft(3, '0');
            }
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Each ConsultarTipo* method leaves the type filter to the data layer and only wraps
		/// errors.
		/// </summary>
		public List<MotivoMovimientoInventario> ConsultarTipoIngreso()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarTipoIngreso();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoInventario> ConsultarTipoEgreso()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoInventario> ConsultarTipoTransferencia()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarTipoTransferencia();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoInventario> ConsultarTipoTransformacion()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarTipoTransformacion();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public List<MotivoMovimientoInventario> ConsultarTipoRemision()
		{
			try
			{
				return Datos.MotivosMovimientoInventario.Get().ConsultarTipoRemision();
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Stores the five type arguments as given and fixes StockGlobal at "N". For example,
		/// codigo "42" is checked and saved as "042", and the id returned by the data layer's
		/// insert is handed back to the caller.
		/// </summary>
		public int Agregar(string codigo, string nombre, string ingreso, string egreso, string transferencia, string transformacion, string remision)
		{
			try
			{
				//Transaccion
				bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Motivo_Movimiento_Inventario_Agregar, CLASES.PERMISOS.Motivo_Movimiento_de_Inventario);

				MotivoMovimientoInventario motivoMovimientoInventario = new MotivoMovimientoInventario();

				//Validaciones
				List<MotivoMovimientoInventario> motivoMovimientoInventarioExistente = MotivosMovimientoInventario.Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
				if (motivoMovimientoInventarioExistente.Count > 0)
				{
					throw new NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
				}

				//Entidad
				motivoMovimientoInventario.Codigo = codigo.PadLeft(3, '0');
				motivoMovimientoInventario.Nombre = nombre;
				motivoMovimientoInventario.Ingreso = ingreso;
				motivoMovimientoInventario.Egreso = egreso;
				motivoMovimientoInventario.Transferencia = transferencia;
				motivoMovimientoInventario.Transformacion = transformacion;
				motivoMovimientoInventario.Remision = remision;
                motivoMovimientoInventario.StockGlobal = "N";

				//Operacion
				int movimientoInventarioId = Datos.MotivosMovimientoInventario.Get().Agregar(motivoMovimientoInventario);

				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);

				// The id is returned only after ConfirmarTransaccion succeeds; a failure there
				// throws instead.
				return movimientoInventarioId;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Loads the record by id before any check, then overwrites every editable field on it.
		/// StockGlobal is set back to "N" on each save.
		/// </summary>
		public void Modificar(int idMotivoMovimientoInventario, string codigo, string nombre, string ingreso, string egreso, string transferencia, string transformacion, string remision)
		{
			try
			{
				//Transaccion
				bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Motivo_Movimiento_Inventario_Modificar, CLASES.PERMISOS.Motivo_Movimiento_de_Inventario);

				//Validaciones
				List<MotivoMovimientoInventario> motivoMovimientoInventario = MotivosMovimientoInventario.Get().Consultar(idMotivoMovimientoInventario);
				// As in Agregar, the code is checked and stored padded to three digits.
				codigo = codigo.PadLeft(3, '0');
				List<MotivoMovimientoInventario> motivoMovimientoInventarioExistente = MotivosMovimientoInventario.Get().ConsultarPorCodigo(codigo);
				// More than one row for the code stops the edit before any write.
				if (motivoMovimientoInventarioExistente.Count > 1)
				{
					throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + motivoMovimientoInventarioExistente.Count + " o más registros");
				}

				// One match is allowed only when it is this record, so keeping the same code
				// passes while using another record's code throws.
				if (motivoMovimientoInventarioExistente.Count == 1)
				{
					if (motivoMovimientoInventarioExistente[0].MotivoMovimientoInventarioId != motivoMovimientoInventario[0].MotivoMovimientoInventarioId)
					{
						throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
					}
				}

				//Entidad
				motivoMovimientoInventario[0].Codigo = codigo;
				motivoMovimientoInventario[0].Nombre = nombre;
				motivoMovimientoInventario[0].Ingreso = ingreso;
				motivoMovimientoInventario[0].Egreso = egreso;
				motivoMovimientoInventario[0].Transferencia = transferencia;
				motivoMovimientoInventario[0].Transformacion = transformacion;
				motivoMovimientoInventario[0].Remision = remision;
                motivoMovimientoInventario[0].StockGlobal = "N";

				//Operacion
				Datos.MotivosMovimientoInventario.Get().Modificar(motivoMovimientoInventario[0]);

				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Deletes by id without a prior lookup, in a transaction opened with the
		/// Motivo_Movimiento_Inventario_Eliminar code.
		/// </summary>
		public void Eliminar(int motivoMovimientoInventarioId)
		{
			try
			{
				//Transaccion
				bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Motivo_Movimiento_Inventario_Eliminar, CLASES.PERMISOS.Motivo_Movimiento_de_Inventario);

				Datos.MotivosMovimientoInventario.Get().Eliminar(motivoMovimientoInventarioId);

				//Transaccion
				BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}
	}
}
