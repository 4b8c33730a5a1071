/*
 * Reads which reports a user has within one module, returning Reporte_Usuario rows from a single
 * stored procedure. The class is a stateless singleton reached through Get().
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Sistema
{
    public class ReportesPorUsuario
    {
        private ReportesPorUsuario()
        {
            
        }
        public static ReportesPorUsuario Get()
        {
            return Singleton<ReportesPorUsuario>.Instancia;
        }

        /// <summary>
        /// Both ids are required and sent together, so the result is filtered by module and user at
        /// once. This class offers no query across all modules.
        /// </summary>
        public List<Reporte_Usuario> ConsultarPorModuloPorUsuario(int _ModuloId, int _UsuarioId)
        {
            try
            {
                Servicios<Reporte_Usuario> servicios = new Servicios<Reporte_Usuario>();

                MySqlParameter _ModuloId1  = new MySqlParameter("_ModuloId", _ModuloId);
                MySqlParameter _UsuarioId1 = new MySqlParameter("_UsuarioId", _UsuarioId);

                return servicios.Select("spReportePorUsuarioConsultar", _ModuloId1, _UsuarioId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
