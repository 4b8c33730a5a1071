/*
 * Business-layer lookups of the link between customs districts and ports, in either direction.
 * Each query goes to the matching singleton in Ixmezo.Datos.Async.Sistema, and any failure is
 * rethrown as a NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class DistritoAduaneroPorPuerto
    {
        #region Constructor

        private DistritoAduaneroPorPuerto() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Returns the instance held by Ixmezo.Singleton; the private constructor makes this the
        /// only way to get one.
        /// </summary>
        public static DistritoAduaneroPorPuerto Get()
        {
            return Ixmezo.Singleton<DistritoAduaneroPorPuerto>.Instancia;
        }

        public List<Ixmezo.Entidades.Puerto> ConsultarPorDistritoAduanero(int distritoAduaneroId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DistritoAduaneroPorPuerto.Get().ConsultarPorDistritoAduanero(distritoAduaneroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.DistritoAduanero> ConsultarPorPuerto(int puertoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DistritoAduaneroPorPuerto.Get().ConsultarPorPuerto(puertoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        #endregion
    }
}
