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
