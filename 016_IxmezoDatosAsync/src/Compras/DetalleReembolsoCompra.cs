/*
 * Keeps the reimbursement detail rows of a purchase through named MySQL stored procedures. Each
 * row describes a voucher by TipoComprobanteId, TipoIdentificacionId and Identificacion,
 * Autorizacion, Serie, Numero and FechaEmision. It also carries the Gravados, NoGravados, NoObjeto
 * and Excentos amounts plus IVA and ICE. Consultar and Eliminar take a purchase id, while Agregar
 * and Modificar take the Ixmezo.Clases.DetalleReembolsoCompra model and send fourteen of its
 * values. Each call builds its own Servicios and parameters and turns any failure into a
 * BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras
{
    /// <summary>
    /// The model type shares this class's name, hence the Ixmezo.Clases prefix wherever it appears
    /// here.
    /// </summary>
    public class DetalleReembolsoCompra
    {
        private DetalleReembolsoCompra()
        {

        }

        public static DetalleReembolsoCompra Get()
        {
            return Singleton<DetalleReembolsoCompra>.Instancia;
        }

        /// <summary>
        /// Rows come back as the same Ixmezo.Clases model that Agregar and Modificar take, so a row
        /// read here can be edited and passed straight to Modificar.
        /// </summary>
        public List<Ixmezo.Clases.DetalleReembolsoCompra> Consultar(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> manager = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _CompraId);

                return manager.Select("spDetalleReembolsoCompraConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the purchase id is sent, so this call cannot single out one detail row.
        /// </summary>
        public void Eliminar(int _CompraId)
        {
            try
            {
                Servicios<Entidades.DetalleCompra> manager = new Servicios<Entidades.DetalleCompra>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _CompraId);

                manager.Update("spDetalleReembolsoCompraEliminar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Each of the fourteen model values is sent under the parameter name written beside it,
        /// and Modificar pairs the same names with the same properties. The two lists have to
        /// change together, or adding and modifying a row would send different data under one name.
        /// </summary>
        public int Agregar(Ixmezo.Clases.DetalleReembolsoCompra detalleReembolsoCompra)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> manager = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", detalleReembolsoCompra.CompraId);
                MySqlParameter parameter2 = new MySqlParameter("_UnidadMedidaId", detalleReembolsoCompra.TipoComprobanteId);
                MySqlParameter parameter3 = new MySqlParameter("_ProductoId", detalleReembolsoCompra.TipoIdentificacionId);
                MySqlParameter parameter4 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleReembolsoCompra.Autorizacion);
                MySqlParameter parameter5 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleReembolsoCompra.Serie);
                MySqlParameter parameter6 = new MySqlParameter("_Cantidad", detalleReembolsoCompra.Numero);
                MySqlParameter parameter7 = new MySqlParameter("_Total", detalleReembolsoCompra.Identificacion);
                MySqlParameter parameter8 = new MySqlParameter("_CostoUnitario", detalleReembolsoCompra.FechaEmision);
                MySqlParameter parameter9 = new MySqlParameter("_PrecioUnitario", detalleReembolsoCompra.Gravados);
                MySqlParameter parameter10 = new MySqlParameter("_PorcentajeIVA", detalleReembolsoCompra.NoGravados);
                MySqlParameter parameter11 = new MySqlParameter("_IVAUnitario", detalleReembolsoCompra.NoObjeto);
                MySqlParameter parameter12 = new MySqlParameter("_PorcentajeDescuento", detalleReembolsoCompra.Excentos);
                MySqlParameter parameter13 = new MySqlParameter("_DescuentoUnitario", detalleReembolsoCompra.IVA);
                MySqlParameter parameter14 = new MySqlParameter("_SubtotalIVA", detalleReembolsoCompra.ICE);

                // The model object is handed to Insert along with the parameters, and the int that
                // Insert yields is returned as is.
                return manager.Insert("spDetalleReembolsoCompraAgregar", detalleReembolsoCompra, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10, parameter11, parameter12, parameter13, parameter14);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// In Agregar the first parameter carries CompraId, but here it carries
        /// DetalleReembolsoCompraId, so the object must hold its own detail id before this call.
        /// The other thirteen values are paired exactly as in Agregar.
        /// </summary>
        public void Modificar(Ixmezo.Clases.DetalleReembolsoCompra detalleReembolsoCompra)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleReembolsoCompra> manager = new Servicios<Ixmezo.Clases.DetalleReembolsoCompra>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", detalleReembolsoCompra.DetalleReembolsoCompraId);
                MySqlParameter parameter2 = new MySqlParameter("_UnidadMedidaId", detalleReembolsoCompra.TipoComprobanteId);
                MySqlParameter parameter3 = new MySqlParameter("_ProductoId", detalleReembolsoCompra.TipoIdentificacionId);
                MySqlParameter parameter4 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleReembolsoCompra.Autorizacion);
                MySqlParameter parameter5 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleReembolsoCompra.Serie);
                MySqlParameter parameter6 = new MySqlParameter("_Cantidad", detalleReembolsoCompra.Numero);
                MySqlParameter parameter7 = new MySqlParameter("_Total", detalleReembolsoCompra.Identificacion);
                MySqlParameter parameter8 = new MySqlParameter("_CostoUnitario", detalleReembolsoCompra.FechaEmision);
                MySqlParameter parameter9 = new MySqlParameter("_PrecioUnitario", detalleReembolsoCompra.Gravados);
                MySqlParameter parameter10 = new MySqlParameter("_PorcentajeIVA", detalleReembolsoCompra.NoGravados);
                MySqlParameter parameter11 = new MySqlParameter("_IVAUnitario", detalleReembolsoCompra.NoObjeto);
                MySqlParameter parameter12 = new MySqlParameter("_PorcentajeDescuento", detalleReembolsoCompra.Excentos);
                MySqlParameter parameter13 = new MySqlParameter("_DescuentoUnitario", detalleReembolsoCompra.IVA);
                MySqlParameter parameter14 = new MySqlParameter("_SubtotalIVA", detalleReembolsoCompra.ICE);

                // Goes through Update rather than Insert, and the method returns nothing, so the
                // caller gets no count or id back.
                manager.Update("spDetalleReembolsoCompraModificar", parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10, parameter11, parameter12, parameter13, parameter14);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
