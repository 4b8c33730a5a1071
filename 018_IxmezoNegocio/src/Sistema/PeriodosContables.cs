/*
 * Business-layer lookup of accounting periods, by period id or by fiscal year id, forwarded to
 * Ixmezo.Datos.Async.Sistema.PeriodosContables through the Singleton<PeriodosContables>.Instancia
 * object. Both methods return the data layer's list unchanged, and any failure is rethrown as a
 * NegocioException carrying the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class PeriodosContables
    {
        private PeriodosContables()
        {
        }

        public static PeriodosContables Get()
        {
            return Singleton<PeriodosContables>.Instancia;
        }

        /// <summary>
        /// Even a lookup by id yields a list, which callers must check before indexing.
        /// </summary>
        public List<Ixmezo.Entidades.PeriodoContable> Consultar(int _PeriodoContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().Consultar(_PeriodoContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.PeriodoContable> ConsultarPorEjercicio(int _EjercicioContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(_EjercicioContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
