/*
 * Issues a rural credit title for a contributor, period and cadastral code, taking its number from
 * the yearly document counter of type 1, and lists titles by period and date range through the
 * data layer. Agregar does nothing for an empty or "0" identification, or when a title already
 * exists for that contributor, period and code. Otherwise it raises the counter and inserts the
 * title inside a lock.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 05/02/2016
    /// Clase de Titulos de credito rural
    /// </summary>
    public class TitulosCreditoRurales
    {
        #region Constructor

        /// <summary>
        /// Being static, one lock object is shared by every caller of Agregar in this process, so
        /// the existence check, counter read, counter update and insert run one call at a time.
        /// </summary>
        private static readonly object bloqueoNumeracion = new object();

        private TitulosCreditoRurales()
        {

        }

        /// <summary>
        /// 05/02/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static TitulosCreditoRurales Get()
        {
            return Singleton<TitulosCreditoRurales>.Instancia;
        }

        #endregion

        #region Consultas

        /// <summary>
        /// 03/02/2016
        /// Obtener los datos de la tabla
        /// </summary>
        /// <returns></returns>
        public List<TiluloCreditoRural> ConsultarPorFecha(int periodo, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.TitulosCreditoRurales.Get().ConsultarPorFecha(periodo, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                // Errors come back as NegocioException carrying only the message.
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        #region Actualizaciones
        public void Agregar(string identificacion, DateTime fechaEmision, int periodo, int codCatastral)
        {
            try
            {
                if (!string.IsNullOrEmpty(identificacion))
                {
                    // This if has no braces, so it guards the whole lock block, and identification
                    // 0 takes no number.
                    if (!identificacion.Equals("0"))
                    lock (bloqueoNumeracion)
                    {
                        var titulos = Datos.TitulosCreditoRurales.Get().ConsultarPorContribuyente(identificacion, periodo, codCatastral);
                        if (titulos.Count <= 0)
                        {
                            var titulo = new TituloCreditoRural();
                            // Reads the counter for the emission year and type 1 and uses its
                            // first row; with no row the index throws and the call fails as a
                            // NegocioException. Example: a stored 41 gives 42 for both Numero and
                            // NumeroJuicioCoactiva.
                            var numeracion = Datos.NumeracionDocumentos.Get().Consultar(fechaEmision.Year, 1);
                            var numero = numeracion[0].Numero + 1;
                            titulo.Identificacion = identificacion;
                            titulo.FechaEmision = fechaEmision;
                            titulo.Numero = numero;
                            titulo.NumeroJuicioCoactiva = numero;
                            titulo.Periodo = periodo;
                            titulo.CodCatastral = codCatastral;
                            // The counter is written back before the title is inserted, and both
                            // steps run under a lock, so a number is never issued twice here.
                            Datos.NumeracionDocumentos.Get().Modificar(fechaEmision.Year, 1, numero);
                            Datos.TitulosCreditoRurales.Get().Agregar(titulo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
