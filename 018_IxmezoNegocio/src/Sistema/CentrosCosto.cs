/*
 * Lists cost centres in code order through the one instance from Get. The data layer does the
 * ordering, and any failure comes back as a NegocioException with only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CentrosCosto
    {
        private CentrosCosto()
        {
        }

        public static CentrosCosto Get()
        {
            return Singleton<CentrosCosto>.Instancia;
        }

        public List<Ixmezo.Entidades.CentroCosto> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
