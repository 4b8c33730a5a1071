/*
 * Loads, refreshes and saves the parameter record of the current establishment, keeping the loaded
 * copy in the shared Variables.Parametros. Consultar(fecha) reads the row for
 * Variables.Establecimiento and stores it. ConfigurarReglasNegocio may then overwrite four
 * accounting modes with business rules valid on that date. Consultar() does the same with the date
 * from the Async DateTime data class. Both Modificar overloads save and then reload, and here
 * Datos names Ixmezo.Datos.Sistema for the parameter read and write.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

using CLASES = Ixmezo.Entorno.Constantes;


using Negocio = Ixmezo.Negocio.Sistema;

namespace Ixmezo.Negocio.Sistema
{
	using Datos = Ixmezo.Datos.Sistema;

	public class Parametros
	{
		private Parametros()
		{
		}

		public static Parametros Get()
		{
			return Singleton<Parametros>.Instancia;
		}

		/// <summary>
		/// The inner Consultar fills Variables.Parametros; any NegocioException it throws is
		/// wrapped again here with the same message.
		/// </summary>
		public Entidades.Parametro Consultar()
		{
			try
			{
				System.DateTime fecha = Ixmezo.Datos.Async.Sistema.DateTime.Get().Fecha();
				Consultar(fecha);
				return Ixmezo.Entorno.Variables.Parametros;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public Entidades.Parametro Consultar(System.DateTime fecha)
		{
			try
			{
				// Requires Variables.Establecimiento to be set. Only the first row is used when
				// several come back, and an empty result throws.
				List<Parametro> parametros = Datos.Parametros.Get().Consultar(Variables.Establecimiento.EstablecimientoId);
				if (parametros.Count > 0)
				{
					Variables.Parametros = parametros[0];
				}
				else
				{
					throw new NegocioException("No existen parámetros para este establecimiento.");
				}

				ConfigurarReglasNegocio(fecha);
				return Ixmezo.Entorno.Variables.Parametros;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		/// <summary>
		/// Requires Variables.Parametros to be loaded. The flag is compared after ToUpper, so "s"
		/// and "S" both enable the rules. Each mode is replaced by the Valor of the first rule
		/// found for the date, and a mode with no rule keeps the value read from the parameter row.
		/// </summary>
		public Parametro ConfigurarReglasNegocio(System.DateTime fecha)
		{
			try
			{
				if (Variables.Parametros.Aplicar_Reglas_Negocio_Avanzadas.ToUpper().Equals("S"))
				{
                    List<ReglaNegocio> ModoContabilizacionCompras = Ixmezo.Datos.Async.Sistema.ReglasNegocio.Get().ConsultarPorCodigoPorFecha(Ixmezo.Entorno.ReglasNegocio.Modo_Contabilizacion_Compras, fecha);
                    List<ReglaNegocio> ModoContabilizacionLoteCompras = Ixmezo.Datos.Async.Sistema.ReglasNegocio.Get().ConsultarPorCodigoPorFecha(Ixmezo.Entorno.ReglasNegocio.Modo_Contabilizacion_Lote_Compras, fecha);
                    List<ReglaNegocio> ModoContabilizacionVentas = Ixmezo.Datos.Async.Sistema.ReglasNegocio.Get().ConsultarPorCodigoPorFecha(Ixmezo.Entorno.ReglasNegocio.Modo_Contabilizacion_Ventas, fecha);
                    List<ReglaNegocio> ModoContabilizacionLoteVentas = Ixmezo.Datos.Async.Sistema.ReglasNegocio.Get().ConsultarPorCodigoPorFecha(Ixmezo.Entorno.ReglasNegocio.Modo_Contabilizacion_Lote_Ventas, fecha);

                    if (ModoContabilizacionCompras.Count > 0)
					{
						Variables.Parametros.Modo_Contabilizacion_Compras = ModoContabilizacionCompras[0].Valor;
					}

					if (ModoContabilizacionLoteCompras.Count > 0)
					{
						Variables.Parametros.Modo_Contabilizacion_Lote_Compras = ModoContabilizacionLoteCompras[0].Valor;
					}
					
					if (ModoContabilizacionVentas.Count > 0)
					{
						Variables.Parametros.Modo_Contabilizacion_Ventas = ModoContabilizacionVentas[0].Valor;
					}

					if (ModoContabilizacionLoteVentas.Count > 0)
					{
						Variables.Parametros.Modo_Contabilizacion_Lote_Ventas = ModoContabilizacionLoteVentas[0].Valor;
					}
				}
				return Ixmezo.Entorno.Variables.Parametros;
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Modificar(Parametro parametros)
		{
			try
			{
				//Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Parametros_Modificar, CLASES.PERMISOS.Parametros_del_Sistema);
				
				// In this overload the establishment id comes from Variables, overriding whatever
				// the caller set on the entity.
				parametros.EstablecimientoId = Variables.Establecimiento.EstablecimientoId;
				Datos.Parametros.Get().Modificar(parametros);
				// Reloads the shared parameters, with rule overrides for the current date, before
				// the transaction is confirmed.
				Consultar();

				//Transaccion
                BaseDatos.Get().ConfirmarTransaccion(_transaccionIniciada);
			}
			catch (Exception ex)
			{
				throw new NegocioException(ex.Message);
			}
		}

		public void Modificar(int _EstablecimientoId, string _Mostrar_Opciones_Recientes_Menu_Principal)
		{
			try
			{
				//Transaccion
                bool _transaccionIniciada = BaseDatos.Get().IniciarTransaccion(CLASES.TRANSACCIONES.Parametros_Modificar, CLASES.PERMISOS.Parametros_del_Sistema);
				
				// This overload writes for the given establishment id, but the reload after it
				// reads the parameters of Variables.Establecimiento.
				Datos.Parametros.Get().Modificar(_EstablecimientoId, _Mostrar_Opciones_Recientes_Menu_Principal);
				Consultar();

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
