/*
 * Pass-through business layer for credit-note purchase detail lines. Adding, listing and deleting
 * each call the matching Datos.Compras.DetalleNotaCreditoCompra method without opening a
 * transaction here, and each turns any exception into a NegocioException carrying only the
 * message.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Compras;
using System;
using System.Collections.Generic;


namespace Ixmezo.Negocio.Compras
{
    public class DetalleNotaCreditoCompra
    {
        private DetalleNotaCreditoCompra() { }

        public static DetalleNotaCreditoCompra Get() { return Singleton<DetalleNotaCreditoCompra>.Instancia; }

        public void Agregar(Ixmezo.Entidades.DetalleNotaCreditoCompra detalleNotaCredito)
        {
            try
            {             
                Datos.Compras.DetalleNotaCreditoCompra.Get().Agregar(detalleNotaCredito);

            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Returns the Clases variant of the detail type, while Agregar takes the Entidades
        /// variant.
        /// </summary>
        public List<Ixmezo.Clases.DetalleNotaCreditoCompra> Consultar(int notaCreditoId)
        {
            try
            {
                return Datos.Compras.DetalleNotaCreditoCompra.Get().Consultar(notaCreditoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        /// <summary>
        /// Takes a credit-note id rather than a detail id and hands it unchanged to the data
        /// layer's Eliminar.
        /// </summary>
        public void Elimiar(int notaCreditoId)
        {
            try
            {
                Datos.Compras.DetalleNotaCreditoCompra.Get().Eliminar(notaCreditoId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
