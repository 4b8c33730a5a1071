using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class DetalleFormatoDocumento
    {
        private DetalleFormatoDocumento()
        {
        }

        public static DetalleFormatoDocumento Get()
        {
            return Singleton<DetalleFormatoDocumento>.Instancia;
        }

        public System.Data.DataSet ConsultarDataSetPorFormatoDocumento(int _FormatoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DetalleFormatoDocumento.Get().ConsultarDataSetPorFormatoDocumento(_FormatoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
