/*
 * Reads and adds credit titles for urban properties, keyed by period plus the seven-part location
 * Zona, Sector, Manzana, Lote, B, Nivel, PH. Queries go through typed Servicios clients. Adding
 * goes to BaseDatos.Execute. Dates pass through BaseDatos.ConvertDateToFormatSql and are quoted,
 * and identification strings pass through Texto. Any failure is rethrown as a BaseDatosException
 * that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class TitulosCreditoUrbano
    {
        private TitulosCreditoUrbano()
        {

        }

        public static TitulosCreditoUrbano Get()
        {
            return Singleton<TitulosCreditoUrbano>.Instancia;
        }

        /// <summary>
        /// Single-quotes a value and doubles inner quotes, so the identification always arrives as
        /// one string literal.
        /// </summary>
        private static string Texto(object valor)
        {
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the same period-and-date-range call as the rural class; both dates are formatted
        /// by ConvertDateToFormatSql before being quoted.
        /// </summary>
        public List<TiluloCreditoUrbano> ConsultarPorFecha(int periodo, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<TiluloCreditoUrbano> cliente = new Servicios<TiluloCreditoUrbano>();
                return cliente.Select("EXEC spTitulosCreditoConsultarPorFecha " + periodo + ",'" + BaseDatos.Get().ConvertDateToFormatSql(fechaDesde) + "','" + BaseDatos.Get().ConvertDateToFormatSql(fechaHasta) + "'");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// A null _TituloCredito fails while the string is built and surfaces as a
        /// BaseDatosException.
        /// </summary>
        public void Agregar(TituloCreditoUrbano _TituloCredito)
        {
            try
            {
                Servicios<TiluloCreditoUrbano> cliente = new Servicios<TiluloCreditoUrbano>();
                // After the quoted identification, the quoted emission date, Numero,
                // NumeroJuicioCoactiva and Periodo, the seven location parts follow in the fixed
                // order Zona, Sector, Manzana, Lote, B, Nivel, PH.
                BaseDatos.Get().Execute("EXEC spTitulosCreditoAgregar " + Texto(_TituloCredito.Identificacion) + ",'" + BaseDatos.Get().ConvertDateToFormatSql(_TituloCredito.FechaEmision) + "'," + _TituloCredito.Numero + "," + _TituloCredito.NumeroJuicioCoactiva + "," + _TituloCredito.Periodo + "," + _TituloCredito.Zona + "," + _TituloCredito.Sector + "," + _TituloCredito.Manzana + "," + _TituloCredito.Lote + "," + _TituloCredito.B + "," + _TituloCredito.Nivel + "," + _TituloCredito.PH);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The identification is quoted through Texto, and the period and seven location parts
        /// follow as unquoted integers in signature order.
        /// </summary>
        public List<TituloCreditoUrbano> ConsultarPorContribuyente(string _Identificacion, int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _B, int _Nivel, int _PH)
        {
            try
            {
                Servicios<TituloCreditoUrbano> cliente = new Servicios<TituloCreditoUrbano>();
                return cliente.Select("EXEC spTitulosCreditoConsultarPorContribuyente " + Texto(_Identificacion) + "," + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _B + "," + _Nivel + "," + _PH);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
