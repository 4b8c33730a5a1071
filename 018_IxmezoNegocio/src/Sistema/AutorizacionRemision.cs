/*
 * Same shape for remissions: Get returns the instance from Singleton, and ConsultarAutorizado
 * passes a remission id unchanged to the data layer and returns its authorization list.
 */
using Ixmezo.Datos.Sistema;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    public class AutorizacionRemision
    {
        /// <summary>
        /// Having no access modifier makes this constructor private, so outside code cannot create
        /// instances with new.
        /// </summary>
        AutorizacionRemision()
        {

        }

        public static AutorizacionRemision Get()
        {
            return Singleton<AutorizacionRemision>.Instancia;
        }

        public List<Ixmezo.Entidades.AutorizacionRemision> ConsultarAutorizado(int RemisionId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AutorizacionRemision.Get().ConsultarAutorizado(RemisionId);
            }
            catch (System.Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
