/*
 * Business-layer lookup of processes, forwarded to Ixmezo.Datos.Async.Sistema.Procesos through the
 * Singleton<Procesos>.Instancia object: by code, by id, all of them ordered by name, and
 * ConsultarVisiblesPorModulo for a module id. Each method returns the data layer's list unchanged,
 * and any failure is rethrown as a NegocioException carrying only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Procesos
    {
        private Procesos()
        {
        }

        public static Procesos Get()
        {
            return Singleton<Procesos>.Instancia;
        }

        /// <summary>
        /// The two Consultar overloads differ only by argument type: a string goes to the data
        /// layer's lookup by code and an int to its lookup by id, so the compile-time type of the
        /// argument picks the query.
        /// </summary>
        public List<Ixmezo.Entidades.Proceso> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Proceso> Consultar(int ProcesoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(ProcesoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Proceso> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Procesos.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Proceso> ConsultarVisiblesPorModulo(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Procesos.Get().ConsultarVisiblesPorModulo(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
