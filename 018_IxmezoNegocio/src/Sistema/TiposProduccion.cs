/*
 * Read-only access to TipoProduccion rows in two orders. Each call goes straight to the Async data
 * singleton, and failures are rethrown as NegocioException messages.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposProduccion
    {
        #region Constructor

        private TiposProduccion() { }

        #endregion

        #region Metodos

        /// <summary>
        /// Returns the instance held by Ixmezo.Singleton; the private constructor blocks direct
        /// creation.
        /// </summary>
        public static TiposProduccion Get()
        {
            return Ixmezo.Singleton<TiposProduccion>.Instancia;
        }

        public List<Ixmezo.Entidades.TipoProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposProduccion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Takes no parameters and does no checks; it differs from ConsultarOrdenCodigo only in the
        /// data method it calls.
        /// </summary>
        public List<Ixmezo.Entidades.TipoProduccion> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.TiposProduccion.Get().ConsultarOrdenNombre();
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        #endregion
    }
}
