/*
 * Reads the transaction audit trail by date range, optionally narrowed by user and by transaction
 * kind. It also blocks work while electronic documents of an earlier day are still unauthorised.
 * The kind filter runs in memory: the whole range is fetched, and DeLaTransaccion keeps the rows
 * whose code matches the code of the requested transaction. Errors surface as NegocioException
 * carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class AuditoriaTransacciones
    {
        private AuditoriaTransacciones()
        {
        }

        public static AuditoriaTransacciones Get()
        {
            return Singleton<AuditoriaTransacciones>.Instancia;
        }

        public List<Ixmezo.Clases.AuditoriaTransaccion> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.AuditoriaTransacciones.Get().ConsultarPorFecha(_FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaTransaccion> ConsultarPorUsuarioPorFecha(int _UsuarioId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.AuditoriaTransacciones.Get().ConsultarPorUsuarioPorFecha(_UsuarioId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// With the parameter on, no transaction is recorded while electronic documents of an earlier
        /// day wait for their authorisation.
        /// </summary>
        public void RestringirTransaccionesComprobantesEletronicos()
        {
            try
            {
                string restringir = Ixmezo.Entorno.Variables.Parametros.Restringir_Transacciones_Comprobantes_Eletronicos;
                // The check is on only when the parameter reads S in either case; null or empty
                // leaves it off.
                if (!string.IsNullOrEmpty(restringir) && restringir.ToUpper().Equals("S"))
                {
                    System.DateTime fecha = Ixmezo.Datos.Sistema.DetalleDocumentoDashboard.Get().ConsultarFechaMinimaNoAutorizados();
                    // Today comes from the project's DateTime.Get().Fecha(), not System.DateTime,
                    // and only the dates are compared. For example, if the oldest unauthorised
                    // document is from the 3rd and today is the 5th, this throws; one from today
                    // passes.
                    if (fecha.Date < DateTime.Get().Fecha().Date)
                    {
                        throw new NegocioException("Existen comprobantes electrónicos sin autorizar desde el " + fecha.ToShortDateString() + ". Autorícelos antes de continuar.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The transactions of one kind in the range.
        /// </summary>
        public List<Ixmezo.Clases.AuditoriaTransaccion> ConsultarPorFecha(int transaccionId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            return DeLaTransaccion(transaccionId, ConsultarPorFecha(_FechaDesde, _FechaHasta));
        }

        public List<Ixmezo.Clases.AuditoriaTransaccion> ConsultarPorUsuarioPorFecha(int _UsuarioId, int transaccionId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            return DeLaTransaccion(transaccionId, ConsultarPorUsuarioPorFecha(_UsuarioId, _FechaDesde, _FechaHasta));
        }

        private List<Ixmezo.Clases.AuditoriaTransaccion> DeLaTransaccion(int transaccionId, List<Ixmezo.Clases.AuditoriaTransaccion> auditoria)
        {
            try
            {
                // The first row returned for the id supplies the code. An id with no rows fails on
                // the index and comes out as a NegocioException. The comparison ignores case.
                string codigo = Ixmezo.Datos.Async.Sistema.Transacciones.Get().Consultar(transaccionId)[0].Codigo;
                return auditoria.FindAll(a => a.CodigoTransaccion.Equals(codigo, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
