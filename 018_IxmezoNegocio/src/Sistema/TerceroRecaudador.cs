/*
 * Looks up collecting third parties by code, by their own id or by third-party id. Each lookup
 * forwards to the data layer and rethrows failures as a NegocioException with the message only.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    /// <summary>
    /// Read-only facade for collecting third parties; it returns the entity type of the same name
    /// from Ixmezo.Entidades.
    /// </summary>
    public class TerceroRecaudador
    {
        //PATRON SINGLETON
        private TerceroRecaudador()
        { }
        public static TerceroRecaudador Get()
        {
            return Singleton<TerceroRecaudador>.Instancia;
        }

        /// <summary>
        /// Results come back as a list, possibly empty, exactly as the data layer produced them.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroRecaudador> ConsultarPorCodigo(String codigo)
        {
            try
            {
                return Datos.TerceroRecaudador.Get().ConsultarPorCodigo(codigo);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by this record's own id, still returning a list.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroRecaudador> Consultar(Int32 idTerceroRecaudador)
        {
            try
            {
                return Datos.TerceroRecaudador.Get().Consultar(idTerceroRecaudador);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by the related third party's id rather than by this record's own id, unlike
        /// Consultar.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroRecaudador> ConsultarIdTercero(Int32 idTercero)
        {
            try
            {
                return Datos.TerceroRecaudador.Get().ConsultarIdTercero(idTercero);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
