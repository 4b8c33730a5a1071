/*
 * Returns the novedades ordered by code by forwarding to the asynchronous Farming data class. Any
 * failure is rewrapped as a NegocioException with the same message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Farming
{
    public class Novedades
    {
        Novedades() {}
        /// <summary>
        /// Returns the shared instance from Singleton. The private constructor keeps other classes
        /// from creating one.
        /// </summary>
        public static Novedades Get()
        {
            return Singleton<Novedades>.Instancia;
        }

        public List<Novedad> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Farming.Novedades.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
