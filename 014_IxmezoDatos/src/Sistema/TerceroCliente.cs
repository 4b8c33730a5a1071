/*
 * Provides the data access calls for customer records linked to a tercero: adding, updating,
 * deleting, looking them up and reading an outstanding receivables balance. Each method turns its
 * arguments into named MySqlParameter objects and hands them to a stored procedure. Row operations
 * go through a new Servicios<Entidades.TerceroCliente> created per call, and the balance query
 * goes through BaseDatos.Get().ExecuteScalarDecimal. Any exception is caught and rethrown as
 * BaseDatosException carrying only the original message. Callers never create this class with new
 * and reach it through Get().
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// This class has the same name as the entity Entidades.TerceroCliente, so the entity is always
    /// written with its namespace prefix here; a bare TerceroCliente inside this file means this
    /// data class.
    /// </summary>
    public class TerceroCliente
    {
        /// <summary>
        /// The private constructor keeps other code from writing new TerceroCliente(); the instance
        /// is obtained through Get().
        /// </summary>
        private TerceroCliente() { }

        /// <summary>
        /// Returns whatever Singleton&lt;TerceroCliente&gt;.Instancia holds, so callers share that
        /// object instead of building their own.
        /// </summary>
        public static TerceroCliente Get() { return Singleton<TerceroCliente>.Instancia; }

        /// <summary>
        /// Unlike the other methods, this one does not use Servicios: the three values go to
        /// BaseDatos.Get().ExecuteScalarDecimal, and its decimal is returned unchanged.
        /// </summary>
        public decimal ConsultarSaldoCuentasPorCobrar(int _EstablecimientoId, int _TerceroId, DateTime _Fecha)
        {
            try
            {
                MySqlParameter _EstablecimientoIdParametro = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _TerceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);
                // The DateTime is sent as given, including any time-of-day part; nothing here
                // trims it to a date.
                MySqlParameter _FechaParametro = new MySqlParameter("_Fecha", _Fecha);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosClientesConsultarSaldoCuentasPorCobrar",
                    _EstablecimientoIdParametro, _TerceroIdParametro, _FechaParametro);
            }
            catch (Exception Ex)
            {
                // Only Ex.Message is passed on, so callers see a BaseDatosException and cannot
                // catch the original MySqlException type or read its stack trace.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// A new customer is tied to a tercero through terceroCliente.TerceroId, so that property
        /// must be set before calling; TerceroClienteId is not sent on insert.
        /// </summary>
        public int Agregar(Entidades.TerceroCliente terceroCliente)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> metodo = new Servicios<Entidades.TerceroCliente>();

                // Despite the local's name, the value bound to "_TerceroId" is the entity's
                // TerceroId.
                MySqlParameter _TerceroClienteId = new MySqlParameter("_TerceroId", terceroCliente.TerceroId);
                MySqlParameter _ListaVentaId = new MySqlParameter("_ListaVentaId", terceroCliente.ListaVentaId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroCliente.FormaPagoId);
                MySqlParameter _VendedorId = new MySqlParameter("_VendedorId", terceroCliente.VendedorId);
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", terceroCliente.ZonaVentaId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroCliente.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroCliente.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroCliente.PorcentajeInteresMora);

                // The int returned is whatever Servicios.Insert returns for this procedure; this
                // method adds no check or change to it.
                return metodo.Insert("spTercerosClientesAgregar", terceroCliente, _TerceroClienteId,
                    _ListaVentaId, _FormaPagoId, _VendedorId, _ZonaVentaId, _CuentaContableId,
                    _MaximoCredito, _PorcentajeInteresMora);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Lookup by the customer record's own id; the result is still a list, and the shown code
        /// does not check how many rows it holds, so callers must handle zero or several entries.
        /// </summary>
        public List<Entidades.TerceroCliente> Consultar(int _TerceroClienteId)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> metodo = new Servicios<Entidades.TerceroCliente>();

                MySqlParameter _TerceroClienteIdParametro = new MySqlParameter("_TerceroClienteId", _TerceroClienteId);

                return metodo.Select("spTerceroClienteConsultar", _TerceroClienteIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Lookup by the tercero id rather than the customer id, for callers that only know which
        /// tercero they hold.
        /// </summary>
        public List<Entidades.TerceroCliente> ConsultarIdTercero(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> metodo = new Servicios<Entidades.TerceroCliente>();

                MySqlParameter _TerceroClienteIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                return metodo.Select("spTerceroClienteConsultarPorTercero", _TerceroClienteIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletion is keyed by the tercero id, not by TerceroClienteId, so the caller passes the
        /// same id it used when adding.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> metodo = new Servicios<Entidades.TerceroCliente>();

                MySqlParameter _TerceroClienteIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                metodo.Execute("spTercerosClientesEliminar", _TerceroClienteIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The update identifies the row by TerceroClienteId and sends the same seven data fields
        /// as Agregar; TerceroId is not sent, so this call cannot change which tercero the customer
        /// belongs to.
        /// </summary>
        public void Modificar(Entidades.TerceroCliente terceroCliente)
        {
            try
            {
                Servicios<Entidades.TerceroCliente> metodo = new Servicios<Entidades.TerceroCliente>();

                MySqlParameter _TerceroClienteId = new MySqlParameter("_TerceroClienteId", terceroCliente.TerceroClienteId);
                MySqlParameter _ListaVentaId = new MySqlParameter("_ListaVentaId", terceroCliente.ListaVentaId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroCliente.FormaPagoId);
                MySqlParameter _VendedorId = new MySqlParameter("_VendedorId", terceroCliente.VendedorId);
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", terceroCliente.ZonaVentaId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroCliente.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroCliente.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroCliente.PorcentajeInteresMora);

                metodo.Update("spTercerosClientesModificar", terceroCliente, _TerceroClienteId,
                    _ListaVentaId, _FormaPagoId, _VendedorId, _ZonaVentaId, _CuentaContableId,
                    _MaximoCredito, _PorcentajeInteresMora);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
