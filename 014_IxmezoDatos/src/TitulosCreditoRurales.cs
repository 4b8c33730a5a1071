/*
 * Reads and adds credit titles for rural properties. Queries run through typed Servicios clients.
 * Adding goes to BaseDatos.Execute. Dates are converted with BaseDatos.ConvertDateToFormatSql and
 * wrapped in quotes. Identification strings go through Texto. Every failure is rethrown as a
 * BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class TitulosCreditoRurales
    {
        private TitulosCreditoRurales()
        {

        }

        public static TitulosCreditoRurales Get()
        {
            return Singleton<TitulosCreditoRurales>.Instancia;
        }

        /// <summary>
        /// Same quoting helper as in the property classes: the value is single-quoted and embedded
        /// quotes are doubled, so it reaches the procedure as one literal.
        /// </summary>
        private static string Texto(object valor)
        {
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        /// <summary>
        /// The period is unquoted, and both dates are converted by ConvertDateToFormatSql and
        /// wrapped in single quotes, giving the shape "EXEC spTitulosCreditoConsultarPorFecha
        /// 2023,'&lt;from&gt;','&lt;to&gt;'".
        /// </summary>
        public List<TiluloCreditoRural> ConsultarPorFecha(int periodo, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                Servicios<TiluloCreditoRural> cliente = new Servicios<TiluloCreditoRural>();
                return cliente.Select("EXEC spTitulosCreditoConsultarPorFecha " + periodo + ",'" + BaseDatos.Get().ConvertDateToFormatSql(fechaDesde) + "','" + BaseDatos.Get().ConvertDateToFormatSql(fechaHasta) + "'");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// A null _TituloCredito raises NullReferenceException while the string is built, and the
        /// catch turns it into a BaseDatosException.
        /// </summary>
        public void Agregar(TituloCreditoRural _TituloCredito)
        {
            try
            {
                Servicios<TiluloCreditoRural> cliente = new Servicios<TiluloCreditoRural>();
                // Argument order is quoted identification, quoted emission date, Numero,
                // NumeroJuicioCoactiva, Periodo and CodCatastral, matching the procedure's
                // positional parameters.
                BaseDatos.Get().Execute("EXEC spTitulosCreditoAgregar " + Texto(_TituloCredito.Identificacion) + ",'" + BaseDatos.Get().ConvertDateToFormatSql(_TituloCredito.FechaEmision) + "'," + _TituloCredito.Numero + "," + _TituloCredito.NumeroJuicioCoactiva + "," + _TituloCredito.Periodo + "," + _TituloCredito.CodCatastral);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The identification is quoted through Texto, while the period and _CodCatastral follow as
        /// plain integers.
        /// </summary>
        public List<TituloCreditoRural> ConsultarPorContribuyente(string _Identificacion, int _Periodo, int _CodCatastral)
        {
            try
            {
                Servicios<TituloCreditoRural> cliente = new Servicios<TituloCreditoRural>();
                return cliente.Select("EXEC spTitulosCreditoConsultarPorContribuyente " + Texto(_Identificacion) + "," + _Periodo + "," + _CodCatastral);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

    }
}
