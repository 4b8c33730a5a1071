/*
 * Data access for a third party's price discounts. Each call builds a fresh
 * Servicios<DescuentoPrecioTercero> and runs one MySQL stored procedure with the values bound as
 * named parameters. The constructor is private, so callers reach the shared instance through Get.
 * The class keeps no fields, so calls share no state and need no set order. Reads return lists,
 * Agregar returns the integer that Insert gives back, and updates and deletes return nothing.
 * Every method turns any exception into a BaseDatosException carrying only the original message.
 */
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Sistema
{
	public class DescuentosPrecioTercero
	{
		#region Constructores

		/// <summary>
		/// Private, so other classes cannot create instances and must go through Get.
		/// </summary>
		private DescuentosPrecioTercero()
		{
		}

		#endregion

		#region Metodos static

		public static DescuentosPrecioTercero Get()
		{
			// Hands back whatever instance Singleton<T> holds. With no fields here, sharing that
			// instance carries nothing from one call to the next.
			return Singleton<DescuentosPrecioTercero>.Instancia;
		}

		#endregion

		#region Metodos
		
		/// <summary>
		/// Binds only the third party id. The rows to return are chosen inside the stored
		/// procedure, not here.
		/// </summary>
		public List<DescuentoPrecioTercero> Consultar(int _TerceroId)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();

				MySqlParameter p0 = new MySqlParameter("_TerceroId", _TerceroId);

				return Servicio.Select("spDescuentosPrecioTerceroConsultar", p0);
			}
			catch (System.Exception Ex)
			{
				// Only Ex.Message is passed on, so the original exception type and stack trace do
				// not reach the caller.
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Adds a quantity, a value and a discount-type string to the id, so the procedure can
		/// choose the discount rows that fit that purchase. All four are sent together as named
		/// parameters.
		/// </summary>
		public List<DescuentoPrecioTercero> ConsultarPorTercero(int _TerceroId, decimal _Cantidad, decimal _Valor, string _TipoDescuentoTercero)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();

				MySqlParameter p0 = new MySqlParameter("_TerceroId", _TerceroId);
				MySqlParameter p1 = new MySqlParameter("_Cantidad", _Cantidad);
				MySqlParameter p2 = new MySqlParameter("_Valor", _Valor);
				MySqlParameter p3 = new MySqlParameter("_TipoDescuentoTercero", _TipoDescuentoTercero);

				return Servicio.Select("spDescuentosPrecioTerceroConsultarPorTercero", p0, p1, p2, p3);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Sends four of the entity's fields but not the record id. The entity itself is also
		/// handed to Insert, and Insert's integer result is returned unchanged.
		/// </summary>
		public int Agregar(DescuentoPrecioTercero _DescuentoPorPrecioTercero)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();

				MySqlParameter p0 = new MySqlParameter("_TerceroId", _DescuentoPorPrecioTercero.TerceroId);
				MySqlParameter p1 = new MySqlParameter("_Cantidad", _DescuentoPorPrecioTercero.Cantidad);
				MySqlParameter p2 = new MySqlParameter("_PorcentajeDescuento", _DescuentoPorPrecioTercero.PorcentajeDescuento);
				MySqlParameter p3 = new MySqlParameter("_ValorDescuento", _DescuentoPorPrecioTercero.ValorDescuento);

				return Servicio.Insert("spDescuentosPrecioTerceroAgregar", _DescuentoPorPrecioTercero, p0, p1, p2, p3);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Unlike Agregar, the record id goes first as _DescuentoPrecioTerceroId so the procedure
		/// can find the row to change. The other four values mirror Agregar, and the entity is also
		/// passed to Update.
		/// </summary>
		public void Modificar(DescuentoPrecioTercero _DescuentoPorPrecioTercero)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();

				MySqlParameter p0 = new MySqlParameter("_DescuentoPrecioTerceroId", _DescuentoPorPrecioTercero.DescuentoPrecioTerceroId);
				MySqlParameter p1 = new MySqlParameter("_TerceroId", _DescuentoPorPrecioTercero.TerceroId);
				MySqlParameter p2 = new MySqlParameter("_Cantidad", _DescuentoPorPrecioTercero.Cantidad);
				MySqlParameter p3 = new MySqlParameter("_PorcentajeDescuento", _DescuentoPorPrecioTercero.PorcentajeDescuento);
				MySqlParameter p4 = new MySqlParameter("_ValorDescuento", _DescuentoPorPrecioTercero.ValorDescuento);

				Servicio.Update("spDescuentosPrecioTerceroModificar", _DescuentoPorPrecioTercero, p0, p1, p2, p3, p4);
			}

			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}
		
		/// <summary>
		/// Takes a third party id rather than a row id, so the procedure acts on that party's
		/// discounts as a group. Eliminar targets a single row by its own id.
		/// </summary>
		public void EliminarPorTercero(int _TerceroId)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();
				
				MySqlParameter p0 = new MySqlParameter("_TerceroId", _TerceroId);

				Servicio.Execute("spDescuentosPrecioTerceroEliminarPorTercero", p0);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		public void Eliminar(int _DescuentoPrecioTerceroId)
		{
			try
			{
				Servicios<DescuentoPrecioTercero> Servicio = new Servicios<DescuentoPrecioTercero>();

				MySqlParameter p0 = new MySqlParameter("_DescuentoPrecioTerceroId", _DescuentoPrecioTerceroId);
				
				Servicio.Execute("spDescuentosPrecioTerceroEliminar", p0);
			}
			catch (System.Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		#endregion
	}
}
