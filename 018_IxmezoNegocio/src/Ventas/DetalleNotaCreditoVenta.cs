/*
 * Passes credit-note detail lines to the data layer, which adds them, lists them by note or
 * deletes them. Each call wraps any failure in a NegocioException that keeps only the message.
 * None of these calls opens or confirms a transaction at this level.
 */
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    public class DetalleNotaCreditoVenta
    {
        /// <summary>
        /// Private, so the only way to get an instance is through Get.
        /// </summary>
        private DetalleNotaCreditoVenta()
        {
        }

        public static DetalleNotaCreditoVenta Get()
        {
            return Singleton<DetalleNotaCreditoVenta>.Instancia;
        }

        /// <summary>
        /// The entity is handed on as received, with no checks on its fields.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.DetalleNotaCreditoVenta detalleNotaCredito)
        {
            try
            {
                Datos.DetalleNotaCreditoVenta.Get().Agregar(detalleNotaCredito);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleNotaCreditoVenta> Consultar(int notaCreditoId)
        {
            try
            {
                return Datos.DetalleNotaCreditoVenta.Get().Consultar(notaCreditoId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Passes the note id unchanged to the data layer's Eliminar, which decides which rows are
        /// removed.
        /// </summary>
        public void Elimiar(int notaCreditoId)
        {
            try
            {
                Datos.DetalleNotaCreditoVenta.Get().Eliminar(notaCreditoId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
