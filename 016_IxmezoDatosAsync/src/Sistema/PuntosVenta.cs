/*
 * Reads and writes point-of-sale records through MySQL stored procedures, reached through the
 * shared instance from Get. Most reads build one MySqlParameter and let
 * Servicios<PuntoVenta>.Select map the rows to a list, while CodigoSugerido asks BaseDatos for a
 * single integer. Agregar and the full Modificar send the record's fields in a fixed order. The
 * second Modificar changes only the host pair, which ConsultarPorHost later searches by. Every
 * failure comes back as a BaseDatosException holding the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using config = Ixmezo.Datos.Async.Sistema;

namespace Ixmezo.Datos.Async.Sistema
{
	/// <summary>
	/// Holds no fields, so nothing carries over from one call to the next.
	/// </summary>
	public class PuntosVenta
	{
		/// <summary>
		/// Private, so instances come only through Get.
		/// </summary>
		private PuntosVenta()
		{
		}

		public static PuntosVenta Get()
		{
			// Returns the instance held by Singleton<PuntosVenta>.Instancia instead of
			// constructing one.
			return Singleton<PuntosVenta>.Instancia;
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.PuntoVenta> ConsultarOrdenCodigo(Int32 _EstablecimientoId)
		{
			try
            {
                // A new Servicios is created on every call; none is kept on the class.
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                // Filters by establishment. ConsultarOrdenNombre sends the same parameter and
                // differs only in the procedure it calls, so any ordering comes from the
                // procedure.
                MySqlParameter parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return Servicio.Select("spPuntosVentaConsultarOrdenCodigo", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.PuntoVenta> ConsultarOrdenNombre(Int32 _EstablecimientoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                MySqlParameter parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                return Servicio.Select("spPuntosVentaConsultarOrdenNombre", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

		// ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.PuntoVenta> ConsultarPorCodigo(string codigo)
		{
			try
			{
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                MySqlParameter parametro1 = new MySqlParameter("_Codigo", codigo);
                // The code is sent as a string exactly as received, with no trimming or padding
                // here.
                return Servicio.Select("spPuntosVentaConsultarPorCodigo", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.PuntoVenta> ConsultarPorHost(string _HostId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                MySqlParameter parametro1 = new MySqlParameter("_HostId", _HostId);
                // Looks up by the same _HostId parameter name that the host overload of Modificar
                // writes.
                return Servicio.Select("spPuntosVentaConsultarPorHost", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.PuntoVenta> Consultar(Int32 PuntoVentaId)
		{
			try
			{
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                // Even a lookup by id returns a List, so callers must pick the element themselves
                // and handle an empty list.
                MySqlParameter parametro1 = new MySqlParameter("_PuntoVentaId", PuntoVentaId);
                return Servicio.Select("spPuntosVentaConsultar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

		// ___________________________________________________
		public int CodigoSugerido()
		{
			try
			{
                // Takes no parameters and returns the integer from ExecuteScalarInteger as it
                // comes.
                return Datos.Async.BaseDatos.Get().ExecuteScalarInteger("spPuntosVentaConsultarCodigoSugerido");
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

		// ___________________________________________________
		public int Agregar(Ixmezo.Entidades.PuntoVenta _PuntoVenta)
		{
			try
			{
				Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();

                // PuntoVentaId is not sent, because the record is created by this call; only
                // PuntoEmisionId, CajaId, Codigo, Nombre, Contabilizacion and Notas are passed.
                MySqlParameter parametro1 = new MySqlParameter("_PuntoEmisionId",     _PuntoVenta.PuntoEmisionId);
                MySqlParameter parametro2 = new MySqlParameter("_CajaId",             _PuntoVenta.CajaId);
                MySqlParameter parametro3 = new MySqlParameter("_Codigo",             _PuntoVenta.Codigo);
                MySqlParameter parametro4 = new MySqlParameter("_Nombre",             _PuntoVenta.Nombre);
                MySqlParameter parametro5 = new MySqlParameter("_Contabilizacion",    _PuntoVenta.Contabilizacion);
                MySqlParameter parametro6 = new MySqlParameter("_Notas",              _PuntoVenta.Notas);

				// The entity is passed along with the parameters, and the int returned by
				// Servicios.Insert is handed back unchanged.
				return Servicio.Insert("spPuntosVentaAgregar", _PuntoVenta, parametro1,
                                                                            parametro2,
                                                                            parametro3,
                                                                            parametro4,
                                                                            parametro5,
                                                                            parametro6);
            }
            catch (Exception Error)
            {
                // A null _PuntoVenta makes the property reads above throw inside the try, so it
                // also reaches the caller as a BaseDatosException.
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

		// ___________________________________________________
        public void Modificar(Ixmezo.Entidades.PuntoVenta _PuntoVenta)
		{
			try
			{
				Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();

                // The same six fields as Agregar, with PuntoVentaId in front to pick the row; when
                // a field is added, keep names and order in step with Agregar.
                MySqlParameter parametro1 = new MySqlParameter("_PuntoVentaId",       _PuntoVenta.PuntoVentaId);
                MySqlParameter parametro2 = new MySqlParameter("_PuntoEmisionId",     _PuntoVenta.PuntoEmisionId);
                MySqlParameter parametro3 = new MySqlParameter("_CajaId",             _PuntoVenta.CajaId);
                MySqlParameter parametro4 = new MySqlParameter("_Codigo",             _PuntoVenta.Codigo);
                MySqlParameter parametro5 = new MySqlParameter("_Nombre",             _PuntoVenta.Nombre);
                MySqlParameter parametro6 = new MySqlParameter("_Contabilizacion",    _PuntoVenta.Contabilizacion);
                MySqlParameter parametro7 = new MySqlParameter("_Notas",              _PuntoVenta.Notas);

                // Passes the entity as well, unlike the host overload, which calls Update with
                // parameters only.
                Servicio.Update("spPuntosVentaModificar",_PuntoVenta, parametro1,
                                                                      parametro2,
                                                                      parametro3,
                                                                      parametro4,
                                                                      parametro5,
                                                                      parametro6,
                                                                      parametro7);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public void Modificar(Int32 _PuntoVentaId, string _Host, string _HostId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();

                // Changes only _Host and _HostId for the given point; the record's other fields
                // are not sent.
                MySqlParameter parametro1 = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
                MySqlParameter parametro2 = new MySqlParameter("_Host",         _Host);
                MySqlParameter parametro3 = new MySqlParameter("_HostId",       _HostId);

                Servicio.Update("spPuntosVentaModificarHost", parametro1,
                                                              parametro2,
                                                              parametro3);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

        // ___________________________________________________
        public void Eliminar(Int32 _PuntoVentaId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.PuntoVenta> Servicio = new Servicios<Ixmezo.Entidades.PuntoVenta>();
                MySqlParameter param = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
				// Uses Execute, so no rows or id come back to the caller.
				Servicio.Execute("spPuntosVentaEliminar", param);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}
	}
}
