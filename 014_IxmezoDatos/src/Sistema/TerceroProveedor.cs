/*
 * Provides the data access calls for supplier records linked to a tercero: add, update and delete,
 * lookups, purchase quota queries, purchase totals, withholding percentages and single-field
 * updates. Methods build named MySqlParameter objects and pass them to stored procedures, through
 * a new Servicios<T> per call for row work or through BaseDatos.Get().ExecuteScalarDecimal for
 * decimal totals. Agregar and Modificar read Variables.IgnorarRegimenMicroEmpresa on every call to
 * choose between two procedure names with identical parameter lists. Any exception is caught and
 * rethrown as BaseDatosException with only its message. The class is reached through Get() because
 * its constructor is private.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Sistema
{
    /// <summary>
    /// Named like Entidades.TerceroProveedor, so the entity is always referred to with its
    /// namespace prefix here.
    /// </summary>
    public class TerceroProveedor
    {
        private TerceroProveedor() { }

        /// <summary>
        /// Returns the object held by Singleton&lt;TerceroProveedor&gt;.Instancia; the private
        /// constructor blocks new.
        /// </summary>
        public static TerceroProveedor Get() { return Singleton<TerceroProveedor>.Instancia; }

        /// <summary>
        /// A new supplier is tied to its tercero through TerceroId; TerceroProveedorId is not sent
        /// on insert. Twelve values are bound, covering payment, supplier type, tax support,
        /// accounting account, credit, interest, voucher data and purchase quota.
        /// </summary>
        public int Agregar(Entidades.TerceroProveedor terceroProveedor)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> metodo = new Servicios<Entidades.TerceroProveedor>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", terceroProveedor.TerceroId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroProveedor.FormaPagoId);
                MySqlParameter _TipoProveedorId = new MySqlParameter("_TipoProveedorId", terceroProveedor.TipoProveedorId);
                MySqlParameter _SustentoTributarioId = new MySqlParameter("_SustentoTributarioId", terceroProveedor.SustentoTributarioId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroProveedor.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroProveedor.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroProveedor.PorcentajeInteresMora);
                MySqlParameter _AutorizacionComprobanteCompra = new MySqlParameter("_AutorizacionComprobanteCompra", terceroProveedor.AutorizacionComprobanteCompra);
                MySqlParameter _SerieComprobanteCompra = new MySqlParameter("_SerieComprobanteCompra", terceroProveedor.SerieComprobanteCompra);
                // The expiry DateTime goes to the procedure as given, time part included.
                MySqlParameter _FechaCaducidadComprobanteCompra = new MySqlParameter("_FechaCaducidadComprobanteCompra", terceroProveedor.FechaCaducidadComprobanteCompra);
                MySqlParameter _CupoMaximoCompra = new MySqlParameter("_CupoMaximoCompra", terceroProveedor.CupoMaximoCompra);
                MySqlParameter _TipoCupoMaximoCompra = new MySqlParameter("_TipoCupoMaximoCompra", terceroProveedor.TipoCupoMaximoCompra);

                // The flag is read at call time, so changing Variables.IgnorarRegimenMicroEmpresa
                // affects the next insert without rebuilding anything here.
                if (Variables.IgnorarRegimenMicroEmpresa)
                {
                    // Both branches pass the same entity and the same twelve parameters in the
                    // same order; only the procedure name differs, so adding a field means editing
                    // both calls.
                    return metodo.Insert("_spTercerosProveedoresAgregar", terceroProveedor, _TerceroId,
                    _FormaPagoId, _TipoProveedorId, _SustentoTributarioId, _CuentaContableId, _MaximoCredito,
                    _PorcentajeInteresMora, _AutorizacionComprobanteCompra, _SerieComprobanteCompra,
                    _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
                }
                else
                {
                    return metodo.Insert("spTercerosProveedoresAgregar", terceroProveedor, _TerceroId,
                     _FormaPagoId, _TipoProveedorId, _SustentoTributarioId, _CuentaContableId, _MaximoCredito,
                     _PorcentajeInteresMora, _AutorizacionComprobanteCompra, _SerieComprobanteCompra,
                     _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
                }


            }
            catch (Exception Ex)
            {
                // Only Ex.Message is carried into BaseDatosException; callers cannot tell a
                // connection failure from a procedure error by exception type.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Overload that filters the quota list by a tercero group id, sent to the procedure named
        /// for grouping by tercero group.
        /// </summary>
        public List<CupoMaximoCompraProveedor> ConsultarCuposMaximoCompraOrdenNombre(int _GrupoTerceroId)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> metodo = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _GrupoTerceroId);

                return metodo.Select("spTercerosProveedoresConsultarCuposMaximoCompraPorGrupoTercero", _TerceroProveedorIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Parameterless overload that asks for every supplier quota row, ordered as the procedure
        /// name indicates.
        /// </summary>
        public List<CupoMaximoCompraProveedor> ConsultarCuposMaximoCompraOrdenNombre()
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> metodo = new Servicios<CupoMaximoCompraProveedor>();

                return metodo.Select("spTercerosProveedoresConsultarCuposMaximoCompraOrdenNombre");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The total comes from BaseDatos.Get().ExecuteScalarDecimal for the given tercero, and
        /// that decimal is returned as is.
        /// </summary>
        public decimal ConsultarCantidadCompraPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> metodo = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroId);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosProveedoresConsultarCantidadCompraPorTercero", _TerceroProveedorIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Sends the tercero id and the month number; _Mes is not range-checked here, so any int,
        /// such as 0 or 13, reaches the procedure unchanged.
        /// </summary>
        public decimal ConsultarCantidadMensualCompraPorTercero(int _TerceroId, int _Mes)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> metodo = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroId);
                MySqlParameter _MesParametro = new MySqlParameter("_TerceroProveedorId", _Mes);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosProveedoresConsultarCantidadMensualCompraPorTercero",
                    _TerceroProveedorIdParametro, _MesParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the monthly query but with a year; _Anio is passed through without
        /// validation.
        /// </summary>
        public decimal ConsultarCantidadAnualCompraPorTercero(int _TerceroId, int _Anio)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> metodo = new Servicios<CupoMaximoCompraProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroId);
                MySqlParameter _AnioParametro = new MySqlParameter("_TerceroProveedorId", _Anio);

                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosProveedoresConsultarCantidadAnualCompraPorTercero",
                    _TerceroProveedorIdParametro, _AnioParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Updates only the purchase quota of one supplier; it uses the Update overload that takes
        /// parameters but no entity, so no other field is touched by this call.
        /// </summary>
        public void ModificarCupoMaximoCompra(int _TerceroProveedorId, decimal _CupoMaximoCompra)
        {
            try
            {
                Servicios<TipoProveedor> metodo = new Servicios<TipoProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoMaximoCompraParametro = new MySqlParameter("_CupoMaximoCompra", _CupoMaximoCompra);

                metodo.Update("spTercerosProveedoresModificarCupoMaximoCompra",
                    _TerceroProveedorIdParametro, _CupoMaximoCompraParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Sets the available quota for one supplier using the same entity-free Update call as
        /// ModificarCupoMaximoCompra.
        /// </summary>
        public void ModificarCupoDisponible(int _TerceroProveedorId, decimal _CupoDisponible)
        {
            try
            {
                Servicios<TipoProveedor> metodo = new Servicios<TipoProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoDisponibleParametro = new MySqlParameter("_CupoDisponible", _CupoDisponible);

                metodo.Update("spTercerosProveedoresModificarCupoDisponible",
                    _TerceroProveedorIdParametro, _CupoDisponibleParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Changes the accounting account of one supplier without sending the rest of its fields.
        /// </summary>
        public void ModificarCuentaContable(int _TerceroProveedorId, int _CuentaContableId)
        {
            try
            {
                Servicios<TipoProveedor> metodo = new Servicios<TipoProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoDisponibleParametro = new MySqlParameter("_CupoDisponible", _CuentaContableId);

                metodo.Update("spTercerosProveedoresModificarCuentaContable",
                    _TerceroProveedorIdParametro, _CupoDisponibleParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Sends the supplier id and a full DateTime to the procedure that stores the start date;
        /// no time trimming happens here.
        /// </summary>
        public void ModificarFechaInicioRimpe(int _TerceroProveedorId, DateTime _FechaInicioRimpe)
        {
            try
            {
                Servicios<TipoProveedor> metodo = new Servicios<TipoProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoDisponibleParametro = new MySqlParameter("_CupoDisponible", _FechaInicioRimpe);

                metodo.Update("spTercerosProveedoresModificarFechaInicioRimpe",
                    _TerceroProveedorIdParametro, _CupoDisponibleParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The two dates are bound in the order start then end, after the supplier id; nothing here
        /// checks that _FechaDesde is not later than _FechaHasta.
        /// </summary>
        public void ModificarRangoFechas(int _TerceroProveedorId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<TipoProveedor> metodo = new Servicios<TipoProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoDisponibleDesdeParametro = new MySqlParameter("_CupoDisponible", _FechaDesde);
                MySqlParameter _CupoDisponibleHastaParametro = new MySqlParameter("_CupoDisponible", _FechaHasta);

                metodo.Update("spTercerosProveedoresModificarRangoFechas",
                    _TerceroProveedorIdParametro, _CupoDisponibleDesdeParametro, _CupoDisponibleHastaParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletion is keyed by the tercero id, the same key used by ConsultarIdTercero.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> metodo = new Servicios<Entidades.TerceroProveedor>();

                MySqlParameter _TerceroIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                metodo.Execute("spTercerosProveedoresEliminar", _TerceroIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Lookup by the supplier record's own id; the returned list comes straight from
        /// Servicios.Select without a size check.
        /// </summary>
        public List<Entidades.TerceroProveedor> Consultar(int _TerceroProveedorId)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> metodo = new Servicios<Entidades.TerceroProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);

                return metodo.Select("spTerceroProveedorConsultar", _TerceroProveedorIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one returns Entidades.Tercero rows rather than supplier
        /// rows; the int _Orden is forwarded unchanged as the procedure's single argument.
        /// </summary>
        public List<Entidades.Tercero> ConsultarPorRegimenMicroempresas(int _Orden)
        {
            try
            {
                Servicios<Entidades.Tercero> metodo = new Servicios<Entidades.Tercero>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", _Orden);

                return metodo.Select("spTercerosProveedoresConsultarPorMicroempresas", _TerceroProveedorIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds supplier rows for a tercero id, for callers that know the tercero but not the
        /// supplier id.
        /// </summary>
        public List<Entidades.TerceroProveedor> ConsultarIdTercero(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> metodo = new Servicios<Entidades.TerceroProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroId", _TerceroId);

                return metodo.Select("spTerceroProveedorConsultarPorTercero", _TerceroProveedorIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Filters withholding rows by both supplier type and withholding agent type; both ids are
        /// passed as given and the matching rows are returned as a list.
        /// </summary>
        public List<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> ConsultarPorcentajesRetencion(int _TipoProveedorId,
            int _TipoAgenteRetencionId)
        {
            try
            {
                Servicios<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> metodo = new Servicios<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();

                MySqlParameter _TipoProveedorIdParametro = new MySqlParameter("_TipoProveedorId", _TipoProveedorId);
                MySqlParameter _TipoAgenteRetencionIdParametro = new MySqlParameter("_TipoAgenteRetencionId", _TipoAgenteRetencionId);

                return metodo.Select("spTerceroProveedorConsultarPorcentajesRetencion", _TipoProveedorIdParametro, _TipoAgenteRetencionIdParametro);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// The row is identified by TerceroProveedorId and the same eleven data fields as Agregar
        /// are sent; TerceroId is not sent, so the owning tercero cannot change here.
        /// </summary>
        public void Modificar(Entidades.TerceroProveedor terceroProveedor)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> metodo = new Servicios<Entidades.TerceroProveedor>();

                MySqlParameter _TerceroProveedorIdParametro = new MySqlParameter("_TerceroProveedorId", terceroProveedor.TerceroProveedorId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroProveedor.FormaPagoId);
                MySqlParameter _TipoProveedorId = new MySqlParameter("_TipoProveedorId", terceroProveedor.TipoProveedorId);
                MySqlParameter _SustentoTributarioId = new MySqlParameter("_SustentoTributarioId", terceroProveedor.SustentoTributarioId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroProveedor.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroProveedor.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroProveedor.PorcentajeInteresMora);
                MySqlParameter _AutorizacionComprobanteCompra = new MySqlParameter("_AutorizacionComprobanteCompra", terceroProveedor.AutorizacionComprobanteCompra);
                MySqlParameter _SerieComprobanteCompra = new MySqlParameter("_SerieComprobanteCompra", terceroProveedor.SerieComprobanteCompra);
                MySqlParameter _FechaCaducidadComprobanteCompra = new MySqlParameter("_FechaCaducidadComprobanteCompra", terceroProveedor.FechaCaducidadComprobanteCompra);
                MySqlParameter _CupoMaximoCompra = new MySqlParameter("_CupoMaximoCompra", terceroProveedor.CupoMaximoCompra);
                MySqlParameter _TipoCupoMaximoCompra = new MySqlParameter("_TipoCupoMaximoCompra", terceroProveedor.TipoCupoMaximoCompra);

                // Same call-time switch as in Agregar; the two Update calls below must keep
                // identical parameter lists so either procedure receives the same values.
                if (Variables.IgnorarRegimenMicroEmpresa)
                {
                    metodo.Update("_spTercerosProveedoresModificar", terceroProveedor,
                        _TerceroProveedorIdParametro, _FormaPagoId, _TipoProveedorId, _SustentoTributarioId,
                        _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora, _AutorizacionComprobanteCompra,
                        _SerieComprobanteCompra, _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
                }
                else
                {
                    metodo.Update("spTercerosProveedoresModificar", terceroProveedor,
                        _TerceroProveedorIdParametro, _FormaPagoId, _TipoProveedorId, _SustentoTributarioId,
                        _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora, _AutorizacionComprobanteCompra,
                        _SerieComprobanteCompra, _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
                }
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
