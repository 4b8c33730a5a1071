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
        /// The access key of an electronic document: issue date, document code, the company's
        /// identification, environment, series, sequential, numeric code and emission type, closed by
        /// its modulo 11 check digit.
        /// </summary>
        public string GenerarClaveAcceso(string tipoComprobante, string serie, int numero, System.DateTime fechaEmision)
        {
            try
            {
                string ambiente = Ixmezo.Entorno.Variables.Empresa.TipoAmbienteComprobantesElectronicos;
                ambiente = string.IsNullOrEmpty(ambiente) || !char.IsDigit(ambiente[0]) ? "1" : ambiente.Substring(0, 1);
                string clave = fechaEmision.ToString("ddMMyyyy") + tipoComprobante + Ixmezo.Entorno.Variables.Empresa.Identificacion
                    + ambiente + serie + numero.ToString("D9") + numero.ToString("D8") + "1";
                int suma = 0, factor = 2;
                for (int i = clave.Length - 1; i >= 0; i--)
                {
                    suma += (clave[i] - '0') * factor;
                    factor = factor == 7 ? 2 : factor + 1;
                }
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
