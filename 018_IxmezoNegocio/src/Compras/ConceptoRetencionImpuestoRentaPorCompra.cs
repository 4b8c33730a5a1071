/*
 * Business operations on the income-tax withholding concepts attached to a purchase, each
 * delegating to the data-layer class of the same name. ConsultarPorCompra only reads. Modificar
 * wraps a single update in a transaction. Asignar calls EliminarPorCompra for the purchase and
 * then adds one row carrying the purchase's subtotal. Every failure surfaces as a NegocioException
 * holding just the original message.
 */
using Ixmezo.Datos.Compras;
using System;
using System.Collections.Generic;
using Ixmezo.Datos;


namespace Ixmezo.Negocio.Compras
{
    public class ConceptoRetencionImpuestoRentaPorCompra
    {
        private ConceptoRetencionImpuestoRentaPorCompra() { }

        public static ConceptoRetencionImpuestoRentaPorCompra Get() { return Singleton<ConceptoRetencionImpuestoRentaPorCompra>.Instancia; }

        public List<Entidades.ConceptoRetencionImpuestoRenta_Compra> ConsultarPorCompra(int compraId)
        {
            try
            {
                return Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().ConsultarPorCompra(compraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int _CompraId, int _ConceptoRetencionImpuestoRentaId, decimal _Monto)
        {
            try
            {
                // The flag returned here must be handed back to ConfirmarTransaccion below, and
                // the update between them runs inside that transaction.
                bool fl = BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Modificar(_CompraId, _ConceptoRetencionImpuestoRentaId, _Monto);
                BaseDatos.Get().ConfirmarTransaccion(fl);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The income tax concept a purchase not subject to withholding is declared under, for its
        /// whole subtotal: it takes the place of the one it had.
        /// </summary>
        public void Asignar(int compraId, int conceptoRetencionImpuestoRentaId)
        {
            try
            {
                // The purchase is read first, so an unknown id fails at [0] before any existing
                // concept is deleted. Its Subtotal becomes the new row's Monto: for example, a
                // subtotal of 250.00 yields one row with Monto 250.00.
                Ixmezo.Entidades.Compra compra = Ixmezo.Datos.Compras.Compras.Get().Consultar(compraId)[0];
                Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().EliminarPorCompra(compraId);
                Ixmezo.Datos.Compras.ConceptoRetencionImpuestoRentaPorCompra.Get().Agregar(new Entidades.ConceptoRetencionImpuestoRenta_Compra { CompraId = compraId, ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId, Monto = compra.Subtotal });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
