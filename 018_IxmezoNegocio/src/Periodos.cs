/*
 * Business-layer entry point for periods: the shared instance from Get forwards Consultar to the
 * data-layer Periodos and rethrows any failure as a NegocioException carrying only the original
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Utilitarios;

namespace Ixmezo.Negocio
{
    public class Periodos
    {
        #region Constructor
        private Periodos()
        {
        }
        #endregion

        #region Metodos Publicos
        public static Periodos Get()
        {
            return Singleton<Periodos>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's list as it comes, with no filtering or reordering here.
        /// </summary>
        public List<Ixmezo.Entidades.Periodos> Consultar()
        {
            try
            {
                Ixmezo.Datos.Periodos periodos = Ixmezo.Datos.Periodos.Get();
                return periodos.Consultar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
