/*
 * Passes debit-note detail lines to the data layer, which adds them, lists them by debit note or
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

    public class DetalleNotaDebitoVenta
    {
        /// <summary>
        /// Private, so the only way to get an instance is through Get.
        /// </summary>
        private DetalleNotaDebitoVenta()
        {
        }

        public static DetalleNotaDebitoVenta Get()
        {
            return Singleton<DetalleNotaDebitoVenta>.Instancia;
        }

        /// <summary>
        /// The entity is handed on as received, with no checks on its fields.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.DetalleNotaDebitoVenta detalleNotaDebito)
        {
            try
            {
                Datos.DetalleNotaDebitoVenta.Get().Agregar(detalleNotaDebito);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleNotaDebitoVenta> Consultar(int notaDebitoVentaId)
        {
            try
            {
                return Datos.DetalleNotaDebitoVenta.Get().Consultar(notaDebitoVentaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }

        /// <summary>
        /// Passes the debit-note id unchanged to the data layer's Eliminar, which decides which
        /// rows are removed.
        /// </summary>
        public void Elimiar(int notaDebitoVentaId)
        {
            try
            {
                Datos.DetalleNotaDebitoVenta.Get().Eliminar(notaDebitoVentaId);
            }
            catch (Exception exc)
            {
                throw new NegocioException(exc.Message);
            }
        }
    }
}
