/*
 * Groups operations on stored documents of several kinds, each named by a document id and a record
 * id. Queries and the print-state update go to one generic data object. Renumbering and re-dating
 * use a switch on the document id to pick the data object of that document kind.
 * ModificarNumeroDocumento can call ModificarFechaEmisionDocumento after renumbering, so both
 * follow the same id-to-object routing. GenerarClaveAcceso joins session company settings with the
 * given document data into a digit key and appends a modulo 11 check digit.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Comprobantes
    {
        private Comprobantes()
        {
        }

        public static Comprobantes Get()
        {
            return Singleton<Comprobantes>.Instancia;
        }

        public System.Data.DataSet Consultar(int _DocumentoId, int _ComprobanteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Comprobantes.Get().Consultar(_DocumentoId, _ComprobanteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesElectronicos> ConsultarElectronicosPorFecha(int _EstablecimientoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Comprobantes.Get().ConsultarElectronicosPorFecha(_EstablecimientoId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The format and the start and end limits are passed through unchanged; how they shape the
        /// returned tables is decided in the data layer.
        /// </summary>
        public System.Data.DataSet ConsultarCabecera(int _DocumentoId, int _ComprobanteId, int _Formato, int _InicioLimite, int _FinLimite)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Comprobantes.Get().ConsultarCabecera(_DocumentoId, _ComprobanteId, _Formato, _InicioLimite, _FinLimite);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public System.Data.DataSet ConsultarDetalle(int _DocumentoId, int _ComprobanteId, int _Formato, int _InicioLimite, int _FinLimite)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Comprobantes.Get().ConsultarDetalle(_DocumentoId, _ComprobanteId, _Formato, _InicioLimite, _FinLimite);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The state value reaches the data layer as given; nothing at this level checks it.
        /// </summary>
        public void Impresion(int _DocumentoId, int _ComprobanteId, int _Estado)
        {
            try
            {
                Ixmezo.Datos.Async.Sistema.Comprobantes.Get().Impresion(_DocumentoId, _ComprobanteId, _Estado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Gives a stored document a new authorisation, series and number at the emission point
        /// chosen; with cambiarFechaPuntoEmision its issue date changes too. A purchase settlement
        /// (document 9) keeps whether it is electronic.
        /// </summary>
        public void ModificarNumeroDocumento(int documentoId, int comprobanteId, int puntoEmisionId, System.DateTime fechaEmision, string autorizacion, string serie, int numero, bool cambiarFechaPuntoEmision, bool liquidacionElectronica)
        {
            try
            {
                // Ids 1, 9 and 59 share the purchases data object, while 48, 6, 7, 55 and 10 each
                // have their own. Any other id matches no case, so nothing is renumbered and no
                // error is raised.
                switch (documentoId)
                {
                    case 1:
                    case 9:
                    case 59:
                        Ixmezo.Datos.Compras.Compras.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                    case 48:
                        Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                    case 6:
                        Ixmezo.Datos.Async.Ventas.Ventas.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                    case 7:
                        Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                    case 55:
                        Ixmezo.Datos.Async.Ventas.NotasDebitoVenta.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                    case 10:
                        Ixmezo.Datos.Remisiones.Remisiones.Get().ModificarNumeracionDocumento(comprobanteId, puntoEmisionId, autorizacion, serie, numero);
                        break;
                }

                // This runs after the renumbering, for every id, matched or not. When the date
                // changes, ModificarFechaEmisionDocumento already stores the electronic flag for
                // id 9, so the else branch covers id 9 only when the date is kept. A failure there
                // arrives here as a NegocioException and is wrapped again with the same message.
                if (cambiarFechaPuntoEmision)
                    ModificarFechaEmisionDocumento(documentoId, comprobanteId, fechaEmision, liquidacionElectronica);
                else if (documentoId == 9)
                    Ixmezo.Datos.Compras.Compras.Get().ModificarElectronica(comprobanteId, liquidacionElectronica ? "S" : "N");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The authorisation, series and number of the document a purchase or a withholding refers
        /// to.
        /// </summary>
        public void ModificarNumeroReferencia(int documentoId, int comprobanteId, string autorizacion, string serie, int numero)
        {
            try
            {
                // Only id 48 goes to the withholdings data object; every other id, whatever its
                // kind, is written through the purchases data object.
                if (documentoId == 48)
                    Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarNumeroReferencia(comprobanteId, autorizacion, serie, numero);
                else
                    Ixmezo.Datos.Compras.Compras.Get().ModificarNumeroReferencia(comprobanteId, autorizacion, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarFechaEmisionDocumento(int documentoId, int comprobanteId, System.DateTime fechaEmision, bool liquidacionElectronica)
        {
            try
            {
                switch (documentoId)
                {
                    case 1:
                    case 9:
                    case 59:
                        Ixmezo.Datos.Compras.Compras.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        // The flag is stored as "S" when true and "N" when false.
                        if (documentoId == 9)
                            Ixmezo.Datos.Compras.Compras.Get().ModificarElectronica(comprobanteId, liquidacionElectronica ? "S" : "N");
                        break;
                    case 48:
                        Ixmezo.Datos.Async.Compras.RetencionesImpuesto.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        break;
                    case 6:
                        Ixmezo.Datos.Async.Ventas.Ventas.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        break;
                    case 7:
                        Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        break;
                    case 55:
                        Ixmezo.Datos.Async.Ventas.NotasDebitoVenta.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        break;
                    case 10:
                        Ixmezo.Datos.Remisiones.Remisiones.Get().ModificarFechaEmision(comprobanteId, fechaEmision);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The access key of an electronic document: issue date, document code, the company's
        /// identification, environment, series, sequential, numeric code and emission type, closed by
        /// its modulo 11 check digit.
        /// </summary>
        public string GenerarClaveAcceso(string tipoComprobante, string serie, int numero, System.DateTime fechaEmision)
        {
            try
            {
                string ambiente = Ixmezo.Entorno.Variables.Empresa.TipoAmbienteComprobantesElectronicos;
                // Only the first character is kept, and only when it is a digit; a null, empty or
                // non-digit setting becomes "1". For example, a setting that starts with 2 gives
                // "2".
                ambiente = string.IsNullOrEmpty(ambiente) || !char.IsDigit(ambiente[0]) ? "1" : ambiente.Substring(0, 1);
                // The parts, in order: the date as two-digit day, two-digit month and four-digit
                // year (eight digits); the type, identification and series as given; the number
                // zero-padded to nine digits and then again to eight (123 gives 000000123 then
                // 00000123); and a closing 1. Padding never truncates, so a number above 99999999
                // makes the eight-digit part longer.
                string clave = fechaEmision.ToString("ddMMyyyy") + tipoComprobante + Ixmezo.Entorno.Variables.Empresa.Identificacion
                    + ambiente + serie + numero.ToString("D9") + numero.ToString("D8") + "1";
                int suma = 0, factor = 2;
                // Walks from the last character to the first with weights 2, 3, 4, 5, 6, 7 and
                // then 2 again. The closing 1 gets weight 2, the character before it gets 3, and
                // so on. Each character counts as its character code minus that of '0'.
                for (int i = clave.Length - 1; i >= 0; i--)
                {
                    suma += (clave[i] - '0') * factor;
                    factor = factor == 7 ? 2 : factor + 1;
                }
                // suma % 11 runs from 0 to 10, so digito runs from 11 down to 1. A remainder of 0
                // gives 11, written as 0; a remainder of 1 gives 10, written as 1; a remainder of
                // 4 gives 7, written as is. For example, suma 253 leaves remainder 0, so the key
                // ends in 0.
                int digito = 11 - suma % 11;
                return clave + (digito == 11 ? 0 : digito == 10 ? 1 : digito).ToString();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
