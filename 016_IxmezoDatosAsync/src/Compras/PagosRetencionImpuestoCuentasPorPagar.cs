/*
 * Records, lists and removes tax withholding payments against accounts payable through stored
 * procedures. Each method binds ids or entity fields as MySqlParameter values and calls a fresh
 * Servicios instance. Agregar inserts one payment from its account id, withholding id and amount.
 * The reads filter by payment id, withholding id or account id. The two reads by parent key return
 * DetallePagosRetencionImpuestoCuentaPorPagar rows, not the base entity. Deletes cover the same
 * three keys. Every failure is rethrown as a BaseDatosException holding only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    public class PagosRetencionImpuestoCuentasPorPagar
    {
        /// <summary>
        /// The constructor is private, so instances are obtained through Get.
        /// </summary>
        private PagosRetencionImpuestoCuentasPorPagar() { }

        public static PagosRetencionImpuestoCuentasPorPagar Get()
        {
            return Singleton<PagosRetencionImpuestoCuentasPorPagar>.Instancia;
        }


        /// <summary>
        /// The result is a list even though the filter is a single payment id, so an unknown id
        /// gives back whatever empty result Servicios.Select produces.
        /// </summary>
        public List<PagoRetencionImpuestoCuentaPorPagar> Consultar(int _PagoRetencionImpuestoCuentaPorPagarId)
        {
            try
            {
                Servicios<PagoRetencionImpuestoCuentaPorPagar> servicios = new Servicios<PagoRetencionImpuestoCuentaPorPagar>();

                MySqlParameter _PagoRetencionImpuestoCuentaPorPagarIdParam = new MySqlParameter("_PagoRetencionImpuestoCuentaPorPagarId", _PagoRetencionImpuestoCuentaPorPagarId);

                return servicios.Select("spPagosRetencionCuentasPorPagarConsultar", new MySqlParameter[] { _PagoRetencionImpuestoCuentaPorPagarIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only CuentaPorPagarId, RetencionImpuestoId and Monto are read from the entity. The int
        /// returned is whatever Servicios.Insert yields for this insert.
        /// </summary>
        public int Agregar(PagoRetencionImpuestoCuentaPorPagar pagoRetencionImpuestoPorCuentaPorPagar)
        {
            try
            {
                Servicios<PagoRetencionImpuestoCuentaPorPagar> servicios = new Servicios<PagoRetencionImpuestoCuentaPorPagar>();

                MySqlParameter _CuentaPorPagarId = new MySqlParameter("_CuentaPorPagarId", pagoRetencionImpuestoPorCuentaPorPagar.CuentaPorPagarId);
                MySqlParameter _RetencionImpuestoId = new MySqlParameter("_RetencionImpuestoId", pagoRetencionImpuestoPorCuentaPorPagar.RetencionImpuestoId);
                MySqlParameter _Monto = new MySqlParameter("_Monto", pagoRetencionImpuestoPorCuentaPorPagar.Monto);

                // The entity is passed along with its parameters, the same Insert overload used
                // for purchase detail lines.
                return servicios.Insert("spPagosRetencionCuentasPorPagarAgregar",
                                       pagoRetencionImpuestoPorCuentaPorPagar,
                                       new MySqlParameter[] {  _CuentaPorPagarId, 
                                                               _RetencionImpuestoId, 
                                                               _Monto
                                       });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by withholding id and returns the detail type, which differs from the entity
        /// that Agregar inserts.
        /// </summary>
        public List<DetallePagosRetencionImpuestoCuentaPorPagar> ConsultarPorRetencionImpuesto(int _RetencionImpuestoId)
        {
            try
            {
                Servicios<DetallePagosRetencionImpuestoCuentaPorPagar> servicios = new Servicios<DetallePagosRetencionImpuestoCuentaPorPagar>();

                MySqlParameter _RetencionImpuestoIdParam = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                return servicios.Select("spPagosRetencionCuentasPorPagarConsultarPorRetencionImpuesto", new MySqlParameter[] { _RetencionImpuestoIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same detail type as ConsultarPorRetencionImpuesto, filtered by account payable id
        /// instead.
        /// </summary>
        public List<DetallePagosRetencionImpuestoCuentaPorPagar> ConsultarPorCuentasPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<DetallePagosRetencionImpuestoCuentaPorPagar> servicios = new Servicios<DetallePagosRetencionImpuestoCuentaPorPagar>();

                MySqlParameter _CuentaPorPagarIdParam = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return servicios.Select("spPagosRetencionCuentasPorPagarConsultarPorCuentasPorPagar", new MySqlParameter[] { _CuentaPorPagarIdParam });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes one payment id. By contrast, EliminarPorRetencionImpuesto and
        /// EliminarPorCuentaPorPagar pass a parent key to their procedures.
        /// </summary>
        public void Eliminar(int _PagoRetencionImpuestoCuentaPorPagarId)
        {
            try
            {
                Servicios<PagoRetencionImpuestoCuentaPorPagar> servicios = new Servicios<PagoRetencionImpuestoCuentaPorPagar>();

                // The local is named _RetencionImpuestoIdParam, but the parameter it binds is
                // _PagoRetencionImpuestoCuentaPorPagarId, carrying the payment id.
                MySqlParameter _RetencionImpuestoIdParam = new MySqlParameter("_PagoRetencionImpuestoCuentaPorPagarId", _PagoRetencionImpuestoCuentaPorPagarId);

                servicios.Execute("spPagosRetencionCuentasPorPagarEliminar", new MySqlParameter[] { _RetencionImpuestoIdParam });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Passes the withholding id under the same parameter name used by
        /// ConsultarPorRetencionImpuesto, so the read and the delete share their key.
        /// </summary>
        public void EliminarPorRetencionImpuesto(int _RetencionImpuestoId)
        {
            try
            {
                Servicios<CuentaPorCobrar> servicios = new Servicios<CuentaPorCobrar>();

                MySqlParameter _RetencionImpuestoIdParam = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                // Execute's outcome is not returned, so the caller cannot tell how many payment
                // rows were affected.
                servicios.Execute("spPagosRetencionCuentasPorPagarEliminarPorRetencionImpuesto", new MySqlParameter[] { _RetencionImpuestoIdParam });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors EliminarPorRetencionImpuesto, but the key is the account payable id, bound as
        /// _CuentaPorPagarId.
        /// </summary>
        public void EliminarPorCuentaPorPagar(int _CuentaPorPagarId)
        {
            try
            {
                Servicios<CuentaPorCobrar> servicios = new Servicios<CuentaPorCobrar>();

                MySqlParameter _CuentaPorPagarIdParam = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                servicios.Execute("spPagosRetencionCuentasPorPagarEliminarPorCuentaPorPagar", new MySqlParameter[] { _CuentaPorPagarIdParam });

            }
            catch (Exception ex)
            {
                // Only the message of the caught exception is kept in the BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
