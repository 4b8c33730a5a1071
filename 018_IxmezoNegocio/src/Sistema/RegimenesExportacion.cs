using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Read-only business facade over export regimes, built the same way as TiposExportacion: a
    /// private constructor, a singleton from Get(), and errors rewrapped as NegocioException.
    /// </summary>
    public class RegimenesExportacion
    {
        private RegimenesExportacion() { }

        public static RegimenesExportacion Get()
        {
            return Singleton<RegimenesExportacion>.Instancia;
        }

        /// <summary>
        /// Consultar todos los RegimenesExportacion por código
        /// </summary>
        /// <returns> Lista de todos los RegimenesExportacion </returns>
        public List<Entidades.RegimenExportacion> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.RegimenesExportacion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar todos los RegimenesExportacion por nombre
        /// </summary>
        /// <returns> Lista de todos los RegimenesExportacion </returns>
        public List<Entidades.RegimenExportacion> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.RegimenesExportacion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar un RegimenExportacion por id
        /// </summary>
        /// <param name="regimenExportacionId">Id del RegimenExportacion</param>
        /// <returns> Lista con un RegimenExportacion </returns>
        public List<Entidades.RegimenExportacion> Consultar(Int32 regimenExportacionId)
        {
            try
            {
                // An id of zero or less means no regime was selected; it is rejected with a
                // message for the user, and the catch rewraps it with the same text.
                if (regimenExportacionId <= 0)
                {
                    throw new NegocioException("Seleccione un régimen de exportación.");
                }
                return Datos.Async.Sistema.RegimenesExportacion.Get().Consultar(regimenExportacionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
