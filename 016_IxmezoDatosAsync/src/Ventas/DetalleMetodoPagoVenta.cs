/*
 * Handles the payment-method details of a sale, with each method calling one MySQL stored
 * procedure through a Servicios<T> created for that call. Agregar sends the Ixmezo.Entidades
 * detail's fields to Insert. Consultar reads a sale's rows typed as the Ixmezo.Clases detail.
 * Eliminar and EliminarId remove rows by sale or by detail id, and ModificarCobrado sets the
 * collected value of one detail. Any exception in a method body reaches the caller as a
 * BaseDatosException that carries only the message.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas {
    /// <summary>
    /// The class shares its name with the detail types in Ixmezo.Entidades and Ixmezo.Clases.
    /// Inside it those types must be written with their namespace prefix, because a bare
    /// DetalleMetodoPagoVenta here means this class.
    /// </summary>
    public class DetalleMetodoPagoVenta {
        #region Constructor

        private DetalleMetodoPagoVenta() {

        }

        /// <summary>
        /// The constructor is private, so instances come only from
        /// Singleton&lt;DetalleMetodoPagoVenta&gt;.Instancia.
        /// </summary>
        public static DetalleMetodoPagoVenta Get() {
            return Singleton<DetalleMetodoPagoVenta>.Instancia;
        }


        #endregion

        #region Metodos

        /// <summary>
        /// 
        /// Metodo para agregar un detalle de venta x metodo de pago
        /// 
        /// </summary>
        /// <param name="detalleMetodoPagoVenta">Detalle de venta x metodo de pago</param>
        /// <returns>resultado de la operacion</returns>
        public int Agregar(Entidades.DetalleMetodoPagoVenta detalleMetodoPagoVenta) {
            // A null detalleMetodoPagoVenta throws on the first property read and leaves through
            // the catch as a BaseDatosException.
            try {
                var datosServicios = new Servicios<Entidades.DetalleMetodoPagoVenta>();

                var parametroMetodoPago = new MySqlParameter("_LibroCajaId", detalleMetodoPagoVenta.MetodoPagoId);
                var parametroVenta = new MySqlParameter("_VentaId", detalleMetodoPagoVenta.VentaId);
                var parametroCuentaContable = new MySqlParameter("_CuentaContableId", detalleMetodoPagoVenta.CuentaContableId);
                var parametroCuentaCorriente = new MySqlParameter("_Debe", detalleMetodoPagoVenta.CuentaCorrienteId);
                var parametroBanco = new MySqlParameter("_Haber", detalleMetodoPagoVenta.BancoId);
                var parametroRetencionIvaId = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoVenta.ConceptoRetencionIVAId);
                var parametroRetencionImpuestoRentaId = new MySqlParameter("_CuentaContableId", detalleMetodoPagoVenta.ConceptoRetencionImpuestoRentaId);
                var parametroFechaEmision = new MySqlParameter("_Debe", detalleMetodoPagoVenta.FechaEmision);
                var parametroFechaVencimiento = new MySqlParameter("_Haber", detalleMetodoPagoVenta.FechaVencimiento);
                var parametroNumeroDocumento = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoVenta.NumeroDocumento);
                var parametroMonto = new MySqlParameter("_CuentaContableId", detalleMetodoPagoVenta.Monto);

                // The entity is passed to Insert together with eleven parameters built from its
                // properties. Insert's int result is returned unchanged.
                return datosServicios.Insert("spDetalleMetodoPagoVentaAgregar",
                        detalleMetodoPagoVenta,
                        parametroMetodoPago,
                        parametroVenta,
                        parametroCuentaContable,
                        parametroCuentaCorriente,
                        parametroBanco,
                        parametroRetencionIvaId,
                        parametroRetencionImpuestoRentaId,
                        parametroFechaEmision,
                        parametroFechaVencimiento,
                        parametroNumeroDocumento,
                        parametroMonto
                    );

               
            } catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// 
        /// Metodo para conultar los metodos de pago de la venta
        /// que no estan en tipo efectivo
        /// 
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns>lista de los metodos de pago usados</returns>
        public  List<Clases.DetalleMetodoPagoVenta> Consultar(int _VentaId) {

            try {
                // Select is typed with Clases.DetalleMetodoPagoVenta, not the Entidades type that
                // Agregar writes, so reading and adding use different types for the detail.
                var datosServicios = new Servicios<Clases.DetalleMetodoPagoVenta>();

                var parametroVentaId = new MySqlParameter("_VentaId", _VentaId);

                return datosServicios.Select("spDetalleMetodoPagoVentaConsultar", parametroVentaId);

            } catch (Exception ex) {

                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// 
        /// Metodo para eliminar los detalles del metodo de pago por venta
        /// 
        /// </summary>
        /// <param name="_VentaId">id de venta</param>
        public void Eliminar(int _VentaId) {

            try {
                var datosServicios = new Servicios<Clases.DetalleMetodoPagoVenta>();

                var parametroVentaId = new MySqlParameter("_VentaId", _VentaId);

                // Sends only the sale id, so it acts on a sale's details as a group; EliminarId
                // below targets a single detail.
                datosServicios.Execute("spDetalleMetodoPagoVentaEliminar", parametroVentaId);
            }
            catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }


        }

        /// <summary>
        /// Método para modificar el cobrado de un documento
        /// </summary>
        /// <param name="_DetalleMetodoPagoVentaId">Id</param>
        /// <param name="_Cobrado">Estado</param>
        public void ModificarCobrado(int _DetalleMetodoPagoVentaId, int _Cobrado) {

            try {
                var datosServicios = new Servicios<Clases.DetalleMetodoPagoVenta>();

                var parId = new MySqlParameter("_DetalleMetodoPagoVentaId", _DetalleMetodoPagoVentaId);
                // _Cobrado is an int that is passed through unchanged, with no range check here.
                var parPagado = new MySqlParameter("_Cobrado", _Cobrado);
                datosServicios.Execute("spDetalleMetodoPagoVentaModificarCobrado", 
                                        parId,parPagado);
            } 
            catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Método para eliminar un detalle del metodo de pago por venta
        /// </summary>
        /// <param name="_DetalleMetodoPagoVentaId">Id</param>
        public void EliminarId(int _DetalleMetodoPagoVentaId) {
            try {
                var datosServicios = new Servicios<Clases.DetalleMetodoPagoVenta>();
                var parId = new MySqlParameter("_DetalleMetodoPagoVentaId", _DetalleMetodoPagoVentaId);
                // Removes by the detail's own id, leaving the sale's other payment details in
                // place as far as this call is concerned.
                datosServicios.Execute("spDetalleMetodoPagoVentaEliminarId", parId);
            }
            catch (Exception ex) {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
