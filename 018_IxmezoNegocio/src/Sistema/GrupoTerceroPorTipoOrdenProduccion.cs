/*
 * Lists the third-party groups linked to a production-order type by forwarding to the matching
 * data-layer class. Any failure is rethrown as a NegocioException with only the original message.
 */
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class GrupoTerceroPorTipoOrdenProduccion
    {
        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private GrupoTerceroPorTipoOrdenProduccion() { }

        public static GrupoTerceroPorTipoOrdenProduccion Get() { return Singleton<GrupoTerceroPorTipoOrdenProduccion>.Instancia; }

        #endregion



        #region Metodos

        #region Consultar

        public List<GrupoTercero> ConsultarPorTipoOrdenProduccion(int tipoOrdenProduccionId)
        {
            try { return Datos.Sistema.GrupoTerceroPorTipoOrdenProduccion.Get().ConsultarPorTipoOrdenProduccion(tipoOrdenProduccionId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #endregion
    }
}
