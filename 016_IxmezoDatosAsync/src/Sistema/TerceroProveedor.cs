/*
 * Handles the supplier role of a tercero. It adds, changes and removes supplier records, reads
 * them by record id or by tercero id, and lists terceros under two tax regimes. It also reads and
 * updates purchase limits and reads withholding percentages for a supplier type and withholding
 * agent type. Every method wraps one stored procedure call, built from MySqlParameter values and
 * passed to a new Servicios<T>, where T varies between supplier, tercero, purchase-limit and
 * withholding types. Any exception is rethrown as BaseDatosException holding only the message, and
 * callers go through Get because the constructor is private.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entidades;

    /// <summary>
    /// Has no fields, so the instance from Get holds nothing between calls; each method creates its
    /// own service object.
    /// </summary>
    public class TerceroProveedor
    {
        private TerceroProveedor()
        {
        }

        public static TerceroProveedor Get()
        {
            return Singleton<TerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Sends twelve parameters with the entity to Insert and returns the int from Insert
        /// unchanged. The first parameter links the supplier to its tercero; Modificar replaces it
        /// with _TerceroProveedorId and keeps the other eleven, so names added here need the same
        /// addition there.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.TerceroProveedor terceroProveedor)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicio = new Servicios<Ixmezo.Entidades.TerceroProveedor>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", terceroProveedor.TerceroId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroProveedor.FormaPagoId);
                MySqlParameter _TipoProveedorId = new MySqlParameter("_TipoProveedorId", terceroProveedor.TipoProveedorId);
                MySqlParameter _SustentoTributarioId = new MySqlParameter("_SustentoTributarioId", terceroProveedor.SustentoTributarioId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroProveedor.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroProveedor.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroProveedor.PorcentajeInteresMora);
                MySqlParameter _AutorizacionComprobanteCompra = new MySqlParameter("_AutorizacionComprobanteCompra", terceroProveedor.AutorizacionComprobanteCompra);
                MySqlParameter _SerieComprobanteCompra = new MySqlParameter("_SerieComprobanteCompra", terceroProveedor.SerieComprobanteCompra);
                // The expiry date is passed as the entity's value, and MySqlParameter infers the
                // MySQL type from the CLR value it is given.
                MySqlParameter _FechaCaducidadComprobanteCompra = new MySqlParameter("_FechaCaducidadComprobanteCompra", terceroProveedor.FechaCaducidadComprobanteCompra);
                MySqlParameter _CupoMaximoCompra = new MySqlParameter("_CupoMaximoCompra", terceroProveedor.CupoMaximoCompra);
                MySqlParameter _TipoCupoMaximoCompra = new MySqlParameter("_TipoCupoMaximoCompra", terceroProveedor.TipoCupoMaximoCompra);

                // The parameters follow the entity in one argument list; any parameter built above
                // but left out of this list is never sent.
                return servicio.Insert("spTercerosProveedoresAgregar", terceroProveedor, _TerceroId, _FormaPagoId, _TipoProveedorId, _SustentoTributarioId, _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora, _AutorizacionComprobanteCompra, _SerieComprobanteCompra, _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns Tercero rows rather than supplier rows; ConsultarPorRimpe below has the same
        /// shape and differs only in the procedure it names.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarPorRegimenMicroempresas(int _Orden)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Tercero> servicio = new Servicios<Ixmezo.Entidades.Tercero>();

                MySqlParameter TerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _Orden);
                return servicio.Select("spTercerosProveedoresConsultarPorMicroempresas", TerceroProveedorId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarPorRimpe(int _Orden)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Tercero> servicio = new Servicios<Ixmezo.Entidades.Tercero>();

                MySqlParameter TerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _Orden);
                return servicio.Select("spTercerosProveedoresConsultarPorRimpe", TerceroProveedorId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes no parameters and maps the rows to CupoMaximoCompraProveedor; the ordering by name
        /// is left to the procedure.
        /// </summary>
        public List<CupoMaximoCompraProveedor> ConsultarCuposMaximoCompraOrdenNombre()
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> servicio = new Servicios<CupoMaximoCompraProveedor>();
                return servicio.Select("spTercerosProveedoresConsultarCuposMaximoCompraOrdenNombre");
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Changes only the limit of one supplier record. Unlike Modificar, no entity goes to
        /// Update, just the record id and the new amount.
        /// </summary>
        public void ModificarCupoMaximoCompra(int _TerceroProveedorId, decimal _CupoMaximoCompra)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoProveedor> servicio = new Servicios<Ixmezo.Entidades.TipoProveedor>();

                // The locals end in X so they do not clash with the method's parameters, whose
                // names already begin with an underscore.
                MySqlParameter _TerceroProveedorIdX = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoMaximoCompraX = new MySqlParameter("_CupoMaximoCompra", _CupoMaximoCompra);
                servicio.Update("spTercerosProveedoresModificarCupoMaximoCompra", _TerceroProveedorIdX, _CupoMaximoCompraX);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same shape as ModificarCupoMaximoCompra but sets the available amount; neither method
        /// calls the other, so a caller that needs both must call both.
        /// </summary>
        public void ModificarCupoDisponible(int _TerceroProveedorId, decimal _CupoDisponible)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoProveedor> servicio = new Servicios<Ixmezo.Entidades.TipoProveedor>();

                MySqlParameter _TerceroProveedorIdX = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                MySqlParameter _CupoDisponibleX = new MySqlParameter("_CupoDisponible", _CupoDisponible);
                servicio.Update("spTercerosProveedoresModificarCupoDisponible", _TerceroProveedorIdX, _CupoDisponibleX);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by tercero id, the same key that ConsultarIdTercero uses, not the supplier
        /// record id that Consultar takes.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicio = new Servicios<Ixmezo.Entidades.TerceroProveedor>();

                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                servicio.Execute("spTercerosProveedoresEliminar", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks up by supplier record id, while ConsultarIdTercero below takes the tercero id
        /// instead; both return a list.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroProveedor> Consultar(int _TerceroProveedorId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicio = new Servicios<Ixmezo.Entidades.TerceroProveedor>();
                MySqlParameter TerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);
                return servicio.Select("spTerceroProveedorConsultar", TerceroProveedorId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TerceroProveedor> ConsultarIdTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicio = new Servicios<Ixmezo.Entidades.TerceroProveedor>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                return servicio.Select("spTerceroProveedorConsultarPorTercero", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Needs both keys. For example, supplier type 2 and agent type 3 go out as
        /// _TipoProveedorId = 2 and _TipoAgenteRetencionId = 3, and the matching withholding rows
        /// come back as a list.
        /// </summary>
        public List<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> ConsultarPorcentajesRetencion(int _TipoProveedorId, int _TipoAgenteRetencionId)
        {
            try
            {
                Servicios<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> servicio = new Servicios<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();
                MySqlParameter TipoProveedorId = new MySqlParameter("_TipoProveedorId", _TipoProveedorId);
                MySqlParameter TipoAgenteRetencionId = new MySqlParameter("_TipoAgenteRetencionId", _TipoAgenteRetencionId);
                return servicio.Select("spTerceroProveedorConsultarPorcentajesRetencion", TipoProveedorId, TipoAgenteRetencionId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Identifies the row by TerceroProveedorId and resends all eleven settings taken from the
        /// entity, not only the changed ones, so the entity's current values are what the call
        /// carries.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.TerceroProveedor terceroProveedor)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroProveedor> servicio = new Servicios<Ixmezo.Entidades.TerceroProveedor>();

                MySqlParameter _TerceroProveedorId = new MySqlParameter("_TerceroProveedorId", terceroProveedor.TerceroProveedorId);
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

                servicio.Update("spTercerosProveedoresModificar", terceroProveedor, _TerceroProveedorId, _FormaPagoId, _TipoProveedorId, _SustentoTributarioId, _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora, _AutorizacionComprobanteCompra, _SerieComprobanteCompra, _FechaCaducidadComprobanteCompra, _CupoMaximoCompra, _TipoCupoMaximoCompra);
            }
            catch (System.Exception e)
            {
                // Only the message passes on, so callers see BaseDatosException whatever failed
                // underneath.
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
