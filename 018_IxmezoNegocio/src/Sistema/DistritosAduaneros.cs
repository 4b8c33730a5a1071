/*
 * Reads customs districts from the data layer, either the whole list in one of two orders or the
 * rows for one id. Any failure is wrapped in a NegocioException that keeps only the original
 * message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class DistritosAduaneros
    {
        #region Constructor

        private DistritosAduaneros() { }

        #endregion

        #region Metodos

        public static DistritosAduaneros Get()
        {
            return Ixmezo.Singleton<DistritosAduaneros>.Instancia;
        }

        public List<Ixmezo.Entidades.DistritoAduanero> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DistritosAduaneros.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.DistritoAduanero> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DistritosAduaneros.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        public List<Ixmezo.Entidades.DistritoAduanero> Consultar(int distritoAduaneroId)
        {
            try
            {
                // Ids of zero or below are refused before the data layer is called. The
                // NegocioException thrown here is caught by the catch below and rethrown with the
                // same message, so the caller sees this prompt text.
                if (distritoAduaneroId <= 0)
                {
                    throw new NegocioException("Seleccione un distrito aduanero.");
                }

                // The result is a list, so a positive id with no row comes back as an empty list
                // rather than an error.
                return Ixmezo.Datos.Async.Sistema.DistritosAduaneros.Get().Consultar(distritoAduaneroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);

            }
        }

        #endregion
    }
}
