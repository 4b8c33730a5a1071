/*
 * Returns the question types ordered by code from the asynchronous Farming data class. Failures
 * are rewrapped as a NegocioException with the same message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class TiposPregunta
    {
        TiposPregunta (){}
        /// <summary>
        /// Hands out the one shared instance from Singleton. The private constructor blocks direct
        /// creation.
        /// </summary>
        public static TiposPregunta Get()
        {
            return Singleton<TiposPregunta>.Instancia;
        }

        public List<TipoPregunta> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Farming.TiposPregunta.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
