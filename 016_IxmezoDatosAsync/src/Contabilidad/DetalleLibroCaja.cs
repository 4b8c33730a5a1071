/*
 * Wraps the stored procedures for cash-book detail rows. Each public method builds MySqlParameter
 * objects from its arguments and hands them, with a procedure name, to a new Servicios<T>. It then
 * returns what Select or Insert gives back, or nothing when Execute or Update is used. Reads
 * return lists of either the Ixmezo.Clases or the Ixmezo.Entidades DetalleLibroCaja type depending
 * on the method, so callers must expect two different row shapes. Any exception inside a method is
 * rethrown as BaseDatosException carrying only the original message. The class has no fields, so
 * the instance from Get carries no state between calls.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

// ENTIDADES ---
using Ixmezo.Clases;
using Ixmezo.Entidades;
using DetalleMetodoPagoVenta = Ixmezo.Entidades.DetalleMetodoPagoVenta;

namespace Ixmezo.Datos.Async.Contabilidad
    {
    /// <summary>
    /// The class shares its name with the entity types it reads, so inside it the bare name
    /// DetalleLibroCaja means this class itself. That is why every entity use below is qualified
    /// with Clases or Entidades.
    /// </summary>
    public class DetalleLibroCaja
        {
        #region SINGLETON ----------
        /// <summary>
        /// Private, so code outside the class cannot use new and must go through Get.
        /// </summary>
        private DetalleLibroCaja() { }

        /// <summary>
        /// Returns the instance held by Singleton&lt;DetalleLibroCaja&gt;.Instancia; no state is
        /// created here.
        /// </summary>
        public static DetalleLibroCaja Get()
            {
            return Singleton<DetalleLibroCaja>.Instancia;
            }
        #endregion ------------------

        #region CRUD ---------------------
        /// <summary>
        /// Reads rows for one document, third party and date. The rows are mapped to the Clases
        /// type, not the Entidades type that ConsultarId and ConsultarPorCuentaContable return.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroCaja> ConsultarPorTercero(int _DocumentoId, int _TerceroId, System.DateTime _Fecha)
            {
            try
                {
                var _Servicio = new Servicios<Ixmezo.Clases.DetalleLibroCaja>();

                var PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _DocumentoId);
                var TerceroId = new MySqlParameter("_PuntoEmisionId", _TerceroId);
                var Fecha = new MySqlParameter("_PuntoEmisionId", _Fecha);

                return _Servicio.Select("spDetalleLibroCajaConsultarPorTercero", PuntoEmisionId, TerceroId, Fecha);
                }
            catch (System.Exception ex)
                {
                // Only the message text is passed on, so the original exception type and stack
                // trace are lost. Callers see a BaseDatosException whatever was thrown inside the
                // try, including failures from Servicios itself.
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Takes a single detail id but returns a list, so callers must pick the row they want from
        /// the result themselves.
        /// </summary>
        public List<Entidades.DetalleLibroCaja> ConsultarId(int _DetalleLibroCajaId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.DetalleLibroCaja>();

                var PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _DetalleLibroCajaId);

                return _Servicio.Select("spDetalleLibroCajaConsultarId", PuntoEmisionId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Fetches the detail rows tied to one cruce id, in the same Entidades shape as
        /// ConsultarId.
        /// </summary>
        public List<Entidades.DetalleLibroCaja> ConsultarDetalleLibroCajaCruce(int _DetalleLibroCajaCruceId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.DetalleLibroCaja>();

                var PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _DetalleLibroCajaCruceId);

                return _Servicio.Select("spDetalleLibroCajaConsultarDetalleLibroCajaCruce", PuntoEmisionId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Writes _DetalleLibroCajaCruceId against detail _DetalleLibroCajaId through Update, the
        /// only method here that calls Update rather than Execute. It returns void, so the caller
        /// gets no count of affected rows.
        /// </summary>
        public void ModificarDetalleLibroCajaCruce(int _DetalleLibroCajaId, int _DetalleLibroCajaCruceId)
            {
            try
                {
                var _Servicio = new Servicios<Documento>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", _DetalleLibroCajaId);
                var PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _DetalleLibroCajaCruceId);

                _Servicio.Update("spDetalleLibroCajaModificarDetalleLibroCajaCruce", LibroCajaId, PuntoEmisionId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Inserts one detail row. Seventeen properties of detalleLibroCaja become named
        /// parameters, the entity object itself is also handed to Insert, and the int that Insert
        /// returns is passed straight back.
        /// </summary>
        public int Agregar(Entidades.DetalleLibroCaja detalleLibroCaja)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.DetalleLibroCaja>();

                var _MetodoPagoId = new MySqlParameter("_MetodoPagoId", detalleLibroCaja.MetodoPagoId);
                var _LibroCajaId = new MySqlParameter("_LibroCajaId", detalleLibroCaja.LibroCajaId);
                var _CuentaContableId = new MySqlParameter("_CuentaContableId", detalleLibroCaja.CuentaContableId);
                var _CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", detalleLibroCaja.CuentaCorrienteId);
                var _BancoId = new MySqlParameter("_BancoId", detalleLibroCaja.BancoId);
                var _NotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", detalleLibroCaja.NotaCreditoVentaId);
                var _Tipo = new MySqlParameter("_Tipo", detalleLibroCaja.Tipo);
                var _TipoCancelacion = new MySqlParameter("_TipoCancelacion", detalleLibroCaja.TipoCancelacion);
                var _FechaEmision = new MySqlParameter("_FechaEmision", detalleLibroCaja.FechaEmision);
                var _FechaVencimiento = new MySqlParameter("_FechaVencimiento", detalleLibroCaja.FechaVencimiento);
                var _NumeroDocumento = new MySqlParameter("_NumeroDocumento", detalleLibroCaja.NumeroDocumento);
                var _Titular = new MySqlParameter("_Titular", detalleLibroCaja.Titular);
                var _Concepto = new MySqlParameter("_Concepto", detalleLibroCaja.Concepto);
                // The three partial amounts and the total Monto are sent as independent values.
                // Nothing in this method checks that efectivo plus cheques plus vouchers equals
                // Monto, so the caller must supply consistent numbers.
                var _MontoEfectivo = new MySqlParameter("_MontoEfectivo", detalleLibroCaja.MontoEfectivo);
                var _MontoCheques = new MySqlParameter("_MontoCheques", detalleLibroCaja.MontoCheques);
                var _MontoVouchers = new MySqlParameter("_MontoVouchers", detalleLibroCaja.MontoVouchers);
                var _Monto = new MySqlParameter("_Monto", detalleLibroCaja.Monto);

                // The entity goes first, followed by the parameters in the same order they were
                // declared above.
                return _Servicio.Insert("spDetalleLibroCajaAgregar", detalleLibroCaja, _MetodoPagoId, _LibroCajaId, _CuentaContableId, _CuentaCorrienteId, _BancoId,
                    _NotaCreditoVentaId, _Tipo, _TipoCancelacion, _FechaEmision, _FechaVencimiento, _NumeroDocumento, _Titular, _Concepto,
                    _MontoEfectivo, _MontoCheques, _MontoVouchers, _Monto);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Sends _Cobrado unchanged as an int for one detail row; this method does no range check,
        /// so any int value reaches the procedure.
        /// </summary>
        public void ModificarCobrado(int _DetalleLibroCajaId, int _Cobrado)
            {
            try
                {
                var _Servicio = new Servicios<DetalleMetodoPagoVenta>();

                var DetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                var Cobrado = new MySqlParameter("_Cobrado", _Cobrado);

                _Servicio.Execute("spDetalleLibroCajaModificarCobrado", DetalleLibroCajaId, Cobrado);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Despite its general name, this method changes only the CuentaContableId of one detail
        /// row and sends no other field.
        /// </summary>
        public void Modificar(int _DetalleLibroCajaId, int _CuentaContableId)
            {
            try
                {
                var _Servicio = new Servicios<DetalleMetodoPagoVenta>();

                var DetalleLibroCajaId = new MySqlParameter("_DetalleLibroCajaId", _DetalleLibroCajaId);
                var CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                _Servicio.Execute("spDetalleLibroCajaModificarCuentaContable", DetalleLibroCajaId, CuentaContableId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Lists the detail rows of one cash book in the Clases shape, the same type
        /// ConsultarPorTercero returns.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroCaja> Consultar(int _LibroCajaId)
            {
            try
                {
                var _Servicio = new Servicios<Ixmezo.Clases.DetalleLibroCaja>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return _Servicio.Select("spDetalleLibroCajaConsultar", LibroCajaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Lists detail rows for one accounting account in the Entidades shape.
        /// </summary>
        public List<Entidades.DetalleLibroCaja> ConsultarPorCuentaContable(int _CuentaContableId)
            {
            try
                {
                var _Servicio = new Servicios<Entidades.DetalleLibroCaja>();

                var CuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);

                return _Servicio.Select("spDetalleLibroCajaConsultarPorCuentaContable", CuentaContableId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }

        /// <summary>
        /// Takes a cash-book id, not a detail id, so it cannot target a single detail row; use the
        /// LibroCaja id that Consultar takes.
        /// </summary>
        public void Eliminar(int _LibroCajaId)
            {
            try
                {
                var _Servicio = new Servicios<Ixmezo.Clases.DetalleLibroCaja>();

                var LibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                _Servicio.Execute("spDetalleLibroCajaEliminar", LibroCajaId);
                }
            catch (System.Exception ex)
                {
                throw new BaseDatosException(ex.Message);
                }
            }
        #endregion -------------------------
        }
    }
