/*
 * Keeps the DetalleReembolsoCompra rows of a purchase. Each row records a comprobante by type,
 * identification, authorization, series, number and issue date, with amounts split into Gravados,
 * NoGravados, NoObjeto, Excentos, IVA and ICE. Agregar and Modificar send fourteen values in the
 * same order and differ only in the first: the purchase id for a new row, the row's own id for a
 * change. Consultar reads the rows of a purchase back and Eliminar removes them by purchase id.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    /// <summary>
    /// The bare name inside this class means the class itself, so the row type is written in full
    /// as Ixmezo.Clases.DetalleReembolsoCompra.
    /// </summary>
    public class DetalleReembolsoCompra
    {
        #region CONSTRUCTORES

        /// <summary>
        /// Private so instances come only from Get through Singleton&lt;T&gt;.
        /// </summary>
        private DetalleReembolsoCompra()
        {
        }

        public static DetalleReembolsoCompra Get()
        {
            return Singleton<DetalleReembolsoCompra>.Instancia;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Returns the rows of one purchase as Ixmezo.Clases objects, the same type that Agregar
        /// and Modificar accept, so a row read here can be edited and sent back through Modificar.
        /// </summary>
        public List<Ixmezo.Clases.DetalleReembolsoCompra> Consultar(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                return _Servicios.Select("spDetalleReembolsoCompraConsultar", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the rows by purchase id in one call; any value the call yields is discarded, so
        /// the caller gets no count back.
        /// </summary>
        public void Eliminar(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                _Servicios.Update("spDetalleReembolsoCompraEliminar", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Copies each value of the row into its own parameter and also passes the row object to
        /// Insert; the int returned comes straight from Insert. FechaEmision goes in as whatever
        /// type the property holds, and no conversion happens here. A null row fails at the first
        /// property read and is wrapped in BaseDatosException.
        /// </summary>
        public int Agregar(Ixmezo.Clases.DetalleReembolsoCompra detalleReembolsoCompra)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", detalleReembolsoCompra.CompraId);
                MySqlParameter _UnidadMedidaIdParametro = new MySqlParameter("_UnidadMedidaId", detalleReembolsoCompra.TipoComprobanteId);
                MySqlParameter _ProductoIdParametro = new MySqlParameter("_ProductoId", detalleReembolsoCompra.TipoIdentificacionId);
                MySqlParameter _ConceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleReembolsoCompra.Autorizacion);
                MySqlParameter _ImpuestoValorAgregadoIdParametro = new MySqlParameter("_ImpuestoValorAgregadoId", detalleReembolsoCompra.Serie);
                MySqlParameter _CantidadParametro = new MySqlParameter("_Cantidad", detalleReembolsoCompra.Numero);
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", detalleReembolsoCompra.Identificacion);
                MySqlParameter _CostoUnitarioParametro = new MySqlParameter("_CostoUnitario", detalleReembolsoCompra.FechaEmision);
                MySqlParameter _PrecioUnitarioParametro = new MySqlParameter("_PrecioUnitario", detalleReembolsoCompra.Gravados);
                MySqlParameter _PorcentajeIVAParametro = new MySqlParameter("_PorcentajeIVA", detalleReembolsoCompra.NoGravados);
                MySqlParameter _IVAUnitarioParametro = new MySqlParameter("_IVAUnitario", detalleReembolsoCompra.NoObjeto);
                MySqlParameter _PorcentajeDescuentoParametro = new MySqlParameter("_PorcentajeDescuento", detalleReembolsoCompra.Excentos);
                MySqlParameter _DescuentoUnitarioParametro = new MySqlParameter("_DescuentoUnitario", detalleReembolsoCompra.IVA);
                MySqlParameter _SubtotalIVAParametro = new MySqlParameter("_SubtotalIVA", detalleReembolsoCompra.ICE);

                // This call and the Update in Modificar carry the same thirteen row values after
                // the first one; a column added to one list needs adding to the other in the same
                // place.
                return _Servicios.Insert("spDetalleReembolsoCompraAgregar", detalleReembolsoCompra, _CompraIdParametro, _UnidadMedidaIdParametro,
                    _ProductoIdParametro, _ConceptoRetencionImpuestoRentaIdParametro, _ImpuestoValorAgregadoIdParametro, _CantidadParametro,
                    _TotalParametro, _CostoUnitarioParametro, _PrecioUnitarioParametro, _PorcentajeIVAParametro, _IVAUnitarioParametro,
                    _PorcentajeDescuentoParametro, _DescuentoUnitarioParametro, _SubtotalIVAParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the row's own DetalleReembolsoCompraId in first place, where Agregar sends
        /// CompraId. The purchase link is not sent, so it cannot be changed through this method.
        /// </summary>
        public void Modificar(Ixmezo.Clases.DetalleReembolsoCompra detalleReembolsoCompra)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> _Servicios = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", detalleReembolsoCompra.DetalleReembolsoCompraId);
                MySqlParameter _UnidadMedidaIdParametro = new MySqlParameter("_UnidadMedidaId", detalleReembolsoCompra.TipoComprobanteId);
                MySqlParameter _ProductoIdParametro = new MySqlParameter("_ProductoId", detalleReembolsoCompra.TipoIdentificacionId);
                MySqlParameter _ConceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleReembolsoCompra.Autorizacion);
                MySqlParameter _ImpuestoValorAgregadoIdParametro = new MySqlParameter("_ImpuestoValorAgregadoId", detalleReembolsoCompra.Serie);
                MySqlParameter _CantidadParametro = new MySqlParameter("_Cantidad", detalleReembolsoCompra.Numero);
                MySqlParameter _TotalParametro = new MySqlParameter("_Total", detalleReembolsoCompra.Identificacion);
                MySqlParameter _CostoUnitarioParametro = new MySqlParameter("_CostoUnitario", detalleReembolsoCompra.FechaEmision);
                MySqlParameter _PrecioUnitarioParametro = new MySqlParameter("_PrecioUnitario", detalleReembolsoCompra.Gravados);
                MySqlParameter _PorcentajeIVAParametro = new MySqlParameter("_PorcentajeIVA", detalleReembolsoCompra.NoGravados);
                MySqlParameter _IVAUnitarioParametro = new MySqlParameter("_IVAUnitario", detalleReembolsoCompra.NoObjeto);
                MySqlParameter _PorcentajeDescuentoParametro = new MySqlParameter("_PorcentajeDescuento", detalleReembolsoCompra.Excentos);
                MySqlParameter _DescuentoUnitarioParametro = new MySqlParameter("_DescuentoUnitario", detalleReembolsoCompra.IVA);
                MySqlParameter _SubtotalIVAParametro = new MySqlParameter("_SubtotalIVA", detalleReembolsoCompra.ICE);

                // Nothing is returned, so a row id that matches nothing is not reported to the
                // caller from here.
                _Servicios.Update("spDetalleReembolsoCompraModificar", _CompraIdParametro, _UnidadMedidaIdParametro,
                    _ProductoIdParametro, _ConceptoRetencionImpuestoRentaIdParametro, _ImpuestoValorAgregadoIdParametro, _CantidadParametro,
                    _TotalParametro, _CostoUnitarioParametro, _PrecioUnitarioParametro, _PorcentajeIVAParametro, _IVAUnitarioParametro,
                    _PorcentajeDescuentoParametro, _DescuentoUnitarioParametro, _SubtotalIVAParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
