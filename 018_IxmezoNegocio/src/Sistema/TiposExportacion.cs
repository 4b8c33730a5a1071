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
    /// Read-only business facade over export types; every failure is passed on as NegocioException
    /// carrying the original message.
    /// </summary>
    public class TiposExportacion
    {
        private TiposExportacion() { }

        public static TiposExportacion Get()
        {
            return Singleton<TiposExportacion>.Instancia;
        }

        /// <summary>
        /// Consultar todos los tipos de exportación por código
        /// </summary>
        /// <returns> Lista de todos los tipos de exportación </returns>
        public List<Entidades.TipoExportacion> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposExportacion.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar todos los tipos de exportación por nombre
        /// </summary>
        /// <returns> Lista de todos los tipos de exportación </returns>
        public List<Entidades.TipoExportacion> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposExportacion.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar un TipoExportacion por id
        /// </summary>
        /// <param name="tipoExportacionId">Id del TipoExportacion</param>
        /// <returns> Lista con un TipoExportacion </returns>
        public List<Entidades.TipoExportacion> Consultar(Int32 tipoExportacionId)
        {
            try
            {
                // Zero or negative ids are treated as "nothing selected" and rejected before the
                // data layer is called. Because the catch wraps that exception a second time, the
                // message still reaches the caller unchanged.
                if (tipoExportacionId <= 0)
                {
                    throw new NegocioException("Seleccione un tipo de exportación.");
                }
                return Datos.Async.Sistema.TiposExportacion.Get().Consultar(tipoExportacionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
