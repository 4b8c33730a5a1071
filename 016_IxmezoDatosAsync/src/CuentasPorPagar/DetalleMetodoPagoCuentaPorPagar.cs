/*
 * Writes, lists and deletes the payment-method detail rows of a payable account through three
 * stored procedures. Get returns the single shared instance from Singleton, because the
 * constructor is private. Agregar writes the entity type from Ixmezo.Entidades, while Consultar
 * and Eliminar type their Servicios with the class of the same name from Ixmezo.Clases, so the
 * type read back is not the type written. Each method opens its own Servicios object, and every
 * error leaves as BaseDatosException with only its message kept.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    public class DetalleMetodoPagoCuentaPorPagar
    {
        private DetalleMetodoPagoCuentaPorPagar()
        {
        }

        public static DetalleMetodoPagoCuentaPorPagar Get()
        {
            return Singleton<DetalleMetodoPagoCuentaPorPagar>.Instancia;
        }

        /// <summary>
        /// The fully qualified names matter here because Ixmezo.Clases, Ixmezo.Entidades and this
        /// namespace all contain a type named DetalleMetodoPagoCuentaPorPagar, and an unqualified
        /// use would refer to this data-access class.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleMetodoPagoCuentaPorPagar detalleMetodoPagoCuentaPorCobrar)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleMetodoPagoCuentaPorPagar> servicios = new Servicios<Ixmezo.Entidades.DetalleMetodoPagoCuentaPorPagar>();
                MySqlParameter _LibroCajaId = new MySqlParameter("_LibroCajaId", detalleMetodoPagoCuentaPorCobrar.MetodoPagoId);
                MySqlParameter _MetodoPagoId = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.CuentaPorPagarId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.CuentaContableId);
                MySqlParameter _Debe = new MySqlParameter("_Debe", detalleMetodoPagoCuentaPorCobrar.CuentaCorrienteId);
                MySqlParameter _MetodoPagoId2 = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.ConceptoRetencionIVAId);
                MySqlParameter _CuentaContableId2 = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.ConceptoRetencionImpuestoRentaId);
                MySqlParameter _Debe2 = new MySqlParameter("_Debe", detalleMetodoPagoCuentaPorCobrar.FechaEmision);
                MySqlParameter _Haber = new MySqlParameter("_Haber", detalleMetodoPagoCuentaPorCobrar.FechaVencimiento);
                MySqlParameter _MetodoPagoId3 = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.NumeroDocumento);
                MySqlParameter _CuentaContableId3 = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.Monto);
                // The entity and then all ten MySqlParameter objects go to Insert in exactly the
                // order they are declared above, and the int that Insert gives back is returned to
                // the caller unchanged.
                return servicios.Insert("spDetalleMetodoPagoCuentaPorPagarAgregar", detalleMetodoPagoCuentaPorCobrar, _LibroCajaId, _MetodoPagoId, _CuentaContableId, _Debe, _MetodoPagoId2, _CuentaContableId2, _Debe2, _Haber, _MetodoPagoId3, _CuentaContableId3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar reads rows for one payable account id and returns them as the Ixmezo.Clases
        /// type. The trailing 2 on the local only avoids a clash with the method argument's name.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar> Consultar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar> servicios = new Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar>();
                MySqlParameter _CuentaPorPagarId2 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                return servicios.Select("spDetalleMetodoPagoCuentaPorPagarConsultar", _CuentaPorPagarId2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar passes the payable account id to the delete procedure through Execute. Nothing
        /// is returned, so callers cannot learn how many rows the procedure affected.
        /// </summary>
        public void Eliminar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar> servicios = new Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar>();
                MySqlParameter _LibroCajaId = new MySqlParameter("_LibroCajaId", _CuentaPorPagarId);
                servicios.Execute("spDetalleMetodoPagoCuentaPorPagarEliminar", _LibroCajaId);
            }
            catch (Exception ex)
            {
                // Callers see BaseDatosException for every failure, including a failure while
                // building the parameter, because the whole body sits inside the try block.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
