/*
 * Handles reimbursement detail lines of a purchase. It reads them by purchase id, and it updates
 * one inside a transaction only after its Autorizacion value passes the Validaciones.Autorizacion
 * check. Failures become a NegocioException with the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Compras;
using Ixmezo.Negocio.Sistema.Validaciones;
using System;
using System.Collections.Generic;


namespace Ixmezo.Negocio.Compras
{
    public class DetalleReembolsoCompra
    {
        private DetalleReembolsoCompra() { }
        
        public static DetalleReembolsoCompra Get() { return Singleton<DetalleReembolsoCompra>.Instancia; }

        public void Modificar(Ixmezo.Clases.DetalleReembolsoCompra detalleReembolsoCompra)
        {
            try
            {
                bool fl = BaseDatos.Get().IniciarTransaccion();
                // Validation comes before the write, so a validation that throws leaves the row
                // unmodified and the transaction unconfirmed.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(detalleReembolsoCompra.Autorizacion);
                Datos.Compras.DetalleReembolsoCompra.Get().Modificar(detalleReembolsoCompra);
                BaseDatos.Get().ConfirmarTransaccion(fl);
            }
            catch (Exception ex)
            {                
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleReembolsoCompra> Consultar(int compraId)
        {
            try
            {
                return Datos.Compras.DetalleReembolsoCompra.Get().Consultar(compraId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
