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
    /// Clase de Titulos de credito urbano
    /// </summary>
    public class TitulosCreditoUrbanos
    {
        #region Constructor

        private TitulosCreditoUrbanos()
        {

        }

        /// <summary>
        /// 05/02/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static TitulosCreditoUrbanos Get()
        {
            return Singleton<TitulosCreditoUrbanos>.Instancia;
        }

        #endregion

        #region Consultas

        /// <summary>
        /// 02/02/2016
        /// Obtener los datos de la tabla
        /// </summary>
        /// <returns></returns>
        public List<TiluloCreditoUrbano> ConsultarPorFecha(int periodo, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.TitulosCreditoUrbano.Get().ConsultarPorFecha(periodo, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        #region Actualizaciones
        public void Agregar(string identificacion, DateTime fechaEmision, int periodo, int zona, int sector, int manzana, int lote, int b, int nivel, int pH)
        {
            try
            {
                if (!string.IsNullOrEmpty(identificacion))
                {
                    // An empty identification or the value "0" issues no title.
                    if (!identificacion.Equals("0"))
                    {
                        // Only one title is issued for each taxpayer, period and full seven-part
                        // property key.
                        var titulos = Datos.TitulosCreditoUrbano.Get().ConsultarPorContribuyente(identificacion, periodo, zona, sector, manzana, lote, b, nivel, pH);
                        if (titulos.Count <= 0)
                        {
                            var titulo = new TituloCreditoUrbano();
                            var numeracion = Datos.NumeracionDocumentos.Get().Consultar(fechaEmision.Year, 1);
                            // This takes the next number from the same counter as rural titles
                            // (series 1 of the year), so urban and rural titles share one
                            // sequence.
                            var numero = numeracion[0].Numero + 1;
                            titulo.Identificacion = identificacion;
                            titulo.FechaEmision = fechaEmision;
                            titulo.Numero = numero;
                            titulo.NumeroJuicioCoactiva = numero;
                            titulo.Periodo = periodo;
                            titulo.Zona = zona;
                            titulo.Sector = sector;
                            titulo.Manzana = manzana;
                            titulo.Lote = lote;
                            titulo.B = b;
                            titulo.Nivel = nivel;
                            titulo.PH = pH;
                            // The counter is written back before the title is inserted, so a
                            // failed update issues no title and leaves no number to be reused.
                            // The two steps are not in one transaction, so concurrent calls can
                            // still issue the same number.
                            Datos.NumeracionDocumentos.Get().Modificar(fechaEmision.Year, 1, numero);
                            Datos.TitulosCreditoUrbano.Get().Agregar(titulo);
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
