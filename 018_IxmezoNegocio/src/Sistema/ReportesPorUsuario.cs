/*
 * Lists the report entries available to one user within a module by forwarding to the data-layer
 * ReportesPorUsuario. Errors come back as a NegocioException holding only the message.
 */
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class ReportesPorUsuario
    {
        #region Constructores y Destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private ReportesPorUsuario() { }

        public static ReportesPorUsuario Get() { return Singleton<ReportesPorUsuario>.Instancia; }

        #endregion



        #region Metodos

        #region Consultar

        /// <summary>
        /// Exposed as ConsultarPorModuloPorUsurio but calls the data layer's
        /// ConsultarPorModuloPorUsuario with the same arguments.
        /// </summary>
        public List<Reporte_Usuario> ConsultarPorModuloPorUsurio(int moduloId, int usuarioId)
        {
            try { return Datos.Sistema.ReportesPorUsuario.Get().ConsultarPorModuloPorUsuario(moduloId, usuarioId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #endregion
    }
}
