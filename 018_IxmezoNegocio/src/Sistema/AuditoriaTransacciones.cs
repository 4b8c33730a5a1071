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
    }
}
