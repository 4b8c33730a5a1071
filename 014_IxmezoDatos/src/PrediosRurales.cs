/*
 * Data access for rural properties. It lists unpaid properties that have no credit titles for a
 * period, contributor lists and notice slips for coactive collection, and properties under the
 * disability law. It also reads and updates one property by period and _CodCatastral. Reads go
 * through typed Servicios clients and the update goes through BaseDatos.Execute. String arguments
 * pass through Texto, and decimals are written in invariant culture. Every failure becomes a
 * BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class PrediosRurales
    {
        private PrediosRurales()
        {

        }

        public static PrediosRurales Get()
        {
            return Singleton<PrediosRurales>.Instancia;
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote, so "O'Neil" becomes
        /// 'O''Neil' and reaches the procedure as one string literal. Convert.ToString(object)
        /// turns null into an empty string, so a null argument gives an empty quoted literal
        /// instead of throwing.
        /// </summary>
        private static string Texto(object valor)
        {
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        public List<PrediosRuralesNoPagados> PrediosRuralesNoPagadosSinTitulosCreditoPorPeriodo(int _Periodo)
        {
            try
            {
                Servicios<PrediosRuralesNoPagados> cliente = new Servicios<PrediosRuralesNoPagados>();
                // The period is the only argument; rows are mapped into PrediosRuralesNoPagados
                // entities.
                return cliente.Select("EXEC spPrediosRuralesNoPagadosSinTitulosCreditoPorPeriodo " + _Periodo.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<BoletaNotificacionCoactiva> ConsultarBoletaNotificacionCoactiva(string identificacion)
        {
            try
            {
                Servicios<BoletaNotificacionCoactiva> cliente = new Servicios<BoletaNotificacionCoactiva>();
                // The identification is passed as a quoted literal through Texto, not appended
                // raw.
                return cliente.Select("EXEC repPrediosRuralesConsultarBoletaNotificacionCoactiva " + Texto(identificacion));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva()
        {
            try
            {
                Servicios<ContribuyenteCoactiva> cliente = new Servicios<ContribuyenteCoactiva>();
                // The parameterless overload returns the whole contributor list; the overload
                // below filters it by surname.
                return cliente.Select("EXEC spPrediosRuralesConsultarContribuyentesCoactiva ");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva(string apellido)
        {
            try
            {
                Servicios<ContribuyenteCoactiva> cliente = new Servicios<ContribuyenteCoactiva>();
                // The surname goes through Texto, so an apostrophe in a name is doubled rather
                // than ending the literal.
                return cliente.Select("EXEC spPrediosRuralesConsultarContribuyentesCoactivaPorApellido " + Texto(apellido));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<PredioRural> ConsultarPorLeyDiscapacidadOrdenNombre(int periodo)
        {
            try
            {
                Servicios<PredioRural> cliente = new Servicios<PredioRural>();
                // The period is appended through implicit int-to-string conversion, which gives
                // the same digits as ToString().
                return cliente.Select("EXEC spRurSolarConsultarPorLeyDiscapacidadPorPeriodoOrdenNombre " + periodo);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<PredioRural> Consultar(int _Periodo, int _CodCatastral)
        {
            try
            {
                Servicios<PredioRural> cliente = new Servicios<PredioRural>();
                // Two unquoted integers, period first, then _CodCatastral; e.g. 2023 and 1501 give
                // "EXEC spRurSolarConsultarPorPeriodoPorCodCatastral 2023,1501".
                return cliente.Select("EXEC spRurSolarConsultarPorPeriodoPorCodCatastral " + _Periodo + "," + _CodCatastral);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Argument order is period, _CodCatastral, quoted titular id, the disability-law flag and
        /// then the grade, matching the procedure's positional parameters.
        /// </summary>
        public void Modificar(int _Periodo, int _CodCatastral, string _IDTitular, int _LeyDiscapacidad, decimal _GradoDiscapacidad)
        {
            try
            {
                // Unlike the queries, this goes straight to BaseDatos.Execute instead of a
                // Servicios client. The decimal grade is appended using its invariant-culture form.
                BaseDatos.Get().Execute("EXEC spRurSolarModificarGradoDiscapacidad " + _Periodo + "," + _CodCatastral + "," + Texto(_IDTitular) + "," + _LeyDiscapacidad + "," + _GradoDiscapacidad.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
