/*
 * Business-layer operations on points of sale. Lookups forward to the data layer, while Agregar,
 * Modificar, AsignarHost, QuitarHost and Eliminar each wrap their write between IniciarTransaccion
 * and ConfirmarTransaccion, using the returned flag. Agregar and Modificar check codes for
 * duplicates through ConsultarPorCodigo, and AsignarHost refuses a host id already held by a
 * different point of sale. Every error, including the checks' own NegocioException, is rethrown as
 * a new NegocioException with the same message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class PuntosVenta
    {
        //PATRON SINGLETON
        private PuntosVenta()
        { }
        public static PuntosVenta Get()
        {
            return Singleton<PuntosVenta>.Instancia;
        }

        /// <summary>
        /// Picks the first row of the establishment's ConsultarOrdenCodigo list as the point of
        /// sale for the session.
        /// </summary>
        public PuntoVenta ConsultarParaSesion(Int32 establecimientoId)
        {
            try
            {
                List<PuntoVenta> puntosVenta = Datos.PuntosVenta.Get().ConsultarOrdenCodigo(establecimientoId);
                if (puntosVenta.Count <= 0)
                { puntosVenta = new List<PuntoVenta>(); }
                return puntosVenta[0];              
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same three-digit formatting of the suggested code as elsewhere: 5 gives "005".
        /// </summary>
        public String CodigoSugerido()
        {
            try
            {
                Int32 codigo = Datos.PuntosVenta.Get().CodigoSugerido();
                return (codigo.ToString().PadLeft(3, '0'));
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<PuntoVenta> ConsultarOrdenCodigo(Int32 _EstablecimientoId)
        {
            try
            {
                return Datos.PuntosVenta.Get().ConsultarOrdenCodigo(_EstablecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<PuntoVenta> ConsultarOrdenNombre(Int32 _EstablecimientoId)
        {
            try
            {
                return Datos.PuntosVenta.Get().ConsultarOrdenNombre(_EstablecimientoId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The code lookup takes no establishment, so duplicate checks built on it span all
        /// establishments.
        /// </summary>
        public List<PuntoVenta> ConsultarPorCodigo(String codigo)
        {
            try
            {
                return Datos.PuntosVenta.Get().ConsultarPorCodigo(codigo);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list even for a single id; Modificar edits element 0 of it.
        /// </summary>
        public List<PuntoVenta> Consultar(Int32 PuntoVentaId)
        {
            try
            {
                return Datos.PuntosVenta.Get().Consultar(PuntoVentaId);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Add, modify and delete all pass the same EstablecimientoModificarPuntoVenta permission
        /// constant, each alongside its own transaction constant.
        /// </summary>
        public Int32 Agregar(
            Int32 puntoEmisionId,
            Int32 cajaId,
            String codigo,
            String nombre,
            String contabilizacion,
            String notas)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.EstablecimientoAgregarPuntoVenta,
                    Constantes.PERMISOS.EstablecimientoModificarPuntoVenta);
                PuntoVenta puntoVenta = new PuntoVenta();

                // Any existing row with this code rejects the insert before the data-layer Agregar
                // runs.
                List<PuntoVenta> consultarPorCodigo = Get().ConsultarPorCodigo(codigo);
                if (consultarPorCodigo.Count > 0)
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);

                puntoVenta.PuntoEmisionId = puntoEmisionId;
                puntoVenta.CajaId = cajaId;
                puntoVenta.Codigo = codigo;
                puntoVenta.Nombre = nombre;
                puntoVenta.Contabilizacion = contabilizacion;
                puntoVenta.Notas = notas;

                Int32 idPuntoVenta = Datos.PuntosVenta.Get().Agregar(puntoVenta);

                BaseDatos.Get().ConfirmarTransaccion(continuar);

                return idPuntoVenta;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Edits the loaded record and writes it back, so only the six given fields change.
        /// </summary>
        public void Modificar(
            Int32 puntoVentaId,
            Int32 puntoEmisionId,
            Int32 cajaId,
            String codigo,
            String nombre,
            String contabilizacion,
            String notas)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.EstablecimientoModificarPuntoVenta,
                    Constantes.PERMISOS.EstablecimientoModificarPuntoVenta);

                List<PuntoVenta> consultarPorCodigo = Get().ConsultarPorCodigo(codigo);
                List<PuntoVenta> consultarPuntoVenta = Get().Consultar(puntoVentaId);

                // Several rows sharing one code are reported as an inconsistent lookup rather than
                // as a duplicate.
                if (consultarPorCodigo.Count > 1)
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + consultarPorCodigo.Count.ToString() + " o más registros");

                // A single match must be the record being edited. For example, editing point 3
                // with its own code "002" passes, but using code "004" of point 7 fails.
                if (consultarPorCodigo.Count == 1)
                    if (consultarPorCodigo[0].PuntoVentaId != consultarPuntoVenta[0].PuntoVentaId)
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);


                consultarPuntoVenta[0].PuntoEmisionId = puntoEmisionId;
                consultarPuntoVenta[0].CajaId = cajaId;
                consultarPuntoVenta[0].Codigo = codigo;
                consultarPuntoVenta[0].Nombre = nombre;
                consultarPuntoVenta[0].Contabilizacion = contabilizacion;
                consultarPuntoVenta[0].Notas = notas;
                
                Datos.PuntosVenta.Get().Modificar(consultarPuntoVenta[0]);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Binds a machine, given by host and hostId, to a point of sale. Rebinding a point to the
        /// hostId it already holds passes the check below.
        /// </summary>
        public void AsignarHost(
            Int32 puntoVentaId,
            String host,
            String hostId)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion();

                List<PuntoVenta> puntosVenta = Datos.PuntosVenta.Get().ConsultarPorHost(hostId);
                // Rejects the hostId when it is already bound to any other point of sale.
                if (puntosVenta.Count > 1 ||
                    (puntosVenta.Count == 1 && puntosVenta[0].PuntoVentaId != puntoVentaId))
                {
                    throw new NegocioException("Ya existe un equipo registrado con este equipo.");
                }

                // These checks read the session's Variables.Host and Variables.HostId rather than
                // the host and hostId arguments, and they run after the duplicate lookup.
                if (String.IsNullOrEmpty(Variables.Host))
                { throw new NegocioException("Host no existe."); }

                if (String.IsNullOrEmpty(Variables.HostId))
                { throw new NegocioException("HostId no existe."); }

                // Calls the three-argument Modificar overload, which receives only the id, host
                // and hostId.
                Datos.PuntosVenta.Get().Modificar(puntoVentaId, host, hostId);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Clears the binding by writing empty strings for both host and hostId, with no lookup
        /// first.
        /// </summary>
        public void QuitarHost(Int32 puntoVentaId)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion();

                Datos.PuntosVenta.Get().Modificar(puntoVentaId,"","");

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id with no checks in this layer.
        /// </summary>
        public void Eliminar(Int32 PuntosVentaId)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.EstablecimientoEliminarPuntoVenta,
                    Constantes.PERMISOS.EstablecimientoModificarPuntoVenta);

                Datos.PuntosVenta.Get().Eliminar(PuntosVentaId);

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
