/*
 * Maintains TerceroRecaudador records through MySQL stored procedures via the shared instance from
 * Get. Agregar links a new record to a TerceroId, and Modificar changes code and commission by
 * TerceroRecaudadorId. Eliminar and ConsultarIdTercero work by TerceroId, so callers must pass the
 * key each method expects. The write procedures use the plural prefix spTercerosRecaudadores,
 * while the reads use spTerceroRecaudador. Any failure is rethrown as a BaseDatosException with
 * the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using config = Ixmezo.Datos.Async.Sistema;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TerceroRecaudador
	{
		/// <summary>
		/// Private, so the instance comes only through Get.
		/// </summary>
		private TerceroRecaudador()
		{
		}

		public static TerceroRecaudador Get()
		{
			return Singleton<TerceroRecaudador>.Instancia;
		}

        // ___________________________________________________
        public int Agregar(Ixmezo.Entidades.TerceroRecaudador terceroRecaudador)
		{
			try
			{
                Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();

                // TerceroId sets the link; TerceroRecaudadorId is not sent because the record is
                // created here.
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId",            terceroRecaudador.TerceroId);
                MySqlParameter parametro2 = new MySqlParameter("_Codigo",               terceroRecaudador.Codigo);
                MySqlParameter parametro3 = new MySqlParameter("_PorcentajeComision",   terceroRecaudador.PorcentajeComision);

                // Returns the int from Servicios.Insert unchanged.
                return ServicioTerceroRecaudador.Insert("spTercerosRecaudadoresAgregar", terceroRecaudador, parametro1,
                                                                                                             parametro2,
                                                                                                             parametro3);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public void Eliminar(int _TerceroId)
		{
			try
			{
                Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();
                // Deletes by TerceroId, not by TerceroRecaudadorId, so the key passed here is the
                // tercero's id.
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                ServicioTerceroRecaudador.Execute("spTercerosRecaudadoresEliminar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public void Modificar(Ixmezo.Entidades.TerceroRecaudador terceroRecaudador)
		{
			try
			{
                Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();

                // The row is chosen by TerceroRecaudadorId, and TerceroId is not sent, so the link
                // set by Agregar is not changed through this call.
                MySqlParameter parametro1 = new MySqlParameter("_TerceroRecaudadorId", terceroRecaudador.TerceroRecaudadorId);
                MySqlParameter parametro2 = new MySqlParameter("_Codigo",              terceroRecaudador.Codigo);
                // PorcentajeComision is sent as given, with no range check here.
                MySqlParameter parametro3 = new MySqlParameter("_PorcentajeComision",  terceroRecaudador.PorcentajeComision);

                ServicioTerceroRecaudador.Update("spTercerosRecaudadoresModificar", terceroRecaudador, parametro1,
                                                                                                       parametro2,
                                                                                                       parametro3);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.TerceroRecaudador> ConsultarPorCodigo(string _Codigo)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();
                // The code is sent exactly as received.
                MySqlParameter parametro1 = new MySqlParameter("_Codigo", _Codigo);
                return ServicioTerceroRecaudador.Select("spTerceroRecaudadorConsultarPorCodigo", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.TerceroRecaudador> Consultar(Int32 _TerceroRecaudadorId)
		{
			try
			{
                Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroRecaudadorId", _TerceroRecaudadorId);
                // Returns a List even for a single id.
                return ServicioTerceroRecaudador.Select("spTerceroRecaudadorConsultar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.TerceroRecaudador> ConsultarIdTercero(int _TerceroId)
		{
			try
			{
                Servicios<Ixmezo.Entidades.TerceroRecaudador> ServicioTerceroRecaudador = new Servicios<Ixmezo.Entidades.TerceroRecaudador>();
                MySqlParameter parametro1 = new MySqlParameter("_TerceroId", _TerceroId);
                // Searches by TerceroId, the same key that Eliminar uses.
                return ServicioTerceroRecaudador.Select("spTerceroRecaudadorConsultarPorTercero", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}
	}
}
