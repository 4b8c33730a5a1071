/*
 * Business-layer facade over urban property records, each keyed by period plus zona, sector,
 * manzana and lote. The queries cover unpaid properties without credit titles, coercive-collection
 * notices and taxpayers, and properties under the disability law. The two Modificar overloads
 * update either the disability data or the payment data of one property inside a BaseDatos
 * transaction. Each method delegates to the data-layer PrediosUrbanos and rethrows any failure as
 * a NegocioException that keeps only the original message.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Datos;

namespace Ixmezo.Negocio
{
    public class PrediosUrbanos
    {
        #region Constructores
        private PrediosUrbanos()
        {
        }
        #endregion

        #region Metodos Publicos
        public static PrediosUrbanos Get()
        {
            return Singleton<PrediosUrbanos>.Instancia;
        }

        /// <summary>
        /// Filters by one period only; the data layer decides which properties count as unpaid and
        /// untitled.
        /// </summary>
        public List<PrediosUrbanosNoPagados> PrediosUrbanosNoPagadosSinTitulosCreditoPorPeriodo(int periodo)
        {
            try
            {
                Ixmezo.Datos.PrediosUrbanos predUrbanos = Ixmezo.Datos.PrediosUrbanos.Get();
                return predUrbanos.PrediosUrbanosNoPagadosSinTitulosCreditoPorPeriodo(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The identification is passed on unchanged, with none of the wildcard handling the
        /// surname search applies.
        /// </summary>
        public List<BoletaNotificacionCoactiva> ConsultarBoletaNotificacionCoactiva(string identificacion)
        {
            try
            {
                return Ixmezo.Datos.PrediosUrbanos.Get().ConsultarBoletaNotificacionCoactiva(identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva()
        {
            try
            {
                return Ixmezo.Datos.PrediosUrbanos.Get().ConsultarContribuyentesCoactiva();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Turns the user's * wildcard into % and appends a trailing %, which makes it a prefix
        /// search. For example, "GAR*Z" becomes "GAR%Z%": GAR, then anything, then Z, then
        /// anything. A null apellido throws on Replace and reaches the caller as a
        /// NegocioException.
        /// </summary>
        public List<ContribuyenteCoactiva> ConsultarContribuyentesCoactiva(string apellido)
        {
            try
            {
                apellido = apellido.Replace("*", "%");
                apellido = apellido + "%";
                return Ixmezo.Datos.PrediosUrbanos.Get().ConsultarContribuyentesCoactiva(apellido);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<PredioUrbano> ConsultarPorLeyDiscapacidadOrdenNombre(int periodo)
        {
            try
            {
                return Ixmezo.Datos.PrediosUrbanos.Get().ConsultarPorLeyDiscapacidadOrdenNombre(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The five integers together locate one lot in one period, but the result is still a list,
        /// so callers must check its count.
        /// </summary>
        public List<PredioUrbano> Consultar(int periodo, int zona, int sector, int manzana, int lote)
        {
            try
            {
                return Ixmezo.Datos.PrediosUrbanos.Get().Consultar(periodo, zona, sector, manzana, lote);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Disability overload: it changes leyDiscapacidad and gradoDiscapacidad for the property
        /// keyed by the first six arguments. The call runs between IniciarTransaccion and
        /// ConfirmarTransaccion, using the flag the first returns.
        /// </summary>
        public void Modificar(int periodo, int zona, int sector, int manzana, int lote, int idContr, int leyDiscapacidad, decimal gradoDiscapacidad)
        {
            try
            {
                BaseDatos database = BaseDatos.Get();
                bool transaccion = database.IniciarTransaccion();
                Ixmezo.Datos.PrediosUrbanos.Get().Modificar(periodo, zona, sector, manzana, lote, idContr, leyDiscapacidad, gradoDiscapacidad);
                database.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Payment overload: it sends the paid flag, aPagar, fecPago and the pavim, mora,
        /// multaCoact and totPagado amounts in one transaction. It is keyed the same way as the
        /// disability overload.
        /// </summary>
        public void Modificar(int periodo, int zona, int sector, int manzana, int lote, int idContr, int pagado, decimal aPagar, System.DateTime fecPago, decimal pavim, decimal mora, decimal multaCoact, decimal totPagado)
        {
            try
            {
                BaseDatos database = BaseDatos.Get();
                bool transaccion = database.IniciarTransaccion();
                Ixmezo.Datos.PrediosUrbanos.Get().Modificar(periodo, zona, sector, manzana, lote, idContr, pagado, aPagar, fecPago, pavim, mora, multaCoact, totPagado);
                database.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
