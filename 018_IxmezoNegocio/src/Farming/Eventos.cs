/*
 * Business rules for events. Reads are forwarded to the Async data class, while Agregar and
 * Modificar pad codes to three digits, refuse a code held by another event and save inside a
 * transaction tagged with an event transaction code and permission. Consultar unwraps the single
 * record from the data layer's list, and Modificar relies on it. Every failure is rethrown as a
 * NegocioException that carries only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Farming
{
    public class Eventos
    {
        private Eventos() { }

        public static Ixmezo.Negocio.Farming.Eventos Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.Eventos>.Instancia;
        }

        public List<Entidades.Farming.Evento> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Eventos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Entidades.Farming.Evento> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Eventos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Entidades.Farming.Evento> ConsultarPorCodigo(String codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Eventos.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public Entidades.Farming.Evento Consultar(int marcaProductoId)
        {
            try
            {
                // Takes the first element of the list. An id with no record raises an index error,
                // which becomes a NegocioException here.
                return Ixmezo.Datos.Async.Farming.Eventos.Get().Consultar(marcaProductoId)[0];
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public String CodigoSugerido()
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Farming.Eventos.Get().CodigoSugerido();
                // Pads to three digits: 9 becomes "009", while 1000 stays "1000".
                return codigo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public int Agregar(String codigo, String nombre, DateTime fechaDesde, DateTime fechaHasta,String teorico, String practico)
        {
            try
            {
                // The transaction is opened with EVENTOS_AGREGAR and the EVENTOS permission before
                // the duplicate check, so a duplicate code also ends without the confirm.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.EVENTOS_AGREGAR, Constantes.PERMISOS.EVENTOS);

                Entidades.Farming.Evento evento = new Entidades.Farming.Evento();

                //Consulta de una lista por codigo
                List<Ixmezo.Entidades.Farming.Evento> oEvento;
                // The duplicate check and the stored value both use the padded code, so "12" and
                // "012" collide.
                oEvento = Ixmezo.Negocio.Farming.Eventos.Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                if (oEvento.Count > 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }
                // Fields are copied as given. The dates are not compared, so a fechaDesde later
                // than fechaHasta is accepted.
                evento.Codigo = codigo.PadLeft(3, '0');
                evento.Nombre = nombre;
                evento.FechaDesde = fechaDesde;
                evento.FechaHasta = fechaHasta;
                evento.Teorico = teorico;
                evento.Practico = practico;
                int eventoId = Ixmezo.Datos.Async.Farming.Eventos.Get().Agregar(evento);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return eventoId;
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Modificar(int eventoId, String codigo, String nombre, DateTime fechaDesde, DateTime fechaHasta, String teorico, String practico)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.EVENTOS_MODIFICAR, Constantes.PERMISOS.EVENTOS);

                // The duplicate lookup uses the same three-digit padded form as the stored value
                // below.
                List<Ixmezo.Entidades.Farming.Evento> oEventoCodigo = Ixmezo.Negocio.Farming.Eventos.Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                // If eventoId has no record, Consultar's index error is thrown here.
                Ixmezo.Entidades.Farming.Evento oEvento = Ixmezo.Negocio.Farming.Eventos.Get().Consultar(eventoId);

                // More than one event with the padded code is refused as an inconsistent lookup.
                // Exactly one match passes only when it is this event, for example when event 3
                // keeps its own code.
                if (oEventoCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + oEventoCodigo.Count + " o más registros");
                }
                else if (oEventoCodigo.Count == 1)
                {
                    if (oEventoCodigo[0].EventoId != oEvento.EventoId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                // The loaded entity is edited in place and passed to Modificar, so any field not
                // set here is sent with its loaded value.
                oEvento.Codigo = codigo.PadLeft(3, '0');
                oEvento.Nombre = nombre;
                oEvento.FechaDesde = fechaDesde;
                oEvento.FechaHasta = fechaHasta;
                oEvento.Teorico = teorico;
                oEvento.Practico = practico;
              
                //Grabar y conformar al final
                Ixmezo.Datos.Async.Farming.Eventos.Get().Modificar(oEvento);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Eliminar(int marcaProductoId)
        {
            try
            {
                // Deletion goes straight to the data layer, and this method does no existence
                // check of its own.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.EVENTOS_ELIMINAR, Constantes.PERMISOS.EVENTOS);
                Ixmezo.Datos.Async.Farming.Eventos.Get().Eliminar(marcaProductoId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}
