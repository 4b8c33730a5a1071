using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Reportes
    {
        private Reportes()
        {
        }

        public static Reportes Get()
        {
            return Singleton<Reportes>.Instancia;
        }

        public List<Ixmezo.Entidades.Reporte> Consultar(int _ReporteId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().Consultar(_ReporteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarOrdenCodigo(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarOrdenCodigo(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarOrdenNombre(int _ModuloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarOrdenNombre(_ModuloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Reporte> ConsultarPorCodigo(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Reportes.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
