/*
 * Handles the payment method detail rows of an account receivable, each operation through a stored
 * procedure run by a fresh Servicios<T>. Agregar stores one row, and ModificarCobrado updates the
 * _Cobrado value of one detail. Consultar lists the rows for one account, and Eliminar removes
 * them. The class shares its name with the entity types, so those are written as
 * Entidades.DetalleMetodoPagoCuentaPorCobrar for the insert and
 * Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar for the read. Instances come only from Get, the
 * class keeps no state, and every failure is rethrown as BaseDatosException with just the message.
 */
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.CuentasPorCobrar
{
    public class DetalleMetodoPagoCuentaPorCobrar
    {
        private DetalleMetodoPagoCuentaPorCobrar()
        {

        }

        /// <summary>
        /// Returns Singleton&lt;DetalleMetodoPagoCuentaPorCobrar&gt;.Instancia; the private
        /// constructor leaves this as the only way to obtain the object.
        /// </summary>
        public static DetalleMetodoPagoCuentaPorCobrar Get()
        {
            return Singleton<DetalleMetodoPagoCuentaPorCobrar>.Instancia;
        }
                        
        /// <summary>
        /// Inside this class, the bare name DetalleMetodoPagoCuentaPorCobrar means the class
        /// itself, so the entity type must be qualified with Entidades.
        /// </summary>
        public int Agregar(Entidades.DetalleMetodoPagoCuentaPorCobrar detalleMetodoPagoCuentaPorCobrar)
        {
            try
            {
                Servicios<Entidades.DetalleMetodoPagoCuentaPorCobrar> servicio = new Servicios<Entidades.DetalleMetodoPagoCuentaPorCobrar>();
                // Eleven parameters are built from the entity's properties inside the try, so a
                // null argument fails at this line and reaches the caller as BaseDatosException.
                MySqlParameter parLibroCajaId = new MySqlParameter("_LibroCajaId", detalleMetodoPagoCuentaPorCobrar.MetodoPagoId);
                MySqlParameter parMetodoPagoId = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.CuentaPorCobrarId);
                MySqlParameter parCuentaContableId = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.CuentaContableId);
                MySqlParameter parDebe = new MySqlParameter("_Debe", detalleMetodoPagoCuentaPorCobrar.CuentaCorrienteId);
                MySqlParameter parHaber = new MySqlParameter("_Haber", detalleMetodoPagoCuentaPorCobrar.BancoId);
                MySqlParameter parConceptoRetencionIVAId = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.ConceptoRetencionIVAId);
                MySqlParameter parConceptoRetencionImpuestoRentaId = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.ConceptoRetencionImpuestoRentaId);
                MySqlParameter parFechaEmision = new MySqlParameter("_Debe", detalleMetodoPagoCuentaPorCobrar.FechaEmision);
                MySqlParameter parFechaVencimiento = new MySqlParameter("_Haber", detalleMetodoPagoCuentaPorCobrar.FechaVencimiento);
                MySqlParameter parNumeroDocumento = new MySqlParameter("_MetodoPagoId", detalleMetodoPagoCuentaPorCobrar.NumeroDocumento);
                MySqlParameter parMonto = new MySqlParameter("_CuentaContableId", detalleMetodoPagoCuentaPorCobrar.Monto);

                // The entity and all eleven parameters go to Insert in a single call, and Insert's
                // int result is returned unchanged.
                return servicio.Insert("spDetalleMetodoPagoCuentaPorCobrarAgregar", detalleMetodoPagoCuentaPorCobrar,
                    parLibroCajaId, parMetodoPagoId, parCuentaContableId, parDebe, parHaber, parConceptoRetencionIVAId, 
                    parConceptoRetencionImpuestoRentaId, parFechaEmision, parFechaVencimiento, parNumeroDocumento, parMonto);
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept; the original exception object, with its type and stack
                // trace, is not passed on.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the detail id and the _Cobrado integer exactly as given, with no range check here.
        /// For example, ModificarCobrado(7, 1) runs the procedure with _DetalleCuentaPorCobrarId =
        /// 7 and _Cobrado = 1. Nothing is returned to the caller.
        /// </summary>
        public void ModificarCobrado(int _DetalleCuentaPorCobrarId, int _Cobrado)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMetodoPagoVenta> servicio = new Servicios<Ixmezo.Clases.DetalleMetodoPagoVenta>();
                MySqlParameter parDetalleCuentaPorCobrarId = new MySqlParameter("_DetalleCuentaPorCobrarId", _DetalleCuentaPorCobrarId);
                MySqlParameter parCobrado = new MySqlParameter("_Cobrado", _Cobrado);

                servicio.Execute("spDetalleMetodoPagoCuentaPorCobrarModificarCobrado",
                    parDetalleCuentaPorCobrarId, parCobrado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Reads by account id rather than by detail id, and returns the Ixmezo.Clases type, not
        /// the Entidades type that Agregar accepts.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar> Consultar(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar> servicio = new Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar>();
                MySqlParameter parCuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

                // Whatever list Select produces for the procedure is returned directly, with no
                // filtering or mapping done here.
                return servicio.Select("spDetalleMetodoPagoCuentaPorCobrarConsultar", parCuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the account id, not a single detail id, so it targets the detail rows of that
        /// whole account as the procedure defines them. Nothing reports how many rows were removed.
        /// </summary>
        public void Eliminar(int _CuentaPorCobrarId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar> servicio = new Servicios<Ixmezo.Clases.DetalleMetodoPagoCuentaPorCobrar>();
                MySqlParameter parCuentaPorCobrarId = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);

                servicio.Execute("spDetalleMetodoPagoCuentaPorCobrarEliminar", parCuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                // The same wrapping as the other methods: the caller sees BaseDatosException with
                // the original message only.
                throw new BaseDatosException(ex.Message);
            }
        }        
    }
}
