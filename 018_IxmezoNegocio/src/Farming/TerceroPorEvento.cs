/*
 * Assigns terceros to eventos. It also supplies three lookups: terceros outside any group, the
 * list of groups, and the terceros already in an evento. Agregar inserts Tercero_Evento rows only
 * for terceros not yet in the evento, inside one transaction. Eliminar removes selected rows, one
 * transaction each. The reads forward to the asynchronous data class, and failures surface as
 * NegocioException with only the message.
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
using ClaseTerceroPorEvento = Ixmezo.Clases.Farming.TerceroPorEvento;

namespace Ixmezo.Negocio.Farming
{
    public class TerceroPorEvento

    {
        TerceroPorEvento() { }
        public static TerceroPorEvento Get()
        {
            return Singleton<TerceroPorEvento>.Instancia;
        }

        /// <summary>
        /// Returns entity Tercero rows. Which terceros count as not related to groups is decided by
        /// the data query.
        /// </summary>
        public List<Tercero> ConsultarTercerosNoRelacionadosAGrupos()
        {
            try
            {
                return Datos.Async.Farming.TerceroPorEvento.Get().ConsultarTercerosNoRelacionadosAGrupos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<GrupoTercero> ConsultarGrupos()
        {
            try
            {
                return Datos.Async.Farming.TerceroPorEvento.Get().ConsultarGrupos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ClaseTerceroPorEvento> ConsultarPorEvento(int eventoId)
        {
            try
            {
                return Datos.Async.Farming.TerceroPorEvento.Get().ConsultarPorEvento(eventoId);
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

                // Existing links are loaded once before the loop and not updated as rows are
                // added. So a repeated id in the input that is new to the evento is inserted once
                // for each time it appears.
                List<ClaseTerceroPorEvento> terceroPorEvento = Datos.Async.Farming.TerceroPorEvento.Get().ConsultarPorEvento(eventoId);

                foreach (TerceroPorGrupoTercero tercero in tercerosPorGrupoTercero)
                {
                    // Only entries marked Seleccionado are considered. For example, with existing
                    // TerceroIds {2}, selected input {2, 7} and unselected {9}, only 7 is
                    // inserted.
                    if (tercero.Seleccionado)
                    {
                        bool esTerceroRelacionado = false;

                        foreach (ClaseTerceroPorEvento tercerosEnEvento in terceroPorEvento)
                        {
                            // The scan continues past a match. The flag just records whether any
                            // existing link shares the TerceroId.
                            if (tercero.TerceroId == tercerosEnEvento.TerceroId) { esTerceroRelacionado = true; }
                        }

                        if (!esTerceroRelacionado)
                        {
                            Tercero_Evento terceroEvento = new Tercero_Evento();

                            terceroEvento.TerceroId = tercero.TerceroId;
                            terceroEvento.EventoId = eventoId;

                            Datos.Async.Farming.TerceroPorEvento.Get().Agregar(terceroEvento);
                        }
                    }
                }

                // One confirmation covers every insert, so a failure partway leaves
                // ConfirmarTransaccion unreached for all of them.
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

                // Checks that the tercero exists, through the Sistema data class, before touching
                // the evento's links.
                List<Tercero> terceros = Datos.Sistema.Terceros.Get().Consultar(terceroId);

                if (terceros.Count <= 0) { throw new Exception("Tercero no existe..."); }

                List<ClaseTerceroPorEvento> terceroPorEvento = Datos.Async.Farming.TerceroPorEvento.Get().ConsultarPorEvento(eventoId);

                bool esTerceroRelacionado = false;

                foreach (ClaseTerceroPorEvento tercerosEnEvento in terceroPorEvento)
                {
                    if (terceroId == tercerosEnEvento.TerceroId) { esTerceroRelacionado = true; }
                }

                // When the tercero is already in the evento nothing is inserted, yet the
                // transaction is still confirmed.
                if (!esTerceroRelacionado)
                {
                    Tercero_Evento terceroEvento = new Tercero_Evento();

                    terceroEvento.TerceroId = terceroId;
                    terceroEvento.EventoId = eventoId;

                    Datos.Async.Farming.TerceroPorEvento.Get().Agregar(terceroEvento);
                }

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(List<ClaseTerceroPorEvento> terceroPorEvento)
        {
            try
            {
                // Each selected row is deleted by Tercero_EventoId in its own transaction, and
                // unselected rows are skipped. A failure stops the loop after the earlier
                // deletions were confirmed.
                foreach (ClaseTerceroPorEvento tercerosEvento in terceroPorEvento)
                {
                    if (tercerosEvento.Seleccionado)
                    {
                        bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                        Datos.Async.Farming.TerceroPorEvento.Get().Eliminar(tercerosEvento.Tercero_EventoId);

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
