using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class AuditoriaDocumentos
    {
        private AuditoriaDocumentos()
        {
        }

        public static AuditoriaDocumentos Get()
        {
            return Singleton<AuditoriaDocumentos>.Instancia;
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorFecha(int _EstadoDocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha(_EstadoDocumentoId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorFecha(_FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, int _EstadoDocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(_UsuarioId, _EstadoDocumentoId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Sistema.AuditoriaDocumentos.Get().ConsultarPorUsuarioPorFecha(_UsuarioId, _FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
