/*
 * Data access for urban properties identified by period, Zona, Sector, Manzana and Lote, with B,
 * Nivel and pH added in some calls. It lists unpaid properties and coactive collection data, reads
 * properties by partial or full key, and updates disability grade, payment details or general data
 * through three Modificar overloads. Reads use typed Servicios clients, while writes go to
 * BaseDatos.Execute. Decimals are formatted with the invariant culture so the comma-separated
 * argument list keeps its shape. Every failure is rethrown as a BaseDatosException that carries
 * only the message.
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
    public class PrediosUrbanos
    {
        private PrediosUrbanos()
        {

        }

        public static PrediosUrbanos Get()
        {
            return Singleton<PrediosUrbanos>.Instancia;
        }

        /// <summary>
        /// Quotes a value and doubles embedded apostrophes, e.g. "D'Amico" becomes 'D''Amico'. A
        /// null value becomes an empty quoted literal, because Convert.ToString(object) returns an
        /// empty string for null.
        /// </summary>
        private static string Texto(object valor)
        {
            return "'" + Convert.ToString(valor).Replace("'", "''") + "'";
        }

        public List<PrediosUrbanosNoPagados> PrediosUrbanosNoPagadosSinTitulosCreditoPorPeriodo(int _Periodo)
        {
            try
            {
                Servicios<PrediosUrbanosNoPagados> cliente = new Servicios<PrediosUrbanosNoPagados>();
                return cliente.Select("EXEC spPrediosUrbanosNoPagadosSinTitulosCreditoPorPeriodo " + _Periodo.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The identification reaches the report procedure as one quoted literal built by Texto.
        /// </summary>
        public List<BoletaNotificacionCoactiva> ConsultarBoletaNotificacionCoactiva(string identificacion)
        {
            try
            {
                Servicios<BoletaNotificacionCoactiva> cliente = new Servicios<BoletaNotificacionCoactiva>();
                return cliente.Select("EXEC repPrediosUrbanosConsultarBoletaNotificacionCoactiva " + Texto(identificacion));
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
                return cliente.Select("EXEC spPrediosUrbanosConsultarContribuyentesCoactiva ");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The parameterless overload returns every contributor; this one passes the surname
        /// through Texto as the single filter argument.
        /// </summary>
        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva(string apellido)
        {
            try
            {
                Servicios<ContribuyenteCoactiva> cliente = new Servicios<ContribuyenteCoactiva>();
                return cliente.Select("EXEC spPrediosUrbanosConsultarContribuyentesCoactivaPorApellido " + Texto(apellido));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public List<PredioUrbano> ConsultarPorLeyDiscapacidadOrdenNombre(int periodo)
        {
            try
            {
                Servicios<PredioUrbano> cliente = new Servicios<PredioUrbano>();
                // Rows are ordered by the procedure, which this call selects by name; no sorting
                // is done in C#.
                return cliente.Select("EXEC spUrbSolarConsultarPorLeyDiscapacidadPorPeriodoOrdenApellidos " + periodo);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The five-part overload matches on period, Zona, Sector, Manzana and Lote only. The next
        /// overload adds B, Nivel and pH and calls a different procedure.
        /// </summary>
        public List<PredioUrbano> Consultar(int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote)
        {
            try
            {
                Servicios<PredioUrbano> cliente = new Servicios<PredioUrbano>();
                return cliente.Select("EXEC spUrbSolarConsultarPorPeriodoPorZonaPorSectorPorManzanaPorLote " + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// All eight integers are appended unquoted, in the same order as the parameters.
        /// </summary>
        public List<PredioUrbano> Consultar(int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _B, int _Nivel, int _pH)
        {
            try
            {
                Servicios<PredioUrbano> cliente = new Servicios<PredioUrbano>();
                return cliente.Select("EXEC spUrbSolarConsultarPorPeriodoPorZonaPorSectorPorManzanaPorLotePorBPorNivelPorpH " + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _B + "," + _Nivel + "," + _pH);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// _IdContr comes first in the method signature but is sent after the four location parts
        /// and before the law flag and grade. Keep this order when editing, because the procedure
        /// reads its arguments by position.
        /// </summary>
        public void Modificar(int _IdContr, int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _LeyDiscapacidad, decimal _GradoDiscapacidad)
        {
            try
            {
                // The decimal grade is written in its invariant-culture form.
                BaseDatos.Get().Execute("EXEC spUrbSolarModificarGradoDiscapacidad " + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _IdContr + "," + _LeyDiscapacidad + "," + _GradoDiscapacidad.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// _IdContr goes after Lote here too. The payment date is quoted after conversion by
        /// ConvertDateToFormatSql, and each money amount is written invariantly, so 150.75 stays a
        /// single argument instead of becoming "150,75" under a comma-decimal culture.
        /// </summary>
        public void Modificar(int _IdContr, int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _Pagado, decimal _APagar, DateTime _FecPago, decimal _Pavim, decimal _Mora, decimal _MultaCoact, decimal _TotPagado)
        {
            try
            {
                BaseDatos.Get().Execute("EXEC spUrbSolarModificarPagado " + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _IdContr + "," + _Pagado + "," + _APagar.ToString(CultureInfo.InvariantCulture) + ",'" + BaseDatos.Get().ConvertDateToFormatSql(_FecPago) + "'" + "," + _Pavim.ToString(CultureInfo.InvariantCulture) + "," + _Mora.ToString(CultureInfo.InvariantCulture) + "," + _MultaCoact.ToString(CultureInfo.InvariantCulture) + "," + _TotPagado.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other two overloads, this one sends _IdContr as the first argument, followed
        /// by period, the seven key parts and the invariant-formatted _Pavim.
        /// </summary>
        public void Modificar(int _IdContr, int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _B, int _Nivel, int _pH, decimal _Pavim)
        {
            try
            {
                BaseDatos.Get().Execute("EXEC spUrbSolarModificarDatos " + _IdContr + "," + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _B + "," + _Nivel + "," + _pH + "," + _Pavim.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
