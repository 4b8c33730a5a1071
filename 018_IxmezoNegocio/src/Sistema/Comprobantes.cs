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
    }
}
