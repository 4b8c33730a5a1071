/*
 * Exposes purchase-order detail lookups by forwarding each call to the data-layer class of the
 * same name, reached through its Get accessor. Any failure is rethrown as a NegocioException that
 * carries only the original message.
 */
using System.Collections.Generic;
using Ixmezo.Utilitarios;
using System;
using Ixmezo.Datos.Compras;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Compras
{
    public class DetalleOrdenCompra
    {
        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code obtains the object only through Get.
        /// </summary>
        private DetalleOrdenCompra() { }

        public static DetalleOrdenCompra Get() { return Singleton<DetalleOrdenCompra>.Instancia; }

        #endregion



        #region Métodos


        #region Consultar

        public List<Clases.DetalleOrdenCompra> Consultar(int compraId)
        {
            try { return Datos.Compras.DetalleOrdenCompra.Get().Consultar(compraId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Looks up by a single detail id but still returns a list, as Consultar does.
        /// </summary>
        public List<Clases.DetalleOrdenCompra> ConsultarId(int detalleCompraId)
        {
            try { return Datos.Compras.DetalleOrdenCompra.Get().ConsultarId(detalleCompraId); }

            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #endregion
    }
}
