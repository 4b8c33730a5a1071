/*
 * Business wrapper for event topics, offering a single read: the topic list ordered by code, taken
 * from the Async data class.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases.Farming;
using Ixmezo.Datos.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class TemasEventos
    {
        private TemasEventos()
        { 

        }

        public static Ixmezo.Negocio.Farming.TemasEventos Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.TemasEventos>.Instancia;
        }

        public List<Ixmezo.Entidades.Farming.TemaEvento> ConsultarOrdenCodigo()
        {
            try
            {
                // Any data-layer failure is rethrown as a NegocioException that holds only the
                // message text.
                return Ixmezo.Datos.Async.Farming.TemasEventos.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
}
}
