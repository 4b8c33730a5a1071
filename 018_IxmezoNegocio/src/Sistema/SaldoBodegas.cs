/*
 * Business-layer singleton that returns a warehouse's initial total for a fiscal year from the
 * Async data layer, rethrowing any failure as a NegocioException that carries only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class SaldoBodegas
    {
        private SaldoBodegas()
        {
        }

        public static SaldoBodegas Get()
        {
            return Singleton<SaldoBodegas>.Instancia;
        }

        public decimal ConsultarTotalInicial(int _EjercicioContableId, int _BodegaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.SaldoBodegas.Get().ConsultarTotalInicial(_EjercicioContableId, _BodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
