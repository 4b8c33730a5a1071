/*
 * Assigns terceros to encuestas without repeating existing assignments. Both Agregar overloads
 * read the encuesta's current terceros once, compare ids, and insert a Tercero_Encuesta only for
 * terceros not yet present, all inside one transaction. The single-tercero overload first checks
 * that the tercero exists. Eliminar deletes selected rows one transaction at a time, and the reads
 * forward to the asynchronous data class. Failures reach callers as NegocioException with the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using Ixmezo.Clases;
using Tercero = Ixmezo.Entidades.Tercero;
using ClaseTerceroPorEncuesta = Ixmezo.Clases.Farming.TerceroPorEncuesta;

namespace Ixmezo.Negocio.Farming
{
    public class TerceroPorEncuesta
    {
        TerceroPorEncuesta() { }
        public static TerceroPorEncuesta Get()
        {
            return Singleton<TerceroPorEncuesta>.Instancia;
        }

        /// <summary>
        /// Forwards to the data method ConsultarPorTercero and returns the encuestas of that
        /// tercero.
        /// </summary>
        public List<Encuesta> ConsultarPorGrupoTercero(int terceroId)
        {
            try
            {
                return Datos.Async.Farming.TerceroPorEncuesta.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// The eventoId parameter is used as the encuesta id.
        /// </summary>
        public List<ClaseTerceroPorEncuesta> ConsultarPorEncuesta(int eventoId)
        {
            try
            {
                return Datos.Async.Farming.TerceroPorEncuesta.Get().ConsultarPorEncuesta(eventoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public void Agregar(List<TerceroPorGrupoTercero> tercerosPorGrupoTercero, int eventoId)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // The existing links are read once and not refreshed inside the loop. With current
                // TerceroIds {3, 8} and input {3, 5}, only 5 is inserted. An id listed twice in
                // the input but absent here is inserted twice.
                List<ClaseTerceroPorEncuesta> terceroPorEvento = Datos.Async.Farming.TerceroPorEncuesta.Get().ConsultarPorEncuesta(eventoId);

                // Every entry in the input is considered; this overload does not look at a
                // Seleccionado flag.
                foreach (TerceroPorGrupoTercero tercero in tercerosPorGrupoTercero)
                {
                    bool esTerceroRelacionado = false;

                    foreach (ClaseTerceroPorEncuesta tercerosEnEvento in terceroPorEvento)
                    {
                        // The inner loop keeps scanning after a match. The flag only records
                        // whether any existing link has the same TerceroId.
                        if (tercero.TerceroId == tercerosEnEvento.TerceroId) { esTerceroRelacionado = true; }
                    }

                    if (!esTerceroRelacionado)
                    {
                        Tercero_Encuesta terceroEvento = new Tercero_Encuesta();

                        terceroEvento.TerceroId = tercero.TerceroId;
                        terceroEvento.EncuestaId = eventoId;

                        Datos.Async.Farming.TerceroPorEncuesta.Get().Agregar(terceroEvento);
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public void Agregar(int terceroId, int eventoId)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                List<Tercero> terceros = Datos.Sistema.Terceros.Get().Consultar(terceroId);

                // An unknown tercero stops the method before any insert, and the transaction is
                // not confirmed.
                if (terceros.Count <= 0) { throw new Exception("Tercero no existe..."); }

                List<ClaseTerceroPorEncuesta> terceroPorEvento = Datos.Async.Farming.TerceroPorEncuesta.Get().ConsultarPorEncuesta(eventoId);

                bool esTerceroRelacionado = false;

                foreach (ClaseTerceroPorEncuesta tercerosEnEvento in terceroPorEvento)
                {
                    if (terceroId == tercerosEnEvento.TerceroId) { esTerceroRelacionado = true; }
                }

                if (!esTerceroRelacionado)
                {
                    Tercero_Encuesta terceroEvento = new Tercero_Encuesta();

                    terceroEvento.TerceroId = terceroId;
                    terceroEvento.EncuestaId = eventoId;

                    Datos.Async.Farming.TerceroPorEncuesta.Get().Agregar(terceroEvento);
                }

                // Confirmed even when the tercero was already linked and nothing was written.
                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(List<ClaseTerceroPorEncuesta> terceroPorEncuesta)
        {
            try
            {
                // Each selected row is removed in its own transaction by Tercero_EncuestaId. A
                // failure stops the loop, and the earlier deletions are already confirmed.
                foreach (ClaseTerceroPorEncuesta terceroPorEvento in terceroPorEncuesta)
                {
                    if (terceroPorEvento.Seleccionado)
                    {
                        bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                        Datos.Async.Farming.TerceroPorEncuesta.Get().Eliminar(terceroPorEvento.Tercero_EncuestaId);

                        BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
